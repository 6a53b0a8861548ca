namespace DalsaBex.ALMELIA.UC
{
    partial class WidgetRealTime
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbT = new System.Windows.Forms.Label();
            this.lbP = new System.Windows.Forms.Label();
            this.lbIR = new System.Windows.Forms.Label();
            this.lbALS = new System.Windows.Forms.Label();
            this.lbR = new System.Windows.Forms.Label();
            this.lbG = new System.Windows.Forms.Label();
            this.lbB = new System.Windows.Forms.Label();
            this.lbBu = new System.Windows.Forms.Label();
            this.lbGu = new System.Windows.Forms.Label();
            this.lbRu = new System.Windows.Forms.Label();
            this.lbALSu = new System.Windows.Forms.Label();
            this.lbIRu = new System.Windows.Forms.Label();
            this.lbPu = new System.Windows.Forms.Label();
            this.lbTu = new System.Windows.Forms.Label();
            this.pbLog = new System.Windows.Forms.PictureBox();
            this.btPlay = new System.Windows.Forms.PictureBox();
            this.pbGain18 = new System.Windows.Forms.PictureBox();
            this.pbGain9 = new System.Windows.Forms.PictureBox();
            this.pbGain6 = new System.Windows.Forms.PictureBox();
            this.pbGain3 = new System.Windows.Forms.PictureBox();
            this.pbGain1 = new System.Windows.Forms.PictureBox();
            this.cbBlue = new System.Windows.Forms.PictureBox();
            this.cbGreen = new System.Windows.Forms.PictureBox();
            this.cbRed = new System.Windows.Forms.PictureBox();
            this.cbALS = new System.Windows.Forms.PictureBox();
            this.cbIR = new System.Windows.Forms.PictureBox();
            this.cbPressure = new System.Windows.Forms.PictureBox();
            this.cbTemperature = new System.Windows.Forms.PictureBox();
            this.pnParam = new System.Windows.Forms.Panel();
            this.tmRT = new System.Windows.Forms.Timer(this.components);
            this.lbHover = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbALS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTemperature)).BeginInit();
            this.pnParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbT
            // 
            this.lbT.AutoSize = true;
            this.lbT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbT.ForeColor = System.Drawing.Color.White;
            this.lbT.Location = new System.Drawing.Point(81, 34);
            this.lbT.Name = "lbT";
            this.lbT.Size = new System.Drawing.Size(38, 20);
            this.lbT.TabIndex = 26;
            this.lbT.Text = "N/A";
            // 
            // lbP
            // 
            this.lbP.AutoSize = true;
            this.lbP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbP.ForeColor = System.Drawing.Color.White;
            this.lbP.Location = new System.Drawing.Point(81, 91);
            this.lbP.Name = "lbP";
            this.lbP.Size = new System.Drawing.Size(38, 20);
            this.lbP.TabIndex = 28;
            this.lbP.Text = "N/A";
            // 
            // lbIR
            // 
            this.lbIR.AutoSize = true;
            this.lbIR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIR.ForeColor = System.Drawing.Color.White;
            this.lbIR.Location = new System.Drawing.Point(81, 151);
            this.lbIR.Name = "lbIR";
            this.lbIR.Size = new System.Drawing.Size(38, 20);
            this.lbIR.TabIndex = 29;
            this.lbIR.Text = "N/A";
            // 
            // lbALS
            // 
            this.lbALS.AutoSize = true;
            this.lbALS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbALS.ForeColor = System.Drawing.Color.White;
            this.lbALS.Location = new System.Drawing.Point(81, 213);
            this.lbALS.Name = "lbALS";
            this.lbALS.Size = new System.Drawing.Size(38, 20);
            this.lbALS.TabIndex = 30;
            this.lbALS.Text = "N/A";
            // 
            // lbR
            // 
            this.lbR.AutoSize = true;
            this.lbR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbR.ForeColor = System.Drawing.Color.White;
            this.lbR.Location = new System.Drawing.Point(81, 273);
            this.lbR.Name = "lbR";
            this.lbR.Size = new System.Drawing.Size(38, 20);
            this.lbR.TabIndex = 31;
            this.lbR.Text = "N/A";
            // 
            // lbG
            // 
            this.lbG.AutoSize = true;
            this.lbG.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbG.ForeColor = System.Drawing.Color.White;
            this.lbG.Location = new System.Drawing.Point(81, 334);
            this.lbG.Name = "lbG";
            this.lbG.Size = new System.Drawing.Size(38, 20);
            this.lbG.TabIndex = 32;
            this.lbG.Text = "N/A";
            // 
            // lbB
            // 
            this.lbB.AutoSize = true;
            this.lbB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbB.ForeColor = System.Drawing.Color.White;
            this.lbB.Location = new System.Drawing.Point(81, 397);
            this.lbB.Name = "lbB";
            this.lbB.Size = new System.Drawing.Size(38, 20);
            this.lbB.TabIndex = 33;
            this.lbB.Text = "N/A";
            // 
            // lbBu
            // 
            this.lbBu.AutoSize = true;
            this.lbBu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBu.ForeColor = System.Drawing.Color.White;
            this.lbBu.Location = new System.Drawing.Point(158, 397);
            this.lbBu.Name = "lbBu";
            this.lbBu.Size = new System.Drawing.Size(66, 20);
            this.lbBu.TabIndex = 40;
            this.lbBu.Text = "Counts";
            // 
            // lbGu
            // 
            this.lbGu.AutoSize = true;
            this.lbGu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGu.ForeColor = System.Drawing.Color.White;
            this.lbGu.Location = new System.Drawing.Point(158, 334);
            this.lbGu.Name = "lbGu";
            this.lbGu.Size = new System.Drawing.Size(66, 20);
            this.lbGu.TabIndex = 39;
            this.lbGu.Text = "Counts";
            // 
            // lbRu
            // 
            this.lbRu.AutoSize = true;
            this.lbRu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRu.ForeColor = System.Drawing.Color.White;
            this.lbRu.Location = new System.Drawing.Point(158, 273);
            this.lbRu.Name = "lbRu";
            this.lbRu.Size = new System.Drawing.Size(66, 20);
            this.lbRu.TabIndex = 38;
            this.lbRu.Text = "Counts";
            // 
            // lbALSu
            // 
            this.lbALSu.AutoSize = true;
            this.lbALSu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbALSu.ForeColor = System.Drawing.Color.White;
            this.lbALSu.Location = new System.Drawing.Point(158, 213);
            this.lbALSu.Name = "lbALSu";
            this.lbALSu.Size = new System.Drawing.Size(66, 20);
            this.lbALSu.TabIndex = 37;
            this.lbALSu.Text = "Counts";
            // 
            // lbIRu
            // 
            this.lbIRu.AutoSize = true;
            this.lbIRu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIRu.ForeColor = System.Drawing.Color.White;
            this.lbIRu.Location = new System.Drawing.Point(158, 151);
            this.lbIRu.Name = "lbIRu";
            this.lbIRu.Size = new System.Drawing.Size(66, 20);
            this.lbIRu.TabIndex = 36;
            this.lbIRu.Text = "Counts";
            // 
            // lbPu
            // 
            this.lbPu.AutoSize = true;
            this.lbPu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPu.ForeColor = System.Drawing.Color.White;
            this.lbPu.Location = new System.Drawing.Point(158, 91);
            this.lbPu.Name = "lbPu";
            this.lbPu.Size = new System.Drawing.Size(37, 20);
            this.lbPu.TabIndex = 35;
            this.lbPu.Text = "Bar";
            // 
            // lbTu
            // 
            this.lbTu.AutoSize = true;
            this.lbTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTu.ForeColor = System.Drawing.Color.White;
            this.lbTu.Location = new System.Drawing.Point(158, 34);
            this.lbTu.Name = "lbTu";
            this.lbTu.Size = new System.Drawing.Size(27, 20);
            this.lbTu.TabIndex = 34;
            this.lbTu.Text = "°C";
            // 
            // pbLog
            // 
            this.pbLog.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Log;
            this.pbLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLog.Location = new System.Drawing.Point(391, 340);
            this.pbLog.Name = "pbLog";
            this.pbLog.Size = new System.Drawing.Size(80, 80);
            this.pbLog.TabIndex = 41;
            this.pbLog.TabStop = false;
            this.pbLog.Click += new System.EventHandler(this.pbLog_Click);
            this.pbLog.MouseEnter += new System.EventHandler(this.pbLog_MouseEnter);
            this.pbLog.MouseLeave += new System.EventHandler(this.pbLog_MouseLeave);
            // 
            // btPlay
            // 
            this.btPlay.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.Button_Play;
            this.btPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPlay.Location = new System.Drawing.Point(361, 426);
            this.btPlay.Name = "btPlay";
            this.btPlay.Size = new System.Drawing.Size(110, 110);
            this.btPlay.TabIndex = 27;
            this.btPlay.TabStop = false;
            this.btPlay.Click += new System.EventHandler(this.btPlay_Click);
            this.btPlay.MouseEnter += new System.EventHandler(this.btPlay_MouseEnter);
            this.btPlay.MouseLeave += new System.EventHandler(this.btPlay_MouseLeave);
            // 
            // pbGain18
            // 
            this.pbGain18.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX18;
            this.pbGain18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain18.Location = new System.Drawing.Point(247, 442);
            this.pbGain18.Name = "pbGain18";
            this.pbGain18.Size = new System.Drawing.Size(55, 55);
            this.pbGain18.TabIndex = 25;
            this.pbGain18.TabStop = false;
            this.pbGain18.Click += new System.EventHandler(this.pbGain18_Click);
            this.pbGain18.MouseEnter += new System.EventHandler(this.pbGain18_MouseEnter);
            this.pbGain18.MouseLeave += new System.EventHandler(this.pbGain18_MouseLeave);
            // 
            // pbGain9
            // 
            this.pbGain9.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX9;
            this.pbGain9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain9.Location = new System.Drawing.Point(186, 442);
            this.pbGain9.Name = "pbGain9";
            this.pbGain9.Size = new System.Drawing.Size(55, 55);
            this.pbGain9.TabIndex = 24;
            this.pbGain9.TabStop = false;
            this.pbGain9.Click += new System.EventHandler(this.pbGain9_Click);
            this.pbGain9.MouseEnter += new System.EventHandler(this.pbGain9_MouseEnter);
            this.pbGain9.MouseLeave += new System.EventHandler(this.pbGain9_MouseLeave);
            // 
            // pbGain6
            // 
            this.pbGain6.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX6;
            this.pbGain6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain6.Location = new System.Drawing.Point(125, 442);
            this.pbGain6.Name = "pbGain6";
            this.pbGain6.Size = new System.Drawing.Size(55, 55);
            this.pbGain6.TabIndex = 23;
            this.pbGain6.TabStop = false;
            this.pbGain6.Click += new System.EventHandler(this.pbGain6_Click);
            this.pbGain6.MouseEnter += new System.EventHandler(this.pbGain6_MouseEnter);
            this.pbGain6.MouseLeave += new System.EventHandler(this.pbGain6_MouseLeave);
            // 
            // pbGain3
            // 
            this.pbGain3.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX3;
            this.pbGain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain3.Location = new System.Drawing.Point(64, 442);
            this.pbGain3.Name = "pbGain3";
            this.pbGain3.Size = new System.Drawing.Size(55, 55);
            this.pbGain3.TabIndex = 22;
            this.pbGain3.TabStop = false;
            this.pbGain3.Click += new System.EventHandler(this.pbGain3_Click);
            this.pbGain3.MouseEnter += new System.EventHandler(this.pbGain3_MouseEnter);
            this.pbGain3.MouseLeave += new System.EventHandler(this.pbGain3_MouseLeave);
            // 
            // pbGain1
            // 
            this.pbGain1.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX1;
            this.pbGain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain1.Location = new System.Drawing.Point(3, 442);
            this.pbGain1.Name = "pbGain1";
            this.pbGain1.Size = new System.Drawing.Size(55, 55);
            this.pbGain1.TabIndex = 21;
            this.pbGain1.TabStop = false;
            this.pbGain1.Click += new System.EventHandler(this.pbGain1_Click);
            this.pbGain1.MouseEnter += new System.EventHandler(this.pbGain1_MouseEnter);
            this.pbGain1.MouseLeave += new System.EventHandler(this.pbGain1_MouseLeave);
            // 
            // cbBlue
            // 
            this.cbBlue.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Blue_off;
            this.cbBlue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbBlue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbBlue.Location = new System.Drawing.Point(3, 381);
            this.cbBlue.Name = "cbBlue";
            this.cbBlue.Size = new System.Drawing.Size(55, 55);
            this.cbBlue.TabIndex = 20;
            this.cbBlue.TabStop = false;
            this.cbBlue.Click += new System.EventHandler(this.cbBlue_Click);
            this.cbBlue.MouseEnter += new System.EventHandler(this.cbBlue_MouseEnter);
            this.cbBlue.MouseLeave += new System.EventHandler(this.cbBlue_MouseLeave);
            // 
            // cbGreen
            // 
            this.cbGreen.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Green_off;
            this.cbGreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbGreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbGreen.Location = new System.Drawing.Point(3, 320);
            this.cbGreen.Name = "cbGreen";
            this.cbGreen.Size = new System.Drawing.Size(55, 55);
            this.cbGreen.TabIndex = 19;
            this.cbGreen.TabStop = false;
            this.cbGreen.Click += new System.EventHandler(this.cbGreen_Click);
            this.cbGreen.MouseEnter += new System.EventHandler(this.cbGreen_MouseEnter);
            this.cbGreen.MouseLeave += new System.EventHandler(this.cbGreen_MouseLeave);
            // 
            // cbRed
            // 
            this.cbRed.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Red_off;
            this.cbRed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbRed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbRed.Location = new System.Drawing.Point(3, 259);
            this.cbRed.Name = "cbRed";
            this.cbRed.Size = new System.Drawing.Size(55, 55);
            this.cbRed.TabIndex = 18;
            this.cbRed.TabStop = false;
            this.cbRed.Click += new System.EventHandler(this.cbRed_Click);
            this.cbRed.MouseEnter += new System.EventHandler(this.cbRed_MouseEnter);
            this.cbRed.MouseLeave += new System.EventHandler(this.cbRed_MouseLeave);
            // 
            // cbALS
            // 
            this.cbALS.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_ALS_off;
            this.cbALS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbALS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbALS.Location = new System.Drawing.Point(3, 198);
            this.cbALS.Name = "cbALS";
            this.cbALS.Size = new System.Drawing.Size(55, 55);
            this.cbALS.TabIndex = 17;
            this.cbALS.TabStop = false;
            this.cbALS.Click += new System.EventHandler(this.cbALS_Click);
            this.cbALS.MouseEnter += new System.EventHandler(this.cbALS_MouseEnter);
            this.cbALS.MouseLeave += new System.EventHandler(this.cbALS_MouseLeave);
            // 
            // cbIR
            // 
            this.cbIR.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_IR_off;
            this.cbIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbIR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbIR.Location = new System.Drawing.Point(3, 137);
            this.cbIR.Name = "cbIR";
            this.cbIR.Size = new System.Drawing.Size(55, 55);
            this.cbIR.TabIndex = 16;
            this.cbIR.TabStop = false;
            this.cbIR.Click += new System.EventHandler(this.cbIR_Click);
            this.cbIR.MouseEnter += new System.EventHandler(this.cbIR_MouseEnter);
            this.cbIR.MouseLeave += new System.EventHandler(this.cbIR_MouseLeave);
            // 
            // cbPressure
            // 
            this.cbPressure.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Pressure_off;
            this.cbPressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbPressure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbPressure.Location = new System.Drawing.Point(3, 76);
            this.cbPressure.Name = "cbPressure";
            this.cbPressure.Size = new System.Drawing.Size(55, 55);
            this.cbPressure.TabIndex = 15;
            this.cbPressure.TabStop = false;
            this.cbPressure.Click += new System.EventHandler(this.cbPressure_Click);
            this.cbPressure.MouseEnter += new System.EventHandler(this.cbPressure_MouseEnter);
            this.cbPressure.MouseLeave += new System.EventHandler(this.cbPressure_MouseLeave);
            // 
            // cbTemperature
            // 
            this.cbTemperature.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.cb_Temperature_off;
            this.cbTemperature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbTemperature.Location = new System.Drawing.Point(3, 15);
            this.cbTemperature.Name = "cbTemperature";
            this.cbTemperature.Size = new System.Drawing.Size(55, 55);
            this.cbTemperature.TabIndex = 14;
            this.cbTemperature.TabStop = false;
            this.cbTemperature.Click += new System.EventHandler(this.cbTemperature_Click);
            this.cbTemperature.MouseEnter += new System.EventHandler(this.cbTemperature_MouseEnter);
            this.cbTemperature.MouseLeave += new System.EventHandler(this.cbTemperature_MouseLeave);
            // 
            // pnParam
            // 
            this.pnParam.Controls.Add(this.lbBu);
            this.pnParam.Controls.Add(this.lbGu);
            this.pnParam.Controls.Add(this.lbRu);
            this.pnParam.Controls.Add(this.lbALSu);
            this.pnParam.Controls.Add(this.lbIRu);
            this.pnParam.Controls.Add(this.lbPu);
            this.pnParam.Controls.Add(this.lbTu);
            this.pnParam.Controls.Add(this.lbB);
            this.pnParam.Controls.Add(this.lbG);
            this.pnParam.Controls.Add(this.lbR);
            this.pnParam.Controls.Add(this.lbALS);
            this.pnParam.Controls.Add(this.lbIR);
            this.pnParam.Controls.Add(this.lbP);
            this.pnParam.Controls.Add(this.lbT);
            this.pnParam.Controls.Add(this.pbGain18);
            this.pnParam.Controls.Add(this.pbGain9);
            this.pnParam.Controls.Add(this.pbGain6);
            this.pnParam.Controls.Add(this.pbGain3);
            this.pnParam.Controls.Add(this.pbGain1);
            this.pnParam.Controls.Add(this.cbBlue);
            this.pnParam.Controls.Add(this.cbGreen);
            this.pnParam.Controls.Add(this.cbRed);
            this.pnParam.Controls.Add(this.cbALS);
            this.pnParam.Controls.Add(this.cbIR);
            this.pnParam.Controls.Add(this.cbPressure);
            this.pnParam.Controls.Add(this.cbTemperature);
            this.pnParam.Location = new System.Drawing.Point(0, 16);
            this.pnParam.Name = "pnParam";
            this.pnParam.Size = new System.Drawing.Size(412, 512);
            this.pnParam.TabIndex = 42;
            // 
            // tmRT
            // 
            this.tmRT.Interval = 1000;
            this.tmRT.Tick += new System.EventHandler(this.tmRT_Tick);
            // 
            // lbHover
            // 
            this.lbHover.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHover.ForeColor = System.Drawing.Color.White;
            this.lbHover.Location = new System.Drawing.Point(230, 258);
            this.lbHover.Name = "lbHover";
            this.lbHover.Size = new System.Drawing.Size(244, 20);
            this.lbHover.TabIndex = 41;
            this.lbHover.Text = "i";
            this.lbHover.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WidgetRealTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbHover);
            this.Controls.Add(this.pbLog);
            this.Controls.Add(this.btPlay);
            this.Controls.Add(this.pnParam);
            this.Name = "WidgetRealTime";
            this.Size = new System.Drawing.Size(474, 539);
            this.Load += new System.EventHandler(this.WidgetRealTime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbALS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTemperature)).EndInit();
            this.pnParam.ResumeLayout(false);
            this.pnParam.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbGain18;
        private System.Windows.Forms.PictureBox pbGain9;
        private System.Windows.Forms.PictureBox pbGain6;
        private System.Windows.Forms.PictureBox pbGain3;
        private System.Windows.Forms.PictureBox pbGain1;
        private System.Windows.Forms.PictureBox cbBlue;
        private System.Windows.Forms.PictureBox cbGreen;
        private System.Windows.Forms.PictureBox cbRed;
        private System.Windows.Forms.PictureBox cbALS;
        private System.Windows.Forms.PictureBox cbIR;
        private System.Windows.Forms.PictureBox cbPressure;
        private System.Windows.Forms.PictureBox cbTemperature;
        private System.Windows.Forms.Label lbT;
        private System.Windows.Forms.PictureBox btPlay;
        private System.Windows.Forms.Label lbP;
        private System.Windows.Forms.Label lbIR;
        private System.Windows.Forms.Label lbALS;
        private System.Windows.Forms.Label lbR;
        private System.Windows.Forms.Label lbG;
        private System.Windows.Forms.Label lbB;
        private System.Windows.Forms.Label lbBu;
        private System.Windows.Forms.Label lbGu;
        private System.Windows.Forms.Label lbRu;
        private System.Windows.Forms.Label lbALSu;
        private System.Windows.Forms.Label lbIRu;
        private System.Windows.Forms.Label lbPu;
        private System.Windows.Forms.Label lbTu;
        private System.Windows.Forms.PictureBox pbLog;
        private System.Windows.Forms.Panel pnParam;
        private System.Windows.Forms.Timer tmRT;
        private System.Windows.Forms.Label lbHover;
    }
}
