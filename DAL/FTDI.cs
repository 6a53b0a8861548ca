/*
 * Finds a USB serial device by its device ID, can check that it answers the handshake "#H|" with
 * "#H|RFID", sends raw bytes, and parses incoming text into messages. Received characters go from
 * the port's DataReceived event through RX into RX_analyzeChar, which builds the current message
 * in the static msg list under its lock. A message starts at '#' and ends at '\n'. At the end a
 * copy goes to ALMELIA.COManalyzer.GUI, and to ehNewMail unless a '?' marked it bad, on a new
 * background thread. RX reads through the static Instance, so the object whose port raises the
 * event should be the one Instance holds.
 */
using System;
using System.IO.Ports;
using DalsaBex.ALMELIA.COManalyzer;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace DalsaBex.DAL
{
    public class FTDI
    {
        /// <summary>
        /// Called on a background thread with each complete message that held no '?'.
        /// </summary>
        public Action<MessageEventArgs> ehNewMail;
        /// <summary>
        /// Called with the character that followed a '?', or with '?' itself if that character
        /// could not be read. It runs on the thread that fed the character.
        /// </summary>
        public Action<char> ehError; 

        /// <summary>
        /// Holds the message being received, from its '#' on. '\n' is never stored. Being static,
        /// it is shared by all FTDI objects, and it is also the lock taken by RX and FastConnect.
        /// </summary>
        private static List<char> msg = new List<char>(); 
        /// <summary>
        /// Goes false at a '?' and back to true at the next '#'.
        /// </summary>
        private bool goodMsg = true;

        private SafeSerialPort serialPort;
        private static FTDI instance = new FTDI();

        public FTDI () 
		{
        }
        /// <summary>
        /// Returns true as soon as a WEERFID device is listed, without opening it. Only the FTDI
        /// chip path opens the port and checks the handshake reply.
        /// </summary>
        public bool Search()
        {
            bool search;

            search = USB.SearchPort("Name", "COM", "DeviceID", "WEERFID");//for old BD
            if (!search)
            {
                if (USB.SearchPort("Name", "COM", "DeviceID", "VID_0403+PID_6001"))//for FTDI chip 040/6001
                {
                    string comPort = USB.GetCOMPort("Name", "COM", "DeviceID", "VID_0403+PID_6001");
                    return FastConnect(comPort);
                }
            }

            return search;
        }

        private bool FastConnect(string COM)
        {
            try
            {
                if (serialPort == null)
                {
                    serialPort = new SafeSerialPort(COM, 43000, Parity.None, 8, StopBits.One);
                    serialPort.ReadTimeout = 200;
                    serialPort.WriteTimeout = 200;
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(RX);
                    serialPort.NewLine = "\n";
                    serialPort.Open();
                }

                lock (msg) msg.Clear();
                DateTime startTime = DateTime.Now;
                // For the reply "#H|RFID\n", '#' restarts msg and the next six characters bring it
                // to 7, which ends the loop. The '\n' is not stored.
                do
                {
                    serialPort.Write("#H|\n");
                    Thread.Sleep(50);
                }
                while (msg.Count != 7 && (DateTime.Now - startTime).Milliseconds < 500);

                // The port is closed after the check, so a later Connect opens it again.
                Disconnect();
                lock (msg) return new string(msg.ToArray()) == "#H|RFID";
            }
            catch
            {
                // A port that opened but failed the handshake is released before it is dropped.
                serialPort?.Dispose();
                serialPort = null;
                return false;
            }
        }


        /// <summary>
        /// Prefers a WEERFID device over the FTDI chip. An already open port is kept as it is,
        /// whichever COM port was found.
        /// </summary>
        public bool Connect()
        {
            //read com-port-number  
            string comPort;
            if (USB.SearchPort("Name", "COM", "DeviceID", "WEERFID"))//for old BD
                comPort = USB.GetCOMPort("Name", "COM", "DeviceID", "WEERFID");
            else if (USB.SearchPort("Name", "COM", "DeviceID", "VID_0403+PID_6001"))//for FTDI chip 040/6001
                comPort = USB.GetCOMPort("Name", "COM", "DeviceID", "VID_0403+PID_6001");
            else
                return false;

            try
            {
                if (serialPort == null)
                {
                    serialPort = new SafeSerialPort(comPort, 43000, Parity.None, 8, StopBits.One);
                    serialPort.ReadTimeout = 200;
                    serialPort.WriteTimeout = 200;
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(RX);
                    serialPort.NewLine = "\n";
                    serialPort.Open();
                }
                return true;
            }
            catch
            {
                serialPort = null;
                return false;
            }
        }

        public bool Disconnect()
        {
            serialPort?.Dispose();
            serialPort = null;
            // Always true, even when there was no port.
            return true;
        }

        internal SafeSerialPort SerialPort
        {
            get { return serialPort; }
            set { serialPort = value; }
        }

        public void Send(byte[] msg)
        {            
                // Needs a connected port, because with serialPort null this Write call throws.
                serialPort.Write(msg, 0, msg.Length);
        }

        public void Send(char[] msg)
        {
            List<byte> bytes = new List<byte>();               
            foreach (char c in msg)
            {
                try
                {
                    // Convert.ToByte throws for characters above 255, and such characters are
                    // skipped. For "A€" only 0x41 is sent.
                    bytes.Add(Convert.ToByte(c));
                }
                catch { };
            }
            Send(bytes.ToArray());
        }

        public static FTDI Instance
        {
            get { return instance; }
            set { instance = value; }
        }

        private void RX_analyzeChar(char c)
        {
            switch (c)
            {
                case '\n':
                    // Copy the text and its state now, because the receive thread keeps changing
                    // msg and goodMsg while the analyzer thread runs.
                    var strMsg = new string(msg.ToArray());
                    var good = goodMsg;

                    // A new thread per message keeps the GUI and ehNewMail work off the receive
                    // thread and out of the lock.
                    var analyzeAsync = new Thread((t) =>
                        {
                            ALMELIA.COManalyzer.GUI.Instance.RX(strMsg);
                            if(ehNewMail != null && good)
                                ehNewMail(new MessageEventArgs(strMsg));
                        }) {
                            IsBackground = true,
                            Name = "Analyze async msg",
                            Priority = ThreadPriority.AboveNormal
                        };
                    analyzeAsync.Start();
                    // Returning here keeps '\n' out of msg, and msg stays as it is until the next
                    // '#'.
                    return;
                case '#':
                    //beginn with a new message
                    msg.Clear();
                    goodMsg = true;
                    // Falls through to the final Add, so each new message starts with '#'.
                    break;
                case '?':
                    //Some errors occured
                    try
                    {
                        // bad char always after ?
                        c = (char)Instance.SerialPort.ReadChar();
                        
                        // After a good read, msg gets '?' here and the read character at the end.
                        // After a failed read, only '?' is stored. EmulateRX also takes this
                        // character from the port, not from its string.
                        msg.Add('?');
                    }
                    catch
                    {
                        c = '?';
                    }
                    goodMsg = false;

                    if (ehError != null)
                        ehError(c);
                    break;
            }
            msg.Add(c);
        }

        /// <summary>
        /// Runs on the thread that raises DataReceived. It keeps reading while the port still has
        /// bytes waiting and takes the lock for each character.
        /// </summary>
        internal void RX(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                do
                {
                    char c = (char)Instance.SerialPort.ReadChar();
                    lock (msg) RX_analyzeChar(c);
                }
                while
                    (
                    Instance != null &&
                    Instance.SerialPort.IsOpen &&
                    Instance.SerialPort.BytesToRead > 0
                    );
            }
            // BD is busy and there is nothing to read, or Disconnect closed and dropped the port
            // while it was being read.
            catch (Exception exc)
            {
                Console.WriteLine("Serial Port : " + exc.Message);
            }           
        }

        /// <summary>
        /// Feeds a string through the same parser as received data, without taking the msg lock.
        /// </summary>
        public void EmulateRX(string msg)
        {
            foreach (char c in msg)
                RX_analyzeChar(c);
        }

        public void ClearQueue()
        {
            // Clears only the driver's input buffer. A partly parsed message in msg is kept. A port
            // that Disconnect has set to null, or closes meanwhile, clears nothing.
            SafeSerialPort port = Instance?.SerialPort;
            try
            {
                // The port is read into a local once, so the null check and DiscardInBuffer use
                // the same object.
                if (port?.IsOpen == true)
                    port.DiscardInBuffer();
            }
            catch { };
        }

    }
}
