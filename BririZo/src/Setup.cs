/*
 * Groups option enums for card protocol settings into nested classes, one per card family. None of
 * them holds state, and their constructors are empty. Members without explicit values are numbered
 * from 0 in declaration order, so a member's position is its underlying int value. Names such as
 * SpeedTx, TimeOutMode, TxCRCEn and CID recur in several nested classes, but each is a separate
 * type. A value of one cannot be assigned to another without a cast.
 */
using System;

namespace BririZo
{
	/// <summary>
	/// Instances carry nothing. Only the nested types are of use.
	/// </summary>
	public class Setup
	{
		public Setup()
		{
		}

		#region ISO14443A
		/*****************************************************************************
			Class Name : ISO14443A
		*****************************************************************************/
		public class ISO14443A
		{
			public ISO14443A()
			{
			}
			#region internal variable deceleration
			#region [cascade level] Values and Description
			/// <summary>
			/// DefaultCascadeL1 takes 0, so CascadeL1 through CascadeL3 have the values 1 through
			/// 3, matching their level numbers.
			/// </summary>
			public enum CascadeLevel
			{
				DefaultCascadeL1,
				CascadeL1,
				CascadeL2,
				CascadeL3
			}
			#endregion
			#region [collision mark] Values and Description
			/// <summary>
			/// MaskOne gets 1 implicitly.
			/// </summary>
			public enum CollisionMarkValue : int
			{
				MaskZero = 0x00,
				MaskOne
			}
			#endregion
			#region REQA/WUPA command mode Values and Description
			/// <summary>
			/// RequestCmd is 0 and WakeupCmd is 1.
			/// </summary>
			public enum ReqMode
			{
				RequestCmd = 0x00,
				WakeupCmd
			}
			#endregion
			#region [CID value] Values and Description
			/// <summary>
			/// ID n has the value n, from 0 to 14.
			/// </summary>
			public enum CID
			{
				ID0 = 0x00,
				ID1,
				ID2,
				ID3,
				ID4,
				ID5,
				ID6,
				ID7,
				ID8,
				ID9,
				ID10,
				ID11,
				ID12,
				ID13,
				ID14,
			}
			#endregion
			#region [FSD Size Setting] Values and Description
			/// <summary>
			/// The values are indexes, not byte counts, because the sizes are not evenly spaced.
			/// For example, Size64Bytes is 5 and Over256Bytes is 9.
			/// </summary>
			public enum FSD
			{
				Size16Bytes = 0x0000,
				Size24Bytes,
				Size32Bytes,
				Size40Bytes,
				Size48Bytes,
				Size64Bytes,
				Size96Bytes,
				Size128Bytes,
				Size256Bytes,
				Over256Bytes
			}
			#endregion
			#region [FWT Wait Time] Values and Description
			/// <summary>
			/// The times in the names double at each step from 302us. The value is the step index,
			/// so Wait_4832us is 4 and Wait_4949ms is 14.
			/// </summary>
			public enum FWT
			{
				Wait_302us = 0x00,
				Wait_604us,
				Wait_1208us,
				Wait_2416us,
				Wait_4832us,
				Wait_9664us,
				Wait_19328us,
				Wait_38656us,
				Wait_77312us,
				Wait_154ms,
				Wait_309ms,
				Wait_618ms,
				Wait_1236ms,
				Wait_2474ms,
				Wait_4949ms
			}
			#endregion
			#region [SFGT StartU-Frame Guard Time] Values and Description
			/// <summary>
			/// Uses the same time scale and values as FWT but is a separate type.
			/// </summary>
			public enum SFGT
			{
				Wait_302us = 0x00,
				Wait_604us,
				Wait_1208us,
				Wait_2416us,
				Wait_4832us,
				Wait_9664us,
				Wait_19328us,
				Wait_38656us,
				Wait_77312us,
				Wait_154ms,
				Wait_309ms,
				Wait_618ms,
				Wait_1236ms,
				Wait_2474ms,
				Wait_4949ms
			}
			#endregion
			#region [Transmit Speed] Values and Description
			/// <summary>
			/// The rate in each name doubles from 106 to 848 kbit, with values 0 to 3.
			/// </summary>
			public enum SpeedTx : int
			{
				Spd_106Kb = 0x00,
				Spd_212Kb,
				Spd_424Kb,
				Spd_848Kb
			}
			#endregion
			#region [Receive Speed] Values and Description
			public enum SpeedRx : int
			{
				Spd_106Kb = 0x00,
				Spd_212Kb,
				Spd_424Kb,
				Spd_848Kb
			}
			#endregion
			#region [CtoPICC Speed] Values and Description
			/// <summary>
			/// The value is the base-2 log of the divisor: DIV1 is 0 and DIV8 is 3.
			/// </summary>
			public enum DSI
			{
				DIV1 = 0x00,
				DIV2,
				DIV4,
				DIV8
			}
			#endregion
			#region [PICCtoC Speed] Values and Description
			public enum DRI
			{
				DIV1 = 0x00,
				DIV2,
				DIV4,
				DIV8
			}
			#endregion
			#region [UID Size] Values and Description
			/// <summary>
			/// SingleLvl is 0, DoubleLvl is 1 and TripleLvl is 2.
			/// </summary>
			public enum UIDSize
			{
				SingleLvl = 0x00,
				DoubleLvl,
				TripleLvl
			}
			#endregion
			#region [Tx CRC ] Values and Description
			/// <summary>
			/// Disable is 0 and enable is 1, in this and every other CRC enum here.
			/// </summary>
			public enum TxCRCEn
			{
				TxCRCDisable,
				TxCRCEnable
			}
			#endregion
			#region [Rx CRC ] Values and Description
			public enum RxCRCEn
			{
				RxCRCDisable,
				RxCRCEnable
			}
			#endregion
			#region [Timeout Value] Values and Description
			/// <summary>
			/// 0 keeps the previous timeout. Value n from 1 to 10 names 2^(n-1) ms, so Use512ms is
			/// 10, and Use1s is 11.
			/// </summary>
			public enum TimeOutMode
			{
				UsePreviousTimeout = 0x00,
				Use1ms,
				Use2ms,
				Use4ms,
				Use8ms,
				Use16ms,
				Use32ms,
				Use64ms,
				Use128ms,
				Use256ms,
				Use512ms,
				Use1s
			}
			#endregion
			#endregion
		}
		#endregion
		#region Mifare
		/*****************************************************************************
			Class Name : Mifare
		*****************************************************************************/
		public class Mifare
		{
			public Mifare()
			{
			}
			#region internal variable deceleration
			/// <summary>
			/// KeyA is 0 and KeyB is 1.
			/// </summary>
			public enum SelectKey
			{
				KeyA,
				KeyB
			}
			#endregion
		}
		#endregion
		#region ISO14443B
		/*****************************************************************************
			Class Name : ISO14443B
		*****************************************************************************/
		public class ISO14443B
		{
			public ISO14443B()
			{
			}
			#region internal variable deceleration
			#region [SlotNo] Values and Description
			/// <summary>
			/// The value is the base-2 log of the slot count, so Use16Slot is 4.
			/// </summary>
			public enum NumOfSlot
			{
				Use1Slot,
				Use2Slot,
				Use4Slot,
				Use8Slot,
				Use16Slot
			}
			#endregion
			#region [Max Frame Size] Values and Description
			/// <summary>
			/// Uses the same order and values as ISO14443A.FSD, 0 to 9.
			/// </summary>
			public enum MaxFrameSize
			{
				Size16bytes,
				Size24bytes,
				Size32bytes,
				Size40bytes,
				Size48bytes,
				Size64bytes,
				Size96bytes,
				Size128bytes,
				Size256bytes,
				Over256bytes
			}
			#endregion
			#region [ADC Bit] Values and Description
			public enum ADC
			{
				Application_is_proprietary,
				Application_is_coded
			}
			#endregion
			#region [Max Buffer Size] Values and Description
			/// <summary>
			/// No_Information is 0. Value n from 1 upward names a multiplier of 2^(n-1), so
			/// MaxFrameSize_X_2048 is 12.
			/// </summary>
			public enum MBL
			{
				No_Information,
				MaxFrameSize_X_1,
				MaxFrameSize_X_2,
				MaxFrameSize_X_4,
				MaxFrameSize_X_8,
				MaxFrameSize_X_16,
				MaxFrameSize_X_32,
				MaxFrameSize_X_64,
				MaxFrameSize_X_128,
				MaxFrameSize_X_256,
				MaxFrameSize_X_512,
				MaxFrameSize_X_1024,
				MaxFrameSize_X_2048
			}
			#endregion
			#region [Card ID value] Values and Description
			public enum CID
			{
				ID0,
				ID1,
				ID2,
				ID3,
				ID4,
				ID5,
				ID6,
				ID7,
				ID8,
				ID9,
				ID10,
				ID11,
				ID12,
				ID13,
				ID14
			}
			#endregion
			#region [FWT Wait Time] Values and Description
			public enum FWT
			{
				Wait_302us = 0x00,
				Wait_604us,
				Wait_1208us,
				Wait_2416us,
				Wait_4832us,
				Wait_9664us,
				Wait_19328us,
				Wait_38656us,
				Wait_77312us,
				Wait_154ms,
				Wait_309ms,
				Wait_618ms,
				Wait_1236ms,
				Wait_2474ms,
				Wait_4949ms
			}
			#endregion
			#region [TR0 Segment] Values and Description
			/// <summary>
			/// defaultTime is 0, Time48fs is 1 and Time16fs is 2.
			/// </summary>
			public enum TR0
			{
				defaultTime = 0x00,
				Time48fs,
				Time16fs
			}
			#endregion
			#region [TR1 Bit] Values and Description
			/// <summary>
			/// Uses the same layout as TR0, but the value 1 names Time64fs.
			/// </summary>
			public enum TR1
			{
				defaultTime = 0x00,
				Time64fs,
				Time16fs
			}
			#endregion
			#region [Transmit Speed] Values and Description
			public enum SpeedTx
			{
				Spd_106Kb = 0x00,
				Spd_212Kb,
				Spd_424Kb,
				Spd_848Kb
			}
			#endregion
			#region [Receive Speed] Values and Description
			public enum SpeedRx
			{
				Spd_106Kb = 0x00,
				Spd_212Kb,
				Spd_424Kb,
				Spd_848Kb
			}
			#endregion
			#region [Tx CRC ] Values and Description
			public enum TxCRCEn
			{
				TxCRCDisable,
				TxCRCEnable
			}
			#endregion
			#region [Rx CRC ] Values and Description
			public enum RxCRCEn
			{
				RxCRCDisable,
				RxCRCEnable
			}
			#endregion
			#region [Timeout Value] Values and Description
			public enum TimeOutMode
			{
				UsePreviousTimeout = 0x00,
				Use1ms,
				Use2ms,
				Use4ms,
				Use8ms,
				Use16ms,
				Use32ms,
				Use64ms,
				Use128ms,
				Use256ms,
				Use512ms,
				Use1s
			}
			#endregion
			#endregion
		}
		#endregion
		#region ISO15693
		/*****************************************************************************
			Class Name : ISO15693
		*****************************************************************************/
		public class ISO15693
		{
			public ISO15693()
			{
			}
			#region internal variable deceleration
			#region [Operation Mode] Values and Description
			/// <summary>
			/// NonAddrMode is 0, AddrMode is 1 and SelectMode is 2.
			/// </summary>
			public enum OperationMode
			{
				NonAddrMode,
				AddrMode,
				SelectMode
			}
			#endregion
			#region [Transmit Speed] Values and Description
			/// <summary>
			/// Has only two members, 0 and 1.
			/// </summary>
			public enum SpeedTx
			{
				Spd_1Out256 = 0x00,
				Spd_1Out4,
			}
			#endregion
			#region [Receive Speed] Values and Description
			/// <summary>
			/// Five members with values 0 to 4. The single-subcarrier rates come first, then the
			/// two-subcarrier rates.
			/// </summary>
			public enum SpeedRx
			{
				Spd_1SubLowRate,
				Spd_1SubHighRate,
				Spd_1SubUltraHighRate,
				Spd_2SubLowRate,
				Spd_2SubHighRate,
			}
			#endregion
			#region [Tx CRC ] Values and Description
			public enum TxCRCEn
			{
				TxCRCDisable,
				TxCRCEnable
			}
			#endregion
			#region [Rx CRC ] Values and Description
			public enum RxCRCEn
			{
				RxCRCDisable,
				RxCRCEnable
			}
			#endregion
			#region [Timeout Value] Values and Description
			public enum TimeOutMode
			{
				UsePreviousTimeout = 0x00,
				Use1ms,
				Use2ms,
				Use4ms,
				Use8ms,
				Use16ms,
				Use32ms,
				Use64ms,
				Use128ms,
				Use256ms,
				Use512ms,
				Use1s
			}
			#endregion
			#endregion
		}
		#endregion
		#region MifarePlus
		/*****************************************************************************
			Class Name : MifarePlus
		*****************************************************************************/
		public class MifarePlus
		{
			public MifarePlus()
			{
			}
			#region internal variable deceleration
			#region [Security Level] Values and Description
			/// <summary>
			/// Default is 0 and SL1 is 1.
			/// </summary>
			public enum SecurityLevel
			{
				Default,
				SL1
			}
			#endregion
			#endregion
		}
		#endregion
	}
}
