/*
 * Parses packets held in Parameter.USB_Receive_Buffer and copies their fields into
 * Parameter.Receiving and the register banks under Parameter.Remote. Message_Decoder, or
 * Rapid_Decoder for packet type 26 only, checks the start byte, clears the transaction's Done slot
 * and picks a handler by Receiving.Packet_Type; handlers read fixed offsets from byte 4 on.
 * Register replies fill Receiving.Reg, Bank, Span and Val, and then Bank_Test routes to one bank
 * method, which stores Val into the field chosen by Reg. Handlers report through
 * Parameter.RX_Message, and several clear Parameter.Valid for a zero LQI or a nonzero TxStatus.
 */
using System;
using System.Text;

namespace LPR2430ERAV2
{
	public class Decoder
	{
		/// <summary>
		/// Stores a Bank 0 register from Receiving.Val according to Receiving.Reg. Returns false
		/// for a register it does not handle or when any step throws, for instance when Val holds
		/// fewer bytes than the field needs; otherwise true. Each bank method below keeps the same
		/// contract.
		/// </summary>
		public static bool Bank00Test()
		{
			bool result;
			try
			{
				switch (Parameter.Receiving.Reg)
				{
				case 0:
					// Casting a byte to an enum does not check it, so a value outside
					// Constant.DeviceMode is stored as is without an exception.
					Parameter.Receiving.DeviceMode = (Constant.DeviceMode)Parameter.Receiving.Val[0];
					Parameter.Remote.Bank00.DeviceMode = (Constant.DeviceMode)Parameter.Receiving.Val[0];
					break;
				case 1:
				{
					for (int i = 0; i < 2; i++)
					{
						// Receiving.PANID is filled from Val[0] and Val[1] first and then handed
						// to Bank00.InitialPanID.
						Parameter.Receiving.PANID[i] = Parameter.Receiving.Val[i];
					}
					Parameter.Remote.Bank00.InitialPanID = Parameter.Receiving.PANID;
					break;
				}
				case 3:
					Parameter.Receiving.SleepMode = (Constant.SleepMode)Parameter.Receiving.Val[0];
					Parameter.Remote.Bank00.SleepMode = (Constant.SleepMode)Parameter.Receiving.Val[0];
					break;
				case 6:
				{
					for (int i = 0; i < 2; i++)
					{
						Parameter.Remote.Bank00.WakeDuration[i] = Parameter.Receiving.Val[i];
					}
					break;
				}
				case 10:
					Parameter.Remote.Bank00.TxPower = (Constant.TxPower)Parameter.Receiving.Val[0];
					break;
				case 28:
				{
					int i;
					// The copy length is the smallest of Span, UserTag's length and what Val
					// holds, so a Span larger than either array cannot index past them.
					int count = Decoder.BoundedCount(Parameter.Receiving.Span, Parameter.Receiving.UserTag, Parameter.Receiving.Val, 0);
					for (i = 0; i < count; i++)
					{
						Parameter.Receiving.UserTag[i] = Parameter.Receiving.Val[i];
					}
					// The text length is FindNull's result capped at Span; with Span 20, a result
					// of 5 decodes 5 bytes and a result of 30 decodes 20. If the Shift_JIS
					// encoding cannot be obtained, the exception is caught and the method returns
					// false after UserTag has already been copied.
					int length = Utillities.FindNull(Parameter.Receiving.Val);
					if (length >= Parameter.Receiving.Span)
					{
						length = Parameter.Receiving.Span;
					}
					Parameter.Remote.Bank00.UserTag = Encoding.GetEncoding("Shift_JIS").GetString(Parameter.Receiving.Val, 0, length);
					break;
				}
				default:
				{
					bool flag = false;
					return flag;
				}
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Bank 1 counterpart. Case numbers step by field width: NetworkKey at register 1 takes 16
		/// bytes, so ChannelList is at 17, and LeasePeriod at 25 takes 4, so RemoteLeaseEnable is
		/// at 29.
		/// </summary>
		public static bool Bank01Test()
		{
			bool result;
			try
			{
				switch (Parameter.Receiving.Reg)
				{
				case 0:
					Parameter.Remote.Bank01.SecurityMode = Parameter.Receiving.Val[0];
					break;
				case 1:
				{
					// If Val or NetworkKey is shorter than 16, the bytes before the failing index
					// stay written and the catch returns false, leaving a partial key.
					for (int i = 0; i < 16; i++)
					{
						Parameter.Remote.Bank01.NetworkKey[i] = Parameter.Receiving.Val[i];
					}
					break;
				}
				case 17:
				{
					for (int i = 0; i < 2; i++)
					{
						Parameter.Remote.Bank01.ChannelList[i] = Parameter.Receiving.Val[i];
					}
					break;
				}
				case 19:
					Parameter.Remote.Bank01.ARQAttemptLimit = Parameter.Receiving.Val[0];
					break;
				case 20:
					Parameter.Remote.Bank01.NwkFormThreshold = Parameter.Receiving.Val[0];
					break;
				case 23:
					Parameter.Remote.Bank01.BroadcastNumReps = Parameter.Receiving.Val[0];
					break;
				case 24:
					Parameter.Remote.Bank01.BcastMaxBackoff = Parameter.Receiving.Val[0];
					break;
				case 25:
				{
					for (int i = 0; i < 4; i++)
					{
						Parameter.Remote.Bank01.LeasePeriod[i] = Parameter.Receiving.Val[i];
					}
					break;
				}
				case 29:
					Parameter.Remote.Bank01.RemoteLeaseEnable = Parameter.Receiving.Val[0];
					break;
				case 30:
					Parameter.Remote.Bank01.RelayScanRateNorm[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank01.RelayScanRateNorm[1] = Parameter.Receiving.Val[1];
					break;
				case 32:
					Parameter.Remote.Bank01.RelayScanRateFast[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank01.RelayScanRateFast[1] = Parameter.Receiving.Val[1];
					break;
				default:
				{
					bool flag = false;
					return flag;
				}
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Bank 2 counterpart; register 0 is an 8-byte MAC address, and registers 8, 10 and 12
		/// follow it with widths of 2, 2 and 1 bytes.
		/// </summary>
		public static bool Bank02Test()
		{
			bool result;
			try
			{
				switch (Parameter.Receiving.Reg)
				{
				case 0:
				{
					for (int i = 0; i < 8; i++)
					{
						Parameter.Receiving.MacAddr[i] = Parameter.Receiving.Val[i];
					}
					Parameter.Remote.Bank02.MacAddress = Parameter.Receiving.MacAddr;
					break;
				}
				case 8:
					Parameter.Remote.Bank02.CurrNwkAddress[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank02.CurrNwkAddress[1] = Parameter.Receiving.Val[1];
					break;
				case 10:
					Parameter.Remote.Bank02.CurrPanID[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank02.CurrPanID[1] = Parameter.Receiving.Val[1];
					break;
				case 12:
					Parameter.Remote.Bank02.CurrChannel = Parameter.Receiving.Val[0];
					break;
				case 13:
					Parameter.Remote.Bank02.LinkStatus = Parameter.Receiving.Val[0];
					break;
				case 14:
					Parameter.Remote.Bank02.HardwareVersion = Parameter.Receiving.Val[0];
					break;
				case 15:
					Parameter.Remote.Bank02.FirmwareVersion = Parameter.Receiving.Val[0];
					break;
				case 16:
					Parameter.Remote.Bank02.FirmwareBuildNum[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank02.FirmwareBuildNum[1] = Parameter.Receiving.Val[1];
					break;
				case 19:
					Parameter.Remote.Bank02.LQI_Last = Parameter.Receiving.Val[0];
					break;
				case 20:
					Parameter.Remote.Bank02.RSSI_Last = Parameter.Receiving.Val[0];
					break;
				default:
				{
					bool flag = false;
					return flag;
				}
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Bank 3 has two registers, tested as nested ifs: Reg 0 sets SerialRate, Reg 1 sets
		/// SerialParam, and any other value returns false.
		/// </summary>
		public static bool Bank03Test()
		{
			bool result;
			try
			{
				if (Parameter.Receiving.Reg != 0)
				{
					if (Parameter.Receiving.Reg != 1)
					{
						bool flag = false;
						result = flag;
						return result;
					}
					Parameter.Remote.Bank03.SerialParam = (Constant.SerialParam)Parameter.Receiving.Val[0];
				}
				else
				{
					Parameter.Remote.Bank03.SerialRate = (Constant.SerialRate)Parameter.Receiving.Val[0];
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Bank 4 registers are one byte each except TransDefaultAddr at register 7, which takes
		/// Val[0] and Val[1].
		/// </summary>
		public static bool Bank04Test()
		{
			bool result;
			try
			{
				switch (Parameter.Receiving.Reg)
				{
				case 0:
					Parameter.Remote.Bank04.ProtocolMode = Parameter.Receiving.Val[0];
					break;
				case 1:
					Parameter.Remote.Bank04.ProtocolOption = Parameter.Receiving.Val[0];
					break;
				case 2:
					Parameter.Remote.Bank04.TxTimeout = Parameter.Receiving.Val[0];
					break;
				case 5:
					Parameter.Remote.Bank04.TransLinkAnnEn = Parameter.Receiving.Val[0];
					break;
				case 6:
					Parameter.Remote.Bank04.EscapeSequenceEn = Parameter.Receiving.Val[0];
					break;
				case 7:
					Parameter.Remote.Bank04.TransDefaultAddr[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank04.TransDefaultAddr[1] = Parameter.Receiving.Val[1];
					break;
				default:
				{
					bool flag = false;
					return flag;
				}
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Each case writes the matching Receiving field first and then the Bank05 field from it,
		/// so Receiving also keeps the last value; Event_RxEvent fills the same Receiving fields
		/// from an event packet.
		/// </summary>
		public static bool Bank05Test()
		{
			bool result;
			try
			{
				switch (Parameter.Receiving.Reg)
				{
				case 0:
					// The six GPIO registers 0 to 5 each take one byte into the same index of
					// Receiving.GPIO.
					Parameter.Receiving.GPIO[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank05.GPIO0 = Parameter.Receiving.GPIO[0];
					break;
				case 1:
					Parameter.Receiving.GPIO[1] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank05.GPIO1 = Parameter.Receiving.GPIO[1];
					break;
				case 2:
					Parameter.Receiving.GPIO[2] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank05.GPIO2 = Parameter.Receiving.GPIO[2];
					break;
				case 3:
					Parameter.Receiving.GPIO[3] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank05.GPIO3 = Parameter.Receiving.GPIO[3];
					break;
				case 4:
					Parameter.Receiving.GPIO[4] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank05.GPIO4 = Parameter.Receiving.GPIO[4];
					break;
				case 5:
					Parameter.Receiving.GPIO[5] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank05.GPIO5 = Parameter.Receiving.GPIO[5];
					break;
				case 6:
					// ADC, event-flag and PWM values are two bytes each, which is why their
					// register numbers step by 2 from 6 to 12 and from 15 to 19, with the one-byte
					// Temperature at 14 between them.
					Parameter.Receiving.ADC0[0] = Parameter.Receiving.Val[0];
					Parameter.Receiving.ADC0[1] = Parameter.Receiving.Val[1];
					Parameter.Remote.Bank05.ADC0 = Parameter.Receiving.ADC0;
					break;
				case 8:
					Parameter.Receiving.ADC1[0] = Parameter.Receiving.Val[0];
					Parameter.Receiving.ADC1[1] = Parameter.Receiving.Val[1];
					Parameter.Remote.Bank05.ADC1 = Parameter.Receiving.ADC1;
					break;
				case 10:
					Parameter.Receiving.ADC2[0] = Parameter.Receiving.Val[0];
					Parameter.Receiving.ADC2[1] = Parameter.Receiving.Val[1];
					Parameter.Remote.Bank05.ADC2 = Parameter.Receiving.ADC2;
					break;
				case 12:
					Parameter.Receiving.ADCBatt[0] = Parameter.Receiving.Val[0];
					Parameter.Receiving.ADCBatt[1] = Parameter.Receiving.Val[1];
					Parameter.Remote.Bank05.ADCBatt = Parameter.Receiving.ADCBatt;
					break;
				case 14:
					Parameter.Receiving.Temperature = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank05.Temperature = Parameter.Receiving.Temperature;
					break;
				case 15:
					Parameter.Receiving.EventFlag[0] = Parameter.Receiving.Val[0];
					Parameter.Receiving.EventFlag[1] = Parameter.Receiving.Val[1];
					Parameter.Remote.Bank05.EventFlag = Parameter.Receiving.EventFlag;
					break;
				case 17:
					Parameter.Receiving.PWM0[0] = Parameter.Receiving.Val[0];
					Parameter.Receiving.PWM0[1] = Parameter.Receiving.Val[1];
					Parameter.Remote.Bank05.PWM0 = Parameter.Receiving.PWM0;
					break;
				case 19:
					Parameter.Receiving.PWM1[0] = Parameter.Receiving.Val[0];
					Parameter.Receiving.PWM1[1] = Parameter.Receiving.Val[1];
					Parameter.Remote.Bank05.PWM1 = Parameter.Receiving.PWM1;
					break;
				default:
				{
					bool flag = false;
					return flag;
				}
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Bank 6 counterpart: single-byte GPIO and ADC settings, two-byte PWM initial values at 7
		/// and 9, two-byte ADC thresholds at even registers 14 to 24, and a variable-length report
		/// interval at register 26.
		/// </summary>
		public static bool Bank06Test()
		{
			bool result;
			try
			{
				switch (Parameter.Receiving.Reg)
				{
				case 0:
					Parameter.Remote.Bank06.GPIO_Dir = Parameter.Receiving.Val[0];
					break;
				case 1:
					Parameter.Remote.Bank06.GPIO_Init = Parameter.Receiving.Val[0];
					break;
				case 2:
					Parameter.Remote.Bank06.GPIO_Alt = Parameter.Receiving.Val[0];
					break;
				case 3:
					Parameter.Remote.Bank06.GPIO_EdgeTrigger = Parameter.Receiving.Val[0];
					break;
				case 4:
					Parameter.Remote.Bank06.GPIO_SleepMode = Parameter.Receiving.Val[0];
					break;
				case 5:
					Parameter.Remote.Bank06.GPIO_SleepDir = Parameter.Receiving.Val[0];
					break;
				case 6:
					Parameter.Remote.Bank06.GPIO_SleepState = Parameter.Receiving.Val[0];
					break;
				case 7:
					Parameter.Remote.Bank06.PWM0_Init[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.PWM0_Init[1] = Parameter.Receiving.Val[1];
					break;
				case 9:
					Parameter.Remote.Bank06.PWM1_Init[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.PWM1_Init[1] = Parameter.Receiving.Val[1];
					break;
				case 11:
					Parameter.Remote.Bank06.ADC_Mode = Parameter.Receiving.Val[0];
					break;
				case 12:
					Parameter.Remote.Bank06.ADC_SampleInterval = Parameter.Receiving.Val[0];
					break;
				case 14:
					Parameter.Remote.Bank06.ADC0ThresholdLo[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.ADC0ThresholdLo[1] = Parameter.Receiving.Val[1];
					break;
				case 16:
					Parameter.Remote.Bank06.ADC0ThresholdHi[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.ADC0ThresholdHi[1] = Parameter.Receiving.Val[1];
					break;
				case 18:
					Parameter.Remote.Bank06.ADC1ThresholdLo[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.ADC1ThresholdLo[1] = Parameter.Receiving.Val[1];
					break;
				case 20:
					Parameter.Remote.Bank06.ADC1ThresholdHi[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.ADC1ThresholdHi[1] = Parameter.Receiving.Val[1];
					break;
				case 22:
					Parameter.Remote.Bank06.ADC2ThresholdLo[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.ADC2ThresholdLo[1] = Parameter.Receiving.Val[1];
					break;
				case 24:
					Parameter.Remote.Bank06.ADC2ThresholdHi[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.ADC2ThresholdHi[1] = Parameter.Receiving.Val[1];
					break;
				case 26:
				{
					// Register 26 copies up to Span bytes, bounded by the lengths of
					// IO_ReportInterval and Val.
					int count = Decoder.BoundedCount(Parameter.Receiving.Span, Parameter.Remote.Bank06.IO_ReportInterval, Parameter.Receiving.Val, 0);
					for (int i = 0; i < count; i++)
					{
						Parameter.Remote.Bank06.IO_ReportInterval[i] = Parameter.Receiving.Val[i];
					}
					break;
				}
				case 30:
					Parameter.Remote.Bank06.IO_ReportTrigger = Parameter.Receiving.Val[0];
					break;
				case 31:
					Parameter.Remote.Bank06.IO_ReportAddress[0] = Parameter.Receiving.Val[0];
					Parameter.Remote.Bank06.IO_ReportAddress[1] = Parameter.Receiving.Val[1];
					break;
				case 33:
					Parameter.Remote.Bank06.IO_ReportMode = Parameter.Receiving.Val[0];
					break;
				case 34:
					Parameter.Remote.Bank06.IO_BindingEnable = Parameter.Receiving.Val[0];
					break;
				default:
				{
					bool flag = false;
					return flag;
				}
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Reg 0 writes UcReset, Reg 5 AddressWipe and Reg 255 MemorySave, each from Val[0]; any
		/// other register returns false.
		/// </summary>
		public static bool BankFFTest()
		{
			bool result;
			try
			{
				if (Parameter.Receiving.Reg != 0)
				{
					switch (Parameter.Receiving.Reg)
					{
					case 5:
						Parameter.Remote.BankFF.AddressWipe = Parameter.Receiving.Val[0];
						break;
					case 255:
						Parameter.Remote.BankFF.MemorySave = Parameter.Receiving.Val[0];
						break;
					default:
					{
						bool flag = false;
						result = flag;
						return result;
					}
					}
				}
				else
				{
					Parameter.Remote.BankFF.UcReset = Parameter.Receiving.Val[0];
				}
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Routes to the bank method matching Receiving.Bank, which must already hold the bank from
		/// the current packet. The bool each bank method returns is dropped, and banks other than 0
		/// to 6 and 255 are ignored without any message.
		/// </summary>
		public static void Bank_Test()
		{
			int bank = Parameter.Receiving.Bank;
			switch (bank)
			{
			case 0:
				Decoder.Bank00Test();
				break;
			case 1:
				Decoder.Bank01Test();
				break;
			case 2:
				Decoder.Bank02Test();
				break;
			case 3:
				Decoder.Bank03Test();
				break;
			case 4:
				Decoder.Bank04Test();
				break;
			case 5:
				Decoder.Bank05Test();
				break;
			case 6:
				Decoder.Bank06Test();
				break;
			case 255:
				Decoder.BankFFTest();
				break;
			}
		}

		/// <summary>
		/// Decodes an announcement whose status code is in byte 4; some codes carry extra data from
		/// byte 5 on. Each case sets AnnStatus and Status_Message, and codes with no case,
		/// including 166, 230 and 231, are reported as Normal.
		/// </summary>
		public static void Event_Announce()
		{
			byte status = Parameter.USB_Receive_Buffer[4];
			try
			{
				switch (status)
				{
				case 160:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.RadioInitComplete;
					Parameter.Status_Message = "無線機の初期化完了";
					break;
				case 161:
				{
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.BasePANFormed;
					Parameter.Status_Message = "ＰＡＮが形勢されました";
					// Codes 161, 163 and 167 carry the PAN ID in bytes 5 and 6.
					for (int i = 0; i < 2; i++)
					{
						Parameter.Receiving.PANID[i] = Parameter.USB_Receive_Buffer[5 + i];
					}
					break;
				}
				case 162:
				{
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.RemoteJoinedMe;
					Parameter.Status_Message = "ベース／子機；ネットワークに参加";
					// Code 162 carries an 8-byte MAC address in bytes 7 to 14 and the network
					// address in bytes 15 and 16; bytes 5 and 6 are not read.
					for (int i = 0; i < 8; i++)
					{
						Parameter.Receiving.MacAddr[i] = Parameter.USB_Receive_Buffer[7 + i];
					}
					for (int i = 0; i < 2; i++)
					{
						Parameter.Receiving.NwkAddr[i] = Parameter.USB_Receive_Buffer[15 + i];
					}
					break;
				}
				case 163:
				{
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.JoinedPAN;
					Parameter.Status_Message = "ＰＡＮに参加：通信ＯＫ";
					for (int i = 0; i < 2; i++)
					{
						Parameter.Receiving.PANID[i] = Parameter.USB_Receive_Buffer[5 + i];
					}
					for (int i = 0; i < 2; i++)
					{
						// Code 163 has the network address right after the PAN ID, at bytes 7 and
						// 8, unlike code 162.
						Parameter.Receiving.NwkAddr[i] = Parameter.USB_Receive_Buffer[7 + i];
					}
					break;
				}
				case 164:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.ExitedPAN;
					Parameter.Status_Message = "ＰＡＮから離脱：通信圏外";
					break;
				case 165:
				{
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.RemoteLeftNetwork;
					Parameter.Status_Message = "子機がネットワークから離脱";
					for (int i = 0; i < 2; i++)
					{
						// Code 165 carries only a network address, at bytes 5 and 6.
						Parameter.Receiving.NwkAddr[i] = Parameter.USB_Receive_Buffer[5 + i];
					}
					break;
				}
				case 167:
				{
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.PANIDConflict;
					Parameter.Status_Message = "ＰＡＮＩＤが重複";
					for (int i = 0; i < 2; i++)
					{
						Parameter.Receiving.PANID[i] = Parameter.USB_Receive_Buffer[5 + i];
					}
					break;
				}
				case 224:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.InvalidPacketType;
					Parameter.Status_Message = "通信エラー：パケット形式が不正";
					break;
				case 225:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.InvalidArgument;
					Parameter.Status_Message = "通信エラー：引数エラー";
					break;
				case 226:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.GeneralError;
					Parameter.Status_Message = "通信エラー：一般エラー";
					break;
				case 227:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.ParserTimeout;
					Parameter.Status_Message = "通信エラー：タイムアウト";
					break;
				case 228:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.RegisterReadOnly;
					Parameter.Status_Message = "通信エラー：レジスタがREAD ONLY";
					break;
				case 229:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.UnknownDestination;
					Parameter.Status_Message = "ルートエラー：存在しないアドレス";
					break;
				case 232:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.UARTReceiveOverflow;
					Parameter.Status_Message = "有線エラー：受信バッファーオバーフロー";
					break;
				case 233:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.UARTReceiveOverrun;
					Parameter.Status_Message = "有線エラー：受信バッファーオバーラン";
					break;
				case 234:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.UARTFramingError;
					Parameter.Status_Message = "有線エラー：受信バッファーフレームエラー";
					break;
				default:
					Parameter.Receiving.AnnStatus = Constant.AnnStatus.Normal;
					Parameter.Status_Message = "正常";
					break;
				}
			}
			catch (Exception)
			{
			}
			// RX_Message is built after the try, so it is still set when copying the extra bytes
			// throws; by then Status_Message already holds this code's text.
			Parameter.RX_Message = "割込メッセージ：　アナウンス 状態： " + Parameter.Status_Message;
		}

		/// <summary>
		/// Handles a reply carrying a local register value: Reg in byte 4, Bank in byte 5, Span in
		/// byte 6 and the value from byte 7, then stores it through Bank_Test.
		/// </summary>
		public static bool Reply_GetRegister()
		{
			bool result = true;
			// NwkAddr is replaced by a new zeroed two-byte array, so the Remote_Num computed from
			// it is always 0 for this reply.
			Parameter.Receiving.NwkAddr = new byte[2];
			Parameter.Receiving.Remote_Num = (short)(Parameter.Receiving.NwkAddr[0] + 256 * Parameter.Receiving.NwkAddr[1]);
			Parameter.Receiving.Reg = Parameter.USB_Receive_Buffer[4];
			Parameter.Receiving.Bank = Parameter.USB_Receive_Buffer[5];
			Parameter.Receiving.Span = Parameter.USB_Receive_Buffer[6];
			// With Span 3, bytes 7, 8 and 9 go into Val[0] to Val[2], unless Val or the buffer is
			// shorter.
			int count = Decoder.BoundedCount(Parameter.Receiving.Span, Parameter.Receiving.Val, Parameter.USB_Receive_Buffer, 7);
			for (int i = 0; i < count; i++)
			{
				Parameter.Receiving.Val[i] = Parameter.USB_Receive_Buffer[7 + i];
			}
			// Bank_Test must run after Reg, Bank, Span and Val are set, because the bank methods
			// read only those fields. The method returns true whatever Bank_Test did.
			Decoder.Bank_Test();
			string[] parts = new string[6];
			parts[0] = "受信メッセージ：　親機レジスタ書き込み BANK  ";
			parts[1] = Parameter.Receiving.Bank.ToString();
			parts[2] = " Reg ";
			parts[3] = Parameter.Receiving.Reg.ToString();
			parts[4] = " Span ";
			parts[5] = Parameter.Receiving.Span.ToString();
			Parameter.RX_Message = string.Concat(parts);
			return result;
		}

		/// <summary>
		/// Handles the reply to a data transmit: TxStatus in byte 4, LQI in byte 5 and payload from
		/// byte 6. The count is Receiving.Length minus 3, so Length must already hold this packet's
		/// length; a Length below 3 gives a negative count that BoundedCount turns into 0.
		/// </summary>
		public static bool Reply_TxData()
		{
			Parameter.Receiving.TxStatus = (Constant.TxStatus)Parameter.USB_Receive_Buffer[4];
			Parameter.Receiving.LQI = Parameter.USB_Receive_Buffer[5];
			int count = Decoder.BoundedCount(Parameter.Receiving.Length - 3, Parameter.Receiving.Data, Parameter.USB_Receive_Buffer, 6);
			for (int i = 0; i < count; i++)
			{
				Parameter.Receiving.Data[i] = Parameter.USB_Receive_Buffer[6 + i];
			}
			Parameter.RX_Message = "受信メッセージ：　送信データ";
			return true;
		}

		/// <summary>
		/// Handles a remote register reply: TxStatus byte 4, network address bytes 5 and 6, LQI
		/// byte 7, Reg 8, Bank 9, Span 10 and value from byte 11. Returns false when the remote
		/// number is above Max_Beetle, but still parses the rest and sets RX_Message.
		/// </summary>
		public static bool Reply_GetRemoteRegister()
		{
			bool result = true;
			Parameter.Receiving.TxStatus = (Constant.TxStatus)Parameter.USB_Receive_Buffer[4];
			Parameter.Receiving.NwkAddr[0] = Parameter.USB_Receive_Buffer[5];
			Parameter.Receiving.NwkAddr[1] = Parameter.USB_Receive_Buffer[6];
			// The address is little-endian: bytes 0x03 and 0x01 give 3 + 256 × 1 = 259. Sums over
			// 32767 wrap when cast to short, so bytes 0xFF and 0xFF give -1, which passes the
			// Max_Beetle checks.
			Parameter.Receiving.Remote_Num = (short)(Parameter.Receiving.NwkAddr[0] + 256 * Parameter.Receiving.NwkAddr[1]);
			if (Parameter.Receiving.Remote_Num > Parameter.Max_Beetle)
			{
				result = false;
			}
			Parameter.Receiving.LQI = Parameter.USB_Receive_Buffer[7];
			// A zero LQI or any nonzero TxStatus marks the packet invalid, but decoding still goes
			// on; only Parameter.Valid records it.
			if (Parameter.Receiving.LQI == 0 || Parameter.Receiving.TxStatus != 0)
			{
				Parameter.Valid = false;
			}
			Parameter.Receiving.Reg = Parameter.USB_Receive_Buffer[8];
			Parameter.Receiving.Bank = Parameter.USB_Receive_Buffer[9];
			Parameter.Receiving.Span = Parameter.USB_Receive_Buffer[10];
			// Value bytes are copied only when Length exceeds 8; otherwise Val keeps its previous
			// contents, and the Val[0] shown in RX_Message comes from an earlier packet.
			if (Parameter.Receiving.Length > 8)
			{
				int count = Decoder.BoundedCount(Parameter.Receiving.Span, Parameter.Receiving.Val, Parameter.USB_Receive_Buffer, 11);
				for (int i = 0; i < count; i++)
				{
					Parameter.Receiving.Val[i] = Parameter.USB_Receive_Buffer[11 + i];
				}
				// Bank_Test stores the value only for a remote number up to Max_Beetle, so an
				// out-of-range address updates Receiving but no bank.
				if (Parameter.Receiving.Remote_Num <= Parameter.Max_Beetle)
				{
					Decoder.Bank_Test();
				}
			}
			string[] parts = new string[8];
			parts[0] = "受信メッセージ：　子機レジスタゲット BANK  ";
			parts[1] = Parameter.Receiving.Bank.ToString();
			parts[2] = " Reg ";
			parts[3] = Parameter.Receiving.Reg.ToString();
			parts[4] = " Span ";
			parts[5] = Parameter.Receiving.Span.ToString();
			parts[6] = " Val ";
			parts[7] = Parameter.Receiving.Val[0].ToString();
			Parameter.RX_Message = string.Concat(parts);
			return result;
		}

		/// <summary>
		/// Handles the acknowledgement of a remote register write: TxStatus byte 4, network address
		/// bytes 5 and 6, LQI byte 7; Remote_Num is not recomputed. It always returns true, and
		/// Valid carries the outcome.
		/// </summary>
		public static bool Reply_SetRemoteRegister()
		{
			Parameter.Receiving.TxStatus = (Constant.TxStatus)Parameter.USB_Receive_Buffer[4];
			Parameter.Receiving.NwkAddr[0] = Parameter.USB_Receive_Buffer[5];
			Parameter.Receiving.NwkAddr[1] = Parameter.USB_Receive_Buffer[6];
			Parameter.Receiving.LQI = Parameter.USB_Receive_Buffer[7];
			if (Parameter.Receiving.LQI == 0 || Parameter.Receiving.TxStatus != 0)
			{
				Parameter.Valid = false;
			}
			Parameter.RX_Message = "受信メッセージ：　子機レジスタセット TxStatus  " + Parameter.USB_Receive_Buffer[4] + " LQI " + Parameter.Receiving.LQI;
			return true;
		}

		/// <summary>
		/// Handles received data: network address bytes 4 and 5, LQI byte 6 and data from byte 7.
		/// </summary>
		public static bool Event_RxData()
		{
			Parameter.Receiving.NwkAddr[0] = Parameter.USB_Receive_Buffer[4];
			Parameter.Receiving.NwkAddr[1] = Parameter.USB_Receive_Buffer[5];
			Parameter.Receiving.Remote_Num = (short)(Parameter.Receiving.NwkAddr[0] + 256 * Parameter.Receiving.NwkAddr[1]);
			Parameter.Receiving.LQI = Parameter.USB_Receive_Buffer[6];
			// TxStatus is not read from this packet, so the value left by the last reply that set
			// it also decides Valid here.
			if (Parameter.Receiving.LQI == 0 || Parameter.Receiving.TxStatus != 0)
			{
				Parameter.Valid = false;
			}
			if (Parameter.Receiving.Length > 5)
			{
				// The data length is Length minus 5; for Length 12, Span is 7 and bytes 7 to 13
				// are copied. With Length 5 or less, Span and Data keep their earlier values.
				Parameter.Receiving.Span = (byte)(Parameter.Receiving.Length - 5);
				int count = Decoder.BoundedCount(Parameter.Receiving.Span, Parameter.Receiving.Data, Parameter.USB_Receive_Buffer, 7);
				for (int i = 0; i < count; i++)
				{
					Parameter.Receiving.Data[i] = Parameter.USB_Receive_Buffer[i + 7];
				}
			}
			Parameter.RX_Message = "割込メッセージ：　受信データ LQI " + Parameter.Receiving.LQI;
			return true;
		}

		/// <summary>
		/// Handles an I/O event packet with a fixed layout, taking Length from byte 1 itself rather
		/// than from an earlier step.
		/// </summary>
		public static bool Event_RxEvent()
		{
			Parameter.Receiving.Length = Parameter.USB_Receive_Buffer[1];
			Parameter.Receiving.NwkAddr[0] = Parameter.USB_Receive_Buffer[4];
			Parameter.Receiving.NwkAddr[1] = Parameter.USB_Receive_Buffer[5];
			Parameter.Receiving.Remote_Num = (short)(Parameter.Receiving.NwkAddr[0] + 256 * Parameter.Receiving.NwkAddr[1]);
			Parameter.Receiving.LQI = Parameter.USB_Receive_Buffer[6];
			if (Parameter.Receiving.LQI == 0 || Parameter.Receiving.TxStatus != 0)
			{
				Parameter.Valid = false;
			}
			if (Parameter.Valid)
			{
				// Span 17 is the size of the fixed payload: 6 GPIO bytes, four 2-byte ADC values,
				// 1 temperature byte and 2 event-flag bytes, at buffer offsets 7 through 23.
				Parameter.Receiving.Span = 17;
				for (int i = 0; i < 6; i++)
				{
					Parameter.Receiving.GPIO[i] = Parameter.USB_Receive_Buffer[i + 7];
				}
				Parameter.Receiving.ADC0[0] = Parameter.USB_Receive_Buffer[13];
				Parameter.Receiving.ADC0[1] = Parameter.USB_Receive_Buffer[14];
				Parameter.Receiving.ADC1[0] = Parameter.USB_Receive_Buffer[15];
				Parameter.Receiving.ADC1[1] = Parameter.USB_Receive_Buffer[16];
				Parameter.Receiving.ADC2[0] = Parameter.USB_Receive_Buffer[17];
				Parameter.Receiving.ADC2[1] = Parameter.USB_Receive_Buffer[18];
				Parameter.Receiving.ADCBatt[0] = Parameter.USB_Receive_Buffer[19];
				Parameter.Receiving.ADCBatt[1] = Parameter.USB_Receive_Buffer[20];
				Parameter.Receiving.Temperature = Parameter.USB_Receive_Buffer[21];
				Parameter.Receiving.EventFlag[0] = Parameter.USB_Receive_Buffer[22];
				Parameter.Receiving.EventFlag[1] = Parameter.USB_Receive_Buffer[23];
				// The bank copy happens only when Remote_Num is below Max_Beetle; a number equal
				// to it updates Receiving only.
				if (Parameter.Receiving.Remote_Num < Parameter.Max_Beetle)
				{
					Parameter.Remote.Bank05.GPIO0 = Parameter.Receiving.GPIO[0];
					Parameter.Remote.Bank05.GPIO1 = Parameter.Receiving.GPIO[1];
					Parameter.Remote.Bank05.GPIO2 = Parameter.Receiving.GPIO[2];
					Parameter.Remote.Bank05.GPIO3 = Parameter.Receiving.GPIO[3];
					Parameter.Remote.Bank05.GPIO4 = Parameter.Receiving.GPIO[4];
					Parameter.Remote.Bank05.GPIO5 = Parameter.Receiving.GPIO[5];
					Parameter.Remote.Bank05.ADC0 = Parameter.Receiving.ADC0;
					Parameter.Remote.Bank05.ADC1 = Parameter.Receiving.ADC1;
					Parameter.Remote.Bank05.ADC2 = Parameter.Receiving.ADC2;
					Parameter.Remote.Bank05.ADCBatt = Parameter.Receiving.ADCBatt;
					Parameter.Remote.Bank05.Temperature = Parameter.Receiving.Temperature;
					Parameter.Remote.Bank05.EventFlag = Parameter.Receiving.EventFlag;
					// PWM0 and PWM1 are not in this packet; they carry whatever the last Bank 5
					// register reply stored in Receiving.
					Parameter.Remote.Bank05.PWM0 = Parameter.Receiving.PWM0;
					Parameter.Remote.Bank05.PWM1 = Parameter.Receiving.PWM1;
				}
			}
			Parameter.RX_Message = "割込メッセージ：　Rxデータの受信  LQI: " + Parameter.Receiving.LQI;
			return true;
		}

		/// <summary>
		/// Reads a join request with a running offset: MAC address bytes 4 to 11, network address
		/// 12 and 13, device mode 14, sleep mode 15. When both mode reads succeed it calls
		/// Join_Reply, which reads the same offsets again and answers the unit; Join_Reply's
		/// RX_Message then replaces the one set here, and its send result is not folded into the
		/// value returned.
		/// </summary>
		public static bool Join_Request()
		{
			bool result = true;
			int num = 4;
			for (int i = 0; i < 8; i++)
			{
				Parameter.Receiving.MacAddr[i] = Parameter.USB_Receive_Buffer[num++];
			}
			for (int i = 0; i < 2; i++)
			{
				Parameter.Receiving.NwkAddr[i] = Parameter.USB_Receive_Buffer[num++];
			}
			try
			{
				Parameter.Receiving.DeviceMode = (Constant.DeviceMode)Parameter.USB_Receive_Buffer[num++];
			}
			catch (Exception)
			{
				Parameter.Receiving.DeviceMode = Constant.DeviceMode.Other;
				result = false;
			}
			try
			{
				Parameter.Receiving.SleepMode = (Constant.SleepMode)Parameter.USB_Receive_Buffer[num++];
				Parameter.RX_Message = "返信メッセージ：　ネットワーク参加要求  " + result;
			}
			catch (Exception)
			{
				Parameter.Receiving.SleepMode = Constant.SleepMode.Other;
				result = false;
			}
			if (result)
			{
				Decoder.Join_Reply();
			}
			return result;
		}

		/// <summary>
		/// Reads the joining unit from the USB buffer offsets 4–15, the join request layout. It
		/// permits the join while Registered_Remote is below Max_Beetle, and denies it otherwise.
		/// Each permit raises the count by one, even for a unit that has already joined.
		/// </summary>
		public static bool Join_Reply()
		{
			bool result = true;
			for (int i = 0; i < 8; i++)
			{
				Parameter.Receiving.MacAddr[i] = Parameter.USB_Receive_Buffer[4 + i];
			}
			for (int i = 0; i < 2; i++)
			{
				Parameter.Receiving.NwkAddr[i] = Parameter.USB_Receive_Buffer[12 + i];
			}
			Parameter.Receiving.Remote_Num = (short)(Parameter.Receiving.NwkAddr[0] + 256 * Parameter.Receiving.NwkAddr[1]);
			Parameter.Receiving.DeviceMode = (Constant.DeviceMode)Parameter.USB_Receive_Buffer[14];
			Parameter.Receiving.SleepMode = (Constant.SleepMode)Parameter.USB_Receive_Buffer[15];
			try
			{
				if (Parameter.Registered_Remote < Parameter.Max_Beetle)
				{
					Parameter.Registered_Remote++;
					Parameter.Remote.Bank02.MacAddress = Parameter.Receiving.MacAddr;
					Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Receiving.NwkAddr;
					Parameter.Remote.Bank00.DeviceMode = Parameter.Receiving.DeviceMode;
					Parameter.Remote.Bank00.SleepMode = Parameter.Receiving.SleepMode;
					Parameter.Send_Buffer_Length = Transmitter.Reply_Join_Reply(Parameter.Receiving.NwkAddr, Constant.PermitStatus.Permitted);
				}
				else
				{
					Parameter.Send_Buffer_Length = Transmitter.Reply_Join_Reply(Parameter.Receiving.NwkAddr, Constant.PermitStatus.Denied);
				}
				// Sending runs after either branch has built the reply and stored its length in
				// Send_Buffer_Length; the send result becomes this method's return value.
				result = Transmitter.Send_Network_Command();
				Parameter.RX_Message = "返信メッセージ：　ネットワーク参加要求" + result;
			}
			catch (Exception)
			{
				// If building or sending throws, the method returns false and sets
				// Receiving.Permit to Other; Registered_Remote may already have been raised by
				// then.
				Parameter.Receiving.Permit = Constant.PermitStatus.Other;
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Main entry for a received packet. Receiving.Packet_Type and Receiving.TransID are read
		/// but not set here, so the caller must fill them from the packet first.
		/// </summary>
		public static void Message_Decoder()
		{
			Parameter.Valid = true;
			// A wrong start byte only clears Valid; the Done slot below is still reset.
			if (Parameter.USB_Receive_Buffer[0] != Constant.SOP)
			{
				Parameter.Valid = false;
			}
			// Done is indexed by TransID, so a TransID outside Done's range throws out of this
			// method.
			Parameter.TransID.Done[(int)Parameter.Receiving.TransID] = 0;
			if (Parameter.Valid)
			{
				switch (Parameter.Receiving.Packet_Type)
				{
				// Types 16, 17, 18 and 20 are accepted with no decoding and no message.
				case 16:
				case 17:
				case 18:
				case 20:
					return;
				case 19:
					Decoder.Reply_GetRegister();
					return;
				case 21:
					Decoder.Reply_TxData();
					return;
				case 26:
					Decoder.Reply_GetRemoteRegister();
					return;
				case 27:
					Decoder.Reply_SetRemoteRegister();
					return;
				case 28:
					// Type 28 is answered straight from the buffer, while type 44 goes through
					// Join_Request, which reads the modes first and then calls Join_Reply.
					Decoder.Join_Reply();
					return;
				case 38:
					Decoder.Event_RxData();
					return;
				case 39:
					Decoder.Event_Announce();
					return;
				case 40:
					Decoder.Event_RxEvent();
					return;
				case 44:
					Decoder.Join_Request();
					return;
				default:
					// Unknown types get a message with the type number appended, and Valid is
					// cleared.
					Parameter.RX_Message = "受信メッセージ：　どれにも該当しません" + Parameter.Receiving.Packet_Type;
					Parameter.Valid = false;
					return;
				}
			}
		}

		/// <summary>
		/// Returns how many elements can be copied: count limited by destination's length and by
		/// what source holds after sourceOffset, never below 0. Count 20, destination 16, source
		/// 64, offset 7 gives min(20, min(16, 57)) = 16; count -2 gives 0.
		/// </summary>
		private static int BoundedCount(int count, Array destination, Array source, int sourceOffset)
		{
			int limit = Math.Min(destination.Length, source.Length - sourceOffset);
			return Math.Max(0, Math.Min(count, limit));
		}

		/// <summary>
		/// Alternative entry that decodes only type 26, remote register replies, and ignores other
		/// types without a message. It sets Valid and clears the Done slot as Message_Decoder does,
		/// and returns false on every path whatever the reply held.
		/// </summary>
		public static bool Rapid_Decoder()
		{
			bool result = false;
			Parameter.Valid = true;
			if (Parameter.USB_Receive_Buffer[0] != Constant.SOP)
			{
				Parameter.Valid = false;
			}
			Parameter.TransID.Done[(int)Parameter.Receiving.TransID] = 0;
			if (Parameter.Valid && Parameter.Receiving.Packet_Type == 26)
			{
				Decoder.Reply_GetRemoteRegister();
			}
			return result;
		}
	}
}
