/*
 * Frames messages with Protocol.Box, sends them through FTDI.Instance, then waits for a PitStop
 * acknowledgement and, for WeeTag commands, a WeeTag answer, resending on timeout. The constructor
 * hooks GUI events to the broadcast methods and points evUARTerror, evUARTack and evANSWER at
 * private handlers, so receive-side code reports link errors, acks and good answers by invoking
 * those delegates. Those handlers only set volatile flags or timestamps, which the send thread
 * polls every 5 ms. Each send runs on its own background thread, and the lock on sendlock lets
 * only one exchange at a time use the shared flags, with the outcome published through
 * evSendProcessResult.
 */
using System;

using System.Linq;
using DalsaBex.DML;
using DalsaBex.ALMELIA.COManalyzer;
using System.Threading;
using System.Diagnostics;
using static DalsaBex.DML.Protocols.PitStop;

namespace DalsaBex.DAL
{
    public class Command
    {
        //Action, command to be executed by weetag
        public Action<eCMD, bool, string> evCloseRequest;     // Pits = true, PC = false
        public Action<bool> evSendProcessResult;
        public Action evUARTerror;
        public Action evUARTack;
        public Action evANSWER;
        public Action<string, DateTime> evWeeTagAck;
        public Action<string, DateTime> evPitStopAck;

        public Action<string, DateTime> evWeeTagDownload;
        public Action<string, DateTime> evWeeTagMission;
        public Action<string, DateTime> evWeeTagParameters;
        public Action<string, DateTime> evWeeTagCalibration;

        public Action<string, DateTime> evRealTime;

        /// <summary>
        /// Requests a transmission on the next poll. It starts true for each exchange and is set
        /// again after a failed round or by UARTerror, so an error reported during the ack wait
        /// resends at once and restarts both timers without using up a repeat.
        /// </summary>
        private volatile bool doSend = false;
        private volatile bool pitStopAck = false;
        private volatile bool weeTagAnswer = false;
        private volatile bool flagSendProcess = false;
        private volatile bool sendProcesSuccess = false;
        public volatile bool goodAnswer;

        private Mutex sendlock = new Mutex();

        /// <summary>
        /// Time of the latest transmission; the 200 ms ack wait and VerifyMinimumTime both measure
        /// from it.
        /// </summary>
        DateTime SendStamp = DateTime.Now;
        /// <summary>
        /// Start of the answer window, reset at each transmission and pushed forward by
        /// AnswerPartiallyFulfill.
        /// </summary>
        DateTime CommTimeStamp = DateTime.Now;



        //Constructor
        public Command()
        {
            // Each hook is attached only while the event is still empty, so a second Command
            // leaves the first instance's handlers in place rather than adding duplicates.
            if (GUI.Instance.evData == null) GUI.Instance.evData = SendData;

            if (GUI.Instance.evHeartBeat == null) GUI.Instance.evHeartBeat += HeartBeat_handler;
            if (GUI.Instance.evInfo == null) GUI.Instance.evInfo += Info_handler;
            if (GUI.Instance.evPitTag == null) GUI.Instance.evPitTag += PitTag_handler;
            if (GUI.Instance.evWeeTag == null) GUI.Instance.evWeeTag += WeeTag_handler;
            if (GUI.Instance.evEmpty == null) GUI.Instance.evEmpty += Empty_handler;

            if (GUI.Instance.evMacro1 == null) GUI.Instance.evMacro1 += Macro1_handler;
            if (GUI.Instance.evMacro2 == null) GUI.Instance.evMacro2 += Macro2_handler;
            if (GUI.Instance.evMacro3 == null) GUI.Instance.evMacro3 += Macro3_handler;
            if (GUI.Instance.evMacro4 == null) GUI.Instance.evMacro4 += Macro4_handler;
            if (GUI.Instance.evMacro5 == null) GUI.Instance.evMacro5 += Macro5_handler;


            // Receive-side code invokes these delegates; the handlers only set the flags and
            // stamps that SendProcess polls.
            evUARTerror = UARTerror;
            evUARTack = UARTack;
            evANSWER = AnswerFulfill;

        }





