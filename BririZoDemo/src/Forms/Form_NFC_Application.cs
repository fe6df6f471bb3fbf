using System;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_NFC_Application : Form
    {
        private BririZo.Reader _Reader;

        // Type 2 tags (Ultralight, NTag) keep their NDEF data from page 4 on.
        private const byte NDEF_Start_Page = 4;

        public Form_NFC_Application()
        {
            InitializeComponent();
            if (comboBox_NDEF_Type.Items.Count > 0)
                comboBox_NDEF_Type.SelectedIndex = 0;
        }

        public void Setting(BririZo.Reader Reader)
        {
            _Reader = Reader;
        }

        private void button_Write_NDEF_Click(object sender, EventArgs e)
        {
            BririZo.NDEF_Tool.NDEF NDEF = new BririZo.NDEF_Tool.NDEF();
            NDEF.Setting((BririZo.NDEF_Tool.NDEF.NDEFTypes)Enum.Parse(typeof(BririZo.NDEF_Tool.NDEF.NDEFTypes), comboBox_NDEF_Type.Text), textBox_NDEF_Data.Text);
            byte[] Message = NDEF.MessageByte;

            // One page at a time, the last one padded with zeros; a failed write stops the rest.
            for (int i = 0; i < Message.Length; i += 4)
            {
                byte[] Page = new byte[4];
                Array.Copy(Message, i, Page, 0, Math.Min(4, Message.Length - i));
                if (_Reader.MifareUltralight_WriteBlock((byte)(NDEF_Start_Page + i / 4), Page) != BririZo.Reader.ResponseFlag.Operation_success)
                    break;
            }
        }

        private void button_Read_NDEF_Click(object sender, EventArgs e)
        {
            textBox_Read_Type.Text = "";
            textBox_Read_Data.Text = "";

            // Four pages a read, until the TLV parser meets the end of the NDEF data; a failed read
            // shows nothing.
            BririZo.NDEF_Tool.TLV TLV = new BririZo.NDEF_Tool.TLV();
            TLV.Setting();
            for (int Page = NDEF_Start_Page; !TLV.EOF; Page += 4)
            {
                BririZo.Result.MifareUltralight.ReadBlock Read = new BririZo.Result.MifareUltralight.ReadBlock();
                if (_Reader.MifareUltralight_ReadBlock((byte)Page, Read) != BririZo.Reader.ResponseFlag.Operation_success)
                    return;
                TLV.BlockToTlv(Read.Block16Bytes);
            }

            BririZo.NDEF_Tool.NDEF NDEF = new BririZo.NDEF_Tool.NDEF();
            NDEF.Setting(TLV);
            textBox_Read_Type.Text = NDEF.Type.ToString();
            textBox_Read_Data.Text = NDEF.MessageData;
        }
    }
}
