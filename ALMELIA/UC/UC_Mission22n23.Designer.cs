namespace DalsaBex.ALMELIA.UC
{
    partial class UC_Mission22n23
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

        private void InitializeComponent()
        {
            this.pnMissionParam = new System.Windows.Forms.Panel();
            this.pnHumidity = new System.Windows.Forms.Panel();
            this.pnResHum = new System.Windows.Forms.Panel();
            this.cbHumLowRes = new System.Windows.Forms.CheckBox();
            this.cbHumHighRes = new System.Windows.Forms.CheckBox();
            this.cbEnableHumidity = new System.Windows.Forms.CheckBox();
            this.lbHumidity = new System.Windows.Forms.Label();
            this.pnAlarm = new System.Windows.Forms.Panel();
            this.pnAlarmHum = new System.Windows.Forms.Panel();
            this.lbHighAlarmHumUnit = new System.Windows.Forms.Label();
            this.lbLowAlarmHumUnit = new System.Windows.Forms.Label();
            this.tbHighAlarmHumidity = new System.Windows.Forms.TextBox();
            this.tbLowAlarmHumidity = new System.Windows.Forms.TextBox();
            this.pnAlarmTemp = new System.Windows.Forms.Panel();
            this.lbHighAlarmTempUnit = new System.Windows.Forms.Label();
            this.lbLowAlarmTempUnit = new System.Windows.Forms.Label();
            this.tbHighAlarmTemperature = new System.Windows.Forms.TextBox();
            this.tbLowAlarmTemperature = new System.Windows.Forms.TextBox();
            this.lbHighAlarm = new System.Windows.Forms.Label();
            this.lbLowAlarm = new System.Windows.Forms.Label();
            this.pnResTemp = new System.Windows.Forms.Panel();
            this.cbTempLowRes = new System.Windows.Forms.CheckBox();
            this.cbTempHighRes = new System.Windows.Forms.CheckBox();
            this.lbHighResolution = new System.Windows.Forms.Label();
            this.lbLowResolution = new System.Windows.Forms.Label();
            this.lbEnableSampling = new System.Windows.Forms.Label();
            this.lbTemperature = new System.Windows.Forms.Label();
            this.cbEnableAlarm = new System.Windows.Forms.CheckBox();
            this.cbEnableTemperature = new System.Windows.Forms.CheckBox();
            this.pnMissionParam.SuspendLayout();
            this.pnHumidity.SuspendLayout();
            this.pnResHum.SuspendLayout();
            this.pnAlarm.SuspendLayout();
            this.pnAlarmHum.SuspendLayout();
            this.pnAlarmTemp.SuspendLayout();
            this.pnResTemp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMissionParam
            // 
            this.pnMissionParam.BackColor = System.Drawing.Color.Transparent;
            this.pnMissionParam.Controls.Add(this.pnHumidity);
            this.pnMissionParam.Controls.Add(this.pnAlarm);
            this.pnMissionParam.Controls.Add(this.pnResTemp);
            this.pnMissionParam.Controls.Add(this.lbHighResolution);
            this.pnMissionParam.Controls.Add(this.lbLowResolution);
            this.pnMissionParam.Controls.Add(this.lbEnableSampling);
            this.pnMissionParam.Controls.Add(this.lbTemperature);
            this.pnMissionParam.Controls.Add(this.cbEnableAlarm);
            this.pnMissionParam.Controls.Add(this.cbEnableTemperature);
            this.pnMissionParam.ForeColor = System.Drawing.Color.White;
            this.pnMissionParam.Location = new System.Drawing.Point(0, 0);
            this.pnMissionParam.Name = "pnMissionParam";
            this.pnMissionParam.Size = new System.Drawing.Size(474, 229);
            this.pnMissionParam.TabIndex = 81;
            // 
            // pnHumidity
            // 
            this.pnHumidity.Controls.Add(this.pnResHum);
            this.pnHumidity.Controls.Add(this.cbEnableHumidity);
            this.pnHumidity.Controls.Add(this.lbHumidity);
            this.pnHumidity.Location = new System.Drawing.Point(356, 0);
            this.pnHumidity.Name = "pnHumidity";
            this.pnHumidity.Size = new System.Drawing.Size(103, 106);
            this.pnHumidity.TabIndex = 38;
            // 
            // pnResHum
            // 
            this.pnResHum.Controls.Add(this.cbHumLowRes);
            this.pnResHum.Controls.Add(this.cbHumHighRes);
            this.pnResHum.Location = new System.Drawing.Point(48, 70);
            this.pnResHum.Name = "pnResHum";
            this.pnResHum.Size = new System.Drawing.Size(15, 36);
            this.pnResHum.TabIndex = 36;
            // 
            // cbHumLowRes
            // 
            this.cbHumLowRes.AutoCheck = false;
            this.cbHumLowRes.AutoSize = true;
            this.cbHumLowRes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbHumLowRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbHumLowRes.Location = new System.Drawing.Point(0, 0);
            this.cbHumLowRes.Name = "cbHumLowRes";
            this.cbHumLowRes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbHumLowRes.Size = new System.Drawing.Size(15, 14);
            this.cbHumLowRes.TabIndex = 31;
            this.cbHumLowRes.UseVisualStyleBackColor = true;
            this.cbHumLowRes.Click += new System.EventHandler(this.cbHumLowRes_Click);
            // 
            // cbHumHighRes
            // 
            this.cbHumHighRes.AutoCheck = false;
            this.cbHumHighRes.AutoSize = true;
            this.cbHumHighRes.Checked = true;
            this.cbHumHighRes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHumHighRes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbHumHighRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbHumHighRes.Location = new System.Drawing.Point(0, 22);
            this.cbHumHighRes.Name = "cbHumHighRes";
            this.cbHumHighRes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbHumHighRes.Size = new System.Drawing.Size(15, 14);
            this.cbHumHighRes.TabIndex = 32;
            this.cbHumHighRes.UseVisualStyleBackColor = true;
            this.cbHumHighRes.Click += new System.EventHandler(this.cbHumHighRes_Click);
            // 
            // cbEnableHumidity
            // 
            this.cbEnableHumidity.AutoSize = true;
            this.cbEnableHumidity.Checked = true;
            this.cbEnableHumidity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableHumidity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEnableHumidity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbEnableHumidity.Location = new System.Drawing.Point(48, 47);
            this.cbEnableHumidity.Name = "cbEnableHumidity";
            this.cbEnableHumidity.Size = new System.Drawing.Size(15, 14);
            this.cbEnableHumidity.TabIndex = 30;
            this.cbEnableHumidity.UseVisualStyleBackColor = true;
            this.cbEnableHumidity.CheckedChanged += new System.EventHandler(this.cbEnableHumidity_CheckedChanged);
            // 
            // lbHumidity
            // 
            this.lbHumidity.AutoSize = true;
            this.lbHumidity.BackColor = System.Drawing.Color.Transparent;
            this.lbHumidity.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbHumidity.Location = new System.Drawing.Point(16, 16);
            this.lbHumidity.Name = "lbHumidity";
            this.lbHumidity.Size = new System.Drawing.Size(83, 17);
            this.lbHumidity.TabIndex = 26;
            this.lbHumidity.Text = "HUMIDITY";
            // 
            // pnAlarm
            // 
            this.pnAlarm.Controls.Add(this.pnAlarmHum);
            this.pnAlarm.Controls.Add(this.pnAlarmTemp);
            this.pnAlarm.Controls.Add(this.lbHighAlarm);
            this.pnAlarm.Controls.Add(this.lbLowAlarm);
            this.pnAlarm.Location = new System.Drawing.Point(135, 155);
            this.pnAlarm.Name = "pnAlarm";
            this.pnAlarm.Size = new System.Drawing.Size(319, 66);
            this.pnAlarm.TabIndex = 37;
            // 
            // pnAlarmHum
            // 
            this.pnAlarmHum.Controls.Add(this.lbHighAlarmHumUnit);
            this.pnAlarmHum.Controls.Add(this.lbLowAlarmHumUnit);
            this.pnAlarmHum.Controls.Add(this.tbHighAlarmHumidity);
            this.pnAlarmHum.Controls.Add(this.tbLowAlarmHumidity);
            this.pnAlarmHum.Location = new System.Drawing.Point(252, 0);
            this.pnAlarmHum.Name = "pnAlarmHum";
            this.pnAlarmHum.Size = new System.Drawing.Size(67, 65);
            this.pnAlarmHum.TabIndex = 36;
            // 
            // lbHighAlarmHumUnit
            // 
            this.lbHighAlarmHumUnit.AutoSize = true;
            this.lbHighAlarmHumUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbHighAlarmHumUnit.Location = new System.Drawing.Point(44, 39);
            this.lbHighAlarmHumUnit.Name = "lbHighAlarmHumUnit";
            this.lbHighAlarmHumUnit.Size = new System.Drawing.Size(21, 13);
            this.lbHighAlarmHumUnit.TabIndex = 39;
            this.lbHighAlarmHumUnit.Text = "(%)";
            this.lbHighAlarmHumUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbLowAlarmHumUnit
            // 
            this.lbLowAlarmHumUnit.AutoSize = true;
            this.lbLowAlarmHumUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbLowAlarmHumUnit.Location = new System.Drawing.Point(44, 13);
            this.lbLowAlarmHumUnit.Name = "lbLowAlarmHumUnit";
            this.lbLowAlarmHumUnit.Size = new System.Drawing.Size(21, 13);
            this.lbLowAlarmHumUnit.TabIndex = 38;
            this.lbLowAlarmHumUnit.Text = "(%)";
            this.lbLowAlarmHumUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbHighAlarmHumidity
            // 
            this.tbHighAlarmHumidity.Location = new System.Drawing.Point(3, 36);
            this.tbHighAlarmHumidity.Name = "tbHighAlarmHumidity";
            this.tbHighAlarmHumidity.Size = new System.Drawing.Size(40, 20);
            this.tbHighAlarmHumidity.TabIndex = 5;
            this.tbHighAlarmHumidity.Text = "90";
            this.tbHighAlarmHumidity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLowAlarmHumidity
            // 
            this.tbLowAlarmHumidity.Location = new System.Drawing.Point(3, 10);
            this.tbLowAlarmHumidity.Name = "tbLowAlarmHumidity";
            this.tbLowAlarmHumidity.Size = new System.Drawing.Size(40, 20);
            this.tbLowAlarmHumidity.TabIndex = 4;
            this.tbLowAlarmHumidity.Text = "10";
            this.tbLowAlarmHumidity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnAlarmTemp
            // 
            this.pnAlarmTemp.Controls.Add(this.lbHighAlarmTempUnit);
            this.pnAlarmTemp.Controls.Add(this.lbLowAlarmTempUnit);
            this.pnAlarmTemp.Controls.Add(this.tbHighAlarmTemperature);
            this.pnAlarmTemp.Controls.Add(this.tbLowAlarmTemperature);
            this.pnAlarmTemp.Location = new System.Drawing.Point(128, 0);
            this.pnAlarmTemp.Name = "pnAlarmTemp";
            this.pnAlarmTemp.Size = new System.Drawing.Size(79, 65);
            this.pnAlarmTemp.TabIndex = 35;
            // 
            // lbHighAlarmTempUnit
            // 
            this.lbHighAlarmTempUnit.AutoSize = true;
            this.lbHighAlarmTempUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbHighAlarmTempUnit.Location = new System.Drawing.Point(42, 39);
            this.lbHighAlarmTempUnit.Name = "lbHighAlarmTempUnit";
            this.lbHighAlarmTempUnit.Size = new System.Drawing.Size(24, 13);
            this.lbHighAlarmTempUnit.TabIndex = 38;
            this.lbHighAlarmTempUnit.Text = "(°C)";
            this.lbHighAlarmTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbLowAlarmTempUnit
            // 
            this.lbLowAlarmTempUnit.AutoSize = true;
            this.lbLowAlarmTempUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbLowAlarmTempUnit.Location = new System.Drawing.Point(42, 13);
            this.lbLowAlarmTempUnit.Name = "lbLowAlarmTempUnit";
            this.lbLowAlarmTempUnit.Size = new System.Drawing.Size(24, 13);
            this.lbLowAlarmTempUnit.TabIndex = 37;
            this.lbLowAlarmTempUnit.Text = "(°C)";
            this.lbLowAlarmTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbHighAlarmTemperature
            // 
            this.tbHighAlarmTemperature.Location = new System.Drawing.Point(0, 36);
            this.tbHighAlarmTemperature.Name = "tbHighAlarmTemperature";
            this.tbHighAlarmTemperature.Size = new System.Drawing.Size(40, 20);
            this.tbHighAlarmTemperature.TabIndex = 3;
            this.tbHighAlarmTemperature.Text = "70.0";
            this.tbHighAlarmTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLowAlarmTemperature
            // 
            this.tbLowAlarmTemperature.Location = new System.Drawing.Point(0, 10);
            this.tbLowAlarmTemperature.Name = "tbLowAlarmTemperature";
            this.tbLowAlarmTemperature.Size = new System.Drawing.Size(40, 20);
            this.tbLowAlarmTemperature.TabIndex = 2;
            this.tbLowAlarmTemperature.Text = "0";
            this.tbLowAlarmTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbHighAlarm
            // 
            this.lbHighAlarm.AutoSize = true;
            this.lbHighAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbHighAlarm.Location = new System.Drawing.Point(7, 39);
            this.lbHighAlarm.Name = "lbHighAlarm";
            this.lbHighAlarm.Size = new System.Drawing.Size(78, 13);
            this.lbHighAlarm.TabIndex = 34;
            this.lbHighAlarm.Text = "High Alarm (°C)";
            this.lbHighAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbLowAlarm
            // 
            this.lbLowAlarm.AutoSize = true;
            this.lbLowAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbLowAlarm.Location = new System.Drawing.Point(9, 13);
            this.lbLowAlarm.Name = "lbLowAlarm";
            this.lbLowAlarm.Size = new System.Drawing.Size(76, 13);
            this.lbLowAlarm.TabIndex = 33;
            this.lbLowAlarm.Text = "Low Alarm (°C)";
            this.lbLowAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnResTemp
            // 
            this.pnResTemp.Controls.Add(this.cbTempLowRes);
            this.pnResTemp.Controls.Add(this.cbTempHighRes);
            this.pnResTemp.Location = new System.Drawing.Point(277, 70);
            this.pnResTemp.Name = "pnResTemp";
            this.pnResTemp.Size = new System.Drawing.Size(15, 36);
            this.pnResTemp.TabIndex = 35;
            // 
            // cbTempLowRes
            // 
            this.cbTempLowRes.AutoCheck = false;
            this.cbTempLowRes.AutoSize = true;
            this.cbTempLowRes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbTempLowRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbTempLowRes.Location = new System.Drawing.Point(0, 0);
            this.cbTempLowRes.Name = "cbTempLowRes";
            this.cbTempLowRes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbTempLowRes.Size = new System.Drawing.Size(15, 14);
            this.cbTempLowRes.TabIndex = 12;
            this.cbTempLowRes.UseVisualStyleBackColor = true;
            this.cbTempLowRes.Click += new System.EventHandler(this.cbTempLowRes_Click);
            // 
            // cbTempHighRes
            // 
            this.cbTempHighRes.AutoCheck = false;
            this.cbTempHighRes.AutoSize = true;
            this.cbTempHighRes.Checked = true;
            this.cbTempHighRes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTempHighRes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbTempHighRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbTempHighRes.Location = new System.Drawing.Point(0, 22);
            this.cbTempHighRes.Name = "cbTempHighRes";
            this.cbTempHighRes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbTempHighRes.Size = new System.Drawing.Size(15, 14);
            this.cbTempHighRes.TabIndex = 13;
            this.cbTempHighRes.UseVisualStyleBackColor = true;
            this.cbTempHighRes.Click += new System.EventHandler(this.cbTempHighRes_Click);
            // 
            // lbHighResolution
            // 
            this.lbHighResolution.AutoSize = true;
            this.lbHighResolution.Location = new System.Drawing.Point(6, 93);
            this.lbHighResolution.Name = "lbHighResolution";
            this.lbHighResolution.Size = new System.Drawing.Size(214, 13);
            this.lbHighResolution.TabIndex = 29;
            this.lbHighResolution.Text = "High Resolution (0.0625°C, up to 4098 logs)";
            this.lbHighResolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbLowResolution
            // 
            this.lbLowResolution.AutoSize = true;
            this.lbLowResolution.Location = new System.Drawing.Point(26, 70);
            this.lbLowResolution.Name = "lbLowResolution";
            this.lbLowResolution.Size = new System.Drawing.Size(194, 13);
            this.lbLowResolution.TabIndex = 28;
            this.lbLowResolution.Text = "Low Resolution (0.5°C, up to 8196 logs)";
            this.lbLowResolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEnableSampling
            // 
            this.lbEnableSampling.AutoSize = true;
            this.lbEnableSampling.Location = new System.Drawing.Point(134, 47);
            this.lbEnableSampling.Name = "lbEnableSampling";
            this.lbEnableSampling.Size = new System.Drawing.Size(86, 13);
            this.lbEnableSampling.TabIndex = 27;
            this.lbEnableSampling.Text = "Enable Sampling";
            this.lbEnableSampling.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTemperature
            // 
            this.lbTemperature.AutoSize = true;
            this.lbTemperature.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbTemperature.Location = new System.Drawing.Point(228, 16);
            this.lbTemperature.Name = "lbTemperature";
            this.lbTemperature.Size = new System.Drawing.Size(114, 17);
            this.lbTemperature.TabIndex = 25;
            this.lbTemperature.Text = "TEMPERATURE";
            // 
            // cbEnableAlarm
            // 
            this.cbEnableAlarm.AutoSize = true;
            this.cbEnableAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEnableAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbEnableAlarm.Location = new System.Drawing.Point(145, 130);
            this.cbEnableAlarm.Name = "cbEnableAlarm";
            this.cbEnableAlarm.Size = new System.Drawing.Size(180, 17);
            this.cbEnableAlarm.TabIndex = 8;
            this.cbEnableAlarm.Text = "Start Mission Upon Alarm Trigger";
            this.cbEnableAlarm.UseVisualStyleBackColor = true;
            this.cbEnableAlarm.CheckedChanged += new System.EventHandler(this.cbEnableAlarm_CheckedChanged);
            // 
            // cbEnableTemperature
            // 
            this.cbEnableTemperature.AutoSize = true;
            this.cbEnableTemperature.Checked = true;
            this.cbEnableTemperature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnableTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEnableTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbEnableTemperature.Location = new System.Drawing.Point(277, 47);
            this.cbEnableTemperature.Name = "cbEnableTemperature";
            this.cbEnableTemperature.Size = new System.Drawing.Size(15, 14);
            this.cbEnableTemperature.TabIndex = 0;
            this.cbEnableTemperature.UseVisualStyleBackColor = true;
            this.cbEnableTemperature.CheckedChanged += new System.EventHandler(this.cbEnableTemperature_CheckedChanged);
            // 
            // UC_Mission22n23
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnMissionParam);
            this.Name = "UC_Mission22";
            this.Size = new System.Drawing.Size(474, 229);
            this.pnMissionParam.ResumeLayout(false);
            this.pnMissionParam.PerformLayout();
            this.pnHumidity.ResumeLayout(false);
            this.pnHumidity.PerformLayout();
            this.pnResHum.ResumeLayout(false);
            this.pnResHum.PerformLayout();
            this.pnAlarm.ResumeLayout(false);
            this.pnAlarm.PerformLayout();
            this.pnAlarmHum.ResumeLayout(false);
            this.pnAlarmHum.PerformLayout();
            this.pnAlarmTemp.ResumeLayout(false);
            this.pnAlarmTemp.PerformLayout();
            this.pnResTemp.ResumeLayout(false);
            this.pnResTemp.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnMissionParam;
        private System.Windows.Forms.Label lbHumidity;
        private System.Windows.Forms.Label lbTemperature;
        private System.Windows.Forms.CheckBox cbTempLowRes;
        private System.Windows.Forms.CheckBox cbEnableAlarm;
        private System.Windows.Forms.CheckBox cbTempHighRes;
        private System.Windows.Forms.TextBox tbHighAlarmHumidity;
        private System.Windows.Forms.TextBox tbLowAlarmHumidity;
        private System.Windows.Forms.TextBox tbHighAlarmTemperature;
        private System.Windows.Forms.TextBox tbLowAlarmTemperature;
        private System.Windows.Forms.CheckBox cbEnableTemperature;
        private System.Windows.Forms.Label lbLowResolution;
        private System.Windows.Forms.Label lbEnableSampling;
        private System.Windows.Forms.CheckBox cbHumLowRes;
        private System.Windows.Forms.CheckBox cbHumHighRes;
        private System.Windows.Forms.CheckBox cbEnableHumidity;
        private System.Windows.Forms.Label lbHighResolution;
        private System.Windows.Forms.Label lbHighAlarm;
        private System.Windows.Forms.Label lbLowAlarm;
        private System.Windows.Forms.Panel pnAlarm;
        private System.Windows.Forms.Panel pnAlarmHum;
        private System.Windows.Forms.Panel pnAlarmTemp;
        private System.Windows.Forms.Panel pnResHum;
        private System.Windows.Forms.Panel pnResTemp;
        private System.Windows.Forms.Panel pnHumidity;
        private System.Windows.Forms.Label lbHighAlarmHumUnit;
        private System.Windows.Forms.Label lbLowAlarmHumUnit;
        private System.Windows.Forms.Label lbHighAlarmTempUnit;
        private System.Windows.Forms.Label lbLowAlarmTempUnit;
    }
}
