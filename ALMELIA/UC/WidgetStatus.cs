/*
 * Shows one status line over a loading indicator and a pass/fail mark. Callers set a prompt
 * through the Status_ methods or the Status property, and wrap long operations in setLock and
 * setUnlock. While locked, the label shows the last text given to updateProgress instead of the
 * prompt. The constructor assigns setResMark to BLL.Service.evResult, so results arrive through
 * that callback. They are queued onto the UI thread with BeginInvoke before the green check or red
 * cross is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    public class WidgetStatus : UserControl
    {
        private Label labelStatus;
        private widgetLoading widgetLoading;
        /// <summary>
        /// Chooses what update() writes to the label: progress while true, status while false.
        /// </summary>
        bool inAction = false;
        string progress = "";
        string status = "";
        private PictureBox pbGreenCheckMark;
        private PictureBox pbxmark;

        #region Component Designer generated code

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
            this.labelStatus = new System.Windows.Forms.Label();
            this.pbxmark = new System.Windows.Forms.PictureBox();
            this.pbGreenCheckMark = new System.Windows.Forms.PictureBox();
            this.widgetLoading = new DalsaBex.ALMELIA.UC.widgetLoading();
            ((System.ComponentModel.ISupportInitialize)(this.pbxmark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGreenCheckMark)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(3, 3);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(474, 199);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxmark
            // 
            this.pbxmark.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.xmarkred;
            this.pbxmark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxmark.Location = new System.Drawing.Point(188, 33);
            this.pbxmark.Name = "pbxmark";
            this.pbxmark.Size = new System.Drawing.Size(100, 97);
            this.pbxmark.TabIndex = 3;
            this.pbxmark.TabStop = false;
            // 
            // pbGreenCheckMark
            // 
            this.pbGreenCheckMark.BackgroundImage = global::DalsaBex.ALMELIA.Properties.Resources.checkmarkgreen;
            this.pbGreenCheckMark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbGreenCheckMark.Location = new System.Drawing.Point(188, 33);
            this.pbGreenCheckMark.Name = "pbGreenCheckMark";
            this.pbGreenCheckMark.Size = new System.Drawing.Size(98, 97);
            this.pbGreenCheckMark.TabIndex = 2;
            this.pbGreenCheckMark.TabStop = false;
            // 
            // widgetLoading
            // 
            this.widgetLoading.BackColor = System.Drawing.Color.Transparent;
            this.widgetLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.widgetLoading.Location = new System.Drawing.Point(149, 3);
            this.widgetLoading.Name = "widgetLoading";
            this.widgetLoading.Size = new System.Drawing.Size(322, 82);
            this.widgetLoading.TabIndex = 1;
            // 
            // WidgetStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbxmark);
            this.Controls.Add(this.pbGreenCheckMark);
            this.Controls.Add(this.widgetLoading);
            this.Controls.Add(this.labelStatus);
            this.Name = "WidgetStatus";
            this.Size = new System.Drawing.Size(474, 199);
            ((System.ComponentModel.ISupportInitialize)(this.pbxmark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGreenCheckMark)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor

        public WidgetStatus()
        {
            InitializeComponent();
            Status = "";
            // The loading indicator and both result marks start hidden until setLock runs or a
            // result arrives.
            widgetLoading.Hide();
            this.pbGreenCheckMark.Hide();
            this.pbxmark.Hide();
            BLL.Service.evResult = setResMark;
        }

        #endregion

        #region Methods for Tag Operation

        public void Status_ConnectTag(bool contactless)
        {
            // Asking for a tag also clears any result mark left from the previous operation.
            if (contactless) status = "Please Interact With Tag"; else status = "Please Connect Tag";
            pbGreenCheckMark.Hide();
            pbxmark.Hide();
            update();
        }

        public void Status_SelectTag()
        {
            status = "";
            update();
        }

        public void Status_SelectAction()
        {
            status = "";
            update();
        }

        public void Status_DifferentModel()
        {
            status = "In MultiSelection, please choose tags of same model.";
            update();
        }

        public void Status_EnterMissionParameters()
        {
            status = "";
            update();
        }
        
        #endregion

        #region Locking and Unlocking during operations
       
        public void setLock()
        {
            widgetLoading.Show();
            inAction = true;
            update();
        }

        public void setUnlock()
        {
            widgetLoading.Hide();
            inAction = false;
            update();
        }

        public void setResMark(bool res)
        {
            // BeginInvoke queues the change on the UI thread, so this can be called from a worker
            // thread, but the control's handle must already exist.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                // Each Visible is written only when it differs. A true res shows the check and
                // hides the cross, and false does the reverse.
                if (pbGreenCheckMark.Visible != res)
                {
                    pbGreenCheckMark.Visible = res;
                }
                if (pbxmark.Visible != !res)
                {
                    pbxmark.Visible = !res;
                }
            }));
        }

        public void clearResMark() 
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                pbGreenCheckMark.Hide();
                pbxmark.Hide();
            }));
        }

        #endregion 

        #region Updating label
        
        private void update()
        {
            // After setLock and updateProgress("50%"), the label reads "50%". After setUnlock it
            // returns to the saved status text.
            labelStatus.Text = (inAction) ? progress : status;
        }
        
        public void updateProgress(string progress)
        {
            this.progress = progress;
            update();
        }
        
        public string Status
        {
            get { return status; }
            // Setting Status while locked stores the text but leaves the label showing progress
            // until setUnlock.
            set { status = value; update(); }
        }
        
        #endregion

    }
}