        public void GetMissionResult()
        {

            SendProcess(new String(Protocol.Box('W', WeeTagTranslator.DOWNLOAD_MISSION.ToString().ToArray())), true, 5);
        }

        public void DownloadFlashPage(int index)
        {
            // SetParameter changes a shared translator item, but the message string is built here
            // on the caller's thread, so the page index is fixed before the send thread starts,
            // even if another call changes the item right after.
            WeeTagTranslator.DOWNLOAD_FLASH.SetParameter(index);
            SendProcess(new String(Protocol.Box('W', WeeTagTranslator.DOWNLOAD_FLASH.ToString().ToArray())), true, 5);
        }

        public void DownloadRAMPage()
        {
            SendProcess(new String(Protocol.Box('W', WeeTagTranslator.DOWNLOAD_RAM.ToString().ToArray())), true, 5);
        }

        public void DownloadMissionParameterPage(int index)
        {

            WeeTagTranslator.DOWNLOAD_PARAMETERS.SetParameter(index);
            SendProcess(new String(Protocol.Box('W', WeeTagTranslator.DOWNLOAD_PARAMETERS.ToString().ToArray())), true, 5);
        }


        public void DownloadCalibrationPage(int index)
        {
            WeeTagTranslator.DOWNLOAD_CALIBRATION.SetParameter(index);
            SendProcess(new String(Protocol.Box('W', WeeTagTranslator.DOWNLOAD_CALIBRATION.ToString().ToArray())), true, 5);
        }


        public void SendData(string msg)
        {

            // With repeat 1, a missing ack or answer ends the exchange as failed after a single
            // transmission.
            SendProcess(new String(Protocol.Box('W', msg.ToArray())), true, 1);
        }
        public void SendData(string msg, bool weetagAnswer, int repeat)
        {
            SendProcess(new String(Protocol.Box('W', msg.ToArray())), weetagAnswer, repeat);
        }


        public void HeartBeat()
        {
            // Heartbeat, info and PitTag frames expect no WeeTag answer, so a PitStop ack alone
            // counts as success.
            SendProcess(new String(Protocol.Box('H')), false, 5);
        }
        private void HeartBeat_handler(object sender, EventArgs e)
        {
            HeartBeat();
        }

        public void Info()
        {
            SendProcess(new String(Protocol.Box('I')), false, 5);
        }
        private void Info_handler(object sender, EventArgs e)
        {
            Info();
        }

        public void BroadcastPitTag()
        {
            SendProcess(new String(Protocol.Box('P')), false, 5);
        }
        private void PitTag_handler(object sender, EventArgs e)
        {
            BroadcastPitTag();
        }

        public void BroadcastWeeTag()
        {
            SendProcess(new String(Protocol.Box('W', WeeTagTranslator.WEEID.ToString().ToArray())), true, 5);
        }
        private void WeeTag_handler(object sender, EventArgs e)
        {
            BroadcastWeeTag();
        }

        public void BroadcastEmpty()
        {
            SendProcess(new String(Protocol.Box('W', "empty".ToArray())), false, 5);
        }
        private void Empty_handler(object sender, EventArgs e)
        {
            BroadcastEmpty();
        }
        //Weetag_stop
        public void BroadcastStop()
        {
            SendProcess(new String(Protocol.Box('W', WeeTagTranslator.STOP.ToString().ToArray())), true, 5);
        }
        void Stop_handler(object sender, EventArgs e)
        {
            BroadcastStop();
        }


        public void BroadcastMacro1()
        {
            SendProcess(new String(Protocol.Box('W', "new~clear~apds9250~apds9250_red~apds9250_green~apds9250_blue".ToArray())), true, 5);
        }
        void Macro1_handler(object sender, EventArgs e)
        {
            BroadcastMacro1();
        }

