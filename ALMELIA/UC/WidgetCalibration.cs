/*
 * A user control that collects what a calibration run needs and builds the command text sent for
 * it. The user picks a logger model, then fills a table of reference readings by hand, by editing
 * rows, or from a JSON file; the Calibration, PitTagID and Clear Calib Memory boxes choose which
 * commands Parameters puts together. Outside code starts a run through the evCalib action, reads
 * the table and settings back through DateTimes, References, Model, Type and Calibration, and
 * shows its output with setResults and setAuto. Most of those public members reach the controls
 * through Invoke, so they can be called from a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DalsaBex.DML;
using DalsaBex.DML.WeeTags;
using DalsaBex.DML.WeeTags.NauticalRFIDs;
using DalsaBex.DML.Protocols;
using DalsaBex.DML.Calibrations;
using DalsaBex.BLL;

using System.Threading;

namespace DalsaBex.ALMELIA.UC
{
    public partial class WidgetCalibration : UserControl
    {
        /// <summary>
        /// Holds the models shown in cbModel, in the same order, so cbModel.SelectedIndex can index
        /// it directly. Slot 0 is the "Choose Logger" placeholder.
        /// </summary>
        List<Logger> listLogger;

        public WidgetCalibration()
        {
            InitializeComponent();
        }

        private void WidgetCalibration_Load(object sender, EventArgs e)
        {
            // Every optional panel starts hidden. The checkbox handlers show them again as boxes
            // are ticked.
            pnCalib.Visible = false;
            pnPitTagID.Visible = false;
            cbCalibration.Checked = false;

            listLogger = new List<Logger>();
            listLogger.Add(new Logger(0L, "Choose Logger"));
            listLogger.Add(new NauticalRFIDlite(0L));
            listLogger.Add(new NauticalRFIDtidal(0L));
            listLogger.Add(new NauticalRFIDlake(0L));
            listLogger.Add(new NauticalRFIDocean(0L));
            listLogger.Add(new WeePit(0L));

            // The combo box binds to the list itself. Its selected item is a Logger, and its text
            // comes from each logger's ToString.
            cbModel.DataSource = listLogger;

            // The CALIB/AUTO panel stays hidden while the placeholder in slot 0 is selected.
            pnCalibButton.Visible = cbModel.SelectedIndex != 0;

            ActualizeIdIndex();

            // EDIT is hidden here, so btEDIT_Click can only run if other code shows the button
            // again.
            btEDIT.Hide();
        }

        private void cbCalibration_CheckedChanged(object sender, EventArgs e)
        {
            pnCalib.Visible = cbCalibration.Checked;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<Measure> listMeasure = new List<Measure>();
            // Lists the selected model's measures, including the placeholder's, so cbMeasure only
            // offers what that logger records.
            foreach (Measure item in listLogger[cbModel.SelectedIndex].Mission.Measure)
            {
                listMeasure.Add(item);
            }

            cbMeasure.DataSource = listMeasure;

            // Clears rows entered for the previous model, because their measure names may not
            // belong to the new one.
            lvReferences.Items.Clear();
            pnCalibButton.Visible = cbModel.SelectedIndex != 0;
        }

        public bool AutoCalibration
        {
            get
            {
                bool wait = true;
                bool res = false;

                // Invoke runs the delegate on the control's thread and returns after it finishes,
                // so res holds the checkbox state by the time it is returned.
                this.Invoke(new MethodInvoker(delegate
                {
                    res = cbAuto.Checked;

                    wait = false;
                }));

                while (wait)
                {
                }

                return res;
            }
        }

        public void setAuto(bool auto)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                // The CALIB button also shows the run state. With auto true it reads STOP,
                // otherwise CALIB.
                btCalib.Text = auto ? "STOP" : "CALIB";
            }));            
        }

        private void btADD_Click(object sender, EventArgs e)
        {
            try
            {
                string index = tbIndex.Value.ToString();
                // cbMeasure has no ValueMember, so SelectedValue is the Measure object and the
                // column shows its ToString. With no selection this is null, so the call throws
                // and the catch below shows the message.
                string measure = cbMeasure.SelectedValue.ToString();
                // Parses with the current culture. Text that is not a number throws and lands in
                // the catch before any row is added.
                double reference = double.Parse(tbReference.Text);
                var date = dtpDate.Value;
                var time = dtpTime.Value;

                ListViewItem item = new ListViewItem(index);
                item.SubItems.Add(measure);
                item.SubItems.Add(reference.ToString());
                item.SubItems.Add(date.ToShortDateString());
                // Date and time go into separate columns as short date and long time text.
                // DateTimes later parses them back with the same culture.
                item.SubItems.Add(time.ToLongTimeString());

                lvReferences.Items.Add(item);

                // Moves the index to the row count, so after the first row it reads 1. tbIndex
                // allows at most 20, so once the table holds 21 rows this line throws after the
                // row has already been added, and the message is shown.
                tbIndex.Value = lvReferences.Items.Count;
            }
            catch
            {
                MessageBox.Show("Ooops! Something went wrong! Make sure every inputs are suited.");
            }
        }

        public void setResults(string constants)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                tbResults.Text = constants;
            }));
        }

        public void setResults(List<int> lIndexes_, List<int> lMeasureIndexes_, List<double> lAverage_, List<int> lGap_, List<double> lStdDev_)
        {
            try
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    lvResults.Items.Clear();

                    // Rows are added only when all five lists have the same length. Otherwise the
                    // table is just left empty.
                    if (lIndexes_.Count == lMeasureIndexes_.Count && lMeasureIndexes_.Count == lAverage_.Count && lAverage_.Count == lGap_.Count && lGap_.Count == lStdDev_.Count)
                    {
                        for (int i = 0; i < lIndexes_.Count; i++)
                        {
                            // "0.##" prints integers unchanged and rounds doubles to two decimals,
                            // so 2.456 shows as 2.46 and 3 shows as 3.
                            ListViewItem item = new ListViewItem(lIndexes_[i].ToString("0.##"));
                            item.SubItems.Add(lMeasureIndexes_[i].ToString("0.##"));
                            item.SubItems.Add(lAverage_[i].ToString("0.##"));
                            item.SubItems.Add(lGap_[i].ToString("0.##"));
                            item.SubItems.Add(lStdDev_[i].ToString("0.##"));

                            lvResults.Items.Add(item);

                            lvResults.Refresh();
                        }
                    }
                }));
            }
            catch
            {
                MessageBox.Show("Ooops! Something went wrong! Make sure every inputs are suited.");
            }
        }

        private void btEDIT_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvReferences.Items.Count > 0)
                {
                    // Loads the first selected row back into the input fields but leaves the row
                    // in the table. With nothing selected, SelectedItems[0] throws and the catch
                    // shows the message.
                    var item = lvReferences.SelectedItems[0];
                    tbIndex.Value = decimal.Parse(item.Text);
                    cbMeasure.Text = item.SubItems[1].Text;
                    tbReference.Text = item.SubItems[2].Text;
                    dtpDate.Value = DateTime.Parse(item.SubItems[3].Text);
                    dtpTime.Value = DateTime.Parse(item.SubItems[4].Text);
                }
            }
            catch
            {
                MessageBox.Show("Ooops! Something went wrong! Make sure index exists.");
            }
        }

        private void btDEL_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes only the first selected row. With rows present but none selected,
                // indexing throws and the catch handles it.
                if (lvReferences.Items.Count > 0)
                    lvReferences.Items.Remove(lvReferences.SelectedItems[0]);
            }
            catch
            {
                MessageBox.Show("Ooops! Something went wrong! Make sure index exists.");
            }
        }

        private void btLOAD_Click(object sender, EventArgs e)
        {
            // The file dialog runs on its own single-threaded apartment thread, which the shell
            // dialogs need. The click handler waits for it through Join.
            var staThread = new Thread(() =>
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Json files (*.json)|*.json";

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        String filePath = ofd.FileName;

                        // BeginInvoke needs a window handle, so nothing is posted once the control
                        // is gone or was never shown.
                        if (!IsHandleCreated || IsDisposed)
                            return;

                        // BeginInvoke only queues the update. Invoke would wait for the UI thread,
                        // which is blocked in Join below, and neither thread could go on. The
                        // queued work runs after Join returns.
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            try
                            {
                                lvReferences.Items.Clear();
                                // Replaces the whole table with the rows CalibSETUP.Load builds
                                // from the file. Clear runs first, so a failed load leaves the
                                // table empty.
                                lvReferences.Items.AddRange(CalibSETUP.Load(filePath));
                            }
                            catch
                            {
                                MessageBox.Show("Couldn't load json file");
                            }
                        }));
                    }
                }
            });

            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            staThread.Join();
        }

        private void btSAVE_Click(object sender, EventArgs e)
        {
            var staThread = new Thread(() =>
            {
                using (SaveFileDialog ofd = new SaveFileDialog())
                {
                    ofd.Filter = "Json files (*.json)|*.json";

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        String filePath = ofd.FileName;

                        if (!IsHandleCreated || IsDisposed)
                            return;

                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            try
                            {
                                // Passes the table's live item collection to CalibSETUP.Save. Its
                                // failure message reuses the load wording.
                                CalibSETUP.Save(filePath, lvReferences.Items);
                            }
                            catch
                            {
                                MessageBox.Show("Couldn't load json file");
                            }
                        }));
                    }
                }
            });

            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            staThread.Join();
        }

        private string Pittag()
        {
            if (!cbPitTagID.Checked)
                return string.Empty;

            ulong PITTAG_ID = 0;
            ushort PITTAG_CRC = 0;

            try
            {
                // The box holds the low part of the ID in hex. Text that does not parse gives an
                // empty string, so Parameters then adds nothing for the PIT tag.
                PITTAG_ID = ulong.Parse(tbPitTagID.Text, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                return string.Empty;
            }

            // Adds the fixed high part to the typed value: "0000002A" becomes 0x800A1F080000002A.
            // The CRC is then worked out over that full 64-bit value.
            PITTAG_ID += 0x800A1F0800000000;
            PITTAG_CRC = DML.Protocols.PitStop.CalculateCRC(PITTAG_ID);

            // The ID and CRC are stored into the shared WeeTagTranslator parameters, and those
            // parameters are rendered to build the command text.
            WeeTagTranslator.PITTAG_ID.SetParameter(PITTAG_ID);
            WeeTagTranslator.PITTAG_CRC.SetParameter(PITTAG_CRC);

            return WeeTagTranslator.PITTAG_ID.ToString(true) +
                    WeeTagTranslator.PITTAG_CRC.ToString(true) +
                    "|";
        }

        private string Clear()
        {
            if (!cbClearMemory.Checked)
                return string.Empty;

            return WeeTagTranslator.CLEAR.ToString() + "|";
        }

        private string Calib()
        {
            if (!cbCalibration.Checked)
                return string.Empty;

            // Joins the stored Cst strings with no separator, so each string must already carry
            // its own separator.
            return string.Join(string.Empty, Cst.ToArray());
        }

        public List<string> Cst
        {
            // The getter rebuilds the list if a caller assigned null, so Calib can always join it.
            get { if (cst == null) cst = new List<string>(); return cst; }
            set { cst = value; }
        }

        private List<string> cst = new List<string>();

        private string FakeCalib()
        {
            Polynomial polynomial = new Polynomial();

            polynomial.Cst.AddRange(new double[]
                {
                    1.1                
                    ,
                    -10.5
                }
            );

            string cstsWrapper = string.Empty;

            Random random = new Random();
            for (int i = 0; i < polynomial.Cst.Count; i++)
            {
                cstsWrapper += WeeTagTranslator.CALIB.ToString() + "_PT" + i.ToString() + WeeTagTranslator.PARAM + random.Next().ToString("X") + "|";
            }

            return cstsWrapper;
        }

        public List<DateTime> DateTimes()
        {
            List<DateTime> dt = new List<DateTime>();

            bool emulerSynchronousCall = true;

            this.Invoke(new System.Windows.Forms.MethodInvoker(
                    delegate()
                    {
                        // Builds each timestamp from the date column's date plus the time column's
                        // hours, minutes and seconds. The date part parsed from the time cell is
                        // dropped.
                        foreach (var item in lvReferences.Items)
                        {
                            DateTime date = Convert.ToDateTime(((ListViewItem)item).SubItems[3].Text);
                            DateTime time = Convert.ToDateTime(((ListViewItem)item).SubItems[4].Text);
                            var time_ = new TimeSpan(time.Hour, time.Minute, time.Second);

                            dt.Add(date + time_);
                        }

                        emulerSynchronousCall = false;
                    }));

            while (emulerSynchronousCall)
            {
            }

            return dt;
        }

        public List<double> References()
        {
            List<double> references = new List<double>();

            bool emulerSynchronousCall = true;


            this.Invoke(new System.Windows.Forms.MethodInvoker(
                    delegate()
                    {
                        Console.WriteLine("Begin delegate");
                        foreach (var item in lvReferences.Items)
                        {
                            // Parses the reference column with the current culture. A cell that
                            // does not parse throws, and Invoke raises that in the caller.
                            references.Add(double.Parse(((ListViewItem)item).SubItems[2].Text));
                            Console.WriteLine("references = " + ((ListViewItem)item).SubItems[2].Text);
                            Console.WriteLine("Count = " + references.Count.ToString());
                        }
                        Console.WriteLine("End delegate");

                        emulerSynchronousCall = false;
                    }));

            while (emulerSynchronousCall)
            {
            }

            return references;
        }

        public void ClearValidation()
        {
            Commands.ClearValidation();
        }

        public string Parameters
        {
            get
            {
                List<string> commands = new List<string>();

                // Command order is fixed: clear memory, then PIT tag, then calibration values, and
                // SAVE always comes last. SAVE is added even when no box is ticked.
                if (cbClearMemory.Checked)
                    commands.Add(Clear());

                if (cbPitTagID.Checked)
                    commands.Add(Pittag());

                if (cbCalibration.Checked)
                    commands.Add(Calib());

                commands.Add(WeeTagTranslator.SAVE.ToString());

                return string.Join(string.Empty, commands.ToArray());
            }
        }

        public void IncrementID(ulong count)
        {
            // Not marshalled through Invoke, and it throws if the box does not hold hex. After the
            // addition, "000000FF" plus 2 becomes "00000101".
            ulong PITTAG_ID = ulong.Parse(tbPitTagID.Text, System.Globalization.NumberStyles.HexNumber);
            PITTAG_ID += count;
            tbPitTagID.Text = PITTAG_ID.ToString("X8");
        }

        public string Model()
        {
            string model = "";

            bool emulerSynchronousCall = true;

            this.Invoke(new System.Windows.Forms.MethodInvoker(
                    delegate()
                    {
                        model = cbModel.Text;
                        emulerSynchronousCall = false;
                    }));

            while (emulerSynchronousCall)
            {
            }

            return model;
        }
        public string Type()
        {
            string type = "";

            bool emulerSynchronousCall = true;

            this.Invoke(new System.Windows.Forms.MethodInvoker(
                    delegate()
                    {
                        // Returns the measure name of the first row only. With an empty table
                        // Items[0] throws inside the delegate, and Invoke raises that in the
                        // caller.
                        type = lvReferences.Items[0].SubItems[1].Text;
                        emulerSynchronousCall = false;
                    }));

            while (emulerSynchronousCall)
            {
            }

            return type;
        }

        public ProductCalibration Calibration
        {
            get 
            {
                ulong PITTAG_ID = 0;
                string DESCRIPTION = "";

                try
                {
                    string model = "";

                    // The calibration worker reads this property, so the boxes are read on the
                    // window's thread.
                    bool wait = true;
                    this.Invoke(new MethodInvoker(delegate
                    {
                        PITTAG_ID = ulong.Parse(tbPitTagID.Text, System.Globalization.NumberStyles.HexNumber);
                        model = cbModel.Text;
                        DESCRIPTION = tbDescription.Text;
                        wait = false;
                    }));
                    while (wait)
                    {
                    }

                    // Uses the same high part as Pittag. "X8" sets only a minimum width, so all 16
                    // hex digits come out, for example "800A1F080000002A".
                    PITTAG_ID += 0x800A1F0800000000;
                    return new ProductCalibration(model, PITTAG_ID.ToString("X8"), DESCRIPTION, "");
                }
                catch
                {
                    // A bad hex ID, or any other failure above, gives this placeholder calibration
                    // instead of an exception.
                    return new ProductCalibration("", "0", "", "");
                }
            }
        }
        /// <summary>
        /// These three read the checkboxes directly without Invoke.
        /// </summary>
        public bool Calibration_Selected()
        {
            return cbCalibration.Checked;
        }
        public bool PitTag_Selected()
        {
            return cbPitTagID.Checked;
        }
        public bool Clear_Selected()
        {
            return cbClearMemory.Checked;
        }

        /// <summary>
        /// Set by the code that owns the control. Clicking CALIB calls it, and nothing happens
        /// while it is null.
        /// </summary>
        public Action evCalib;
        private void btCalib_Click(object sender, EventArgs e)
        {
            if (evCalib != null)
            {
                evCalib();
            }
        }

        private void cbPitTagID_CheckedChanged(object sender, EventArgs e)
        {
            pnPitTagID.Visible = cbPitTagID.Checked;
        }

        private void ActualizeIdIndex()
        {
            if (tbPitTagID.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // Fills the ID box with the next index from Service, written as at least eight
                    // hex digits. The call goes through Invoke when made from a thread other than
                    // the control's own.
                    tbPitTagID.Text = Service.CalibrateIDindex().ToString("X8");
                }));
            }
            else
            {
                tbPitTagID.Text = Service.CalibrateIDindex().ToString("X8");
            }
        }
    }
}
