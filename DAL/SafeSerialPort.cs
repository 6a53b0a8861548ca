using System.IO.Ports;
using System.Threading;

namespace DalsaBex.DAL
{
    /// <summary>
    /// The serial port of the USB-serial dongle. It raises DataReceived itself, from a reader
    /// started by Open, whenever bytes wait to be read, since Mono's SerialPort never raises it;
    /// the base event is hidden so that handlers are called once on every platform.
    /// </summary>
    public class SafeSerialPort : SerialPort
    {
        private Thread reader;

        public new event SerialDataReceivedEventHandler DataReceived;

        public SafeSerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        {
        }

        public new void Open()
        {
            base.Open();
            reader = new Thread(Read) { IsBackground = true, Name = "Serial reader" };
            reader.Start();
        }

        /// <summary>
        /// Ends when the port is closed; the handler reads the bytes on this thread.
        /// </summary>
        private void Read()
        {
            try
            {
                while (IsOpen)
                {
                    if (BytesToRead > 0 && DataReceived != null)
                        DataReceived(this, null);
                    else
                        Thread.Sleep(5);
                }
            }
            catch
            {
                // The port was closed or unplugged while it was being read.
            }
        }
    }
}
