namespace DalsaBex.ALMELIA
{
    partial class WidgetPublicity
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
            this.components = new System.ComponentModel.Container();
            this.pictureBoxPubImages = new System.Windows.Forms.PictureBox();
            this.timerChangePub = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPubImages)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxPubImages
            // 
            this.pictureBoxPubImages.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPubImages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxPubImages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPubImages.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxPubImages.Name = "pictureBoxPubImages";
            this.pictureBoxPubImages.Size = new System.Drawing.Size(431, 392);
            this.pictureBoxPubImages.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPubImages.TabIndex = 64;
            this.pictureBoxPubImages.TabStop = false;
            this.pictureBoxPubImages.Click += new System.EventHandler(this.pictureBoxPubImages_Click);
            // 
            // timerChangePub
            // 
            this.timerChangePub.Enabled = true;
            this.timerChangePub.Interval = 30000;
            this.timerChangePub.Tick += new System.EventHandler(this.timerChangePub_Tick);
            // 
            // WidgetPublicity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureBoxPubImages);
            this.Name = "WidgetPublicity";
            this.Size = new System.Drawing.Size(431, 396);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPubImages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxPubImages;
        private System.Windows.Forms.Timer timerChangePub;
    }
}
