/*
 * Hosts the editor for one Orientation activity and reports it to its owner through three events.
 * Checkbox clicks write the axis, temperature and amplitude flags into the activity straight away.
 * Sample rate and start date are copied only when Add or Delete is pressed, so Test raises the
 * activity with whatever rate and date it last held.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DalsaBex.DML.Activities;
using DalsaBex.DML;
using Orientation = DalsaBex.DML.Activities.Orientation;

namespace DalsaBex.ALMELIA.UC
{
    public partial class UC_Activity_Orientation : UserControl
    {
        Orientation activity;

        public event Action<ActivityEventArgs> ehTest;
        public event Action<ActivityEventArgs> ehAdd;
        public event Action<ActivityEventArgs> ehDelete;

        public UC_Activity_Orientation()
        {
            // The activity exists before any control event can fire, so handlers never see it
            // null.
            activity = new Orientation();

            InitializeComponent();

            // Each Parameter holds a multiplier to seconds, for example 1 for seconds and 24*60*60
            // = 86400 for days, which SampleRate applies to the typed number.
            cbSampleRatePrecision.Items.Clear();
            cbSampleRatePrecision.Items.Add(new Parameter("second(s).", 1.0));
            cbSampleRatePrecision.Items.Add(new Parameter("minute(s)", 60.0));
            cbSampleRatePrecision.Items.Add(new Parameter("hour(s).", 60.0 * 60.0));
            cbSampleRatePrecision.Items.Add(new Parameter("day(s).", 24.0 * 60.0 * 60.0));
            // Selecting an entry up front keeps SelectedItem non-null, which the cast in
            // SampleRate needs.
            cbSampleRatePrecision.SelectedIndex = 0;

            tbSampleRate.Text = "0";
            // Setting Checked in code does not raise Click, so these defaults are not written into
            // activity here.
            cbXaxis.Checked = true;
            cbYaxis.Checked = true;
            cbZaxis.Checked = true;
        }

        private void cbXaxis_Click(object sender, EventArgs e)
        {
            activity.X = cbXaxis.Checked;
        }

        private void cbYaxis_Click(object sender, EventArgs e)
        {
            activity.Y = cbYaxis.Checked;
        }

        private void cbZaxis_Click(object sender, EventArgs e)
        {
            activity.Z = cbZaxis.Checked;
        }

        private void cbSaveTemperature_Click(object sender, EventArgs e)
        {
            activity.Temperature = cbSaveTemperature.Checked;
        }

        private void cbSaveAmplitude_Click(object sender, EventArgs e)
        {
            activity.Amplitude = cbSaveAmplitude.Checked;
        }

        private void tbSampleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass, so the user can edit the field;
            // pasted text is not filtered here.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Stop the character from being entered into the control since it is non-numerical.
                e.Handled = true;
            }
        }

        private void btTest_MouseEnter(object sender, EventArgs e)
        {
            btTest.BackgroundImage = Properties.Resources.Button_Play_Select;
        }

        private void btTest_MouseLeave(object sender, EventArgs e)
        {
            btTest.BackgroundImage = Properties.Resources.Button_Play;
        }

        private void btDelete_MouseEnter(object sender, EventArgs e)
        {
            btDelete.BackgroundImage = Properties.Resources.Button_Delete_Select;
        }

        private void btDelete_MouseLeave(object sender, EventArgs e)
        {
            btDelete.BackgroundImage = Properties.Resources.Button_Delete;
        }

        private void btAdd_MouseEnter(object sender, EventArgs e)
        {
            btAdd.BackgroundImage = Properties.Resources.Button_Add_Select;
        }

        private void btAdd_MouseLeave(object sender, EventArgs e)
        {
            btAdd.BackgroundImage = Properties.Resources.Button_Add;
        }

        /// <summary>
        /// Returns total sample rate in seconds.
        /// </summary>
        public uint SampleRate
        {
            get 
            {
                uint o;

                // Empty or non-numeric text, or a number too large for uint, fails TryParse and
                // gives 0.
                if (uint.TryParse(tbSampleRate.Text, out o))
                {
                    // Multiplies the typed count by the selected unit's seconds, e.g. "5" with
                    // hour(s) gives 5 * 3600 = 18000.
                    return o * (uint)((Parameter)cbSampleRatePrecision.SelectedItem).Value;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Shows a status text from the owner in the Current State box.
        /// </summary>
        public void setState(string state)
        {
            lbCurrentState.Text = state;
        }

        private void btTest_Click(object sender, EventArgs e)
        {
            // Raised without refreshing SampleRate or StartMission first.
            if (ehTest != null) ehTest(new ActivityEventArgs(activity));
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            // Takes the current rate and date from the controls before listeners receive the
            // activity.
            activity.SampleRate = SampleRate;
            activity.StartMission = uC_DateTimePicker.Date;
                        
            if (ehDelete != null) ehDelete(new ActivityEventArgs(activity));
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            activity.SampleRate = SampleRate;
            activity.StartMission = uC_DateTimePicker.Date;

            if (ehAdd != null) ehAdd(new ActivityEventArgs(activity));
        }
    }
}
