/*
 * Builds framed command packets, exchanges them with a device over a ComPort, and checks and
 * unpacks the reply into a Result. SendCmd runs the whole path: it logs, calls EncapPck, then
 * RWByteArray, then CheckRxPck, then DecapPck, and logs the final status. Each failed step sets
 * RespFlag and skips the steps after it. A frame is 0xAA, a two-byte big-endian length, sequence
 * number, device ID, two command bytes, data, then an XOR checksum. The transmit sequence number
 * is instance state shared across calls.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

/*****************************************************************************
 Class : Protocol
 Description: Protocol = { Length + SequenceNumber + DeviceID + Command + Data}
*****************************************************************************/
namespace BririZo
{
	class Protocol
	{
		#region internal constants deceleration

		enum DisplayWay
		{
			Tx,
			Rx
		}
		#endregion

		#region Global variable deceleration

		/// <summary>
		/// Goes into byte 3 of every frame. It advances only after a reply passes CheckRxPck, so a
		/// failed exchange reuses the same number on the next call.
		/// </summary>
		byte saveSeqNum_Tx = 0x50;
		byte saveDevID_Tx = 0x00;
		byte saveSeqNum_Rx;
		/// <summary>
		/// Filled by DecapPck from bytes 3 and 4 of an accepted reply.
		/// </summary>
		byte saveDevID_Rx;
		/// <summary>
		/// Left null to disable logging; ShowLogMsg checks for this.
		/// </summary>
		public RichTextBox ptTextBoxLog;
		TextBox ptTextBoxTxCmd;
		TextBox ptTextBoxRxCmd;
		TextBox ptTextBoxRxDataPck;
		TextBox ptTextBoxTxDataPck;

		public enum DisplayMode { RawMode, CmdMode };
		DisplayMode saveDisplayLogMode = DisplayMode.CmdMode;

		private ComPort MyComport = null;
		#endregion

		#region Initialize object content
		public Protocol(ComPort comport)
		{
			MyComport = comport;
		}
		#endregion

		#region Send Command
		public Reader.ResponseFlag SendCmd(Command obj_cmd, Result obj_result)
		{
			int ret;
			// Fixed 256-byte buffers. EncapPck writes 8 + CountTxData bytes, so 248 data bytes put
			// the checksum at index 255, the last slot.
			Byte[] TxBuffer = new Byte[256];
			int TxCount = 0;
			Byte[] RxBuffer = new Byte[256];
			int RxCount = 0;


			//==== Log Message ==========================================
			String Msg = "= = = = = = = = = = = = = = = = = = = = =\r\n";
			Msg += "Function Class : " + obj_cmd.Method_Class + "\r\n";
			Msg += "Function Name : " + obj_cmd.Method_Name + "\r\n";
			ShowLogMsg(Msg);

			#region [Encapsulate Command] & [Tx Command to Device] & [Rx Result from Device]
			//==== Transmit Command & Receive Result ====================
			ret = EncapPck(obj_cmd, ref TxBuffer, ref TxCount);
			// EncapPck returns 1 only on success; 0 means the command holds fewer data bytes than
			// CountTxData claims.
			if (ret != 1)
			{
				obj_result.RespFlag = Reader.ResponseFlag.Protocol_TxData_Error;
			}
			else
			{
				// RWByteArray result mapping: 0 means port not open, -1 means timeout, and any
				// other value means reply bytes are in RxBuffer.
				ret = MyComport.RWByteArray(TxBuffer, TxCount, ref RxBuffer, ref RxCount);
				if (ret == 0)
				{
					obj_result.RespFlag = Reader.ResponseFlag.Port_Not_Open;
				}
				else if (ret == -1)
				{
					obj_result.RespFlag = Reader.ResponseFlag.Port_Timeout;
				}
				else
				{
					// On success, this may move the packet to the front of RxBuffer and shrink
					// RxCount to drop leading bytes.
					ret = CheckRxPck(ref RxBuffer, ref RxCount);
					if (ret == 0)
					{
						obj_result.RespFlag = Reader.ResponseFlag.Protocol_RxData_Error;
					}
					else
					{
						DecapPck(RxBuffer, RxCount, obj_result);
						// Reached whenever the frame is valid, whatever status byte DecapPck
						// found. 0xFF wraps to 0x00.
						if (saveSeqNum_Tx == 0xFF)
						{
							saveSeqNum_Tx = 0x00;
						}
						else
						{
							//Sequence number increments if devices responds TX packet
							saveSeqNum_Tx++;
						}
					}
				}
			}
			#endregion

			//==== Log Message ==========================================
			Msg = "Function Status : " + obj_result.RespFlag + "\r\n";
			Msg += "= = = = = = = = = = = = = = = = = = = = =\r\n";
			ShowLogMsg(Msg);

			return obj_result.RespFlag;

		}
		//===== End of Send Command Function  ===============================
		#endregion

		#region [EncapPck] [CheckRxPck] [DecapPck]

