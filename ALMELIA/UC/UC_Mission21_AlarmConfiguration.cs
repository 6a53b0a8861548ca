/*
 * A Windows Forms panel for setting up a clock alarm. It holds a checkbox that enables the alarm,
 * low and high threshold boxes, boxes for a start day, hour, minute and second, and radio buttons
 * that set how often the alarm repeats. The checkbox shows or hides the heading and the parameter
 * panel, once in the constructor and again on each change. KeyPress handlers keep the four time
 * boxes to digits within range. Read-only properties turn the current control state into numbers,
 * a frequency code and a joined start string, and the control keeps no state of its own.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using DalsaBex.DML;
using DalsaBex.BLL;
using System.Resources;
using DalsaBex.ALMELIA.UC;

namespace DalsaBex.ALMELIA.UC
{
    /// <summary>
    /// Clock alarm panel. Every public getter parses the text boxes afresh on each read, so values
    /// always reflect what is currently typed.
    /// </summary>
    public class UC_Mission21_AlarmConfiguration : UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbAlarmConfig;
        private System.Windows.Forms.CheckBox cbEnableAlarm;
        private System.Windows.Forms.Panel pnParam;
        private System.Windows.Forms.Label lbAlarmOn;
        private System.Windows.Forms.Label lbFrequency;
        private System.Windows.Forms.Label lbHighAlarm;
        private System.Windows.Forms.RadioButton rbWeek;
        private System.Windows.Forms.Label lbDayOfWeek;
        private System.Windows.Forms.TextBox tbDay;
        private System.Windows.Forms.Label lbLowAlarm;
        private System.Windows.Forms.TextBox tbHour;
        private System.Windows.Forms.TextBox tbLowAlarm;
        private System.Windows.Forms.RadioButton rbMinute;
        private System.Windows.Forms.Label lbSec;
        private System.Windows.Forms.RadioButton rbDay;
        private System.Windows.Forms.TextBox tbMinute;
        private System.Windows.Forms.TextBox tbHighAlarm;
        private System.Windows.Forms.RadioButton rbSecond;
        private System.Windows.Forms.RadioButton rbHour;
        private System.Windows.Forms.Label lbMin;
        private System.Windows.Forms.TextBox tbSecond;
        private System.Windows.Forms.Label lbHour;
        private System.Windows.Forms.Panel pnAlarmConfig;

        public UC_Mission21_AlarmConfiguration()
        {
            this.InitializeComponent();
            // Syncs visibility with the designer's initial checkbox state, since CheckedChanged
            // does not fire for it.
            lbAlarmConfig.Visible = cbEnableAlarm.Checked;
            pnParam.Visible = cbEnableAlarm.Checked;
        }

        /// <summary>
        /// Wired to CheckedChanged in InitializeComponent. Hiding pnParam hides every input inside
        /// it, but the getters still read those inputs while they are hidden.
        /// </summary>
        private void cbEnableAlarm_CheckedChanged(object sender, EventArgs e)
        {
            lbAlarmConfig.Visible = cbEnableAlarm.Checked;
            pnParam.Visible = cbEnableAlarm.Checked;
        }

        /// <summary>
        /// Drops non-digit keys, then range-checks the value the text would have with this key
        /// typed in place of the selection. For example, "1" followed by "2" gives 12, which is
        /// above 7, so the key is dropped.
        /// </summary>
        private void tbDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled is only ever set to true and never reset, so the range check below can
            // reject more keys but can never let through a key that this check dropped.
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            // The candidate text is the current text with the selection replaced by the key. For
            // example, with "5" fully selected, typing "3" gives "3", which is accepted.
            Int32 day;
            // Backspace and other control keys make this parse fail, so they skip the range check
            // and get through.
            if (Int32.TryParse(tbDay.Text.Remove(tbDay.SelectionStart, tbDay.SelectionLength).Insert(tbDay.SelectionStart, e.KeyChar.ToString()), out day))
            {
                if (day > 7 || day < 1)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as the day box, limited to 0–23. For example, "2" then "4" gives 24, which
        /// is rejected.
        /// </summary>
        private void tbHour_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            Int32 hour;
            // Selection replacement lets a value be edited in place. For "23" with the "3"
            // selected, typing "0" gives "20", which is accepted.
            if (Int32.TryParse(tbHour.Text.Remove(tbHour.SelectionStart, tbHour.SelectionLength).Insert(tbHour.SelectionStart, e.KeyChar.ToString()), out hour))
            {
                if (hour > 23 || hour < 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same pattern, limited to 0–59.
        /// </summary>
        private void tbMinute_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            Int32 minute;
            // Leading zeros parse away. Typing "0", "0", "7" gives "007", which parses to 7 and is
            // accepted, so the raw text can be longer than two digits.
            if (Int32.TryParse(tbMinute.Text.Remove(tbMinute.SelectionStart, tbMinute.SelectionLength).Insert(tbMinute.SelectionStart, e.KeyChar.ToString()), out minute))
            {
                if (minute > 59 || minute < 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same pattern, limited to 0–59.
        /// </summary>
        private void tbSecond_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
            Int32 second;
            if (Int32.TryParse(tbSecond.Text.Remove(tbSecond.SelectionStart, tbSecond.SelectionLength).Insert(tbSecond.SelectionStart, e.KeyChar.ToString()), out second))
            {
                if (second > 59 || second < 0)
                {
                    e.Handled = true;
                }
            }
        }

        private void tbLowAlarm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tbHighAlarm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        public Boolean Enable
        {
            get
            {
                return cbEnableAlarm.Checked;
            }
        }

        /// <summary>
        /// Uses the current culture. Empty or unparsable text gives 0, because TryParse sets its
        /// output to 0 on failure. The default text "80" gives 80.
        /// </summary>
        public double High
        {
            get
            {
                Double result = 0;
                // The default number styles allow an exponent, so text such as "1e3" reads as
                // 1000.
                Double.TryParse(tbHighAlarm.Text, out result);
                return result;
            }
        }

        /// <summary>
        /// Same rules as High; the default text "-15" gives -15.
        /// </summary>
        public double Low
        {
            get
            {
                Double result = 0;
                Double.TryParse(tbLowAlarm.Text, out result);
                return result;
            }
        }

        /// <summary>
        /// Maps the selected radio button to a code. Any choice other than these five returns 0.
        /// </summary>
        public Int32 Frequency
        {
            get
            {
                // The checks run in this order and the first checked button wins. The designer
                // checks rbMinute, so the default is 23.
                if (rbDay.Checked) return 17;
                if (rbHour.Checked) return 19;
                if (rbMinute.Checked) return 23;
                if (rbSecond.Checked) return 31;
                if (rbWeek.Checked) return 16;
                return 0;
            }
        }

        /// <summary>
        /// Empty text gives 0, which lies outside the 1–7 range the key filter enforces.
        /// </summary>
        public Int32 Day
        {
            get
            {
                Int32 result = 0;
                Int32.TryParse(tbDay.Text, out result);
                return result;
            }
        }

        public Int32 Hour
        {
            get
            {
                // Empty text and a typed "0" both give 0, so a caller can't tell them apart from
                // this value.
                Int32 result = 0;
                Int32.TryParse(tbHour.Text, out result);
                return result;
            }
        }

        public Int32 Minute
        {
            get
            {
                Int32 result = 0;
                Int32.TryParse(tbMinute.Text, out result);
                return result;
            }
        }

        public Int32 Second
        {
            get
            {
                Int32 result = 0;
                Int32.TryParse(tbSecond.Text, out result);
                return result;
            }
        }

        /// <summary>
        /// Joins the raw text, not the parsed values. The defaults give "1|0|0|0", and an empty box
        /// leaves two separators side by side, as in "1||0|0".
        /// </summary>
        public String Start
        {
            get
            {
                // Because the raw text is used, leading zeros survive here: a minute box holding
                // "05" gives "1|0|05|0", while Minute returns 5.
                return tbDay.Text + "|" + tbHour.Text + "|" + tbMinute.Text + "|" + tbSecond.Text;
            }
        }

        /// <summary>
        /// Disposing the control also disposes its child controls through the base class.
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
        /// Creates every control and sets its starting text. Day starts at "1", hour, minute and
        /// second at "0", low at "-15" and high at "80", and rbMinute starts checked. It wires
        /// CheckedChanged and the six KeyPress handlers, with layout suspended until all controls
        /// are added. It must run before any field is read.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAlarmConfig = new System.Windows.Forms.Label();
            this.cbEnableAlarm = new System.Windows.Forms.CheckBox();
            this.pnParam = new System.Windows.Forms.Panel();
            this.lbAlarmOn = new System.Windows.Forms.Label();
            this.lbFrequency = new System.Windows.Forms.Label();
            this.lbHighAlarm = new System.Windows.Forms.Label();
            this.rbWeek = new System.Windows.Forms.RadioButton();
            this.lbDayOfWeek = new System.Windows.Forms.Label();
            this.tbDay = new System.Windows.Forms.TextBox();
            this.lbLowAlarm = new System.Windows.Forms.Label();
            this.tbHour = new System.Windows.Forms.TextBox();
            this.tbLowAlarm = new System.Windows.Forms.TextBox();
            this.rbMinute = new System.Windows.Forms.RadioButton();
            this.lbSec = new System.Windows.Forms.Label();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.tbMinute = new System.Windows.Forms.TextBox();
            this.tbHighAlarm = new System.Windows.Forms.TextBox();
            this.rbSecond = new System.Windows.Forms.RadioButton();
            this.rbHour = new System.Windows.Forms.RadioButton();
            this.lbMin = new System.Windows.Forms.Label();
            this.tbSecond = new System.Windows.Forms.TextBox();
            this.lbHour = new System.Windows.Forms.Label();
            this.pnAlarmConfig = new System.Windows.Forms.Panel();
            this.pnParam.SuspendLayout();
            this.pnAlarmConfig.SuspendLayout();
            this.SuspendLayout();
            this.lbAlarmConfig.AutoSize = true;
            this.lbAlarmConfig.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlarmConfig.Location = new System.Drawing.Point(82, 29);
            this.lbAlarmConfig.Name = "lbAlarmConfig";
            this.lbAlarmConfig.Size = new System.Drawing.Size(187, 17);
            this.lbAlarmConfig.TabIndex = 19;
            this.lbAlarmConfig.Text = "ALARM CONFIGURATION";
            this.cbEnableAlarm.AutoSize = true;
            this.cbEnableAlarm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEnableAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbEnableAlarm.Location = new System.Drawing.Point(165, 3);
            this.cbEnableAlarm.Name = "cbEnableAlarm";
            this.cbEnableAlarm.Size = new System.Drawing.Size(116, 17);
            this.cbEnableAlarm.TabIndex = 0;
            this.cbEnableAlarm.Text = "Enable Clock Alarm";
            this.cbEnableAlarm.UseVisualStyleBackColor = true;
            this.cbEnableAlarm.CheckedChanged += new System.EventHandler(this.cbEnableAlarm_CheckedChanged);
            this.pnParam.Controls.Add(this.lbAlarmOn);
            this.pnParam.Controls.Add(this.lbFrequency);
            this.pnParam.Controls.Add(this.lbHighAlarm);
            this.pnParam.Controls.Add(this.rbWeek);
            this.pnParam.Controls.Add(this.lbDayOfWeek);
            this.pnParam.Controls.Add(this.tbDay);
            this.pnParam.Controls.Add(this.lbLowAlarm);
            this.pnParam.Controls.Add(this.tbHour);
            this.pnParam.Controls.Add(this.tbLowAlarm);
            this.pnParam.Controls.Add(this.rbMinute);
            this.pnParam.Controls.Add(this.lbSec);
            this.pnParam.Controls.Add(this.rbDay);
            this.pnParam.Controls.Add(this.tbMinute);
            this.pnParam.Controls.Add(this.tbHighAlarm);
            this.pnParam.Controls.Add(this.rbSecond);
            this.pnParam.Controls.Add(this.rbHour);
            this.pnParam.Controls.Add(this.lbMin);
            this.pnParam.Controls.Add(this.tbSecond);
            this.pnParam.Controls.Add(this.lbHour);
            this.pnParam.Location = new System.Drawing.Point(3, 53);
            this.pnParam.Name = "pnParam";
            this.pnParam.Size = new System.Drawing.Size(351, 171);
            this.pnParam.TabIndex = 20;
            this.lbAlarmOn.AutoSize = true;
            this.lbAlarmOn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbAlarmOn.Location = new System.Drawing.Point(12, 51);
            this.lbAlarmOn.Name = "lbAlarmOn";
            this.lbAlarmOn.Size = new System.Drawing.Size(65, 13);
            this.lbAlarmOn.TabIndex = 18;
            this.lbAlarmOn.Text = "ALARM ON";
            this.lbFrequency.AutoSize = true;
            this.lbFrequency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFrequency.Location = new System.Drawing.Point(196, 51);
            this.lbFrequency.Name = "lbFrequency";
            this.lbFrequency.Size = new System.Drawing.Size(70, 13);
            this.lbFrequency.TabIndex = 17;
            this.lbFrequency.Text = "FREQUENCY";
            this.lbHighAlarm.AutoSize = true;
            this.lbHighAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbHighAlarm.Location = new System.Drawing.Point(196, 17);
            this.lbHighAlarm.Name = "lbHighAlarm";
            this.lbHighAlarm.Size = new System.Drawing.Size(84, 13);
            this.lbHighAlarm.TabIndex = 11;
            this.lbHighAlarm.Text = "High Alarm (°C) :";
            this.lbHighAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbWeek.AutoSize = true;
            this.rbWeek.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbWeek.Location = new System.Drawing.Point(199, 145);
            this.rbWeek.Name = "rbWeek";
            this.rbWeek.Size = new System.Drawing.Size(84, 17);
            this.rbWeek.TabIndex = 4;
            this.rbWeek.Text = "Every Week";
            this.rbWeek.UseVisualStyleBackColor = true;
            this.lbDayOfWeek.AutoSize = true;
            this.lbDayOfWeek.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbDayOfWeek.Location = new System.Drawing.Point(12, 72);
            this.lbDayOfWeek.Name = "lbDayOfWeek";
            this.lbDayOfWeek.Size = new System.Drawing.Size(75, 13);
            this.lbDayOfWeek.TabIndex = 4;
            this.lbDayOfWeek.Text = "Day (1 = Sun.)";
            this.lbDayOfWeek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDay.Location = new System.Drawing.Point(97, 72);
            this.tbDay.Name = "tbDay";
            this.tbDay.Size = new System.Drawing.Size(38, 13);
            this.tbDay.TabIndex = 0;
            this.tbDay.Text = "1";
            this.tbDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDay_KeyPress);
            this.lbLowAlarm.AutoSize = true;
            this.lbLowAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbLowAlarm.Location = new System.Drawing.Point(12, 17);
            this.lbLowAlarm.Name = "lbLowAlarm";
            this.lbLowAlarm.Size = new System.Drawing.Size(82, 13);
            this.lbLowAlarm.TabIndex = 10;
            this.lbLowAlarm.Text = "Low Alarm (°C) :";
            this.lbLowAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbHour.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHour.Location = new System.Drawing.Point(97, 97);
            this.tbHour.Name = "tbHour";
            this.tbHour.Size = new System.Drawing.Size(38, 13);
            this.tbHour.TabIndex = 1;
            this.tbHour.Text = "0";
            this.tbHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHour_KeyPress);
            this.tbLowAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLowAlarm.Location = new System.Drawing.Point(97, 17);
            this.tbLowAlarm.Name = "tbLowAlarm";
            this.tbLowAlarm.Size = new System.Drawing.Size(45, 13);
            this.tbLowAlarm.TabIndex = 4;
            this.tbLowAlarm.Text = "-15";
            this.tbLowAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLowAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLowAlarm_KeyPress);
            this.rbMinute.AutoSize = true;
            this.rbMinute.Checked = true;
            this.rbMinute.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.rbMinute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbMinute.Location = new System.Drawing.Point(199, 90);
            this.rbMinute.Name = "rbMinute";
            this.rbMinute.Size = new System.Drawing.Size(87, 17);
            this.rbMinute.TabIndex = 1;
            this.rbMinute.TabStop = true;
            this.rbMinute.Text = "Every Minute";
            this.rbMinute.UseVisualStyleBackColor = true;
            this.lbSec.AutoSize = true;
            this.lbSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbSec.Location = new System.Drawing.Point(47, 145);
            this.lbSec.Name = "lbSec";
            this.lbSec.Size = new System.Drawing.Size(44, 13);
            this.lbSec.TabIndex = 7;
            this.lbSec.Text = "Second";
            this.lbSec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbDay.AutoSize = true;
            this.rbDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbDay.Location = new System.Drawing.Point(199, 126);
            this.rbDay.Name = "rbDay";
            this.rbDay.Size = new System.Drawing.Size(74, 17);
            this.rbDay.TabIndex = 3;
            this.rbDay.Text = "Every Day";
            this.rbDay.UseVisualStyleBackColor = true;
            this.tbMinute.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMinute.Location = new System.Drawing.Point(97, 122);
            this.tbMinute.Name = "tbMinute";
            this.tbMinute.Size = new System.Drawing.Size(38, 13);
            this.tbMinute.TabIndex = 2;
            this.tbMinute.Text = "0";
            this.tbMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMinute_KeyPress);
            this.tbHighAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHighAlarm.Location = new System.Drawing.Point(294, 17);
            this.tbHighAlarm.Name = "tbHighAlarm";
            this.tbHighAlarm.Size = new System.Drawing.Size(45, 13);
            this.tbHighAlarm.TabIndex = 5;
            this.tbHighAlarm.Text = "80";
            this.tbHighAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHighAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHighAlarm_KeyPress);
            this.rbSecond.AutoSize = true;
            this.rbSecond.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbSecond.Location = new System.Drawing.Point(199, 72);
            this.rbSecond.Name = "rbSecond";
            this.rbSecond.Size = new System.Drawing.Size(92, 17);
            this.rbSecond.TabIndex = 0;
            this.rbSecond.Text = "Every Second";
            this.rbSecond.UseVisualStyleBackColor = true;
            this.rbHour.AutoSize = true;
            this.rbHour.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbHour.Location = new System.Drawing.Point(199, 108);
            this.rbHour.Name = "rbHour";
            this.rbHour.Size = new System.Drawing.Size(78, 17);
            this.rbHour.TabIndex = 2;
            this.rbHour.Text = "Every Hour";
            this.rbHour.UseVisualStyleBackColor = true;
            this.lbMin.AutoSize = true;
            this.lbMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbMin.Location = new System.Drawing.Point(52, 120);
            this.lbMin.Name = "lbMin";
            this.lbMin.Size = new System.Drawing.Size(39, 13);
            this.lbMin.TabIndex = 6;
            this.lbMin.Text = "Minute";
            this.lbMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbSecond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSecond.Location = new System.Drawing.Point(97, 147);
            this.tbSecond.Name = "tbSecond";
            this.tbSecond.Size = new System.Drawing.Size(38, 13);
            this.tbSecond.TabIndex = 3;
            this.tbSecond.Text = "0";
            this.tbSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSecond_KeyPress);
            this.lbHour.AutoSize = true;
            this.lbHour.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbHour.Location = new System.Drawing.Point(60, 95);
            this.lbHour.Name = "lbHour";
            this.lbHour.Size = new System.Drawing.Size(30, 13);
            this.lbHour.TabIndex = 5;
            this.lbHour.Text = "Hour";
            this.lbHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnAlarmConfig.BackColor = System.Drawing.Color.Transparent;
            this.pnAlarmConfig.Controls.Add(this.pnParam);
            this.pnAlarmConfig.Controls.Add(this.cbEnableAlarm);
            this.pnAlarmConfig.Controls.Add(this.lbAlarmConfig);
            this.pnAlarmConfig.ForeColor = System.Drawing.Color.White;
            this.pnAlarmConfig.Location = new System.Drawing.Point(0, 0);
            this.pnAlarmConfig.Name = "pnAlarmConfig";
            this.pnAlarmConfig.Size = new System.Drawing.Size(351, 224);
            this.pnAlarmConfig.TabIndex = 80;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnAlarmConfig);
            this.Name = "UC_Mission21_AlarmConfiguration";
            this.Size = new System.Drawing.Size(354, 224);
            this.pnParam.ResumeLayout(false);
            this.pnParam.PerformLayout();
            this.pnAlarmConfig.ResumeLayout(false);
            this.pnAlarmConfig.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
