/*
 * Collects mission settings for temperature and humidity sampling, resolution and alarm
 * thresholds, and exposes them through read-only properties. Each enable-checkbox change, the
 * constructor and Show(bool) all go through updatePannelVisibility, which derives panel visibility
 * from the check states plus two flags. set22 and set23 only set the temperature lock, which takes
 * effect at the next refresh, so call them before Show(bool).
 */
using System;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    public partial class UC_Mission22n23 : UserControl
    {
        /// <summary>
        /// Set only by Show(bool) and false by default, so the humidity panel stays hidden until
        /// Show(true) is called.
        /// </summary>
        bool showHumidity;
        bool lockTemperature;

        public UC_Mission22n23()
        {
            InitializeComponent();
            updatePannelVisibility();
        }

        private void cbEnableAlarm_CheckedChanged(object sender, EventArgs e)
        {
            updatePannelVisibility();
        }

        private void cbEnableTemperature_CheckedChanged(object sender, EventArgs e)
        {
            updatePannelVisibility();
        }

        private void cbEnableHumidity_CheckedChanged(object sender, EventArgs e)
        {
            updatePannelVisibility();
        }

        /// <summary>
        /// Visibility is computed from the current check states first. The last two lines then
        /// force temperature on and humidity off while the lock is set. If that changes Checked,
        /// CheckedChanged re-enters this method, which recomputes visibility with the forced values
        /// and then finds nothing left to change. For example, with the lock set and temperature
        /// unchecked, the re-entry makes pnResTemp visible.
        /// </summary>
        private void updatePannelVisibility()
        {
            pnHumidity.Visible = showHumidity;
            pnAlarm.Visible = cbEnableAlarm.Checked;
            pnAlarmTemp.Visible = cbEnableAlarm.Checked && cbEnableTemperature.Checked;
            pnAlarmHum.Visible = cbEnableAlarm.Checked && cbEnableHumidity.Checked && showHumidity;
            pnResTemp.Visible = cbEnableTemperature.Checked;
            pnResHum.Visible = cbEnableHumidity.Checked && showHumidity;
            cbEnableTemperature.Checked = lockTemperature || cbEnableTemperature.Checked;
            cbEnableHumidity.Checked = !lockTemperature && cbEnableHumidity.Checked;
        }

        /// <summary>
        /// AutoCheck is off on the resolution boxes, so these handlers make each pair behave like
        /// radio buttons. Clicking a box that is already checked leaves it checked.
        /// </summary>
        private void cbTempLowRes_Click(object sender, EventArgs e)
        {
            cbTempLowRes.Checked = true;
            cbTempHighRes.Checked = false;
        }

        private void cbTempHighRes_Click(object sender, EventArgs e)
        {
            cbTempHighRes.Checked = true;
            cbTempLowRes.Checked = false;
        }

        private void cbHumLowRes_Click(object sender, EventArgs e)
        {
            cbHumLowRes.Checked = true;
            cbHumHighRes.Checked = false;
        }

        private void cbHumHighRes_Click(object sender, EventArgs e)
        {
            cbHumHighRes.Checked = true;
            cbHumLowRes.Checked = false;
        }

        public void Show(bool humidity)
        {
            Show();
            showHumidity = humidity;
            updatePannelVisibility();
        }

        public bool EnableT
        {
            get { return cbEnableTemperature.Checked; }
        }

        public bool HighResT
        {
            get { return cbTempHighRes.Checked; }
        }

        public bool LowResT
        {
            get { return cbTempLowRes.Checked; }
        }

        public bool EnableH
        {
            get { return cbEnableHumidity.Checked; }
        }

        public bool HighResH
        {
            get { return cbHumHighRes.Checked; }
        }

        public bool LowResH
        {
            get { return cbHumLowRes.Checked; }
        }

        public bool Alarm
        {
            get { return cbEnableAlarm.Checked; }
        }

        public double AlarmHighT
        {
            // A failed parse leaves ret at 0, so empty or non-numeric text reads as 0.0.
            get { double ret = 0.0; double.TryParse(tbHighAlarmTemperature.Text, out ret); return ret; }
        }

        public double AlarmLowT
        {
            get { double ret = 0.0; double.TryParse(tbLowAlarmTemperature.Text, out ret); return ret; }
        }

        public double AlarmHighH
        {
            get { double ret = 0.0; double.TryParse(tbHighAlarmHumidity.Text, out ret); return ret; }
        }

        public double AlarmLowH
        {
            get { double ret = 0.0; double.TryParse(tbLowAlarmHumidity.Text, out ret); return ret; }
        }

        public void set22()
        {
            lockTemperature = true;
        }

        public void set23()
        {
            lockTemperature = false;
        }
    }
}
