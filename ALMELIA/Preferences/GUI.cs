/*
 * Implements a borderless options window as a lazily created single instance that reads and writes
 * the shared BLL.Tools.Options settings. Each click handler changes one option and then calls
 * refreshGUI, which rebuilds every arrow marker, bold label, path text and save-button state from
 * those options. The options are therefore the only state; the controls never hold a choice of
 * their own. Date and time choices go through a DateTimeFormat helper that is serialised back into
 * Options.DateFormat. Saving, folder picking, an unlock password, a console window and a
 * calibration callback complete the form.
 */
using System;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.Preferences
{
    public partial class GUI : Form
    {
        
        #region Memberships Variables

        /// <summary>
        /// Working copy of the parsed date format; refreshGUI replaces it from Options.DateFormat
        /// on every refresh, so the click handlers always edit the last stored format.
        /// </summary>
        DateTimeFormat m_datetimeformat = new DateTimeFormat();


        #endregion
        #region Singleton

        /// <summary>
        /// Backing field for Instance; it stays set for the life of the process because closing
        /// only hides the form.
        /// </summary>
        private static Preferences.GUI instance_;
        /// <summary>
        /// Callback raised by the calibration icon; the owner of the form assigns it, and while it
        /// is null the icon does nothing.
        /// </summary>
        public System.Action evCalibration;

        /// <summary>
        /// Creates the form on first access and returns the same object afterwards; there is no
        /// locking, so the first access should come from the UI thread.
        /// </summary>
        public static Preferences.GUI Instance
        {
            get
            {
                if (instance_ == null) instance_ = new Preferences.GUI();
                return instance_;
            }
        }

        #endregion

        public GUI()
        {
            InitializeComponent();
        }

        #region Mouse Movement Methods
        /// <summary>
        /// Win32 imports used by GUI_MouseDown to let the user drag the borderless window by its
        /// body.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Message and hit-test codes that make Windows treat a click as a press on the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        #endregion

        #region Graphic User Interface

        private delegate void SetControlPropertyThreadSafeDelegate(System.Windows.Forms.Control control, string propertyName, object propertyValue);

        private void translateAllLabels()
        {
        }

        /// <summary>
        /// Pushes every option onto the controls: a unit's arrow is visible and its label bold
        /// exactly when its option flag reads true. The handlers set a single flag and rely on this
        /// method to show whatever the options then report. It must run on the UI thread, which is
        /// why the folder pickers marshal their call through BeginInvoke.
        /// </summary>
        private void refreshGUI()
        {
            pbArFarenheit.Visible = BLL.Tools.Options.Farenheit;
            pbArCelcius.Visible = BLL.Tools.Options.Celcius;
            pbArEnglish.Visible = BLL.Tools.Options.English;
            pbArFrench.Visible = BLL.Tools.Options.French;
            pbArSpanish.Visible = BLL.Tools.Options.Spanish;
            pbArPortugues.Visible = BLL.Tools.Options.Portugues;
            pbArBar.Visible = BLL.Tools.Options.Bar;
            pbArCelcius.Visible = BLL.Tools.Options.Celcius;
            pbArFarenheit.Visible = BLL.Tools.Options.Farenheit;
            pbArFeetS.Visible = BLL.Tools.Options.FeetS;
            pbArFeetS2.Visible = BLL.Tools.Options.FeetS2;
            pbArG.Visible = BLL.Tools.Options.G;
            pbArGal.Visible = BLL.Tools.Options.Gal;
            pbArKelvin.Visible = BLL.Tools.Options.Kelvin;
            pbArKmH.Visible = BLL.Tools.Options.KmH;
            pbArKpa.Visible = BLL.Tools.Options.kPa;
            pbArMeterS.Visible = BLL.Tools.Options.MeterS;
            pbArMeterS2.Visible = BLL.Tools.Options.MeterS2;
            pbArMpH.Visible = BLL.Tools.Options.MpH;
            pbArPsi.Visible = BLL.Tools.Options.Psi;
            pbArUmol.Visible = BLL.Tools.Options.Umol;
            pbArLumen.Visible = BLL.Tools.Options.Lumen;
            pbArCount.Visible = BLL.Tools.Options.Counts;
            // Automatic missioning is an on/off toggle, so it shows a check or a cross image
            // instead of an arrow.
            pbArAutoMission.BackgroundImage = (BLL.Tools.Options.AutoMission) ? Preferences.Properties.Resources.Check : Preferences.Properties.Resources.Cross;
            textBoxDefaultLocation.Text = BLL.Tools.Options.DefaultPath;


            // Each label gets a new Font built from its current one with the style swapped, so
            // only bold or regular changes while size and family stay as designed.
            lbFarenheit.Font = (BLL.Tools.Options.Farenheit) ? new System.Drawing.Font(lbFarenheit.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbFarenheit.Font, System.Drawing.FontStyle.Regular);
            lbCelcius.Font = (BLL.Tools.Options.Celcius) ? new System.Drawing.Font(lbCelcius.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbCelcius.Font, System.Drawing.FontStyle.Regular);
            lbEnglish.Font = (BLL.Tools.Options.English) ? new System.Drawing.Font(lbEnglish.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbEnglish.Font, System.Drawing.FontStyle.Regular);
            lbFrench.Font = (BLL.Tools.Options.French) ? new System.Drawing.Font(lbFrench.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbFrench.Font, System.Drawing.FontStyle.Regular);
            lbSpanish.Font = (BLL.Tools.Options.Spanish) ? new System.Drawing.Font(lbSpanish.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbSpanish.Font, System.Drawing.FontStyle.Regular);
            lbPortugues.Font = (BLL.Tools.Options.Portugues) ? new System.Drawing.Font(lbPortugues.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbPortugues.Font, System.Drawing.FontStyle.Regular);
            lbBar.Font = (BLL.Tools.Options.Bar) ? new System.Drawing.Font(lbBar.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbBar.Font, System.Drawing.FontStyle.Regular);
            lbCelcius.Font = (BLL.Tools.Options.Celcius) ? new System.Drawing.Font(lbCelcius.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbCelcius.Font, System.Drawing.FontStyle.Regular);
            lbFarenheit.Font = (BLL.Tools.Options.Farenheit) ? new System.Drawing.Font(lbFarenheit.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbFarenheit.Font, System.Drawing.FontStyle.Regular);
            lbFeetS.Font = (BLL.Tools.Options.FeetS) ? new System.Drawing.Font(lbFeetS.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbFeetS.Font, System.Drawing.FontStyle.Regular);
            lbFeetS2.Font = (BLL.Tools.Options.FeetS2) ? new System.Drawing.Font(lbFeetS2.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbFeetS2.Font, System.Drawing.FontStyle.Regular);
            lbG.Font = (BLL.Tools.Options.G) ? new System.Drawing.Font(lbG.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbG.Font, System.Drawing.FontStyle.Regular);
            lbGal.Font = (BLL.Tools.Options.Gal) ? new System.Drawing.Font(lbGal.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbGal.Font, System.Drawing.FontStyle.Regular);
            lbKelvin.Font = (BLL.Tools.Options.Kelvin) ? new System.Drawing.Font(lbKelvin.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbKelvin.Font, System.Drawing.FontStyle.Regular);
            lbKmH.Font = (BLL.Tools.Options.KmH) ? new System.Drawing.Font(lbKmH.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbKmH.Font, System.Drawing.FontStyle.Regular);
            lbKpa.Font = (BLL.Tools.Options.kPa) ? new System.Drawing.Font(lbKpa.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbKpa.Font, System.Drawing.FontStyle.Regular);
            lbUmol.Font = (BLL.Tools.Options.Umol) ? new System.Drawing.Font(lbUmol.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbUmol.Font, System.Drawing.FontStyle.Regular);
            // The Lux label follows the Lumen flag, matching lbLumen_Click, which the layout wires
            // to that label.
            lbLux.Font = (BLL.Tools.Options.Lumen) ? new System.Drawing.Font(lbLux.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbLux.Font, System.Drawing.FontStyle.Regular);
            lbLightCount.Font = (BLL.Tools.Options.Counts) ? new System.Drawing.Font(lbLightCount.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbLightCount.Font, System.Drawing.FontStyle.Regular);
            lbMeterS.Font = (BLL.Tools.Options.MeterS) ? new System.Drawing.Font(lbMeterS.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbMeterS.Font, System.Drawing.FontStyle.Regular);
            lbMeterS2.Font = (BLL.Tools.Options.MeterS2) ? new System.Drawing.Font(lbMeterS2.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbMeterS2.Font, System.Drawing.FontStyle.Regular);
            lbMpH.Font = (BLL.Tools.Options.MpH) ? new System.Drawing.Font(lbMpH.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbMpH.Font, System.Drawing.FontStyle.Regular);
            lbPsi.Font = (BLL.Tools.Options.Psi) ? new System.Drawing.Font(lbPsi.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbPsi.Font, System.Drawing.FontStyle.Regular);

            lbAutoMission.Font = (BLL.Tools.Options.AutoMission) ? new System.Drawing.Font(lbAutoMission.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbAutoMission.Font, System.Drawing.FontStyle.Regular);

            lbEnglish.Font = (BLL.Tools.Options.English) ? new System.Drawing.Font(lbEnglish.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbEnglish.Font, System.Drawing.FontStyle.Regular);
            lbFrench.Font = (BLL.Tools.Options.French) ? new System.Drawing.Font(lbFrench.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbFrench.Font, System.Drawing.FontStyle.Regular);
            lbSpanish.Font = (BLL.Tools.Options.Spanish) ? new System.Drawing.Font(lbSpanish.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbSpanish.Font, System.Drawing.FontStyle.Regular);
            lbPortugues.Font = (BLL.Tools.Options.Portugues) ? new System.Drawing.Font(lbPortugues.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbPortugues.Font, System.Drawing.FontStyle.Regular);
            


            // Re-parses the stored format string so the three date, year and time markers below
            // reflect what was actually saved, not the previous working copy.
            m_datetimeformat = new DateTimeFormat(BLL.Tools.Options.DateFormat);
            // Live preview: the current time rendered with the stored format under the invariant
            // culture, so month and AM/PM names do not change with the machine's locale.
            lbDateTimeFormat.Text = System.DateTime.Now.ToString(BLL.Tools.Options.DateFormat, System.Globalization.CultureInfo.InvariantCulture);

            // Exactly one of the three date orders is marked, since each comparison tests the same
            // enum value.
            lbYMD.Font = (m_datetimeformat.m_dateformat == DateTimeFormat.dateformat.YMD) ? new System.Drawing.Font(lbYMD.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbYMD.Font, System.Drawing.FontStyle.Regular);
            pbArYMD.Visible = m_datetimeformat.m_dateformat == DateTimeFormat.dateformat.YMD;
            lbMDY.Font = (m_datetimeformat.m_dateformat == DateTimeFormat.dateformat.MDY) ? new System.Drawing.Font(lbMDY.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbMDY.Font, System.Drawing.FontStyle.Regular);
            pbArMDY.Visible = m_datetimeformat.m_dateformat == DateTimeFormat.dateformat.MDY;
            lbDMY.Font = (m_datetimeformat.m_dateformat == DateTimeFormat.dateformat.DMY) ? new System.Drawing.Font(lbDMY.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbDMY.Font, System.Drawing.FontStyle.Regular);
            pbArDMY.Visible = m_datetimeformat.m_dateformat == DateTimeFormat.dateformat.DMY;

            lbYYYY.Font = (m_datetimeformat.m_yearformat == DateTimeFormat.yearformat._long) ? new System.Drawing.Font(lbYYYY.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbYYYY.Font, System.Drawing.FontStyle.Regular);
            pbArYYYY.Visible = m_datetimeformat.m_yearformat == DateTimeFormat.yearformat._long;
            lbYY.Font = (m_datetimeformat.m_yearformat == DateTimeFormat.yearformat._short) ? new System.Drawing.Font(lbYY.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbYY.Font, System.Drawing.FontStyle.Regular);
            pbArYY.Visible = m_datetimeformat.m_yearformat == DateTimeFormat.yearformat._short;

            lbAMPM.Font = (m_datetimeformat.m_timeformat == DateTimeFormat.timeformat.AM_PM) ? new System.Drawing.Font(lbAMPM.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lbAMPM.Font, System.Drawing.FontStyle.Regular);
            pbAr12.Visible = m_datetimeformat.m_timeformat == DateTimeFormat.timeformat.AM_PM;
            lb24h.Font = (m_datetimeformat.m_timeformat == DateTimeFormat.timeformat._24HRS) ? new System.Drawing.Font(lb24h.Font, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(lb24h.Font, System.Drawing.FontStyle.Regular);
            pbAr24.Visible = m_datetimeformat.m_timeformat == DateTimeFormat.timeformat._24HRS;

            // The two panels swap places: the locked panel with the password box shows until
            // Options.Unlock is true, then the panel with the console, calibration and production
            // path tools replaces it.
            pnUnlock.Visible = BLL.Tools.Options.Unlock;
            pnLock.Visible = !BLL.Tools.Options.Unlock;
            lbProdPath.Text = BLL.Tools.Options.ProductionCalibPath;

            // Version and contact labels come from User.Options and are display only; no handler
            // changes them.
            labelVersionValue.Text = User.Options.Version;
            labelCompany.Text = User.Options.CompanyName;
            labelCopyrights.Text = User.Options.Copyrights;
            labelEmail.Text = User.Options.Email;

            // The save button is enabled and shown only while the options differ from what was
            // last saved, as reported by BLL.Tools.DoesUserHasChangedOptions.
            buttonSave.Enabled = BLL.Tools.DoesUserHasChangedOptions();

            if (BLL.Tools.DoesUserHasChangedOptions())
            {
                buttonSave.Show();
                buttonSave.BackgroundImage = Preferences.Properties.Resources.SaveBlue;
            }
            else
            {
                // With nothing to save the button is hidden, and its icon is reset to grey so a
                // later show starts from a neutral look.
                buttonSave.Hide();
                buttonSave.BackgroundImage = Preferences.Properties.Resources.SaveGrey;
            }
        }

        /// <summary>
        /// Refreshes on every Shown event so the controls match options that may have changed while
        /// the form was hidden.
        /// </summary>
        private void GUI_Shown(object sender, EventArgs e)
        {
            this.refreshGUI();
        }
        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Hides instead of closing so the single instance and its handle stay usable for the next
        /// Instance.Show.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Same effect as lbFarenheit_Click: sets the Fahrenheit flag and refreshes.
        /// </summary>
        private void pictureBoxFarenheit_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Farenheit = true;
            this.refreshGUI();
        }

        /// <summary>
        /// Same effect as lbCelcius_Click: sets the Celsius flag and refreshes.
        /// </summary>
        private void pictureBoxCelcius_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Celcius = true;
            this.refreshGUI();
        }
        /// <summary>
        /// Lets the user pick the default folder. The shell folder dialog needs a single-threaded
        /// apartment, so it runs on its own STA thread. Join keeps the calling thread waiting until
        /// the dialog closes. Cancelling leaves DefaultPath unchanged and skips the refresh.
        /// </summary>
        private void pictureBoxFileExplorer_Click(object sender, EventArgs e)
        {
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                using (FolderBrowserDialog openFolder = new FolderBrowserDialog())
                {
                    openFolder.RootFolder = Environment.SpecialFolder.MyComputer;
                    if (openFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        BLL.Tools.Options.DefaultPath = openFolder.SelectedPath;

                        // BeginInvoke needs a window handle, so the refresh is queued only while
                        // the form is alive; it runs on the UI thread once Join has returned.
                        if (this.IsHandleCreated && !this.IsDisposed)
                            this.BeginInvoke((MethodInvoker)(() => { this.refreshGUI(); }));
                    }
                }
            });
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
            t.Join();

        }
        /// <summary>
        /// Disables the button during the save to block a second click, then shows a green check or
        /// a red icon from the result of BLL.Tools.SaveOptions.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            buttonSave.Enabled = false;
            try
            {
                if (BLL.Tools.SaveOptions()) buttonSave.BackgroundImage = Preferences.Properties.Resources.checkmarkgreen;
                else buttonSave.BackgroundImage = Preferences.Properties.Resources.SaveRed;
            }
            finally
            {
                // Runs even if SaveOptions throws, so the button is never left disabled; the
                // exception itself still propagates.
                buttonSave.Enabled = true;
            }
        }
        /// <summary>
        /// Opens the shared console window; any exception from creating or showing it is swallowed
        /// so the options form keeps working.
        /// </summary>
        private void pbConsole_Click(object sender, EventArgs e)
        {
            try
            {
                COManalyzer.GUI.Instance.Show();
            }
            catch { }
        }
        #region Languagues
        /// <summary>
        /// In the layout only the English label is enabled, so of the four language handlers only
        /// this one can fire from a click unless the other labels are enabled elsewhere.
        /// </summary>
        private void lbEnglish_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.English = true;
            this.refreshGUI();
        }

        private void lbFrench_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.French = true;
            this.refreshGUI();
        }

        private void lbSpanish_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Spanish = true;
            this.refreshGUI();
        }

        private void lbPortugues_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Portugues = true;
            this.refreshGUI();
        }
        #endregion
        #region DateTime

        /// <summary>
        /// Each date handler changes one part of the working format, writes its string form back to
        /// Options.DateFormat, and refreshes. The refresh then parses that string again, so the
        /// stored string stays the single source of truth.
        /// </summary>
        private void lbYMD_Click(object sender, EventArgs e)
        {
            m_datetimeformat.Set(DateTimeFormat.dateformat.YMD);
            BLL.Tools.Options.DateFormat = m_datetimeformat.ToString();
            refreshGUI();
        }

        private void lbDMY_Click(object sender, EventArgs e)
        {
            m_datetimeformat.Set(DateTimeFormat.dateformat.DMY);
            BLL.Tools.Options.DateFormat = m_datetimeformat.ToString();
            refreshGUI();
        }

        private void lbMDY_Click(object sender, EventArgs e)
        {
            m_datetimeformat.Set(DateTimeFormat.dateformat.MDY);
            BLL.Tools.Options.DateFormat = m_datetimeformat.ToString();
            refreshGUI();
        }

        /// <summary>
        /// Year length is independent of the day, month and year order; only the year part of the
        /// working format changes.
        /// </summary>
        private void lbYYYY_Click(object sender, EventArgs e)
        {
            m_datetimeformat.Set(DateTimeFormat.yearformat._long);
            BLL.Tools.Options.DateFormat = m_datetimeformat.ToString();
            refreshGUI();
        }

        private void lbYY_Click(object sender, EventArgs e)
        {
            m_datetimeformat.Set(DateTimeFormat.yearformat._short);
            BLL.Tools.Options.DateFormat = m_datetimeformat.ToString();
            refreshGUI();
        }

        /// <summary>
        /// Time style is a third independent part, 24-hour or 12-hour AM/PM, combined with the date
        /// parts by DateTimeFormat.ToString.
        /// </summary>
        private void lb24h_Click(object sender, EventArgs e)
        {
            m_datetimeformat.Set(DateTimeFormat.timeformat._24HRS);
            BLL.Tools.Options.DateFormat = m_datetimeformat.ToString();
            refreshGUI();
        }

        private void lbAMPM_Click(object sender, EventArgs e)
        {
            m_datetimeformat.Set(DateTimeFormat.timeformat.AM_PM);
            BLL.Tools.Options.DateFormat = m_datetimeformat.ToString();
            refreshGUI();
        }
        #endregion
        #region Temperature
        /// <summary>
        /// Temperature handlers set only the chosen flag; which flags end up true is what
        /// refreshGUI reads back from the options.
        /// </summary>
        private void lbCelcius_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Celcius = true;
            this.refreshGUI();
        }

        private void lbFarenheit_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Farenheit = true;
            this.refreshGUI();
        }

        private void lbKelvin_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Kelvin = true;
            this.refreshGUI();
        }
        #endregion
        #region Acceleromoeter

        /// <summary>
        /// Acceleration unit handlers follow the same set-then-refresh pattern as the other unit
        /// groups.
        /// </summary>
        private void lbMeterS2_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.MeterS2 = true;
            this.refreshGUI();
        }

        private void lbFeetS2_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.FeetS2 = true;
            this.refreshGUI();
        }

        private void lbG_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.G = true;
            this.refreshGUI();
        }

        private void lbGal_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Gal = true;
            this.refreshGUI();
        }
        #endregion
        #region Pressure

        /// <summary>
        /// Pressure unit handlers follow the same set-then-refresh pattern.
        /// </summary>
        private void lbPsi_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Psi = true;
            this.refreshGUI();
        }

        private void lbKpa_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.kPa = true;
            this.refreshGUI();
        }
        private void lbBar_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Bar = true;
            this.refreshGUI();
        }
        #endregion
        #region Speed
        /// <summary>
        /// Speed unit handlers follow the same set-then-refresh pattern.
        /// </summary>
        private void lbMeterS_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.MeterS = true;
            this.refreshGUI();
        }

        private void lbFeetS_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.FeetS = true;
            this.refreshGUI();
        }

        private void lbKmH_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.KmH = true;
            this.refreshGUI();
        }

        private void lbMpH_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.MpH = true;
            this.refreshGUI();
        }
        #endregion
        #region Light

        /// <summary>
        /// Wired to the Lux label in the layout; the underlying option is named Lumen.
        /// </summary>
        private void lbLumen_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Lumen = true;
            this.refreshGUI();
        }

        private void lbUmol_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Umol = true;
            this.refreshGUI();
        }

        private void lbLightCount_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.Counts = true;
            this.refreshGUI();
        }

        #endregion
        #region Automatic Missionning

        /// <summary>
        /// Toggles rather than sets, so each click flips the state; both the label and its check or
        /// cross image use this handler.
        /// </summary>
        private void lbAutoMission_Click(object sender, EventArgs e)
        {
            BLL.Tools.Options.AutoMission = (!BLL.Tools.Options.AutoMission);
            this.refreshGUI();
        }
        /// <summary>
        /// The unlock password is kept only as its salted PBKDF2 hash (10000 iterations).
        /// </summary>
        private static readonly byte[] unlockSalt = Convert.FromBase64String("PdVhyDxwKWC4pAwqjP57og==");
        /// <summary>
        /// Base64 of the 20-byte derived key, which encodes to 28 characters.
        /// </summary>
        private const string unlockHash = "1lQARDbcFvqUbER4ZYFnF5ozBvA=";

        /// <summary>
        /// Derives 20 bytes from the typed text with the stored salt and 10000 iterations,
        /// Base64-encodes them and compares the result to the stored string. On a match the unlock
        /// option is set. On a mismatch only the box is cleared. The refresh then swaps the lock
        /// and unlock panels if the option changed.
        /// </summary>
        private void pbUnlock_Click(object sender, EventArgs e)
        {
            if (Convert.ToBase64String(new System.Security.Cryptography.Rfc2898DeriveBytes(tbPassword.Text, unlockSalt, 10000).GetBytes(20)) == unlockHash) BLL.Tools.Options.Unlock = true;
            else tbPassword.Text = "";
            this.refreshGUI();
        }
        #endregion
        /// <summary>
        /// Pressing Enter in the password box acts like clicking the key icon.
        /// </summary>
        private void tbPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                pbUnlock_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Because the form has no border, a left press anywhere on its background lets the user
        /// move it. Releasing the mouse capture and then posting a title-bar press hands the drag
        /// to Windows, which moves the window until the button is released.
        /// </summary>
        private void GUI_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Hides the form only after invoking a subscribed callback, so the window stays open when
        /// no callback is assigned.
        /// </summary>
        private void pbCalibration_Click(object sender, EventArgs e)
        {
            if (evCalibration != null)
            {
                evCalibration.Invoke();
                this.Hide();
            }
        }

        /// <summary>
        /// Same STA-thread folder picker as pictureBoxFileExplorer_Click, but it stores the choice
        /// in ProductionCalibPath, which refreshGUI shows as the text of lbProdPath.
        /// </summary>
        private void pbProdPath_Click(object sender, EventArgs e)
        {
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                using (FolderBrowserDialog openFolder = new FolderBrowserDialog())
                {
                    openFolder.RootFolder = Environment.SpecialFolder.MyComputer;
                    if (openFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        BLL.Tools.Options.ProductionCalibPath = openFolder.SelectedPath;

                        if (this.IsHandleCreated && !this.IsDisposed)
                            this.BeginInvoke((MethodInvoker)(() => { this.refreshGUI(); }));
                    }
                }
            });
            // The thread must be set to STA before Start, because the apartment state cannot
            // change once the thread is running.
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
            t.Join();
        }


        #endregion
    }
}
