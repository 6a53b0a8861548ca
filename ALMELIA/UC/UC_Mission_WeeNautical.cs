/*
 * Lets the user pick which tag readings to take by clicking picture-box icons that act as toggles,
 * and pick the light gain from five boxes that behave like radio buttons. Each click flips or sets
 * a private field and then redraws the images from those fields, so the fields hold the state and
 * the images only mirror it. Temperature, Pressure and Light read the fields on every call. They
 * build their strings by setting parameters on WeeTagTranslator entries and joining the entries'
 * text. Nothing is cached, so each string reflects the selections at the moment it is requested.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DalsaBex.DML;
using DalsaBex.ALMELIA;
using DalsaBex.ALMELIA.Properties;

namespace DalsaBex.ALMELIA.UC
{
    /// <summary>
    /// Panel for choosing which tag readings to take and the light gain. It builds the tag's
    /// configuration strings through WeeTagTranslator, and each string is empty when its readings
    /// are off.
    /// </summary>
    public class UC_Mission_WeeNautical : UserControl
    {
        #region APDS9250

        /// <summary>
        /// Measurement-rate codes, in the order given.
        /// </summary>
        const int APDS9250_MEAS_RATE_25MS     = 0;
        /// <summary>
        /// The codes run 0 to 6. The constructor stores 5, and nothing in this class changes
        /// apds9250_rate after that.
        /// </summary>
        const int APDS9250_MEAS_RATE_50MS     = 1;
        const int APDS9250_MEAS_RATE_100MS    = 2;
        const int APDS9250_MEAS_RATE_200MS    = 3;
        const int APDS9250_MEAS_RATE_500MS    = 4;
        const int APDS9250_MEAS_RATE_1000MS   = 5;
        const int APDS9250_MEAS_RATE_2000MS   = 6;

        /// <summary>
        /// Gain codes 0 to 4. Light_setGain switches on exactly these values.
        /// </summary>
        public const int APDS9250_LS_GAIN_1X = 0;
        /// <summary>
        /// Each code belongs to one gain box: 1X goes with pbGain1, 3X with pbGain3 and so on up to
        /// 18X with pbGain18, through the matching click handler.
        /// </summary>
        public const int APDS9250_LS_GAIN_3X = 1;
        public const int APDS9250_LS_GAIN_6X = 2;
        public const int APDS9250_LS_GAIN_9X = 3;
        public const int APDS9250_LS_GAIN_18X = 4;

        /// <summary>
        /// Resolution codes, in the order given.
        /// </summary>
        const int APDS9250_RESOLUTION_20BIT = 0;
        /// <summary>
        /// The codes run from 20-bit at 0 down to 13-bit at 5. The constructor stores 4, the 16-bit
        /// code, and it is not changed later.
        /// </summary>
        const int APDS9250_RESOLUTION_19BIT = 1;
        const int APDS9250_RESOLUTION_18BIT = 2;
        const int APDS9250_RESOLUTION_17BIT = 3;
        const int APDS9250_RESOLUTION_16BIT = 4;
        const int APDS9250_RESOLUTION_13BIT = 5;

        #endregion

        /// <summary>
        /// Selection flags. The click handlers keep als and any of red, green or blue from being
        /// true at the same time.
        /// </summary>
        bool als = false;
        /// <summary>
        /// ir, pressure and temperature toggle independently of every other flag. Only als and the
        /// three colours constrain each other.
        /// </summary>
        bool ir = false;
        bool pressure = false;
        bool temperature = false;
        bool red = false;
        bool green = false;
        bool blue = false;

        /// <summary>
        /// Raw codes handed to WeeTagTranslator SetParameter when the strings are built.
        /// </summary>
        int si7051_res  = 0;
        /// <summary>
        /// Of these, only apds9250_gain changes after construction, through Light_setGain. The
        /// other four keep the values the constructor gives them.
        /// </summary>
        int ms5803_res  = 0;
        int apds9250_res  = 0;
        int apds9250_rate  = 0;
        int apds9250_gain  = 0;

        #region Component Designer generated code

        /// <summary>
        /// The cb boxes have click handlers that toggle flags. The pbGain boxes select a gain.
        /// lbMouse shows the name of the hovered icon, and pictureBox1 has no handlers.
        /// </summary>
        private PictureBox cbTemperature;
        private PictureBox cbPressure;
        private PictureBox cbIR;
        private PictureBox cbALS;
        private PictureBox cbRed;
        private PictureBox cbGreen;
        private PictureBox cbBlue;
        private Label lbMouse;
        private PictureBox pictureBox1;
        private PictureBox pbGain1;
        private PictureBox pbGain3;
        private PictureBox pbGain6;
        private PictureBox pbGain9;
        private PictureBox pbGain18;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbMouse = new System.Windows.Forms.Label();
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbMouse
            // 
            this.lbMouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMouse.ForeColor = System.Drawing.Color.White;
            this.lbMouse.Location = new System.Drawing.Point(83, 105);
            this.lbMouse.Name = "lbMouse";
            this.lbMouse.Size = new System.Drawing.Size(388, 37);
            this.lbMouse.TabIndex = 7;
            this.lbMouse.Text = "Sensor hovered";
            this.lbMouse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbGain18
            // 
            this.pbGain18.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.GainX18;
            this.pbGain18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain18.Location = new System.Drawing.Point(334, 194);
            this.pbGain18.Name = "pbGain18";
            this.pbGain18.Size = new System.Drawing.Size(50, 50);
            this.pbGain18.TabIndex = 13;
            this.pbGain18.TabStop = false;
            this.pbGain18.Click += new System.EventHandler(this.pbGain18_Click);
            this.pbGain18.MouseEnter += new System.EventHandler(this.pbGain_MouseEnter);
            this.pbGain18.MouseLeave += new System.EventHandler(this.pbGain_MouseLeave);
            // 
            // pbGain9
            // 
            this.pbGain9.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.GainX9;
            this.pbGain9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain9.Location = new System.Drawing.Point(278, 194);
            this.pbGain9.Name = "pbGain9";
            this.pbGain9.Size = new System.Drawing.Size(50, 50);
            this.pbGain9.TabIndex = 12;
            this.pbGain9.TabStop = false;
            this.pbGain9.Click += new System.EventHandler(this.pbGain9_Click);
            this.pbGain9.MouseEnter += new System.EventHandler(this.pbGain_MouseEnter);
            this.pbGain9.MouseLeave += new System.EventHandler(this.pbGain_MouseLeave);
            // 
            // pbGain6
            // 
            this.pbGain6.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.GainX6;
            this.pbGain6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain6.Location = new System.Drawing.Point(222, 194);
            this.pbGain6.Name = "pbGain6";
            this.pbGain6.Size = new System.Drawing.Size(50, 50);
            this.pbGain6.TabIndex = 11;
            this.pbGain6.TabStop = false;
            this.pbGain6.Click += new System.EventHandler(this.pbGain6_Click);
            this.pbGain6.MouseEnter += new System.EventHandler(this.pbGain_MouseEnter);
            this.pbGain6.MouseLeave += new System.EventHandler(this.pbGain_MouseLeave);
            // 
            // pbGain3
            // 
            this.pbGain3.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.GainX3;
            this.pbGain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain3.Location = new System.Drawing.Point(166, 194);
            this.pbGain3.Name = "pbGain3";
            this.pbGain3.Size = new System.Drawing.Size(50, 50);
            this.pbGain3.TabIndex = 10;
            this.pbGain3.TabStop = false;
            this.pbGain3.Click += new System.EventHandler(this.pbGain3_Click);
            this.pbGain3.MouseEnter += new System.EventHandler(this.pbGain_MouseEnter);
            this.pbGain3.MouseLeave += new System.EventHandler(this.pbGain_MouseLeave);
            // 
            // pbGain1
            // 
            this.pbGain1.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.GainX1;
            this.pbGain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGain1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGain1.Location = new System.Drawing.Point(110, 194);
            this.pbGain1.Name = "pbGain1";
            this.pbGain1.Size = new System.Drawing.Size(50, 50);
            this.pbGain1.TabIndex = 9;
            this.pbGain1.TabStop = false;
            this.pbGain1.Click += new System.EventHandler(this.pbGain1_Click);
            this.pbGain1.MouseEnter += new System.EventHandler(this.pbGain_MouseEnter);
            this.pbGain1.MouseLeave += new System.EventHandler(this.pbGain_MouseLeave);
            // 
            // cbBlue
            // 
            this.cbBlue.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.cb_Blue_off;
            this.cbBlue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbBlue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbBlue.Location = new System.Drawing.Point(166, 333);
            this.cbBlue.Name = "cbBlue";
            this.cbBlue.Size = new System.Drawing.Size(77, 77);
            this.cbBlue.TabIndex = 6;
            this.cbBlue.TabStop = false;
            this.cbBlue.Click += new System.EventHandler(this.cbBlue_Click);
            this.cbBlue.MouseEnter += new System.EventHandler(this.cbBlue_MouseEnter);
            this.cbBlue.MouseLeave += new System.EventHandler(this.cbBlue_MouseLeave);
            // 
            // cbGreen
            // 
            this.cbGreen.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.cb_Green_off;
            this.cbGreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbGreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbGreen.Location = new System.Drawing.Point(83, 333);
            this.cbGreen.Name = "cbGreen";
            this.cbGreen.Size = new System.Drawing.Size(77, 77);
            this.cbGreen.TabIndex = 5;
            this.cbGreen.TabStop = false;
            this.cbGreen.Click += new System.EventHandler(this.cbGreen_Click);
            this.cbGreen.MouseEnter += new System.EventHandler(this.cbGreen_MouseEnter);
            this.cbGreen.MouseLeave += new System.EventHandler(this.cbGreen_MouseLeave);
            // 
            // cbRed
            // 
            this.cbRed.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.cb_Red_off;
            this.cbRed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbRed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbRed.Location = new System.Drawing.Point(0, 333);
            this.cbRed.Name = "cbRed";
            this.cbRed.Size = new System.Drawing.Size(77, 77);
            this.cbRed.TabIndex = 4;
            this.cbRed.TabStop = false;
            this.cbRed.Click += new System.EventHandler(this.cbRed_Click);
            this.cbRed.MouseEnter += new System.EventHandler(this.cbRed_MouseEnter);
            this.cbRed.MouseLeave += new System.EventHandler(this.cbRed_MouseLeave);
            // 
            // cbALS
            // 
            this.cbALS.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.cb_ALS_off;
            this.cbALS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbALS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbALS.Location = new System.Drawing.Point(0, 250);
            this.cbALS.Name = "cbALS";
            this.cbALS.Size = new System.Drawing.Size(77, 77);
            this.cbALS.TabIndex = 3;
            this.cbALS.TabStop = false;
            this.cbALS.Click += new System.EventHandler(this.cbALS_Click);
            this.cbALS.MouseEnter += new System.EventHandler(this.cbALS_MouseEnter);
            this.cbALS.MouseLeave += new System.EventHandler(this.cbALS_MouseLeave);
            // 
            // cbIR
            // 
            this.cbIR.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.cb_IR_off;
            this.cbIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbIR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbIR.Location = new System.Drawing.Point(0, 167);
            this.cbIR.Name = "cbIR";
            this.cbIR.Size = new System.Drawing.Size(77, 77);
            this.cbIR.TabIndex = 2;
            this.cbIR.TabStop = false;
            this.cbIR.Click += new System.EventHandler(this.cbIR_Click);
            this.cbIR.MouseEnter += new System.EventHandler(this.cbIR_MouseEnter);
            this.cbIR.MouseLeave += new System.EventHandler(this.cbIR_MouseLeave);
            // 
            // cbPressure
            // 
            this.cbPressure.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.cb_Pressure_off;
            this.cbPressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbPressure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbPressure.Location = new System.Drawing.Point(0, 84);
            this.cbPressure.Name = "cbPressure";
            this.cbPressure.Size = new System.Drawing.Size(77, 77);
            this.cbPressure.TabIndex = 1;
            this.cbPressure.TabStop = false;
            this.cbPressure.Click += new System.EventHandler(this.cbPressure_Click);
            this.cbPressure.MouseEnter += new System.EventHandler(this.cbPressure_MouseEnter);
            this.cbPressure.MouseLeave += new System.EventHandler(this.cbPressure_MouseLeave);
            // 
            // cbTemperature
            // 
            this.cbTemperature.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.cb_Temperature_off;
            this.cbTemperature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbTemperature.Location = new System.Drawing.Point(0, 1);
            this.cbTemperature.Name = "cbTemperature";
            this.cbTemperature.Size = new System.Drawing.Size(77, 77);
            this.cbTemperature.TabIndex = 0;
            this.cbTemperature.TabStop = false;
            this.cbTemperature.Click += new System.EventHandler(this.cbTemperature_Click);
            this.cbTemperature.MouseEnter += new System.EventHandler(this.cbTemperature_MouseEnter);
            this.cbTemperature.MouseLeave += new System.EventHandler(this.cbTemperature_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Nautical_Lights_Or_Arrows;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(92, 275);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(274, 113);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // UC_Mission_WeeNautical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbGain18);
            this.Controls.Add(this.pbGain9);
            this.Controls.Add(this.pbGain6);
            this.Controls.Add(this.pbGain3);
            this.Controls.Add(this.pbGain1);
            this.Controls.Add(this.lbMouse);
            this.Controls.Add(this.cbBlue);
            this.Controls.Add(this.cbGreen);
            this.Controls.Add(this.cbRed);
            this.Controls.Add(this.cbALS);
            this.Controls.Add(this.cbIR);
            this.Controls.Add(this.cbPressure);
            this.Controls.Add(this.cbTemperature);
            this.Controls.Add(this.pictureBox1);
            this.Name = "UC_Mission_WeeNautical";
            this.Size = new System.Drawing.Size(474, 410);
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        /// <summary>
        /// InitializeComponent has to run first because Light_setGain and set_icons_background
        /// write to the picture boxes it creates. Before that call those fields are still null.
        /// </summary>
        public UC_Mission_WeeNautical()
        {
            InitializeComponent();
            // Clears the placeholder text the designer gives the hover label.
            lbMouse.Text = "";

            this.si7051_res = 0;
            // Passed through unchanged to MS5803_RES.
            this.ms5803_res = 8;
            // With these defaults and only red selected, Light() ends with the tokens for
            // resolution code 4, rate code 5 and gain code 0.
            this.apds9250_res = APDS9250_RESOLUTION_16BIT;
            this.apds9250_rate = APDS9250_MEAS_RATE_1000MS;
            this.apds9250_gain = APDS9250_LS_GAIN_1X;

            // Temperature is the only reading selected by default.
            this.temperature = true;
            // Called so that the default gain icon shows as selected. The designer loads every
            // gain box with its unselected image.
            Light_setGain(apds9250_gain);
            // Makes the icons match the default flags. The designer loads every icon in its off
            // state.
            set_icons_background();
        }

        /// <summary>
        /// Hiding the pressure icon also clears its selection, so Pressure() then returns empty.
        /// Showing it again does not reselect it.
        /// </summary>
        public void Pressure_show_hide(bool v)
        {
            cbPressure.Visible = v;
            if (!v)
            {
                pressure = false;
                // The redraw is needed even though the icon is now hidden. Without it, the icon
                // would still show its old state if Pressure_show_hide(true) made it visible
                // again.
                set_icons_background();
            }
        }

        /// <summary>
        /// lbMouse shows only the name of the icon under the pointer. Every Leave handler blanks
        /// it, so the label is empty while no icon is hovered.
        /// </summary>
        private void cbTemperature_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Temperature Sensor";
        }

        private void cbTemperature_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        private void cbPressure_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Pressure Sensor";
        }

        private void cbPressure_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        private void cbIR_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Infra Red Light Sensor";
        }

        private void cbIR_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        private void cbRed_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Red Light Sensor";
        }

        private void cbRed_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        private void cbGreen_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Green Light Sensor";
        }

        private void cbGreen_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        private void cbBlue_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Blue Light Sensor";
        }

        private void cbBlue_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        private void cbALS_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Ambient Light Sensor";
        }

        private void cbALS_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        /// <summary>
        /// Temperature, pressure and IR clicks only flip their own flag. None of them affects
        /// another selection.
        /// </summary>
        private void cbTemperature_Click(object sender, EventArgs e)
        {
            this.temperature = !this.temperature;
            set_icons_background();
        }

        private void cbPressure_Click(object sender, EventArgs e)
        {
            this.pressure = !this.pressure;
            set_icons_background();
        }

        private void cbIR_Click(object sender, EventArgs e)
        {
            this.ir = !this.ir;
            set_icons_background();
        }

        private void cbRed_Click(object sender, EventArgs e)
        {
            this.red = !this.red;
            // Turning any colour on clears ambient light. Turning a colour off leaves als as it
            // was, which is already false while a colour was on.
            this.als = !this.red && !this.green && !this.blue && this.als;
            set_icons_background();
        }

        private void cbGreen_Click(object sender, EventArgs e)
        {
            this.green = !this.green;
            // This is the same rule as in cbRed_Click. For example, with als true, clicking green
            // on makes green true, so the expression gives false and the ALS icon turns off.
            this.als = !this.red && !this.green && !this.blue && this.als;
            set_icons_background();
        }

        private void cbBlue_Click(object sender, EventArgs e)
        {
            this.blue = !this.blue;
            // Clicking blue off while red is still on leaves als false, because the !this.red term
            // already fails.
            this.als = !this.red && !this.green && !this.blue && this.als;
            set_icons_background();
        }

        private void cbALS_Click(object sender, EventArgs e)
        {
            // Ambient light and the colours exclude each other. Turning ALS on clears all three
            // colours, and turning it off leaves them cleared.
            this.als = !this.als;
            this.red = !this.als && this.red;
            this.green = !this.als && this.green;
            this.blue = !this.als && this.blue;
            set_icons_background();
        }
        
        /// <summary>
        /// Redraws every icon from its flag. Call it after any flag change, or the icons no longer
        /// show what the strings will contain.
        /// </summary>
        private void set_icons_background()
        {
            // All seven images are reassigned on every call, not just the one that changed. So the
            // icons stay correct whichever handler edited the flags, including cbALS_Click, which
            // can clear three colours at once.
            this.cbTemperature.BackgroundImage = this.temperature ? DalsaBex.ALMELIA.Properties.Resources.cb_Temperature_on : DalsaBex.ALMELIA.Properties.Resources.cb_Temperature_off;
            this.cbPressure.BackgroundImage = this.pressure ? DalsaBex.ALMELIA.Properties.Resources.cb_Pressure_on : DalsaBex.ALMELIA.Properties.Resources.cb_Pressure_off;
            this.cbIR.BackgroundImage = this.ir ? DalsaBex.ALMELIA.Properties.Resources.cb_IR_on : DalsaBex.ALMELIA.Properties.Resources.cb_IR_off;
            this.cbRed.BackgroundImage = this.red ? DalsaBex.ALMELIA.Properties.Resources.cb_Red_on : DalsaBex.ALMELIA.Properties.Resources.cb_Red_off;
            this.cbGreen.BackgroundImage = this.green ? DalsaBex.ALMELIA.Properties.Resources.cb_Green_on : DalsaBex.ALMELIA.Properties.Resources.cb_Green_off;
            this.cbBlue.BackgroundImage = this.blue ? DalsaBex.ALMELIA.Properties.Resources.cb_Blue_on : DalsaBex.ALMELIA.Properties.Resources.cb_Blue_off;
            this.cbALS.BackgroundImage = this.als ? DalsaBex.ALMELIA.Properties.Resources.cb_ALS_on : DalsaBex.ALMELIA.Properties.Resources.cb_ALS_off;
        }

        private string Temperature_res()
        {
            // The translator entry is reached through the type, so its parameter is set just
            // before it is read.
            WeeTagTranslator.SI7051_RES.SetParameter(this.si7051_res);
            // ToString(true) is the form used for every translator entry in this class. The
            // results are joined with no separator between them.
            return WeeTagTranslator.SI7051_RES.ToString(true);
        }

        /// <summary>
        /// With temperature on, the result is the SI7051 token immediately followed by the
        /// SI7051_RES token for code 0. With it off, nothing is set on the translator and the
        /// result is string.Empty.
        /// </summary>
        public string Temperature()
        {
            // Sensor token followed by its resolution. Empty when temperature is off.
            return this.temperature ? WeeTagTranslator.SI7051.ToString(true) + Temperature_res() : string.Empty;
        }

        private string Pressure_res()
        {
            // Set just before reading, as for temperature.
            WeeTagTranslator.MS5803_RES.SetParameter(this.ms5803_res);
            // This runs only when pressure is on, because Pressure() calls it only in the true
            // branch of its conditional.
            return WeeTagTranslator.MS5803_RES.ToString(true);
        }

        public string Pressure()
        {
            // Sensor token, pressure reading token, then resolution. Empty when pressure is off.
            return this.pressure ? WeeTagTranslator.MS5803.ToString(true) + WeeTagTranslator.MS5803_PRES.ToString(true) + Pressure_res() : string.Empty;
        }

        /// <summary>
        /// Each gain box passes only its own code. The images change inside Light_setGain, so a
        /// click here changes both the stored gain and the highlighted box.
        /// </summary>
        private void pbGain1_Click(object sender, EventArgs e)
        {
            Light_setGain(APDS9250_LS_GAIN_1X);
        }

        private void pbGain3_Click(object sender, EventArgs e)
        {
            Light_setGain(APDS9250_LS_GAIN_3X);
        }

        private void pbGain6_Click(object sender, EventArgs e)
        {
            Light_setGain(APDS9250_LS_GAIN_6X);
        }

        private void pbGain9_Click(object sender, EventArgs e)
        {
            Light_setGain(APDS9250_LS_GAIN_9X);
        }

        private void pbGain18_Click(object sender, EventArgs e)
        {
            Light_setGain(APDS9250_LS_GAIN_18X);
        }

        /// <summary>
        /// Shared by all five gain boxes.
        /// </summary>
        private void pbGain_MouseEnter(object sender, EventArgs e)
        {
            // One label text serves all five boxes, so hovering does not say which gain a box
            // stands for.
            lbMouse.Text = "Light Sensor Gain";
        }

        private void pbGain_MouseLeave(object sender, EventArgs e)
        {
            lbMouse.Text = "";
        }

        /// <summary>
        /// This is public and can be called on its own. Unlike Light(), it returns the resolution
        /// token even when no light channel is selected.
        /// </summary>
        public string Light_res()
        {
            // Set on the type-level translator entry just before reading.
            WeeTagTranslator.APDS9250_RES.SetParameter(this.apds9250_res);
            return WeeTagTranslator.APDS9250_RES.ToString(true);
        }

        /// <summary>
        /// As with resolution, the rate parameter is set on the entry immediately before its text
        /// is read.
        /// </summary>
        public string Light_rate()
        {
            WeeTagTranslator.APDS9250_RATE.SetParameter(this.apds9250_rate);
            return WeeTagTranslator.APDS9250_RATE.ToString(true);
        }

        /// <summary>
        /// This reads apds9250_gain, so it reflects the last valid box clicked. For example, after
        /// pbGain9 is clicked it passes 3.
        /// </summary>
        public string Light_gain()
        {
            WeeTagTranslator.APDS9250_GAIN.SetParameter(this.apds9250_gain);
            return WeeTagTranslator.APDS9250_GAIN.ToString(true);
        }

        /// <summary>
        /// Each channel accessor returns only its own token or an empty string. Light()
        /// concatenates all five, so an unselected channel adds nothing.
        /// </summary>
        public string Light_red()
        {
            return this.red ? WeeTagTranslator.APDS9250_R.ToString(true) : string.Empty;
        }

        public string Light_green()
        {
            return this.green ? WeeTagTranslator.APDS9250_G.ToString(true) : string.Empty;
        }

        public string Light_blue()
        {
            return this.blue ? WeeTagTranslator.APDS9250_B.ToString(true) : string.Empty;
        }

        public string Light_ir()
        {
            return this.ir ? WeeTagTranslator.APDS9250_IR.ToString(true) : string.Empty;
        }

        public string Light_als()
        {
            return this.als ? WeeTagTranslator.APDS9250_ALS.ToString(true) : string.Empty;
        }

        /// <summary>
        /// Because als excludes the colours, R, G or B never appear in the same result as ALS. IR
        /// can appear with either group.
        /// </summary>
        public string Light()
        {
            // Empty unless at least one light channel is on, and IR alone is enough. Channel
            // tokens come in the order R, G, B, IR, ALS, then "|", then resolution, rate and gain,
            // which are always added. With red and IR on, the result is APDS9250 + R + IR + "|" +
            // RES + RATE + GAIN.
            return (this.red || this.green || this.blue || this.ir || this.als) ? WeeTagTranslator.APDS9250.ToString(true) + Light_red() + Light_green() + Light_blue() + Light_ir() + Light_als() + "|" + Light_res() + Light_rate() + Light_gain() : string.Empty;
        }

        /// <summary>
        /// Resets all five boxes to unselected, then highlights the one that matches. A value
        /// outside 0 to 4 leaves apds9250_gain unchanged and no box highlighted.
        /// </summary>
        private void Light_setGain(int gain)
        {
            // Resetting all five boxes first removes the highlight from the box chosen before.
            // Without this step, two boxes could look selected after a change.
            this.pbGain1.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX1;
            this.pbGain3.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX3;
            this.pbGain6.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX6;
            this.pbGain9.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX9;
            this.pbGain18.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX18;
            // Example: gain 2 matches the 6X case. It sets apds9250_gain to 2 and shows GainX6s on
            // pbGain6, while the other four keep the plain images restored above.
            switch (gain)
            {
                case APDS9250_LS_GAIN_1X:
                    this.apds9250_gain = APDS9250_LS_GAIN_1X;
                    this.pbGain1.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX1s;
                    break;
                case APDS9250_LS_GAIN_3X:
                    this.apds9250_gain = APDS9250_LS_GAIN_3X;
                    this.pbGain3.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX3s;
                    break;
                case APDS9250_LS_GAIN_6X:
                    this.apds9250_gain = APDS9250_LS_GAIN_6X;
                    this.pbGain6.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX6s;
                    break;
                case APDS9250_LS_GAIN_9X:
                    this.apds9250_gain = APDS9250_LS_GAIN_9X;
                    this.pbGain9.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX9s;
                    break;
                // Code 4 is the last case. A higher value would fall through the switch, so only
                // the reset images above would take effect.
                case APDS9250_LS_GAIN_18X:
                    this.apds9250_gain = APDS9250_LS_GAIN_18X;
                    this.pbGain18.BackgroundImage = DalsaBex.ALMELIA.Properties.Resources.GainX18s;
                    break;
            }
        }
    }
}
