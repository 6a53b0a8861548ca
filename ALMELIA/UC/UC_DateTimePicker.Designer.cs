namespace DalsaBex.ALMELIA.UC
{
    partial class UC_DateTimePicker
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
            this.components = new System.ComponentModel.Container();
            this.tbTime = new System.Windows.Forms.DateTimePicker();
            this.tbDate = new System.Windows.Forms.DateTimePicker();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tbTime
            // 
            this.tbTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.tbTime.Location = new System.Drawing.Point(219, 0);
            this.tbTime.Name = "tbTime";
            this.tbTime.ShowUpDown = true;
            this.tbTime.Size = new System.Drawing.Size(119, 20);
            this.tbTime.TabIndex = 11;
            this.tbTime.Enter += new System.EventHandler(this.Time_Enter);
            this.tbTime.Leave += new System.EventHandler(this.Time_Leave);
            // 
            // tbDate
            // 
            this.tbDate.Location = new System.Drawing.Point(0, 0);
            this.tbDate.Name = "tbDate";
            this.tbDate.Size = new System.Drawing.Size(213, 20);
            this.tbDate.TabIndex = 10;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // UC_DateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tbTime);
            this.Controls.Add(this.tbDate);
            this.Name = "UC_DateTimePicker";
            this.Size = new System.Drawing.Size(344, 22);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker tbTime;
        private System.Windows.Forms.DateTimePicker tbDate;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
