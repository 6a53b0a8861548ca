namespace DalsaBex.ALMELIA.UC
{
    partial class UC_Activity_Orientation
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSampleRate = new System.Windows.Forms.TextBox();
            this.cbXaxis = new System.Windows.Forms.CheckBox();
            this.cbSaveTemperature = new System.Windows.Forms.CheckBox();
            this.cbSaveAmplitude = new System.Windows.Forms.CheckBox();
            this.cbYaxis = new System.Windows.Forms.CheckBox();
            this.cbZaxis = new System.Windows.Forms.CheckBox();
            this.lbStartMission = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbTest = new System.Windows.Forms.Label();
            this.cbSampleRatePrecision = new System.Windows.Forms.ComboBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.btTest = new System.Windows.Forms.Button();
            this.gbCurrentStatus = new System.Windows.Forms.GroupBox();
            this.lbCurrentState = new System.Windows.Forms.Label();
            this.btDelete = new System.Windows.Forms.Button();
            this.uC_DateTimePicker = new DalsaBex.ALMELIA.UC.UC_DateTimePicker();
            this.gbCurrentStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSampleRate
            // 
            this.tbSampleRate.Location = new System.Drawing.Point(94, 36);
            this.tbSampleRate.Name = "tbSampleRate";
            this.tbSampleRate.Size = new System.Drawing.Size(100, 20);
            this.tbSampleRate.TabIndex = 1;
            this.tbSampleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSampleRate_KeyPress);
            // 
            // cbXaxis
            // 
            this.cbXaxis.AutoSize = true;
            this.cbXaxis.ForeColor = System.Drawing.Color.White;
            this.cbXaxis.Location = new System.Drawing.Point(94, 62);
            this.cbXaxis.Name = "cbXaxis";
            this.cbXaxis.Size = new System.Drawing.Size(54, 17);
            this.cbXaxis.TabIndex = 2;
            this.cbXaxis.Text = "X axis";
            this.cbXaxis.UseVisualStyleBackColor = true;
            this.cbXaxis.Click += new System.EventHandler(this.cbXaxis_Click);
            // 
            // cbSaveTemperature
            // 
            this.cbSaveTemperature.AutoSize = true;
            this.cbSaveTemperature.ForeColor = System.Drawing.Color.White;
            this.cbSaveTemperature.Location = new System.Drawing.Point(94, 85);
            this.cbSaveTemperature.Name = "cbSaveTemperature";
            this.cbSaveTemperature.Size = new System.Drawing.Size(114, 17);
            this.cbSaveTemperature.TabIndex = 2;
            this.cbSaveTemperature.Text = "Save Temperature";
            this.cbSaveTemperature.UseVisualStyleBackColor = true;
            this.cbSaveTemperature.Click += new System.EventHandler(this.cbSaveTemperature_Click);
            // 
            // cbSaveAmplitude
            // 
            this.cbSaveAmplitude.AutoSize = true;
            this.cbSaveAmplitude.ForeColor = System.Drawing.Color.White;
            this.cbSaveAmplitude.Location = new System.Drawing.Point(255, 85);
            this.cbSaveAmplitude.Name = "cbSaveAmplitude";
            this.cbSaveAmplitude.Size = new System.Drawing.Size(100, 17);
            this.cbSaveAmplitude.TabIndex = 2;
            this.cbSaveAmplitude.Text = "Save Amplitude";
            this.cbSaveAmplitude.UseVisualStyleBackColor = true;
            this.cbSaveAmplitude.Click += new System.EventHandler(this.cbSaveAmplitude_Click);
            // 
            // cbYaxis
            // 
            this.cbYaxis.AutoSize = true;
            this.cbYaxis.ForeColor = System.Drawing.Color.White;
            this.cbYaxis.Location = new System.Drawing.Point(175, 62);
            this.cbYaxis.Name = "cbYaxis";
            this.cbYaxis.Size = new System.Drawing.Size(54, 17);
            this.cbYaxis.TabIndex = 2;
            this.cbYaxis.Text = "Y axis";
            this.cbYaxis.UseVisualStyleBackColor = true;
            this.cbYaxis.Click += new System.EventHandler(this.cbYaxis_Click);
            // 
            // cbZaxis
            // 
            this.cbZaxis.AutoSize = true;
            this.cbZaxis.ForeColor = System.Drawing.Color.White;
            this.cbZaxis.Location = new System.Drawing.Point(255, 62);
            this.cbZaxis.Name = "cbZaxis";
            this.cbZaxis.Size = new System.Drawing.Size(54, 17);
            this.cbZaxis.TabIndex = 2;
            this.cbZaxis.Text = "Z axis";
            this.cbZaxis.UseVisualStyleBackColor = true;
            this.cbZaxis.Click += new System.EventHandler(this.cbZaxis_Click);
            // 
            // lbStartMission
            // 
            this.lbStartMission.AutoSize = true;
            this.lbStartMission.ForeColor = System.Drawing.Color.White;
            this.lbStartMission.Location = new System.Drawing.Point(9, 11);
            this.lbStartMission.Name = "lbStartMission";
            this.lbStartMission.Size = new System.Drawing.Size(79, 13);
            this.lbStartMission.TabIndex = 21;
            this.lbStartMission.Text = "Start Mission at";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(20, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Sample Rate";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(46, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Monitor";
            // 
            // lbTest
            // 
            this.lbTest.AutoSize = true;
            this.lbTest.ForeColor = System.Drawing.Color.White;
            this.lbTest.Location = new System.Drawing.Point(59, 146);
            this.lbTest.Name = "lbTest";
            this.lbTest.Size = new System.Drawing.Size(28, 13);
            this.lbTest.TabIndex = 21;
            this.lbTest.Text = "Test";
            // 
            // cbSampleRatePrecision
            // 
            this.cbSampleRatePrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSampleRatePrecision.FormattingEnabled = true;
            this.cbSampleRatePrecision.Location = new System.Drawing.Point(200, 35);
            this.cbSampleRatePrecision.Name = "cbSampleRatePrecision";
            this.cbSampleRatePrecision.Size = new System.Drawing.Size(90, 21);
            this.cbSampleRatePrecision.TabIndex = 3;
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
            this.btAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAdd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btAdd.Location = new System.Drawing.Point(402, 121);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(58, 58);
            this.btAdd.TabIndex = 20;
            this.btAdd.UseVisualStyleBackColor = false;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            this.btAdd.MouseEnter += new System.EventHandler(this.btAdd_MouseEnter);
            this.btAdd.MouseLeave += new System.EventHandler(this.btAdd_MouseLeave);
            // 
            // btTest
            // 
            this.btTest.BackColor = System.Drawing.Color.Transparent;
            this.btTest.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_Play;
            this.btTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTest.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btTest.FlatAppearance.BorderSize = 0;
            this.btTest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTest.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTest.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btTest.Location = new System.Drawing.Point(94, 121);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(58, 58);
            this.btTest.TabIndex = 18;
            this.btTest.UseVisualStyleBackColor = false;
            this.btTest.Click += new System.EventHandler(this.btTest_Click);
            this.btTest.MouseEnter += new System.EventHandler(this.btTest_MouseEnter);
            this.btTest.MouseLeave += new System.EventHandler(this.btTest_MouseLeave);
            // 
            // gbCurrentStatus
            // 
            this.gbCurrentStatus.Controls.Add(this.lbCurrentState);
            this.gbCurrentStatus.ForeColor = System.Drawing.Color.White;
            this.gbCurrentStatus.Location = new System.Drawing.Point(158, 121);
            this.gbCurrentStatus.Name = "gbCurrentStatus";
            this.gbCurrentStatus.Size = new System.Drawing.Size(174, 57);
            this.gbCurrentStatus.TabIndex = 19;
            this.gbCurrentStatus.TabStop = false;
            this.gbCurrentStatus.Text = "Current State";
            // 
            // lbCurrentState
            // 
            this.lbCurrentState.ForeColor = System.Drawing.Color.White;
            this.lbCurrentState.Location = new System.Drawing.Point(6, 16);
            this.lbCurrentState.Name = "lbCurrentState";
            this.lbCurrentState.Size = new System.Drawing.Size(162, 38);
            this.lbCurrentState.TabIndex = 0;
            this.lbCurrentState.Text = "Current State Value";
            this.lbCurrentState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btDelete.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btDelete.Location = new System.Drawing.Point(338, 121);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(58, 58);
            this.btDelete.TabIndex = 22;
            this.btDelete.UseVisualStyleBackColor = false;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            this.btDelete.MouseEnter += new System.EventHandler(this.btDelete_MouseEnter);
            this.btDelete.MouseLeave += new System.EventHandler(this.btDelete_MouseLeave);
            // 
            // uC_DateTimePicker
            // 
            this.uC_DateTimePicker.BackColor = System.Drawing.Color.Transparent;
            this.uC_DateTimePicker.Location = new System.Drawing.Point(94, 7);
            this.uC_DateTimePicker.Name = "uC_DateTimePicker";
            this.uC_DateTimePicker.Size = new System.Drawing.Size(344, 22);
            this.uC_DateTimePicker.TabIndex = 0;
            // 
            // UC_Activity_Orientation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.lbTest);
            this.Controls.Add(this.gbCurrentStatus);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbStartMission);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.btTest);
            this.Controls.Add(this.cbZaxis);
            this.Controls.Add(this.cbSampleRatePrecision);
            this.Controls.Add(this.cbYaxis);
            this.Controls.Add(this.cbSaveAmplitude);
            this.Controls.Add(this.cbSaveTemperature);
            this.Controls.Add(this.cbXaxis);
            this.Controls.Add(this.tbSampleRate);
            this.Controls.Add(this.uC_DateTimePicker);
            this.Name = "UC_Activity_Orientation";
            this.Size = new System.Drawing.Size(463, 182);
            this.gbCurrentStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbSampleRate;
        private System.Windows.Forms.Button btTest;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.CheckBox cbXaxis;
        private System.Windows.Forms.CheckBox cbSaveTemperature;
        private System.Windows.Forms.CheckBox cbSaveAmplitude;
        private System.Windows.Forms.CheckBox cbYaxis;
        private System.Windows.Forms.CheckBox cbZaxis;
        private System.Windows.Forms.Label lbStartMission;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbTest;
        private System.Windows.Forms.ComboBox cbSampleRatePrecision;
        private UC_DateTimePicker uC_DateTimePicker;
        private System.Windows.Forms.GroupBox gbCurrentStatus;
        private System.Windows.Forms.Label lbCurrentState;
        private System.Windows.Forms.Button btDelete;
    }
}
