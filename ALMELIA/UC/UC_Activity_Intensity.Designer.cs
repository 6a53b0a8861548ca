namespace DalsaBex.ALMELIA.UC {
    partial class UC_Activity_Intensity {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose (bool disposing) {
            if (disposing && ( components != null )) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent () {
            this.lbStartMission = new System.Windows.Forms.Label();
            this.cbSaveTemperature = new System.Windows.Forms.CheckBox();
            this.cbRange = new System.Windows.Forms.ComboBox();
            this.cbFrequence = new System.Windows.Forms.ComboBox();
            this.cbOperation = new System.Windows.Forms.ComboBox();
            this.tbTimeInactive = new System.Windows.Forms.TextBox();
            this.lbTest = new System.Windows.Forms.Label();
            this.gbCurrentStatus = new System.Windows.Forms.GroupBox();
            this.lbCurrentState = new System.Windows.Forms.Label();
            this.btDelete = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.btTest = new System.Windows.Forms.Button();
            this.lbOperation = new System.Windows.Forms.Label();
            this.lbFrequence = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbTimeInactive = new System.Windows.Forms.Label();
            this.lbRange = new System.Windows.Forms.Label();
            this.tbThreshold = new System.Windows.Forms.TrackBar();
            this.lbThresholdValue = new System.Windows.Forms.Label();
            this.uC_DateTimePicker = new DalsaBex.ALMELIA.UC.UC_DateTimePicker();
            this.gbCurrentStatus.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.tbThreshold ) ).BeginInit();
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
            // cbSaveTemperature
            // 
            this.cbSaveTemperature.AutoSize = true;
            this.cbSaveTemperature.ForeColor = System.Drawing.Color.White;
            this.cbSaveTemperature.Location = new System.Drawing.Point(324, 35);
            this.cbSaveTemperature.Name = "cbSaveTemperature";
            this.cbSaveTemperature.Size = new System.Drawing.Size(114, 17);
            this.cbSaveTemperature.TabIndex = 24;
            this.cbSaveTemperature.Text = "Save Temperature";
            this.cbSaveTemperature.UseVisualStyleBackColor = true;
            this.cbSaveTemperature.Click += new System.EventHandler( this.cbSaveTemperature_Click );
            // 
            // cbRange
            // 
            this.cbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRange.FormattingEnabled = true;
            this.cbRange.Location = new System.Drawing.Point(332, 62);
            this.cbRange.Name = "cbRange";
            this.cbRange.Size = new System.Drawing.Size(100, 21);
            this.cbRange.TabIndex = 30;
            this.cbRange.SelectedIndexChanged += new System.EventHandler( this.cbRange_SelectedIndexChanged );
            // 
            // cbFrequence
            // 
            this.cbFrequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequence.FormattingEnabled = true;
            this.cbFrequence.Location = new System.Drawing.Point(94, 62);
            this.cbFrequence.Name = "cbFrequence";
            this.cbFrequence.Size = new System.Drawing.Size(110, 21);
            this.cbFrequence.TabIndex = 29;
            this.cbFrequence.SelectedIndexChanged += new System.EventHandler( this.cbFrequence_SelectedIndexChanged );
            // 
            // cbOperation
            // 
            this.cbOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperation.FormattingEnabled = true;
            this.cbOperation.Location = new System.Drawing.Point(94, 35);
            this.cbOperation.Name = "cbOperation";
            this.cbOperation.Size = new System.Drawing.Size(213, 21);
            this.cbOperation.TabIndex = 28;
            this.cbOperation.SelectedIndexChanged += new System.EventHandler( this.cbOperation_SelectedIndexChanged );
            // 
            // tbTimeInactive
            // 
            this.tbTimeInactive.Location = new System.Drawing.Point(332, 89);
            this.tbTimeInactive.Name = "tbTimeInactive";
            this.tbTimeInactive.Size = new System.Drawing.Size(100, 20);
            this.tbTimeInactive.TabIndex = 31;
            // 
            // lbTest
            // 
            this.lbTest.AutoSize = true;
            this.lbTest.ForeColor = System.Drawing.Color.White;
            this.lbTest.Location = new System.Drawing.Point(59, 146);
            this.lbTest.Name = "lbTest";
            this.lbTest.Size = new System.Drawing.Size(28, 13);
            this.lbTest.TabIndex = 35;
            this.lbTest.Text = "Test";
            // 
            // gbCurrentStatus
            // 
            this.gbCurrentStatus.Controls.Add( this.lbCurrentState );
            this.gbCurrentStatus.ForeColor = System.Drawing.Color.White;
            this.gbCurrentStatus.Location = new System.Drawing.Point(158, 121);
            this.gbCurrentStatus.Name = "gbCurrentStatus";
            this.gbCurrentStatus.Size = new System.Drawing.Size(174, 57);
            this.gbCurrentStatus.TabIndex = 33;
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
            this.btDelete.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.btDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btDelete.Location = new System.Drawing.Point(338, 121);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(58, 58);
            this.btDelete.TabIndex = 36;
            this.btDelete.UseVisualStyleBackColor = false;
            this.btDelete.Click += new System.EventHandler( this.btDelete_Click );
            this.btDelete.MouseEnter += new System.EventHandler( this.btDelete_MouseEnter );
            this.btDelete.MouseLeave += new System.EventHandler( this.btDelete_MouseLeave );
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
            this.btAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.btAdd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btAdd.Location = new System.Drawing.Point(402, 121);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(58, 58);
            this.btAdd.TabIndex = 34;
            this.btAdd.UseVisualStyleBackColor = false;
            this.btAdd.Click += new System.EventHandler( this.btAdd_Click );
            this.btAdd.MouseEnter += new System.EventHandler( this.btAdd_MouseEnter );
            this.btAdd.MouseLeave += new System.EventHandler( this.btAdd_MouseLeave );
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
            this.btTest.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.btTest.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btTest.Location = new System.Drawing.Point(94, 121);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(58, 58);
            this.btTest.TabIndex = 32;
            this.btTest.UseVisualStyleBackColor = false;
            this.btTest.Click += new System.EventHandler( this.btTest_Click );
            this.btTest.MouseEnter += new System.EventHandler( this.btTest_MouseEnter );
            this.btTest.MouseLeave += new System.EventHandler( this.btTest_MouseLeave );
            // 
            // lbOperation
            // 
            this.lbOperation.AutoSize = true;
            this.lbOperation.ForeColor = System.Drawing.Color.White;
            this.lbOperation.Location = new System.Drawing.Point(35, 39);
            this.lbOperation.Name = "lbOperation";
            this.lbOperation.Size = new System.Drawing.Size(53, 13);
            this.lbOperation.TabIndex = 37;
            this.lbOperation.Text = "Operation";
            // 
            // lbFrequence
            // 
            this.lbFrequence.AutoSize = true;
            this.lbFrequence.ForeColor = System.Drawing.Color.White;
            this.lbFrequence.Location = new System.Drawing.Point(30, 65);
            this.lbFrequence.Name = "lbFrequence";
            this.lbFrequence.Size = new System.Drawing.Size(58, 13);
            this.lbFrequence.TabIndex = 38;
            this.lbFrequence.Text = "Frequence";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(34, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Threshold";
            // 
            // lbTimeInactive
            // 
            this.lbTimeInactive.AutoSize = true;
            this.lbTimeInactive.ForeColor = System.Drawing.Color.White;
            this.lbTimeInactive.Location = new System.Drawing.Point(255, 92);
            this.lbTimeInactive.Name = "lbTimeInactive";
            this.lbTimeInactive.Size = new System.Drawing.Size(71, 13);
            this.lbTimeInactive.TabIndex = 40;
            this.lbTimeInactive.Text = "Time Inactive";
            // 
            // lbRange
            // 
            this.lbRange.AutoSize = true;
            this.lbRange.ForeColor = System.Drawing.Color.White;
            this.lbRange.Location = new System.Drawing.Point(287, 65);
            this.lbRange.Name = "lbRange";
            this.lbRange.Size = new System.Drawing.Size(39, 13);
            this.lbRange.TabIndex = 41;
            this.lbRange.Text = "Range";
            // 
            // tbThreshold
            // 
            this.tbThreshold.Location = new System.Drawing.Point(133, 89);
            this.tbThreshold.Maximum = 204;
            this.tbThreshold.Name = "tbThreshold";
            this.tbThreshold.Size = new System.Drawing.Size(116, 45);
            this.tbThreshold.TabIndex = 42;
            this.tbThreshold.ValueChanged += new System.EventHandler( this.tbThreshold_ValueChanged );
            // 
            // lbThresholdValue
            // 
            this.lbThresholdValue.AutoSize = true;
            this.lbThresholdValue.ForeColor = System.Drawing.Color.White;
            this.lbThresholdValue.Location = new System.Drawing.Point(94, 92);
            this.lbThresholdValue.Name = "lbThresholdValue";
            this.lbThresholdValue.Size = new System.Drawing.Size(33, 13);
            this.lbThresholdValue.TabIndex = 43;
            this.lbThresholdValue.Text = "X.X g";
            // 
            // uC_DateTimePicker
            // 
            this.uC_DateTimePicker.BackColor = System.Drawing.Color.Transparent;
            this.uC_DateTimePicker.Location = new System.Drawing.Point(94, 7);
            this.uC_DateTimePicker.Name = "uC_DateTimePicker";
            this.uC_DateTimePicker.Size = new System.Drawing.Size(344, 22);
            this.uC_DateTimePicker.TabIndex = 22;
            // 
            // UC_Activity_Intensity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add( this.lbThresholdValue );
            this.Controls.Add( this.lbRange );
            this.Controls.Add( this.lbTimeInactive );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.lbFrequence );
            this.Controls.Add( this.lbOperation );
            this.Controls.Add( this.btDelete );
            this.Controls.Add( this.lbTest );
            this.Controls.Add( this.gbCurrentStatus );
            this.Controls.Add( this.btAdd );
            this.Controls.Add( this.btTest );
            this.Controls.Add( this.tbTimeInactive );
            this.Controls.Add( this.cbRange );
            this.Controls.Add( this.cbFrequence );
            this.Controls.Add( this.cbOperation );
            this.Controls.Add( this.cbSaveTemperature );
            this.Controls.Add( this.lbStartMission );
            this.Controls.Add( this.uC_DateTimePicker );
            this.Controls.Add( this.tbThreshold );
            this.Name = "UC_Activity_Intensity";
            this.Size = new System.Drawing.Size(463, 182);
            this.gbCurrentStatus.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.tbThreshold ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbStartMission;
        private UC_DateTimePicker uC_DateTimePicker;
        private System.Windows.Forms.CheckBox cbSaveTemperature;
        private System.Windows.Forms.ComboBox cbRange;
        private System.Windows.Forms.ComboBox cbFrequence;
        private System.Windows.Forms.ComboBox cbOperation;
        private System.Windows.Forms.TextBox tbTimeInactive;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Label lbTest;
        private System.Windows.Forms.GroupBox gbCurrentStatus;
        private System.Windows.Forms.Label lbCurrentState;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btTest;
        private System.Windows.Forms.Label lbOperation;
        private System.Windows.Forms.Label lbFrequence;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbTimeInactive;
        private System.Windows.Forms.Label lbRange;
        private System.Windows.Forms.TrackBar tbThreshold;
        private System.Windows.Forms.Label lbThresholdValue;
    }
}
