/*
 * Wraps the mission start picker, a digits-only sample-rate box and a rollover checkbox that the
 * constructor hides, exposing their values as read-only properties and letting the caller set the
 * unit label.
 */
using System;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    public partial class UC_Mission_General : UserControl
    {
        public UC_Mission_General()
        {
            InitializeComponent();
            tbSampleRate.Text = "600";
            cbEnableRollOver.Hide();
        }

        private void tbSampleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        public DateTime Date { get { return uC_DateTimePicker.Date; } }

        /// <summary>
        /// TryParse leaves i at 0 when the text is empty, non-numeric or beyond int range, so
        /// callers get 0 rather than an exception.
        /// </summary>
        public int SampleRate { get { int i = 0; int.TryParse(tbSampleRate.Text, out i); return i; } }

        public bool Rollover { get { return cbEnableRollOver.Checked; } }

        public void SampleRatePrecision(string unity) { lbSampleRatePrecision.Text = unity; }

        public void setSampleRateInMinute() { lbSampleRatePrecision.Text = "(min.)"; }

        public void setSampleRateInSecond() { lbSampleRatePrecision.Text = "(sec.)"; }
    }
}
