/*
 * Drives the example window through its buttons and checks the status lines it prints, which
 * arrive because the test class registers itself as a Debug trace listener. Each test gets its own
 * window, shown in the constructor, and on dispose clicks Disconnect and unregisters the listener.
 * Expected values such as the card UID and the NDEF bytes are worked out separately through
 * Connection and the NDEF tool. They are then compared with the printed lines or with memory read
 * back from the card. Polling is checked by waiting on the collected lines and by reading the
 * form's private thread field.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CT_NFC_C3x5_Example;
using Xunit;
using static BririZo.Tests.FormDriver;

namespace BririZo.Tests
{
    /// <summary>
    /// The example's window, built as its Program builds it; what it reports through Debug.Print
    /// is read with a trace listener.
    /// </summary>
    public class FormMainTests : TraceListener, IDisposable
    {
        // lock-free, as the polling thread may be suspended while it adds a line
        readonly ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
        readonly Form_Main form;

        public FormMainTests()
        {
            // The listener goes in before the window is shown, so lines printed while the form
            // loads are collected too.
            Debug.Listeners.Add(this);
            form = Show(new Form_Main());
        }

        /// <summary>
        /// Declared new because TraceListener already has a Dispose. The class lists IDisposable
        /// again, so this public method is the one the interface maps to and the one xUnit calls.
        /// </summary>
        public new void Dispose()
        {
            // Disconnect comes before disposal so the form closes its port. The listener is
            // removed last so later tests do not collect lines into this instance.
            Click(form, "btn_Disconnect");
            form.Dispose();
            Debug.Listeners.Remove(this);
        }

        /// <summary>
        /// Write is routed to WriteLine, so a fragment written without a newline becomes a separate
        /// entry, not part of the next line.
        /// </summary>
        public override void Write(string message)
        {
            WriteLine(message);
        }

        public override void WriteLine(string message)
        {
            lines.Enqueue(message);
        }

        string[] Lines
        {
            // A snapshot, so assertions and LINQ queries work on a fixed array while the polling
            // thread may still be adding lines.
            get { return lines.ToArray(); }
        }

        void Connect()
        {
            // The click is raised before index 0 is set, because setting SelectedIndex 0 on a
            // ComboBox with no items throws.
            RaiseClick(Find<ComboBox>(form, "cob_COMPortList"));
            Find<ComboBox>(form, "cob_COMPortList").SelectedIndex = 0;
            Click(form, "btn_Connect");
        }

        static byte[] CardUID()
        {
            // The UID is read over a separate Connection, not from the form's output, so the
            // form's UID line is checked against an independent value.
            return Connection.WakeCardA(Connection.Open()).UID;
        }

        [Fact]
        public void E1_ConnectConfigSpeedAndUID()
        {
            // with no port chosen yet, Connect reports the port as not open
            Click(form, "btn_Connect");
            // Exactly one line is expected, and TryDequeue then removes it from the head, so the
            // later equality covers only the connected run.
            Assert.Equal("Function:NFCReader.Dev_Open Status:Port_Not_Open", Lines.Single());
            lines.TryDequeue(out _);
            Connect();
            Click(form, "btn_ISO14443A_Config");
            Click(form, "btn_ISO14443A_SetTXRXSpeed");
            Click(form, "btn_ISO14443A_GetUID");
            Click(form, "btn_Disconnect");
            Assert.Equal(new[] {
                "Function:NFCReader.Dev_Open Status:Operation_success",
                "Function:NFCReader.ISO14443A_Config Status:Operation_success",
                "Function:NFCReader.ISO14443A_SetSpeed Status:Operation_success",
                "Function:NFCReader.ISO14443A_Req_Anti_Select Status:Operation_success",
                "UID:" + BitConverter.ToString(CardUID()).Replace("-", ""),
                "Function:NFCReader.Dev_Close Status:Operation_success" }, Lines);
        }

        [Fact]
        public void E2_URLRecordIsGeneratedAndWrittenToTheNTagFromPage4()
        {
            Connect();
            Click(form, "btn_ISO14443A_Config");
            Click(form, "btn_ISO14443A_GetUID");
            string site = "example.org/" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Type(form, "txt_URL", "https://" + site);
            Click(form, "btn_Generate_URL_NDEF");
            Assert.Equal("04" + BitConverter.ToString(System.Text.Encoding.ASCII.GetBytes(site)).Replace("-", ""), Find<TextBox>(form, "txt_NDEF_Msg_RawData").Text);
            Click(form, "btn_WriteNDEFtoNTag");

            BririZo.NDEF_Tool.NDEF expected = new BririZo.NDEF_Tool.NDEF();
            expected.Setting(BririZo.NDEF_Tool.NDEF.NDEFTypes.URL, "https://" + site);
            // Ceiling division into 4-byte pages. For example, a 13-byte message gives (13 + 3) /
            // 4 = 4 pages, so writes to pages 4 to 7.
            int pages = (expected.MessageByte.Length + 3) / 4;
            // The four lines skipped are Dev_Open, ISO14443A_Config, Req_Anti_Select and the UID
            // line. After them must come one write line per page, in order, from page 4.
            Assert.Equal(Enumerable.Range(4, pages).Select(p => "Function:NFCReader.MifareUltralight_WriteBlock[" + p + "] Status:Operation_success"), Lines.Skip(4));

            // Wakes and selects the card again before the direct Reader reads it back.
            CardUID();
            BririZo.Reader reader = new BririZo.Reader();
            reader.Dev_Open("COM1");
            List<byte> memory = new List<byte>();
            // Each read returns four pages (16 bytes), so the page steps by 4 until enough bytes
            // are held. For a 20-byte message, pages 4 and 8 are read (32 bytes), and the extra
            // bytes are cut off by Take below.
            for (byte page = 4; memory.Count < expected.MessageByte.Length; page += 4)
            {
                BririZo.Result.MifareUltralight.ReadBlock read = new BririZo.Result.MifareUltralight.ReadBlock();
                Assert.Equal(BririZo.Reader.ResponseFlag.Operation_success, reader.MifareUltralight_ReadBlock(page, read));
                memory.AddRange(read.Block16Bytes);
            }
            Assert.Equal(expected.MessageByte, memory.Take(expected.MessageByte.Length));
        }

        [Fact]
        public void E3_PollingStartsStopsAndResumesAndTheDayLogIsWrittenOnLoad()
        {
            // The log file is named after today's date and sits under the executable's folder. The
            // form wrote "Main Form Load." into it when the constructor showed the window.
            string log = Path.Combine(Application.StartupPath, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            Assert.Contains("Main Form Load.", File.ReadAllLines(log));

            Connect();
            string uid = "UID:" + BitConverter.ToString(CardUID()).Replace("-", "");
            Click(form, "btn_StartPolling");
            Assert.False(Find<Button>(form, "btn_StartPolling").Enabled);
            // Two UID lines mean at least two passes have run, so a "Loop Count:2" line must
            // exist.
            WaitFor(() => Lines.Count(l => l.EndsWith(uid)) >= 2);
            Assert.Contains("Loop Count:2", Lines);

            Click(form, "btn_StopPolling");
            Assert.True(Find<Button>(form, "btn_StartPolling").Enabled);
            int stopped = Lines.Length;
            Thread.Sleep(500);
            // No line may arrive in the 500 ms after Stop, which shows the loop really ended.
            Assert.Equal(stopped, Lines.Length);

            // Stop ends the thread between two passes, not inside a reader call
            Assert.False(PollingThread.IsAlive);

            Click(form, "btn_StartPolling");
            // Only lines after the earlier stop are counted, so the second run must find the card
            // twice on its own.
            WaitFor(() => Lines.Skip(stopped).Count(l => l.EndsWith(uid)) >= 2);
            // Get UID while polling waits for the pass in hand, so every pass still finds the card
            for (int i = 0; i < 10; i++)
                Click(form, "btn_ISO14443A_GetUID");
            Click(form, "btn_StopPolling");
            string[] run = Lines.Skip(stopped).ToArray();
            // Each pass prints one "Loop Count:" line and one UID line starting with "[". The Get
            // UID button's own UID lines do not start with "[", so they are not counted as passes.
            int passes = run.Count(l => l.StartsWith("Loop Count:"));
            Assert.Equal(passes, run.Count(l => l.StartsWith("[") && l.EndsWith(uid)));
            // Every pass and each of the ten button clicks makes one Req_Anti_Select call, hence
            // passes + 10.
            Assert.Equal(passes + 10, run.Count(l => l.StartsWith("Function:NFCReader.ISO14443A_Req_Anti_Select")));
        }

        Thread PollingThread
        {
            // Reads the form's private field by reflection. If the field is renamed, GetField
            // returns null and this throws.
            get { return (Thread)typeof(Form_Main).GetField("Thread_PollingTagInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form); }
        }

        static void WaitFor(Func<bool> condition)
        {
            // Polls up to 100 times, 50 ms apart, giving about five seconds. The final Assert
            // evaluates the condition once more, so a timeout fails the test.
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition());
        }
    }
}
