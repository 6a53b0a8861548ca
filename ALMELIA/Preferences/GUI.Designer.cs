namespace DalsaBex.ALMELIA.Preferences
{
    partial class GUI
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));
            this.buttonMinimize = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.gbLanguages = new System.Windows.Forms.GroupBox();
            this.lbPortugues = new System.Windows.Forms.Label();
            this.pbArPortugues = new System.Windows.Forms.PictureBox();
            this.pbArSpanish = new System.Windows.Forms.PictureBox();
            this.lbSpanish = new System.Windows.Forms.Label();
            this.lbFrench = new System.Windows.Forms.Label();
            this.pbArEnglish = new System.Windows.Forms.PictureBox();
            this.lbEnglish = new System.Windows.Forms.Label();
            this.pbArFrench = new System.Windows.Forms.PictureBox();
            this.pbLanguages = new System.Windows.Forms.PictureBox();
            this.gbTemperature = new System.Windows.Forms.GroupBox();
            this.pbArKelvin = new System.Windows.Forms.PictureBox();
            this.lbKelvin = new System.Windows.Forms.Label();
            this.lbFarenheit = new System.Windows.Forms.Label();
            this.pbArCelcius = new System.Windows.Forms.PictureBox();
            this.lbCelcius = new System.Windows.Forms.Label();
            this.pbArFarenheit = new System.Windows.Forms.PictureBox();
            this.pbThermometer = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.pictureBoxOpenFileExplorer = new System.Windows.Forms.PictureBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.textBoxDefaultLocation = new System.Windows.Forms.TextBox();
            this.groupBoxDefaultLocation = new System.Windows.Forms.GroupBox();
            this.gbAdvanced = new System.Windows.Forms.GroupBox();
            this.pnUnlock = new System.Windows.Forms.Panel();
            this.lbProdPath = new System.Windows.Forms.Label();
            this.pbProdPath = new System.Windows.Forms.PictureBox();
            this.pbCalibration = new System.Windows.Forms.PictureBox();
            this.pbConsole = new System.Windows.Forms.PictureBox();
            this.pnLock = new System.Windows.Forms.Panel();
            this.pbUnlock = new System.Windows.Forms.PictureBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.labelCopyrights = new System.Windows.Forms.Label();
            this.pbArAutoMission = new System.Windows.Forms.PictureBox();
            this.labelCompany = new System.Windows.Forms.Label();
            this.lbAutoMission = new System.Windows.Forms.Label();
            this.labelVersionValue = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.gbDateTime = new System.Windows.Forms.GroupBox();
            this.lbDateTimeFormat = new System.Windows.Forms.Label();
            this.lbYY = new System.Windows.Forms.Label();
            this.pbArYYYY = new System.Windows.Forms.PictureBox();
            this.lbYYYY = new System.Windows.Forms.Label();
            this.pbArYY = new System.Windows.Forms.PictureBox();
            this.lbAMPM = new System.Windows.Forms.Label();
            this.pbArMDY = new System.Windows.Forms.PictureBox();
            this.lbMDY = new System.Windows.Forms.Label();
            this.lbDMY = new System.Windows.Forms.Label();
            this.pbAr24 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lb24h = new System.Windows.Forms.Label();
            this.pbArYMD = new System.Windows.Forms.PictureBox();
            this.lbYMD = new System.Windows.Forms.Label();
            this.pbAr12 = new System.Windows.Forms.PictureBox();
            this.pbArDMY = new System.Windows.Forms.PictureBox();
            this.pbDateTime = new System.Windows.Forms.PictureBox();
            this.gbPressure = new System.Windows.Forms.GroupBox();
            this.pbArBar = new System.Windows.Forms.PictureBox();
            this.lbBar = new System.Windows.Forms.Label();
            this.lbKpa = new System.Windows.Forms.Label();
            this.pbArPsi = new System.Windows.Forms.PictureBox();
            this.lbPsi = new System.Windows.Forms.Label();
            this.pbArKpa = new System.Windows.Forms.PictureBox();
            this.pbManometer = new System.Windows.Forms.PictureBox();
            this.gbAccelerometer = new System.Windows.Forms.GroupBox();
            this.pbArGal = new System.Windows.Forms.PictureBox();
            this.lbGal = new System.Windows.Forms.Label();
            this.pbArG = new System.Windows.Forms.PictureBox();
            this.lbG = new System.Windows.Forms.Label();
            this.lbFeetS2 = new System.Windows.Forms.Label();
            this.pbArMeterS2 = new System.Windows.Forms.PictureBox();
            this.lbMeterS2 = new System.Windows.Forms.Label();
            this.pbArFeetS2 = new System.Windows.Forms.PictureBox();
            this.pbAccelerometer = new System.Windows.Forms.PictureBox();
            this.gbSpeed = new System.Windows.Forms.GroupBox();
            this.pbArMpH = new System.Windows.Forms.PictureBox();
            this.lbMpH = new System.Windows.Forms.Label();
            this.pbArKmH = new System.Windows.Forms.PictureBox();
            this.lbKmH = new System.Windows.Forms.Label();
            this.lbFeetS = new System.Windows.Forms.Label();
            this.pbArMeterS = new System.Windows.Forms.PictureBox();
            this.lbMeterS = new System.Windows.Forms.Label();
            this.pbArFeetS = new System.Windows.Forms.PictureBox();
            this.pbSpeed = new System.Windows.Forms.PictureBox();
            this.TitlePreferences = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbArUmol = new System.Windows.Forms.PictureBox();
            this.lbLux = new System.Windows.Forms.Label();
            this.lbUmol = new System.Windows.Forms.Label();
            this.pbArCount = new System.Windows.Forms.PictureBox();
            this.lbLightCount = new System.Windows.Forms.Label();
            this.pbArLumen = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.gbLanguages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArPortugues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArSpanish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFrench)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLanguages)).BeginInit();
            this.gbTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArKelvin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArCelcius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFarenheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThermometer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpenFileExplorer)).BeginInit();
            this.groupBoxDefaultLocation.SuspendLayout();
            this.gbAdvanced.SuspendLayout();
            this.pnUnlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProdPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConsole)).BeginInit();
            this.pnLock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUnlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArAutoMission)).BeginInit();
            this.gbDateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArYYYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMDY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAr24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArYMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAr12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArDMY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDateTime)).BeginInit();
            this.gbPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArPsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArKpa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManometer)).BeginInit();
            this.gbAccelerometer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArGal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMeterS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFeetS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccelerometer)).BeginInit();
            this.gbSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMpH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArKmH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMeterS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFeetS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeed)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArUmol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArLumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.SuspendLayout();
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
            this.buttonMinimize.Location = new System.Drawing.Point(626, 11);
            this.buttonMinimize.Name = "buttonMinimize";
            this.buttonMinimize.Size = new System.Drawing.Size(29, 18);
            this.buttonMinimize.TabIndex = 62;
            this.buttonMinimize.UseVisualStyleBackColor = false;
            this.buttonMinimize.Click += new System.EventHandler(this.buttonMinimize_Click);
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
            this.buttonClose.Location = new System.Drawing.Point(661, 11);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(29, 18);
            this.buttonClose.TabIndex = 63;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // gbLanguages
            // 
            this.gbLanguages.BackColor = System.Drawing.Color.Transparent;
            this.gbLanguages.Controls.Add(this.lbPortugues);
            this.gbLanguages.Controls.Add(this.pbArPortugues);
            this.gbLanguages.Controls.Add(this.pbArSpanish);
            this.gbLanguages.Controls.Add(this.lbSpanish);
            this.gbLanguages.Controls.Add(this.lbFrench);
            this.gbLanguages.Controls.Add(this.pbArEnglish);
            this.gbLanguages.Controls.Add(this.lbEnglish);
            this.gbLanguages.Controls.Add(this.pbArFrench);
            this.gbLanguages.Controls.Add(this.pbLanguages);
            this.gbLanguages.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLanguages.ForeColor = System.Drawing.Color.White;
            this.gbLanguages.Location = new System.Drawing.Point(12, 121);
            this.gbLanguages.Name = "gbLanguages";
            this.gbLanguages.Size = new System.Drawing.Size(223, 130);
            this.gbLanguages.TabIndex = 79;
            this.gbLanguages.TabStop = false;
            this.gbLanguages.Text = "Languages";
            // 
            // lbPortugues
            // 
            this.lbPortugues.AutoSize = true;
            this.lbPortugues.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPortugues.Enabled = false;
            this.lbPortugues.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPortugues.ForeColor = System.Drawing.Color.DimGray;
            this.lbPortugues.Location = new System.Drawing.Point(44, 105);
            this.lbPortugues.Name = "lbPortugues";
            this.lbPortugues.Size = new System.Drawing.Size(73, 17);
            this.lbPortugues.TabIndex = 91;
            this.lbPortugues.Text = "Português";
            this.lbPortugues.Click += new System.EventHandler(this.lbPortugues_Click);
            // 
            // pbArPortugues
            // 
            this.pbArPortugues.BackColor = System.Drawing.Color.Transparent;
            this.pbArPortugues.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArPortugues.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArPortugues.Location = new System.Drawing.Point(4, 100);
            this.pbArPortugues.Name = "pbArPortugues";
            this.pbArPortugues.Size = new System.Drawing.Size(40, 26);
            this.pbArPortugues.TabIndex = 90;
            this.pbArPortugues.TabStop = false;
            // 
            // pbArSpanish
            // 
            this.pbArSpanish.BackColor = System.Drawing.Color.Transparent;
            this.pbArSpanish.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArSpanish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArSpanish.Location = new System.Drawing.Point(4, 75);
            this.pbArSpanish.Name = "pbArSpanish";
            this.pbArSpanish.Size = new System.Drawing.Size(40, 26);
            this.pbArSpanish.TabIndex = 89;
            this.pbArSpanish.TabStop = false;
            // 
            // lbSpanish
            // 
            this.lbSpanish.AutoSize = true;
            this.lbSpanish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSpanish.Enabled = false;
            this.lbSpanish.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSpanish.ForeColor = System.Drawing.Color.DimGray;
            this.lbSpanish.Location = new System.Drawing.Point(44, 79);
            this.lbSpanish.Name = "lbSpanish";
            this.lbSpanish.Size = new System.Drawing.Size(59, 17);
            this.lbSpanish.TabIndex = 88;
            this.lbSpanish.Text = "Español";
            this.lbSpanish.Click += new System.EventHandler(this.lbSpanish_Click);
            // 
            // lbFrench
            // 
            this.lbFrench.AutoSize = true;
            this.lbFrench.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFrench.Enabled = false;
            this.lbFrench.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrench.ForeColor = System.Drawing.Color.DimGray;
            this.lbFrench.Location = new System.Drawing.Point(44, 55);
            this.lbFrench.Name = "lbFrench";
            this.lbFrench.Size = new System.Drawing.Size(62, 17);
            this.lbFrench.TabIndex = 87;
            this.lbFrench.Text = "Français";
            this.lbFrench.Click += new System.EventHandler(this.lbFrench_Click);
            // 
            // pbArEnglish
            // 
            this.pbArEnglish.BackColor = System.Drawing.Color.Transparent;
            this.pbArEnglish.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArEnglish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArEnglish.Location = new System.Drawing.Point(4, 25);
            this.pbArEnglish.Name = "pbArEnglish";
            this.pbArEnglish.Size = new System.Drawing.Size(40, 26);
            this.pbArEnglish.TabIndex = 86;
            this.pbArEnglish.TabStop = false;
            // 
            // lbEnglish
            // 
            this.lbEnglish.AutoSize = true;
            this.lbEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbEnglish.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnglish.Location = new System.Drawing.Point(44, 29);
            this.lbEnglish.Name = "lbEnglish";
            this.lbEnglish.Size = new System.Drawing.Size(54, 17);
            this.lbEnglish.TabIndex = 85;
            this.lbEnglish.Text = "English";
            this.lbEnglish.Click += new System.EventHandler(this.lbEnglish_Click);
            // 
            // pbArFrench
            // 
            this.pbArFrench.BackColor = System.Drawing.Color.Transparent;
            this.pbArFrench.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArFrench.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArFrench.Location = new System.Drawing.Point(4, 50);
            this.pbArFrench.Name = "pbArFrench";
            this.pbArFrench.Size = new System.Drawing.Size(40, 26);
            this.pbArFrench.TabIndex = 84;
            this.pbArFrench.TabStop = false;
            // 
            // pbLanguages
            // 
            this.pbLanguages.BackColor = System.Drawing.Color.Transparent;
            this.pbLanguages.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Language;
            this.pbLanguages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLanguages.Location = new System.Drawing.Point(146, 36);
            this.pbLanguages.Name = "pbLanguages";
            this.pbLanguages.Size = new System.Drawing.Size(70, 73);
            this.pbLanguages.TabIndex = 79;
            this.pbLanguages.TabStop = false;
            // 
            // gbTemperature
            // 
            this.gbTemperature.BackColor = System.Drawing.Color.Transparent;
            this.gbTemperature.Controls.Add(this.pbArKelvin);
            this.gbTemperature.Controls.Add(this.lbKelvin);
            this.gbTemperature.Controls.Add(this.lbFarenheit);
            this.gbTemperature.Controls.Add(this.pbArCelcius);
            this.gbTemperature.Controls.Add(this.lbCelcius);
            this.gbTemperature.Controls.Add(this.pbArFarenheit);
            this.gbTemperature.Controls.Add(this.pbThermometer);
            this.gbTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTemperature.ForeColor = System.Drawing.Color.White;
            this.gbTemperature.Location = new System.Drawing.Point(241, 349);
            this.gbTemperature.Name = "gbTemperature";
            this.gbTemperature.Size = new System.Drawing.Size(223, 102);
            this.gbTemperature.TabIndex = 82;
            this.gbTemperature.TabStop = false;
            this.gbTemperature.Text = "Temperature scale";
            // 
            // pbArKelvin
            // 
            this.pbArKelvin.BackColor = System.Drawing.Color.Transparent;
            this.pbArKelvin.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArKelvin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArKelvin.Location = new System.Drawing.Point(4, 72);
            this.pbArKelvin.Name = "pbArKelvin";
            this.pbArKelvin.Size = new System.Drawing.Size(40, 26);
            this.pbArKelvin.TabIndex = 95;
            this.pbArKelvin.TabStop = false;
            // 
            // lbKelvin
            // 
            this.lbKelvin.AutoSize = true;
            this.lbKelvin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbKelvin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKelvin.Location = new System.Drawing.Point(44, 76);
            this.lbKelvin.Name = "lbKelvin";
            this.lbKelvin.Size = new System.Drawing.Size(73, 17);
            this.lbKelvin.TabIndex = 94;
            this.lbKelvin.Text = "°K : Kelvin";
            this.lbKelvin.Click += new System.EventHandler(this.lbKelvin_Click);
            // 
            // lbFarenheit
            // 
            this.lbFarenheit.AutoSize = true;
            this.lbFarenheit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFarenheit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFarenheit.Location = new System.Drawing.Point(44, 52);
            this.lbFarenheit.Name = "lbFarenheit";
            this.lbFarenheit.Size = new System.Drawing.Size(94, 17);
            this.lbFarenheit.TabIndex = 93;
            this.lbFarenheit.Text = "°F : Farenheit";
            this.lbFarenheit.Click += new System.EventHandler(this.lbFarenheit_Click);
            // 
            // pbArCelcius
            // 
            this.pbArCelcius.BackColor = System.Drawing.Color.Transparent;
            this.pbArCelcius.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArCelcius.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArCelcius.Location = new System.Drawing.Point(4, 22);
            this.pbArCelcius.Name = "pbArCelcius";
            this.pbArCelcius.Size = new System.Drawing.Size(40, 26);
            this.pbArCelcius.TabIndex = 92;
            this.pbArCelcius.TabStop = false;
            // 
            // lbCelcius
            // 
            this.lbCelcius.AutoSize = true;
            this.lbCelcius.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCelcius.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCelcius.Location = new System.Drawing.Point(44, 26);
            this.lbCelcius.Name = "lbCelcius";
            this.lbCelcius.Size = new System.Drawing.Size(80, 17);
            this.lbCelcius.TabIndex = 91;
            this.lbCelcius.Text = "°C : Celcius";
            this.lbCelcius.Click += new System.EventHandler(this.lbCelcius_Click);
            // 
            // pbArFarenheit
            // 
            this.pbArFarenheit.BackColor = System.Drawing.Color.Transparent;
            this.pbArFarenheit.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArFarenheit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArFarenheit.Location = new System.Drawing.Point(4, 47);
            this.pbArFarenheit.Name = "pbArFarenheit";
            this.pbArFarenheit.Size = new System.Drawing.Size(40, 26);
            this.pbArFarenheit.TabIndex = 90;
            this.pbArFarenheit.TabStop = false;
            // 
            // pbThermometer
            // 
            this.pbThermometer.BackColor = System.Drawing.Color.Transparent;
            this.pbThermometer.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Thermometer;
            this.pbThermometer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbThermometer.Location = new System.Drawing.Point(144, 22);
            this.pbThermometer.Name = "pbThermometer";
            this.pbThermometer.Size = new System.Drawing.Size(70, 76);
            this.pbThermometer.TabIndex = 81;
            this.pbThermometer.TabStop = false;
            // 
            // pictureBoxOpenFileExplorer
            // 
            this.pictureBoxOpenFileExplorer.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOpenFileExplorer.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Folder;
            this.pictureBoxOpenFileExplorer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxOpenFileExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOpenFileExplorer.Location = new System.Drawing.Point(610, 0);
            this.pictureBoxOpenFileExplorer.Name = "pictureBoxOpenFileExplorer";
            this.pictureBoxOpenFileExplorer.Size = new System.Drawing.Size(68, 60);
            this.pictureBoxOpenFileExplorer.TabIndex = 83;
            this.pictureBoxOpenFileExplorer.TabStop = false;
            this.pictureBoxOpenFileExplorer.Click += new System.EventHandler(this.pictureBoxFileExplorer_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.SaveBlue;
            this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Location = new System.Drawing.Point(536, 477);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(106, 106);
            this.buttonSave.TabIndex = 80;
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // textBoxDefaultLocation
            // 
            this.textBoxDefaultLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDefaultLocation.Location = new System.Drawing.Point(8, 22);
            this.textBoxDefaultLocation.Name = "textBoxDefaultLocation";
            this.textBoxDefaultLocation.ReadOnly = true;
            this.textBoxDefaultLocation.Size = new System.Drawing.Size(596, 18);
            this.textBoxDefaultLocation.TabIndex = 0;
            // 
            // groupBoxDefaultLocation
            // 
            this.groupBoxDefaultLocation.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefaultLocation.Controls.Add(this.textBoxDefaultLocation);
            this.groupBoxDefaultLocation.Controls.Add(this.pictureBoxOpenFileExplorer);
            this.groupBoxDefaultLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDefaultLocation.ForeColor = System.Drawing.Color.White;
            this.groupBoxDefaultLocation.Location = new System.Drawing.Point(12, 58);
            this.groupBoxDefaultLocation.Name = "groupBoxDefaultLocation";
            this.groupBoxDefaultLocation.Size = new System.Drawing.Size(681, 57);
            this.groupBoxDefaultLocation.TabIndex = 85;
            this.groupBoxDefaultLocation.TabStop = false;
            this.groupBoxDefaultLocation.Text = "Default Location";
            // 
            // gbAdvanced
            // 
            this.gbAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.gbAdvanced.Controls.Add(this.pnUnlock);
            this.gbAdvanced.Controls.Add(this.pnLock);
            this.gbAdvanced.Controls.Add(this.pictureBox2);
            this.gbAdvanced.Controls.Add(this.labelEmail);
            this.gbAdvanced.Controls.Add(this.labelCopyrights);
            this.gbAdvanced.Controls.Add(this.pbArAutoMission);
            this.gbAdvanced.Controls.Add(this.labelCompany);
            this.gbAdvanced.Controls.Add(this.lbAutoMission);
            this.gbAdvanced.Controls.Add(this.labelVersionValue);
            this.gbAdvanced.Controls.Add(this.labelVersion);
            this.gbAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAdvanced.ForeColor = System.Drawing.Color.White;
            this.gbAdvanced.Location = new System.Drawing.Point(471, 128);
            this.gbAdvanced.Name = "gbAdvanced";
            this.gbAdvanced.Size = new System.Drawing.Size(223, 331);
            this.gbAdvanced.TabIndex = 80;
            this.gbAdvanced.TabStop = false;
            this.gbAdvanced.Text = "Further Options";
            // 
            // pnUnlock
            // 
            this.pnUnlock.Controls.Add(this.lbProdPath);
            this.pnUnlock.Controls.Add(this.pbProdPath);
            this.pnUnlock.Controls.Add(this.pbCalibration);
            this.pnUnlock.Controls.Add(this.pbConsole);
            this.pnUnlock.Location = new System.Drawing.Point(6, 77);
            this.pnUnlock.Name = "pnUnlock";
            this.pnUnlock.Size = new System.Drawing.Size(193, 95);
            this.pnUnlock.TabIndex = 106;
            // 
            // lbProdPath
            // 
            this.lbProdPath.AutoSize = true;
            this.lbProdPath.BackColor = System.Drawing.Color.Transparent;
            this.lbProdPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbProdPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProdPath.ForeColor = System.Drawing.Color.White;
            this.lbProdPath.Location = new System.Drawing.Point(2, 4);
            this.lbProdPath.Name = "lbProdPath";
            this.lbProdPath.Size = new System.Drawing.Size(112, 13);
            this.lbProdPath.TabIndex = 104;
            this.lbProdPath.Text = "Automatic Missionning";
            // 
            // pbProdPath
            // 
            this.pbProdPath.BackColor = System.Drawing.Color.Transparent;
            this.pbProdPath.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Folder;
            this.pbProdPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbProdPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbProdPath.Location = new System.Drawing.Point(125, 18);
            this.pbProdPath.Name = "pbProdPath";
            this.pbProdPath.Size = new System.Drawing.Size(54, 52);
            this.pbProdPath.TabIndex = 84;
            this.pbProdPath.TabStop = false;
            this.pbProdPath.Click += new System.EventHandler(this.pbProdPath_Click);
            // 
            // pbCalibration
            // 
            this.pbCalibration.BackColor = System.Drawing.Color.Transparent;
            this.pbCalibration.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Calibration;
            this.pbCalibration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbCalibration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCalibration.Location = new System.Drawing.Point(62, 18);
            this.pbCalibration.Name = "pbCalibration";
            this.pbCalibration.Size = new System.Drawing.Size(57, 52);
            this.pbCalibration.TabIndex = 103;
            this.pbCalibration.TabStop = false;
            this.pbCalibration.Click += new System.EventHandler(this.pbCalibration_Click);
            // 
            // pbConsole
            // 
            this.pbConsole.BackColor = System.Drawing.Color.Transparent;
            this.pbConsole.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Console;
            this.pbConsole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbConsole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbConsole.Location = new System.Drawing.Point(3, 17);
            this.pbConsole.Name = "pbConsole";
            this.pbConsole.Size = new System.Drawing.Size(53, 53);
            this.pbConsole.TabIndex = 102;
            this.pbConsole.TabStop = false;
            this.pbConsole.Click += new System.EventHandler(this.pbConsole_Click);
            // 
            // pnLock
            // 
            this.pnLock.Controls.Add(this.pbUnlock);
            this.pnLock.Controls.Add(this.tbPassword);
            this.pnLock.Location = new System.Drawing.Point(6, 83);
            this.pnLock.Name = "pnLock";
            this.pnLock.Size = new System.Drawing.Size(193, 81);
            this.pnLock.TabIndex = 105;
            // 
            // pbUnlock
            // 
            this.pbUnlock.BackColor = System.Drawing.Color.Transparent;
            this.pbUnlock.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Key;
            this.pbUnlock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbUnlock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUnlock.Location = new System.Drawing.Point(17, 11);
            this.pbUnlock.Name = "pbUnlock";
            this.pbUnlock.Size = new System.Drawing.Size(57, 50);
            this.pbUnlock.TabIndex = 101;
            this.pbUnlock.TabStop = false;
            this.pbUnlock.Click += new System.EventHandler(this.pbUnlock_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword.Location = new System.Drawing.Point(80, 23);
            this.tbPassword.MaxLength = 12;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(90, 29);
            this.tbPassword.TabIndex = 100;
            this.tbPassword.UseSystemPasswordChar = true;
            this.tbPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPassword_KeyDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Mail;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Location = new System.Drawing.Point(6, 171);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.TabIndex = 99;
            this.pictureBox2.TabStop = false;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEmail.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelEmail.Location = new System.Drawing.Point(62, 188);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(144, 17);
            this.labelEmail.TabIndex = 98;
            this.labelEmail.Text = "info@vendor.example";
            // 
            // labelCopyrights
            // 
            this.labelCopyrights.AutoSize = true;
            this.labelCopyrights.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCopyrights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCopyrights.Location = new System.Drawing.Point(4, 288);
            this.labelCopyrights.Name = "labelCopyrights";
            this.labelCopyrights.Size = new System.Drawing.Size(56, 13);
            this.labelCopyrights.TabIndex = 97;
            this.labelCopyrights.Text = "Copyrights";
            // 
            // pbArAutoMission
            // 
            this.pbArAutoMission.BackColor = System.Drawing.Color.Transparent;
            this.pbArAutoMission.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Cross;
            this.pbArAutoMission.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArAutoMission.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbArAutoMission.Location = new System.Drawing.Point(13, 48);
            this.pbArAutoMission.Name = "pbArAutoMission";
            this.pbArAutoMission.Size = new System.Drawing.Size(31, 17);
            this.pbArAutoMission.TabIndex = 97;
            this.pbArAutoMission.TabStop = false;
            this.pbArAutoMission.Click += new System.EventHandler(this.lbAutoMission_Click);
            // 
            // labelCompany
            // 
            this.labelCompany.AutoSize = true;
            this.labelCompany.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCompany.Location = new System.Drawing.Point(4, 263);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(67, 17);
            this.labelCompany.TabIndex = 96;
            this.labelCompany.Text = "Company";
            // 
            // lbAutoMission
            // 
            this.lbAutoMission.AutoSize = true;
            this.lbAutoMission.BackColor = System.Drawing.Color.Transparent;
            this.lbAutoMission.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAutoMission.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAutoMission.ForeColor = System.Drawing.Color.White;
            this.lbAutoMission.Location = new System.Drawing.Point(45, 48);
            this.lbAutoMission.Name = "lbAutoMission";
            this.lbAutoMission.Size = new System.Drawing.Size(148, 17);
            this.lbAutoMission.TabIndex = 96;
            this.lbAutoMission.Text = "Automatic Missionning";
            this.lbAutoMission.Click += new System.EventHandler(this.lbAutoMission_Click);
            // 
            // labelVersionValue
            // 
            this.labelVersionValue.AutoSize = true;
            this.labelVersionValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelVersionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersionValue.Location = new System.Drawing.Point(77, 238);
            this.labelVersionValue.Name = "labelVersionValue";
            this.labelVersionValue.Size = new System.Drawing.Size(56, 17);
            this.labelVersionValue.TabIndex = 95;
            this.labelVersionValue.Text = "Version";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.Location = new System.Drawing.Point(3, 238);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(68, 17);
            this.labelVersion.TabIndex = 92;
            this.labelVersion.Text = "Version : ";
            // 
            // gbDateTime
            // 
            this.gbDateTime.BackColor = System.Drawing.Color.Transparent;
            this.gbDateTime.Controls.Add(this.lbDateTimeFormat);
            this.gbDateTime.Controls.Add(this.lbYY);
            this.gbDateTime.Controls.Add(this.pbArYYYY);
            this.gbDateTime.Controls.Add(this.lbYYYY);
            this.gbDateTime.Controls.Add(this.pbArYY);
            this.gbDateTime.Controls.Add(this.lbAMPM);
            this.gbDateTime.Controls.Add(this.pbArMDY);
            this.gbDateTime.Controls.Add(this.lbMDY);
            this.gbDateTime.Controls.Add(this.lbDMY);
            this.gbDateTime.Controls.Add(this.pbAr24);
            this.gbDateTime.Controls.Add(this.pictureBox6);
            this.gbDateTime.Controls.Add(this.lb24h);
            this.gbDateTime.Controls.Add(this.pbArYMD);
            this.gbDateTime.Controls.Add(this.lbYMD);
            this.gbDateTime.Controls.Add(this.pbAr12);
            this.gbDateTime.Controls.Add(this.pbArDMY);
            this.gbDateTime.Controls.Add(this.pbDateTime);
            this.gbDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDateTime.ForeColor = System.Drawing.Color.White;
            this.gbDateTime.Location = new System.Drawing.Point(241, 121);
            this.gbDateTime.Name = "gbDateTime";
            this.gbDateTime.Size = new System.Drawing.Size(223, 222);
            this.gbDateTime.TabIndex = 94;
            this.gbDateTime.TabStop = false;
            this.gbDateTime.Text = "Date Time Format";
            // 
            // lbDateTimeFormat
            // 
            this.lbDateTimeFormat.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbDateTimeFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDateTimeFormat.Location = new System.Drawing.Point(0, 22);
            this.lbDateTimeFormat.Name = "lbDateTimeFormat";
            this.lbDateTimeFormat.Size = new System.Drawing.Size(223, 15);
            this.lbDateTimeFormat.TabIndex = 94;
            this.lbDateTimeFormat.Text = "YYYY-MM-DD HH:MM:SS PM";
            this.lbDateTimeFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbYY
            // 
            this.lbYY.AutoSize = true;
            this.lbYY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbYY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbYY.Location = new System.Drawing.Point(44, 146);
            this.lbYY.Name = "lbYY";
            this.lbYY.Size = new System.Drawing.Size(84, 13);
            this.lbYY.TabIndex = 93;
            this.lbYY.Text = "Year (Short : 19)";
            this.lbYY.Click += new System.EventHandler(this.lbYY_Click);
            // 
            // pbArYYYY
            // 
            this.pbArYYYY.BackColor = System.Drawing.Color.Transparent;
            this.pbArYYYY.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArYYYY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArYYYY.Location = new System.Drawing.Point(4, 116);
            this.pbArYYYY.Name = "pbArYYYY";
            this.pbArYYYY.Size = new System.Drawing.Size(40, 26);
            this.pbArYYYY.TabIndex = 92;
            this.pbArYYYY.TabStop = false;
            // 
            // lbYYYY
            // 
            this.lbYYYY.AutoSize = true;
            this.lbYYYY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbYYYY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbYYYY.Location = new System.Drawing.Point(44, 122);
            this.lbYYYY.Name = "lbYYYY";
            this.lbYYYY.Size = new System.Drawing.Size(95, 13);
            this.lbYYYY.TabIndex = 91;
            this.lbYYYY.Text = "Year (Long : 2019)";
            this.lbYYYY.Click += new System.EventHandler(this.lbYYYY_Click);
            // 
            // pbArYY
            // 
            this.pbArYY.BackColor = System.Drawing.Color.Transparent;
            this.pbArYY.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArYY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArYY.Location = new System.Drawing.Point(4, 139);
            this.pbArYY.Name = "pbArYY";
            this.pbArYY.Size = new System.Drawing.Size(40, 26);
            this.pbArYY.TabIndex = 90;
            this.pbArYY.TabStop = false;
            // 
            // lbAMPM
            // 
            this.lbAMPM.AutoSize = true;
            this.lbAMPM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAMPM.Location = new System.Drawing.Point(44, 195);
            this.lbAMPM.Name = "lbAMPM";
            this.lbAMPM.Size = new System.Drawing.Size(65, 13);
            this.lbAMPM.TabIndex = 87;
            this.lbAMPM.Text = "12h AM/PM";
            this.lbAMPM.Click += new System.EventHandler(this.lbAMPM_Click);
            // 
            // pbArMDY
            // 
            this.pbArMDY.BackColor = System.Drawing.Color.Transparent;
            this.pbArMDY.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArMDY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArMDY.Location = new System.Drawing.Point(4, 90);
            this.pbArMDY.Name = "pbArMDY";
            this.pbArMDY.Size = new System.Drawing.Size(40, 26);
            this.pbArMDY.TabIndex = 89;
            this.pbArMDY.TabStop = false;
            // 
            // lbMDY
            // 
            this.lbMDY.AutoSize = true;
            this.lbMDY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMDY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMDY.Location = new System.Drawing.Point(44, 96);
            this.lbMDY.Name = "lbMDY";
            this.lbMDY.Size = new System.Drawing.Size(84, 13);
            this.lbMDY.TabIndex = 88;
            this.lbMDY.Text = "Month-Day-Year";
            this.lbMDY.Click += new System.EventHandler(this.lbMDY_Click);
            // 
            // lbDMY
            // 
            this.lbDMY.AutoSize = true;
            this.lbDMY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDMY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDMY.Location = new System.Drawing.Point(44, 73);
            this.lbDMY.Name = "lbDMY";
            this.lbDMY.Size = new System.Drawing.Size(84, 13);
            this.lbDMY.TabIndex = 87;
            this.lbDMY.Text = "Day-Month-Year";
            this.lbDMY.Click += new System.EventHandler(this.lbDMY_Click);
            // 
            // pbAr24
            // 
            this.pbAr24.BackColor = System.Drawing.Color.Transparent;
            this.pbAr24.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbAr24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbAr24.Location = new System.Drawing.Point(4, 165);
            this.pbAr24.Name = "pbAr24";
            this.pbAr24.Size = new System.Drawing.Size(40, 26);
            this.pbAr24.TabIndex = 86;
            this.pbAr24.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Clock;
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox6.Location = new System.Drawing.Point(149, 165);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(70, 49);
            this.pictureBox6.TabIndex = 79;
            this.pictureBox6.TabStop = false;
            // 
            // lb24h
            // 
            this.lb24h.AutoSize = true;
            this.lb24h.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb24h.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb24h.Location = new System.Drawing.Point(44, 171);
            this.lb24h.Name = "lb24h";
            this.lb24h.Size = new System.Drawing.Size(25, 13);
            this.lb24h.TabIndex = 85;
            this.lb24h.Text = "24h";
            this.lb24h.Click += new System.EventHandler(this.lb24h_Click);
            // 
            // pbArYMD
            // 
            this.pbArYMD.BackColor = System.Drawing.Color.Transparent;
            this.pbArYMD.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArYMD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArYMD.Location = new System.Drawing.Point(4, 43);
            this.pbArYMD.Name = "pbArYMD";
            this.pbArYMD.Size = new System.Drawing.Size(40, 26);
            this.pbArYMD.TabIndex = 86;
            this.pbArYMD.TabStop = false;
            // 
            // lbYMD
            // 
            this.lbYMD.AutoSize = true;
            this.lbYMD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbYMD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbYMD.Location = new System.Drawing.Point(44, 49);
            this.lbYMD.Name = "lbYMD";
            this.lbYMD.Size = new System.Drawing.Size(84, 13);
            this.lbYMD.TabIndex = 85;
            this.lbYMD.Text = "Year-Month-Day";
            this.lbYMD.Click += new System.EventHandler(this.lbYMD_Click);
            // 
            // pbAr12
            // 
            this.pbAr12.BackColor = System.Drawing.Color.Transparent;
            this.pbAr12.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbAr12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbAr12.Location = new System.Drawing.Point(4, 188);
            this.pbAr12.Name = "pbAr12";
            this.pbAr12.Size = new System.Drawing.Size(40, 26);
            this.pbAr12.TabIndex = 84;
            this.pbAr12.TabStop = false;
            // 
            // pbArDMY
            // 
            this.pbArDMY.BackColor = System.Drawing.Color.Transparent;
            this.pbArDMY.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArDMY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArDMY.Location = new System.Drawing.Point(4, 66);
            this.pbArDMY.Name = "pbArDMY";
            this.pbArDMY.Size = new System.Drawing.Size(40, 26);
            this.pbArDMY.TabIndex = 84;
            this.pbArDMY.TabStop = false;
            // 
            // pbDateTime
            // 
            this.pbDateTime.BackColor = System.Drawing.Color.Transparent;
            this.pbDateTime.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.DateTime;
            this.pbDateTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbDateTime.Location = new System.Drawing.Point(149, 43);
            this.pbDateTime.Name = "pbDateTime";
            this.pbDateTime.Size = new System.Drawing.Size(70, 122);
            this.pbDateTime.TabIndex = 79;
            this.pbDateTime.TabStop = false;
            // 
            // gbPressure
            // 
            this.gbPressure.BackColor = System.Drawing.Color.Transparent;
            this.gbPressure.Controls.Add(this.pbArBar);
            this.gbPressure.Controls.Add(this.lbBar);
            this.gbPressure.Controls.Add(this.lbKpa);
            this.gbPressure.Controls.Add(this.pbArPsi);
            this.gbPressure.Controls.Add(this.lbPsi);
            this.gbPressure.Controls.Add(this.pbArKpa);
            this.gbPressure.Controls.Add(this.pbManometer);
            this.gbPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPressure.ForeColor = System.Drawing.Color.White;
            this.gbPressure.Location = new System.Drawing.Point(241, 457);
            this.gbPressure.Name = "gbPressure";
            this.gbPressure.Size = new System.Drawing.Size(223, 103);
            this.gbPressure.TabIndex = 95;
            this.gbPressure.TabStop = false;
            this.gbPressure.Text = "Pressure";
            // 
            // pbArBar
            // 
            this.pbArBar.BackColor = System.Drawing.Color.Transparent;
            this.pbArBar.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArBar.Location = new System.Drawing.Point(4, 72);
            this.pbArBar.Name = "pbArBar";
            this.pbArBar.Size = new System.Drawing.Size(40, 26);
            this.pbArBar.TabIndex = 89;
            this.pbArBar.TabStop = false;
            // 
            // lbBar
            // 
            this.lbBar.AutoSize = true;
            this.lbBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBar.Location = new System.Drawing.Point(44, 76);
            this.lbBar.Name = "lbBar";
            this.lbBar.Size = new System.Drawing.Size(30, 17);
            this.lbBar.TabIndex = 88;
            this.lbBar.Text = "Bar";
            this.lbBar.Click += new System.EventHandler(this.lbBar_Click);
            // 
            // lbKpa
            // 
            this.lbKpa.AutoSize = true;
            this.lbKpa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbKpa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKpa.Location = new System.Drawing.Point(44, 52);
            this.lbKpa.Name = "lbKpa";
            this.lbKpa.Size = new System.Drawing.Size(32, 17);
            this.lbKpa.TabIndex = 87;
            this.lbKpa.Text = "kPa";
            this.lbKpa.Click += new System.EventHandler(this.lbKpa_Click);
            // 
            // pbArPsi
            // 
            this.pbArPsi.BackColor = System.Drawing.Color.Transparent;
            this.pbArPsi.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArPsi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArPsi.Location = new System.Drawing.Point(4, 22);
            this.pbArPsi.Name = "pbArPsi";
            this.pbArPsi.Size = new System.Drawing.Size(40, 26);
            this.pbArPsi.TabIndex = 86;
            this.pbArPsi.TabStop = false;
            // 
            // lbPsi
            // 
            this.lbPsi.AutoSize = true;
            this.lbPsi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPsi.Location = new System.Drawing.Point(44, 26);
            this.lbPsi.Name = "lbPsi";
            this.lbPsi.Size = new System.Drawing.Size(27, 17);
            this.lbPsi.TabIndex = 85;
            this.lbPsi.Text = "Psi";
            this.lbPsi.Click += new System.EventHandler(this.lbPsi_Click);
            // 
            // pbArKpa
            // 
            this.pbArKpa.BackColor = System.Drawing.Color.Transparent;
            this.pbArKpa.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArKpa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArKpa.Location = new System.Drawing.Point(4, 47);
            this.pbArKpa.Name = "pbArKpa";
            this.pbArKpa.Size = new System.Drawing.Size(40, 26);
            this.pbArKpa.TabIndex = 84;
            this.pbArKpa.TabStop = false;
            // 
            // pbManometer
            // 
            this.pbManometer.BackColor = System.Drawing.Color.Transparent;
            this.pbManometer.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Manometer;
            this.pbManometer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbManometer.Location = new System.Drawing.Point(144, 22);
            this.pbManometer.Name = "pbManometer";
            this.pbManometer.Size = new System.Drawing.Size(70, 76);
            this.pbManometer.TabIndex = 79;
            this.pbManometer.TabStop = false;
            // 
            // gbAccelerometer
            // 
            this.gbAccelerometer.BackColor = System.Drawing.Color.Transparent;
            this.gbAccelerometer.Controls.Add(this.pbArGal);
            this.gbAccelerometer.Controls.Add(this.lbGal);
            this.gbAccelerometer.Controls.Add(this.pbArG);
            this.gbAccelerometer.Controls.Add(this.lbG);
            this.gbAccelerometer.Controls.Add(this.lbFeetS2);
            this.gbAccelerometer.Controls.Add(this.pbArMeterS2);
            this.gbAccelerometer.Controls.Add(this.lbMeterS2);
            this.gbAccelerometer.Controls.Add(this.pbArFeetS2);
            this.gbAccelerometer.Controls.Add(this.pbAccelerometer);
            this.gbAccelerometer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAccelerometer.ForeColor = System.Drawing.Color.White;
            this.gbAccelerometer.Location = new System.Drawing.Point(12, 388);
            this.gbAccelerometer.Name = "gbAccelerometer";
            this.gbAccelerometer.Size = new System.Drawing.Size(223, 127);
            this.gbAccelerometer.TabIndex = 98;
            this.gbAccelerometer.TabStop = false;
            this.gbAccelerometer.Text = "Acceleration";
            // 
            // pbArGal
            // 
            this.pbArGal.BackColor = System.Drawing.Color.Transparent;
            this.pbArGal.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArGal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArGal.Location = new System.Drawing.Point(4, 95);
            this.pbArGal.Name = "pbArGal";
            this.pbArGal.Size = new System.Drawing.Size(40, 26);
            this.pbArGal.TabIndex = 91;
            this.pbArGal.TabStop = false;
            // 
            // lbGal
            // 
            this.lbGal.AutoSize = true;
            this.lbGal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbGal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGal.Location = new System.Drawing.Point(44, 99);
            this.lbGal.Name = "lbGal";
            this.lbGal.Size = new System.Drawing.Size(30, 17);
            this.lbGal.TabIndex = 90;
            this.lbGal.Text = "Gal";
            this.lbGal.Click += new System.EventHandler(this.lbGal_Click);
            // 
            // pbArG
            // 
            this.pbArG.BackColor = System.Drawing.Color.Transparent;
            this.pbArG.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArG.Location = new System.Drawing.Point(4, 70);
            this.pbArG.Name = "pbArG";
            this.pbArG.Size = new System.Drawing.Size(40, 26);
            this.pbArG.TabIndex = 89;
            this.pbArG.TabStop = false;
            // 
            // lbG
            // 
            this.lbG.AutoSize = true;
            this.lbG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbG.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbG.Location = new System.Drawing.Point(44, 74);
            this.lbG.Name = "lbG";
            this.lbG.Size = new System.Drawing.Size(19, 17);
            this.lbG.TabIndex = 88;
            this.lbG.Text = "G";
            this.lbG.Click += new System.EventHandler(this.lbG_Click);
            // 
            // lbFeetS2
            // 
            this.lbFeetS2.AutoSize = true;
            this.lbFeetS2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFeetS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFeetS2.Location = new System.Drawing.Point(44, 50);
            this.lbFeetS2.Name = "lbFeetS2";
            this.lbFeetS2.Size = new System.Drawing.Size(32, 17);
            this.lbFeetS2.TabIndex = 87;
            this.lbFeetS2.Text = "ft/s²";
            this.lbFeetS2.Click += new System.EventHandler(this.lbFeetS2_Click);
            // 
            // pbArMeterS2
            // 
            this.pbArMeterS2.BackColor = System.Drawing.Color.Transparent;
            this.pbArMeterS2.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArMeterS2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArMeterS2.Location = new System.Drawing.Point(4, 20);
            this.pbArMeterS2.Name = "pbArMeterS2";
            this.pbArMeterS2.Size = new System.Drawing.Size(40, 26);
            this.pbArMeterS2.TabIndex = 86;
            this.pbArMeterS2.TabStop = false;
            // 
            // lbMeterS2
            // 
            this.lbMeterS2.AutoSize = true;
            this.lbMeterS2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMeterS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMeterS2.Location = new System.Drawing.Point(44, 24);
            this.lbMeterS2.Name = "lbMeterS2";
            this.lbMeterS2.Size = new System.Drawing.Size(35, 17);
            this.lbMeterS2.TabIndex = 85;
            this.lbMeterS2.Text = "m/s²";
            this.lbMeterS2.Click += new System.EventHandler(this.lbMeterS2_Click);
            // 
            // pbArFeetS2
            // 
            this.pbArFeetS2.BackColor = System.Drawing.Color.Transparent;
            this.pbArFeetS2.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArFeetS2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArFeetS2.Location = new System.Drawing.Point(4, 45);
            this.pbArFeetS2.Name = "pbArFeetS2";
            this.pbArFeetS2.Size = new System.Drawing.Size(40, 26);
            this.pbArFeetS2.TabIndex = 84;
            this.pbArFeetS2.TabStop = false;
            // 
            // pbAccelerometer
            // 
            this.pbAccelerometer.BackColor = System.Drawing.Color.Transparent;
            this.pbAccelerometer.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Accelerometer;
            this.pbAccelerometer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbAccelerometer.Location = new System.Drawing.Point(146, 20);
            this.pbAccelerometer.Name = "pbAccelerometer";
            this.pbAccelerometer.Size = new System.Drawing.Size(70, 101);
            this.pbAccelerometer.TabIndex = 79;
            this.pbAccelerometer.TabStop = false;
            // 
            // gbSpeed
            // 
            this.gbSpeed.BackColor = System.Drawing.Color.Transparent;
            this.gbSpeed.Controls.Add(this.pbArMpH);
            this.gbSpeed.Controls.Add(this.lbMpH);
            this.gbSpeed.Controls.Add(this.pbArKmH);
            this.gbSpeed.Controls.Add(this.lbKmH);
            this.gbSpeed.Controls.Add(this.lbFeetS);
            this.gbSpeed.Controls.Add(this.pbArMeterS);
            this.gbSpeed.Controls.Add(this.lbMeterS);
            this.gbSpeed.Controls.Add(this.pbArFeetS);
            this.gbSpeed.Controls.Add(this.pbSpeed);
            this.gbSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSpeed.ForeColor = System.Drawing.Color.White;
            this.gbSpeed.Location = new System.Drawing.Point(12, 257);
            this.gbSpeed.Name = "gbSpeed";
            this.gbSpeed.Size = new System.Drawing.Size(223, 125);
            this.gbSpeed.TabIndex = 99;
            this.gbSpeed.TabStop = false;
            this.gbSpeed.Text = "Speed";
            // 
            // pbArMpH
            // 
            this.pbArMpH.BackColor = System.Drawing.Color.Transparent;
            this.pbArMpH.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArMpH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArMpH.Location = new System.Drawing.Point(4, 95);
            this.pbArMpH.Name = "pbArMpH";
            this.pbArMpH.Size = new System.Drawing.Size(40, 26);
            this.pbArMpH.TabIndex = 91;
            this.pbArMpH.TabStop = false;
            // 
            // lbMpH
            // 
            this.lbMpH.AutoSize = true;
            this.lbMpH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMpH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMpH.Location = new System.Drawing.Point(44, 99);
            this.lbMpH.Name = "lbMpH";
            this.lbMpH.Size = new System.Drawing.Size(35, 17);
            this.lbMpH.TabIndex = 90;
            this.lbMpH.Text = "Mph";
            this.lbMpH.Click += new System.EventHandler(this.lbMpH_Click);
            // 
            // pbArKmH
            // 
            this.pbArKmH.BackColor = System.Drawing.Color.Transparent;
            this.pbArKmH.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArKmH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArKmH.Location = new System.Drawing.Point(4, 70);
            this.pbArKmH.Name = "pbArKmH";
            this.pbArKmH.Size = new System.Drawing.Size(40, 26);
            this.pbArKmH.TabIndex = 89;
            this.pbArKmH.TabStop = false;
            // 
            // lbKmH
            // 
            this.lbKmH.AutoSize = true;
            this.lbKmH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbKmH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKmH.Location = new System.Drawing.Point(44, 74);
            this.lbKmH.Name = "lbKmH";
            this.lbKmH.Size = new System.Drawing.Size(38, 17);
            this.lbKmH.TabIndex = 88;
            this.lbKmH.Text = "km/h";
            this.lbKmH.Click += new System.EventHandler(this.lbKmH_Click);
            // 
            // lbFeetS
            // 
            this.lbFeetS.AutoSize = true;
            this.lbFeetS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFeetS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFeetS.Location = new System.Drawing.Point(44, 50);
            this.lbFeetS.Name = "lbFeetS";
            this.lbFeetS.Size = new System.Drawing.Size(27, 17);
            this.lbFeetS.TabIndex = 87;
            this.lbFeetS.Text = "ft/s";
            this.lbFeetS.Click += new System.EventHandler(this.lbFeetS_Click);
            // 
            // pbArMeterS
            // 
            this.pbArMeterS.BackColor = System.Drawing.Color.Transparent;
            this.pbArMeterS.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArMeterS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArMeterS.Location = new System.Drawing.Point(4, 20);
            this.pbArMeterS.Name = "pbArMeterS";
            this.pbArMeterS.Size = new System.Drawing.Size(40, 26);
            this.pbArMeterS.TabIndex = 86;
            this.pbArMeterS.TabStop = false;
            // 
            // lbMeterS
            // 
            this.lbMeterS.AutoSize = true;
            this.lbMeterS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMeterS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMeterS.Location = new System.Drawing.Point(44, 24);
            this.lbMeterS.Name = "lbMeterS";
            this.lbMeterS.Size = new System.Drawing.Size(30, 17);
            this.lbMeterS.TabIndex = 85;
            this.lbMeterS.Text = "m/s";
            this.lbMeterS.Click += new System.EventHandler(this.lbMeterS_Click);
            // 
            // pbArFeetS
            // 
            this.pbArFeetS.BackColor = System.Drawing.Color.Transparent;
            this.pbArFeetS.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArFeetS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArFeetS.Location = new System.Drawing.Point(4, 45);
            this.pbArFeetS.Name = "pbArFeetS";
            this.pbArFeetS.Size = new System.Drawing.Size(40, 26);
            this.pbArFeetS.TabIndex = 84;
            this.pbArFeetS.TabStop = false;
            // 
            // pbSpeed
            // 
            this.pbSpeed.BackColor = System.Drawing.Color.Transparent;
            this.pbSpeed.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Speed;
            this.pbSpeed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbSpeed.Location = new System.Drawing.Point(144, 20);
            this.pbSpeed.Name = "pbSpeed";
            this.pbSpeed.Size = new System.Drawing.Size(70, 99);
            this.pbSpeed.TabIndex = 79;
            this.pbSpeed.TabStop = false;
            // 
            // TitlePreferences
            // 
            this.TitlePreferences.AutoSize = true;
            this.TitlePreferences.BackColor = System.Drawing.Color.Transparent;
            this.TitlePreferences.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TitlePreferences.ForeColor = System.Drawing.Color.White;
            this.TitlePreferences.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TitlePreferences.Location = new System.Drawing.Point(327, 9);
            this.TitlePreferences.Name = "TitlePreferences";
            this.TitlePreferences.Size = new System.Drawing.Size(64, 19);
            this.TitlePreferences.TabIndex = 70;
            this.TitlePreferences.Text = "Options";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.pbArUmol);
            this.groupBox1.Controls.Add(this.lbLux);
            this.groupBox1.Controls.Add(this.lbUmol);
            this.groupBox1.Controls.Add(this.pbArCount);
            this.groupBox1.Controls.Add(this.lbLightCount);
            this.groupBox1.Controls.Add(this.pbArLumen);
            this.groupBox1.Controls.Add(this.pictureBox10);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 521);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 102);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Light";
            // 
            // pbArUmol
            // 
            this.pbArUmol.BackColor = System.Drawing.Color.Transparent;
            this.pbArUmol.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArUmol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArUmol.Location = new System.Drawing.Point(4, 76);
            this.pbArUmol.Name = "pbArUmol";
            this.pbArUmol.Size = new System.Drawing.Size(40, 26);
            this.pbArUmol.TabIndex = 95;
            this.pbArUmol.TabStop = false;
            // 
            // lbLux
            // 
            this.lbLux.AutoSize = true;
            this.lbLux.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLux.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLux.Location = new System.Drawing.Point(44, 30);
            this.lbLux.Name = "lbLux";
            this.lbLux.Size = new System.Drawing.Size(30, 17);
            this.lbLux.TabIndex = 93;
            this.lbLux.Text = "Lux";
            this.lbLux.Click += new System.EventHandler(this.lbLumen_Click);
            // 
            // lbUmol
            // 
            this.lbUmol.AutoSize = true;
            this.lbUmol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUmol.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUmol.Location = new System.Drawing.Point(44, 80);
            this.lbUmol.Name = "lbUmol";
            this.lbUmol.Size = new System.Drawing.Size(69, 17);
            this.lbUmol.TabIndex = 94;
            this.lbUmol.Text = "µmol/s/m²";
            this.lbUmol.Click += new System.EventHandler(this.lbUmol_Click);
            // 
            // pbArCount
            // 
            this.pbArCount.BackColor = System.Drawing.Color.Transparent;
            this.pbArCount.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArCount.Location = new System.Drawing.Point(4, 50);
            this.pbArCount.Name = "pbArCount";
            this.pbArCount.Size = new System.Drawing.Size(40, 26);
            this.pbArCount.TabIndex = 92;
            this.pbArCount.TabStop = false;
            // 
            // lbLightCount
            // 
            this.lbLightCount.AutoSize = true;
            this.lbLightCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLightCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLightCount.Location = new System.Drawing.Point(44, 54);
            this.lbLightCount.Name = "lbLightCount";
            this.lbLightCount.Size = new System.Drawing.Size(45, 17);
            this.lbLightCount.TabIndex = 91;
            this.lbLightCount.Text = "Count";
            this.lbLightCount.Click += new System.EventHandler(this.lbLightCount_Click);
            // 
            // pbArLumen
            // 
            this.pbArLumen.BackColor = System.Drawing.Color.Transparent;
            this.pbArLumen.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.ArrowR;
            this.pbArLumen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbArLumen.Location = new System.Drawing.Point(4, 25);
            this.pbArLumen.Name = "pbArLumen";
            this.pbArLumen.Size = new System.Drawing.Size(40, 26);
            this.pbArLumen.TabIndex = 90;
            this.pbArLumen.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Plant;
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox10.Location = new System.Drawing.Point(144, 22);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(70, 76);
            this.pictureBox10.TabIndex = 81;
            this.pictureBox10.TabStop = false;
            // 
            // GUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DalsaBex.ALMELIA.Preferences.Properties.Resources.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(701, 639);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbSpeed);
            this.Controls.Add(this.gbAccelerometer);
            this.Controls.Add(this.gbPressure);
            this.Controls.Add(this.gbDateTime);
            this.Controls.Add(this.gbAdvanced);
            this.Controls.Add(this.groupBoxDefaultLocation);
            this.Controls.Add(this.gbTemperature);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.gbLanguages);
            this.Controls.Add(this.TitlePreferences);
            this.Controls.Add(this.buttonMinimize);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Shown += new System.EventHandler(this.GUI_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUI_MouseDown);
            this.gbLanguages.ResumeLayout(false);
            this.gbLanguages.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArPortugues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArSpanish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFrench)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLanguages)).EndInit();
            this.gbTemperature.ResumeLayout(false);
            this.gbTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArKelvin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArCelcius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFarenheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThermometer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpenFileExplorer)).EndInit();
            this.groupBoxDefaultLocation.ResumeLayout(false);
            this.groupBoxDefaultLocation.PerformLayout();
            this.gbAdvanced.ResumeLayout(false);
            this.gbAdvanced.PerformLayout();
            this.pnUnlock.ResumeLayout(false);
            this.pnUnlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProdPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConsole)).EndInit();
            this.pnLock.ResumeLayout(false);
            this.pnLock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUnlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArAutoMission)).EndInit();
            this.gbDateTime.ResumeLayout(false);
            this.gbDateTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArYYYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMDY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAr24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArYMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAr12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArDMY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDateTime)).EndInit();
            this.gbPressure.ResumeLayout(false);
            this.gbPressure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArPsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArKpa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManometer)).EndInit();
            this.gbAccelerometer.ResumeLayout(false);
            this.gbAccelerometer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArGal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMeterS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFeetS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccelerometer)).EndInit();
            this.gbSpeed.ResumeLayout(false);
            this.gbSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMpH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArKmH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArMeterS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArFeetS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeed)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArUmol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArLumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonMinimize;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox gbLanguages;
        private System.Windows.Forms.PictureBox pbLanguages;
        private System.Windows.Forms.GroupBox gbTemperature;
        private System.Windows.Forms.PictureBox pbThermometer;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.PictureBox pictureBoxOpenFileExplorer;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TextBox textBoxDefaultLocation;
        private System.Windows.Forms.GroupBox groupBoxDefaultLocation;
        private System.Windows.Forms.GroupBox gbAdvanced;
        private System.Windows.Forms.PictureBox pbArFrench;
        private System.Windows.Forms.PictureBox pbArEnglish;
        private System.Windows.Forms.Label lbEnglish;
        private System.Windows.Forms.Label lbPortugues;
        private System.Windows.Forms.PictureBox pbArPortugues;
        private System.Windows.Forms.PictureBox pbArSpanish;
        private System.Windows.Forms.Label lbSpanish;
        private System.Windows.Forms.Label lbFrench;
        private System.Windows.Forms.Label labelVersionValue;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelCopyrights;
        private System.Windows.Forms.Label labelCompany;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.GroupBox gbDateTime;
        private System.Windows.Forms.PictureBox pbArMDY;
        private System.Windows.Forms.Label lbMDY;
        private System.Windows.Forms.Label lbDMY;
        private System.Windows.Forms.PictureBox pbArYMD;
        private System.Windows.Forms.Label lbYMD;
        private System.Windows.Forms.PictureBox pbArDMY;
        private System.Windows.Forms.PictureBox pbDateTime;
        private System.Windows.Forms.GroupBox gbPressure;
        private System.Windows.Forms.PictureBox pbArBar;
        private System.Windows.Forms.Label lbBar;
        private System.Windows.Forms.Label lbKpa;
        private System.Windows.Forms.PictureBox pbArPsi;
        private System.Windows.Forms.Label lbPsi;
        private System.Windows.Forms.PictureBox pbArKpa;
        private System.Windows.Forms.PictureBox pbManometer;
        private System.Windows.Forms.Label lbAutoMission;
        private System.Windows.Forms.PictureBox pbArAutoMission;
        private System.Windows.Forms.PictureBox pbArKelvin;
        private System.Windows.Forms.Label lbKelvin;
        private System.Windows.Forms.Label lbFarenheit;
        private System.Windows.Forms.PictureBox pbArCelcius;
        private System.Windows.Forms.Label lbCelcius;
        private System.Windows.Forms.PictureBox pbArFarenheit;
        private System.Windows.Forms.GroupBox gbAccelerometer;
        private System.Windows.Forms.PictureBox pbArG;
        private System.Windows.Forms.Label lbG;
        private System.Windows.Forms.Label lbFeetS2;
        private System.Windows.Forms.PictureBox pbArMeterS2;
        private System.Windows.Forms.Label lbMeterS2;
        private System.Windows.Forms.PictureBox pbArFeetS2;
        private System.Windows.Forms.PictureBox pbAccelerometer;
        private System.Windows.Forms.PictureBox pbArGal;
        private System.Windows.Forms.Label lbGal;
        private System.Windows.Forms.GroupBox gbSpeed;
        private System.Windows.Forms.PictureBox pbArMpH;
        private System.Windows.Forms.Label lbMpH;
        private System.Windows.Forms.PictureBox pbArKmH;
        private System.Windows.Forms.Label lbKmH;
        private System.Windows.Forms.Label lbFeetS;
        private System.Windows.Forms.PictureBox pbArMeterS;
        private System.Windows.Forms.Label lbMeterS;
        private System.Windows.Forms.PictureBox pbArFeetS;
        private System.Windows.Forms.PictureBox pbSpeed;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pbUnlock;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.PictureBox pbCalibration;
        private System.Windows.Forms.PictureBox pbConsole;
        private System.Windows.Forms.Label TitlePreferences;
        private System.Windows.Forms.Label lbProdPath;
        private System.Windows.Forms.PictureBox pbProdPath;
        private System.Windows.Forms.Panel pnUnlock;
        private System.Windows.Forms.Panel pnLock;
        private System.Windows.Forms.Label lbAMPM;
        private System.Windows.Forms.PictureBox pbAr24;
        private System.Windows.Forms.Label lb24h;
        private System.Windows.Forms.PictureBox pbAr12;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label lbDateTimeFormat;
        private System.Windows.Forms.Label lbYY;
        private System.Windows.Forms.PictureBox pbArYYYY;
        private System.Windows.Forms.Label lbYYYY;
        private System.Windows.Forms.PictureBox pbArYY;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbLux;
        private System.Windows.Forms.PictureBox pbArCount;
        private System.Windows.Forms.Label lbLightCount;
        private System.Windows.Forms.PictureBox pbArLumen;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pbArUmol;
        private System.Windows.Forms.Label lbUmol;
    }
}
