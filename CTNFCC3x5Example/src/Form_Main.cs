/*
 * Keeps each form control behind a property whose setter moves that control's Click handler to
 * whichever instance is current. InitializeComponent assigns every control through these
 * properties, so the first set, with the backing field still null, only subscribes, while any
 * later set unsubscribes the old control before subscribing the new one. The group boxes, the
 * label and the two text boxes have no handler and get setters that only store the value. Every
 * setter is marked synchronized, so it runs under a lock on the form instance, a different object
 * from the reader that the polling loop and the reader click handlers lock.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BririZo;
using Microsoft.VisualBasic;

namespace CT_NFC_C3x5_Example
{
    public partial class Form_Main
    {

        // Note: requires a reference to Microsoft.VisualBasic

        private Button _btn_Connect;

        /// <summary>
        /// Connect opens the port picked in cob_COMPortList, so that list must be filled and a port
        /// selected first.
        /// </summary>
        internal virtual Button btn_Connect
        {
            get
            {
                return _btn_Connect;
            }

            // Synchronized makes the setter lock the form instance, so two threads setting the
            // same control cannot interleave the unhook and rehook steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A delegate built again from the same method on the same instance compares equal
                // to the one added earlier, which is what lets the -= below remove it.
                EventHandler value_Click = btn_Connect_Click;
                var withEventsField__btn_Connect = _btn_Connect;
                // Null on the first assignment from InitializeComponent, so nothing is
                // unsubscribed then.
                if (withEventsField__btn_Connect != null)
                {
                    // Detaching first means the replaced button, if still on screen, no longer
                    // calls Dev_Open when clicked.
                    withEventsField__btn_Connect.Click -= value_Click;
                }

                _btn_Connect = value;
                // Reread from the field, so the subscription goes to the control just stored;
                // assigning null leaves no handler attached at all.
                withEventsField__btn_Connect = _btn_Connect;
                if (withEventsField__btn_Connect != null)
                {
                    withEventsField__btn_Connect.Click += value_Click;
                }
            }
        }

        private Button _btn_Disconnect;

        /// <summary>
        /// Disconnect calls Dev_Close and only logs the returned status; it does not stop a running
        /// polling thread first.
        /// </summary>
        internal virtual Button btn_Disconnect
        {
            get
            {
                return _btn_Disconnect;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same unhook-then-hook order as btn_Connect, bound here to the handler whose name
                // starts with a capital B.
                EventHandler value_Click = Btn_Disconnect_Click;
                var withEventsField__btn_Disconnect = _btn_Disconnect;
                if (withEventsField__btn_Disconnect != null)
                {
                    withEventsField__btn_Disconnect.Click -= value_Click;
                }

                _btn_Disconnect = value;
                withEventsField__btn_Disconnect = _btn_Disconnect;
                if (withEventsField__btn_Disconnect != null)
                {
                    withEventsField__btn_Disconnect.Click += value_Click;
                }
            }
        }

        private ComboBox _cob_COMPortList;

        /// <summary>
        /// Wired to Click, not to a dropdown event: each click clears the items and refills them
        /// from Dev_GetPort, so the list shows the ports found at that moment and drops any earlier
        /// selection.
        /// </summary>
        internal virtual ComboBox cob_COMPortList
        {
            get
            {
                return _cob_COMPortList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = cob_COMPortList_Click;
                var withEventsField__cob_COMPortList = _cob_COMPortList;
                if (withEventsField__cob_COMPortList != null)
                {
                    withEventsField__cob_COMPortList.Click -= value_Click;
                }

                _cob_COMPortList = value;
                withEventsField__cob_COMPortList = _cob_COMPortList;
                if (withEventsField__cob_COMPortList != null)
                {
                    withEventsField__cob_COMPortList.Click += value_Click;
                }
            }
        }

        private Button _btn_ISO14443A_Config;

        /// <summary>
        /// Config sends ISO14443A_Config to the reader and logs the status; the handler takes no
        /// lock on the reader, unlike GetUID and the tag write.
        /// </summary>
        internal virtual Button btn_ISO14443A_Config
        {
            get
            {
                return _btn_ISO14443A_Config;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = Btn_ISO14443A_Config_Click;
                var withEventsField__btn_ISO14443A_Config = _btn_ISO14443A_Config;
                if (withEventsField__btn_ISO14443A_Config != null)
                {
                    withEventsField__btn_ISO14443A_Config.Click -= value_Click;
                }

                _btn_ISO14443A_Config = value;
                withEventsField__btn_ISO14443A_Config = _btn_ISO14443A_Config;
                if (withEventsField__btn_ISO14443A_Config != null)
                {
                    withEventsField__btn_ISO14443A_Config.Click += value_Click;
                }
            }
        }

        private GroupBox _GroupBox1;

        /// <summary>
        /// No handler to move, so the setter only stores the control; InitializeComponent puts the
        /// port list and the Connect and Disconnect buttons inside it.
        /// </summary>
        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        private GroupBox _GroupBox2;

        internal virtual GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        private Button _btn_ISO14443A_GetUID;

        /// <summary>
        /// Its handler locks the reader, so a click waits for any polling pass in progress to
        /// finish before sending its own request.
        /// </summary>
        internal virtual Button btn_ISO14443A_GetUID
        {
            get
            {
                return _btn_ISO14443A_GetUID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Bound to the handler that prints the UID only when the request returns
                // Operation_success.
                EventHandler value_Click = Btn_ISO14443A_GetUID_Click;
                var withEventsField__btn_ISO14443A_GetUID = _btn_ISO14443A_GetUID;
                if (withEventsField__btn_ISO14443A_GetUID != null)
                {
                    withEventsField__btn_ISO14443A_GetUID.Click -= value_Click;
                }

                _btn_ISO14443A_GetUID = value;
                withEventsField__btn_ISO14443A_GetUID = _btn_ISO14443A_GetUID;
                if (withEventsField__btn_ISO14443A_GetUID != null)
                {
                    withEventsField__btn_ISO14443A_GetUID.Click += value_Click;
                }
            }
        }

        private Button _btn_ISO14443A_SetTXRXSpeed;

        /// <summary>
        /// The handler passes fixed 0, 0 to ISO14443A_SetSpeed; no control on the form supplies
        /// these values.
        /// </summary>
        internal virtual Button btn_ISO14443A_SetTXRXSpeed
        {
            get
            {
                return _btn_ISO14443A_SetTXRXSpeed;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = Btn_ISO14443A_SetTXRXSpeed_Click;
                var withEventsField__btn_ISO14443A_SetTXRXSpeed = _btn_ISO14443A_SetTXRXSpeed;
                if (withEventsField__btn_ISO14443A_SetTXRXSpeed != null)
                {
                    withEventsField__btn_ISO14443A_SetTXRXSpeed.Click -= value_Click;
                }

                _btn_ISO14443A_SetTXRXSpeed = value;
                withEventsField__btn_ISO14443A_SetTXRXSpeed = _btn_ISO14443A_SetTXRXSpeed;
                if (withEventsField__btn_ISO14443A_SetTXRXSpeed != null)
                {
                    withEventsField__btn_ISO14443A_SetTXRXSpeed.Click += value_Click;
                }
            }
        }

        private GroupBox _GroupBox3;

        internal virtual GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        private TextBox _txt_NDEF_Msg_RawData;

        /// <summary>
        /// Only stores the control; the generate handler fills this box, but the write handler
        /// reads NDEF.MessageByte, so hand edits here never reach the tag.
        /// </summary>
        internal virtual TextBox txt_NDEF_Msg_RawData
        {
            get
            {
                return _txt_NDEF_Msg_RawData;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txt_NDEF_Msg_RawData = value;
            }
        }

        private Button _btn_Generate_URL_NDEF;

        /// <summary>
        /// The handler rebuilds the URL message in NDEF from txt_URL, which is the data the tag
        /// write uses next.
        /// </summary>
        internal virtual Button btn_Generate_URL_NDEF
        {
            get
            {
                return _btn_Generate_URL_NDEF;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = Btn_Generate_URL_NDEF_Click;
                var withEventsField__btn_Generate_URL_NDEF = _btn_Generate_URL_NDEF;
                if (withEventsField__btn_Generate_URL_NDEF != null)
                {
                    withEventsField__btn_Generate_URL_NDEF.Click -= value_Click;
                }

                _btn_Generate_URL_NDEF = value;
                withEventsField__btn_Generate_URL_NDEF = _btn_Generate_URL_NDEF;
                if (withEventsField__btn_Generate_URL_NDEF != null)
                {
                    withEventsField__btn_Generate_URL_NDEF.Click += value_Click;
                }
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private TextBox _txt_URL;

        /// <summary>
        /// Read only by the generate handler; InitializeComponent gives it a starting text.
        /// </summary>
        internal virtual TextBox txt_URL
        {
            get
            {
                return _txt_URL;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txt_URL = value;
            }
        }

        private Button _btn_WriteNDEFtoNTag;

        /// <summary>
        /// The write pads the message with zero bytes to a multiple of 4 and writes one 4-byte
        /// block per step from block 4; a 10-byte message becomes 12 bytes written to blocks 4, 5
        /// and 6.
        /// </summary>
        internal virtual Button btn_WriteNDEFtoNTag
        {
            get
            {
                return _btn_WriteNDEFtoNTag;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Whatever the last Generate click left in NDEF is what this handler writes, all
                // under one lock on the reader.
                EventHandler value_Click = btn_WriteNDEFtoNTag_Click;
                var withEventsField__btn_WriteNDEFtoNTag = _btn_WriteNDEFtoNTag;
                if (withEventsField__btn_WriteNDEFtoNTag != null)
                {
                    withEventsField__btn_WriteNDEFtoNTag.Click -= value_Click;
                }

                _btn_WriteNDEFtoNTag = value;
                withEventsField__btn_WriteNDEFtoNTag = _btn_WriteNDEFtoNTag;
                if (withEventsField__btn_WriteNDEFtoNTag != null)
                {
                    withEventsField__btn_WriteNDEFtoNTag.Click += value_Click;
                }
            }
        }

        private Button _btn_StartPolling;

        /// <summary>
        /// Start and Stop each disable themselves and enable the other, so after either is clicked
        /// only the opposite one stays usable.
        /// </summary>
        internal virtual Button btn_StartPolling
        {
            get
            {
                return _btn_StartPolling;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Start is wired to btn_StartPolling_Click, which only forwards to StartPolling.
                EventHandler value_Click = btn_StartPolling_Click;
                var withEventsField__btn_StartPolling = _btn_StartPolling;
                if (withEventsField__btn_StartPolling != null)
                {
                    withEventsField__btn_StartPolling.Click -= value_Click;
                }

                _btn_StartPolling = value;
                withEventsField__btn_StartPolling = _btn_StartPolling;
                if (withEventsField__btn_StartPolling != null)
                {
                    withEventsField__btn_StartPolling.Click += value_Click;
                }
            }
        }

        private Button _btn_StopPolling;

        /// <summary>
        /// Its handler clears IsPolling and joins the thread on the UI thread, so the form stays
        /// blocked until the current polling pass releases the reader.
        /// </summary>
        internal virtual Button btn_StopPolling
        {
            get
            {
                return _btn_StopPolling;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = btn_StopPolling_Click;
                var withEventsField__btn_StopPolling = _btn_StopPolling;
                if (withEventsField__btn_StopPolling != null)
                {
                    withEventsField__btn_StopPolling.Click -= value_Click;
                }

                // The old button loses its handler before the new one is stored, so only one
                // control can trigger StopPolling at a time.
                _btn_StopPolling = value;
                withEventsField__btn_StopPolling = _btn_StopPolling;
                if (withEventsField__btn_StopPolling != null)
                {
                    withEventsField__btn_StopPolling.Click += value_Click;
                }
            }
        }
    }
}
