/*
 * Shows a ten-row device table beside a picture strip labelled #1 to #10, and reads each row on
 * demand from BLL.listDevices. The list view runs in virtual mode with a fixed size of ten. It
 * therefore holds no items of its own and asks listViewDevices_RetrieveVirtualItem for each row
 * index it needs to draw.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    public class WidgetRod : UserControl
    {
        private Label lblNo9;
        private Label lblNo10;
        private Label lblNo5;
        private Label lblNo6;
        private Label lblNo7;
        private Label lblNo8;
        private Label lblNo2;
        private Label lblNo1;
        private Label lblNo3;
        private Label lblNo4;
        private PictureBox pictureBox2;
        private ListView listViewDevices;
        private ColumnHeader columnIDs;
        private ColumnHeader columnStatus;
               
        private System.ComponentModel.IContainer components = null;

        public WidgetRod()
        {
            InitializeComponent();
        }

        #region Form ListView Events

        private void listViewDevices_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // Guards against a null ID list and against indexes past BLL.listDevices.Count. For
            // example, with three devices, rows 3 to 9 of the fixed ten take the else branch.
            if (BLL.listDevices.IDs != null && e.ItemIndex >= 0 && e.ItemIndex < BLL.listDevices.Count)
            {
                ListViewItem lstview = new ListViewItem(BLL.listDevices.IDs[e.ItemIndex]);
                lstview.SubItems.Add(BLL.listDevices.Status[e.ItemIndex]);
                e.Item = lstview;
            }
            else
            {
                // Virtual mode needs an item for every requested index, so unfilled rows get a
                // blank item with a blank sub-item to keep both columns.
                ListViewItem lstview = new ListViewItem("");
                lstview.SubItems.Add("");
                e.Item = lstview;
            }
        }

        #endregion

        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetRod));
            this.lblNo9 = new System.Windows.Forms.Label();
            this.lblNo10 = new System.Windows.Forms.Label();
            this.lblNo5 = new System.Windows.Forms.Label();
            this.lblNo6 = new System.Windows.Forms.Label();
            this.lblNo7 = new System.Windows.Forms.Label();
            this.lblNo8 = new System.Windows.Forms.Label();
            this.lblNo2 = new System.Windows.Forms.Label();
            this.lblNo1 = new System.Windows.Forms.Label();
            this.lblNo3 = new System.Windows.Forms.Label();
            this.lblNo4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.listViewDevices = new System.Windows.Forms.ListView();
            this.columnIDs = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNo9
            // 
            this.lblNo9.AutoSize = true;
            this.lblNo9.BackColor = System.Drawing.Color.Transparent;
            this.lblNo9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo9.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo9.Location = new System.Drawing.Point(37, 166);
            this.lblNo9.Name = "lblNo9";
            this.lblNo9.Size = new System.Drawing.Size(23, 13);
            this.lblNo9.TabIndex = 154;
            this.lblNo9.Text = "#9";
            // 
            // lblNo10
            // 
            this.lblNo10.AutoSize = true;
            this.lblNo10.BackColor = System.Drawing.Color.Transparent;
            this.lblNo10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo10.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo10.Location = new System.Drawing.Point(36, 183);
            this.lblNo10.Name = "lblNo10";
            this.lblNo10.Size = new System.Drawing.Size(30, 13);
            this.lblNo10.TabIndex = 153;
            this.lblNo10.Text = "#10";
            // 
            // lblNo5
            // 
            this.lblNo5.AutoSize = true;
            this.lblNo5.BackColor = System.Drawing.Color.Transparent;
            this.lblNo5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo5.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo5.Location = new System.Drawing.Point(37, 98);
            this.lblNo5.Name = "lblNo5";
            this.lblNo5.Size = new System.Drawing.Size(23, 13);
            this.lblNo5.TabIndex = 152;
            this.lblNo5.Text = "#5";
            // 
            // lblNo6
            // 
            this.lblNo6.AutoSize = true;
            this.lblNo6.BackColor = System.Drawing.Color.Transparent;
            this.lblNo6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo6.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo6.Location = new System.Drawing.Point(37, 115);
            this.lblNo6.Name = "lblNo6";
            this.lblNo6.Size = new System.Drawing.Size(23, 13);
            this.lblNo6.TabIndex = 151;
            this.lblNo6.Text = "#6";
            // 
            // lblNo7
            // 
            this.lblNo7.AutoSize = true;
            this.lblNo7.BackColor = System.Drawing.Color.Transparent;
            this.lblNo7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo7.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo7.Location = new System.Drawing.Point(37, 132);
            this.lblNo7.Name = "lblNo7";
            this.lblNo7.Size = new System.Drawing.Size(23, 13);
            this.lblNo7.TabIndex = 150;
            this.lblNo7.Text = "#7";
            // 
            // lblNo8
            // 
            this.lblNo8.AutoSize = true;
            this.lblNo8.BackColor = System.Drawing.Color.Transparent;
            this.lblNo8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo8.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo8.Location = new System.Drawing.Point(37, 149);
            this.lblNo8.Name = "lblNo8";
            this.lblNo8.Size = new System.Drawing.Size(23, 13);
            this.lblNo8.TabIndex = 149;
            this.lblNo8.Text = "#8";
            // 
            // lblNo2
            // 
            this.lblNo2.AutoSize = true;
            this.lblNo2.BackColor = System.Drawing.Color.Transparent;
            this.lblNo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo2.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo2.Location = new System.Drawing.Point(37, 47);
            this.lblNo2.Name = "lblNo2";
            this.lblNo2.Size = new System.Drawing.Size(23, 13);
            this.lblNo2.TabIndex = 148;
            this.lblNo2.Text = "#2";
            // 
            // lblNo1
            // 
            this.lblNo1.AutoSize = true;
            this.lblNo1.BackColor = System.Drawing.Color.Transparent;
            this.lblNo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo1.Location = new System.Drawing.Point(37, 30);
            this.lblNo1.Name = "lblNo1";
            this.lblNo1.Size = new System.Drawing.Size(23, 13);
            this.lblNo1.TabIndex = 145;
            this.lblNo1.Text = "#1";
            // 
            // lblNo3
            // 
            this.lblNo3.AutoSize = true;
            this.lblNo3.BackColor = System.Drawing.Color.Transparent;
            this.lblNo3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo3.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo3.Location = new System.Drawing.Point(37, 64);
            this.lblNo3.Name = "lblNo3";
            this.lblNo3.Size = new System.Drawing.Size(23, 13);
            this.lblNo3.TabIndex = 147;
            this.lblNo3.Text = "#3";
            // 
            // lblNo4
            // 
            this.lblNo4.AutoSize = true;
            this.lblNo4.BackColor = System.Drawing.Color.Transparent;
            this.lblNo4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNo4.ForeColor = System.Drawing.Color.DarkGray;
            this.lblNo4.Location = new System.Drawing.Point(37, 81);
            this.lblNo4.Name = "lblNo4";
            this.lblNo4.Size = new System.Drawing.Size(23, 13);
            this.lblNo4.TabIndex = 146;
            this.lblNo4.Text = "#4";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(7, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(61, 198);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 155;
            this.pictureBox2.TabStop = false;
            // 
            // listViewDevices
            // 
            this.listViewDevices.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewDevices.BackColor = System.Drawing.SystemColors.HighlightText;
            this.listViewDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnIDs,
            this.columnStatus});
            this.listViewDevices.FullRowSelect = true;
            this.listViewDevices.GridLines = true;
            this.listViewDevices.HoverSelection = true;
            this.listViewDevices.Location = new System.Drawing.Point(68, 2);
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.Size = new System.Drawing.Size(240, 199);
            this.listViewDevices.TabIndex = 169;
            this.listViewDevices.UseCompatibleStateImageBehavior = false;
            this.listViewDevices.View = System.Windows.Forms.View.Details;
            this.listViewDevices.VirtualListSize = 10;
            this.listViewDevices.VirtualMode = true;
            this.listViewDevices.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.listViewDevices_RetrieveVirtualItem);
            // 
            // columnIDs
            // 
            this.columnIDs.Text = "IDs";
            this.columnIDs.Width = 146;
            // 
            // columnStatus
            // 
            this.columnStatus.Text = "Status";
            this.columnStatus.Width = 90;
            // 
            // widgetRod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblNo9);
            this.Controls.Add(this.lblNo10);
            this.Controls.Add(this.lblNo5);
            this.Controls.Add(this.lblNo6);
            this.Controls.Add(this.lblNo7);
            this.Controls.Add(this.lblNo8);
            this.Controls.Add(this.lblNo2);
            this.Controls.Add(this.lblNo1);
            this.Controls.Add(this.lblNo3);
            this.Controls.Add(this.lblNo4);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.listViewDevices);
            this.Name = "widgetRod";
            this.Size = new System.Drawing.Size(431, 199);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
