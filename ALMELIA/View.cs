/*
 * Main form of the application: it polls for tags, lets the user run mission start, stop,
 * download, export, calibration and real-time commands on the devices in SelectedDevices.IDList,
 * and shows the results. Each action follows the same path. A button or widget event calls a
 * handler, which locks the buttons and starts that action's lazily created BackgroundWorker. The
 * worker thread calls Service, then updateAfterAction re-reads the loggers into widgetListView,
 * and the completion handler unlocks the buttons. A 1000 ms timer runs the tag broadcast, and a
 * 200 ms timer recomputes m_enableActions from the list view selection; that flag gates the stop
 * and download buttons. When autoMission or autoCalib is set, doActionAuto reruns the matching
 * action whenever a new tag is reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DalsaBex.ALMELIA.Properties;
using DalsaBex.ALMELIA.COManalyzer;
using DalsaBex.ALMELIA.Preferences;

using DalsaBex.BLL;
using DalsaBex.DML;

using DalsaBex.User;

using GUI = DalsaBex.ALMELIA.COManalyzer.GUI;
using GUI_prefs = DalsaBex.ALMELIA.Preferences.GUI;

namespace DalsaBex.ALMELIA
{
    public partial class View : Form
    {
#pragma warning disable 267   
        /// <summary>
        /// Used only by View_MouseDown, together with ReleaseCapture, so the borderless form
        /// (FormBorderStyle.None) can be dragged by its background.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
#pragma warning restore 267
        /// <summary>
        /// Win32 non-client left-button-down message sent with the caption hit-test code: Windows
        /// then treats a click on the form as a press on a title bar and starts a window move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /**********************  Functions  ***************************/

        bool autoMission = false;
        /// <summary>
        /// Set by AutoCalibration when the calibration widget's AutoCalibration option is on; while
        /// it is true, doActionAuto restarts the calibration for each newly reported tag. The next
        /// AutoCalibration call clears it without running, and autoMission follows the same pattern
        /// for missions.
        /// </summary>
        bool autoCalib = false;

        /// <summary>
        /// Called at the end of every action thread, so it runs on a worker thread. A false result
        /// only asks Service whether the dongle is still alive. A true result re-reads ids, models
        /// and status from the loggers and replaces the list view's tags with them.
        /// </summary>
        void updateAfterAction(bool res)
        {
            List<string> ids = new List<string>();
            List<string> models = new List<string>();
            List<string> status = new List<string>();

            if (!res)
            {
                Service.DongleAlive();
            }
            else
            {
                Service.ReadLoggers(out ids, out models, out status);
                widgetListView.setTags(ids, models, status);
            }
        }
        /// <summary>
        /// Called from worker threads; Invoke blocks until the progress widget has been updated on
        /// the UI thread, so the first progress value is shown before the Service call that follows
        /// starts.
        /// </summary>
        void updateBeforeAction()
        {
            this.Invoke(new MethodInvoker(delegate() { 
                widgetStatus.updateProgress(Service.getProgress());
            }));
        }

        /// <summary>
        /// Created on the first timer tick and set back to null in View_FormClosing.
        /// </summary>
        BackgroundWorker bwBroadcastTags;
        /// <summary>
        /// Any exception from Service.Broadcast is swallowed, so a failed broadcast leaves the list
        /// view as it was until the next tick.
        /// </summary>
        void broadcastTags_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                updateAfterAction(Service.Broadcast());
            }
            catch
            {
            }
        }
        /// <summary>
        /// Raised on the UI thread after each broadcast. When no tag remains but the signal icon is
        /// still visible, RSSI_update(0) hides it. Service.NewTag then decides whether an automatic
        /// mission or calibration starts.
        /// </summary>
        void broadcastTags_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            if( pbSignal.Visible && !widgetListView.has_tag()) RSSI_update(0);

            if (Service.NewTag)
                doActionAuto();     
        }
        /// <summary>
        /// If the previous broadcast is still running when the 1000 ms timer ticks again, that tick
        /// is skipped, so broadcasts never overlap.
        /// </summary>
        void broadcastTags()
        {
            if (bwBroadcastTags == null)
            {
                bwBroadcastTags = new BackgroundWorker();
                bwBroadcastTags.DoWork += new DoWorkEventHandler(broadcastTags_thread);
                bwBroadcastTags.RunWorkerCompleted += new RunWorkerCompletedEventHandler(broadcastTags_complete);
                bwBroadcastTags.WorkerSupportsCancellation = true;
            }

            if (bwBroadcastTags.IsBusy) return;
            bwBroadcastTags.RunWorkerAsync();
        }

        BackgroundWorker bwInitMission;
        /// <summary>
        /// An empty device list returns at once; initMission_complete still unlocks the buttons.
        /// NewTag is cleared before the mission starts, so broadcastTags_complete restarts an
        /// automatic run only if Service sets the flag again. On success the result mark stays
        /// cleared; only the failure path sets it.
        /// </summary>
        void initMission_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                Console.WriteLine(widgetMission.Parameters);
                if (SelectedDevices.IDList.Count <= 0) return;
                Service.NewTag = false;
                updateBeforeAction();
                widgetStatus.clearResMark();
                Service.InitMission(SelectedDevices.IDList, widgetMission.Parameters);
                updateAfterAction(true);
            }
            catch
            {
                updateAfterAction(false);
                widgetStatus.setResMark(false);
            }
        }
        void initMission_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            unlockButtons();
        }
        /// <summary>
        /// When a mission is already running, the call returns without locking, so a second request
        /// is simply dropped.
        /// </summary>
        void initMission_Handler()
        {
            if (bwInitMission == null)
            {

                bwInitMission = new BackgroundWorker();
                bwInitMission.DoWork += new DoWorkEventHandler(initMission_thread);
                bwInitMission.RunWorkerCompleted += new RunWorkerCompletedEventHandler(initMission_complete);
                bwInitMission.WorkerSupportsCancellation = true;
            }

            if (bwInitMission.IsBusy) return;
            lockButtons();
            bwInitMission.RunWorkerAsync();
        }
        /// <summary>
        /// Wired to the mission widget's button. With Tools.Options.AutoMission on, the first click
        /// enters auto mode and runs once, and the next click only leaves auto mode and runs
        /// nothing. With the option off, every click runs one mission.
        /// </summary>
        void initMission(object sender, EventArgs e)
        {
            if (autoMission)
            {
                widgetMission.changeButton(false);                
                autoMission = false;
            }
            else
            {
                if (Tools.Options.AutoMission)
                { 
                    autoMission = true;
                    widgetMission.changeButton(true); 
                }
                initMission_Handler();
            }
        }

        BackgroundWorker bwStopMission;
        /// <summary>
        /// Same shape as initMission_thread, but without the empty-list check or the NewTag reset.
        /// </summary>
        void stopMission_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                updateBeforeAction();
                widgetStatus.clearResMark();
                Service.StopMission(SelectedDevices.IDList);
                updateAfterAction(true);
            }
            catch
            {
                updateAfterAction(false);
                widgetStatus.setResMark(false);
            }
        }
        void stopMission_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            unlockButtons();
        }
        /// <summary>
        /// All panels are hidden before the worker starts, so no parameter panel stays on screen
        /// during the stop.
        /// </summary>
        void stopMission()
        {
            if (bwStopMission == null)
            {

                bwStopMission = new BackgroundWorker();
                bwStopMission.DoWork += new DoWorkEventHandler(stopMission_thread);
                bwStopMission.RunWorkerCompleted += new RunWorkerCompletedEventHandler(stopMission_complete);                
                bwStopMission.WorkerSupportsCancellation = true;
            }

            if (bwStopMission.IsBusy) return;
            lockButtons();
            hideAllPannel();
            bwStopMission.RunWorkerAsync();
        }

        BackgroundWorker bwDownloadMission;
        /// <summary>
        /// No updateBeforeAction call here; progress is still polled by timerRefreshProgress, which
        /// lockButtons starts.
        /// </summary>
        void DownloadMission_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                widgetStatus.clearResMark();
                Service.Download(SelectedDevices.IDList);
                updateAfterAction(true);
            }
            catch
            {
                updateAfterAction(false);
                widgetStatus.setResMark(false);
            }
        }
        void DownloadMission_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            unlockButtons();
        }
        void DownloadMission()
        {
            if (bwDownloadMission == null)
            {
                bwDownloadMission = new BackgroundWorker();
                bwDownloadMission.DoWork += new DoWorkEventHandler(DownloadMission_thread);
                bwDownloadMission.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DownloadMission_complete);
                bwDownloadMission.WorkerSupportsCancellation = true;
            }
            if (bwDownloadMission.IsBusy) return;
            lockButtons();
            bwDownloadMission.RunWorkerAsync();
        }

        BackgroundWorker bwExportXLS;
        /// <summary>
        /// Writes files with the ".csv" extension and ";" as the separator. Errors are swallowed
        /// and set no result mark. The widget's done state is set only through
        /// displayXlsExportDone, which View_Shown gives to Service as evTagExportXLS.
        /// </summary>
        void ExportXLS_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                Service.Export(SelectedDevices.IDList, widgetDownload.ExportPath, ".csv", ";");
            }
            catch
            {
            }
        }
        void ExportXLS_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            unlockButtons();
        }
        void ExportXLS(object sender, EventArgs e)
        {
            if (bwExportXLS == null)
            {
                bwExportXLS = new BackgroundWorker();
                bwExportXLS.DoWork += new DoWorkEventHandler(ExportXLS_thread);
                bwExportXLS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportXLS_complete);
                bwExportXLS.WorkerSupportsCancellation = true;
            }
            if (bwExportXLS.IsBusy) return;
            lockButtons();
            bwExportXLS.RunWorkerAsync();
        }

        BackgroundWorker bwExportTXT;
        /// <summary>
        /// Same as the XLS export, but with the ".txt" extension and a tab separator.
        /// </summary>
        void ExportTXT_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                Service.Export(SelectedDevices.IDList, widgetDownload.ExportPath, ".txt", "\t");
            }
            catch
            {
            }
        }
        void ExportTXT_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            unlockButtons();
        }
        void ExportTXT(object sender, EventArgs e)
        {
            if (bwExportTXT == null)
            {
                bwExportTXT = new BackgroundWorker();
                bwExportTXT.DoWork += new DoWorkEventHandler(ExportTXT_thread);
                bwExportTXT.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportTXT_complete);
                bwExportTXT.WorkerSupportsCancellation = true;
            }
            if (bwExportTXT.IsBusy) return;
            lockButtons();
            bwExportTXT.RunWorkerAsync();
        }

        /// <summary>
        /// Any mode other than IBUTTON or WEERFID leaves the dongle selection unchanged.
        /// </summary>
        void setDongle(GUI_MODE mode)
        {
            switch (mode)
            {
                case GUI_MODE.IBUTTON:
                    Service.setDongle_iButton();
                    break;
                case GUI_MODE.WEERFID:
                    Service.setDongle_WeeRFID();
                    break;
            }
        }

        /// <summary>
        /// View_Shown hands these display methods to Service as callbacks, so they may be called
        /// off the UI thread. BeginInvoke queues each widget update on the UI thread and returns
        /// without waiting.
        /// </summary>
        void displayDownloadBegin()
        {
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                widgetDownload.setDownloading();
            }));
        }
        /// <summary>
        /// Marks the tag with this id as ready to export in the download widget.
        /// </summary>
        void displayTagReadyToExport(long id)
        {
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                widgetDownload.setDataReady(id);
            }));
        }
        void displayTxtExportDone()
        {
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                widgetDownload.setExportTXTdone();
            }));
        }
        void displayXlsExportDone()
        {
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                widgetDownload.setExportXLSdone();
            }));
        }
        /// <summary>
        /// Wired to the download widget's reset button. It puts the widget back into its
        /// downloading state, hides it and clears the downloaded data held by Service, all on the
        /// UI thread.
        /// </summary>
        void resetDownload(object sender, EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(delegate()
            {
                widgetDownload.setDownloading();
                widgetDownload.Hide();
                Service.ClearDownload();
            }));
        }

        /// <summary>
        /// Maps percent to six icons by strict thresholds: above 90 gives RSSI_5, above 70 RSSI_4,
        /// above 50 RSSI_3, above 30 RSSI_2, above 10 RSSI_1, else RSSI_0. For example, 75 gives
        /// RSSI_4, exactly 90 also gives RSSI_4, and 10 gives RSSI_0. The icon is also shown or
        /// hidden to match whether the list view holds a tag.
        /// </summary>
        void RSSI_update(int percent)
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(delegate()
                {
                    if (!pbSignal.Visible && widgetListView.has_tag())
                        pbSignal.Visible = true;
                    else if (pbSignal.Visible && !widgetListView.has_tag())
                        pbSignal.Visible = false;

                    if (percent > 90)
                    {
                        pbSignal.BackgroundImage = Resources.RSSI_5;
                    }
                    else if (percent > 70)
                    {
                        pbSignal.BackgroundImage = Resources.RSSI_4;
                    }
                    else if (percent > 50)
                    {
                        pbSignal.BackgroundImage = Resources.RSSI_3;
                    }
                    else if (percent > 30)
                    {
                        pbSignal.BackgroundImage = Resources.RSSI_2;
                    }
                    else if (percent > 10)
                    {
                        pbSignal.BackgroundImage = Resources.RSSI_1;
                    }
                    else
                    {
                        pbSignal.BackgroundImage = Resources.RSSI_0;
                    }
                }));
            }
            catch
            {
                // exception here is probably thrown because Invoke is called when the GUI is closing
            }
        }

        BackgroundWorker bwCalibration;
        /// <summary>
        /// Runs the calibration for the selected devices on a worker thread; an empty device list
        /// returns at once.
        /// </summary>
        void calibration_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                widgetStatus.clearResMark();
                Console.WriteLine(widgetMission.Parameters);
                if (SelectedDevices.IDList.Count <= 0) return;
                Service.NewTag = false;
                widgetCalibration.ClearValidation();

                // When the widget has a calibration selected, data is downloaded first and
                // correction constants are computed from the widget's reference values and their
                // timestamps before the devices are written.
                if (widgetCalibration.Calibration_Selected())
                {
                    Service.Download(SelectedDevices.IDList);
                    List<double> refs = widgetCalibration.References();
                    List<DateTime> date_times = widgetCalibration.DateTimes();

                    // The result lists below are passed by ref and filled only by the
                    // ambient-light and temperature calculations.
                    List<int> indexes = new List<int>();
                    List<int> measureIndexes = new List<int>();
                    List<double> averages = new List<double>();
                    List<int> gaps = new List<int>();
                    List<double> stdDevs = new List<double>();

                    // Cst is cleared only inside a matching model branch, so a model matching no
                    // branch keeps the constants from the previous run. A type naming both Red
                    // Light and Ambient Light adds both sets of constants, in that order.
                    if (widgetCalibration.Model().Contains("Nautical"))
                    {
                        widgetCalibration.Cst.Clear();
                        if (widgetCalibration.Type().Contains("Red Light"))
                            widgetCalibration.Cst.AddRange(Service.CalibrateCalculateRGB(SelectedDevices.IDList, refs, date_times));

                        if (widgetCalibration.Type().Contains("Ambient Light"))
                            widgetCalibration.Cst.AddRange(Service.CalibrateCalculateALS(SelectedDevices.IDList, refs, date_times, ref indexes, ref measureIndexes, ref averages, ref gaps, ref stdDevs));
                    }

                    if (widgetCalibration.Model().Contains("WeePit") || widgetCalibration.Model().Contains("WeeBat") || widgetCalibration.Model().Contains("WeeDip"))
                    {
                        widgetCalibration.Cst.Clear();
                        if (widgetCalibration.Type().Contains("Temperature"))
                            widgetCalibration.Cst.AddRange(Service.CalibrateCalculate(SelectedDevices.IDList, refs, date_times, "Temperature", "T", ref indexes, ref measureIndexes, ref averages, ref gaps, ref stdDevs));
                    }
                    // The five result lists are filled only by the ALS and
                    // Temperature calculations. For other types setResults receives empty lists.
                    widgetCalibration.setResults(indexes, measureIndexes, averages, gaps, stdDevs);
                }

                // The calibration parameters and ProductCalibration are written to the devices
                // after the optional calculation.
                updateBeforeAction();
                widgetStatus.clearResMark();

                ProductCalibration cal = widgetCalibration.Calibration;
                // All returns true only when every per-device result is true; an empty result
                // sequence also counts as success.
                bool res = Service.Calibrate(SelectedDevices.IDList, widgetCalibration.Parameters, cal).All(x => x);

                // The counter rises by the number of devices written; for example, three selected
                // devices add 3. Invoke runs this on the UI thread and waits for it.
                if (res)
                {
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        widgetCalibration.IncrementID((ulong)(SelectedDevices.IDList.Count));
                    }));
                }

                widgetCalibration.setResults(widgetCalibration.Parameters);

                // A failure only probes the dongle instead of reloading the list view, and the
                // result mark shows res either way.
                updateAfterAction( res );
                widgetStatus.setResMark( res );

            }
            catch
            {
                updateAfterAction(false);
                widgetStatus.setResMark(false);
            }
        }
        void calibration_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            unlockButtons();
        }
        /// <summary>
        /// Runs from the calibration widget through AutoCalibration and from doActionAuto while
        /// autoCalib is set; a call while a calibration is running is dropped.
        /// </summary>
        void Calibration_Handler()
        {
            if (bwCalibration == null)
            {
                bwCalibration = new BackgroundWorker();
                bwCalibration.DoWork += new DoWorkEventHandler(calibration_thread);
                bwCalibration.RunWorkerCompleted += new RunWorkerCompletedEventHandler(calibration_complete);
                bwCalibration.WorkerSupportsCancellation = true;
            }

            if (bwCalibration.IsBusy) return;
            lockButtons();
            bwCalibration.RunWorkerAsync();
        }
        /// <summary>
        /// Wired as widgetCalibration.evCalib and follows the same toggle rule as initMission,
        /// using the widget's own AutoCalibration flag.
        /// </summary>
        void AutoCalibration()
        {
            if (autoCalib)
            {
                widgetCalibration.setAuto(false);
                autoCalib = false;
            }
            else
            {
                if (widgetCalibration.AutoCalibration)
                {
                    autoCalib = true;
                    widgetCalibration.setAuto(true);
                }
                Calibration_Handler();
            }
        }

        BackgroundWorker bwRealTime;
        /// <summary>
        /// Both outcomes reload the list view through updateAfterAction(true); only the result mark
        /// differs. An exception probes the dongle and marks failure.
        /// </summary>
        void realtime_thread(object sender, DoWorkEventArgs e)
        {
            try
            {
                widgetStatus.clearResMark();
                Console.WriteLine(widgetRealTime1.Commands);
                if (SelectedDevices.IDList.Count <= 0) return;

                if (Service.RealTime(SelectedDevices.IDList, widgetRealTime1.Commands).All(x => x))
                {
                    updateAfterAction(true);
                    widgetStatus.setResMark(true);
                }
                else
                {
                    updateAfterAction(true);
                    widgetStatus.setResMark(false);
                }
            }
            catch
            {
                updateAfterAction(false);
                widgetStatus.setResMark(false);
            }
        }
        void realtime_complete(object sender, RunWorkerCompletedEventArgs e)
        {
            unlockButtons();
        }
        /// <summary>
        /// Wired as widgetRealTime1.evRealTime in View_Shown.
        /// </summary>
        void RealTime_Handler()
        {
            if (bwRealTime == null)
            {
                bwRealTime = new BackgroundWorker();
                bwRealTime.DoWork += new DoWorkEventHandler(realtime_thread);
                bwRealTime.RunWorkerCompleted += new RunWorkerCompletedEventHandler(realtime_complete);
                bwRealTime.WorkerSupportsCancellation = true;
            }

            if (bwRealTime.IsBusy) return;
            lockButtons();
            bwRealTime.RunWorkerAsync();
        }


        /**********************  Methods  ***********************/

        public View(GUI_MODE gui_mode)
        {            
            // InitializeComponent must come first, because every following step uses the
            // designer-created controls.
            InitializeComponent();
            Tools.VerifyVersionChange();

            active_pannel = GUI_PANNEL.NONE;
            this.gui_mode = gui_mode;

            // Widget buttons are routed to this form's action methods; the other Service and
            // widget callbacks are attached later, in View_Shown.
            widgetMission.ButtonMissionClick += new EventHandler(initMission);
            widgetDownload.ButtonTxtClick += new EventHandler(ExportTXT);
            widgetDownload.ButtonXlsClick += new EventHandler(ExportXLS);
            widgetDownload.ButtonResetClick += new EventHandler(resetDownload);
            lbVersion.Text = DalsaBex.User.Options.Version;
            lbCopyright.Text = DalsaBex.User.Options.Copyrights;
            // Clears the designer placeholder text; the label shows text only while the mouse is
            // over one of the small icons.
            lbSmallIcons.Text = "";
            widgetListView.Clear();

            PitTagLogging.init();

            // Every content panel starts hidden; clicks, the product chooser and the refresh
            // timers decide which one appears.
            hideAllPannel();

            pbRealTime.Hide();
            buttonGoHome.Hide();
            buttonGoHome.Hide();
            widgetActivity.Hide();
            // Selects the dongle, title, icon and signal icon for the mode the form was built
            // with.
            setButtonSwitch(gui_mode);

            btCOM.Show();
            btConsole.Show();
        }

        /// <summary>
        /// Wires the Service and singleton callbacks once the form is shown. Plain assignment
        /// replaces any earlier handler, so these events reach only this form. The two null checks
        /// keep a product-chooser handler that is already set, and RSSI_update(0) sets the first
        /// signal icon and its visibility.
        /// </summary>
        private void View_Shown(Object sender, EventArgs e)
        {
            GUI.Instance.Hide();
            GUI.Instance.evRssiPrc = RSSI_update;
            widgetRealTime1.evRealTime = RealTime_Handler;
            Service.evDownloadBegin = displayDownloadBegin;
            Service.evTagDownload = displayTagReadyToExport;
            Service.evTagExportTXT = displayTxtExportDone;
            Service.evTagExportXLS = displayXlsExportDone;
            Service.evNewTagAutoCmd = doActionAuto;

            widgetCalibration.evCalib = AutoCalibration;
            if (uC_RFID_Product.evWeeNautical == null)
                uC_RFID_Product.evWeeNautical = Mission_WeeNautical_Show;
            if (uC_RFID_Product.evWeePit == null)
                uC_RFID_Product.evWeePit = Mission_WeePit_Show;
            RSSI_update(0);

            GUI_prefs.Instance.evCalibration = widgetCalibration_show;
        }
        /// <summary>
        /// Called by broadcastTags_complete and by Service through evNewTagAutoCmd. Both actions
        /// may be started; each handler drops the request if its worker is busy.
        /// </summary>
        private void doActionAuto()
        {
            if (autoCalib) Calibration_Handler();
            if (autoMission) initMission_Handler();
        }
        /// <summary>
        /// BeginInvoke queues the Show on this form's thread whatever thread the preferences window
        /// calls from; nothing happens while the form is hidden.
        /// </summary>
        private void widgetCalibration_show()
        {
            if (this != null && this.Visible)
                this.BeginInvoke(new Action(() => widgetCalibration.Show()));
        }

        /// <summary>
        /// Clearing instance_ makes iButtonGUI and WeeRFIDGUI build a new form on their next use.
        /// The broadcast timer is stopped and its worker is cancelled and dropped, so no further
        /// tick or completion reaches this form. DoEvents then handles pending messages, and a
        /// further Close call is queued through BeginInvoke.
        /// </summary>
        private void View_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            timerBroadcastTags.Stop();
            instance_ = null;
            if (bwBroadcastTags != null)
            {
                bwBroadcastTags.CancelAsync();
                bwBroadcastTags = null;
            }
            Application.DoEvents();
            this.BeginInvoke(new MethodInvoker(delegate() { Close();})); 
        }

        private void buttonClose_MouseEnter(object sender, EventArgs e)
        {
            this.buttonClose.BackgroundImage = Resources.Bouton_Controles_fenetre_Fermer_Selected;
        }
        private void buttonClose_MouseLeave(object sender, EventArgs e)
        {
            this.buttonClose.BackgroundImage = Resources.Bouton_Controles_fenetre_Fermer;
        }
        /// <summary>
        /// Ends the whole process with exit code 1 rather than closing only this form.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Hide();
            GUI.Instance.Hide();
            Environment.Exit(1);
        }

        private void buttonMinimize_MouseEnter(object sender, EventArgs e)
        {
            this.buttonMinimize.BackgroundImage = Resources.Bouton_Controles_fenetre_Reduire_Selected;
        }
        private void buttonMinimize_MouseLeave(object sender, EventArgs e)
        {
            this.buttonMinimize.BackgroundImage = Resources.Bouton_Controles_fenetre_Reduire;
        }
        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The form is disabled while the preferences window is shown. Exceptions are swallowed,
        /// and finally re-enables the form in every case.
        /// </summary>
        private void buttonOption_Click(object sender, EventArgs e) 
        {
		    try
            {
                this.Enabled = false;
				GUI_prefs.Instance.Show(this);
            }
            catch { }
            finally
            {
                this.Enabled = true;
            }
		}

        /// <summary>
        /// Runs on any change of Checked; it disconnects the dongle and closes the form. The button
        /// is hidden in the constructor.
        /// </summary>
        private void buttonGoHome_CheckedChanged(object sender, EventArgs e)
        {
            Service.DisconnectDongle();
            this.Close();
        }

        /// <summary>
        /// The list view is shown only in the two known modes, and the signal icon only in RFID
        /// mode. Any other mode keeps the designer title and icon.
        /// </summary>
        void setButtonSwitch(GUI_MODE mode)
        {
            this.widgetListView.Visible = mode == GUI_MODE.IBUTTON || mode == GUI_MODE.WEERFID;

            this.setDongle( mode );
            gui_mode = mode;
            if (mode == GUI_MODE.IBUTTON)
            {
                this.labelTitle.Text = "Wapp iButton";
                this.Icon = Resources.WiButton;
            }
            else if (mode == GUI_MODE.WEERFID)
            {
                this.labelTitle.Text = "Wapp RFID";
                this.Icon = Resources.weebutton;
            }

            pbSignal.Visible = mode == GUI_MODE.WEERFID;
        }

        private void buttonMission_MouseEnter(object sender, EventArgs e)
        {
            this.buttonMission.BackgroundImage = Resources.Bouton_Mission_Selected;
        }
        private void buttonMission_MouseLeave(object sender, EventArgs e)
        {
            this.buttonMission.BackgroundImage = Resources.Bouton_Mission;
        }
        /// <summary>
        /// Acts only in RFID mode. With a tag present, the panel is chosen from substrings of the
        /// selected model: Nautical or TrisKit give the pressure layout unless the name contains
        /// Lite, NightOwl or BisKit give the Lite layout, and WeePit, WeeDip, WeeBat or GEO give
        /// the WeePit panel. The checks are independent, and each Show call hides all panels first,
        /// so the last match decides what stays shown. With no tag, the product chooser lets the
        /// user pick a panel through its callbacks.
        /// </summary>
        private void buttonMission_Click(object sender, EventArgs e)
        {
            if (gui_mode == GUI_MODE.WEERFID)
            {
                hideAllPannel();
                if (widgetListView.has_tag())
                {
                    string model = widgetListView.tag_selected_model();
                    if (model.Contains("Nautical") || model.Contains("TrisKit"))
                    {
                        Mission_WeeNautical_Show(!model.Contains("Lite"));
                    }

                    if (model.Contains("NightOwl") || model.Contains("BisKit"))
                    {
                        Mission_WeeNautical_Show(false);
                    }

                    if (model.Contains("WeePit") || model.Contains("WeeDip") || model.Contains("WeeBat") || model.Contains("GEO"))
                    {
                        Mission_WeePit_Show();
                    }
                }
                else
                {
                    uC_RFID_Product.Show();
                }
            }
        }

        private void buttonStop_MouseEnter(object sender, EventArgs e)
        {
            this.buttonStop.BackgroundImage = Resources.Bouton_Stop_Selected;
        }
        private void buttonStop_MouseLeave(object sender, EventArgs e)
        {
            this.buttonStop.BackgroundImage = Resources.Bouton_Stop;
        }
        /// <summary>
        /// m_enableActions is recomputed every 200 ms by refreshStatus, so the click does nothing
        /// unless the current selection is valid.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            if ( ! m_enableActions) return;
            active_pannel = GUI_PANNEL.STOP;
            stopMission();
        }
        private void buttonDownload_MouseEnter(object sender, EventArgs e)
        {
            this.buttonDownload.BackgroundImage = Resources.Bouton_Download_Selected;
        }
        private void buttonDownload_MouseLeave(object sender, EventArgs e)
        {
            this.buttonDownload.BackgroundImage = Resources.Bouton_Download;
        }
        /// <summary>
        /// The panel is set to DOWNLOAD and shown before the worker starts, so the download widget
        /// is visible while data arrives.
        /// </summary>
        private void buttonDownload_Click(object sender, EventArgs e)
        {
            if ( ! m_enableActions) return;
            active_pannel = GUI_PANNEL.DOWNLOAD;
            refreshPannel();
            DownloadMission();
        }

        /*******************************************************/
        void lockButtons()
        {
            // Used by every action handler before its worker starts. It disables the action
            // controls, locks the status widget and starts the 150 ms progress polling that
            // unlockButtons stops.
            this.buttonStop.Enabled = false;
            this.widgetMission.Enabled = false;
            this.buttonDownload.Enabled = false;
            this.buttonMission.Enabled = false;
            this.widgetDownload.Enabled = false;
            this.widgetCalibration.Enabled = false;
            this.widgetActivity.Enabled = false;
            this.widgetStatus.setLock();
            this.timerRefreshProgress.Start();
        }
        void unlockButtons()
        {
            this.buttonStop.Enabled = true;
            this.widgetMission.Enabled = true;
            this.buttonDownload.Enabled = true;
            this.buttonMission.Enabled = true;
            this.widgetDownload.Enabled = true;
            this.widgetCalibration.Enabled = true;
            this.widgetActivity.Enabled = true;
            this.widgetStatus.setUnlock();
            this.timerRefreshProgress.Stop();
        }
        /*******************************************************/

        private void timerBroadcastTags_Tick(object sender, EventArgs e)
        {
            // Ticks every 1000 ms from the start, since the designer enables this timer.
            broadcastTags();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {            
            // Ticks every 200 ms. refreshStatus must run first, because refreshPannelVisibility
            // reads the m_enableActions value it has just set.
            refreshStatus();
            refreshPannelVisibility();
        }

        private void timerRefreshProgress_Tick(object sender, EventArgs e)
        {
            // Runs only between lockButtons and unlockButtons.
            widgetStatus.updateProgress(Service.getProgress());
        }

        /// <summary>
        /// In the MISSION case, disabled actions reset the panel to NONE and recurse once, which
        /// hides all panels. The STOP case hides four panels but leaves the calibration and
        /// real-time panels as they are.
        /// </summary>
        private void refreshPannel()
        {
            switch (active_pannel)
            {
                case GUI_PANNEL.MISSION:
                    widgetDownload.Hide();
                    if (!m_enableActions)
                    {
                        active_pannel = GUI_PANNEL.NONE;
                        refreshPannel();
                    }
                    else
                        widgetMission.Show( widgetListView.tag_selected_model());
                    break;
                case GUI_PANNEL.STOP:
                    widgetDownload.Hide();
                    widgetMission.Hide();
                    widgetActivity.Hide();
                    uC_RFID_Product.Hide();
                    break;
                case GUI_PANNEL.DOWNLOAD:
                    widgetDownload.Show();
                    widgetMission.Hide();
                    widgetActivity.Hide();
                    uC_RFID_Product.Hide();
                    break;
                case GUI_PANNEL.NONE:
                default:
                    hideAllPannel();
                    break;
            }
        }

        /// <summary>
        /// True only when the list view holds a tag, a tag is selected, and all selected tags share
        /// one model; refreshStatusSelectTagTest recomputes it on every 200 ms tick.
        /// </summary>
        bool m_enableActions = false;

        /// <summary>
        /// With a valid selection, the three action buttons get their normal images and are
        /// enabled, and the status text depends on whether the mission panel is open. With an
        /// invalid selection, the status text has already been set by the test.
        /// </summary>
        private void refreshStatus()
        {


            if (refreshStatusSelectTagTest())
            {
                this.buttonMission.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Mission;
                this.buttonMission.Enabled = true;
                this.buttonStop.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Stop;
                this.buttonStop.Enabled = true;
                this.buttonDownload.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Download;
                this.buttonDownload.Enabled = true;

                if (widgetMission.Visible)
                {
                    widgetStatus.Status_EnterMissionParameters();
                }
                else
                {
                    widgetStatus.Status_SelectAction();
                }
            }
        }

        /// <summary>
        /// Checks in order: no tag shows the connect prompt (with the RFID flag), no selection
        /// shows the select prompt, and mixed models show the different-model message. Only the
        /// case where all three checks pass returns true.
        /// </summary>
        private bool refreshStatusSelectTagTest()
        {
            if (widgetListView.has_tag())
            {
                if (widgetListView.tag_selected())
                {
                    if (widgetListView.tag_selected_sameModel())
                    {
                        m_enableActions = true;
                        return true;
                    }
                    else
                    {
                        m_enableActions = false;
                        widgetStatus.Status_DifferentModel();
                    }
                }
                else
                {
                    m_enableActions = false;
                    widgetStatus.Status_SelectTag();
                }
            }
            else
            {
                m_enableActions = false;
                widgetStatus.Status_ConnectTag(gui_mode == GUI_MODE.WEERFID);
            }
            return false;
        }

        /// <summary>
        /// With an invalid selection, the panel is reset to NONE and stop and download get their
        /// disabled images and are disabled. The mission button is left as it is.
        /// </summary>
        private void refreshPannelVisibility()
        {
            if (!m_enableActions)
            {
                active_pannel = GUI_PANNEL.NONE;
                buttonStop.BackgroundImage = Resources.Bouton_Stop_Disabled;
                buttonDownload.BackgroundImage = Resources.Bouton_Download_Disabled;
                buttonStop.Enabled = false;
                buttonDownload.Enabled = false;
            }
        }

        /// <summary>
        /// Hides all six content panels. Every show path below calls this first, so only one panel
        /// is visible at a time.
        /// </summary>
        private void hideAllPannel()
        {
            this.widgetCalibration.Hide();
            this.widgetMission.Hide();
            this.widgetDownload.Hide();
            this.widgetActivity.Hide();
            this.uC_RFID_Product.Hide();
            this.widgetRealTime1.Hide();
        }

        /// <summary>
        /// Parameterless overload given to the product chooser as evWeeNautical; it always opens
        /// the pressure layout.
        /// </summary>
        void Mission_WeeNautical_Show()
        {
            Mission_WeeNautical_Show(true);
        }

        /// <summary>
        /// showPressure picks which model string the mission widget receives: "Nautical-XXBA" when
        /// true, "Nautical-Lite" when false.
        /// </summary>
        void Mission_WeeNautical_Show(bool showPressure)
        {
            uC_RFID_Product.Hide();
            hideAllPannel();
            if (showPressure)
                widgetMission.Show("Nautical-XXBA");
            else
                widgetMission.Show("Nautical-Lite");
        }

        void Mission_WeePit_Show()
        {
            uC_RFID_Product.Hide();
            hideAllPannel();
            widgetMission.Show("WeePit");
        }

        private void View_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)//make sure, no other buttons are pressed
            {
                // Releases the mouse capture taken by the click, so Windows can start the caption
                // drag that the next call requests.
                ReleaseCapture();

                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// The PitTag ID log is read from the application data folder.
        /// </summary>
        private void btID_Click(object sender, EventArgs e)
        {
            // Opened in Notepad, as the COM analyzer opens its log: a document path alone needs the
            // desktop's file associations, which Mono's Process.Start does not reach.
            string path = System.IO.Path.Combine(DalsaBex.DML.AppDataPath.AppData, "PitTags.txt");   
            System.Diagnostics.Process.Start("notepad.exe", path);
        }

        /// <summary>
        /// Shows the COM analyzer window, which View_Shown hides at startup.
        /// </summary>
        private void btConsole_Click(object sender, EventArgs e)
        {
            GUI.Instance.Show();
        }

        /// <summary>
        /// Opens the communication log from the same folder, in the same way as the ID log.
        /// </summary>
        private void btCOM_Click(object sender, EventArgs e)
        {
            string path = System.IO.Path.Combine(DalsaBex.DML.AppDataPath.AppData, "COMRFID.txt");            
            System.Diagnostics.Process.Start("notepad.exe", path);
        }

        /// <summary>
        /// Hides all panels first, so the real-time panel is the only one shown.
        /// </summary>
        private void pbRealTime_Click(object sender, EventArgs e)
        {
            hideAllPannel();
            widgetRealTime1.Show();
        }

        /// <summary>
        /// While the mouse is over a small icon, lbSmallIcons shows its description; each leave
        /// handler clears the text again.
        /// </summary>
        private void btID_MouseEnter(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "PitTag IDs Log";
        }
        private void btID_MouseLeave(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "";
        }
        private void btCOM_MouseEnter(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "Communication Log";
        }
        private void btCOM_MouseLeave(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "";
        }
        private void btConsole_MouseEnter(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "Communication Live Feed";
        }
        private void btConsole_MouseLeave(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "";
        }
        private void pbRealTime_MouseEnter(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "Real-Time Measurements";
        }
        private void pbRealTime_MouseLeave(object sender, EventArgs e)
        {
            lbSmallIcons.Text = "";
        }


        /// <summary>
        /// With no border, the form's outer size equals its client size, so this narrows the
        /// designer's 988-pixel width to 950 and keeps the height of 735.
        /// </summary>
        void ResizeMenuFromEditModeToReleaseMode() { this.Size = new System.Drawing.Size(950, 735); }
        /**********************  Attributes  ***********************/
        static View instance_ = null;

        /// <summary>
        /// Shares instance_ with WeeRFIDGUI. While a form exists, either accessor returns it in
        /// whichever mode it was first built with; only View_FormClosing clears instance_ so the
        /// next call builds a new one.
        /// </summary>
        public static View iButtonGUI
        {
            get { 

                if (instance_ == null)
                    instance_ = new View(GUI_MODE.IBUTTON); 
                return instance_; 

                } 
        }

        /// <summary>
        /// Same lazy creation as iButtonGUI, using RFID mode.
        /// </summary>
        public static View WeeRFIDGUI
        {
            get
            {

                if (instance_ == null)
                    instance_ = new View(GUI_MODE.WEERFID);
                return instance_;

            }
        }

        /// <summary>
        /// The panel the buttons last requested. buttonStop_Click and buttonDownload_Click set it,
        /// and refreshPannelVisibility resets it to NONE whenever the selection is invalid.
        /// </summary>
        GUI_PANNEL active_pannel;
        /// <summary>
        /// Set by the constructor and setButtonSwitch. It chooses the dongle, whether the mission
        /// button acts, and the connect prompt's RFID flag.
        /// </summary>
        GUI_MODE gui_mode;        


    }
}
