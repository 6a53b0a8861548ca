namespace DalsaBex.ALMELIA.UC
{
    partial class WidgetActivity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetActivity));
            this.cbActivity = new System.Windows.Forms.ComboBox();
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.gbSummary = new System.Windows.Forms.GroupBox();
            this.gbDescription = new System.Windows.Forms.GroupBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.buttonInitiateMission = new System.Windows.Forms.Button();
            this.uC_Activity_Intensity = new UC_Activity_Intensity();
            this.uC_Activity_Calibration = new UC_Activity_Calibration();
            this.uC_Activity_Orientation = new UC_Activity_Orientation();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.lbActivities = new System.Windows.Forms.Label();
            this.gbParameters.SuspendLayout();
            this.gbSummary.SuspendLayout();
            this.gbDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // cbActivity
            // 
            this.cbActivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbActivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActivity.FormattingEnabled = true;
            this.cbActivity.Location = new System.Drawing.Point(7, 0);
            this.cbActivity.Name = "cbActivity";
            this.cbActivity.Size = new System.Drawing.Size(463, 21);
            this.cbActivity.TabIndex = 0;
            this.cbActivity.SelectedIndexChanged += new System.EventHandler(this.cbActivity_SelectedIndexChanged);
            // 
            // gbParameters
            // 
            this.gbParameters.Controls.Add(this.uC_Activity_Intensity);
            this.gbParameters.Controls.Add(this.uC_Activity_Calibration);
            this.gbParameters.Controls.Add(this.uC_Activity_Orientation);
            this.gbParameters.ForeColor = System.Drawing.Color.White;
            this.gbParameters.Location = new System.Drawing.Point(7, 79);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new System.Drawing.Size(463, 203);
            this.gbParameters.TabIndex = 2;
            this.gbParameters.TabStop = false;
            this.gbParameters.Text = "Parameters";
            // 
            // gbSummary
            // 
            this.gbSummary.Controls.Add(this.lbActivities);
            this.gbSummary.ForeColor = System.Drawing.Color.White;
            this.gbSummary.Location = new System.Drawing.Point(7, 288);
            this.gbSummary.Name = "gbSummary";
            this.gbSummary.Size = new System.Drawing.Size(371, 82);
            this.gbSummary.TabIndex = 3;
            this.gbSummary.TabStop = false;
            this.gbSummary.Text = "Summary";
            // 
            // gbDescription
            // 
            this.gbDescription.Controls.Add(this.lbDescription);
            this.gbDescription.ForeColor = System.Drawing.Color.White;
            this.gbDescription.Location = new System.Drawing.Point(7, 27);
            this.gbDescription.Name = "gbDescription";
            this.gbDescription.Size = new System.Drawing.Size(463, 46);
            this.gbDescription.TabIndex = 5;
            this.gbDescription.TabStop = false;
            this.gbDescription.Text = "Description";
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(62, 0);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(395, 43);
            this.lbDescription.TabIndex = 0;
            this.lbDescription.Text = "Description";
            this.lbDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonInitiateMission
            // 
            this.buttonInitiateMission.BackColor = System.Drawing.Color.Transparent;
            this.buttonInitiateMission.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonInitiateMission.BackgroundImage")));
            this.buttonInitiateMission.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonInitiateMission.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInitiateMission.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonInitiateMission.FlatAppearance.BorderSize = 0;
            this.buttonInitiateMission.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonInitiateMission.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonInitiateMission.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInitiateMission.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInitiateMission.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonInitiateMission.Location = new System.Drawing.Point(384, 288);
            this.buttonInitiateMission.Name = "buttonInitiateMission";
            this.buttonInitiateMission.Size = new System.Drawing.Size(90, 82);
            this.buttonInitiateMission.TabIndex = 17;
            this.buttonInitiateMission.UseVisualStyleBackColor = false;
            // 
            // uC_Activity_Intensity
            // 
            this.uC_Activity_Intensity.BackColor = System.Drawing.Color.Transparent;
            this.uC_Activity_Intensity.Location = new System.Drawing.Point(0, 19);
            this.uC_Activity_Intensity.Name = "uC_Activity_Intensity";
            this.uC_Activity_Intensity.Size = new System.Drawing.Size(463, 182);
            this.uC_Activity_Intensity.TabIndex = 2;
            // 
            // uC_Activity_Calibration
            // 
            this.uC_Activity_Calibration.BackColor = System.Drawing.Color.Transparent;
            this.uC_Activity_Calibration.Location = new System.Drawing.Point(0, 15);
            this.uC_Activity_Calibration.Name = "uC_Activity_Calibration";
            this.uC_Activity_Calibration.Size = new System.Drawing.Size(463, 182);
            this.uC_Activity_Calibration.TabIndex = 1;
            // 
            // uC_Activity_Orientation
            // 
            this.uC_Activity_Orientation.BackColor = System.Drawing.Color.Transparent;
            this.uC_Activity_Orientation.Location = new System.Drawing.Point(0, 15);
            this.uC_Activity_Orientation.Name = "uC_Activity_Orientation";
            this.uC_Activity_Orientation.Size = new System.Drawing.Size(463, 182);
            this.uC_Activity_Orientation.TabIndex = 0;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // lbActivities
            // 
            this.lbActivities.Location = new System.Drawing.Point(6, 16);
            this.lbActivities.Name = "lbActivities";
            this.lbActivities.Size = new System.Drawing.Size(359, 63);
            this.lbActivities.TabIndex = 1;
            this.lbActivities.Text = "Activities";
            // 
            // WidgetActivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonInitiateMission);
            this.Controls.Add(this.gbDescription);
            this.Controls.Add(this.gbSummary);
            this.Controls.Add(this.gbParameters);
            this.Controls.Add(this.cbActivity);
            this.Name = "WidgetActivity";
            this.Size = new System.Drawing.Size(474, 373);
            this.gbParameters.ResumeLayout(false);
            this.gbSummary.ResumeLayout(false);
            this.gbDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbActivity;
        private System.Windows.Forms.GroupBox gbParameters;
        private System.Windows.Forms.GroupBox gbSummary;
        private System.Windows.Forms.GroupBox gbDescription;
        private System.Windows.Forms.Button buttonInitiateMission;
        public UC_Activity_Orientation uC_Activity_Orientation;
        public UC_Activity_Calibration uC_Activity_Calibration;
        private System.Windows.Forms.Label lbDescription;
        private UC_Activity_Intensity uC_Activity_Intensity;
        private System.Windows.Forms.Label lbActivities;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
    }
}
