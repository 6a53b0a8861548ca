/*
 * Carries one Activity to event handlers; it is set in the constructor and exposed read-only.
 */
using System;

namespace DalsaBex.DML
{
    public class ActivityEventArgs : EventArgs
    {
        private Activity activity;

        public ActivityEventArgs(Activity activity)
        {
            this.activity = activity;
        }


        public Activity Activity
        {
            get { return activity; }
        }
    }
}
