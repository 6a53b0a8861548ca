/*
 * Shows a borderless launcher window where the user picks a device, and keeps each device button's
 * image in step with whether that device is found. Two background workers poll for devices. Each
 * DoWork asks a device class whether a dongle is present. Each completion handler, back on the
 * window thread, sets the matching button's enabled flag and starts its worker again while the
 * window is visible. Every button keeps an enabled flag and a hover flag, and one Update method
 * per button maps the pair to one of four images. Clicking an enabled button hides the launcher
 * and opens that device's window as a modal dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using DalsaBex.User;
using DalsaBex.DAL;
using static DalsaBex.DAL.iButton;

using DalsaBex.ALMELIA;
using DalsaBex.ALMELIA.Preferences;
using View = DalsaBex.ALMELIA.View;

namespace DalsaBex {
    public class Launcher : Form {

        /// <summary>
        /// Set only from the RFID poller's result or reset by showLauncher, and checked by the
        /// click handler, so a click does nothing until a dongle has been reported.
        /// </summary>
        private bool buttonWeeTagRFID_enable;
        /// <summary>
        /// True while the pointer is over the button; with the enabled flag it picks one of the
        /// four button images.
        /// </summary>
        private bool buttonWeeTagRFID_hover;
        private bool buttonWeeTagRF_enable;
        private bool buttonWeeTagRF_hover;
        /// <summary>
        /// Set from the iButton poller's result and reset by showLauncher, like the RFID flags.
        /// </summary>
        private bool buttonIButton_enable;
        private bool buttonIButton_hover;

        /// <summary>
        /// Both Win32 calls serve the mouse-down handler, letting the user drag a window that has
        /// no title bar.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a click on a title
        /// bar, which starts its normal window move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        public Launcher() {

            InitializeComponent();

            // Shows the form and resets all three buttons to disabled, so they stay greyed until
            // the first poll returns.
            showLauncher();

            //Start Background Worker for USB Device
            this.bwPitStop.RunWorkerAsync();
            // Each worker restarts itself from its completion handler, so these two calls start
            // polling loops that run until the window hides or a poll fails.
            this.bwIButton.RunWorkerAsync();

            //Refresh Device Choice
            this.buttonWeeTagRFID_enable = false;

            //Set Version on the App Form
            this.lbVersion.Text = Options.Version;

            //Set Copyright on the App Form
            this.lbCopyright.Text = Options.Copyrights;
            // The label appears only while the pointer is over the RF button; the iButton button
            // starts hidden, though its poller still updates its flags.
            this.lbComing.Hide();
            this.buttonIButton.Hide();
        }

        /// <summary>
        /// Launcher Form Closing Method
        /// </summary>
        private void Launcher_FormClosing(object sender, FormClosingEventArgs e) {
            this.BeginInvoke((System.Windows.Forms.MethodInvoker)delegate {
                this.Close();
            });
        }

        /// <summary>
        /// Preferences Button Click Method
        /// Open Preference GUI
        /// </summary>
        private void buttonOption_Click(object sender, EventArgs e) {
            try {
                // Shown modeless on this thread, as the RFID window shows it, so the launcher
                // stays responsive. A dialog would disable the launcher, and under Mono one closed
                // by hiding, as this one is, never enables it again. The finally block runs as
                // soon as the window shows, not when it closes.
                new ALMELIA.Preferences.GUI().Show();
            } catch { } finally {
                //Refresh Device Choice
                showLauncher();
            }
        }

        /// <summary>
        /// Minimize Button Click Method
        /// Minimize Launcher Form
        /// </summary>
        private void buttonMinimize_Click(object sender, EventArgs e) {
            // Needed because the form has no border and so no system minimize box.
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Close Button Click Method
        /// Close Launcher Form
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e) {
            // Hiding first makes both completion handlers see Visible as false, so neither worker
            // is restarted; the loop pumps messages because those handlers run on this thread and
            // must run before IsBusy turns false.
            this.Hide();
            while (bwPitStop.IsBusy || bwIButton.IsBusy) {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            // Application.Exit ends a running message loop; without one the process is ended
            // directly with exit code 1.
            if (Application.MessageLoop) {
                Application.Exit();
            } else {
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Weetag RFID Button Click Method
        /// Open GUI for Weetag RFID Device
        /// </summary>
        private void buttonWeeTagRFID_Click(object sender, EventArgs e) {
            if (this.buttonWeeTagRFID_enable) {
                try {
                    // The writer window opens only if Connect returns true, on this thread: the
                    // window's background work reports to the first window thread, so it must
                    // keep running. The launcher is closed either way, once the window closes.
                    if (new PitStop().Connect()) openGUI(new View(GUI_MODE.Writer_Mode));
                } catch { } finally {
                    //Close Launcher
                    buttonClose.PerformClick();
                }
            }
        }

        /// <summary>
        /// Weetag RFID Method Enter Hover
        /// </summary>
        private void buttonWeeTagRFID_MouseEnter(object sender, EventArgs e) {
            // Only the hover flag changes here; the enabled flag stays as the poller or
            // showLauncher last set it.
            this.buttonWeeTagRFID_hover = true;
            this.buttonWeeTagRFID_Update();
        }

        /// <summary>
        /// Weetag RFID Method Leave Hover
        /// </summary>
        private void buttonWeeTagRFID_MouseLeave(object sender, EventArgs e) {
            this.buttonWeeTagRFID_hover = false;
            this.buttonWeeTagRFID_Update();
        }

        /// <summary>
        /// Weetag RFID Method Update
        /// </summary>
        private void buttonWeeTagRFID_Update(Boolean enable) {
            // Entry point for the poller and showLauncher: stores the flag, then redraws with the
            // current hover state.
            this.buttonWeeTagRFID_enable = enable;
            this.buttonWeeTagRFID_Update();
        }

        /// <summary>
        /// Weetag RFID Method Update
        /// </summary>
        private void buttonWeeTagRFID_Update() {
            // Each enabled/hover pair maps to one image; for example, enabled and hovered gives
            // the Selected image, and disabled and not hovered gives the Disabled image.
            if (this.buttonWeeTagRFID_enable && this.buttonWeeTagRFID_hover) {
                this.buttonWeeTagRFID.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RFID_Selected;
            } else if (!this.buttonWeeTagRFID_enable && this.buttonWeeTagRFID_hover) {
                this.buttonWeeTagRFID.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RFID_Disabled_Selected;
            } else if (this.buttonWeeTagRFID_enable && !this.buttonWeeTagRFID_hover) {
                this.buttonWeeTagRFID.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RFID;
            } else {
                this.buttonWeeTagRFID.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RFID_Disabled;
            }
        }

        /// <summary>
        /// Weetag RF Button Click Method
        /// </summary>
        private void buttonWeeTagRF_Click(object sender, EventArgs e) {
            if (this.buttonWeeTagRF_enable) {
                try {
                } catch { } finally {
                }
            }
        }

        /// <summary>
        /// Weetag RF Method Enter Hover
        /// </summary>
        private void buttonWeeTagRF_MouseEnter(object sender, EventArgs e) {
            this.buttonWeeTagRF_hover = true;
            this.buttonWeeTagRF_Update();
        }

        /// <summary>
        /// Weetag RF Method Leave Hover
        /// </summary>
        private void buttonWeeTagRF_MouseLeave(object sender, EventArgs e) {
            this.buttonWeeTagRF_hover = false;
            this.buttonWeeTagRF_Update();
        }

        /// <summary>
        /// Weetag RF Method Update
        /// </summary>
        private void buttonWeeTagRF_Update(Boolean enable) {
            this.buttonWeeTagRF_enable = enable;
            this.buttonWeeTagRF_Update();
        }

        /// <summary>
        /// Weetag RF Method Update
        /// </summary>
        private void buttonWeeTagRF_Update() {
            if (this.buttonWeeTagRF_enable && this.buttonWeeTagRF_hover) {
                this.buttonWeeTagRF.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RF_Selected;
            } else if (!this.buttonWeeTagRF_enable && this.buttonWeeTagRF_hover) {
                this.buttonWeeTagRF.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RF_Disabled_Selected;
            } else if (this.buttonWeeTagRF_enable && !this.buttonWeeTagRF_hover) {
                this.buttonWeeTagRF.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RF;
            } else {
                this.buttonWeeTagRF.BackgroundImage = LauncherGUI.Properties.Resources.WeeTag_RF_Disabled;
            }

            // The Coming Soon label follows the hover flag alone, whatever the enabled flag is.
            if (this.buttonWeeTagRF_hover) {
                this.lbComing.Show();
            } else {
                this.lbComing.Hide();
            }
        }

        /// <summary>
        /// iButton Button Click Method
        /// Open GUI for iButton Device
        /// </summary>
        private void buttonIButton_Click(object sender, EventArgs e) {
            if (this.buttonIButton_enable) {
                try {
                    // The dialog opens only if an adapter is found, and any exception from the
                    // search or the window is swallowed. Afterwards showLauncher shows the
                    // launcher again and resets every button to disabled.
                    if (Adapter.find_adapter()) openGUI(View.iButtonGUI);
                } catch { } finally {
                    //Refresh Device Choice
                    showLauncher();
                }
            }
        }

        /// <summary>
        /// iButton Method Enter Hover
        /// </summary>
        private void buttonIButton_MouseEnter(object sender, EventArgs e) {
            this.buttonIButton_hover = true;
            this.buttonIButton_Update();
        }

        /// <summary>
        /// iButton Method Leave Hover
        /// </summary>
        private void buttonIButton_MouseLeave(object sender, EventArgs e) {
            this.buttonIButton_hover = false;
            this.buttonIButton_Update();
        }

        /// <summary>
        /// iButton Method Update
        /// </summary>
        private void buttonIButton_Update(Boolean enable) {
            this.buttonIButton_enable = enable;
            this.buttonIButton_Update();
        }

        /// <summary>
        /// iButton Method Update
        /// </summary>
        private void buttonIButton_Update() {
            if (this.buttonIButton_enable && this.buttonIButton_hover) {
                this.buttonIButton.BackgroundImage = LauncherGUI.Properties.Resources.WiButton_Selected;
            } else if (!this.buttonIButton_enable && this.buttonIButton_hover) {
                this.buttonIButton.BackgroundImage = LauncherGUI.Properties.Resources.WiButton_Disabled_Selected;
            } else if (this.buttonIButton_enable && !this.buttonIButton_hover) {
                this.buttonIButton.BackgroundImage = LauncherGUI.Properties.Resources.WiButton;
            } else {
                this.buttonIButton.BackgroundImage = LauncherGUI.Properties.Resources.WiButton_Disabled;
            }
        }

        /// <summary>
        /// iButton Method Background Worker Method
        /// </summary>
        private void bwIButton_DoWork(object sender, DoWorkEventArgs e) {
            // Runs on a worker thread, so it only returns the search result; controls are touched
            // only in the completion handler.
            e.Result = Adapter.DongleFind();
        }

        /// <summary>
        /// iButton Method Background Worker Completion Method
        /// </summary>
        private void bwIButton_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // A failed poll disables the button and does not restart the worker; a successful one
            // applies the result and starts the next poll. Both branches do nothing once the
            // window is hidden, and that is how closing or opening a device window stops polling.
            if (e.Cancelled || e.Error != null) {
                if (this.Visible) buttonIButton_Update(false);
            } else {
                // Result holds the boolean from DoWork; reading it is valid here because the
                // branch above has already handled an error.
                if (this.Visible) buttonIButton_Update((Boolean)e.Result);
                // The worker is no longer busy when its completion handler runs, so it can be
                // started again from inside it.
                if (this.Visible) bwIButton.RunWorkerAsync();
            }
        }

        /// <summary>
        /// PitStop Method Background Worker Method
        /// </summary>
        private void bwPitStop_DoWork(object sender, DoWorkEventArgs e) {
            // A new PitStop object is created for every poll.
            e.Result = new PitStop().DongleFind();
        }

        /// <summary>
        /// PitStop Method Background Worker Completion Method
        /// </summary>
        private void bwPitStop_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Same loop as the iButton poller, driving the RFID button instead.
            if (e.Cancelled || e.Error != null) {
                if (this.Visible) buttonWeeTagRFID_Update(false);
            } else {
                if (this.Visible) buttonWeeTagRFID_Update((Boolean)e.Result);
                if (this.Visible) bwPitStop.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Open GUI Method Method
        /// </summary>
        private void openGUI(View GUI) {
            // Hides the launcher, which also lets the pollers stop at their next completion, then
            // blocks until the dialog closes. Showing the launcher again is left to the caller.
            this.Hide();
            GUI.ShowDialog(this);
        }

        /// <summary>
        /// Show Method Method
        /// </summary>
        private void showLauncher() {
            // Resets all three buttons to disabled and redraws them at once; the hover flags are
            // kept, so a hovered button shows its disabled-selected image.
            this.Show();
            this.buttonIButton_Update(false);
            this.buttonWeeTagRFID_Update(false);
            this.buttonWeeTagRF_Update(false);
        }

        private void Launcher_MouseDown(object sender, MouseEventArgs e) {
            // A left press on the form background, outside any child control, drags the window.
            // Releasing the mouse capture first lets Windows take over the drag.
            if (e.Button == MouseButtons.Left) {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it stays null here and only base
            // disposal runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Launcher));
            this.buttonWeeTagRF = new System.Windows.Forms.Button();
            this.buttonWeeTagRFID = new System.Windows.Forms.Button();
            this.buttonIButton = new System.Windows.Forms.Button();
            this.buttonMinimize = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelChooseDevice = new System.Windows.Forms.Label();
            this.buttonOption = new System.Windows.Forms.Button();
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbCopyright = new System.Windows.Forms.Label();
            this.bwPitStop = new System.ComponentModel.BackgroundWorker();
            this.bwIButton = new System.ComponentModel.BackgroundWorker();
            this.lbComing = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonWeeTagRF
            // 
            this.buttonWeeTagRF.BackColor = System.Drawing.Color.Transparent;
            this.buttonWeeTagRF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonWeeTagRF.BackgroundImage")));
            this.buttonWeeTagRF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWeeTagRF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWeeTagRF.FlatAppearance.BorderSize = 0;
            this.buttonWeeTagRF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonWeeTagRF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonWeeTagRF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWeeTagRF.Location = new System.Drawing.Point(12, 148);
            this.buttonWeeTagRF.Name = "buttonWeeTagRF";
            this.buttonWeeTagRF.Size = new System.Drawing.Size(105, 105);
            this.buttonWeeTagRF.TabIndex = 0;
            this.buttonWeeTagRF.UseVisualStyleBackColor = false;
            this.buttonWeeTagRF.Click += new System.EventHandler(this.buttonWeeTagRF_Click);
            this.buttonWeeTagRF.MouseEnter += new System.EventHandler(this.buttonWeeTagRF_MouseEnter);
            this.buttonWeeTagRF.MouseLeave += new System.EventHandler(this.buttonWeeTagRF_MouseLeave);
            // 
            // buttonWeeTagRFID
            // 
            this.buttonWeeTagRFID.BackColor = System.Drawing.Color.Transparent;
            this.buttonWeeTagRFID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonWeeTagRFID.BackgroundImage")));
            this.buttonWeeTagRFID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonWeeTagRFID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWeeTagRFID.FlatAppearance.BorderSize = 0;
            this.buttonWeeTagRFID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonWeeTagRFID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonWeeTagRFID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWeeTagRFID.Location = new System.Drawing.Point(12, 12);
            this.buttonWeeTagRFID.Name = "buttonWeeTagRFID";
            this.buttonWeeTagRFID.Size = new System.Drawing.Size(105, 105);
            this.buttonWeeTagRFID.TabIndex = 1;
            this.buttonWeeTagRFID.UseVisualStyleBackColor = false;
            this.buttonWeeTagRFID.Click += new System.EventHandler(this.buttonWeeTagRFID_Click);
            this.buttonWeeTagRFID.MouseEnter += new System.EventHandler(this.buttonWeeTagRFID_MouseEnter);
            this.buttonWeeTagRFID.MouseLeave += new System.EventHandler(this.buttonWeeTagRFID_MouseLeave);
            // 
            // buttonIButton
            // 
            this.buttonIButton.BackColor = System.Drawing.Color.Transparent;
            this.buttonIButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonIButton.BackgroundImage")));
            this.buttonIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonIButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonIButton.FlatAppearance.BorderSize = 0;
            this.buttonIButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonIButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonIButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIButton.Location = new System.Drawing.Point(123, 78);
            this.buttonIButton.Name = "buttonIButton";
            this.buttonIButton.Size = new System.Drawing.Size(105, 105);
            this.buttonIButton.TabIndex = 2;
            this.buttonIButton.UseVisualStyleBackColor = false;
            this.buttonIButton.Click += new System.EventHandler(this.buttonIButton_Click);
            this.buttonIButton.MouseEnter += new System.EventHandler(this.buttonIButton_MouseEnter);
            this.buttonIButton.MouseLeave += new System.EventHandler(this.buttonIButton_MouseLeave);
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.BackgroundImage = LauncherGUI.Properties.Resources.Bouton_Controles_fenetre_Reduire;
            this.buttonMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMinimize.FlatAppearance.BorderSize = 0;
            this.buttonMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.buttonMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinimize.Location = new System.Drawing.Point(386, 12);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(29, 18);
            this.buttonMinimize.TabIndex = 62;
            this.buttonMinimize.UseVisualStyleBackColor = false;
            this.buttonMinimize.Click += new System.EventHandler(this.buttonMinimize_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BackgroundImage = LauncherGUI.Properties.Resources.Bouton_Controles_fenetre_Fermer;
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(421, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(29, 18);
            this.buttonClose.TabIndex = 63;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelChooseDevice
            // 
            this.labelChooseDevice.AutoSize = true;
            this.labelChooseDevice.BackColor = System.Drawing.Color.Transparent;
            this.labelChooseDevice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelChooseDevice.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelChooseDevice.Location = new System.Drawing.Point(169, 253);
            this.labelChooseDevice.Name = "labelChooseDevice";
            this.labelChooseDevice.Size = new System.Drawing.Size(177, 19);
            this.labelChooseDevice.TabIndex = 64;
            this.labelChooseDevice.Text = "Please Select Device";
            // 
            // buttonOption
            // 
            this.buttonOption.BackColor = System.Drawing.Color.Transparent;
            this.buttonOption.BackgroundImage = LauncherGUI.Properties.Resources.imageedit_10_8939060561;
            this.buttonOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOption.FlatAppearance.BorderSize = 0;
            this.buttonOption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonOption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.buttonOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOption.Location = new System.Drawing.Point(361, 12);
            this.buttonOption.Name = "buttonOption";
            this.buttonOption.Size = new System.Drawing.Size(19, 18);
            this.buttonOption.TabIndex = 65;
            this.buttonOption.UseVisualStyleBackColor = false;
            this.buttonOption.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbVersion.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.lbVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbVersion.Location = new System.Drawing.Point(12, 319);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(43, 12);
            this.lbVersion.TabIndex = 66;
            this.lbVersion.Text = "Version";
            // 
            // lbCopyright
            // 
            this.lbCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lbCopyright.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.lbCopyright.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbCopyright.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbCopyright.Location = new System.Drawing.Point(213, 319);
            this.lbCopyright.Name = "lbCopyright";
            this.lbCopyright.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbCopyright.Size = new System.Drawing.Size(237, 12);
            this.lbCopyright.TabIndex = 67;
            this.lbCopyright.Text = "Copyright";
            this.lbCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bwPitStop
            // 
            this.bwPitStop.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPitStop_DoWork);
            this.bwPitStop.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwPitStop_RunWorkerCompleted);
            // 
            // bwIButton
            // 
            this.bwIButton.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwIButton_DoWork);
            this.bwIButton.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwIButton_RunWorkerCompleted);
            // 
            // lbComing
            // 
            this.lbComing.AutoSize = true;
            this.lbComing.BackColor = System.Drawing.Color.Transparent;
            this.lbComing.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbComing.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbComing.Location = new System.Drawing.Point(123, 189);
            this.lbComing.Name = "lbComing";
            this.lbComing.Size = new System.Drawing.Size(120, 19);
            this.lbComing.TabIndex = 68;
            this.lbComing.Text = "Coming Soon!";
            // 
            // Launcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = LauncherGUI.Properties.Resources.Fond_ecran_No_Connector_found;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(462, 340);
            this.Controls.Add(this.lbComing);
            this.Controls.Add(this.lbCopyright);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.buttonOption);
            this.Controls.Add(this.labelChooseDevice);
            this.Controls.Add(this.buttonMinimize);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonIButton);
            this.Controls.Add(this.buttonWeeTagRFID);
            this.Controls.Add(this.buttonWeeTagRF);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Launcher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wapp Launcher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Launcher_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Launcher_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created and laid out by InitializeComponent; bwPitStop and bwIButton are the
        /// RFID and iButton pollers.
        /// </summary>
        private System.Windows.Forms.Button buttonWeeTagRF;
        private System.Windows.Forms.Button buttonWeeTagRFID;
        private System.Windows.Forms.Button buttonIButton;
        private System.Windows.Forms.Button buttonMinimize;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelChooseDevice;
        private System.Windows.Forms.Button buttonOption;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Label lbCopyright;
        private System.ComponentModel.BackgroundWorker bwPitStop;
        private System.ComponentModel.BackgroundWorker bwIButton;
        private System.Windows.Forms.Label lbComing;
    }
}
