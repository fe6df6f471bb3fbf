// Stand-in for System.IO.Ports.SerialPort, compiled into BririZo when it is not built on Windows.
// Mono's SerialPort never raises DataReceived, and these machines have no reader device, so this
// port is wired to the stand-in reader of StandInReader.cs: Write hands it the frame, and its reply
// comes back through DataReceived on another thread, as from a real port. Only the members that
// ComPort uses are here.
using System.Collections.Generic;
using System.Threading;

namespace System.IO.Ports
{
    internal class SerialPort
    {
        private readonly Queue<byte> RxBytes = new Queue<byte>();

        public event SerialDataReceivedEventHandler DataReceived;
        public event SerialErrorReceivedEventHandler ErrorReceived;

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public StopBits StopBits { get; set; }
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public int ReadBufferSize { get; set; }
        public int WriteBufferSize { get; set; }
        public bool IsOpen { get; private set; }

        /// <summary>
        /// The only port on this machine is the stand-in reader's.
        /// </summary>
        public static string[] GetPortNames()
        {
            return new string[] { BririZo.StandInReader.PortName };
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            if (PortName != BririZo.StandInReader.PortName)
                throw new IOException("The port '" + PortName + "' does not exist.");
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
            lock (RxBytes)
                RxBytes.Clear();
        }

        /// <summary>
        /// The reply is raised from another thread: the caller holds ComPort's lock while it
        /// writes, and DataReceived waits for that lock.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            byte[] reply = BririZo.StandInReader.Instance.Answer(buffer, offset, count);
            lock (RxBytes)
            {
                foreach (byte b in reply)
                    RxBytes.Enqueue(b);
            }
            ThreadPool.QueueUserWorkItem(delegate
            {
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null)
                    handler(this, null);
            });
        }

        public void Write(string text)
        {
            byte[] bytes = Text.Encoding.ASCII.GetBytes(text);
            Write(bytes, 0, bytes.Length);
        }

        public int BytesToRead
        {
            get
            {
                lock (RxBytes)
                    return RxBytes.Count;
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (RxBytes)
            {
                int n = 0;
                while (n < count && RxBytes.Count > 0)
                    buffer[offset + n++] = RxBytes.Dequeue();
                return n;
            }
        }
    }
}
