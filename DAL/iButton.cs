/*
 * Gives every caller one shared iButtonAdapter, created the first time Adapter is read and
 * returned on each later read.
 */
namespace DalsaBex.DAL
{
    public class iButton
    {
        #region Fields

        static iButtonAdapter adapter_;

        #endregion

        #region Properties

        public static iButtonAdapter Adapter
        {
            get
            {
                if (adapter_ == null) adapter_ = new iButtonAdapter();
                return adapter_;
            }
        }
        #endregion

        public iButton()
        {
        }
    }
}
