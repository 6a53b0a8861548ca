using System;
using System.Windows.Forms;

using DalsaBex.BLL;

namespace DalsaBex.ALMELIA
{
    public partial class WidgetPublicity : UserControl
    {
        /// <summary>
        /// Built for iButton, so it shows the shared banners plus the WeeTag ones.
        /// </summary>
        Publicity advertising;
        /// <summary>
        /// init the dashboard publicity widget
        /// </summary>
        public WidgetPublicity()
        {
            InitializeComponent();

            // The timer ticks on the UI message loop, so no tick can run before the constructor
            // has set advertising.
            timerChangePub.Start();
            advertising = new Publicity(Publicity.TargetAdvertising.iButton);
            // Shows a banner at once, rather than leaving the box empty until the first tick 30
            // seconds later.
            pictureBoxPubImages_changeImage();
        }

        /// <summary>
        /// goto the url of the PictureBox publicity image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxPubImages_Click(object sender, EventArgs e)
        {
            advertising.GotoWebsite();
        }

        /// <summary>
        /// called via a timer event to change the displayed image
        /// </summary>
        private void pictureBoxPubImages_changeImage()
        {
            pictureBoxPubImages.Image = advertising.ChangePicture();
            pictureBoxPubImages.Refresh();
        }

        /// <summary>
        /// trigger the pictureBoxPubImages_changeImage to be called to update the display with a new publcity image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerChangePub_Tick(object sender, EventArgs e)
        {
            pictureBoxPubImages_changeImage();
        }
    }
}
