namespace DalsaBex.ALMELIA.UC
{
    partial class WidgetDownload
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetDownload));
            this.panelDownload = new System.Windows.Forms.Panel();
            this.pnPath = new System.Windows.Forms.Panel();
            this.lbFolder = new System.Windows.Forms.Label();
            this.tbDefaultLocation = new System.Windows.Forms.TextBox();
            this.lbDataStatus = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.pbXLSdone = new System.Windows.Forms.PictureBox();
            this.pbTXTdone = new System.Windows.Forms.PictureBox();
            this.pbReset = new System.Windows.Forms.PictureBox();
            this.pictureBoxOpenFileExplorer = new System.Windows.Forms.PictureBox();
            this.btnDownloadXlsx = new System.Windows.Forms.Button();
            this.btnDownloadTxt = new System.Windows.Forms.Button();
            this.pnXLS = new System.Windows.Forms.Panel();
            this.panelDownload.SuspendLayout();
            this.pnPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbXLSdone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTXTdone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpenFileExplorer)).BeginInit();
            this.pnXLS.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDownload
            // 
            this.panelDownload.BackColor = System.Drawing.Color.Transparent;
            this.panelDownload.Controls.Add(this.pnXLS);
            this.panelDownload.Controls.Add(this.pbReset);
            this.panelDownload.Controls.Add(this.buttonClose);
            this.panelDownload.Controls.Add(this.pbTXTdone);
            this.panelDownload.Controls.Add(this.pnPath);
            this.panelDownload.Controls.Add(this.lbDataStatus);
            this.panelDownload.Controls.Add(this.btnDownloadTxt);
            this.panelDownload.Location = new System.Drawing.Point(0, 0);
            this.panelDownload.Name = "panelDownload";
            this.panelDownload.Size = new System.Drawing.Size(474, 368);
            this.panelDownload.TabIndex = 170;
            this.panelDownload.VisibleChanged += new System.EventHandler(this.panelDownload_VisibleChanged);
            // 
            // pnPath
            // 
            this.pnPath.Controls.Add(this.lbFolder);
            this.pnPath.Controls.Add(this.tbDefaultLocation);
            this.pnPath.Controls.Add(this.pictureBoxOpenFileExplorer);
            this.pnPath.Location = new System.Drawing.Point(0, 88);
            this.pnPath.Name = "pnPath";
            this.pnPath.Size = new System.Drawing.Size(474, 121);
            this.pnPath.TabIndex = 89;
            // 
            // lbFolder
            // 
            this.lbFolder.AutoSize = true;
            this.lbFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFolder.ForeColor = System.Drawing.Color.White;
            this.lbFolder.Location = new System.Drawing.Point(18, 17);
            this.lbFolder.Name = "lbFolder";
            this.lbFolder.Size = new System.Drawing.Size(113, 20);
            this.lbFolder.TabIndex = 88;
            this.lbFolder.Text = "Choose Folder";
            // 
            // tbDefaultLocation
            // 
            this.tbDefaultLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDefaultLocation.Location = new System.Drawing.Point(22, 40);
            this.tbDefaultLocation.Name = "tbDefaultLocation";
            this.tbDefaultLocation.ReadOnly = true;
            this.tbDefaultLocation.Size = new System.Drawing.Size(345, 18);
            this.tbDefaultLocation.TabIndex = 0;
            // 
            // lbDataStatus
            // 
            this.lbDataStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataStatus.ForeColor = System.Drawing.Color.White;
            this.lbDataStatus.Location = new System.Drawing.Point(3, 47);
            this.lbDataStatus.Name = "lbDataStatus";
            this.lbDataStatus.Size = new System.Drawing.Size(468, 25);
            this.lbDataStatus.TabIndex = 87;
            this.lbDataStatus.Text = "Your Data is ready to export!";
            this.lbDataStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonClose.BackgroundImage")));
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(442, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(29, 18);
            this.buttonClose.TabIndex = 92;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // pbXLSdone
            // 
            this.pbXLSdone.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.checkmarkgreen;
            this.pbXLSdone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbXLSdone.Location = new System.Drawing.Point(23, 119);
            this.pbXLSdone.Name = "pbXLSdone";
            this.pbXLSdone.Size = new System.Drawing.Size(100, 34);
            this.pbXLSdone.TabIndex = 91;
            this.pbXLSdone.TabStop = false;
            // 
            // pbTXTdone
            // 
            this.pbTXTdone.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.checkmarkgreen;
            this.pbTXTdone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbTXTdone.Location = new System.Drawing.Point(284, 331);
            this.pbTXTdone.Name = "pbTXTdone";
            this.pbTXTdone.Size = new System.Drawing.Size(100, 34);
            this.pbTXTdone.TabIndex = 90;
            this.pbTXTdone.TabStop = false;
            // 
            // pbReset
            // 
            this.pbReset.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_Reset;
            this.pbReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbReset.Location = new System.Drawing.Point(436, 331);
            this.pbReset.Name = "pbReset";
            this.pbReset.Size = new System.Drawing.Size(35, 34);
            this.pbReset.TabIndex = 89;
            this.pbReset.TabStop = false;
            this.pbReset.Click += new System.EventHandler(this.pbReset_Click);
            // 
            // pictureBoxOpenFileExplorer
            // 
            this.pictureBoxOpenFileExplorer.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOpenFileExplorer.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.imageedit_7_7171095415;
            this.pictureBoxOpenFileExplorer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxOpenFileExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOpenFileExplorer.Location = new System.Drawing.Point(373, 18);
            this.pictureBoxOpenFileExplorer.Name = "pictureBoxOpenFileExplorer";
            this.pictureBoxOpenFileExplorer.Size = new System.Drawing.Size(68, 60);
            this.pictureBoxOpenFileExplorer.TabIndex = 83;
            this.pictureBoxOpenFileExplorer.TabStop = false;
            this.pictureBoxOpenFileExplorer.Click += new System.EventHandler(this.pictureBoxOpenFileExplorer_Click);
            // 
            // btnDownloadXlsx
            // 
            this.btnDownloadXlsx.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadXlsx.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_ExportExcel;
            this.btnDownloadXlsx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDownloadXlsx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownloadXlsx.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnDownloadXlsx.FlatAppearance.BorderSize = 0;
            this.btnDownloadXlsx.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadXlsx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadXlsx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadXlsx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadXlsx.ForeColor = System.Drawing.Color.Transparent;
            this.btnDownloadXlsx.Location = new System.Drawing.Point(13, 3);
            this.btnDownloadXlsx.Name = "btnDownloadXlsx";
            this.btnDownloadXlsx.Size = new System.Drawing.Size(120, 120);
            this.btnDownloadXlsx.TabIndex = 1;
            this.btnDownloadXlsx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDownloadXlsx.UseVisualStyleBackColor = false;
            this.btnDownloadXlsx.Click += new System.EventHandler(this.btnDownloadXlsx_Click);
            // 
            // btnDownloadTxt
            // 
            this.btnDownloadTxt.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadTxt.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Bouton_ExportText;
            this.btnDownloadTxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDownloadTxt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownloadTxt.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnDownloadTxt.FlatAppearance.BorderSize = 0;
            this.btnDownloadTxt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadTxt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDownloadTxt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadTxt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadTxt.ForeColor = System.Drawing.Color.Transparent;
            this.btnDownloadTxt.Location = new System.Drawing.Point(274, 215);
            this.btnDownloadTxt.Name = "btnDownloadTxt";
            this.btnDownloadTxt.Size = new System.Drawing.Size(120, 120);
            this.btnDownloadTxt.TabIndex = 82;
            this.btnDownloadTxt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDownloadTxt.UseVisualStyleBackColor = false;
            this.btnDownloadTxt.Click += new System.EventHandler(this.btnDownloadTxt_Click);
            // 
            // pnXLS
            // 
            this.pnXLS.Controls.Add(this.pbXLSdone);
            this.pnXLS.Controls.Add(this.btnDownloadXlsx);
            this.pnXLS.Location = new System.Drawing.Point(65, 212);
            this.pnXLS.Name = "pnXLS";
            this.pnXLS.Size = new System.Drawing.Size(148, 155);
            this.pnXLS.TabIndex = 93;
            // 
            // WidgetDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelDownload);
            this.Name = "WidgetDownload";
            this.Size = new System.Drawing.Size(474, 368);
            this.panelDownload.ResumeLayout(false);
            this.pnPath.ResumeLayout(false);
            this.pnPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbXLSdone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTXTdone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpenFileExplorer)).EndInit();
            this.pnXLS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelDownload;
        private System.Windows.Forms.Button btnDownloadXlsx;
        private System.Windows.Forms.Button btnDownloadTxt;
        private System.Windows.Forms.Label lbDataStatus;
        private System.Windows.Forms.Label lbFolder;
        private System.Windows.Forms.TextBox tbDefaultLocation;
        private System.Windows.Forms.PictureBox pictureBoxOpenFileExplorer;
        private System.Windows.Forms.Panel pnPath;
        private System.Windows.Forms.PictureBox pbXLSdone;
        private System.Windows.Forms.PictureBox pbTXTdone;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.PictureBox pbReset;
        private System.Windows.Forms.Panel pnXLS;

    }
}
