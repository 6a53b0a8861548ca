namespace DalsaBex.ALMELIA.UC
{
    partial class WidgetMission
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetMission));
            this.pnButtonMission = new System.Windows.Forms.Panel();
            this.buttonInitiateMission = new System.Windows.Forms.Button();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.uC_Mission_WeeNautical = new UC_Mission_WeeNautical();
            this.uC_Mission_WeeTag = new UC_Mission_WeeTag();
            this.uC_Mission21_AlarmConfiguration = new UC_Mission21_AlarmConfiguration();
            this.uC_Mission22n23 = new UC_Mission22n23();
            this.uC_Mission_General = new UC_Mission_General();
            this.pnButtonMission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnButtonMission
            // 
            this.pnButtonMission.Controls.Add(this.buttonInitiateMission);
            this.pnButtonMission.Location = new System.Drawing.Point(369, 436);
            this.pnButtonMission.Name = "pnButtonMission";
            this.pnButtonMission.Size = new System.Drawing.Size(105, 103);
            this.pnButtonMission.TabIndex = 19;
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
            this.buttonInitiateMission.Location = new System.Drawing.Point(3, 3);
            this.buttonInitiateMission.Name = "buttonInitiateMission";
            this.buttonInitiateMission.Size = new System.Drawing.Size(100, 96);
            this.buttonInitiateMission.TabIndex = 16;
            this.buttonInitiateMission.UseVisualStyleBackColor = false;
            this.buttonInitiateMission.Click += new System.EventHandler(this.buttonInitiateMission_Click);
            this.buttonInitiateMission.MouseEnter += new System.EventHandler(this.buttonInitiateMission_MouseEnter);
            this.buttonInitiateMission.MouseLeave += new System.EventHandler(this.buttonInitiateMission_MouseLeave);
            // 
            // pbClose
            // 
            this.pbClose.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Controles_fenetre_Fermer;
            this.pbClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.Location = new System.Drawing.Point(442, 14);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(29, 18);
            this.pbClose.TabIndex = 22;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // uC_Mission_WeeNautical
            // 
            this.uC_Mission_WeeNautical.BackColor = System.Drawing.Color.Transparent;
            this.uC_Mission_WeeNautical.Location = new System.Drawing.Point(0, 129);
            this.uC_Mission_WeeNautical.Name = "uC_Mission_WeeNautical";
            this.uC_Mission_WeeNautical.Size = new System.Drawing.Size(474, 410);
            this.uC_Mission_WeeNautical.TabIndex = 21;
            // 
            // uC_Mission_WeeTag
            // 
            this.uC_Mission_WeeTag.BackColor = System.Drawing.Color.Transparent;
            this.uC_Mission_WeeTag.HasPopUp = true;
            this.uC_Mission_WeeTag.HasPSR = true;
            this.uC_Mission_WeeTag.Location = new System.Drawing.Point(20, 109);
            this.uC_Mission_WeeTag.Name = "uC_Mission_WeeTag";
            this.uC_Mission_WeeTag.Size = new System.Drawing.Size(457, 229);
            this.uC_Mission_WeeTag.TabIndex = 20;
            this.uC_Mission_WeeTag.Visible = false;
            // 
            // uC_Mission21_AlarmConfiguration
            // 
            this.uC_Mission21_AlarmConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.uC_Mission21_AlarmConfiguration.Location = new System.Drawing.Point(6, 106);
            this.uC_Mission21_AlarmConfiguration.Name = "uC_Mission21_AlarmConfiguration";
            this.uC_Mission21_AlarmConfiguration.Size = new System.Drawing.Size(350, 267);
            this.uC_Mission21_AlarmConfiguration.TabIndex = 18;
            // 
            // uC_Mission22n23
            // 
            this.uC_Mission22n23.BackColor = System.Drawing.Color.Transparent;
            this.uC_Mission22n23.Location = new System.Drawing.Point(3, 109);
            this.uC_Mission22n23.Name = "uC_Mission22n23";
            this.uC_Mission22n23.Size = new System.Drawing.Size(474, 229);
            this.uC_Mission22n23.TabIndex = 0;
            // 
            // uC_Mission_General
            // 
            this.uC_Mission_General.BackColor = System.Drawing.Color.Transparent;
            this.uC_Mission_General.Location = new System.Drawing.Point(3, 0);
            this.uC_Mission_General.Name = "uC_Mission_General";
            this.uC_Mission_General.Size = new System.Drawing.Size(458, 115);
            this.uC_Mission_General.TabIndex = 17;
            // 
            // WidgetMission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.pnButtonMission);
            this.Controls.Add(this.uC_Mission_General);
            this.Controls.Add(this.uC_Mission_WeeTag);
            this.Controls.Add(this.uC_Mission21_AlarmConfiguration);
            this.Controls.Add(this.uC_Mission22n23);
            this.Controls.Add(this.uC_Mission_WeeNautical);
            this.Name = "WidgetMission";
            this.Size = new System.Drawing.Size(474, 539);
            this.pnButtonMission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonInitiateMission;
        private UC_Mission_General uC_Mission_General;
        private UC_Mission21_AlarmConfiguration uC_Mission21_AlarmConfiguration;
        private UC_Mission22n23 uC_Mission22n23;
        private System.Windows.Forms.Panel pnButtonMission;
        private UC_Mission_WeeTag uC_Mission_WeeTag;
        private UC_Mission_WeeNautical uC_Mission_WeeNautical;
        private System.Windows.Forms.PictureBox pbClose;
    }
}
