/*
 * A Windows Forms panel with two clickable sensor icons, a hover caption, a memo box and a
 * reminder date picker. Clicking an icon flips its pressure or temperature flag, then
 * set_icons_background redraws both icons from the flags. Hovering an icon writes its name into
 * the caption, and leaving it clears the caption. The HasPopUp and HasPSR setters store their flag
 * and call updatePannel, which shows or hides the reminder controls from hasPopUp. Temperature()
 * returns a translator string only while the temperature flag is on.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using DalsaBex.DML;
using DalsaBex.BLL;
using System.Resources;
using DalsaBex.ALMELIA.UC;
using System.Drawing;

namespace DalsaBex.ALMELIA.UC
{
    /// <summary>
    /// Sensor and reminder panel. Callers read its state through Memo, PopUp and Temperature(); the
    /// other fields are internal.
    /// </summary>
    public class UC_Mission_WeeTag : UserControl
    {
        bool hasPopUp;
        bool hasPSR;
        /// <summary>
        /// Starts false to match the off image the designer loads, and is changed only by
        /// cbPressure_Click.
        /// </summary>
        bool pressure = false;
        bool temperature = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnMissionWeeTag;
        private System.Windows.Forms.Label lbPopUp;
        private UC_DateTimePicker uC_DateTimePopUp;
        private System.Windows.Forms.Label lbMemo;
        private System.Windows.Forms.TextBox tbMemo;
        private System.Windows.Forms.PictureBox cbPressure;
        private System.Windows.Forms.PictureBox cbTemperature;
        private System.Windows.Forms.Label lbMouse;

        /// <summary>
        /// InitializeComponent must run first, because every control used below is created there.
        /// </summary>
        public UC_Mission_WeeTag()
        {
            this.InitializeComponent();
            hasPopUp = true;
            hasPSR = true;
            // The memo box is hidden but still exists, so Memo returns its text, which starts
            // empty.
            tbMemo.Visible = false;
            lbMemo.Visible = false;
            // A hidden control gets no mouse input, so the pressure icon's hover and click
            // handlers can't fire while it stays hidden.
            cbPressure.Visible = false;
            // Applies the current hasPopUp to the reminder label and date picker.
            updatePannel();
            
            // Temperature is set to on before the icons are drawn, so its icon starts lit even
            // though the designer loads the off image.
            temperature = true;
            // Clears the designer placeholder "Sensor hovered", so the label stays blank until an
            // icon is hovered.
            lbMouse.Text = "";
            set_icons_background();
        }

        /// <summary>
        /// Setting this updates the reminder controls' visibility right away.
        /// </summary>
        public bool HasPopUp
        {
            set
            {
                hasPopUp = value;
                updatePannel();
            }
            get
            {
                return hasPopUp;
            }
        }
        public bool HasPSR
        {
            set
            {
                hasPSR = value;
                updatePannel();
            }
            get
            {
                return hasPSR;
            }
        }
        /// <summary>
        /// Shows or hides the label and the picker together, so they never disagree.
        /// </summary>
        void updatePannel()
        {
            lbPopUp.Visible = hasPopUp;
            uC_DateTimePopUp.Visible = hasPopUp;
        }

        public string Memo
        {
            get
            {
                // Typed text is capped at 512 characters by the designer's MaxLength.
                return tbMemo.Text;
            }
        }

        public DateTime PopUp
        {
            get
            {
                // Reads the picker even while HasPopUp has hidden it.
                return uC_DateTimePopUp.Date;
            }
        }

        /// <summary>
        /// Returns an empty string while temperature is off, so callers can check for empty rather
        /// than a flag.
        /// </summary>
        public string Temperature()
        {
            return temperature ? WeeTagTranslator.NTC33K.ToString(true) : String.Empty;
        }

        private void tbPSRratio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void cbTemperature_MouseEnter(object sender, EventArgs e)
        {
            lbMouse.Text = "Temperature Sensor";
        }

        private void cbTemperature_MouseLeave(object sender, EventArgs e)
        {
            // Clearing on leave keeps the caption blank whenever no icon is under the pointer.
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

        private void cbTemperature_Click(object sender, EventArgs e)
        {
            // The flag starts true, so the first click turns it off and Temperature() then returns
            // an empty string.
            temperature = !temperature;
            set_icons_background();
        }

        /// <summary>
        /// Each click flips pressure, then redraws both icons from the flags.
        /// </summary>
        private void cbPressure_Click(object sender, EventArgs e)
        {
            pressure = !pressure;
            set_icons_background();
        }

        /// <summary>
        /// The icons are not bound to the flags. Call this after any flag change, or the picture
        /// will show the old state.
        /// </summary>
        void set_icons_background()
        {
            // Both images are reassigned on each call, so one call after either flag changes is
            // enough.
            cbTemperature.BackgroundImage = 
                temperature ? Properties.Resources.cb_Temperature_on : Properties.Resources.cb_Temperature_off;
            cbPressure.BackgroundImage = 
                pressure ? Properties.Resources.cb_Pressure_on : Properties.Resources.cb_Pressure_off;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the off images for both icons and wires their click and hover handlers. Each icon
        /// is set up between BeginInit and EndInit, and layout stays suspended until all controls
        /// are added to the inner panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnMissionWeeTag = new System.Windows.Forms.Panel();
            this.lbPopUp = new System.Windows.Forms.Label();
            this.lbMemo = new System.Windows.Forms.Label();
            this.tbMemo = new System.Windows.Forms.TextBox();
            this.cbPressure = new System.Windows.Forms.PictureBox();
            this.cbTemperature = new System.Windows.Forms.PictureBox();
            this.lbMouse = new System.Windows.Forms.Label();
            this.uC_DateTimePopUp = new UC_DateTimePicker();
            this.pnMissionWeeTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTemperature)).BeginInit();
            this.SuspendLayout();
            this.pnMissionWeeTag.Controls.Add(this.lbMouse);
            this.pnMissionWeeTag.Controls.Add(this.cbPressure);
            this.pnMissionWeeTag.Controls.Add(this.cbTemperature);
            this.pnMissionWeeTag.Controls.Add(this.lbPopUp);
            this.pnMissionWeeTag.Controls.Add(this.uC_DateTimePopUp);
            this.pnMissionWeeTag.Controls.Add(this.lbMemo);
            this.pnMissionWeeTag.Controls.Add(this.tbMemo);
            this.pnMissionWeeTag.Location = new System.Drawing.Point(0, 0);
            this.pnMissionWeeTag.Name = "pnMissionWeeTag";
            this.pnMissionWeeTag.Size = new System.Drawing.Size(471, 336);
            this.pnMissionWeeTag.TabIndex = 0;
            this.lbPopUp.AutoSize = true;
            this.lbPopUp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPopUp.ForeColor = System.Drawing.Color.White;
            this.lbPopUp.Location = new System.Drawing.Point(3, 290);
            this.lbPopUp.Name = "lbPopUp";
            this.lbPopUp.Size = new System.Drawing.Size(125, 18);
            this.lbPopUp.TabIndex = 3;
            this.lbPopUp.Text = "PopUp Date/Time";
            this.lbMemo.AutoSize = true;
            this.lbMemo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMemo.ForeColor = System.Drawing.Color.White;
            this.lbMemo.Location = new System.Drawing.Point(3, 194);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(49, 18);
            this.lbMemo.TabIndex = 1;
            this.lbMemo.Text = "Memo";
            this.tbMemo.Location = new System.Drawing.Point(0, 215);
            this.tbMemo.MaxLength = 512;
            this.tbMemo.Multiline = true;
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.Size = new System.Drawing.Size(334, 72);
            this.tbMemo.TabIndex = 0;
            this.cbPressure.BackgroundImage = Properties.Resources.cb_Pressure_off;
            this.cbPressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbPressure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbPressure.Location = new System.Drawing.Point(6, 104);
            this.cbPressure.Name = "cbPressure";
            this.cbPressure.Size = new System.Drawing.Size(77, 77);
            this.cbPressure.TabIndex = 11;
            this.cbPressure.TabStop = false;
            this.cbPressure.Click += new System.EventHandler(this.cbPressure_Click);
            this.cbPressure.MouseEnter += new System.EventHandler(this.cbPressure_MouseEnter);
            this.cbPressure.MouseLeave += new System.EventHandler(this.cbPressure_MouseLeave);
            this.cbTemperature.BackgroundImage = Properties.Resources.cb_Temperature_off;
            this.cbTemperature.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cbTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbTemperature.Location = new System.Drawing.Point(6, 21);
            this.cbTemperature.Name = "cbTemperature";
            this.cbTemperature.Size = new System.Drawing.Size(77, 77);
            this.cbTemperature.TabIndex = 10;
            this.cbTemperature.TabStop = false;
            this.cbTemperature.Click += new System.EventHandler(this.cbTemperature_Click);
            this.cbTemperature.MouseEnter += new System.EventHandler(this.cbTemperature_MouseEnter);
            this.cbTemperature.MouseLeave += new System.EventHandler(this.cbTemperature_MouseLeave);
            this.lbMouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMouse.ForeColor = System.Drawing.Color.White;
            this.lbMouse.Location = new System.Drawing.Point(83, 43);
            this.lbMouse.Name = "lbMouse";
            this.lbMouse.Size = new System.Drawing.Size(388, 37);
            this.lbMouse.TabIndex = 12;
            this.lbMouse.Text = "Sensor hovered";
            this.lbMouse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.uC_DateTimePopUp.BackColor = System.Drawing.Color.Transparent;
            this.uC_DateTimePopUp.Location = new System.Drawing.Point(0, 311);
            this.uC_DateTimePopUp.Name = "uC_DateTimePopUp";
            this.uC_DateTimePopUp.Size = new System.Drawing.Size(334, 22);
            this.uC_DateTimePopUp.TabIndex = 2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnMissionWeeTag);
            this.Name = "UC_Mission_WeeTag";
            this.Size = new System.Drawing.Size(474, 336);
            this.pnMissionWeeTag.ResumeLayout(false);
            this.pnMissionWeeTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTemperature)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
