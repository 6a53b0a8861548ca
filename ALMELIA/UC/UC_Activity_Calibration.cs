/*
 * Edits one calibration activity. The combo boxes are filled from the ADXL365 value lists, and
 * each selection change is written straight into the held Calibration. Add and Delete copy the
 * chosen start date onto it and pass it to the callback the host assigned in ehAdd or ehDelete.
 */
using DalsaBex.DML;
using DalsaBex.DML.Activities;
using Calibration = DalsaBex.DML.Activities.Calibration;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    public partial class UC_Activity_Calibration : UserControl
    {
        public Action<ActivityEventArgs> ehAdd;
        public Action<ActivityEventArgs> ehDelete;
        /// <summary>
        /// Created before InitializeComponent and before any selection is set, because the
        /// selection handlers write into it.
        /// </summary>
        private Calibration activity;

        public UC_Activity_Calibration()
        {
            activity = new Calibration();
            InitializeComponent();
            cbRange.Items.AddRange(ADXL365.Ranges.ToArray());
            cbPrecision.Items.AddRange(ADXL365.Precisions.ToArray());
            cbFrequence.Items.AddRange(ADXL365.Frequencies.ToArray());
            cbBw.Items.AddRange(ADXL365.Bws.ToArray());
            cbNoise.Items.AddRange(ADXL365.Noises.ToArray());

            // Setting index 0 raises each SelectedIndexChanged handler, so the activity starts
            // with the first value of every list. An empty list would make this assignment throw.
            cbBw.SelectedIndex = 0;
            cbFrequence.SelectedIndex = 0;
            cbNoise.SelectedIndex = 0;
            cbPrecision.SelectedIndex = 0;
            cbRange.SelectedIndex = 0;
        }

        private void btDelete_MouseEnter(object sender, EventArgs e) { btDelete.BackgroundImage = Properties.Resources.Button_Delete_Select; }
        private void btDelete_MouseLeave(object sender, EventArgs e) { btDelete.BackgroundImage = Properties.Resources.Button_Delete; }

        private void btAdd_MouseEnter(object sender, EventArgs e) { btAdd.BackgroundImage = Properties.Resources.Button_Add_Select; }
        private void btAdd_MouseLeave(object sender, EventArgs e) { btAdd.BackgroundImage = Properties.Resources.Button_Add; }

        private void btDelete_Click(object sender, EventArgs e)
        {
            // The picker date is read only on click, so date changes reach the activity only
            // through Add or Delete. With no callback assigned, the click only updates the date.
            activity.StartMission = uC_DateTimePicker.Date;
            ehDelete?.Invoke(new ActivityEventArgs(activity));
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            activity.StartMission = uC_DateTimePicker.Date;
            ehAdd?.Invoke(new ActivityEventArgs(activity));
        }

        /// <summary>
        /// A selected item that is not a Parameter is stored as null.
        /// </summary>
        private void cbFrequence_SelectedIndexChanged(object sender, EventArgs e) { activity.Frequence = cbFrequence.SelectedItem as DalsaBex.DML.Parameter; }
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e) { activity.Range = cbRange.SelectedItem as DalsaBex.DML.Parameter; }
        private void cbPrecision_SelectedIndexChanged(object sender, EventArgs e) { activity.Precision = cbPrecision.SelectedItem as DalsaBex.DML.Parameter; }
        private void cbNoise_SelectedIndexChanged(object sender, EventArgs e) { activity.Noise = cbNoise.SelectedItem as DalsaBex.DML.Parameter; }
        private void cbBw_SelectedIndexChanged(object sender, EventArgs e) { activity.Bw = cbBw.SelectedItem as DalsaBex.DML.Parameter; }

        /// <summary>
        /// Checked already holds the new state when Click fires.
        /// </summary>
        private void cbSaveTemperature_Click(object sender, EventArgs e) { activity.Temperature = cbSaveTemperature.Checked; 
        }
    }
}
