namespace DalsaBex.ALMELIA.UC
{
    partial class UC_Activity_Calibration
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
            this.lbStartMission = new System.Windows.Forms.Label();
            this.uC_DateTimePicker = new DalsaBex.ALMELIA.UC.UC_DateTimePicker();
            this.cbSaveTemperature = new System.Windows.Forms.CheckBox();
            this.cbFrequence = new System.Windows.Forms.ComboBox();
            this.cbRange = new System.Windows.Forms.ComboBox();
            this.cbPrecision = new System.Windows.Forms.ComboBox();
            this.cbNoise = new System.Windows.Forms.ComboBox();
            this.cbBw = new System.Windows.Forms.ComboBox();
            this.btDelete = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.lbFrequence = new System.Windows.Forms.Label();
            this.lbRange = new System.Windows.Forms.Label();
            this.lbPrecision = new System.Windows.Forms.Label();
            this.lbNoise = new System.Windows.Forms.Label();
            this.lbBw = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbStartMission
            // 
            this.lbStartMission.AutoSize = true;
            this.lbStartMission.ForeColor = System.Drawing.Color.White;
            this.lbStartMission.Location = new System.Drawing.Point(9, 11);
            this.lbStartMission.Name = "lbStartMission";
            this.lbStartMission.Size = new System.Drawing.Size(79, 13);
            this.lbStartMission.TabIndex = 23;
            this.lbStartMission.Text = "Start Mission at";
            // 
            // uC_DateTimePicker
            // 
            this.uC_DateTimePicker.BackColor = System.Drawing.Color.Transparent;
            this.uC_DateTimePicker.Location = new System.Drawing.Point(94, 7);
            this.uC_DateTimePicker.Name = "uC_DateTimePicker";
            this.uC_DateTimePicker.Size = new System.Drawing.Size(344, 22);
            this.uC_DateTimePicker.TabIndex = 22;
            // 
            // cbSaveTemperature
            // 
            this.cbSaveTemperature.AutoSize = true;
            this.cbSaveTemperature.ForeColor = System.Drawing.Color.White;
            this.cbSaveTemperature.Location = new System.Drawing.Point(324, 89);
            this.cbSaveTemperature.Name = "cbSaveTemperature";
            this.cbSaveTemperature.Size = new System.Drawing.Size(114, 17);
            this.cbSaveTemperature.TabIndex = 24;
            this.cbSaveTemperature.Text = "Save Temperature";
            this.cbSaveTemperature.UseVisualStyleBackColor = true;
            this.cbSaveTemperature.Click += new System.EventHandler(this.cbSaveTemperature_Click);
            // 
            // cbFrequence
            // 
            this.cbFrequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequence.FormattingEnabled = true;
            this.cbFrequence.Location = new System.Drawing.Point(94, 33);
            this.cbFrequence.Name = "cbFrequence";
            this.cbFrequence.Size = new System.Drawing.Size(85, 21);
            this.cbFrequence.TabIndex = 31;
            this.cbFrequence.SelectedIndexChanged += new System.EventHandler(this.cbFrequence_SelectedIndexChanged);
            // 
            // cbRange
            // 
            this.cbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRange.FormattingEnabled = true;
            this.cbRange.Location = new System.Drawing.Point(94, 60);
            this.cbRange.Name = "cbRange";
            this.cbRange.Size = new System.Drawing.Size(85, 21);
            this.cbRange.TabIndex = 32;
            this.cbRange.SelectedIndexChanged += new System.EventHandler(this.cbRange_SelectedIndexChanged);
            // 
            // cbPrecision
            // 
            this.cbPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrecision.FormattingEnabled = true;
            this.cbPrecision.Location = new System.Drawing.Point(94, 87);
            this.cbPrecision.Name = "cbPrecision";
            this.cbPrecision.Size = new System.Drawing.Size(85, 21);
            this.cbPrecision.TabIndex = 33;
            this.cbPrecision.SelectedIndexChanged += new System.EventHandler(this.cbPrecision_SelectedIndexChanged);
            // 
            // cbNoise
            // 
            this.cbNoise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNoise.FormattingEnabled = true;
            this.cbNoise.Location = new System.Drawing.Point(347, 33);
            this.cbNoise.Name = "cbNoise";
            this.cbNoise.Size = new System.Drawing.Size(85, 21);
            this.cbNoise.TabIndex = 34;
            this.cbNoise.SelectedIndexChanged += new System.EventHandler(this.cbNoise_SelectedIndexChanged);
            // 
            // cbBw
            // 
            this.cbBw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBw.FormattingEnabled = true;
            this.cbBw.Location = new System.Drawing.Point(347, 60);
            this.cbBw.Name = "cbBw";
            this.cbBw.Size = new System.Drawing.Size(85, 21);
            this.cbBw.TabIndex = 35;
            this.cbBw.SelectedIndexChanged += new System.EventHandler(this.cbBw_SelectedIndexChanged);
            // 
            // btDelete
            // 
            this.btDelete.BackColor = System.Drawing.Color.Transparent;
            this.btDelete.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Delete;
            this.btDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btDelete.FlatAppearance.BorderSize = 0;
            this.btDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDelete.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btDelete.Location = new System.Drawing.Point(338, 121);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(58, 58);
            this.btDelete.TabIndex = 40;
            this.btDelete.UseVisualStyleBackColor = false;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            this.btDelete.MouseEnter += new System.EventHandler(this.btDelete_MouseEnter);
            this.btDelete.MouseLeave += new System.EventHandler(this.btDelete_MouseLeave);
            // 
            // btAdd
            // 
            this.btAdd.BackColor = System.Drawing.Color.Transparent;
            this.btAdd.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Add;
            this.btAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btAdd.FlatAppearance.BorderSize = 0;
            this.btAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btAdd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btAdd.Location = new System.Drawing.Point(402, 121);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(58, 58);
            this.btAdd.TabIndex = 38;
            this.btAdd.UseVisualStyleBackColor = false;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            this.btAdd.MouseEnter += new System.EventHandler(this.btAdd_MouseEnter);
            this.btAdd.MouseLeave += new System.EventHandler(this.btAdd_MouseLeave);
            // 
            // lbFrequence
            // 
            this.lbFrequence.AutoSize = true;
            this.lbFrequence.ForeColor = System.Drawing.Color.White;
            this.lbFrequence.Location = new System.Drawing.Point(30, 36);
            this.lbFrequence.Name = "lbFrequence";
            this.lbFrequence.Size = new System.Drawing.Size(58, 13);
            this.lbFrequence.TabIndex = 41;
            this.lbFrequence.Text = "Frequence";
            // 
            // lbRange
            // 
            this.lbRange.AutoSize = true;
            this.lbRange.ForeColor = System.Drawing.Color.White;
            this.lbRange.Location = new System.Drawing.Point(49, 63);
            this.lbRange.Name = "lbRange";
            this.lbRange.Size = new System.Drawing.Size(39, 13);
            this.lbRange.TabIndex = 42;
            this.lbRange.Text = "Range";
            // 
            // lbPrecision
            // 
            this.lbPrecision.AutoSize = true;
            this.lbPrecision.ForeColor = System.Drawing.Color.White;
            this.lbPrecision.Location = new System.Drawing.Point(38, 90);
            this.lbPrecision.Name = "lbPrecision";
            this.lbPrecision.Size = new System.Drawing.Size(50, 13);
            this.lbPrecision.TabIndex = 43;
            this.lbPrecision.Text = "Precision";
            // 
            // lbNoise
            // 
            this.lbNoise.AutoSize = true;
            this.lbNoise.ForeColor = System.Drawing.Color.White;
            this.lbNoise.Location = new System.Drawing.Point(307, 36);
            this.lbNoise.Name = "lbNoise";
            this.lbNoise.Size = new System.Drawing.Size(34, 13);
            this.lbNoise.TabIndex = 44;
            this.lbNoise.Text = "Noise";
            // 
            // lbBw
            // 
            this.lbBw.AutoSize = true;
            this.lbBw.ForeColor = System.Drawing.Color.White;
            this.lbBw.Location = new System.Drawing.Point(316, 63);
            this.lbBw.Name = "lbBw";
            this.lbBw.Size = new System.Drawing.Size(25, 13);
            this.lbBw.TabIndex = 45;
            this.lbBw.Text = "BW";
            // 
            // UC_Activity_Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbBw);
            this.Controls.Add(this.lbNoise);
            this.Controls.Add(this.lbPrecision);
            this.Controls.Add(this.lbRange);
            this.Controls.Add(this.lbFrequence);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.cbBw);
            this.Controls.Add(this.cbNoise);
            this.Controls.Add(this.cbPrecision);
            this.Controls.Add(this.cbRange);
            this.Controls.Add(this.cbFrequence);
            this.Controls.Add(this.cbSaveTemperature);
            this.Controls.Add(this.lbStartMission);
            this.Controls.Add(this.uC_DateTimePicker);
            this.Name = "UC_Activity_Calibration";
            this.Size = new System.Drawing.Size(463, 182);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbStartMission;
        private UC_DateTimePicker uC_DateTimePicker;
        private System.Windows.Forms.CheckBox cbSaveTemperature;
        private System.Windows.Forms.ComboBox cbFrequence;
        private System.Windows.Forms.ComboBox cbRange;
        private System.Windows.Forms.ComboBox cbPrecision;
        private System.Windows.Forms.ComboBox cbNoise;
        private System.Windows.Forms.ComboBox cbBw;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Label lbFrequence;
        private System.Windows.Forms.Label lbRange;
        private System.Windows.Forms.Label lbPrecision;
        private System.Windows.Forms.Label lbNoise;
        private System.Windows.Forms.Label lbBw;
    }
}
