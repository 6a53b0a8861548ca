/*
 * Edits one intensity activity through the controls and raises it to listeners through three
 * events. The constructor fills the range, frequency and operation lists and selects defaults;
 * each selection raises its change handler, which writes the choice into the activity. Slider and
 * range changes go through refreshLabel, which recomputes the threshold in g, shows it and stores
 * it with the range. Add and Delete first copy the picker's date into the activity before raising
 * their event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DalsaBex.DML;


namespace DalsaBex.ALMELIA.UC
{
    public partial class UC_Activity_Intensity : UserControl
    {
        #region Event
        /// <summary>
        /// Each event is null when nothing is subscribed, so the click handlers check it before
        /// raising.
        /// </summary>
        public event Action<ActivityEventArgs> ehTest;
        public event Action<ActivityEventArgs> ehAdd;
        public event Action<ActivityEventArgs> ehDelete;
        #endregion

        /// <summary>
        /// Single instance edited in place by every change handler and wrapped in each event's
        /// arguments.
        /// </summary>
        private DML.Activities.Intensity activity;

        public UC_Activity_Intensity()
        {
            // Created before the defaults below are selected, because selecting them runs handlers
            // that write into this object.
            activity = new DML.Activities.Intensity();
            InitializeComponent();

            this.cbFrequence.Items.AddRange(DML.ADXL365.Frequencies.ToArray());
            this.cbRange.Items.AddRange(DML.ADXL365.Ranges.ToArray());
            this.cbOperation.Items.AddRange(DML.Activities.Operation.Operations.ToArray());

            // Selecting the range first runs refreshLabel, which needs a selected range. Index 3
            // for frequency needs at least four entries, or the assignment throws.
            this.cbRange.SelectedIndex = 0;
            this.cbFrequence.SelectedIndex = 3;
            this.cbOperation.SelectedIndex = 0;

            // The slider already starts at 0, so this raises no ValueChanged; the label text was
            // already set by refreshLabel when the range was selected.
            this.tbThreshold.Value = 0;
            this.tbTimeInactive.Text = "0";
        }

        private void btTest_MouseEnter(object sender, EventArgs e)
        {
            this.btTest.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Play_Select;
        }

        private void btTest_MouseLeave(object sender, EventArgs e)
        {
            this.btTest.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Play;
        }

        private void btDelete_MouseEnter(object sender, EventArgs e)
        {
            this.btDelete.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Delete_Select;
        }

        private void btDelete_MouseLeave(object sender, EventArgs e)
        {
            this.btDelete.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Delete;
        }

        private void btAdd_MouseEnter(object sender, EventArgs e)
        {
            this.btAdd.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Add_Select;
        }

        private void btAdd_MouseLeave(object sender, EventArgs e)
        {
            this.btAdd.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Add;
        }

        private void btTest_Click(object sender, EventArgs e)
        {
            // Sends the activity as last set by the controls; the start time is not refreshed
            // here.
            if (this.ehTest != null)
                this.ehTest(new ActivityEventArgs(this.activity));
        }

        /// <summary>
        /// Refreshes the start time from the picker before raising, unlike Test.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            this.activity.StartMission = this.uC_DateTimePicker.Date;
            if (this.ehDelete != null)
                this.ehDelete(new ActivityEventArgs(this.activity));
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            this.activity.StartMission = this.uC_DateTimePicker.Date;
            // Threshold in g is the slider's share of its Maximum times the selected range. For
            // example, Value 102 of 204 on a range of 4 gives 2.0 g. refreshLabel also stores it.
            this.activity.Threshold = (float)((double)this.tbThreshold.Value / (double)this.tbThreshold.Maximum * ((Parameter)this.cbRange.SelectedItem).Value);
            if (this.ehAdd != null)
                this.ehAdd(new ActivityEventArgs(this.activity));
        }

        /// <summary>
        /// A range must be selected, since its Parameter value scales the slider share. For
        /// example, range value 8 with slider 51 of 204 gives 0.25 × 8 = 2.00 g, shown with two
        /// decimals.
        /// </summary>
        private void refreshLabel(){
            double threshold = (double)this.tbThreshold.Value / (double)this.tbThreshold.Maximum * ((Parameter)this.cbRange.SelectedItem).Value;
            this.lbThresholdValue.Text = threshold.ToString("0.00")+" g";
            this.activity.Threshold = (float)threshold;
            // Keeps the stored range in step with the threshold it was computed from.
            this.activity.Range = (Parameter)this.cbRange.SelectedItem;
        }

        private void tbThreshold_ValueChanged(object sender, EventArgs e)
        {
            this.refreshLabel();
        }

        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refreshLabel();
        }

        private void cbOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.activity.Operation = (Parameter)this.cbOperation.SelectedItem;
        }

        private void cbFrequence_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.activity.Frequence = (Parameter)this.cbFrequence.SelectedItem;
        }

        private void cbSaveTemperature_Click(object sender, EventArgs e)
        {
            // A CheckBox toggles Checked before raising Click, so the new state is stored.
            this.activity.Temperature = cbSaveTemperature.Checked;
        }

    }
}