        public void BroadcastMacro2()
        {
            SendProcess(new String(Protocol.Box('W', "apds9250_ir~samplerate:5".ToArray())), true, 5);
        }
        void Macro2_handler(object sender, EventArgs e)
        {
            BroadcastMacro2();
        }

        public void BroadcastMacro3()
        {
            SendProcess(new String(Protocol.Box('W', "~launchstamp:5C48752A~initstamp:5C487520~start".ToArray())), true, 5);
        }
        void Macro3_handler(object sender, EventArgs e)
        {
            BroadcastMacro3();
        }

        public void BroadcastMacro4()
        {
            SendProcess(new String(Protocol.Box('W', "".ToArray())), true, 5);
        }
        void Macro4_handler(object sender, EventArgs e)
        {
            BroadcastMacro4();
        }

        public void BroadcastMacro5()
        {
            SendProcess(new String(Protocol.Box('W', "apds9250~apds9250_red~apds9250_green~apds9250_blue~apds9250_ir".ToArray())), true, 5);
        }
        void Macro5_handler(object sender, EventArgs e)
        {
            BroadcastMacro5();
        }


        //Evita enviar caracteres en intervalos de tiempo menores a los que el WeeTag puede procesar 
        //el tiempo de procesamiento se basa en la frecuencia UART y el tamaño del paquete de transmisión (normal o largo)
        //Fuerza retransmitir mensaje por timeout, si el ACK (del PitStop) no llega.
        //Si todo se logra en el envío y recepción, da por terminado el proceso de envío
        //Envía mensaje de resultado del proceso
        //Repeat es el número de intentos para obtener una respuesta del WeeTag
        private void SendProcess(string msg, bool weetagInteraction, int repeat)
        {

            GUI.Instance.WriteLine("Je crée un thread Send! : " + msg);
            // The caller returns at once and learns the outcome only through evSendProcessResult
            // or by polling ReceiveProcess.
            Thread th = new Thread((t) =>
            {

                lock (sendlock)
                {
                    // Reset once the running send has finished, so neither loses its answer to the
                    // other, and an answer left over from it cannot end this one early.
                    goodAnswer = false;
                    doSend = true;
                    // Set only once the lock is held, so threads still queued behind another
                    // exchange do not show as busy.
                    flagSendProcess = true;
                    do
                    {
                        do
                        {
                            do
                            {
                                if (doSend) // la primera vez y .cuando ocurra un TIMEOUT
                                {
                                    CommTimeStamp = DateTime.Now;
                                    SendStamp = DateTime.Now;
                                    // The flags are cleared before the bytes go out, so an ack
                                    // that arrives quickly after sending is not wiped.
                                    pitStopAck = false;
                                    weeTagAnswer = false;
                                    sendProcesSuccess = false;
                                    FTDI.Instance.Send(msg.ToArray());
                                    GUI.Instance.TX(msg);
                                    doSend = false;
                                }
                                // The inner loop ends when the ack arrives or when 200 ms have
                                // passed since the last transmission.
                                Thread.Sleep(5);

                            } while (!pitStopAck && (DateTime.Now - SendStamp).TotalMilliseconds < 200);

                            //esperar a que termine la recepción
                        } while (pitStopAck && weetagInteraction != goodAnswer && (DateTime.Now - CommTimeStamp).TotalMilliseconds < (msg.Length * 15 + 200 + 160));

                        // A missing acknowledgement, or a missing answer when one is expected,
                        // triggers a resend. With weetagInteraction false, goodAnswer stays false.
                        if (!pitStopAck || weetagInteraction != goodAnswer) doSend = true;
                        // After the ack, the answer wait lasts msg.Length*15+360 ms from
                        // CommTimeStamp; a 20-character frame waits up to 660 ms. Each failed
                        // round costs one repeat, so repeat 5 allows up to five transmissions, and
                        // repeat 0 or less still makes one, because the check follows the first
                        // round.
                        if (!pitStopAck || weetagInteraction != goodAnswer) repeat--;

                    } while ((!pitStopAck || weetagInteraction != goodAnswer) && repeat > 0);



                    GUI.Instance.WriteLine("Send Process Result = " + (pitStopAck && weetagInteraction == goodAnswer));
                    if (!pitStopAck || weetagInteraction != goodAnswer)
                        GUI.Instance.WriteLine("Repeat = " + repeat);

                    GUI.Instance.WriteLine("[PitStop, WeeTagInter, WeeTagAnsw, Time] = [" + pitStopAck + ", " + weetagInteraction + ", " + goodAnswer + ", " + Math.Round((DateTime.Now - CommTimeStamp).TotalMilliseconds) + "]");
                    // The result is true only for an ack plus an answer state that matches the
                    // expectation. The callback runs on this send thread while the lock is still
                    // held and before flagSendProcess clears.
                    if (evSendProcessResult != null) evSendProcessResult(pitStopAck && weetagInteraction == goodAnswer);
                    flagSendProcess = false;
                }
            })
            {
                // As a background thread, it lets the process exit while an exchange is still
                // retrying.
                Name = "Send Msgs",
                Priority = System.Threading.ThreadPriority.AboveNormal,
                IsBackground = true,
            };
            th.Start();


        }

