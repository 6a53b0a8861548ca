/*
 * A user control showing two stacked image buttons, each switching to a highlighted image while
 * the pointer is over it. A click invokes a public callback that the host assigns after
 * construction, and a click with no callback assigned does nothing.
 */
using System.Windows.Forms;
using DalsaBex.ALMELIA.Properties;

namespace DalsaBex.ALMELIA.UC
{
    public class UC_RFID_Product : UserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Invoked on clicks of the upper button. Assigning with = replaces any earlier handler,
        /// while += adds another.
        /// </summary>
        public System.Action evWeeNautical;
        public System.Action evWeePit;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox btWeeNautical;
        private PictureBox btWeePit;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btWeePit = new System.Windows.Forms.PictureBox();
            this.btWeeNautical = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btWeePit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btWeeNautical)).BeginInit();
            this.SuspendLayout();
            // 
            // btWeePit
            // 
            this.btWeePit.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_WeePit;
            this.btWeePit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWeePit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btWeePit.Location = new System.Drawing.Point(36, 183);
            this.btWeePit.Name = "btWeePit";
            this.btWeePit.Size = new System.Drawing.Size(401, 131);
            this.btWeePit.TabIndex = 1;
            this.btWeePit.TabStop = false;
            this.btWeePit.Click += new System.EventHandler(this.btWeePit_Click);
            this.btWeePit.MouseEnter += new System.EventHandler(this.btWeePit_MouseEnter);
            this.btWeePit.MouseLeave += new System.EventHandler(this.btWeePit_MouseLeave);
            // 
            // btWeeNautical
            // 
            this.btWeeNautical.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.Button_WeeNautical;
            this.btWeeNautical.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btWeeNautical.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btWeeNautical.Location = new System.Drawing.Point(36, 20);
            this.btWeeNautical.Name = "btWeeNautical";
            this.btWeeNautical.Size = new System.Drawing.Size(401, 131);
            this.btWeeNautical.TabIndex = 0;
            this.btWeeNautical.TabStop = false;
            this.btWeeNautical.Click += new System.EventHandler(this.btWeeNautical_Click);
            this.btWeeNautical.MouseEnter += new System.EventHandler(this.btWeeNautical_MouseEnter);
            this.btWeeNautical.MouseLeave += new System.EventHandler(this.btWeeNautical_MouseLeave);
            // 
            // UC_RFID_Product
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btWeePit);
            this.Controls.Add(this.btWeeNautical);
            this.Name = "UC_RFID_Product";
            this.Size = new System.Drawing.Size(474, 344);
            ((System.ComponentModel.ISupportInitialize)(this.btWeePit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btWeeNautical)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        public UC_RFID_Product()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The enter and leave handlers pair up. Leave restores the same image that
        /// InitializeComponent sets, so changing one means changing both.
        /// </summary>
        private void btWeeNautical_MouseEnter(object sender, System.EventArgs e)
        {
            btWeeNautical.BackgroundImage = Resources.Button_WeeNautical_Selected;
        }

        private void btWeeNautical_MouseLeave(object sender, System.EventArgs e)
        {
            btWeeNautical.BackgroundImage = Resources.Button_WeeNautical;
        }

        private void btWeePit_MouseEnter(object sender, System.EventArgs e)
        {
            btWeePit.BackgroundImage = Resources.Button_WeePit_Selected;
        }

        private void btWeePit_MouseLeave(object sender, System.EventArgs e)
        {
            btWeePit.BackgroundImage = Resources.Button_WeePit;
        }

        private void btWeeNautical_Click(object sender, System.EventArgs e)
        {
            // The null check stops a click from throwing when no callback has been assigned.
            if (evWeeNautical != null) evWeeNautical();
        }

        private void btWeePit_Click(object sender, System.EventArgs e)
        {
            if (evWeePit != null) evWeePit();
        }
    }
}