		#region Encapsulate Tx Command(Obj) into Buffer Packet
		private int EncapPck(Command obj, ref Byte[] ReturnPck, ref int ReturnCountPck)
		{
			int PckLen;
			Byte xorResult = 0;//Checksum

			// Length counts sequence, device ID and the two command bytes plus data. With 2 data
			// bytes it is 6, giving header AA 00 06 and a 10-byte frame.
			PckLen = 0x04 + obj.CountTxData;//Command + DevID + seqNum + count

			if (obj.TxDataPck.Length < obj.CountTxData)
				return 0;

			ReturnPck[0] = 0xAA;// package start byte
			ReturnPck[1] = Convert.ToByte(PckLen >> 8);// package count length etc.. 4 + dataCount
			ReturnPck[2] = Convert.ToByte(PckLen & 0xFF);// package count length etc.. 4 + dataCount
			ReturnPck[3] = saveSeqNum_Tx;
			ReturnPck[4] = saveDevID_Tx;
			ReturnPck[5] = obj.Cmd_byte[0];
			ReturnPck[6] = obj.Cmd_byte[1];
			for (int i = 0; i < obj.CountTxData; i++)
				ReturnPck[7 + i] = obj.TxDataPck[i];

			// XORs 7 + CountTxData bytes from index 1, which takes in the checksum slot itself.
			// That slot is still zero in the freshly allocated TxBuffer, so the result is the XOR
			// of the length through the data.
			int tmpCount = PckLen + 3;
			for (int i = 0; i < tmpCount; i++)
				xorResult ^= ReturnPck[1 + i];

			ReturnPck[7 + obj.CountTxData] = xorResult;

			ReturnCountPck = (7 + obj.CountTxData) + 1;

			return 1;
		}
		#endregion

		#region Check Rx Packet, then seek right packet position
		private int CheckRxPck(ref Byte[] bufferPck, ref int countPck)
		{
			int FoundHeader = 0; //Is 0(Not Found Header 0xAA) Is 1(Found header-0xAA)
			int countTmp = countPck;
			int searchPosition = 0;
			int i; //Loop
			Byte checksum = 0;
			UInt16 packageLen;//The length read from recived buffer
			Byte[] butTmp = new Byte[countPck];

			//==== Copy bufferPck data to Temp buffer =======
			for (i = 0; i < countPck; i++)
			{
				butTmp[i] = bufferPck[i];
			}

			//Find '0xAA' at first that mean start of receive packet is found
			while (countTmp != 0)
			{
				countTmp--;

				// The first 0xAA marks the frame start. Any bytes before it are treated as noise.
				if (butTmp[searchPosition] == 0xAA)
				{
					FoundHeader = 1;
					break;
				}
				searchPosition++;
			}
			//==== Header byte ( 0xAA ) is not found =========
			if (FoundHeader == 0)
				return 0;

			//==== Found Header byte( 0xAA ) =================
			//Check XOR checksum 
			countTmp = countPck - searchPosition - 1;
			// The two length bytes and the checksum must follow the header.
			if (countTmp < 3)
				return 0;
			// The sender's checksum is the XOR of all bytes after the header, so XOR over all of
			// them, checksum included, must be 0.
			for (i = 0; i < countTmp; i++)
				checksum ^= butTmp[searchPosition + 1 + i];

			if (checksum != 0)
				return 0;

			//Check package length
			packageLen = butTmp[searchPosition + 1];
			packageLen <<= 8;
			packageLen += butTmp[searchPosition + 2];
			// The length must equal the bytes after the header minus the two length bytes and the
			// checksum. For example, 3 noise bytes followed by a 10-byte frame give 13 - 3 - 1 - 3
			// = 6, which matches length 6. Any trailing extra byte makes the check fail.
			if (packageLen != (countPck - searchPosition - 1 - 3))
				return 0;

			//Rreset countPck
			countPck = countPck - searchPosition;

			//==== Aligned bufferPck =========================
			for (i = 0; i < countPck; i++)
			{
				bufferPck[i] = butTmp[searchPosition + i];
			}

			return 1;
		}
		#endregion

		#region Decapsulate Rx Buffer to Result
		private int DecapPck(Byte[] InputPck, Int32 InputCountPck, Result obj)
		{
			// Compares only the high length byte against the count before the full length is
			// assembled.
			int pckCount = InputPck[1];

			if (pckCount > InputCountPck)
				return 0;

			pckCount = pckCount << 8;
			pckCount |= InputPck[2];

			saveSeqNum_Rx = InputPck[3];
			saveDevID_Rx = InputPck[4];

			obj.RxCmd = InputPck[5];
			// The command is rebuilt big-endian from bytes 5 and 6.
			obj.RxCmd = (ushort)(obj.RxCmd << 8);
			obj.RxCmd |= InputPck[6];

			obj.CountRxData = pckCount - 0x04;//Command + DevID + SeqNum + Count
			for (int i = 0; i < obj.CountRxData; i++)
			{
				obj.RxDataPck[i] = InputPck[7 + i];// Resp = counter + data..
			}

			// The first data byte is read as the device's status. ParsePck runs only when that
			// status is Operation_success.
			obj.RespFlag = (Reader.ResponseFlag)obj.RxDataPck[0];
			if (obj.RespFlag.Equals(Reader.ResponseFlag.Operation_success))
			{
				obj.ParsePck();
			}
			return 1;

		}
		#endregion

		#endregion

		#region Display Message on Log Windows

		/// <summary>
		/// Appends the message, moves the caret to the end, scrolls to it, and repaints at once
		/// instead of waiting for the message loop.
		/// </summary>
		private void ShowLogMsg(string msg)
		{
			if (ptTextBoxLog != null)
			{
				ptTextBoxLog.Text += msg;
				ptTextBoxLog.SelectionStart = ptTextBoxLog.Text.Length;
				ptTextBoxLog.ScrollToCaret();
				ptTextBoxLog.Refresh();
			}
		}
		#endregion
	}
}
