/*
 * Logger for the PitTag model.
 */
namespace DalsaBex.DML
{
    public class PitTag : Logger
    {
        /// <summary>
        /// Runs after the base constructor, so it overrides any model, manufacturer and status
        /// copied from a source logger.
        /// </summary>
        void init()
        {
            this.Model = "PitTag";
            this.Manufacturer = "";
            // Changes the new Status that the base init created, so a source logger's status is
            // not touched.
            this.Status.setNone();
        }

        public PitTag() : base()
        {
            init();
        }

        public PitTag(long id) : base(id)
        {
            init();
        }

        public PitTag(Logger logger) : base(logger)
        {
            init();
        }

        public PitTag(PitTag pittag) : base(pittag)
        {
            init();
        }
    }
}
