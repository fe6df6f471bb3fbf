/*
 * Wraps one serial port for request/reply exchanges. RWByteArray or RWStr writes a frame, then
 * blocks until the reply is judged complete and returns the bytes gathered in RxPck.
 * Serial_DataReceived runs on the port's event thread: it appends each incoming chunk and restarts
 * a helper thread. That helper sets whRcvRx once 40 ms pass with no new chunk, or when a second
 * empty event in a row arrives. RunThreadRcvRx waits on whRcvRx for at most TimeoutRcvPck
 * milliseconds. whLckTransferRx is reset on entry and set on exit so the transfer methods and the
 * data handler take turns on the receive fields, which are static and so shared by every ComPort
 * instance.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Linq;

namespace BririZo
{
    class ComPort
    {
        /// <summary>
        /// Selects which event DisplayFrame raises.
        /// </summary>
        private enum DisplayWay
        {
            Tx = 0,
            Rx = 1
        };
        /// <summary>
        /// Handlers get a copy holding exactly the bytes written or read.
        /// </summary>
        public delegate void SerialWriteEventHandler(byte[] buffer_write);
        public delegate void SerialReadEventHandler(byte[] buffer_read);

        public event SerialWriteEventHandler OnSerialWrite;
        public event SerialReadEventHandler OnSerialRead;

        private System.IO.Ports.SerialPort SerialPort1 = new System.IO.Ports.SerialPort();
        string PortNameSelected;
        /// <summary>
        /// 1 after a successful Open or OpenWithBR, 0 otherwise. The transfer methods check this
        /// flag rather than SerialPort1.IsOpen, and a failed write sets it back to 0.
        /// </summary>
        private int PortOpen;

        /// <summary>
        /// Holds at most 1024 bytes of one reply. Bytes beyond that are read from the port and
        /// dropped.
        /// </summary>
        static byte[] RxPck = new byte[1024];
        /// <summary>
        /// Set when the current reply is complete or no transfer is running. It starts set so the
        /// first transfer does not block.
        /// </summary>
        static ManualResetEvent whRcvRx = new ManualResetEvent(true);
        /// <summary>
        /// Used as a turn-taking flag, where set means free. It starts free.
        /// </summary>
        static ManualResetEvent whLckTransferRx = new ManualResetEvent(true);
        /// <summary>
        /// Set by Serial_DataReceived to wake the fragment timer early. It starts unset, so a timer
        /// waits its full 40 ms unless woken.
        /// </summary>
        static ManualResetEvent whTimeoutFragmentRx = new ManualResetEvent(false);
        /// <summary>
        /// Set when a fragment timer thread has finished. It starts set so the first chunk does not
        /// wait for a timer that never ran.
        /// </summary>
        static ManualResetEvent whTimeoutFragRxEnd = new ManualResetEvent(true);
        private int TimeoutRcvPck;
        static int IndexRx;
        static int RxCount;
        /// <summary>
        /// 1 while a transfer is waiting for its reply. Only then do incoming chunks start the
        /// fragment timer.
        /// </summary>
        static byte EnableRxFragmentThread;
        /// <summary>
        /// Counts consecutive DataReceived events that found no bytes. Any event carrying data
        /// resets it to 0.
        /// </summary>
        static byte TimeRcvZeroData;

        private bool ShowFrame;





        /// <summary>
        /// Sets 115200 baud, one stop bit and 5000 ms port read and write timeouts. A reply may
        /// take up to 10000 ms, which is longer than those port timeouts.
        /// </summary>
        public ComPort()
        {
            SerialPort1.BaudRate = 115200;
            SerialPort1.StopBits = StopBits.One;
            SerialPort1.ReadTimeout = 5000;
            SerialPort1.WriteTimeout = 5000;
            SerialPort1.WriteBufferSize = 1024;
            SerialPort1.ReadBufferSize = 1024;
            EnableRxFragmentThread = 0;
            TimeRcvZeroData = 0;
            TimeoutRcvPck = 10000;
            SerialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Serial_DataReceived);
            SerialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(Serial_ErrorReceived);
            IndexRx = 0;

            ShowFrame = false;
        }

        public void SetBaudRate(int BaudRate)
        {
            SerialPort1.BaudRate = BaudRate;
        }

        public string[] CheckAvaliablePort()
        {
          return System.IO.Ports.SerialPort.GetPortNames();
        }

        public bool IsOpen()
        {
            return SerialPort1.IsOpen;
        }

        //FUNCTION: Open
        //ARGUMENT: Name of port
        //RETURN: 0 or 1=OK               
        public int Open(string PortName)
        {
            // A port already open under the same name is kept and reported as success. A different
            // name closes the current port first, ignoring any close error.
            if (PortOpen == 1)
            {
                if (PortNameSelected == PortName)
                {
                    return 1;
                }
                else
                {
                    try
                    {
                        SerialPort1.Close();
                    }
                    catch (Exception Ex)
                    {
                    }
                    PortOpen = 0;
                }
            }
            // Exceptions from naming or opening are swallowed, so the result comes only from
            // IsOpen.
            try
            {
                SerialPort1.PortName = PortName;
                SerialPort1.Open();
            }
            catch (Exception Ex)
            {
            }
            if (SerialPort1.IsOpen == true)
            {
                PortNameSelected = PortName;
                PortOpen = 1;
                return 1;
            }
            else
            {
                PortOpen = 0;
                return 0;
            }
        }

        public int OpenWithBR(string PortName, int BaudRate)
        {
            // When the named port is already open this returns 1 without applying BaudRate.
            if (PortOpen == 1)
            {
                if (PortNameSelected == PortName)
                {
                    return 1;
                }
                else
                {
                    try
                    {
                        SerialPort1.Close();
                    }
                    catch (Exception Ex)
                    {
                    }
                    PortOpen = 0;
                }
            }
            try
            {
                SerialPort1.PortName = PortName;
                SerialPort1.BaudRate = BaudRate;
                SerialPort1.Open();
            }
            catch (Exception Ex)
            {
            }
            if (SerialPort1.IsOpen == true)
            {
                PortNameSelected = PortName;
                PortOpen = 1;
                return 1;
            }
            else
            {
                PortOpen = 0;
                return 0;
            }
        }

        //FUNCTION: Close
        //RETURN: -1 = Close error 1=OK
        //		  0 = Serial is not open                  
        public int Close()
        {
            if (PortOpen == 1)
            {
                // If Close throws, the port is still treated as closed and 1 is returned.
                try
                {
                    SerialPort1.Close();
                }
                catch (Exception Ex)
                {
                    PortOpen = 0;
                    return 1;
                }
                if (SerialPort1.IsOpen == true)
                {
                    return -1;
                }
                else
                {
                    PortOpen = 0;
                    return 1;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 1 with the reply, 0 if the port is not marked open or the write failed, and -1
        /// if no reply completed within TimeoutRcvPck. For example, writing 5 bytes that get a
        /// 16-byte reply returns 1 with ReturnCountRx = 16.
        /// </summary>
        internal int RWByteArray(byte[] bufferTx, int countTx, ref byte[] ReturnBufferRx, ref int ReturnCountRx)
        {
            if (PortOpen == 0)
            {
                ReturnCountRx = 0;
                return 0;
            }
            whLckTransferRx.WaitOne();
            whLckTransferRx.Reset();

            bool flagSignaled;

            // Waits until any earlier reply has finished before clearing the shared receive state.
            flagSignaled = whRcvRx.WaitOne();
            whRcvRx.Reset();
            IndexRx = 0;
            RxCount = 0;
            EnableRxFragmentThread = 1;

            try
            {
                SerialPort1.Write(bufferTx, 0, countTx);
                DisplayFrame(DisplayWay.Tx, bufferTx, countTx);
            }
            catch (Exception Ex)
            {
                PortOpen = 0;
                // No reply will end this transfer, so whRcvRx is set for the next one.
                whRcvRx.Set();
                whLckTransferRx.Set();
                return 0;
            }
            // Releasing the flag here lets Serial_DataReceived store the reply while this thread
            // waits.
            whLckTransferRx.Set();

            // Returns 0 when no reply completed in time.
            int CountTime = RunThreadRcvRx();

            if (CountTime == 0)
            {
                ReturnCountRx = 0;
                whLckTransferRx.Set();
                return -1;
            }

            // Retaken so no chunk can be appended while the reply is copied out.
            whLckTransferRx.WaitOne();
            whLckTransferRx.Reset();
            if (RxCount == 0)
            {

            }

            // ReturnBufferRx must be at least RxCount long, which can reach 1024.
            for (int i = 0; i < RxCount; i++)
            {
                ReturnBufferRx[i] = RxPck[i];
            }
            ReturnCountRx = RxCount;
            DisplayFrame(DisplayWay.Rx, ReturnBufferRx, ReturnCountRx);

            IndexRx = 0;
            RxCount = 0;
            // With this back at 0, late chunks no longer start fragment timers.
            EnableRxFragmentThread = 0;
            whLckTransferRx.Set();
            return 1;

        }

        public void EnableFrame()
        {
            ShowFrame = true;
        }
        private void DisplayFrame(DisplayWay direction, byte[] buffer, int buffer_len)
        {
            // Nothing is raised unless EnableFrame was called and the frame is non-empty.
            if (ShowFrame && buffer_len > 0)
            {
                // Copying the first buffer_len bytes gives handlers an exact-length array that
                // does not change with the caller's buffer.
                byte[] tmp_buffer = new byte[buffer_len];
                System.Array.Copy(buffer, 0, tmp_buffer, 0, buffer_len);

                if (direction == DisplayWay.Tx && OnSerialWrite != null)
                {
                    OnSerialWrite(tmp_buffer);
                }
                else if (direction == DisplayWay.Rx && OnSerialRead != null)
                {
                    OnSerialRead(tmp_buffer);
                }
            }
        }
        /// <summary>
        /// Returns 1 with the reply text, 0 if the port is not marked open or the write failed, and
        /// -1 on timeout. Rx is empty in the last two cases.
        /// </summary>
        internal int RWStr(string Tx, ref string Rx)
        {
            if (PortOpen == 0)
            {
                Rx = "";
                return 0;
            }

            // As in RWByteArray, whRcvRx is reset and the receive state cleared before writing.
            whLckTransferRx.WaitOne();
            whLckTransferRx.Reset();
            whRcvRx.WaitOne();
            whRcvRx.Reset();
            IndexRx = 0;
            RxCount = 0;
            EnableRxFragmentThread = 1;
            try
            {
                SerialPort1.Write(Tx);
            }
            catch (Exception Ex)
            {
                PortOpen = 0;
                whRcvRx.Set();
                whLckTransferRx.Set();
                Rx = "";
                return 0;
            }
            whLckTransferRx.Set();

            int CountTime = RunThreadRcvRx();

            if (CountTime == 0)
            {
                Rx = "";
                return -1;
            }

            // The reply is read back in the port's default encoding, ASCII, as Write sent Tx.
            Rx = System.Text.Encoding.ASCII.GetString(RxPck, 0, RxCount);
            EnableRxFragmentThread = 0;
            return 1;
        }
        /// <summary>
        /// Runs ThreadWaitRcvRx and joins it for up to TimeoutRcvPck ms. It returns 1 if whRcvRx
        /// was set in time and 0 otherwise.
        /// </summary>
        private int RunThreadRcvRx()
        {
            Thread tRcvRx = new Thread(ThreadWaitRcvRx);
            if (tRcvRx == null)
            {
                return 0;
            }
            tRcvRx.IsBackground = true;
            tRcvRx.Start();

            if (tRcvRx.Join(TimeSpan.FromMilliseconds(TimeoutRcvPck)))
            {
                return 1;
            }
            else
            {
                // Releases the waiter so it ends. whRcvRx is left set, so the next transfer's
                // WaitOne passes.
                whRcvRx.Set();
                tRcvRx.Join();
                return 0;
            }


        }
        

        private void ThreadWaitRcvRx()
        {
            whRcvRx.WaitOne();
        }

        /// <summary>
        /// Fragment timer started after each chunk during a transfer. It ends the reply unless
        /// another chunk arrives within 40 ms.
        /// </summary>
        private void ThreadWaitFragmentRx()
        {
            int _TimeoutFragRxPck = 40;

            // Will return either if the signal has been set, or after 
            // timeout milliseconds have elapsed, whichever happens first.
            bool flagSignaled = whTimeoutFragmentRx.WaitOne(_TimeoutFragRxPck, true);


            if (flagSignaled)
            {
                // Released by the second empty DataReceived in a row: that ends the reply.
                if (TimeRcvZeroData == 2)
                    whRcvRx.Set();
            }
            else
            {
                // 40 ms passed with no new chunk, so the reply is treated as complete.
                whRcvRx.Set();
            }
            // Tells Serial_DataReceived this timer has finished, so a new one can be started.
            whTimeoutFragRxEnd.Set();
        }

        /// <summary>
        /// Appends one chunk of reply data and restarts the fragment timer. For example, chunks of
        /// 10 and 6 bytes arriving 5 ms apart leave RxCount = 16. The reply then ends 40 ms after
        /// the second chunk.
        /// </summary>
        void Serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            whLckTransferRx.WaitOne();
            whLckTransferRx.Reset();

            int ByteToRead = SerialPort1.BytesToRead;

            if (ByteToRead == 0)
            {
                if (EnableRxFragmentThread == 1)
                {
                    TimeRcvZeroData++;

                    // On the second empty event in a row, this wakes the timer, which then ends
                    // the reply. It waits for that timer to finish before returning.
                    if (TimeRcvZeroData == 2)
                    {
                        whTimeoutFragmentRx.Set();
                        bool flagSignaled = whTimeoutFragRxEnd.WaitOne();
                    }

                }
                whLckTransferRx.Set();
                return;
            }
            TimeRcvZeroData = 0;
            // Caps the stored bytes at the space left. With IndexRx = 1000 and 50 bytes waiting,
            // 24 are stored and 26 are read and discarded.
            int ByteToStore = Math.Min(ByteToRead, RxPck.Length - IndexRx);
            int ByteStored = 0;
            if (ByteToStore > 0)
            {
                ByteStored = SerialPort1.Read(RxPck, IndexRx, ByteToStore);
            }
            if (ByteToRead > ByteToStore)
            {
                byte[] Excess = new byte[ByteToRead - ByteToStore];
                SerialPort1.Read(Excess, 0, Excess.Length);
            }

            IndexRx = IndexRx + ByteStored;
            RxCount = RxCount + ByteStored;

            if (EnableRxFragmentThread == 1)
            {

                // Wakes the running timer. Because TimeRcvZeroData is 0, that timer exits without
                // ending the reply. Waiting for it, then resetting both events, ensures only one
                // timer runs at a time.
                whTimeoutFragmentRx.Set();
                bool flagSignaled = whTimeoutFragRxEnd.WaitOne();
                whTimeoutFragRxEnd.Reset();
                whTimeoutFragmentRx.Reset();
                Thread tRcvRx = new Thread(ThreadWaitFragmentRx);
                if (tRcvRx == null)
                {
                    return;
                }
                tRcvRx.IsBackground = true;
                tRcvRx.Start();
            }
           
            whLckTransferRx.Set();
        }




        /// <summary>
        /// Writes the error type to the console for five known error kinds and ignores any other.
        /// </summary>
        private void Serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            switch (e.EventType)
            {
                case SerialError.Frame: Console.WriteLine("Serial Rcv Error : Frame");
                    break;
                case SerialError.Overrun: Console.WriteLine("Serial Rcv Error : Overrun");
                    break;
                case SerialError.RXOver: Console.WriteLine("Serial Rcv Error : RXOver");
                    break;
                case SerialError.RXParity: Console.WriteLine("Serial Rcv Error : RXParity"); 
                    break;
                case SerialError.TXFull: Console.WriteLine("Serial Rcv Error : TXFull"); 
                    break;
                default:
                    break;
            };



        }

    }
}
