namespace DalsaBex.ALMELIA
{
    partial class View
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View));
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonMinimize = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.RadioButton();
            this.buttonDownload = new System.Windows.Forms.RadioButton();
            this.buttonMission = new System.Windows.Forms.RadioButton();
            this.timerBroadcastTags = new System.Windows.Forms.Timer(this.components);
            this.timerDateTimeUpdate = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonGoHome = new System.Windows.Forms.RadioButton();
            this.buttonOption = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerRefreshProgress = new System.Windows.Forms.Timer(this.components);
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbCopyright = new System.Windows.Forms.Label();
            this.pbLogoDalsaBex = new System.Windows.Forms.PictureBox();
            this.btID = new System.Windows.Forms.PictureBox();
            this.btCOM = new System.Windows.Forms.PictureBox();
            this.btConsole = new System.Windows.Forms.PictureBox();
            this.pbSignal = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.widgetPublicity1 = new WidgetPublicity();
            this.widgetStatus = new DalsaBex.ALMELIA.UC.WidgetStatus();
            this.widgetDownload = new DalsaBex.ALMELIA.UC.WidgetDownload();
            this.widgetListView = new DalsaBex.ALMELIA.UC.WidgetListView();
            this.widgetActivity = new DalsaBex.ALMELIA.UC.WidgetActivity();
            this.widgetMission = new DalsaBex.ALMELIA.UC.WidgetMission();
            this.uC_RFID_Product = new DalsaBex.ALMELIA.UC.UC_RFID_Product();
            this.widgetCalibration = new DalsaBex.ALMELIA.UC.WidgetCalibration();
            this.pbRealTime = new System.Windows.Forms.PictureBox();
            this.lbSmallIcons = new System.Windows.Forms.Label();
            this.widgetRealTime1 = new DalsaBex.ALMELIA.UC.WidgetRealTime();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoDalsaBex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btConsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRealTime)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(447, 11);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(105, 19);
            this.labelTitle.TabIndex = 62;
            this.labelTitle.Text = "T";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonClose.BackgroundImage")));
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(951, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(29, 18);
            this.buttonClose.TabIndex = 61;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.MouseEnter += new System.EventHandler(this.buttonClose_MouseEnter);
            this.buttonClose.MouseLeave += new System.EventHandler(this.buttonClose_MouseLeave);
            // 
            // buttonMinimize
            // 
            this.buttonMinimize.BackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMinimize.BackgroundImage")));
            this.buttonMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMinimize.FlatAppearance.BorderSize = 0;
            this.buttonMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinimize.Location = new System.Drawing.Point(916, 5);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(29, 18);
            this.buttonMinimize.TabIndex = 60;
            this.buttonMinimize.UseVisualStyleBackColor = false;
            this.buttonMinimize.Click += new System.EventHandler(this.buttonMinimize_Click);
            this.buttonMinimize.MouseEnter += new System.EventHandler(this.buttonMinimize_MouseEnter);
            this.buttonMinimize.MouseLeave += new System.EventHandler(this.buttonMinimize_MouseLeave);
            // 
            // buttonStop
            // 
            this.buttonStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonStop.BackColor = System.Drawing.Color.Transparent;
            this.buttonStop.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Stop;
            this.buttonStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStop.FlatAppearance.BorderSize = 0;
            this.buttonStop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStop.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonStop.Location = new System.Drawing.Point(673, 56);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(110, 110);
            this.buttonStop.TabIndex = 65;
            this.buttonStop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            this.buttonStop.MouseEnter += new System.EventHandler(this.buttonStop_MouseEnter);
            this.buttonStop.MouseLeave += new System.EventHandler(this.buttonStop_MouseLeave);
            // 
            // buttonDownload
            // 
            this.buttonDownload.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonDownload.BackColor = System.Drawing.Color.Transparent;
            this.buttonDownload.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Download;
            this.buttonDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDownload.FlatAppearance.BorderSize = 0;
            this.buttonDownload.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonDownload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonDownload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownload.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDownload.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonDownload.Location = new System.Drawing.Point(808, 56);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(110, 110);
            this.buttonDownload.TabIndex = 66;
            this.buttonDownload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonDownload.UseVisualStyleBackColor = false;
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            this.buttonDownload.MouseEnter += new System.EventHandler(this.buttonDownload_MouseEnter);
            this.buttonDownload.MouseLeave += new System.EventHandler(this.buttonDownload_MouseLeave);
            // 
            // buttonMission
            // 
            this.buttonMission.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonMission.BackColor = System.Drawing.Color.Transparent;
            this.buttonMission.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Mission;
            this.buttonMission.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonMission.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMission.FlatAppearance.BorderSize = 0;
            this.buttonMission.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonMission.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMission.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonMission.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMission.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMission.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonMission.Location = new System.Drawing.Point(538, 56);
            this.buttonMission.Name = "buttonMission";
            this.buttonMission.Size = new System.Drawing.Size(110, 110);
            this.buttonMission.TabIndex = 64;
            this.buttonMission.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonMission.UseVisualStyleBackColor = false;
            this.buttonMission.Click += new System.EventHandler(this.buttonMission_Click);
            this.buttonMission.MouseEnter += new System.EventHandler(this.buttonMission_MouseEnter);
            this.buttonMission.MouseLeave += new System.EventHandler(this.buttonMission_MouseLeave);
            // 
            // timerBroadcastTags
            // 
            this.timerBroadcastTags.Enabled = true;
            this.timerBroadcastTags.Interval = 1000;
            this.timerBroadcastTags.Tick += new System.EventHandler(this.timerBroadcastTags_Tick);
            // 
            // timerDateTimeUpdate
            // 
            this.timerDateTimeUpdate.Interval = 1000;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // buttonGoHome
            // 
            this.buttonGoHome.Appearance = System.Windows.Forms.Appearance.Button;
            this.buttonGoHome.BackColor = System.Drawing.Color.Transparent;
            this.buttonGoHome.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.if_circle_arrow_left_173181;
            this.buttonGoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonGoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGoHome.FlatAppearance.BorderSize = 0;
            this.buttonGoHome.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonGoHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonGoHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.buttonGoHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGoHome.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGoHome.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonGoHome.Location = new System.Drawing.Point(860, 5);
            this.buttonGoHome.Name = "buttonGoHome";
            this.buttonGoHome.Size = new System.Drawing.Size(18, 18);
            this.buttonGoHome.TabIndex = 166;
            this.buttonGoHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonGoHome.UseVisualStyleBackColor = false;
            this.buttonGoHome.CheckedChanged += new System.EventHandler(this.buttonGoHome_CheckedChanged);
            // 
            // buttonOption
            // 
            this.buttonOption.BackColor = System.Drawing.Color.Transparent;
            this.buttonOption.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.imageedit_10_8939060561;
            this.buttonOption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonOption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOption.FlatAppearance.BorderSize = 0;
            this.buttonOption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonOption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.buttonOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOption.Location = new System.Drawing.Point(891, 5);
            this.buttonOption.Name = "buttonOption";
            this.buttonOption.Size = new System.Drawing.Size(19, 18);
            this.buttonOption.TabIndex = 174;
            this.buttonOption.UseVisualStyleBackColor = false;
            this.buttonOption.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // timerRefreshProgress
            // 
            this.timerRefreshProgress.Interval = 150;
            this.timerRefreshProgress.Tick += new System.EventHandler(this.timerRefreshProgress_Tick);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbVersion.Location = new System.Drawing.Point(12, 713);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(49, 13);
            this.lbVersion.TabIndex = 181;
            this.lbVersion.Text = "Version";
            // 
            // lbCopyright
            // 
            this.lbCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lbCopyright.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.lbCopyright.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbCopyright.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbCopyright.Location = new System.Drawing.Point(739, 714);
            this.lbCopyright.Name = "lbCopyright";
            this.lbCopyright.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbCopyright.Size = new System.Drawing.Size(237, 12);
            this.lbCopyright.TabIndex = 182;
            this.lbCopyright.Text = "Copyright";
            this.lbCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbLogoDalsaBex
            // 
            this.pbLogoDalsaBex.BackColor = System.Drawing.Color.Transparent;
            this.pbLogoDalsaBex.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.WeeTag_RFID;
            this.pbLogoDalsaBex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLogoDalsaBex.Location = new System.Drawing.Point(7, 5);
            this.pbLogoDalsaBex.Name = "pbLogoDalsaBex";
            this.pbLogoDalsaBex.Size = new System.Drawing.Size(25, 25);
            this.pbLogoDalsaBex.TabIndex = 183;
            this.pbLogoDalsaBex.TabStop = false;
            // 
            // btID
            // 
            this.btID.BackColor = System.Drawing.Color.Transparent;
            this.btID.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_IDLog;
            this.btID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btID.Location = new System.Drawing.Point(38, 5);
            this.btID.Name = "btID";
            this.btID.Size = new System.Drawing.Size(25, 25);
            this.btID.TabIndex = 186;
            this.btID.TabStop = false;
            this.btID.Click += new System.EventHandler(this.btID_Click);
            this.btID.MouseEnter += new System.EventHandler(this.btID_MouseEnter);
            this.btID.MouseLeave += new System.EventHandler(this.btID_MouseLeave);
            // 
            // btCOM
            // 
            this.btCOM.BackColor = System.Drawing.Color.Transparent;
            this.btCOM.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_COMLog;
            this.btCOM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btCOM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCOM.Location = new System.Drawing.Point(69, 5);
            this.btCOM.Name = "btCOM";
            this.btCOM.Size = new System.Drawing.Size(25, 25);
            this.btCOM.TabIndex = 187;
            this.btCOM.TabStop = false;
            this.btCOM.Click += new System.EventHandler(this.btCOM_Click);
            this.btCOM.MouseEnter += new System.EventHandler(this.btCOM_MouseEnter);
            this.btCOM.MouseLeave += new System.EventHandler(this.btCOM_MouseLeave);
            // 
            // btConsole
            // 
            this.btConsole.BackColor = System.Drawing.Color.Transparent;
            this.btConsole.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_console;
            this.btConsole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btConsole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btConsole.Location = new System.Drawing.Point(100, 5);
            this.btConsole.Name = "btConsole";
            this.btConsole.Size = new System.Drawing.Size(25, 25);
            this.btConsole.TabIndex = 188;
            this.btConsole.TabStop = false;
            this.btConsole.Click += new System.EventHandler(this.btConsole_Click);
            this.btConsole.MouseEnter += new System.EventHandler(this.btConsole_MouseEnter);
            this.btConsole.MouseLeave += new System.EventHandler(this.btConsole_MouseLeave);
            // 
            // pbSignal
            // 
            this.pbSignal.BackColor = System.Drawing.Color.Transparent;
            this.pbSignal.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.RSSI_4;
            this.pbSignal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbSignal.Location = new System.Drawing.Point(442, 59);
            this.pbSignal.Name = "pbSignal";
            this.pbSignal.Size = new System.Drawing.Size(47, 44);
            this.pbSignal.TabIndex = 189;
            this.pbSignal.TabStop = false;
            // 
            // widgetPublicity1
            // 
            this.widgetPublicity1.BackColor = System.Drawing.Color.Transparent;
            this.widgetPublicity1.Location = new System.Drawing.Point(15, 312);
            this.widgetPublicity1.Name = "widgetPublicity1";
            this.widgetPublicity1.Size = new System.Drawing.Size(431, 396);
            this.widgetPublicity1.TabIndex = 179;
            // 
            // widgetStatus
            // 
            this.widgetStatus.BackColor = System.Drawing.Color.Transparent;
            this.widgetStatus.Location = new System.Drawing.Point(12, 109);
            this.widgetStatus.Name = "widgetStatus";
            this.widgetStatus.Size = new System.Drawing.Size(434, 197);
            this.widgetStatus.Status = "";
            this.widgetStatus.TabIndex = 172;
            // 
            // widgetDownload
            // 
            this.widgetDownload.BackColor = System.Drawing.Color.Transparent;
            this.widgetDownload.Location = new System.Drawing.Point(483, 185);
            this.widgetDownload.Name = "widgetDownload";
            this.widgetDownload.Size = new System.Drawing.Size(474, 452);
            this.widgetDownload.TabIndex = 180;
            // 
            // widgetListView
            // 
            this.widgetListView.BackColor = System.Drawing.Color.Transparent;
            this.widgetListView.Location = new System.Drawing.Point(12, 59);
            this.widgetListView.Name = "widgetListView";
            this.widgetListView.Size = new System.Drawing.Size(434, 44);
            this.widgetListView.TabIndex = 175;
            // 
            // widgetActivity
            // 
            this.widgetActivity.BackColor = System.Drawing.Color.Transparent;
            this.widgetActivity.Location = new System.Drawing.Point(483, 356);
            this.widgetActivity.Name = "widgetActivity";
            this.widgetActivity.Size = new System.Drawing.Size(474, 373);
            this.widgetActivity.TabIndex = 184;
            // 
            // widgetMission
            // 
            this.widgetMission.BackColor = System.Drawing.Color.Transparent;
            this.widgetMission.Location = new System.Drawing.Point(483, 172);
            this.widgetMission.Name = "widgetMission";
            this.widgetMission.Size = new System.Drawing.Size(474, 539);
            this.widgetMission.TabIndex = 176;
            // 
            // uC_RFID_Product
            // 
            this.uC_RFID_Product.BackColor = System.Drawing.Color.Transparent;
            this.uC_RFID_Product.Location = new System.Drawing.Point(483, 172);
            this.uC_RFID_Product.Name = "uC_RFID_Product";
            this.uC_RFID_Product.Size = new System.Drawing.Size(474, 539);
            this.uC_RFID_Product.TabIndex = 185;
            // 
            // widgetCalibration
            // 
            this.widgetCalibration.BackColor = System.Drawing.Color.Transparent;
            this.widgetCalibration.Cst = null;
            this.widgetCalibration.Location = new System.Drawing.Point(495, 33);
            this.widgetCalibration.Name = "widgetCalibration";
            this.widgetCalibration.Size = new System.Drawing.Size(474, 678);
            this.widgetCalibration.TabIndex = 190;
            // 
            // pbRealTime
            // 
            this.pbRealTime.BackColor = System.Drawing.Color.Transparent;
            this.pbRealTime.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.realtime;
            this.pbRealTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbRealTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRealTime.Location = new System.Drawing.Point(131, 5);
            this.pbRealTime.Name = "pbRealTime";
            this.pbRealTime.Size = new System.Drawing.Size(25, 25);
            this.pbRealTime.TabIndex = 191;
            this.pbRealTime.TabStop = false;
            this.pbRealTime.Click += new System.EventHandler(this.pbRealTime_Click);
            this.pbRealTime.MouseEnter += new System.EventHandler(this.pbRealTime_MouseEnter);
            this.pbRealTime.MouseLeave += new System.EventHandler(this.pbRealTime_MouseLeave);
            // 
            // lbSmallIcons
            // 
            this.lbSmallIcons.BackColor = System.Drawing.Color.Transparent;
            this.lbSmallIcons.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSmallIcons.ForeColor = System.Drawing.Color.White;
            this.lbSmallIcons.Location = new System.Drawing.Point(8, 37);
            this.lbSmallIcons.Name = "lbSmallIcons";
            this.lbSmallIcons.Size = new System.Drawing.Size(438, 19);
            this.lbSmallIcons.TabIndex = 192;
            this.lbSmallIcons.Text = "Label Explication small buttons";
            this.lbSmallIcons.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // widgetRealTime1
            // 
            this.widgetRealTime1.BackColor = System.Drawing.Color.Transparent;
            this.widgetRealTime1.Location = new System.Drawing.Point(495, 172);
            this.widgetRealTime1.Name = "widgetRealTime1";
            this.widgetRealTime1.Size = new System.Drawing.Size(474, 539);
            this.widgetRealTime1.TabIndex = 193;
            // 
            // View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(988, 735);
            this.Controls.Add(this.widgetCalibration);
            this.Controls.Add(this.widgetRealTime1);
            this.Controls.Add(this.lbSmallIcons);
            this.Controls.Add(this.pbRealTime);
            this.Controls.Add(this.pbSignal);
            this.Controls.Add(this.btConsole);
            this.Controls.Add(this.btCOM);
            this.Controls.Add(this.btID);
            this.Controls.Add(this.pbLogoDalsaBex);
            this.Controls.Add(this.lbCopyright);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.widgetPublicity1);
            this.Controls.Add(this.buttonOption);
            this.Controls.Add(this.buttonMission);
            this.Controls.Add(this.buttonDownload);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonGoHome);
            this.Controls.Add(this.buttonMinimize);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.widgetStatus);
            this.Controls.Add(this.widgetDownload);
            this.Controls.Add(this.widgetListView);
            this.Controls.Add(this.widgetActivity);
            this.Controls.Add(this.widgetMission);
            this.Controls.Add(this.uC_RFID_Product);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wapp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.View_FormClosing);
            this.Shown += new System.EventHandler(this.View_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.View_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoDalsaBex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btConsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRealTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonMinimize;
        private System.Windows.Forms.RadioButton buttonStop;
        private System.Windows.Forms.RadioButton buttonDownload;
        private System.Windows.Forms.RadioButton buttonMission;
        private System.Windows.Forms.Timer timerBroadcastTags;
        private System.Windows.Forms.Timer timerDateTimeUpdate;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.RadioButton buttonGoHome;
        private DalsaBex.ALMELIA.UC.WidgetStatus widgetStatus;
        private System.Windows.Forms.Button buttonOption;
        private DalsaBex.ALMELIA.UC.WidgetListView widgetListView;
        private System.Windows.Forms.Timer timerRefresh;
        private DalsaBex.ALMELIA.UC.WidgetMission widgetMission;
        private WidgetPublicity widgetPublicity1;
        private DalsaBex.ALMELIA.UC.WidgetDownload widgetDownload;
        private System.Windows.Forms.Timer timerRefreshProgress;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Label lbCopyright;
        private System.Windows.Forms.PictureBox pbLogoDalsaBex;
        private DalsaBex.ALMELIA.UC.WidgetActivity widgetActivity;
        private DalsaBex.ALMELIA.UC.UC_RFID_Product uC_RFID_Product;
        private System.Windows.Forms.PictureBox btID;
        private System.Windows.Forms.PictureBox btCOM;
        private System.Windows.Forms.PictureBox btConsole;
        private System.Windows.Forms.PictureBox pbSignal;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DalsaBex.ALMELIA.UC.WidgetCalibration widgetCalibration;
        private System.Windows.Forms.PictureBox pbRealTime;
        private System.Windows.Forms.Label lbSmallIcons;
        private DalsaBex.ALMELIA.UC.WidgetRealTime widgetRealTime1;
    }
}
