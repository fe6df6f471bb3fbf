/*
 * Drives the SDK sample's window through its named controls as a user would, then checks the log,
 * text boxes and list view against what the reader reports. xUnit builds a new instance per test,
 * so each test gets its own shown form, and Dispose closes the device before disposing it.
 * OpenAndGetUID is the common prefix: open the port, configure ISO14443A, then read tag info, in
 * that order. Log entries read "Function Name : X\r\nFunction Status : Y" followed by a separator
 * line, so EndsWith checks pin the latest operation and Contains checks find earlier ones.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CT_NFC_C3x5_SDK_Sample;
using Xunit;
using static BririZo.Tests.FormDriver;

namespace BririZo.Tests
{
    /// <summary>
    /// The SDK sample's window, built as its Program builds it, against the stand-in reader.
    /// </summary>
    public class SampleTests : IDisposable
    {
        readonly Sample form = Show(new Sample());

        public void Dispose()
        {
            // Closes the device through the UI before the form goes away, so the next test's
            // Device_Open starts on a closed port.
            Click(form, "button_Device_Close");
            form.Dispose();
        }

        string Log
        {
            // Returns the whole log, so asserts see every entry since the last Clear_Log.
            get { return Find<RichTextBox>(form, "richTextBox_Log").Text; }
        }

        void OpenAndGetUID()
        {
            Click(form, "button_Device_Open");
            Click(form, "button_ISO14443A_Config");
            Click(form, "button_GetTagInfo");
        }

        [Fact]
        public void S1_PortOpensAtTheChosenBaudRateClosesAndTheLogClears()
        {
            ComboBox port = Find<ComboBox>(form, "comboBox_Comport");
            // The port list must match a fresh Reader's Dev_GetPort result item for item and in
            // order.
            Assert.Equal(new BririZo.Reader().Dev_GetPort(), port.Items.Cast<string>().ToArray());
            Find<ComboBox>(form, "comboBox_Baudrate").SelectedIndex = 2;
            // choosing the port afterwards refreshes the list and keeps that baud rate
            RaiseClick(port);
            Assert.Equal(2, Find<ComboBox>(form, "comboBox_Baudrate").SelectedIndex);
            Click(form, "button_Device_Open");
            Assert.Contains("Function Name : Dev_OpenWithBR\r\nFunction Status : Operation_success", Log);
            Click(form, "button_ISO14443A_Config");
            // EndsWith makes the config result, separator included, the last entry in the log.
            Assert.EndsWith("Function Name : ISO14443A_Config\r\nFunction Status : Operation_success\r\n= = = = = = = = = = = = = = = = = = = = =\r\n", Log);

            Click(form, "button_Clear_Log");
            Assert.Equal("", Log);
            Click(form, "button_Device_Close");
            // After the close, the same config click must report Port_Not_Open instead of success.
            Click(form, "button_ISO14443A_Config");
            Assert.Contains("Function Name : Dev_Close\r\nFunction Status : Operation_success", Log);
            Assert.EndsWith("Function Name : ISO14443A_Config\r\nFunction Status : Port_Not_Open\r\n= = = = = = = = = = = = = = = = = = = = =\r\n", Log);
        }

        [Fact]
        public void S2_GetUIDShowsUIDAtqaAndSak()
        {
            OpenAndGetUID();
            // The expected values come from a second reader, so the form's text boxes are checked
            // against the card itself.
            BririZo.Result.ISO14443A.Request request = new BririZo.Result.ISO14443A.Request();
            BririZo.Reader reader = Connection.Open();
            BririZo.Result.ISO14443A.Req_Anti_Select card = Connection.WakeCardA(reader);
            reader.ISO14443A_Request(request);
            // Expected text is uppercase hex with the dashes removed, e.g. bytes 04 A1 give
            // "04A1".
            Assert.Equal(BitConverter.ToString(card.UID).Replace("-", ""), Find<TextBox>(form, "textBox_UID").Text);
            Assert.Equal(BitConverter.ToString(request.ATQA).Replace("-", ""), Find<TextBox>(form, "textBox_ATQA").Text);
            // X2 keeps the leading zero, so a SAK of 8 must show as "08".
            Assert.Equal(card.SAK.ToString("X2"), Find<TextBox>(form, "textBox_SAK").Text);
        }

        [Fact]
        public void S3_UltraLightWriteThenRead()
        {
            OpenAndGetUID();
            // Eight hex digits are four bytes; the random value keeps a leftover value from an
            // earlier run from passing.
            string data = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Type(form, "textBox_UltraLight_Write_Block_Num", "0E");
            Type(form, "textBox_UltraLight_Write_Data", data);
            Click(form, "button_UltraLight_Write");
            Type(form, "textBox_UltraLight_Read_Block_Num", "0C");
            Click(form, "button_UltraLight_Read");

            ListView rows = Find<ListView>(form, "listView_UltraLight_Read_Data");
            // A read from 0C yields four rows, 0C to 0F, so the written page 0E is row index 2.
            Assert.Equal(new[] { "0C", "0D", "0E", "0F" }, rows.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            Assert.Equal(data, rows.Items[2].SubItems[1].Text);
        }

        [Fact]
        public void S4_MifareLoadKeyAuthenticateWriteRead()
        {
            OpenAndGetUID();
            Type(form, "textBox_Mifare_Key", "FFFFFFFFFFFF");
            Click(form, "button_Mifare_Load_Key");
            Find<ComboBox>(form, "comboBox_Mifare_Sector").SelectedIndex = 5;
            Find<ComboBox>(form, "comboBox_Mifare_Block").SelectedIndex = 1;
            Click(form, "button_Mifare_Authentication");
            // Thirty-two hex digits give sixteen bytes of write data.
            string data = Guid.NewGuid().ToString("N").ToUpper();
            Type(form, "textBox_Mifare_Write_Data", data);
            Click(form, "button_Mifare_Write");
            Click(form, "button_Mifare_Read");
            Assert.Equal(data, Find<TextBox>(form, "textBox_Mifare_Read_Data").Text);
            Assert.Contains("Function Name : Mifare_WriteBlock\r\nFunction Status : Operation_success", Log);

            // another sector is refused until it is authenticated: the read box stays empty
            Find<ComboBox>(form, "comboBox_Mifare_Sector").SelectedIndex = 6;
            // Sector 6 was never authenticated, so the read fails with a MIFARE access error and
            // leaves the box empty.
            Click(form, "button_Mifare_Read");
            Assert.Equal("", Find<TextBox>(form, "textBox_Mifare_Read_Data").Text);
            Assert.EndsWith("Function Status : ISO14443A_Error_MIFARE_access_error\r\n= = = = = = = = = = = = = = = = = = = = =\r\n", Log);
        }
    }
}
