/*
 * Hosts the mission settings for a device model. Show picks which sub-panels are visible from
 * substrings of the model text and records the choice in pannel. Parameters then uses that choice
 * to build the launch string from the general settings and the visible panel, either as joined
 * WeeTagTranslator commands or as a value list passed to DTO.Box. Show must therefore run before
 * Parameters; while pannel is still 0, Parameters returns an empty string. The launch button
 * raises ButtonMissionClick, and changeButton switches its image between launch and stop.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Timers;
using DalsaBex.DML;
using DalsaBex.DML.Protocols;
using DalsaBex.BLL;
using System.IO.Ports;
using System.Xml.Serialization;

#endregion

namespace DalsaBex.ALMELIA.UC
{
    public partial class WidgetMission : UserControl
    {
        /// <summary>
        /// Selects the Parameters format: 1 for the Nautical panel, 2 for the WeeTag panel, 21 for
        /// the alarm panel, and 41 shared by the 22 and 23 layouts. It stays 0 until Show matches a
        /// model.
        /// </summary>
        int pannel;

        public event EventHandler ButtonMissionClick;
        public event EventHandler ButtonStopClick;

        public WidgetMission()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The checks run in order and the first match wins, so model text containing "21" takes
        /// the 21 layout even if it also contains another key. A model matching no branch shows
        /// this control and the general panel but leaves the other panels, the button position and
        /// pannel as they were.
        /// </summary>
        public void Show(string model)
        {
            this.Show();
            uC_Mission_General.Show();
            if (model.Contains("21"))
            {
                uC_Mission22n23.Hide();
                uC_Mission21_AlarmConfiguration.Show();
                // The 21 layout is the only one whose sample rate is set in minutes; every other
                // branch uses seconds.
                uC_Mission_General.setSampleRateInMinute();
                // Only the 21 and 23 branches move the launch button. The other branches keep
                // whatever position was last set, starting from the designer's (369, 436).
                pnButtonMission.Location = new Point(366, 232);
                pannel = 21;
                uC_Mission_WeeNautical.Hide();
                uC_Mission_WeeTag.Hide();
            }
            else if (model.Contains("22"))
            {
                uC_Mission21_AlarmConfiguration.Hide();
                // The 22 and 23 layouts share one panel and one pannel value. They differ only in
                // the flag passed to its Show and in the set22 or set23 call.
                uC_Mission22n23.Show(false);
                uC_Mission_General.setSampleRateInSecond();
                uC_Mission22n23.set22();
                pannel = 41;
                uC_Mission_WeeNautical.Hide();
                uC_Mission_WeeTag.Hide();
            }
            else if (model.Contains("23"))
            {
                uC_Mission21_AlarmConfiguration.Hide();
                uC_Mission22n23.Show(true);
                uC_Mission_General.setSampleRateInSecond();
                uC_Mission22n23.set23();
                pannel = 41;
                pnButtonMission.Location = new Point(20,232);
                uC_Mission_WeeNautical.Hide();
                uC_Mission_WeeTag.Hide();
            }
            else if (model.Contains("Nautical-Lite"))
            {
                uC_Mission21_AlarmConfiguration.Hide();
                uC_Mission22n23.Hide();
                uC_Mission_General.setSampleRateInSecond();
                pannel = 1;
                // Lite and XXBA share the Nautical panel and differ only in the flag passed to
                // Pressure_show_hide.
                uC_Mission_WeeNautical.Pressure_show_hide(false);
                uC_Mission_WeeNautical.Show();
                uC_Mission_WeeTag.Hide();
            }
            else if (model.Contains("Nautical-XXBA"))
            {
                uC_Mission21_AlarmConfiguration.Hide();
                uC_Mission22n23.Hide();
                uC_Mission_General.setSampleRateInSecond();
                pannel = 1;
                uC_Mission_WeeNautical.Pressure_show_hide(true);
                uC_Mission_WeeNautical.Show();
                uC_Mission_WeeTag.Hide();
            }else if (model.Contains("WeePit") || model.Contains("WeeDip") || model.Contains("WeeBat") || model.Contains("GEO"))
            {
                uC_Mission21_AlarmConfiguration.Hide();
                uC_Mission22n23.Hide();
                uC_Mission_General.setSampleRateInSecond();
                pannel = 2;
                uC_Mission_WeeNautical.Hide();
                uC_Mission_WeeTag.Show();
            }
        }

        private void buttonInitiateMission_MouseEnter(object sender, EventArgs e)
        {
            // In automatic mode the button must keep the stop image, so hover swaps are skipped.
            if (automatic) return;
            this.buttonInitiateMission.BackgroundImage = Properties.Resources.Bouton_LaunchMission_Selected;
        }

        private void buttonInitiateMission_MouseLeave(object sender, EventArgs e)
        {
            if (automatic) return;
            this.buttonInitiateMission.BackgroundImage = Properties.Resources.Bouton_LaunchMission;
        }

        /// <summary>
        /// Reading this property has side effects. In cases 1 and 2 it calls
        /// Commands.ClearValidation and sets the sample rate and timestamps on the WeeTagTranslator
        /// entries. Each read also takes a new current time, so two reads can give different
        /// strings.
        /// </summary>
        public string Parameters
        {
            get
            {
                DateTime now = DateTime.Now;
                // Whole seconds from Mission.epochStart to now, computed in UTC.
                Int64 now_unix = (Int64)(now.ToUniversalTime() - Mission.epochStart).TotalSeconds;
                // Seconds from now until the chosen start date, truncated toward zero and negative
                // for a past date. For example, a date 600.7 s ahead gives 600.
                Int32 date_decalage = (Int32)(uC_Mission_General.Date - now).TotalSeconds;
                List<String> dataList = new List<string>();
                switch (pannel)
                {
                    case 1:// Nautical lite et XXBA
                        Commands.ClearValidation();
                        WeeTagTranslator.SAMPLERATE.SetParameter(uC_Mission_General.SampleRate);
                        WeeTagTranslator.INITSTAMP.SetParameter(now_unix);
                        // The launch stamp is the start date in epoch seconds plus one. With
                        // now_unix 1000 and a 600 s delay, it is 1601.
                        WeeTagTranslator.LAUNCHSTAMP.SetParameter(now_unix + date_decalage + 1);

                        dataList.Add(WeeTagTranslator.NEW.ToString(true));
                        dataList.Add(WeeTagTranslator.SAMPLERATE.ToString(true));
                        dataList.Add(WeeTagTranslator.INITSTAMP.ToString(true));
                        // The pieces are joined with no separator, so these "|" entries are the
                        // only delimiters between the command group and the temperature, pressure
                        // and light settings. A disabled rollover adds an empty string.
                        dataList.Add("|");

                        dataList.Add(uC_Mission_General.Rollover ? WeeTagTranslator.ROLLOVER.ToString(true) : String.Empty);
                        dataList.Add(uC_Mission_WeeNautical.Temperature());
                        dataList.Add("|");
                        dataList.Add(uC_Mission_WeeNautical.Pressure());
                        dataList.Add("|");
                        dataList.Add(uC_Mission_WeeNautical.Light());
                        dataList.Add("|");
                        dataList.Add(WeeTagTranslator.LAUNCHSTAMP.ToString(true));
                        dataList.Add(WeeTagTranslator.START.ToString(true));

                        return String.Join(String.Empty, dataList.ToArray());
                    case 2:// Wee tag
                        Commands.ClearValidation();
                        WeeTagTranslator.SAMPLERATE.SetParameter(uC_Mission_General.SampleRate);
                        WeeTagTranslator.INITSTAMP.SetParameter(now_unix);
                        WeeTagTranslator.LAUNCHSTAMP.SetParameter(now_unix + date_decalage + 1);

                        dataList.Add(WeeTagTranslator.NEW.ToString(true));
                        dataList.Add(WeeTagTranslator.SAMPLERATE.ToString(true));
                        dataList.Add(WeeTagTranslator.INITSTAMP.ToString(true));
                        dataList.Add("|");
                        // Unlike case 1, the WeeTag string has no "|" after the temperature
                        // settings and goes straight to the launch commands.
                        dataList.Add(uC_Mission_General.Rollover ? WeeTagTranslator.ROLLOVER.ToString(true) : String.Empty);
                        dataList.Add(uC_Mission_WeeTag.Temperature());
                        dataList.Add(WeeTagTranslator.LAUNCHSTAMP.ToString(true));
                        dataList.Add(WeeTagTranslator.START.ToString(true));
                        return String.Join(String.Empty, dataList.ToArray());
                    case 21://21
                        // These layouts send raw values instead of commands. DTO.Box receives the
                        // list exactly as built, so the order of these Add calls defines the
                        // format.
                        dataList.Add(now_unix.ToString());
                        dataList.Add(date_decalage.ToString());
                        dataList.Add(uC_Mission_General.SampleRate.ToString());
                        dataList.Add(uC_Mission_General.Rollover.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.Enable.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.High.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.Low.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.Frequency.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.Day.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.Hour.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.Minute.ToString());
                        dataList.Add(uC_Mission21_AlarmConfiguration.Second.ToString());
                        return DTO.Box(dataList);
                    case 41://aRod
                        dataList.Add(now_unix.ToString());
                        dataList.Add(date_decalage.ToString());
                        dataList.Add(uC_Mission_General.SampleRate.ToString());
                        dataList.Add(uC_Mission_General.Rollover.ToString());
                        dataList.Add(uC_Mission22n23.EnableT.ToString());
                        dataList.Add(uC_Mission22n23.HighResT.ToString());
                        dataList.Add(uC_Mission22n23.EnableH.ToString());
                        dataList.Add(uC_Mission22n23.HighResH.ToString());
                        dataList.Add(uC_Mission22n23.Alarm.ToString());
                        dataList.Add(uC_Mission22n23.AlarmHighT.ToString());
                        dataList.Add(uC_Mission22n23.AlarmLowT.ToString());
                        dataList.Add(uC_Mission22n23.AlarmHighH.ToString());
                        dataList.Add(uC_Mission22n23.AlarmLowH.ToString());
                        return DTO.Box(dataList);
                }
                // Reached when pannel is 0 or holds any value not handled above.
                return String.Empty;
            }
        }

        bool automatic = false;
        /// <summary>
        /// true shows the stop image and freezes hover changes; false restores the launch image and
        /// re-enables them.
        /// </summary>
        public void changeButton(bool auto)
        {
            buttonInitiateMission.BackgroundImage = auto ? Properties.Resources.Bouton_StopSquare : Properties.Resources.Bouton_LaunchMission;
            automatic = auto;
        }

        private void buttonInitiateMission_Click(object sender, EventArgs e)
        {
            // The same event fires whether the button shows launch or stop, so subscribers decide
            // what a click means.
            if (ButtonMissionClick != null) ButtonMissionClick(this, e);
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; its panels and pannel keep their state for the next Show.
            this.Hide();
        }
    }
}