        /// <summary>
        /// True from when a send thread takes the lock until its result has been published.
        /// </summary>
        public bool ReceiveProcess()
        {
            return flagSendProcess;
        }

        /// <summary>
        /// Because the answer wait does not check doSend, this triggers an immediate resend only
        /// while the ack is still awaited; later, it takes effect at the next exchange.
        /// </summary>
        private void UARTerror()
        {

            doSend = true;

        }
        /// <summary>
        /// Ends the 200 ms ack wait. With no answer expected, this alone makes the round succeed;
        /// otherwise the answer wait begins.
        /// </summary>
        private void UARTack()
        {

            pitStopAck = true;

        }
        /// <summary>
        /// Ends the answer wait with success for a send that expects a WeeTag answer.
        /// </summary>
        private void AnswerFulfill()
        {
            GUI.Instance.WriteLine("RFID [PERFECT] : GOOD ANSWER!!!");
            goodAnswer = true;
        }
        /// <summary>
        /// Gives the answer wait another full msg.Length*15+360 ms from now. It leaves SendStamp
        /// and the ack wait untouched.
        /// </summary>
        public void AnswerPartiallyFulfill()
        {
            CommTimeStamp = DateTime.Now;
        }



        /// <summary>
        /// A stamp earlier than SendStamp gives a negative span and so returns false.
        /// </summary>
        public bool VerifyMinimumTime(DateTime stamp)
        {

            return (stamp - SendStamp).TotalMilliseconds > 80;
            
        }

        public bool VerifyChecksum(String msg)
        {
            try
            {
                // A null string or one shorter than two characters throws here, and the outer
                // catch returns false.
                String Hex = msg.Substring(0, 2);
                byte checksum = 0;
                try
                {
                    checksum = Convert.ToByte(Hex, 16);
                }
                catch
                {
                    // A checksum that is not hex rejects the frame.
                    weeTagAnswer = false;
                    return false;
                }



                string cmd = msg.Substring(2);
                byte accumInternalChar;

                // The payload's character codes are summed, XORed with 165, cut to a byte, and 90
                // added with byte wraparound. For "A": 65 ^ 165 = 228, then 228 + 90 = 318, which
                // wraps to 62 (0x3E), so the message "3EA" passes.
                accumInternalChar = (byte)((byte)(cmd.Sum((c) => (int)c) ^ (165)) + 90);





                return (accumInternalChar == checksum);
            }
            catch { return false; }
        }

        private static readonly Object _locker = new Object();
    }
}
