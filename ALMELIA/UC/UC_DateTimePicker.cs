using System;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    public partial class UC_DateTimePicker : UserControl
    {
        public EventHandler tick;

        public UC_DateTimePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every second. A past date moves up to today, and a start earlier than one minute
        /// from now moves up to now plus one minute.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            DateTime dtNow = System.DateTime.Now;
            DateTime dtDate = tbDate.Value.Date;
            TimeSpan tsTime = tbTime.Value.TimeOfDay; // To bypass an undoable failure in the TimeSpan comparison
            tbDate.Value = DateTime.Compare(dtDate, dtNow.Date) < 0 ? dtNow.Date : tbDate.Value;
            // This compares the date read before the line above changed it. Example: at 10:00:30,
            // a start of 09:59 today becomes 10:01:30.
            tbTime.Value = dtDate.Date + tsTime < dtNow.AddMinutes(1) ? dtNow.AddMinutes(1) : tbTime.Value;
            // In the last minute of the day the time moved up falls on the next day, and so does
            // the date.
            if (tbTime.Value.Date > tbDate.Value.Date) tbDate.Value = tbTime.Value.Date;
            if (tick != null) // only call 'tick' if it's not null
            {
                tick(sender, e);
            }
        }

        /// <summary>
        /// Prevent refreshing while the cursor is in the Time area
        /// without that, the user can't edit it since it wipes new inserted values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Time_Enter(object sender, EventArgs e)
        {
            timerRefresh.Stop();
        }

        /// <summary>
        /// Prevent refreshing while the cursor is in the Time area
        /// without that, the user can't edit it since it wipes new inserted values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Time_Leave(object sender, EventArgs e)
        {
            timerRefresh.Start();
        }

        /// <summary>
        /// Date part of tbDate plus time of day of tbTime, with Unspecified kind. Example: a day
        /// plus 14:30 gives that day at 14:30.
        /// </summary>
        public DateTime Date
        {
            get
            {
                TimeSpan datePart = new TimeSpan(tbDate.Value.Ticks - tbDate.Value.TimeOfDay.Ticks);
                TimeSpan timePart = new TimeSpan(tbTime.Value.TimeOfDay.Ticks);
                return new DateTime(datePart.Ticks + timePart.Ticks); // dt1.Ticks + dt2.TimeOfDay.Ticks to get a datetime.
            }
        }
    }
}
