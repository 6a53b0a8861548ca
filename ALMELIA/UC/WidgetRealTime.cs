/*
 * Lets the user choose which sensor channels (temperature, pressure, infrared, ambient, red,
 * green, blue) and which light gain to monitor, then runs a polling loop that shows and logs each
 * selected reading. Clicking play starts tmRT, and each tick stops the timer and raises
 * evRealTime. Results come back through TimerTick, which Load registers on Service.evRealTime.
 * TimerTick fills the labels and restarts the timer while playing, so a new tick only follows a
 * delivered result. The channel flags and gain index are shared by the click handlers, Commands
 * and TimerTick, and the selection buttons are disabled during a run so these values stay fixed.
 */
using System;
using System.Windows.Forms;
using DalsaBex.DML;
using DalsaBex.BLL;
using System.IO;
using System.Diagnostics;
using DalsaBex.ALMELIA.COManalyzer;
using static DalsaBex.BLL.Tools;

namespace DalsaBex.ALMELIA.UC
{
    public partial class WidgetRealTime : UserControl
    {
        #region Members

        /// <summary>
        /// True while monitoring runs. btPlay_Click toggles it, and TimerTick forces it false when
        /// a result fails or has no tag.
        /// </summary>
        bool m_playOn   = false;
        /// <summary>
        /// True while the pointer is over the play button. It only affects the image and hint text
        /// chosen in btPlay_Update.
        /// </summary>
        bool m_playOn_sel = false;

        /// <summary>
        /// Each channel flag is toggled by its image button and read by RealTime_start, TimerTick
        /// and Commands. m_a is the ambient channel, and APDS_Manage keeps it exclusive of m_r, m_g
        /// and m_b.
        /// </summary>
        bool m_t = false;
        bool m_p = false;
        bool m_ir = false;
        bool m_r = false;
        bool m_g = false;
        bool m_b = false;
        bool m_a = false;

        /// <summary>
        /// Index of the selected gain button, 0 to 4 for x1, x3, x6, x9 and x18. Commands passes
        /// this index to the gain command, not the multiplier.
        /// </summary>
        int gain = 0;

        /// <summary>
        /// Raised on every timer tick after the timer has been stopped. If it is null, a tick only
        /// stops the timer.
        /// </summary>
        public Action evRealTime = null;

        #endregion

        #region UserControl

        public WidgetRealTime()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Highlights the default x1 gain and hides all value labels while enabling the buttons
        /// through RealTime_stop. It then registers TimerTick; this is an assignment, so it
        /// replaces any handler previously set on Service.evRealTime.
        /// </summary>
        private void WidgetRealTime_Load(object sender, EventArgs e)
        {
            pbGain_Update();
            RealTime_stop();
            Service.evRealTime = TimerTick;
        }

        #endregion

        #region Event Handlers

        private void cbPressure_Click(object sender, EventArgs e)
        {
            m_p = !m_p;
            cbPressure_Update();
        }
        private void cbIR_Click(object sender, EventArgs e)
        {
            m_ir = !m_ir;
            cbIR_Update();
        }
        private void cbALS_Click(object sender, EventArgs e)
        {
            // Turning ambient on clears red, green and blue. Turning it off passes false, which
            // only clears m_a again and leaves the colours as they were.
            m_a = !m_a;
            APDS_Manage(m_a);
            cbALS_Update();
        }
        private void cbRed_Click(object sender, EventArgs e)
        {
            m_r = !m_r;
            // Selecting a colour clears ambient, and deselecting one leaves ambient unchanged.
            // Infrared is never affected by either rule.
            if (m_r) APDS_Manage(false);
            cbRed_Update();
        }
        private void cbGreen_Click(object sender, EventArgs e)
        {
            m_g = !m_g;
            if (m_g) APDS_Manage(false);
            cbGreen_Update();
        }
        private void cbBlue_Click(object sender, EventArgs e)
        {
            m_b = !m_b;
            if (m_b) APDS_Manage(false);
            cbBlue_Update();
        }
        private void pbGain1_Click(object sender, EventArgs e)
        {
            // Stores the button index, not the multiplier: x1 is 0, x3 is 1, and so on up to x18
            // at 4.
            gain = 0;
            pbGain_Update();
        }
        private void pbGain3_Click(object sender, EventArgs e)
        {
            gain = 1;
            pbGain_Update();
        }
        private void pbGain6_Click(object sender, EventArgs e)
        {
            gain = 2;
            pbGain_Update();
        }
        private void pbGain9_Click(object sender, EventArgs e)
        {
            gain = 3;
            pbGain_Update();
        }
        private void pbGain18_Click(object sender, EventArgs e)
        {
            gain = 4;
            pbGain_Update();
        }
        private void cbTemperature_Click(object sender, EventArgs e)
        {
            m_t = !m_t;
            cbTemperature_Update();
        }

