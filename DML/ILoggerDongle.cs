/*
 * Operations on a dongle that reaches loggers. Each call returns a bool for success, and the calls
 * that take a Logger by ref may update it.
 */
using System;
using System.Collections.Generic;

namespace DalsaBex.DML
{
    public interface ILoggerDongle
    {
        bool Disconnect();

        bool DongleAlive();

        /// <summary>
        /// Gives back the list of loggers found through the out parameter.
        /// </summary>
        bool Broadcast(out List<Logger> ids);

        bool ReadLogger(ref Logger tag);

        bool InitMission(ref Logger tag, string parameters);

        bool StopMission(ref Logger tag);

        bool Download(ref Logger tag);

        bool Calibrate(ref Logger tag, string parameters);

        bool RealTime(ref Logger tag, string parameters);

        void Progress(ref Progress progress);
    }
}
