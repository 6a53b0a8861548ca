/*
 * Shows serial traffic in a borderless window and hands button presses to the host. The host gets
 * the one form through Instance, assigns the public delegate fields, and then calls RX, TX and
 * WriteLine from any thread. Each of these writes to an NLog logger first and then uses Invoke to
 * append a timestamped line to its read-only pane on the UI thread. The constructor links evRssi
 * to setRSSI, which turns a fraction into a percentage for evRssiPrc. Closing the window only
 * hides it, so the instance and its panes stay alive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Text;
using System.IO;
using NLog;


namespace DalsaBex.ALMELIA.COManalyzer
{
    public class GUI : Form
    {
        /// <summary>
        /// The loggers are static and looked up by name. RX and TX share comRFIDLogger, WriteLine
        /// uses actionLogger, and Realtime uses realTimeLogger, so the routing in the NLog
        /// configuration decides where each line ends up.
        /// </summary>
        static Logger m_log = LogManager.GetLogger("comRFIDLogger");
        static Logger m_console = LogManager.GetLogger("actionLogger");
        static Logger m_realtime = LogManager.GetLogger("realTimeLogger");

        private static GUI instance_;
        public static GUI Instance
        {
            get
            {
                // The check is not locked, so two threads reaching it at once can each build a
                // form.
                if (instance_ == null) instance_ = new GUI();
                return instance_;
            }
        }
        /// <summary>
        /// Public delegate fields, not events, so any caller can replace or raise them. Each is
        /// raised only if non-null.
        /// </summary>
        public EventHandler evCOM;
        public EventHandler evAutoBroadcast;
        public EventHandler evHeartBeat;
        public EventHandler evInfo;
        public EventHandler evPitTag;
        public EventHandler evWeeTag;
        public EventHandler evEmpty;
        public EventHandler evMacro1;
        public EventHandler evMacro2;
        public EventHandler evMacro3;
        public EventHandler evMacro4;
        public EventHandler evMacro5;
        public Action<String> evData;
        public Action<Double> evRssi;
        /// <summary>
        /// Takes the whole-number percentage that setRSSI works out from the fraction given to
        /// evRssi.
        /// </summary>
        public Action<Int32> evRssiPrc;
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        public GUI()
        {
            InitializeComponent();

            // Set after InitializeComponent so it overrides the designer size.
            this.Size = new Size(1073, 654);

            // evRssi is a plain public field, so a host that assigns it instead of calling it cuts
            // the link to setRSSI and percentages stop.
            this.evRssi = new Action<double>(setRSSI);

        }
        public void RX(String msg)
        {
            try
            {
                m_log.Info("R <= " + msg);
                // Invoke runs the append on the UI thread and blocks the caller until it finishes.
                // If the handle is not created yet or the form is disposed, it throws, and the
                // catch drops only the display line; the log line above is already written.
                this.Invoke(new MethodInvoker(delegate { tbRX.AppendText("[" + DateTime.Now.ToLongTimeString() + "] " + msg + Environment.NewLine); }));
            }
            catch { };

        }
        public void TX(String msg)
        {
            try
            {
                // Line feeds are stripped only from the log entry, so each send stays on one log
                // line; the window shows msg unchanged.
                m_log.Info("W => " + msg.Replace("\n", String.Empty));

                // The timestamp is read inside the delegate, on the UI thread, when the line is
                // displayed. ToLongTimeString uses the current culture, so the stamp format
                // follows regional settings.
                this.Invoke(new MethodInvoker(delegate { tbTX.AppendText("[" + DateTime.Now.ToLongTimeString() + "] " + msg + Environment.NewLine); }));
            }
            catch { };
        }
        public void WriteLine(String msg)
        {
            try
            {
                m_console.Info(msg);
                // The Events pane is tbLoggerParam, the tall box on the right. Its text comes only
                // from this method.
                this.Invoke(new MethodInvoker(delegate { tbLoggerParam.AppendText("[" + DateTime.Now.ToLongTimeString() + "] " + msg + Environment.NewLine); }));
            }
            catch { };
        }
        /// <summary>
        /// Writes only to the real-time logger; nothing is shown in the window.
        /// </summary>
        public void Realtime(String msg)
        {
            try
            {
                // Realtime has no Invoke, so it never touches the form and works before the handle
                // exists or after the form is disposed.
                m_realtime.Info(msg);
            }
            catch { }
        }
        #region events
        /// <summary>
        /// Every click handler passes this form, not the button, as sender. Subscribers therefore
        /// know which action fired only from the field they were attached to.
        /// </summary>
        private void btHeartBeat_Click(object sender, EventArgs e)
        {
            if (evHeartBeat != null)
                evHeartBeat(this, e);
        }

        private void btInfo_Click(object sender, EventArgs e)
        {
            if (evInfo != null)
                evInfo(this, e);
        }

        private void btPitTag_Click(object sender, EventArgs e)
        {
            if (evPitTag != null)
                evPitTag(this, e);
        }

        private void btWeeTag_Click(object sender, EventArgs e)
        {
            if (evWeeTag != null)
                evWeeTag(this, e);
        }

        private void btData_Click(object sender, EventArgs e)
        {
            // tbData.Text is passed exactly as typed, untrimmed and possibly empty. Any check or
            // framing is up to the subscriber.
            if (evData != null)
                evData(tbData.Text);
        }

        private void btCOM_Click(object sender, EventArgs e)
        {
            if (evCOM != null)
                evCOM(this, e);
        }

        private void btAutoBroadcast_Click(object sender, EventArgs e)
        {
            if (evAutoBroadcast != null)
                evAutoBroadcast(this, e);
        }
        

        /// <summary>
        /// The form has no border. Releasing mouse capture and posting a non-client button-down on
        /// the caption lets Windows drag the window.
        /// </summary>
        private void GUI_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void buttonMinimize_Click(object sender, EventArgs e)
        {
            // The form has no border, so it has no system minimize box; this image button stands
            // in for it.
            this.WindowState = FormWindowState.Minimized;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps the form and its handle alive, so Instance keeps returning a usable
            // window.
            this.Hide();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

            // Opens the log file in Notepad. The path is resolved under the current user's roaming
            // application data folder.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalsaBex Wapp", "COMRFID.txt");

            // Nothing catches errors here. A failure to start the process leaves the click handler
            // with an exception.
            System.Diagnostics.Process.Start("notepad.exe",path);
            

        }

        /// <summary>
        /// The designer wires this handler to the button named btFake, whose caption is "Empty".
        /// </summary>
        private void btEmpty_Click(object sender, EventArgs e)
        {
            if (evEmpty != null)
                evEmpty(this, e);
        }

        private void btMacro1_Click(object sender, EventArgs e)
        {
            if (evMacro1 != null)
                evMacro1(this, e);
        }

        private void btMacro2_Click(object sender, EventArgs e)
        {
            if (evMacro2 != null)
                evMacro2(this, e);
        }

        private void btMacro3_Click(object sender, EventArgs e)
        {
            if (evMacro3 != null)
                evMacro3(this, e);
        }

        private void btMacro4_Click(object sender, EventArgs e)
        {
            if (evMacro4 != null)
                evMacro4(this, e);
        }

        private void btMacro5_Click(object sender, EventArgs e)
        {
            if (evMacro5 != null)
                evMacro5(this, e);
        }

        /// <summary>
        /// Converts a 0..1 fraction to a whole percentage, truncating toward zero: 0.756 gives 75
        /// and 0.999 gives 99. Nothing is forwarded while evRssiPrc is null.
        /// </summary>
        private void setRSSI(Double rssi)
        {
            // There is no clamping: 1.2 gives 120, and -0.3 gives -30. Truncation maps -0.005 to
            // 0.
            if (evRssiPrc != null)
                evRssiPrc((Int32)(rssi * 100));
        }
        #endregion

        #region dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped. The child controls are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region view
        /// <summary>
        /// Builds the layout and subscribes every click and MouseDown handler, so a handler renamed
        /// in code must be renamed here too. pnDebugger holds all the input controls and sits at
        /// y=555 in a 654-high client area, below the Reception and Transmission panes. Its macro
        /// buttons run in two columns: 1 to 3 at x=517 and 4 to 5 at x=598.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));
            this.tbData = new System.Windows.Forms.TextBox();
            this.btWeeTag = new System.Windows.Forms.Button();
            this.btInfo = new System.Windows.Forms.Button();
            this.btPitTag = new System.Windows.Forms.Button();
            this.btHeartBeat = new System.Windows.Forms.Button();
            this.tbID = new System.Windows.Forms.TextBox();
            this.lbID = new System.Windows.Forms.Label();
            this.lbData = new System.Windows.Forms.Label();
            this.tbRX = new System.Windows.Forms.TextBox();
            this.tbTX = new System.Windows.Forms.TextBox();
            this.btData = new System.Windows.Forms.Button();
            this.tbCOM = new System.Windows.Forms.TextBox();
            this.lbCOM = new System.Windows.Forms.Label();
            this.btCOM = new System.Windows.Forms.Button();
            this.btAutoBroadcast = new System.Windows.Forms.Button();
            this.buttonMinimize = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.tbLoggerParam = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btFake = new System.Windows.Forms.Button();
            this.btMacro3 = new System.Windows.Forms.Button();
            this.btMacro2 = new System.Windows.Forms.Button();
            this.btMacro1 = new System.Windows.Forms.Button();
            this.btMacro5 = new System.Windows.Forms.Button();
            this.btMacro4 = new System.Windows.Forms.Button();
            this.pnDebugger = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnDebugger.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(63, 61);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(367, 20);
            this.tbData.TabIndex = 0;
            // 
            // btWeeTag
            // 
            this.btWeeTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btWeeTag.Location = new System.Drawing.Point(436, 33);
            this.btWeeTag.Name = "btWeeTag";
            this.btWeeTag.Size = new System.Drawing.Size(75, 23);
            this.btWeeTag.TabIndex = 1;
            this.btWeeTag.Text = "WeeID";
            this.btWeeTag.UseVisualStyleBackColor = true;
            this.btWeeTag.Click += new System.EventHandler(this.btWeeTag_Click);
            // 
            // btInfo
            // 
            this.btInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btInfo.Location = new System.Drawing.Point(355, 33);
            this.btInfo.Name = "btInfo";
            this.btInfo.Size = new System.Drawing.Size(75, 23);
            this.btInfo.TabIndex = 2;
            this.btInfo.Text = "Info";
            this.btInfo.UseVisualStyleBackColor = true;
            this.btInfo.Click += new System.EventHandler(this.btInfo_Click);
            // 
            // btPitTag
            // 
            this.btPitTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPitTag.Location = new System.Drawing.Point(436, 7);
            this.btPitTag.Name = "btPitTag";
            this.btPitTag.Size = new System.Drawing.Size(75, 23);
            this.btPitTag.TabIndex = 3;
            this.btPitTag.Text = "PitTag";
            this.btPitTag.UseVisualStyleBackColor = true;
            this.btPitTag.Click += new System.EventHandler(this.btPitTag_Click);
            // 
            // btHeartBeat
            // 
            this.btHeartBeat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btHeartBeat.Location = new System.Drawing.Point(355, 7);
            this.btHeartBeat.Name = "btHeartBeat";
            this.btHeartBeat.Size = new System.Drawing.Size(75, 23);
            this.btHeartBeat.TabIndex = 4;
            this.btHeartBeat.Text = "HeartBeat";
            this.btHeartBeat.UseVisualStyleBackColor = true;
            this.btHeartBeat.Click += new System.EventHandler(this.btHeartBeat_Click);
            // 
            // tbID
            // 
            this.tbID.Location = new System.Drawing.Point(63, 35);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(127, 20);
            this.tbID.TabIndex = 5;
            // 
            // lbID
            // 
            this.lbID.AutoSize = true;
            this.lbID.BackColor = System.Drawing.Color.Transparent;
            this.lbID.ForeColor = System.Drawing.Color.White;
            this.lbID.Location = new System.Drawing.Point(39, 39);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(18, 13);
            this.lbID.TabIndex = 6;
            this.lbID.Text = "ID";
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.BackColor = System.Drawing.Color.Transparent;
            this.lbData.ForeColor = System.Drawing.Color.White;
            this.lbData.Location = new System.Drawing.Point(27, 64);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(30, 13);
            this.lbData.TabIndex = 7;
            this.lbData.Text = "Data";
            // 
            // tbRX
            // 
            this.tbRX.BackColor = System.Drawing.Color.Black;
            this.tbRX.ForeColor = System.Drawing.Color.White;
            this.tbRX.Location = new System.Drawing.Point(12, 23);
            this.tbRX.Multiline = true;
            this.tbRX.Name = "tbRX";
            this.tbRX.ReadOnly = true;
            this.tbRX.Size = new System.Drawing.Size(477, 343);
            this.tbRX.TabIndex = 8;
            // 
            // tbTX
            // 
            this.tbTX.BackColor = System.Drawing.Color.Black;
            this.tbTX.ForeColor = System.Drawing.Color.White;
            this.tbTX.Location = new System.Drawing.Point(12, 383);
            this.tbTX.Multiline = true;
            this.tbTX.Name = "tbTX";
            this.tbTX.ReadOnly = true;
            this.tbTX.Size = new System.Drawing.Size(477, 155);
            this.tbTX.TabIndex = 9;
            // 
            // btData
            // 
            this.btData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btData.Location = new System.Drawing.Point(436, 59);
            this.btData.Name = "btData";
            this.btData.Size = new System.Drawing.Size(75, 23);
            this.btData.TabIndex = 10;
            this.btData.Text = "Send";
            this.btData.UseVisualStyleBackColor = true;
            this.btData.Click += new System.EventHandler(this.btData_Click);
            // 
            // tbCOM
            // 
            this.tbCOM.Location = new System.Drawing.Point(63, 9);
            this.tbCOM.Name = "tbCOM";
            this.tbCOM.Size = new System.Drawing.Size(127, 20);
            this.tbCOM.TabIndex = 11;
            // 
            // lbCOM
            // 
            this.lbCOM.AutoSize = true;
            this.lbCOM.BackColor = System.Drawing.Color.Transparent;
            this.lbCOM.ForeColor = System.Drawing.Color.White;
            this.lbCOM.Location = new System.Drawing.Point(26, 12);
            this.lbCOM.Name = "lbCOM";
            this.lbCOM.Size = new System.Drawing.Size(31, 13);
            this.lbCOM.TabIndex = 12;
            this.lbCOM.Text = "COM";
            // 
            // btCOM
            // 
            this.btCOM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCOM.Location = new System.Drawing.Point(193, 7);
            this.btCOM.Name = "btCOM";
            this.btCOM.Size = new System.Drawing.Size(75, 23);
            this.btCOM.TabIndex = 13;
            this.btCOM.Text = "Connect";
            this.btCOM.UseVisualStyleBackColor = true;
            this.btCOM.Click += new System.EventHandler(this.btCOM_Click);
            // 
            // btAutoBroadcast
            // 
            this.btAutoBroadcast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAutoBroadcast.Location = new System.Drawing.Point(193, 34);
            this.btAutoBroadcast.Name = "btAutoBroadcast";
            this.btAutoBroadcast.Size = new System.Drawing.Size(156, 23);
            this.btAutoBroadcast.TabIndex = 14;
            this.btAutoBroadcast.Text = "Auto Broad.";
            this.btAutoBroadcast.UseVisualStyleBackColor = true;
            this.btAutoBroadcast.Click += new System.EventHandler(this.btAutoBroadcast_Click);
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.BackgroundImage = global::DalsaBex.ALMELIA.COManalyzer.Properties.Resources.Bouton_Controles_fenetre_Reduire;
            this.buttonMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMinimize.FlatAppearance.BorderSize = 0;
            this.buttonMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.buttonMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinimize.Location = new System.Drawing.Point(997, -1);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(29, 18);
            this.buttonMinimize.TabIndex = 64;
            this.buttonMinimize.UseVisualStyleBackColor = false;
            this.buttonMinimize.Click += new System.EventHandler(this.buttonMinimize_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BackgroundImage = global::DalsaBex.ALMELIA.COManalyzer.Properties.Resources.Bouton_Controles_fenetre_Fermer;
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(1032, -1);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(29, 18);
            this.buttonClose.TabIndex = 65;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tbLoggerParam
            // 
            this.tbLoggerParam.BackColor = System.Drawing.Color.Black;
            this.tbLoggerParam.ForeColor = System.Drawing.Color.White;
            this.tbLoggerParam.Location = new System.Drawing.Point(495, 23);
            this.tbLoggerParam.Multiline = true;
            this.tbLoggerParam.Name = "tbLoggerParam";
            this.tbLoggerParam.ReadOnly = true;
            this.tbLoggerParam.Size = new System.Drawing.Size(566, 515);
            this.tbLoggerParam.TabIndex = 66;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::DalsaBex.ALMELIA.COManalyzer.Properties.Resources.COM;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(598, 59);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 26);
            this.pictureBox1.TabIndex = 67;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // btFake
            // 
            this.btFake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFake.Location = new System.Drawing.Point(274, 7);
            this.btFake.Name = "btFake";
            this.btFake.Size = new System.Drawing.Size(75, 23);
            this.btFake.TabIndex = 83;
            this.btFake.Text = "Empty";
            this.btFake.UseVisualStyleBackColor = true;
            this.btFake.Click += new System.EventHandler(this.btEmpty_Click);
            // 
            // btMacro3
            // 
            this.btMacro3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMacro3.Location = new System.Drawing.Point(517, 58);
            this.btMacro3.Name = "btMacro3";
            this.btMacro3.Size = new System.Drawing.Size(75, 23);
            this.btMacro3.TabIndex = 86;
            this.btMacro3.Text = "3";
            this.btMacro3.UseVisualStyleBackColor = true;
            this.btMacro3.Click += new System.EventHandler(this.btMacro3_Click);
            // 
            // btMacro2
            // 
            this.btMacro2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMacro2.Location = new System.Drawing.Point(517, 33);
            this.btMacro2.Name = "btMacro2";
            this.btMacro2.Size = new System.Drawing.Size(75, 23);
            this.btMacro2.TabIndex = 85;
            this.btMacro2.Text = "2";
            this.btMacro2.UseVisualStyleBackColor = true;
            this.btMacro2.Click += new System.EventHandler(this.btMacro2_Click);
            // 
            // btMacro1
            // 
            this.btMacro1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMacro1.Location = new System.Drawing.Point(517, 7);
            this.btMacro1.Name = "btMacro1";
            this.btMacro1.Size = new System.Drawing.Size(75, 23);
            this.btMacro1.TabIndex = 84;
            this.btMacro1.Text = "1";
            this.btMacro1.UseVisualStyleBackColor = true;
            this.btMacro1.Click += new System.EventHandler(this.btMacro1_Click);
            // 
            // btMacro5
            // 
            this.btMacro5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMacro5.Location = new System.Drawing.Point(598, 33);
            this.btMacro5.Name = "btMacro5";
            this.btMacro5.Size = new System.Drawing.Size(75, 23);
            this.btMacro5.TabIndex = 88;
            this.btMacro5.Text = "5";
            this.btMacro5.UseVisualStyleBackColor = true;
            this.btMacro5.Click += new System.EventHandler(this.btMacro5_Click);
            // 
            // btMacro4
            // 
            this.btMacro4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btMacro4.Location = new System.Drawing.Point(598, 7);
            this.btMacro4.Name = "btMacro4";
            this.btMacro4.Size = new System.Drawing.Size(75, 23);
            this.btMacro4.TabIndex = 87;
            this.btMacro4.Text = "4";
            this.btMacro4.UseVisualStyleBackColor = true;
            this.btMacro4.Click += new System.EventHandler(this.btMacro4_Click);
            // 
            // pnDebugger
            // 
            this.pnDebugger.BackColor = System.Drawing.Color.Transparent;
            this.pnDebugger.Controls.Add(this.btMacro5);
            this.pnDebugger.Controls.Add(this.pictureBox1);
            this.pnDebugger.Controls.Add(this.btMacro4);
            this.pnDebugger.Controls.Add(this.btMacro3);
            this.pnDebugger.Controls.Add(this.btMacro2);
            this.pnDebugger.Controls.Add(this.btMacro1);
            this.pnDebugger.Controls.Add(this.btFake);
            this.pnDebugger.Controls.Add(this.btAutoBroadcast);
            this.pnDebugger.Controls.Add(this.btCOM);
            this.pnDebugger.Controls.Add(this.lbCOM);
            this.pnDebugger.Controls.Add(this.tbCOM);
            this.pnDebugger.Controls.Add(this.btData);
            this.pnDebugger.Controls.Add(this.lbData);
            this.pnDebugger.Controls.Add(this.lbID);
            this.pnDebugger.Controls.Add(this.tbID);
            this.pnDebugger.Controls.Add(this.btHeartBeat);
            this.pnDebugger.Controls.Add(this.btPitTag);
            this.pnDebugger.Controls.Add(this.btInfo);
            this.pnDebugger.Controls.Add(this.btWeeTag);
            this.pnDebugger.Controls.Add(this.tbData);
            this.pnDebugger.Location = new System.Drawing.Point(66, 555);
            this.pnDebugger.Name = "pnDebugger";
            this.pnDebugger.Size = new System.Drawing.Size(728, 91);
            this.pnDebugger.TabIndex = 104;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(13, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "Transmission";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(13, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 106;
            this.label2.Text = "Reception";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(499, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 107;
            this.label3.Text = "Events";
            // 
            // GUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DalsaBex.ALMELIA.COManalyzer.Properties.Resources.Fond_ecran_No_Connector_found;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1073, 654);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnDebugger);
            this.Controls.Add(this.tbLoggerParam);
            this.Controls.Add(this.buttonMinimize);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.tbTX);
            this.Controls.Add(this.tbRX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COM Analyzer";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUI_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnDebugger.ResumeLayout(false);
            this.pnDebugger.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent sets all these fields before the constructor returns. RX, TX and
        /// WriteLine write to tbRX, tbTX and tbLoggerParam, so these fields must not be null when
        /// those methods run.
        /// </summary>
        private System.Windows.Forms.TextBox tbData;
        private System.Windows.Forms.Button btWeeTag;
        private System.Windows.Forms.Button btInfo;
        private System.Windows.Forms.Button btPitTag;
        private System.Windows.Forms.Button btHeartBeat;
        private System.Windows.Forms.TextBox tbID;
        private System.Windows.Forms.Label lbID;
        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.TextBox tbRX;
        private System.Windows.Forms.TextBox tbTX;
        private System.Windows.Forms.Button btData;
        private System.Windows.Forms.TextBox tbCOM;
        private System.Windows.Forms.Label lbCOM;
        private System.Windows.Forms.Button btCOM;
        private System.Windows.Forms.Button btAutoBroadcast;
        private System.Windows.Forms.Button buttonMinimize;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TextBox tbLoggerParam;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btFake;
        private System.Windows.Forms.Button btMacro3;
        private System.Windows.Forms.Button btMacro2;
        private System.Windows.Forms.Button btMacro1;
        private System.Windows.Forms.Button btMacro5;
        private System.Windows.Forms.Button btMacro4;
        private System.Windows.Forms.Panel pnDebugger;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        #endregion
    }
}
