/*
 * Shows the state of a data export and passes its button clicks to the host through events. The
 * host calls setDownloading first, then setDataReady once the data is there, then setExportTXTdone
 * or setExportXLSdone when each export ends; these calls only show or hide controls. ExportPath
 * gives the host the folder shown in the read-only text box.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using static DalsaBex.BLL.Tools;

namespace DalsaBex.ALMELIA.UC
{
    public partial class WidgetDownload : UserControl
    {
        public event EventHandler ButtonTxtClick;
        public event EventHandler ButtonXlsClick;
        public event EventHandler ButtonResetClick;
        
        public WidgetDownload()
        {
            InitializeComponent();
            // If reading Options.DefaultPath throws, the AppData path is used instead.
            try { tbDefaultLocation.Text = Options.DefaultPath; }
            catch { tbDefaultLocation.Text = DML.AppDataPath.AppData; }
            pnXLS.Hide();
        }

        private void btnDownloadXlsx_Click(object sender, EventArgs e)
        {
            if (ButtonXlsClick != null)
                ButtonXlsClick(this, e);
        }

        private void btnDownloadTxt_Click(object sender, EventArgs e)
        {
            if (ButtonTxtClick != null)
                ButtonTxtClick(this, e);
        }

        private void pictureBoxOpenFileExplorer_Click(object sender, EventArgs e)
        {
            // FolderBrowserDialog needs an STA thread. Join blocks the UI thread until the dialog
            // closes, so the BeginInvoke update below runs only after this handler returns.
            Thread thread = new Thread(() =>
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        // Skips the update if the control was disposed while the dialog was open.
                        if (!this.IsHandleCreated || this.IsDisposed)
                            return;
                        this.BeginInvoke(new MethodInvoker(() => 
                        {
                            tbDefaultLocation.Text = fbd.SelectedPath;
                        }));
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }

        public void setDownloading()
        {
            lbDataStatus.Text = "Downloading... Please wait!";
            btnDownloadTxt.Hide();
            btnDownloadXlsx.Hide();
            pnPath.Hide();
            pbTXTdone.Hide();
            pbXLSdone.Hide();
            pbReset.Hide();
        }

        public void setDataReady(long id)
        {
            // "X8" pads to at least eight hex digits, e.g. id 255 gives "0x000000FF".
            lbDataStatus.Text = "Data of tag 0x" + id.ToString("X8") + " is ready!";
            pbReset.Show();
            btnDownloadTxt.Show();
            pnPath.Show();
        }

        public void setExportTXTdone()
        {
            pbTXTdone.Show();
        }

        public void setExportXLSdone()
        {
            pbXLSdone.Show();
        }

        public string ExportPath
        {
            get { return tbDefaultLocation.Text; }
        }

        /// <summary>
        /// Runs on every show and hide, so a folder picked earlier is overwritten by the default
        /// path.
        /// </summary>
        private void panelDownload_VisibleChanged(object sender, EventArgs e)
        {
            try { tbDefaultLocation.Text = Options.DefaultPath; }
            catch { tbDefaultLocation.Text = DML.AppDataPath.AppData; }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void pbReset_Click(object sender, EventArgs e)
        {
            // Unlike the other events, this passes the picture box as sender, not the control.
            if (ButtonResetClick != null)
                ButtonResetClick(sender, e);
        }
    }
}
