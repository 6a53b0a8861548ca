/*
 * Logger for the iButton model that adds an integer Container. The manufacturer and model are
 * fixed after each base constructor runs.
 */
namespace DalsaBex.DML
{
    public class iButton : Logger
    {
        /// <summary>
        /// Only the iButton copy constructor sets this; every other constructor leaves it at 0.
        /// </summary>
        private int container;

        /// <summary>
        /// Runs after the base constructor, so it replaces any manufacturer and model copied from
        /// the source logger.
        /// </summary>
        void init()
        {
            this.Manufacturer = "Maxim";
            this.Model = "iButton";
        }

        public iButton() : base()
        {
            init();
        }

        public iButton(long id) : base(id)
        {
            init();
        }

        public iButton(Logger logger) : base(logger)
        {
            init();
        }

        /// <summary>
        /// The base copy does not carry Container, so it is copied here.
        /// </summary>
        public iButton(iButton ibutton) : base(ibutton)
        {
            init();
            container = ibutton.Container;
        }

        public int Container
        {
            get { return container; }
            set { container = value; }
        }

    }
}
