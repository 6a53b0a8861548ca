/*
 * Builds a pool of banner images for one advertising target and hands out a random one on request.
 * setTargetPublicity clears the pool, adds the bundled general banners, adds the WeeButton banners
 * for the iButton and WeeTagRFID targets, and then downloads every image URL listed for that
 * target in the "Publicity" JSON file. Each download is awaited before the next starts, and its
 * completion handler decodes the bytes and appends the image to the same pool. ChangePicture picks
 * from the pool under the same lock that setTargetPublicity holds while it fills it, and
 * GotoWebsite opens a fixed shop address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Linq;

using DalsaBex.DAL;

namespace DalsaBex.BLL
{
    /// <summary>
    /// Shape of the "Publicity" JSON file, with one list of image URLs per category; every list
    /// starts empty rather than null.
    /// </summary>
    class TargetedAdvertising
    {
        public List<string> General;
        public List<string> iButton;
        public List<string> WeeTag;
        public List<string> News;
        public List<string> Conference;

        public TargetedAdvertising()
        {
            General = new List<string>();
            iButton = new List<string>();
            WeeTag = new List<string>();
            News = new List<string>();
            Conference = new List<string>();
        }
    }
    public class Publicity
    {
        public enum TargetAdvertising
        {
            WeeTagRFID,
            iButton,
            sensorRod,
            Vos_Awp
        }

        /// <summary>
        /// The shared banner pool, also used as the lock object by setTargetPublicity and
        /// ChangePicture.
        /// </summary>
        private List<Image> fondEcran = new List<Image>();
        private String publicityHyperLink = "http://www.shop.example/shop/";

        public Publicity(TargetAdvertising target)
        {
            setTargetPublicity(target);
        }

        private void LocaliButton()
        {
        }

        private void LocalWeeButton()
        {
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_WeePit);
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_WeeTag);
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_WeeTagMemory);
        }

        private void LocalGeneral()
        {
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_HarshEnvironments);
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_Implantable);
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_MicroClimate);
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_UltraMiniature);
            fondEcran.Add(DalsaBex.ALMELIA.Properties.Resources.WeeButtonBanner_WeBuildYouDiscover);
        }

        /// <summary>
        /// The General, News and Conference lists are downloaded for every target. iButton adds the
        /// iButton and WeeTag lists, WeeTagRFID adds only WeeTag, and sensorRod and Vos_Awp get
        /// just the three shared lists.
        /// </summary>
        private void Online(TargetAdvertising target)
        {
            TargetedAdvertising ads = new TargetedAdvertising();
            JSONFILE<TargetedAdvertising>.load("Publicity", ref ads,".json");

            foreach(var pub in ads.General)
                downloadImage(pub);

            foreach (var pub in ads.News)
                downloadImage(pub);

            foreach (var pub in ads.Conference)
                downloadImage(pub);

            if (target == TargetAdvertising.iButton) 
            {
                foreach (var pub in ads.iButton)
                    downloadImage(pub);

                foreach (var pub in ads.WeeTag)
                    downloadImage(pub);
            }

            if (target == TargetAdvertising.WeeTagRFID)
            {
                foreach (var pub in ads.WeeTag)
                    downloadImage(pub);
            }
        }

        private void downloadImage(string imageURL)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadDataCompleted += DownloadDataCompleted;
                    var stopWatch = Stopwatch.StartNew();
                    // Started without the window's synchronization context: the wait below blocks
                    // that thread, and a download that went back to it would never complete.
                    SynchronizationContext context = SynchronizationContext.Current;
                    SynchronizationContext.SetSynchronizationContext(null);
                    wc.DownloadDataAsync(new Uri(imageURL));
                    SynchronizationContext.SetSynchronizationContext(context);

                    // Polls every 10 ms until the transfer ends, so each URL blocks the caller and
                    // downloads run strictly one after another.
                    while (wc.IsBusy)
                    {
                        Console.WriteLine("\twaiting...");
                        Thread.Sleep(10);
                    }

                    stopWatch.Stop();
                    Console.WriteLine("Total Execution Time :{0}", stopWatch.ElapsedMilliseconds);
                }
            }
            catch
            {
            }
        }

        public void DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        { 
            try
            {
                // e.Result throws when the download failed or was cancelled, and Image.FromStream
                // throws on data that is not an image; either way no banner is added. The image
                // reads its stream for as long as it is shown, so the stream stays open.
                MemoryStream ms = new MemoryStream(e.Result);
                Console.WriteLine(ms.Length + " bytes received");
                fondEcran.Add(Image.FromStream(ms));
            }
            catch
            {
            }
        }

        public void setTargetPublicity(TargetAdvertising target)
        {
            try
            {
                // The lock is held through every download, so a ChangePicture call on another
                // thread waits until the whole pool is loaded.
                lock (fondEcran)
                {
                    // Clearing first means a second call replaces the pool for the new target
                    // instead of appending to the old one.
                    fondEcran.Clear();

                    // Load Local Images
                    LocalGeneral();
                    // The iButton and WeeTagRFID targets both receive the same three WeeButton
                    // banners.
                    if (target == TargetAdvertising.iButton)
                    {
                        LocalWeeButton();
                    }

                    if (target == TargetAdvertising.WeeTagRFID) 
                    {
                        LocalWeeButton();
                    }
                    // Load Web Images
                    Online(target);
                }
            }
            catch 
            { 
            }
        }

        public Image ChangePicture()
        {
            Image imgTemp;
            lock (fondEcran)
            {
                Random r = new Random();
                // Random.Next excludes its upper bound, so with 8 images the index is 0 to 7. A
                // new Random is created on every call.
                imgTemp = fondEcran[r.Next(0, fondEcran.Count())];
            }

            return imgTemp;
        }

        public void GotoWebsite()
        {
            try 
            {
                // Explorer opens the address in the default browser; failures are ignored.
                Process.Start("explorer.exe", this.publicityHyperLink);
            }
            catch 
            {
            }
        }
    }
}
