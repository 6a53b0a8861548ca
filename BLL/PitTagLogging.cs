/*
 * Writes each pit tag ID raised through the DAL Events.ehPittag event to the NLog logger named
 * pitTagLogger, in uppercase hex.
 */
using System;
using NLog;
using DalsaBex.DML;
using DalsaBex.DAL;

namespace DalsaBex.BLL
{
    /// <summary>
    /// cette classe s'interface avec NLog Logger
    /// </summary>
    public class PitTagLogging
    {
        static PitTagLogging()
        {
            DalsaBex.DAL.Events.ehPittag += new Action<PitTagEventArgs>(PitTagReceived);
        }

        /// <summary>
        /// Empty body; calling it runs the static constructor once, and that subscribes the
        /// handler.
        /// </summary>
        public static void init()
        {
        }

        private static void PitTagReceived(PitTagEventArgs pittag)
        {
            NLog.Logger logger = LogManager.GetLogger("pitTagLogger");
            logger.Info(pittag.ID.ToString("X"));
        }
    }
}
