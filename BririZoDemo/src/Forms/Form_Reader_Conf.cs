/*
 * Runs the demo's reader settings page. Each button wraps one call on the shared Reader between a
 * start message and an end message. The Get buttons copy the reader's answer into their text box
 * only when the call returns Operation_success. The Reader comes from Setting, and both events are
 * raised with no null check, so Setting and handlers for both events must be in place before any
 * button is clicked.
 */
using System;
using System.Windows.Forms;

namespace BririZo_Demo.Forms
{
    public partial class Form_Reader_Conf : Form
    {
        private BririZo.Reader _Reader;

        /// <summary>
        /// The start handler receives the action name. The demo's log shows it as "Action
        /// Start-&gt; " followed by that name, and shows the end event as "Action Down".
        /// </summary>
        public delegate void ShowStartMsgEventHandler(string Action_Name);
        public delegate void ShowEndMsgEventHandler();

        public event ShowStartMsgEventHandler _ShowStartMsg;
        public event ShowEndMsgEventHandler _ShowEndMsg;

        public Form_Reader_Conf()
        {
            InitializeComponent();
        }

        public void Setting(BririZo.Reader Reader)
        {
            _Reader = Reader;
        }

        private void button_Firmware_Version_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Get Firmware Version");
            // Cleared before the call, so a failed read leaves the box empty instead of showing an
            // older value.
            textBox_Firmware_Version.Text = "";
            BririZo.Result.General.Get_Firmware_Version Firmware = new BririZo.Result.General.Get_Firmware_Version();
            if (_Reader.Device_GetFirmwareVersion(Firmware) == BririZo.Reader.ResponseFlag.Operation_success)
                textBox_Firmware_Version.Text = Firmware.FirmwareVersion;
            _ShowEndMsg();
        }

        private void button_Device_ID_Get_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Get Device ID");
            textBox_Device_ID.Text = "";
            BririZo.Result.General.Get_Device_ID DeviceID = new BririZo.Result.General.Get_Device_ID();
            if (_Reader.Device_GetDeviceID(DeviceID) == BririZo.Reader.ResponseFlag.Operation_success)
                textBox_Device_ID.Text = DeviceID.DeviceID;
            _ShowEndMsg();
        }

        private void button_Device_ID_Set_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Set Device ID");
            // The ID is decimal, as Get shows it; anything else sends nothing.
            byte DeviceID;
            // byte.TryParse accepts only decimal 0 to 255, so "42" sends 42 while "4x" or "256"
            // sends nothing. The end message is raised either way.
            if (byte.TryParse(textBox_Device_ID.Text, out DeviceID))
                _Reader.Device_SetDeviceID(DeviceID);
            _ShowEndMsg();
        }

        private void button_Reset_IC_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Reset Reader IC");
            _Reader.Device_ResetIC();
            _ShowEndMsg();
        }

        private void button_Field_On_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Turn On RF Field");
            _Reader.Device_TurnOnField();
            _ShowEndMsg();
        }

        private void button_Field_Off_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Turn Off RF Field");
            _Reader.Device_TurnOffField();
            _ShowEndMsg();
        }

        private void button_Chip_Number_Click(object sender, EventArgs e)
        {
            _ShowStartMsg("Get Chip Number");
            textBox_Chip_Number.Text = "";
            BririZo.Result.ReaderIC.Get_Chip_Number Chip = new BririZo.Result.ReaderIC.Get_Chip_Number();
            if (_Reader.Device_GetChipNumber(Chip) == BririZo.Reader.ResponseFlag.Operation_success)
                textBox_Chip_Number.Text = Chip.ChipNumber;
            _ShowEndMsg();
        }
    }
}