        private void pbLog_Click(object sender, EventArgs e)
        {
            // Builds the path of RealTime.txt in the application data folder and passes it to
            // Process.Start.
            string fileName = Path.Combine(DML.AppDataPath.AppData, "RealTime.txt");
            Process.Start(fileName);
        }
        private void btPlay_Click(object sender, EventArgs e)
        {
            // Starting shows the selected labels, locks the choices and starts the timer; stopping
            // reverses all three. The button image is refreshed afterwards so it matches the new
            // state.
            m_playOn = !m_playOn;
            if (m_playOn) RealTime_start();
            else RealTime_stop();
            btPlay_Update();
        }

        private void pbLog_MouseEnter(object sender, EventArgs e)
        {
            pbLog.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Log_sel;
            MouseInfo_Set("Open Log of Real-Time Monitoring");
        }
        private void pbLog_MouseLeave(object sender, EventArgs e)
        {
            pbLog.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Log;
            MouseInfo_Clear();
        }
        private void btPlay_MouseEnter(object sender, EventArgs e)
        {
            m_playOn_sel = true;
            btPlay_Update();
        }
        private void btPlay_MouseLeave(object sender, EventArgs e)
        {
            m_playOn_sel = false;
            btPlay_Update();
        }
        private void cbTemperature_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Temperature");
        }
        private void cbTemperature_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void cbPressure_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Pressure");
        }
        private void cbPressure_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void cbIR_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Infra Red Light");
        }
        private void cbIR_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void cbALS_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Ambient Light");
        }
        private void cbALS_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void cbRed_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Red Light");
        }
        private void cbRed_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void cbGreen_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Green Light");
        }
        private void cbGreen_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void cbBlue_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Blue Light");
        }
        private void cbBlue_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void pbGain1_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Light Gain x1");
        }
        private void pbGain1_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void pbGain3_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Light Gain x3");
        }
        private void pbGain3_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void pbGain6_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Light Gain x6");
        }
        private void pbGain6_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void pbGain9_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Light Gain x9");
        }
        private void pbGain9_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }
        private void pbGain18_MouseEnter(object sender, EventArgs e)
        {
            MouseInfo_Set("Light Gain x18");
        }
        private void pbGain18_MouseLeave(object sender, EventArgs e)
        {
            MouseInfo_Clear();
        }

        #endregion

        #region Update

        /// <summary>
        /// Chooses one of four images from the running and hovered states: a stop icon while
        /// running and a play icon otherwise, each with a highlighted variant. On hover, the hint
        /// names the action a click would take. Otherwise the hint is cleared, so a stop forced by
        /// TimerTick also blanks the hint line.
        /// </summary>
        private void btPlay_Update()
        {
            if (m_playOn)
            {
                if (m_playOn_sel)
                {
                    btPlay.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Bouton_StopSquare_sel;
                    MouseInfo_Set("Stop Real-Time Monitoring");
                }
                else
                {
                    btPlay.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Bouton_StopSquare;
                    MouseInfo_Clear();
                }
            }
            else
            {
                if (m_playOn_sel)
                {
                    btPlay.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Button_Play_Select;
                    MouseInfo_Set("Start Real-Time Monitoring");
                }
                else
                {
                    btPlay.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Button_Play;
                    MouseInfo_Clear();
                }
            }
        }
        private void cbTemperature_Update()
        {
            // Each checkbox update swaps between the on and off images according to its flag.
            // These images are the only visible sign of the selection.
            if (m_t) cbTemperature.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Temperature_on;
            else cbTemperature.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Temperature_off;
        }
        private void cbPressure_Update()
        {
            if (m_p) cbPressure.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Pressure_on;
            else cbPressure.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Pressure_off;
        }
        private void cbIR_Update()
        {
            if (m_ir) cbIR.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_IR_on;
            else cbIR.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_IR_off;
        }
        private void cbALS_Update()
        {
            if (m_a) cbALS.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_ALS_on;
            else cbALS.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_ALS_off;
        }
        private void cbRed_Update()
        {
            if (m_r) cbRed.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Red_on;
            else cbRed.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Red_off;
        }
        private void cbGreen_Update()
        {
            if (m_g) cbGreen.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Green_on;
            else cbGreen.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Green_off;
        }
        private void cbBlue_Update()
        {
            if (m_b) cbBlue.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Blue_on;
            else cbBlue.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Blue_off;
        }
        /// <summary>
        /// Resets all five gain images to unselected, then highlights the one matching gain. A
        /// value outside 0 to 4 leaves none highlighted.
        /// </summary>
        private void pbGain_Update()
        {
            pbGain1.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX1;
            pbGain3.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX3;
            pbGain6.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX6;
            pbGain9.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX9;
            pbGain18.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX18;
            switch (gain)
            {
                case 0: pbGain1.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX1s; break;
                case 1: pbGain3.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX3s; break;
                case 2: pbGain6.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX6s; break;
                case 3: pbGain9.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX9s; break;
                case 4: pbGain18.BackgroundImage =  DalsaBex.ALMELIA.Properties.Resources.GainX18s; break;
            }
        }
        /// <summary>
        /// Off the UI thread, the method posts itself through BeginInvoke and returns at once, so
        /// the label changes later, after the caller has moved on. On the UI thread it sets the
        /// text directly. The other label update methods follow the same pattern.
        /// </summary>
        private void lbALS_Update(string value_)
        {
            if (lbALS.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbALS_Update(value_)));
            }
            else
            {
                lbALS.Text = value_;
            }
        }
        private void lbB_Update(string value_)
        {
            if (lbB.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbB_Update(value_)));
            }
            else
            {
                lbB.Text = value_;
            }
        }
        private void lbG_Update(string value_)
        {
            if (lbG.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbG_Update(value_)));
            }
            else
            {
                lbG.Text = value_;
            }
        }
        private void lbIR_Update(string value_)
        {
            if (lbIR.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbIR_Update(value_)));
            }
            else
            {
                lbIR.Text = value_;
            }
        }
        private void lbR_Update(string value_)
        {
            if (lbR.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbR_Update(value_)));
            }
            else
            {
                lbR.Text = value_;
            }
        }
        private void lbT_Update(string value_)
        {
            if (lbT.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbT_Update(value_)));
            }
            else
            {
                lbT.Text = value_;
            }
        }
        private void lbP_Update(string value_)
        {
            if (lbP.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbP_Update(value_)));
            }
            else
            {
                lbP.Text = value_;
            }
        }
        private void lbALSu_Update(string value_)
        {
            if (lbALSu.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbALSu_Update(value_)));
            }
            else
            {
                lbALSu.Text = value_;
            }
        }
        private void lbBu_Update(string value_)
        {
            if (lbBu.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbBu_Update(value_)));
            }
            else
            {
                lbBu.Text = value_;
            }
        }
        private void lbGu_Update(string value_)
        {
            if (lbGu.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbGu_Update(value_)));
            }
            else
            {
                lbGu.Text = value_;
            }
        }
        private void lbIRu_Update(string value_)
        {
            if (lbIRu.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbIRu_Update(value_)));
            }
            else
            {
                lbIRu.Text = value_;
            }
        }
        private void lbRu_Update(string value_)
        {
            if (lbRu.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbRu_Update(value_)));
            }
            else
            {
                lbRu.Text = value_;
            }
        }
        private void lbTu_Update(string value_)
        {
            if (lbTu.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbTu_Update(value_)));
            }
            else
            {
                lbTu.Text = value_;
            }
        }
        private void lbPu_Update(string value_)
        {
            if (lbPu.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lbPu_Update(value_)));
            }
            else
            {
                lbPu.Text = value_;
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// Refreshes all four light images together, because APDS_Manage may have changed flags
        /// other than the one that was clicked.
        /// </summary>
        private void APDS_Update()
        {
            cbRed_Update();
            cbGreen_Update();
            cbBlue_Update();
            cbALS_Update();
        }

        /// <summary>
        /// Keeps ambient exclusive of the three colours. True clears red, green and blue; false
        /// clears ambient. For example, with red and green on, clicking ambient sets m_a and clears
        /// both colours before the images are redrawn.
        /// </summary>
        private void APDS_Manage(bool als)
        {
            if (als)
            {
                m_r = false;
                m_g = false;
                m_b = false;
            }
            else
            {
                m_a = false;
            }
            APDS_Update();
        }


        #endregion

        #region Visilibity

        /// <summary>
        /// Locks the channel and gain buttons so the values used by Commands and TimerTick cannot
        /// change mid-run. The play and log buttons are not touched.
        /// </summary>
        private void Buttons_Enable(bool en)
        {
            cbPressure.Enabled = en;
            cbTemperature.Enabled = en;
            cbRed.Enabled = en;
            cbGreen.Enabled = en;
            cbBlue.Enabled = en;
            cbIR.Enabled = en;
            cbALS.Enabled = en;
            pbGain1.Enabled = en;
            pbGain3.Enabled = en;
            pbGain6.Enabled = en;
            pbGain9.Enabled = en;
            pbGain18.Enabled = en;
        }
        private void MouseInfo_Set(string text)
        {
            // lbHover is the single hint line shared by every hover handler, so the last setter
            // wins.
            lbHover.Text = text;
        }
        private void MouseInfo_Clear()
        {
            lbHover.Text = string.Empty;
        }

        /// <summary>
        /// Shows the value and unit labels only for selected channels; the rest stay hidden from
        /// the last stop. Invoke runs the timer start on the UI thread and waits for it to finish.
        /// </summary>
        private void RealTime_start()
        {
            if (m_t) lbT.Show();
            if (m_t) lbTu.Show();
            if (m_p) lbP.Show();
            if (m_p) lbPu.Show();
            if (m_a) lbALS.Show();
            if (m_a) lbALSu.Show();
            if (m_r) lbR.Show();
            if (m_r) lbRu.Show();
            if (m_g) lbG.Show();
            if (m_g) lbGu.Show();
            if (m_b) lbB.Show();
            if (m_b) lbBu.Show();
            if (m_ir) lbIR.Show();
            if (m_ir) lbIRu.Show();
            Buttons_Enable(false);
            this.Invoke((MethodInvoker)delegate
            {
                tmRT.Start();
            });
        }
        private void RealTime_stop()
        {
            // Hides all fourteen value and unit labels regardless of the flags, re-enables the
            // choices and stops the timer.
            lbALS.Hide();
            lbALSu.Hide();
            lbB.Hide();
            lbBu.Hide();
            lbG.Hide();
            lbGu.Hide();
            lbIR.Hide();
            lbIRu.Hide();
            lbR.Hide();
            lbRu.Hide();
            lbT.Hide();
            lbTu.Hide();
            lbP.Hide();
            lbPu.Hide();
            Buttons_Enable(true);
            this.Invoke((MethodInvoker)delegate
            {
                tmRT.Stop();
            });
        }

        #endregion

        #region Timer

        private void tmRT_Tick(object sender, EventArgs e)
        {
            // Stops the timer before raising the event, so no further tick fires while a result is
            // pending. TimerTick restarts the timer, so with the 1000 ms interval the next tick
            // comes at least a second after each result.
            this.Invoke((MethodInvoker)delegate
            {
                tmRT.Stop();
            });
            if (evRealTime != null) evRealTime();
        }

        public void TimerTick(Logger tag, bool res)
        {
            // A failed result or a null tag ends the run on the UI thread: playing is cleared, the
            // labels are hidden, the buttons are unlocked and the play image is reset.
            if (!res || tag == null)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    m_playOn = false;
                    RealTime_stop();
                    btPlay_Update();
                });
            }

            // When res is false but the tag is present and in realtime mode, the blocks below
            // still run. Measures are set, unit labels are updated and log lines are written; only
            // the value labels are skipped.
            if (tag == null || !tag.Realtime) return;

            // Measures are read by index: 0 red, 1 green, 2 blue, 3 infrared, 4 ambient, 5
            // temperature and 6 pressure. At least six entries are needed for any output.
            if (tag.Mission.Measure.Count > 5)
            {

                // setMeasure is applied with the global options before getValue reads the Realtime
                // value. The format "##0.###" turns 12.34567 into "12.346" and 0.5 into "0.5". The
                // log line reads "<id>: Red Light = <value> <unit>", with the id formatted by "X"
                // and the unit taken from the label text.
                if (m_r) tag.Mission.Measure[0].setMeasure(Options.MeasureOptions);
                if (m_r && res) lbR_Update(tag.Mission.Measure[0].getValue(tag.Mission.Measure[0].Realtime.Value).ToString("##0.###"));
                if (m_r) lbRu_Update(tag.Mission.Measure[0].getUnity());
                if (m_r) GUI.Instance.Realtime(tag.Id.ToString("X") + ": Red Light = " + tag.Mission.Measure[0].getValue(tag.Mission.Measure[0].Realtime.Value).ToString("##0.###") + " " + lbRu.Text);

                if (m_g) tag.Mission.Measure[1].setMeasure(Options.MeasureOptions);
                if (m_g && res) lbG_Update(tag.Mission.Measure[1].getValue(tag.Mission.Measure[1].Realtime.Value).ToString("##0.###"));
                if (m_g) lbGu_Update(tag.Mission.Measure[1].getUnity());
                if (m_g) GUI.Instance.Realtime(tag.Id.ToString("X") + ": Green Light = " + tag.Mission.Measure[1].getValue(tag.Mission.Measure[1].Realtime.Value).ToString("##0.###") + " " + lbGu.Text);
                
                if (m_b) tag.Mission.Measure[2].setMeasure(Options.MeasureOptions);
                if (m_b && res) lbB_Update(tag.Mission.Measure[2].getValue(tag.Mission.Measure[2].Realtime.Value).ToString("##0.###"));
                if (m_b) lbBu_Update(tag.Mission.Measure[2].getUnity());
                if (m_b) GUI.Instance.Realtime(tag.Id.ToString("X") + ": Blue Light = " + tag.Mission.Measure[2].getValue(tag.Mission.Measure[2].Realtime.Value).ToString("##0.###") + " " + lbBu.Text);
                
                if (m_ir) tag.Mission.Measure[3].setMeasure(Options.MeasureOptions);
                if (m_ir && res) lbIR_Update(tag.Mission.Measure[3].getValue(tag.Mission.Measure[3].Realtime.Value).ToString("##0.###"));
                if (m_ir) lbIRu_Update(tag.Mission.Measure[3].getUnity());
                if (m_ir) GUI.Instance.Realtime(tag.Id.ToString("X") + ": Infra Red Light = " + tag.Mission.Measure[3].getValue(tag.Mission.Measure[3].Realtime.Value).ToString("##0.###") + " " + lbIRu.Text);
                                
                if (m_a) tag.Mission.Measure[4].setMeasure(Options.MeasureOptions);
                if (m_a && res) lbALS_Update(tag.Mission.Measure[4].getValue(tag.Mission.Measure[4].Realtime.Value).ToString("##0.###"));
                if (m_a) lbALSu_Update(tag.Mission.Measure[4].getUnity());
                if (m_a) GUI.Instance.Realtime(tag.Id.ToString("X") + ": Ambient Light = " + tag.Mission.Measure[4].getValue(tag.Mission.Measure[4].Realtime.Value).ToString("##0.###") + " " + lbALSu.Text);
                
                if (m_t) tag.Mission.Measure[5].setMeasure(Options.MeasureOptions);
                if (m_t && res) lbT_Update(tag.Mission.Measure[5].getValue(tag.Mission.Measure[5].Realtime.Value).ToString("##0.###"));
                if (m_t) lbTu_Update(tag.Mission.Measure[5].getUnity());
                if (m_t) GUI.Instance.Realtime(tag.Id.ToString("X") + ": Temperature = " + tag.Mission.Measure[5].getValue(tag.Mission.Measure[5].Realtime.Value).ToString("##0.###") + " " + lbTu.Text);
                
                // Pressure is read only when a seventh measure exists. Otherwise its labels keep
                // their previous text.
                if (tag.Mission.Measure.Count > 6)
                {
                    if (m_p) tag.Mission.Measure[6].setMeasure(Options.MeasureOptions);
                    if (m_p && res) lbP_Update(tag.Mission.Measure[6].getValue(tag.Mission.Measure[6].Realtime.Value).ToString("##0.###"));
                    if (m_p) lbPu_Update(tag.Mission.Measure[6].getUnity());
                    if (m_p) GUI.Instance.Realtime(tag.Id.ToString("X") + ": Pressure = " + tag.Mission.Measure[6].getValue(tag.Mission.Measure[6].Realtime.Value).ToString("##0.###") + " " + lbPu.Text);
                }
            }

            // Restarting the timer only while playing closes the tick, request and result loop.
            // After a failure m_playOn is already false, so the loop ends here.
            if (m_playOn) this.Invoke((MethodInvoker)delegate
                {
                    tmRT.Start();
                });
        }
        #endregion

        #region Command

        /// <summary>
        /// Appends one command per selected channel, each followed by MULTI_CMD_TOKEN, so a
        /// non-empty result ends with the token and an empty one means nothing is selected. The
        /// gain command comes first and only when a light channel is selected, followed by ambient,
        /// red, green, blue, infrared, temperature and pressure. Reading the property also sets the
        /// gain index on the shared RT_APDS9250_GAIN object. For example, red plus temperature at
        /// gain index 2 gives the gain command, then R, then SI7051.
        /// </summary>
        public string Commands
        {
            get
            {
                string cmd = "";
                if (m_a || m_r || m_g || m_b || m_ir)
                {
                    WeeTagTranslator.RT_APDS9250_GAIN.SetParameter(gain);
                    cmd += WeeTagTranslator.RT_APDS9250_GAIN.ToString() + WeeTagTranslator.MULTI_CMD_TOKEN;
                }
                if (m_a)   cmd +=  WeeTagTranslator.RT_APDS9250_ALS+ WeeTagTranslator.MULTI_CMD_TOKEN;
                if (m_r)   cmd += WeeTagTranslator.RT_APDS9250_R  + WeeTagTranslator.MULTI_CMD_TOKEN;
                if (m_g)   cmd += WeeTagTranslator.RT_APDS9250_G  + WeeTagTranslator.MULTI_CMD_TOKEN;
                if (m_b)   cmd += WeeTagTranslator.RT_APDS9250_B  + WeeTagTranslator.MULTI_CMD_TOKEN;
                if (m_ir)  cmd += WeeTagTranslator.RT_APDS9250_IR + WeeTagTranslator.MULTI_CMD_TOKEN;
                if (m_t)   cmd += WeeTagTranslator.RT_SI7051      + WeeTagTranslator.MULTI_CMD_TOKEN;
                if (m_p)   cmd += WeeTagTranslator.RT_MS5803      + WeeTagTranslator.MULTI_CMD_TOKEN;
                return cmd;
            }
        }

        #endregion
    }
}
