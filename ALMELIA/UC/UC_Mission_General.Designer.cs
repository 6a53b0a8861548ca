namespace DalsaBex.ALMELIA.UC
{
    partial class UC_Mission_General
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
            this.lbMissionStartDateTime = new System.Windows.Forms.Label();
            this.tbSampleRate = new System.Windows.Forms.TextBox();
            this.lblMissionApproxEndValue = new System.Windows.Forms.Label();
            this.lbSampleRate = new System.Windows.Forms.Label();
            this.cbEnableRollOver = new System.Windows.Forms.CheckBox();
            this.lblMissionApproxEnd = new System.Windows.Forms.Label();
            this.lbSampleRatePrecision = new System.Windows.Forms.Label();
            this.uC_DateTimePicker = new UC_DateTimePicker();
            this.pnMission = new System.Windows.Forms.Panel();
            this.pnMission.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMissionStartDateTime
            // 
            this.lbMissionStartDateTime.AutoSize = true;
            this.lbMissionStartDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMissionStartDateTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbMissionStartDateTime.Location = new System.Drawing.Point(2, 15);
            this.lbMissionStartDateTime.Name = "lbMissionStartDateTime";
            this.lbMissionStartDateTime.Size = new System.Drawing.Size(112, 13);
            this.lbMissionStartDateTime.TabIndex = 7;
            this.lbMissionStartDateTime.Text = "Mission starts on  :";
            this.lbMissionStartDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSampleRate
            // 
            this.tbSampleRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSampleRate.Location = new System.Drawing.Point(3, 83);
            this.tbSampleRate.Name = "tbSampleRate";
            this.tbSampleRate.Size = new System.Drawing.Size(82, 20);
            this.tbSampleRate.TabIndex = 2;
            this.tbSampleRate.Text = "1";
            this.tbSampleRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSampleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSampleRate_KeyPress);
            // 
            // lblMissionApproxEndValue
            // 
            this.lblMissionApproxEndValue.AutoSize = true;
            this.lblMissionApproxEndValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissionApproxEndValue.ForeColor = System.Drawing.Color.White;
            this.lblMissionApproxEndValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMissionApproxEndValue.Location = new System.Drawing.Point(305, 67);
            this.lblMissionApproxEndValue.Name = "lblMissionApproxEndValue";
            this.lblMissionApproxEndValue.Size = new System.Drawing.Size(125, 13);
            this.lblMissionApproxEndValue.TabIndex = 11;
            this.lblMissionApproxEndValue.Text = "20XX-MM-DD - hh:mm:ss";
            // 
            // lbSampleRate
            // 
            this.lbSampleRate.AutoSize = true;
            this.lbSampleRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSampleRate.ForeColor = System.Drawing.Color.White;
            this.lbSampleRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbSampleRate.Location = new System.Drawing.Point(2, 67);
            this.lbSampleRate.Name = "lbSampleRate";
            this.lbSampleRate.Size = new System.Drawing.Size(85, 13);
            this.lbSampleRate.TabIndex = 6;
            this.lbSampleRate.Text = "Sample Rate :";
            this.lbSampleRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbEnableRollOver
            // 
            this.cbEnableRollOver.AutoSize = true;
            this.cbEnableRollOver.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEnableRollOver.ForeColor = System.Drawing.Color.White;
            this.cbEnableRollOver.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbEnableRollOver.Location = new System.Drawing.Point(153, 89);
            this.cbEnableRollOver.Name = "cbEnableRollOver";
            this.cbEnableRollOver.Size = new System.Drawing.Size(100, 17);
            this.cbEnableRollOver.TabIndex = 1;
            this.cbEnableRollOver.Text = "Enable Rollover";
            this.cbEnableRollOver.UseVisualStyleBackColor = true;
            // 
            // lblMissionApproxEnd
            // 
            this.lblMissionApproxEnd.AutoSize = true;
            this.lblMissionApproxEnd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissionApproxEnd.ForeColor = System.Drawing.Color.White;
            this.lblMissionApproxEnd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMissionApproxEnd.Location = new System.Drawing.Point(150, 67);
            this.lblMissionApproxEnd.Name = "lblMissionApproxEnd";
            this.lblMissionApproxEnd.Size = new System.Drawing.Size(150, 13);
            this.lblMissionApproxEnd.TabIndex = 10;
            this.lblMissionApproxEnd.Text = "Approximative end date :";
            // 
            // lbSampleRatePrecision
            // 
            this.lbSampleRatePrecision.AutoSize = true;
            this.lbSampleRatePrecision.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSampleRatePrecision.Location = new System.Drawing.Point(91, 89);
            this.lbSampleRatePrecision.Name = "lbSampleRatePrecision";
            this.lbSampleRatePrecision.Size = new System.Drawing.Size(35, 13);
            this.lbSampleRatePrecision.TabIndex = 13;
            this.lbSampleRatePrecision.Text = "(sec.)";
            // 
            // uC_DateTimePicker
            // 
            this.uC_DateTimePicker.BackColor = System.Drawing.Color.Transparent;
            this.uC_DateTimePicker.Location = new System.Drawing.Point(3, 31);
            this.uC_DateTimePicker.Name = "uC_DateTimePicker";
            this.uC_DateTimePicker.Size = new System.Drawing.Size(343, 22);
            this.uC_DateTimePicker.TabIndex = 14;
            // 
            // pnMission
            // 
            this.pnMission.BackColor = System.Drawing.Color.Transparent;
            this.pnMission.Controls.Add(this.uC_DateTimePicker);
            this.pnMission.Controls.Add(this.lbSampleRatePrecision);
            this.pnMission.Controls.Add(this.lblMissionApproxEnd);
            this.pnMission.Controls.Add(this.cbEnableRollOver);
            this.pnMission.Controls.Add(this.lbSampleRate);
            this.pnMission.Controls.Add(this.lblMissionApproxEndValue);
            this.pnMission.Controls.Add(this.tbSampleRate);
            this.pnMission.Controls.Add(this.lbMissionStartDateTime);
            this.pnMission.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnMission.ForeColor = System.Drawing.Color.White;
            this.pnMission.Location = new System.Drawing.Point(0, 0);
            this.pnMission.Name = "pnMission";
            this.pnMission.Size = new System.Drawing.Size(458, 112);
            this.pnMission.TabIndex = 80;
            // 
            // UC_Mission_General
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnMission);
            this.Name = "UC_Mission_General";
            this.Size = new System.Drawing.Size(458, 114);
            this.pnMission.ResumeLayout(false);
            this.pnMission.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbMissionStartDateTime;
        private System.Windows.Forms.TextBox tbSampleRate;
        private System.Windows.Forms.Label lblMissionApproxEndValue;
        private System.Windows.Forms.Label lbSampleRate;
        private System.Windows.Forms.CheckBox cbEnableRollOver;
        private System.Windows.Forms.Label lblMissionApproxEnd;
        private System.Windows.Forms.Label lbSampleRatePrecision;
        private UC_DateTimePicker uC_DateTimePicker;
        private System.Windows.Forms.Panel pnMission;
    }
}
