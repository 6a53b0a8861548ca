using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    partial class WidgetCalibration
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox tbPitTagID;
        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private Label lbPitTagID;
        private Label lbMeasure;
        private TextBox tbReference;
        private Button btADD;
        private Label lbIndex;
        private Label lbReference;
        private ComboBox cbMeasure;
        private ComboBox cbModel;
        private Label lbModel;
        private CheckBox cbCalibration;
        private Panel pnCalib;
        private Button btSAVE;
        private Button btLOAD;
        private Button btDEL;
        private Button btEDIT;
        private ListView lvResults;
        private ColumnHeader colResIndex;
        private ColumnHeader colRes;
        private ColumnHeader colResMean;
        private ColumnHeader colResStdDev;
        private ColumnHeader colResGap;
        private ListView lvReferences;
        private ColumnHeader colIndex;
        private ColumnHeader colMeasure;
        private ColumnHeader colReference;
        private ColumnHeader colDate;
        private ColumnHeader colTime;
        private Button btCalib;
        private CheckBox cbAuto;
        private Button btClose;
        private NumericUpDown tbIndex;
        private Label lbMSBpittagID;
        private CheckBox cbPitTagID;
        private Panel pnPitTagID;
        private CheckBox cbClearMemory;
        private Label lbDescription;
        private TextBox tbDescription;
        private Panel pnCalibButton;
        private TextBox tbResults;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetCalibration));
            this.tbPitTagID = new System.Windows.Forms.TextBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.lbPitTagID = new System.Windows.Forms.Label();
            this.lbMeasure = new System.Windows.Forms.Label();
            this.tbReference = new System.Windows.Forms.TextBox();
            this.btADD = new System.Windows.Forms.Button();
            this.lbIndex = new System.Windows.Forms.Label();
            this.lbReference = new System.Windows.Forms.Label();
            this.cbMeasure = new System.Windows.Forms.ComboBox();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.lbModel = new System.Windows.Forms.Label();
            this.cbCalibration = new System.Windows.Forms.CheckBox();
            this.pnCalib = new System.Windows.Forms.Panel();
            this.tbResults = new System.Windows.Forms.TextBox();
            this.tbIndex = new System.Windows.Forms.NumericUpDown();
            this.lvResults = new System.Windows.Forms.ListView();
            this.colResIndex = new System.Windows.Forms.ColumnHeader();
            this.colRes = new System.Windows.Forms.ColumnHeader();
            this.colResMean = new System.Windows.Forms.ColumnHeader();
            this.colResGap = new System.Windows.Forms.ColumnHeader();
            this.colResStdDev = new System.Windows.Forms.ColumnHeader();
            this.lvReferences = new System.Windows.Forms.ListView();
            this.colIndex = new System.Windows.Forms.ColumnHeader();
            this.colMeasure = new System.Windows.Forms.ColumnHeader();
            this.colReference = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.btSAVE = new System.Windows.Forms.Button();
            this.btLOAD = new System.Windows.Forms.Button();
            this.btDEL = new System.Windows.Forms.Button();
            this.btEDIT = new System.Windows.Forms.Button();
            this.btCalib = new System.Windows.Forms.Button();
            this.cbAuto = new System.Windows.Forms.CheckBox();
            this.lbMSBpittagID = new System.Windows.Forms.Label();
            this.cbPitTagID = new System.Windows.Forms.CheckBox();
            this.pnPitTagID = new System.Windows.Forms.Panel();
            this.lbDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.cbClearMemory = new System.Windows.Forms.CheckBox();
            this.btClose = new System.Windows.Forms.Button();
            this.pnCalibButton = new System.Windows.Forms.Panel();
            this.pnCalib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbIndex)).BeginInit();
            this.pnPitTagID.SuspendLayout();
            this.pnCalibButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPitTagID
            // 
            this.tbPitTagID.Location = new System.Drawing.Point(68, 23);
            this.tbPitTagID.Name = "tbPitTagID";
            this.tbPitTagID.Size = new System.Drawing.Size(87, 20);
            this.tbPitTagID.TabIndex = 0;
            this.tbPitTagID.Text = "00000000";
            // 
            // dtpDate
            // 
            this.dtpDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(243, 18);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(87, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // dtpTime
            // 
            this.dtpTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.Location = new System.Drawing.Point(338, 18);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(90, 20);
            this.dtpTime.TabIndex = 3;
            // 
            // lbPitTagID
            // 
            this.lbPitTagID.AutoSize = true;
            this.lbPitTagID.ForeColor = System.Drawing.Color.White;
            this.lbPitTagID.Location = new System.Drawing.Point(5, 7);
            this.lbPitTagID.Name = "lbPitTagID";
            this.lbPitTagID.Size = new System.Drawing.Size(52, 13);
            this.lbPitTagID.TabIndex = 4;
            this.lbPitTagID.Text = "PitTag ID";
            // 
            // lbMeasure
            // 
            this.lbMeasure.AutoSize = true;
            this.lbMeasure.ForeColor = System.Drawing.Color.White;
            this.lbMeasure.Location = new System.Drawing.Point(9, 1);
            this.lbMeasure.Name = "lbMeasure";
            this.lbMeasure.Size = new System.Drawing.Size(48, 13);
            this.lbMeasure.TabIndex = 5;
            this.lbMeasure.Text = "Measure";
            // 
            // tbReference
            // 
            this.tbReference.Location = new System.Drawing.Point(137, 18);
            this.tbReference.Name = "tbReference";
            this.tbReference.Size = new System.Drawing.Size(100, 20);
            this.tbReference.TabIndex = 7;
            // 
            // btADD
            // 
            this.btADD.ForeColor = System.Drawing.Color.Black;
            this.btADD.Location = new System.Drawing.Point(8, 61);
            this.btADD.Name = "btADD";
            this.btADD.Size = new System.Drawing.Size(53, 21);
            this.btADD.TabIndex = 8;
            this.btADD.Text = "ADD";
            this.btADD.UseVisualStyleBackColor = true;
            this.btADD.Click += new System.EventHandler(this.btADD_Click);
            // 
            // lbIndex
            // 
            this.lbIndex.AutoSize = true;
            this.lbIndex.ForeColor = System.Drawing.Color.White;
            this.lbIndex.Location = new System.Drawing.Point(223, 45);
            this.lbIndex.Name = "lbIndex";
            this.lbIndex.Size = new System.Drawing.Size(33, 13);
            this.lbIndex.TabIndex = 10;
            this.lbIndex.Text = "Index";
            // 
            // lbReference
            // 
            this.lbReference.AutoSize = true;
            this.lbReference.ForeColor = System.Drawing.Color.White;
            this.lbReference.Location = new System.Drawing.Point(137, 1);
            this.lbReference.Name = "lbReference";
            this.lbReference.Size = new System.Drawing.Size(57, 13);
            this.lbReference.TabIndex = 13;
            this.lbReference.Text = "Reference";
            // 
            // cbMeasure
            // 
            this.cbMeasure.FormattingEnabled = true;
            this.cbMeasure.Location = new System.Drawing.Point(10, 17);
            this.cbMeasure.Name = "cbMeasure";
            this.cbMeasure.Size = new System.Drawing.Size(121, 21);
            this.cbMeasure.TabIndex = 14;
            // 
            // cbModel
            // 
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(15, 21);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(158, 21);
            this.cbModel.TabIndex = 15;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            // 
            // lbModel
            // 
            this.lbModel.AutoSize = true;
            this.lbModel.ForeColor = System.Drawing.Color.White;
            this.lbModel.Location = new System.Drawing.Point(15, 5);
            this.lbModel.Name = "lbModel";
            this.lbModel.Size = new System.Drawing.Size(36, 13);
            this.lbModel.TabIndex = 16;
            this.lbModel.Text = "Model";
            // 
            // cbCalibration
            // 
            this.cbCalibration.AutoSize = true;
            this.cbCalibration.ForeColor = System.Drawing.Color.White;
            this.cbCalibration.Location = new System.Drawing.Point(192, 58);
            this.cbCalibration.Name = "cbCalibration";
            this.cbCalibration.Size = new System.Drawing.Size(75, 17);
            this.cbCalibration.TabIndex = 17;
            this.cbCalibration.Text = "Calibration";
            this.cbCalibration.UseVisualStyleBackColor = true;
            this.cbCalibration.CheckedChanged += new System.EventHandler(this.cbCalibration_CheckedChanged);
            // 
            // pnCalib
            // 
            this.pnCalib.Controls.Add(this.tbResults);
            this.pnCalib.Controls.Add(this.tbIndex);
            this.pnCalib.Controls.Add(this.lvResults);
            this.pnCalib.Controls.Add(this.lvReferences);
            this.pnCalib.Controls.Add(this.btSAVE);
            this.pnCalib.Controls.Add(this.btLOAD);
            this.pnCalib.Controls.Add(this.btDEL);
            this.pnCalib.Controls.Add(this.btEDIT);
            this.pnCalib.Controls.Add(this.cbMeasure);
            this.pnCalib.Controls.Add(this.lbReference);
            this.pnCalib.Controls.Add(this.lbIndex);
            this.pnCalib.Controls.Add(this.btADD);
            this.pnCalib.Controls.Add(this.tbReference);
            this.pnCalib.Controls.Add(this.lbMeasure);
            this.pnCalib.Controls.Add(this.dtpTime);
            this.pnCalib.Controls.Add(this.dtpDate);
            this.pnCalib.Location = new System.Drawing.Point(3, 137);
            this.pnCalib.Name = "pnCalib";
            this.pnCalib.Size = new System.Drawing.Size(448, 499);
            this.pnCalib.TabIndex = 18;
            // 
            // tbResults
            // 
            this.tbResults.Location = new System.Drawing.Point(7, 401);
            this.tbResults.Multiline = true;
            this.tbResults.Name = "tbResults";
            this.tbResults.ReadOnly = true;
            this.tbResults.Size = new System.Drawing.Size(430, 95);
            this.tbResults.TabIndex = 172;
            // 
            // tbIndex
            // 
            this.tbIndex.Location = new System.Drawing.Point(222, 62);
            this.tbIndex.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.tbIndex.Name = "tbIndex";
            this.tbIndex.Size = new System.Drawing.Size(77, 20);
            this.tbIndex.TabIndex = 171;
            // 
            // lvResults
            // 
            this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colResIndex,
            this.colRes,
            this.colResMean,
            this.colResGap,
            this.colResStdDev});
            this.lvResults.FullRowSelect = true;
            this.lvResults.GridLines = true;
            this.lvResults.HideSelection = false;
            this.lvResults.Location = new System.Drawing.Point(7, 245);
            this.lvResults.Name = "lvResults";
            this.lvResults.Size = new System.Drawing.Size(431, 150);
            this.lvResults.TabIndex = 170;
            this.lvResults.UseCompatibleStateImageBehavior = false;
            this.lvResults.View = System.Windows.Forms.View.Details;
            this.lvResults.VirtualListSize = 10;
            // 
            // colResIndex
            // 
            this.colResIndex.Text = "Index";
            // 
            // colRes
            // 
            this.colRes.Text = "Measure Index";
            this.colRes.Width = 90;
            // 
            // colResMean
            // 
            this.colResMean.Text = "Average";
            this.colResMean.Width = 90;
            // 
            // colResGap
            // 
            this.colResGap.Text = "Gap";
            this.colResGap.Width = 90;
            // 
            // colResStdDev
            // 
            this.colResStdDev.Text = "Std. Dev.";
            this.colResStdDev.Width = 90;
            // 
            // lvReferences
            // 
            this.lvReferences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIndex,
            this.colMeasure,
            this.colReference,
            this.colDate,
            this.colTime});
            this.lvReferences.ForeColor = System.Drawing.Color.Black;
            this.lvReferences.FullRowSelect = true;
            this.lvReferences.GridLines = true;
            this.lvReferences.HideSelection = false;
            this.lvReferences.Location = new System.Drawing.Point(7, 87);
            this.lvReferences.Name = "lvReferences";
            this.lvReferences.Size = new System.Drawing.Size(431, 152);
            this.lvReferences.TabIndex = 169;
            this.lvReferences.UseCompatibleStateImageBehavior = false;
            this.lvReferences.View = System.Windows.Forms.View.Details;
            this.lvReferences.VirtualListSize = 10;
            // 
            // colIndex
            // 
            this.colIndex.Text = "Index";
            // 
            // colMeasure
            // 
            this.colMeasure.Text = "Measure";
            this.colMeasure.Width = 100;
            // 
            // colReference
            // 
            this.colReference.Text = "Ref.";
            // 
            // colDate
            // 
            this.colDate.Text = "Date";
            this.colDate.Width = 90;
            // 
            // colTime
            // 
            this.colTime.Text = "Time";
            this.colTime.Width = 90;
            // 
            // btSAVE
            // 
            this.btSAVE.ForeColor = System.Drawing.Color.Black;
            this.btSAVE.Location = new System.Drawing.Point(384, 61);
            this.btSAVE.Name = "btSAVE";
            this.btSAVE.Size = new System.Drawing.Size(53, 21);
            this.btSAVE.TabIndex = 18;
            this.btSAVE.Text = "SAVE";
            this.btSAVE.UseVisualStyleBackColor = true;
            this.btSAVE.Click += new System.EventHandler(this.btSAVE_Click);
            // 
            // btLOAD
            // 
            this.btLOAD.ForeColor = System.Drawing.Color.Black;
            this.btLOAD.Location = new System.Drawing.Point(315, 61);
            this.btLOAD.Name = "btLOAD";
            this.btLOAD.Size = new System.Drawing.Size(53, 21);
            this.btLOAD.TabIndex = 17;
            this.btLOAD.Text = "LOAD";
            this.btLOAD.UseVisualStyleBackColor = true;
            this.btLOAD.Click += new System.EventHandler(this.btLOAD_Click);
            // 
            // btDEL
            // 
            this.btDEL.ForeColor = System.Drawing.Color.Black;
            this.btDEL.Location = new System.Drawing.Point(78, 62);
            this.btDEL.Name = "btDEL";
            this.btDEL.Size = new System.Drawing.Size(53, 21);
            this.btDEL.TabIndex = 16;
            this.btDEL.Text = "DEL";
            this.btDEL.UseVisualStyleBackColor = true;
            this.btDEL.Click += new System.EventHandler(this.btDEL_Click);
            // 
            // btEDIT
            // 
            this.btEDIT.ForeColor = System.Drawing.Color.Black;
            this.btEDIT.Location = new System.Drawing.Point(151, 62);
            this.btEDIT.Name = "btEDIT";
            this.btEDIT.Size = new System.Drawing.Size(53, 21);
            this.btEDIT.TabIndex = 15;
            this.btEDIT.Text = "EDIT";
            this.btEDIT.UseVisualStyleBackColor = true;
            this.btEDIT.Click += new System.EventHandler(this.btEDIT_Click);
            // 
            // btCalib
            // 
            this.btCalib.ForeColor = System.Drawing.Color.Black;
            this.btCalib.Location = new System.Drawing.Point(2, 2);
            this.btCalib.Name = "btCalib";
            this.btCalib.Size = new System.Drawing.Size(53, 21);
            this.btCalib.TabIndex = 171;
            this.btCalib.Text = "CALIB";
            this.btCalib.UseVisualStyleBackColor = true;
            this.btCalib.Click += new System.EventHandler(this.btCalib_Click);
            // 
            // cbAuto
            // 
            this.cbAuto.AutoSize = true;
            this.cbAuto.ForeColor = System.Drawing.Color.White;
            this.cbAuto.Location = new System.Drawing.Point(69, 5);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Size = new System.Drawing.Size(56, 17);
            this.cbAuto.TabIndex = 172;
            this.cbAuto.Text = "AUTO";
            this.cbAuto.UseVisualStyleBackColor = true;
            // 
            // lbMSBpittagID
            // 
            this.lbMSBpittagID.AutoSize = true;
            this.lbMSBpittagID.ForeColor = System.Drawing.Color.White;
            this.lbMSBpittagID.Location = new System.Drawing.Point(4, 26);
            this.lbMSBpittagID.Name = "lbMSBpittagID";
            this.lbMSBpittagID.Size = new System.Drawing.Size(67, 13);
            this.lbMSBpittagID.TabIndex = 174;
            this.lbMSBpittagID.Text = "0x800A1F08";
            // 
            // cbPitTagID
            // 
            this.cbPitTagID.AutoSize = true;
            this.cbPitTagID.ForeColor = System.Drawing.Color.White;
            this.cbPitTagID.Location = new System.Drawing.Point(192, 35);
            this.cbPitTagID.Name = "cbPitTagID";
            this.cbPitTagID.Size = new System.Drawing.Size(68, 17);
            this.cbPitTagID.TabIndex = 175;
            this.cbPitTagID.Text = "PitTagID";
            this.cbPitTagID.UseVisualStyleBackColor = true;
            this.cbPitTagID.CheckedChanged += new System.EventHandler(this.cbPitTagID_CheckedChanged);
            // 
            // pnPitTagID
            // 
            this.pnPitTagID.Controls.Add(this.lbDescription);
            this.pnPitTagID.Controls.Add(this.tbDescription);
            this.pnPitTagID.Controls.Add(this.lbPitTagID);
            this.pnPitTagID.Controls.Add(this.tbPitTagID);
            this.pnPitTagID.Controls.Add(this.lbMSBpittagID);
            this.pnPitTagID.Location = new System.Drawing.Point(3, 74);
            this.pnPitTagID.Name = "pnPitTagID";
            this.pnPitTagID.Size = new System.Drawing.Size(448, 57);
            this.pnPitTagID.TabIndex = 177;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.ForeColor = System.Drawing.Color.White;
            this.lbDescription.Location = new System.Drawing.Point(189, 7);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(60, 13);
            this.lbDescription.TabIndex = 176;
            this.lbDescription.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(189, 23);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(248, 20);
            this.tbDescription.TabIndex = 175;
            // 
            // cbClearMemory
            // 
            this.cbClearMemory.AutoSize = true;
            this.cbClearMemory.ForeColor = System.Drawing.Color.White;
            this.cbClearMemory.Location = new System.Drawing.Point(192, 12);
            this.cbClearMemory.Name = "cbClearMemory";
            this.cbClearMemory.Size = new System.Drawing.Size(116, 17);
            this.cbClearMemory.TabIndex = 176;
            this.cbClearMemory.Text = "Clear Calib Memory";
            this.cbClearMemory.UseVisualStyleBackColor = true;
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.Color.Transparent;
            this.btClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btClose.BackgroundImage")));
            this.btClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Location = new System.Drawing.Point(430, 0);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(29, 18);
            this.btClose.TabIndex = 173;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnCalibButton
            // 
            this.pnCalibButton.Controls.Add(this.cbAuto);
            this.pnCalibButton.Controls.Add(this.btCalib);
            this.pnCalibButton.Location = new System.Drawing.Point(317, 31);
            this.pnCalibButton.Name = "pnCalibButton";
            this.pnCalibButton.Size = new System.Drawing.Size(132, 24);
            this.pnCalibButton.TabIndex = 178;
            // 
            // WidgetCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnCalibButton);
            this.Controls.Add(this.pnPitTagID);
            this.Controls.Add(this.cbClearMemory);
            this.Controls.Add(this.cbPitTagID);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.pnCalib);
            this.Controls.Add(this.cbCalibration);
            this.Controls.Add(this.lbModel);
            this.Controls.Add(this.cbModel);
            this.Name = "WidgetCalibration";
            this.Size = new System.Drawing.Size(474, 670);
            this.Load += new System.EventHandler(this.WidgetCalibration_Load);
            this.pnCalib.ResumeLayout(false);
            this.pnCalib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbIndex)).EndInit();
            this.pnPitTagID.ResumeLayout(false);
            this.pnPitTagID.PerformLayout();
            this.pnCalibButton.ResumeLayout(false);
            this.pnCalibButton.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
