/*
 * Builds every folder and file path under a fixed root on drive C, appends each active remote's
 * buffered readings to a text log and a binary log in a per-day, per-remote folder, and saves or
 * loads four binary configuration files: remotes, programs, sensors and base-unit settings. No
 * state is held here: every method reads or writes the static arrays and fields of
 * PCNW_S3Parameter. The path helpers nest, so each one calls its parent and appends one segment,
 * and the data paths depend on the current clock and on the remote's MAC bytes. Each Read_ and
 * Write_ pair must use the same field order and the same widths, because the binary files carry no
 * field names or version tags. Load_SystemFiles reads the remote file first; if that read fails,
 * it loads dummy defaults and can rewrite the system files.
 */
using System;
using System.IO;

namespace PCNW_M3
{
	/// <summary>
	/// Static helpers only. Paths are rebuilt on every call rather than cached, so a path asked for
	/// just after midnight points to the new day's folders.
	/// </summary>
	public class PCNW_S3FileSystem
	{
		/// <summary>
		/// Root of the whole tree, "C:/PCNWSystem3". Windows file APIs accept the forward slashes.
		/// Every data and system path is built from this string, so changing it moves all files at
		/// once.
		/// </summary>
		public static string Main_Dir_FolderName()
		{
			string Result;

			Result = "C:";
			Result += "/PCNWSystem3";

			return Result;
		}

		/// <summary>
		/// Root of the measurement logs: the root folder plus "/DataFiles". The year, month, day
		/// and remote folders hang below it.
		/// </summary>
		public static string Data_Dir_FolderName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName();
			Result += "/DataFiles";

			return Result;
		}

		/// <summary>
		/// Folder for the four binary configuration files: the root folder plus "/SystemFiles".
		/// </summary>
		public static string System_Dir_FolderName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName();
			Result += "/SystemFiles";

			return Result;
		}

		/// <summary>
		/// Full path of the remote configuration file that Remote_File reads and writes: the system
		/// folder plus "/Remotes.PMT".
		/// </summary>
		public static string Remote_FileName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName();
			Result += "/Remotes.PMT";

			return Result;
		}

		/// <summary>
		/// Appends the current year, zero-padded to four digits and followed by the year character,
		/// to the data folder.
		/// </summary>
		public static string Year_FolderName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.Data_Dir_FolderName();
			Result += string.Format(@"/{0:0000}年", System.DateTime.Now.Year);

			return Result;
		}

		/// <summary>
		/// Appends the current month as two digits followed by the month character, so month 3
		/// gives "03月".
		/// </summary>
		public static string Month_FolderName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.Year_FolderName();
			Result += string.Format(@"/{0:00}月", System.DateTime.Now.Month);

			return Result;
		}

		/// <summary>
		/// Day folder name. It repeats the two-digit month before the two-digit day, and each part
		/// reads DateTime.Now separately.
		/// </summary>
		public static string Date_FolderName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.Month_FolderName();
			Result += string.Format(@"/{0:00}月{1:00}日", System.DateTime.Now.Month, System.DateTime.Now.Day);

			return Result;
		}

		/// <summary>
		/// Per-remote folder inside the day folder. Its name is "PCNWM3" followed by the eight MAC
		/// bytes from index 7 down to index 0, each as two uppercase hex digits, giving 22
		/// characters. Example: MacAddress {01,02,03,04,05,06,07,08} gives
		/// "PCNWM30807060504030201". Remote_Number must index PCNW_S3Parameter.Remote, and
		/// MacAddress must hold at least 8 bytes, or the indexer throws.
		/// </summary>
		public static string RemoteData_FolderName(int Remote_Number)
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.Date_FolderName();
			Result += string.Format(@"/{0}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}{8:X2}", "PCNWM3", PCNW_S3Parameter.Remote[Remote_Number].MacAddress[7], PCNW_S3Parameter.Remote[Remote_Number].MacAddress[6], PCNW_S3Parameter.Remote[Remote_Number].MacAddress[5], PCNW_S3Parameter.Remote[Remote_Number].MacAddress[4],
			PCNW_S3Parameter.Remote[Remote_Number].MacAddress[3], PCNW_S3Parameter.Remote[Remote_Number].MacAddress[2], PCNW_S3Parameter.Remote[Remote_Number].MacAddress[1], PCNW_S3Parameter.Remote[Remote_Number].MacAddress[0]);
			return Result;
		}

		/// <summary>
		/// Text log path: the remote folder plus RemoteName plus ".PDA". RemoteName is used
		/// verbatim, so it must be a legal file name on its own.
		/// </summary>
		public static string ASCII_DataFileName(int Remote_Number)
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.RemoteData_FolderName(Remote_Number);
			Result += string.Format(@"/{0}.PDA", PCNW_S3Parameter.Remote[Remote_Number].RemoteName);

			return Result;
		}

		/// <summary>
		/// Binary log path. It sits in the same folder as the text log and has the same base name,
		/// with ".PDB" as the extension.
		/// </summary>
		public static string Binary_DataFileName(int Remote_Number)
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.RemoteData_FolderName(Remote_Number);
			Result += string.Format(@"/{0}.PDB", PCNW_S3Parameter.Remote[Remote_Number].RemoteName);

			return Result;
		}

		/// <summary>
		/// Writes four text lines for an active sensor and nothing for an inactive one. Limits are
		/// printed with one decimal place. Calibration coefficient A gets four decimal places and B
		/// gets two. Every value is followed by the unit name that EnumName_Unit returns for the
		/// sensor kind.
		/// </summary>
		public static void Write_ASCII_Sensor(System.IO.StreamWriter w, int Number, PCNW_S3Parameter.Sensor_Type Sensor)
		{
			string UnitName;

			if (Sensor.Active)
			{
				// The unit name is looked up once and reused for all four limit values on the next
				// lines.
				UnitName = PCNW_M3.PCNW_S3Constant.EnumName_Unit(Sensor.Kind);
				w.WriteLine("第{0}センサー種：{1}　センサー情報：{2}", Number, PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(Sensor.Kind), Sensor.SensorInfo);
				w.WriteLine("許容値：最大：{0:0.0}{1} 最小：{2:0.0}{3}", Sensor.PermittedMax, UnitName, Sensor.PermittedMin, UnitName);
				w.WriteLine("設定値：最大：{0:0.0}{1} 最小：{2:0.0}{3}", Sensor.AbsoluteMax, UnitName, Sensor.AbsoluteMin, UnitName);
				w.WriteLine("検量線：A値：{0:0.0000} B値：{1:0.00}", Sensor.CoefA, Sensor.CoefB);
			}
		}

		/// <summary>
		/// Writes seven lines: the program and product names, then a permitted-range line and an
		/// absolute-range line for each of the three limit slots. Slots are printed even when their
		/// kind is None, because nothing is skipped here. The limit values use default number
		/// formatting, unlike the fixed decimal places in Write_ASCII_Sensor.
		/// </summary>
		public static void Write_ASCII_Program(System.IO.StreamWriter w, PCNW_S3Parameter.Program_Type Program)
		{
			w.WriteLine("プログラム名：{0}　製品名：{1}", Program.ProgramName, Program.ProductName);
			w.WriteLine("{0}１：許容上限：{1} 許容下限：{2} {3}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(Program.Limits1.SensorKind), Program.Limits1.PermittedMax, Program.Limits1.PermittedMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(Program.Limits1.SensorKind));
			w.WriteLine("{0}１：絶対上限：{1} 絶対下限：{2} {3}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(Program.Limits1.SensorKind), Program.Limits1.AbsoluteMax, Program.Limits1.AbsoluteMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(Program.Limits1.SensorKind));
			w.WriteLine("{0}２：許容上限：{1} 許容下限：{2} {3}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(Program.Limits2.SensorKind), Program.Limits2.PermittedMax, Program.Limits2.PermittedMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(Program.Limits2.SensorKind));
			w.WriteLine("{0}２：絶対上限：{1} 絶対下限：{2} {3}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(Program.Limits2.SensorKind), Program.Limits2.AbsoluteMax, Program.Limits2.AbsoluteMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(Program.Limits2.SensorKind));
			w.WriteLine("{0}３：許容上限：{1} 許容下限：{2} {3}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(Program.Limits3.SensorKind), Program.Limits3.PermittedMax, Program.Limits3.PermittedMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(Program.Limits3.SensorKind));
			w.WriteLine("{0}３：絶対上限：{1} 絶対下限：{2} {3}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(Program.Limits3.SensorKind), Program.Limits3.AbsoluteMax, Program.Limits3.AbsoluteMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(Program.Limits3.SensorKind));
		}

		/// <summary>
		/// Text block describing one remote: name, internal temperature with no decimals, supply
		/// voltage with two decimals, each active sensor numbered 1 to 3 by slot, and finally the
		/// acquisition method name.
		/// </summary>
		public static void Write_ASCII_Remote(System.IO.StreamWriter w, PCNW_S3Parameter.Remote_Type Remote)
		{
			w.WriteLine("測定子機名：{0}", Remote.RemoteName, Remote);
			w.WriteLine("測定子機内温度：{0:0}度　電源電圧：{1:0.00}Ｖ", Remote.InternalTemp, Remote.Voltage);

			// The Active test here repeats the one inside Write_ASCII_Sensor, so an inactive slot
			// writes nothing either way. The slot number stays fixed, so a remote with only
			// Sensor3 active prints it as number 3.
			if (Remote.Sensor1.Active)
			{
				PCNW_M3.PCNW_S3FileSystem.Write_ASCII_Sensor(w, 1, Remote.Sensor1);
			}

			if (Remote.Sensor2.Active)
			{
				PCNW_M3.PCNW_S3FileSystem.Write_ASCII_Sensor(w, 2, Remote.Sensor2);
			}

			if (Remote.Sensor3.Active)
			{
				PCNW_M3.PCNW_S3FileSystem.Write_ASCII_Sensor(w, 3, Remote.Sensor3);
			}

			w.WriteLine("測定方法：{0}", PCNW_M3.PCNW_S3Constant.EnumName_Method(Remote.Method));
		}

		/// <summary>
		/// Writes the text-log header for one remote: the remote block, the sampling interval, then
		/// the program block. It writes nothing unless the remote is Active.
		/// </summary>
		public static bool Write_ASCII_Header(System.IO.StreamWriter w, int Remote_Number)
		{
			bool Result = false;

			if (PCNW_S3Parameter.Remote[Remote_Number].Active)
			{
				// Any exception while writing is swallowed, so a header cut off partway may stay
				// in the stream and the log lines follow it.
				try
				{
					Result = false;

					PCNW_M3.PCNW_S3FileSystem.Write_ASCII_Remote(w, PCNW_S3Parameter.Remote[Remote_Number]);
					// Sampling is kept in milliseconds. Integer division by 1000 gives whole
					// seconds, then /60 gives minutes and %60 gives the remaining seconds.
					// Example: 150000 becomes 150 s, printed as "2分30秒". Any sub-second remainder
					// is dropped.
					w.WriteLine("測定間隔：{0}分{1}秒", (PCNW_S3Parameter.Remote[Remote_Number].Sampling / (ulong) 1000 / (ulong)60), (PCNW_S3Parameter.Remote[Remote_Number].Sampling / (ulong) 1000 % (ulong)60));
					PCNW_M3.PCNW_S3FileSystem.Write_ASCII_Program(w, PCNW_S3Parameter.Remote[Remote_Number].Program);
				}
				catch (System.Exception)
				{
					Result = false;
				}
			}

			return Result;
		}

		/// <summary>
		/// Turns the status byte stored for one buffer position into a marker string. It starts
		/// with "状況:" and adds eight characters, one per bit from bit 0 to bit 7: the digit 1 to 8
		/// when the bit is set, a space when it is clear. Example: flag 0x05 gives "状況:" + "1 3" +
		/// five spaces. A zero flag gives an empty string.
		/// </summary>
		public static string Data_Status(int Remote_Number, int Pos)
		{
			string Result;
			bool AllClear;
			byte Flag;

			Result = "状況:";
			AllClear = true;

			// Both indexes must fall within PCNW_S3Parameter.Data and its MeasuredStatus array.
			// The caller passes loop positions that run from CurrentPosition down to 0.
			Flag = PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[Pos];
			if ((Flag & 1) > 0)
			{
				Result += "1";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			if ((Flag & 2) > 0)
			{
				Result += "2";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			if ((Flag & 4) > 0)
			{
				Result += "3";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			if ((Flag & 8) > 0)
			{
				Result += "4";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			if ((Flag & 0x10) > 0)
			{
				Result += "5";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			if ((Flag & 0x20) > 0)
			{
				Result += "6";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			if ((Flag & 0x40) > 0)
			{
				Result += "7";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			if ((Flag & 0x80) > 0)
			{
				Result += "8";
				AllClear = false;
			}
			else
			{
				Result += " ";
			}
			// When no bit is set, the whole string, label included, is dropped, so clean readings
			// print nothing after the unit.
			if (AllClear)
			{
				Result = "";
			}

			return Result;
		}

		/// <summary>
		/// Appends one text line per buffered reading of an active remote. It walks the buffer from
		/// index CurrentPosition down to 0, so the first line written holds the entry at
		/// CurrentPosition. A negative CurrentPosition writes nothing and still returns true. It
		/// returns false only when an exception is caught, and lines already written stay in the
		/// stream.
		/// </summary>
		public static bool Write_ASCII_Data(System.IO.StreamWriter w, int Remote_Number)
		{
			int i;
			int PointNumber = 0;
			bool Result = true;
			System.DateTime MeasuredTime;

			try
			{
				if (PCNW_S3Parameter.Remote[Remote_Number].Active)
				{
					for (i = PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition; i >= 0; i--)
					{
						MeasuredTime = PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[i];
						// PointNumber += 1 runs while the arguments are evaluated, so the first
						// line is numbered 0001. The four-digit format widens past 9999 rather
						// than wrapping. The timestamp follows with its year, month, day, hour,
						// minute and second labels.
						w.Write("{0:0000} {1:0000}年{2:00}月{3:00}日{4:00}時{5:00}分{6:00}秒 ", PointNumber += 1, MeasuredTime.Year, MeasuredTime.Month, MeasuredTime.Day, MeasuredTime.Hour, MeasuredTime.Minute, MeasuredTime.Second);
						if (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active)
						{
							// Each active sensor adds its calculated value with three decimals,
							// its unit and the status string. The status comes from the position,
							// not the sensor, so every sensor on the line repeats the same
							// markers.
							w.Write("S1:{0:0.000}{1} {2}", PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[i], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Kind), PCNW_M3.PCNW_S3FileSystem.Data_Status(Remote_Number, i));
						}
						if (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active)
						{
							w.Write("S2:{0:0.000}{1} {2}", PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[i], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Kind), PCNW_M3.PCNW_S3FileSystem.Data_Status(Remote_Number, i));
						}
						if (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active)
						{
							w.Write("S3:{0:0.000}{1} {2}", PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[i], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Kind), PCNW_M3.PCNW_S3FileSystem.Data_Status(Remote_Number, i));
						}
						// The line ends only after all three sensor slots have been checked, so
						// one reading with several sensors stays on one line.
						w.WriteLine();
					}
				}
			}
			catch (System.Exception)
			{
				Result = false;
			}

			return Result;
		}

		/// <summary>
		/// Limits record layout: the sensor kind as a 2-byte ushort, then four 8-byte doubles in
		/// the order absolute max, absolute min, permitted max, permitted min. That is 34 bytes in
		/// total.
		/// </summary>
		public static void Write_Limits(System.IO.BinaryWriter w, PCNW_S3Parameter.Limits_Type Limits)
		{
			w.Write((ushort)Limits.SensorKind);
			w.Write(Limits.AbsoluteMax);
			w.Write(Limits.AbsoluteMin);
			w.Write(Limits.PermittedMax);
			w.Write(Limits.PermittedMin);
		}

		/// <summary>
		/// Reads exactly the 34 bytes that Write_Limits writes, in the same order. A stream that
		/// ends early throws EndOfStreamException from BinaryReader, and the *_File loaders catch
		/// it.
		/// </summary>
		public static PCNW_S3Parameter.Limits_Type Read_Limits(System.IO.BinaryReader r)
		{
			PCNW_S3Parameter.Limits_Type Result;

			Result = new PCNW_S3Parameter.Limits_Type();
			Result.SensorKind = (PCNW_M3.PCNW_S3Constant.SensorKind_Type) r.ReadUInt16();
			Result.AbsoluteMax = r.ReadDouble();
			Result.AbsoluteMin = r.ReadDouble();
			Result.PermittedMax = r.ReadDouble();
			Result.PermittedMin = r.ReadDouble();

			return Result;
		}

		/// <summary>
		/// Binary-log header for an active remote. It writes the length-prefixed marker string
		/// "PCNWM3Header", the remote name as a second length-prefixed string, and then the full
		/// remote record in the Write_Remote layout. A reader can use Read_Remote after reading the
		/// two strings.
		/// </summary>
		public static bool Write_Binary_Header(System.IO.BinaryWriter w, int Remote_Number)
		{
			bool Result = false;

			if (PCNW_S3Parameter.Remote[Remote_Number].Active)
			{
				try
				{
					Result = false;

					w.Write("PCNWM3Header");
					w.Write(PCNW_S3Parameter.Remote[Remote_Number].RemoteName);
					PCNW_M3.PCNW_S3FileSystem.Write_Remote(w, PCNW_S3Parameter.Remote[Remote_Number]);
				}
				catch (System.Exception)
				{
					Result = false;
				}
			}

			return Result;
		}

		/// <summary>
		/// Appends one data block to the binary log. The block holds the marker "PCNWM3Data" and
		/// the MeasureStatus flag. When that flag is true, it also holds the three sensor-active
		/// flags, CurrentPosition as a short, and one record per buffer index from CurrentPosition
		/// down to 0. This method does not check Active; Save_Acquired_Data checks it before
		/// calling.
		/// </summary>
		public static bool Write_Binary_Data(System.IO.BinaryWriter w, int Remote_Number)
		{
			int i;
			bool Result = true;

			try
			{
				w.Write("PCNWM3Data");
				w.Write(PCNW_S3Parameter.Remote[Remote_Number].MeasureStatus);
				if (PCNW_S3Parameter.Remote[Remote_Number].MeasureStatus)
				{
					// A reader needs these three flags to know how long each record is: every
					// active slot adds 10 bytes. Example: with only Sensor1 active, a record is 4
					// (index) + 24 (six Int32 time fields) + 2 + 8 + 1 (status) = 39 bytes.
					w.Write(PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active);
					w.Write(PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active);
					w.Write(PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active);
					// Stored as 16 bits, so a reader gets back the same position only while
					// CurrentPosition fits in a short.
					w.Write((short) PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition);
					for (i = PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition; i >= 0; i--)
					{
						System.DateTime MeasuredTime;

						MeasuredTime = PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[i];
						// The buffer index is written as an Int32 before each record, so a reader
						// can put each record back in its slot even though records go in
						// descending order.
						w.Write(i);
						w.Write(MeasuredTime.Year);
						w.Write(MeasuredTime.Month);
						w.Write(MeasuredTime.Day);
						w.Write(MeasuredTime.Hour);
						w.Write(MeasuredTime.Minute);
						w.Write(MeasuredTime.Second);
						if (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active)
						{
							// Raw reading as a ushort followed by the calculated value as a
							// double, in the same slot order as the flags above. A reader must
							// skip both for an inactive slot.
							w.Write((ushort) PCNW_S3Parameter.Data[Remote_Number].MeasuredData1[i]);
							w.Write((double) PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[i]);
						}
						if (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active)
						{
							w.Write((ushort) PCNW_S3Parameter.Data[Remote_Number].MeasuredData2[i]);
							w.Write((double) PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[i]);
						}
						if (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active)
						{
							w.Write((ushort) PCNW_S3Parameter.Data[Remote_Number].MeasuredData3[i]);
							w.Write((double) PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[i]);
						}
						// One status byte closes each record, the same byte that Data_Status
						// decodes for the text log.
						w.Write(PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[i]);
					}
				}
			}
			catch (System.Exception)
			{
				Result = false;
			}

			return Result;
		}

		/// <summary>
		/// Appends the current buffer of one remote to its text log and its binary log for today.
		/// It returns false for an inactive remote. For an active remote it returns MeasureStatus,
		/// so a remote that is not measuring writes nothing and reports false. Any exception inside
		/// the file writing also gives false.
		/// </summary>
		public static bool Save_Acquired_Data(int Remote_Number)
		{
			bool Result = true;
			bool ASCII_FileExist = false;
			bool Binary_FileExist = false;
			string FileName = "";
			FileMode FileOpenMode = FileMode.Append;

			if (PCNW_S3Parameter.Remote[Remote_Number].Active)
			{
				Result = PCNW_S3Parameter.Remote[Remote_Number].MeasureStatus;
				if (Result)
				{
					// Each level of the folder chain is created from the root down, on every call.
					// Each path helper is called again here, so every check reads the clock again.
					// Exceptions from these directory calls are outside the try below and pass up
					// to the caller.
					if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName()))
					{
						Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName());
					}
					if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Data_Dir_FolderName()))
					{
						Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Data_Dir_FolderName());
					}
					if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Year_FolderName()))
					{
						Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Year_FolderName());
					}
					if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Month_FolderName()))
					{
						Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Month_FolderName());
					}
					if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Date_FolderName()))
					{
						Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Date_FolderName());
					}
					if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.RemoteData_FolderName(Remote_Number)))
					{
						Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.RemoteData_FolderName(Remote_Number));
					}
					try
					{
						FileName = PCNW_M3.PCNW_S3FileSystem.ASCII_DataFileName(Remote_Number);
						// The existence check decides two things: the open mode, and whether a
						// header is written. A new day or a renamed remote gives a new path, so
						// each new file starts with its own header.
						ASCII_FileExist = File.Exists(FileName);
						if (ASCII_FileExist)
						{
							FileOpenMode = FileMode.Append;
						}
						else
						{
							FileOpenMode = FileMode.Create;
						}
						// Disposing the StreamWriter at the end of the inner using flushes the
						// buffered text before the FileStream closes.
						using(FileStream Fstr = new FileStream(FileName, FileOpenMode))
						{
							using(StreamWriter sw = new StreamWriter(Fstr))
							{
							
								if (!ASCII_FileExist)
								{
									// The return values of the header and data writers are not
									// checked; the result depends only on exceptions that reach
									// the catch below.
									PCNW_S3FileSystem.Write_ASCII_Header(sw, Remote_Number);
								}
								PCNW_S3FileSystem.Write_ASCII_Data(sw, Remote_Number);
							}
						}
						// The binary log is written after the text log inside the same try, so an
						// exception while writing the text file skips the binary file for this
						// call.
						FileName = PCNW_M3.PCNW_S3FileSystem.Binary_DataFileName(Remote_Number);
						Binary_FileExist = File.Exists(FileName);
						if (Binary_FileExist)
						{
							FileOpenMode = FileMode.Append;
						}
						else
						{
							FileOpenMode = FileMode.Create;
						}
						// Unlike the text stream, this one names FileAccess.Write explicitly.
						// FileMode.Append needs write access.
						using (FileStream Fstr = new System.IO.FileStream(FileName, FileOpenMode, FileAccess.Write))
						{
							using(BinaryWriter w = new System.IO.BinaryWriter(Fstr))
							{
								if (!Binary_FileExist)
								{
									PCNW_S3FileSystem.Write_Binary_Header(w, Remote_Number);
								}
								PCNW_S3FileSystem.Write_Binary_Data(w, Remote_Number);
							}
						}
					}
					catch (System.Exception)
					{
						// Any failure in either file is reported only as false. The cause is not
						// passed on, and the text already written to either file stays there.
						Result = false;
					}
				}
			}
			else
			{
				Result = false;
			}

			return Result;
		}

		/// <summary>
		/// Path of the sensor table file in the system folder: the system folder plus
		/// "/Sensor.RSF".
		/// </summary>
		public static string Sensor_FileName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName();
			Result += "/Sensor.RSF";

			return Result;
		}

		/// <summary>
		/// Reads one sensor record written by Write_Sensor. It starts from the Init_SingleSensor
		/// defaults and then overwrites each field that was stored. The field order and widths must
		/// match Write_Sensor exactly, because SensorInfo is a length-prefixed string and a
		/// mismatch shifts every later field.
		/// </summary>
		public static PCNW_S3Parameter.Sensor_Type Read_Sensor(System.IO.BinaryReader r)
		{
			PCNW_S3Parameter.Sensor_Type Result;
			int AD_Year;
			int AD_Month;
			int AD_Day;

			Result = PCNW_S3Parameter.Init_SingleSensor();
			Result.Active = r.ReadBoolean();
			Result.Kind = (PCNW_M3.PCNW_S3Constant.SensorKind_Type) r.ReadInt16();
			Result.SensorInfo = r.ReadString();
			Result.AbsoluteMax = r.ReadDouble();
			Result.AbsoluteMin = r.ReadDouble();
			Result.PermittedMax = r.ReadDouble();
			Result.PermittedMin = r.ReadDouble();
			Result.Percent = r.ReadInt32();
			Result.ADCA = r.ReadDouble();
			Result.ADCB = r.ReadDouble();
			Result.CoefA = r.ReadDouble();
			Result.CoefB = r.ReadDouble();
			AD_Year = r.ReadInt32();
			AD_Month = r.ReadInt32();
			AD_Day = r.ReadInt32();
			// The calibration date is rebuilt from three Int32 values, so the time of day is lost.
			// A stored year, month or day that does not form a valid date makes the DateTime
			// constructor throw, and the load fails as a whole.
			Result.LastCalibrated = new System.DateTime(AD_Year, AD_Month, AD_Day);

			return Result;
		}

		/// <summary>
		/// Writes one sensor record. Kind is cast to short to match the ReadInt16 in Read_Sensor.
		/// Percent and the dates are written as Int32. A null SensorInfo makes
		/// BinaryWriter.Write(string) throw.
		/// </summary>
		public static void Write_Sensor(System.IO.BinaryWriter w, PCNW_S3Parameter.Sensor_Type Sensor)
		{
			w.Write(Sensor.Active);
			w.Write((short) Sensor.Kind);
			w.Write(Sensor.SensorInfo);
			w.Write(Sensor.AbsoluteMax);
			w.Write(Sensor.AbsoluteMin);
			w.Write(Sensor.PermittedMax);
			w.Write(Sensor.PermittedMin);
			w.Write(Sensor.Percent);
			w.Write(Sensor.ADCA);
			w.Write(Sensor.ADCB);
			w.Write(Sensor.CoefA);
			w.Write(Sensor.CoefB);
			w.Write(Sensor.LastCalibrated.Year);
			w.Write(Sensor.LastCalibrated.Month);
			w.Write(Sensor.LastCalibrated.Day);
		}

		/// <summary>
		/// Loads or saves the 28-entry sensor table; Load chooses the direction. It creates the
		/// root and system folders first, so a save can open its file. A failed load falls back to
		/// Set_DummySensor and returns false. A save truncates the file, and any exception from it
		/// passes up to the caller.
		/// </summary>
		public static bool Sensor_File(bool Load)
		{
			bool Result = true;
			string FileName;
			int i;

			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName());
			}
			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName());
			}
			FileName = PCNW_M3.PCNW_S3FileSystem.Sensor_FileName();
			if (Load)
			{
				try
				{
					using (FileStream f = new FileStream(FileName, FileMode.Open, FileAccess.Read))
					{

						using (BinaryReader r = new BinaryReader(f))
						{

							// The count of 28 must equal the count the save branch writes, or the
							// reader runs short or leaves bytes unread.
							for (i = 0; i < 28; i++)
							{
								PCNW_S3Parameter.Sensor[i] = PCNW_M3.PCNW_S3FileSystem.Read_Sensor(r);
							}
						}
					}
				}
				catch (System.Exception)
				{
					// Set_DummySensor fills only entries 0 to 13. Entries 14 to 27 keep whatever
					// was read before the failure, or what they held before the load began.
					PCNW_M3.PCNW_S3FileSystem.Set_DummySensor();
					Result = false;
				}
			}
			else
			{
				using (FileStream f = new System.IO.FileStream(FileName, FileMode.Create, FileAccess.Write))
				{

					using (BinaryWriter w = new BinaryWriter(f))
					{

						for (i = 0; i < 28; i++)
						{
							PCNW_M3.PCNW_S3FileSystem.Write_Sensor(w, PCNW_S3Parameter.Sensor[i]);
						}
					}
				}
			}

			return Result;
		}

		/// <summary>
		/// Path of the program table file in the system folder: the system folder plus
		/// "/Program.PPF".
		/// </summary>
		public static string Program_FileName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName();
			Result += "/Program.PPF";

			return Result;
		}

		/// <summary>
		/// Program record layout: two length-prefixed strings, the method as a 2-byte ushort,
		/// Sampling as an 8-byte ulong in milliseconds, then three 34-byte limits blocks.
		/// Read_Program and Write_Program must keep this order.
		/// </summary>
		public static PCNW_S3Parameter.Program_Type Read_Program(System.IO.BinaryReader r)
		{
			PCNW_S3Parameter.Program_Type Result;

			Result = new PCNW_S3Parameter.Program_Type();
			Result.ProgramName = r.ReadString();
			Result.ProductName = r.ReadString();
			Result.Method = (PCNW_M3.PCNW_S3Constant.Acquisition_Type) r.ReadUInt16();
			Result.Sampling = r.ReadUInt64();
			Result.Limits1 = PCNW_M3.PCNW_S3FileSystem.Read_Limits(r);
			Result.Limits2 = PCNW_M3.PCNW_S3FileSystem.Read_Limits(r);
			Result.Limits3 = PCNW_M3.PCNW_S3FileSystem.Read_Limits(r);

			return Result;
		}

		/// <summary>
		/// Writes the layout that Read_Program expects. Remote records embed this same layout right
		/// after their three sensors.
		/// </summary>
		public static void Write_Program(System.IO.BinaryWriter w, PCNW_S3Parameter.Program_Type Program)
		{
			w.Write(Program.ProgramName);
			w.Write(Program.ProductName);
			w.Write((ushort) Program.Method);
			w.Write(Program.Sampling);
			PCNW_M3.PCNW_S3FileSystem.Write_Limits(w, Program.Limits1);
			PCNW_M3.PCNW_S3FileSystem.Write_Limits(w, Program.Limits2);
			PCNW_M3.PCNW_S3FileSystem.Write_Limits(w, Program.Limits3);
		}

		/// <summary>
		/// Same folder checks, 28-entry count and load fallback as Sensor_File, applied to the
		/// program table. A failed load applies Set_DummyProgram, which sets only entries 0 to 8.
		/// </summary>
		public static bool Program_File(bool Load)
		{
			bool Result = true;
			string FileName;
			int i;

			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName());
			}
			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName());
			}
			FileName = PCNW_M3.PCNW_S3FileSystem.Program_FileName();
			if (Load)
			{
				try
				{
					using (FileStream f = new FileStream(FileName, FileMode.Open, FileAccess.Read))
					{

						using (BinaryReader r = new BinaryReader(f))
						{

							for (i = 0; i < 28; i++)
							{
								PCNW_S3Parameter.Program[i] = PCNW_M3.PCNW_S3FileSystem.Read_Program(r);
							}
						}
					}
				}
				catch (System.Exception)
				{
					PCNW_M3.PCNW_S3FileSystem.Set_DummyProgram();
					Result = false;
				}
			}
			else
			{
				using (FileStream f = new System.IO.FileStream(FileName, FileMode.Create, FileAccess.Write))
				{

					using (BinaryWriter w = new BinaryWriter(f))
					{

						for (i = 0; i < 28; i++)
						{
							PCNW_M3.PCNW_S3FileSystem.Write_Program(w, PCNW_S3Parameter.Program[i]);
						}
					}
				}
			}

			return Result;
		}

		/// <summary>
		/// Path of the base-unit settings file in the system folder: the system folder plus
		/// "/Others.POF".
		/// </summary>
		public static string Others_FileName()
		{
			string Result;

			Result = PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName();
			Result += "/Others.POF";

			return Result;
		}

		/// <summary>
		/// Reads the single settings record into PCNW_S3Parameter.Others, field by field. Each enum
		/// is stored as an Int16. InitialPANID, CurrentPANID and BaseMACAddress are raw byte runs
		/// of 2, 2 and 8 bytes with no length prefix. Their lengths here must match what
		/// Write_Others writes.
		/// </summary>
		public static void Read_Others(System.IO.BinaryReader r)
		{
			PCNW_S3Parameter.Others.DeviceMode = (LPR2430ERAV2.Constant.DeviceMode) r.ReadInt16();
			PCNW_S3Parameter.Others.ProtocolMode = (LPR2430ERAV2.Constant.ProtocolMode) r.ReadInt16();
			PCNW_S3Parameter.Others.InitialChannel = (LPR2430ERAV2.Constant.ChannelList) r.ReadInt16();
			PCNW_S3Parameter.Others.CurrentChannel = (LPR2430ERAV2.Constant.CurrentChannel_Type) r.ReadInt16();
			// ReadBytes returns fewer bytes, rather than throwing, if the stream ends early. The
			// ReadString or ReadByte after it would then fail and trigger the dummy fallback.
			PCNW_S3Parameter.Others.InitialPANID = r.ReadBytes(2);
			PCNW_S3Parameter.Others.CurrentPANID = r.ReadBytes(2);
			PCNW_S3Parameter.Others.BaseMACAddress = r.ReadBytes(8);
			PCNW_S3Parameter.Others.BaseTXPower = (LPR2430ERAV2.Constant.TxPower) r.ReadInt16();
			PCNW_S3Parameter.Others.SerialRate = (LPR2430ERAV2.Constant.SerialRate) r.ReadInt16();
			PCNW_S3Parameter.Others.SerialParam = (LPR2430ERAV2.Constant.SerialParam) r.ReadInt16();
			PCNW_S3Parameter.Others.BaseName = r.ReadString();
			PCNW_S3Parameter.Others.Link_Status = r.ReadByte();
			PCNW_S3Parameter.Others.HardwareVesion = r.ReadByte();
			PCNW_S3Parameter.Others.FirmwareVersion = r.ReadByte();
			PCNW_S3Parameter.Others.USBWait = (LPR2430ERAV2.Constant.USBWait_Type) r.ReadInt16();
			PCNW_S3Parameter.Others.DoAverage = r.ReadBoolean();
			PCNW_S3Parameter.Others.DoAlarm = r.ReadBoolean();
			PCNW_S3Parameter.Others.LargeAlarm = r.ReadBoolean();
			PCNW_S3Parameter.Others.MeasureTimeoutEnable = r.ReadBoolean();
			PCNW_S3Parameter.Others.SustainPreviousValue = r.ReadBoolean();
			PCNW_S3Parameter.Others.DoubleRegistration = r.ReadBoolean();
		}

		/// <summary>
		/// Writes the same record that Read_Others reads. The byte arrays go out exactly as long as
		/// they are, so a PAN ID that is not 2 bytes, or a MAC that is not 8, shifts every later
		/// field when the file is read back.
		/// </summary>
		public static void Write_Others(System.IO.BinaryWriter w)
		{
			w.Write((short) PCNW_S3Parameter.Others.DeviceMode);
			w.Write((short) PCNW_S3Parameter.Others.ProtocolMode);
			w.Write((short) PCNW_S3Parameter.Others.InitialChannel);
			w.Write((short) PCNW_S3Parameter.Others.CurrentChannel);
			w.Write(PCNW_S3Parameter.Others.InitialPANID);
			w.Write(PCNW_S3Parameter.Others.CurrentPANID);
			w.Write(PCNW_S3Parameter.Others.BaseMACAddress);
			w.Write((short) PCNW_S3Parameter.Others.BaseTXPower);
			w.Write((short) PCNW_S3Parameter.Others.SerialRate);
			w.Write((short) PCNW_S3Parameter.Others.SerialParam);
			w.Write(PCNW_S3Parameter.Others.BaseName);
			w.Write(PCNW_S3Parameter.Others.Link_Status);
			w.Write(PCNW_S3Parameter.Others.HardwareVesion);
			w.Write(PCNW_S3Parameter.Others.FirmwareVersion);
			w.Write((short) PCNW_S3Parameter.Others.USBWait);
			w.Write(PCNW_S3Parameter.Others.DoAverage);
			w.Write(PCNW_S3Parameter.Others.DoAlarm);
			w.Write(PCNW_S3Parameter.Others.LargeAlarm);
			w.Write(PCNW_S3Parameter.Others.MeasureTimeoutEnable);
			w.Write(PCNW_S3Parameter.Others.SustainPreviousValue);
			w.Write(PCNW_S3Parameter.Others.DoubleRegistration);
		}

		/// <summary>
		/// Loads or saves the one settings record. A failed load falls back to Set_DummyOhters and
		/// returns false. A save truncates the file, and any exception from it passes up to the
		/// caller.
		/// </summary>
		public static bool Others_File(bool Load)
		{
			bool Result = true;
			string FileName;

			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName());
			}
			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName());
			}
			FileName = PCNW_M3.PCNW_S3FileSystem.Others_FileName();
			if (Load)
			{
				try
				{
					using (FileStream f = new FileStream(FileName, FileMode.Open, FileAccess.Read))
					{
						using (BinaryReader r = new BinaryReader(f))
						{
							PCNW_M3.PCNW_S3FileSystem.Read_Others(r);
						}
					}
				}
				catch (System.Exception)
				{
					PCNW_M3.PCNW_S3FileSystem.Set_DummyOhters();
					Result = false;
				}
			}
			else
			{

				using (FileStream f = new FileStream(FileName, FileMode.Create, FileAccess.Write))
				{

					using (BinaryWriter w = new BinaryWriter(f))
					{

						PCNW_M3.PCNW_S3FileSystem.Write_Others(w);
					}
				}
			}

			return Result;
		}

		/// <summary>
		/// Reads one remote record. It starts from Init_SingleRemote and fills NetworkAddress (2
		/// bytes) and MacAddress (8 bytes) by index, so the defaults must hold arrays at least that
		/// long. Method is read as an Int16 here but as a UInt16 inside Read_Program; both are 2
		/// bytes, so the layout lines up.
		/// </summary>
		public static PCNW_S3Parameter.Remote_Type Read_Remote(System.IO.BinaryReader r)
		{
			PCNW_S3Parameter.Remote_Type Result;
			int i;

			Result = PCNW_S3Parameter.Init_SingleRemote();
			for (i = 0; i < 2; i++)
			{
				Result.NetworkAddress[i] = r.ReadByte();
			}
			for (i = 0; i < 8; i++)
			{
				Result.MacAddress[i] = r.ReadByte();
			}
			Result.RemoteName = r.ReadString();
			Result.RemoteSite = r.ReadString();
			Result.Site = (PCNW_M3.PCNW_S3Constant.Site_Type) r.ReadInt16();
			Result.ProductName = r.ReadString();
			Result.Method = (PCNW_M3.PCNW_S3Constant.Acquisition_Type) r.ReadInt16();
			Result.Sampling = r.ReadUInt64();
			Result.MeasureStatus = r.ReadBoolean();
			Result.Active = r.ReadBoolean();
			Result.GPIO = r.ReadByte();
			Result.InternalTemp = r.ReadByte();
			// Voltage is stored as a 4-byte single, matching the float cast in Write_Remote.
			Result.Voltage = r.ReadSingle();
			Result.Last_LQI = r.ReadByte();
			for (i = 0; i < 2; i++)
			{
				Result.ADCBatt[i] = r.ReadByte();
			}
			Result.DispSensor = r.ReadInt32();
			// The remote record ends with three full sensor records and a program record. Any
			// change to those layouts also changes the remote file and the binary-log header.
			Result.Sensor1 = PCNW_M3.PCNW_S3FileSystem.Read_Sensor(r);
			Result.Sensor2 = PCNW_M3.PCNW_S3FileSystem.Read_Sensor(r);
			Result.Sensor3 = PCNW_M3.PCNW_S3FileSystem.Read_Sensor(r);
			Result.Program = PCNW_M3.PCNW_S3FileSystem.Read_Program(r);

			return Result;
		}

		/// <summary>
		/// Writes the layout that Read_Remote expects. It always writes exactly 2 network-address
		/// bytes and 8 MAC bytes, so shorter arrays throw here.
		/// </summary>
		public static void Write_Remote(System.IO.BinaryWriter w, PCNW_S3Parameter.Remote_Type Remote)
		{
			int i;

			for (i = 0; i < 2; i++)
			{
				w.Write(Remote.NetworkAddress[i]);
			}
			for (i = 0; i < 8; i++)
			{
				w.Write(Remote.MacAddress[i]);
			}
			w.Write(Remote.RemoteName);
			w.Write(Remote.RemoteSite);
			w.Write((short) Remote.Site);
			w.Write(Remote.ProductName);
			w.Write((short) Remote.Method);
			w.Write(Remote.Sampling);
			w.Write(Remote.MeasureStatus);
			w.Write(Remote.Active);
			w.Write(Remote.GPIO);
			w.Write(Remote.InternalTemp);
			w.Write((float) Remote.Voltage);
			w.Write(Remote.Last_LQI);
			for (i = 0; i < 2; i++)
			{
				w.Write(Remote.ADCBatt[i]);
			}
			w.Write(Remote.DispSensor);
			PCNW_M3.PCNW_S3FileSystem.Write_Sensor(w, Remote.Sensor1);
			PCNW_M3.PCNW_S3FileSystem.Write_Sensor(w, Remote.Sensor2);
			PCNW_M3.PCNW_S3FileSystem.Write_Sensor(w, Remote.Sensor3);
			PCNW_M3.PCNW_S3FileSystem.Write_Program(w, Remote.Program);
		}

		/// <summary>
		/// Loads or saves the 16-entry remote table with the same folder, fallback and truncation
		/// behavior as the other *_File methods. Its result decides what Load_SystemFiles does
		/// next.
		/// </summary>
		public static bool Remote_File(bool Load)
		{
			bool Result = true;
			string FileName;
			int i;

			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.Main_Dir_FolderName());
			}
			if (!Directory.Exists(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName()))
			{
				Directory.CreateDirectory(PCNW_M3.PCNW_S3FileSystem.System_Dir_FolderName());
			}
			FileName = PCNW_M3.PCNW_S3FileSystem.Remote_FileName();
			if (Load)
			{
				try
				{
					using (FileStream f = new FileStream(FileName, FileMode.Open, FileAccess.Read))
					{

						using (BinaryReader r = new BinaryReader(f))
						{

							for (i = 0; i < 16; i++)
							{
								PCNW_S3Parameter.Remote[i] = PCNW_M3.PCNW_S3FileSystem.Read_Remote(r);
							}
						}
					}
				}
				catch (System.Exception)
				{
					PCNW_M3.PCNW_S3FileSystem.Set_DummyRemote();
					Result = false;
				}
			}
			else
			{

				using (FileStream f = new FileStream(FileName, FileMode.Create, FileAccess.Write))
				{

					using (BinaryWriter w = new BinaryWriter(f))
					{

						for (i = 0; i < 16; i++)
						{
							PCNW_M3.PCNW_S3FileSystem.Write_Remote(w, PCNW_S3Parameter.Remote[i]);
						}
					}
				}
			}

			return Result;
		}

		/// <summary>
		/// Startup loader. When the remote file loads, it loads the program, sensor and settings
		/// files too. Their own failures fall back to dummies but do not change the result. When
		/// the remote file fails, it flags that a new network must be built and loads dummy
		/// programs, sensors and remotes. If asked, it then rewrites all four files, settings
		/// included, with whatever values they hold at that moment.
		/// </summary>
		public static bool Load_SystemFiles(bool WriteSystemFiles)
		{
			bool Result;

			Result = PCNW_M3.PCNW_S3FileSystem.Remote_File(true);
			if (Result)
			{
				PCNW_M3.PCNW_S3FileSystem.Program_File(true);
				PCNW_M3.PCNW_S3FileSystem.Sensor_File(true);
				PCNW_M3.PCNW_S3FileSystem.Others_File(true);
			}
			else
			{
				PCNW_S3Parameter.NewNetworktoBuild = true;
				PCNW_M3.PCNW_S3FileSystem.Set_Dummy();
				if (WriteSystemFiles)
				{
					PCNW_M3.PCNW_S3FileSystem.Program_File(false);
					PCNW_M3.PCNW_S3FileSystem.Sensor_File(false);
					PCNW_M3.PCNW_S3FileSystem.Remote_File(false);
					PCNW_M3.PCNW_S3FileSystem.Others_File(false);
				}
			}

			return Result;
		}

		public static void Set_Dummy()
		{
			// Sensors are set before remotes because Set_DummyRemote assigns entries of
			// PCNW_S3Parameter.Sensor to the remote sensor slots.
			PCNW_M3.PCNW_S3FileSystem.Set_DummyProgram();
			PCNW_M3.PCNW_S3FileSystem.Set_DummySensor();
			PCNW_M3.PCNW_S3FileSystem.Set_DummyRemote();
		}

		/// <summary>
		/// Default sensor table for entries 0 to 13. Each entry is given its active flag, kind,
		/// label, limits, ADC coefficients and calibration coefficients. Entries from 14 up are
		/// left as they were.
		/// </summary>
		public static void Set_DummySensor()
		{
			PCNW_S3Parameter.Sensor[0].Active = true;
			PCNW_S3Parameter.Sensor[0].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[0].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[0].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[0].AbsoluteMin = 60;
			PCNW_S3Parameter.Sensor[0].PermittedMax = 143;
			PCNW_S3Parameter.Sensor[0].PermittedMin = 112;
			PCNW_S3Parameter.Sensor[0].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[0].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[0].CoefA = 1;
			PCNW_S3Parameter.Sensor[0].CoefB = 0;
			PCNW_S3Parameter.Sensor[1].Active = true;
			PCNW_S3Parameter.Sensor[1].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[1].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[1].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[1].AbsoluteMin = 46;
			PCNW_S3Parameter.Sensor[1].PermittedMax = 165;
			PCNW_S3Parameter.Sensor[1].PermittedMin = 123;
			PCNW_S3Parameter.Sensor[1].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[1].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[1].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[1].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[2].Active = true;
			PCNW_S3Parameter.Sensor[2].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[2].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[2].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[2].AbsoluteMin = 40;
			PCNW_S3Parameter.Sensor[2].PermittedMax = 145;
			PCNW_S3Parameter.Sensor[2].PermittedMin = 114;
			PCNW_S3Parameter.Sensor[2].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[2].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[2].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[2].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[3].Active = true;
			PCNW_S3Parameter.Sensor[3].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[3].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[3].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[3].AbsoluteMin = 50;
			PCNW_S3Parameter.Sensor[3].PermittedMax = 167;
			PCNW_S3Parameter.Sensor[3].PermittedMin = 155;
			PCNW_S3Parameter.Sensor[3].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[3].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[3].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[3].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[4].Active = true;
			PCNW_S3Parameter.Sensor[4].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[4].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[4].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[4].AbsoluteMin = 60;
			PCNW_S3Parameter.Sensor[4].PermittedMax = 154;
			PCNW_S3Parameter.Sensor[4].PermittedMin = 134;
			PCNW_S3Parameter.Sensor[4].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[4].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[4].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[4].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[5].Active = true;
			PCNW_S3Parameter.Sensor[5].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[5].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[5].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[5].AbsoluteMin = 10;
			PCNW_S3Parameter.Sensor[5].PermittedMax = 154;
			PCNW_S3Parameter.Sensor[5].PermittedMin = 109;
			PCNW_S3Parameter.Sensor[5].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[5].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[5].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[5].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[6].Active = true;
			PCNW_S3Parameter.Sensor[6].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[6].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[6].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[6].AbsoluteMin = 25;
			PCNW_S3Parameter.Sensor[6].PermittedMax = 173;
			PCNW_S3Parameter.Sensor[6].PermittedMin = 154;
			PCNW_S3Parameter.Sensor[6].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[6].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[6].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[6].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[7].Active = true;
			PCNW_S3Parameter.Sensor[7].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[7].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[7].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[7].AbsoluteMin = 30;
			PCNW_S3Parameter.Sensor[7].PermittedMax = 124;
			PCNW_S3Parameter.Sensor[7].PermittedMin = 102;
			PCNW_S3Parameter.Sensor[7].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[7].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[7].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[7].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[8].Active = true;
			PCNW_S3Parameter.Sensor[8].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple;
			PCNW_S3Parameter.Sensor[8].SensorInfo = "K型熱電対";
			PCNW_S3Parameter.Sensor[8].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[8].AbsoluteMin = 20;
			PCNW_S3Parameter.Sensor[8].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[8].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[8].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[8].CoefB = 1.045;
			PCNW_S3Parameter.Sensor[9].Active = true;
			PCNW_S3Parameter.Sensor[9].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.Current;
			PCNW_S3Parameter.Sensor[9].SensorInfo = "電流計";
			PCNW_S3Parameter.Sensor[9].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[9].AbsoluteMin = 10;
			PCNW_S3Parameter.Sensor[9].PermittedMax = 122;
			PCNW_S3Parameter.Sensor[9].PermittedMin = 111;
			PCNW_S3Parameter.Sensor[9].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[9].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[9].CoefA = 0.905;
			PCNW_S3Parameter.Sensor[9].CoefB = 5.045;
			PCNW_S3Parameter.Sensor[10].Active = true;
			PCNW_S3Parameter.Sensor[10].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.Pressure;
			PCNW_S3Parameter.Sensor[10].SensorInfo = "圧力計";
			PCNW_S3Parameter.Sensor[10].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[10].AbsoluteMin = 10;
			PCNW_S3Parameter.Sensor[10].PermittedMax = 154;
			PCNW_S3Parameter.Sensor[10].PermittedMin = 119;
			PCNW_S3Parameter.Sensor[10].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[10].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[10].CoefA = 0.905;
			PCNW_S3Parameter.Sensor[10].CoefB = 0.445;
			PCNW_S3Parameter.Sensor[11].Active = true;
			PCNW_S3Parameter.Sensor[11].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.Accelerometer;
			PCNW_S3Parameter.Sensor[11].SensorInfo = "３次元加速度";
			PCNW_S3Parameter.Sensor[11].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[11].AbsoluteMin = 10;
			PCNW_S3Parameter.Sensor[11].PermittedMax = 156;
			PCNW_S3Parameter.Sensor[11].PermittedMin = 133;
			PCNW_S3Parameter.Sensor[11].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[11].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[11].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[11].CoefB = 2.035;
			PCNW_S3Parameter.Sensor[12].Active = true;
			PCNW_S3Parameter.Sensor[12].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.Humidity;
			PCNW_S3Parameter.Sensor[12].SensorInfo = "湿度計";
			PCNW_S3Parameter.Sensor[12].AbsoluteMax = 200;
			PCNW_S3Parameter.Sensor[12].AbsoluteMin = 10;
			PCNW_S3Parameter.Sensor[12].PermittedMax = 154;
			PCNW_S3Parameter.Sensor[12].PermittedMin = 134;
			PCNW_S3Parameter.Sensor[12].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[12].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[12].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[12].CoefB = 0.045;
			PCNW_S3Parameter.Sensor[13].Active = true;
			PCNW_S3Parameter.Sensor[13].Kind = PCNW_M3.PCNW_S3Constant.SensorKind_Type.Current;
			PCNW_S3Parameter.Sensor[13].SensorInfo = "電流計";
			PCNW_S3Parameter.Sensor[13].AbsoluteMax = 20;
			PCNW_S3Parameter.Sensor[13].AbsoluteMin = 0;
			PCNW_S3Parameter.Sensor[13].PermittedMax = 15;
			PCNW_S3Parameter.Sensor[13].PermittedMin = 10;
			PCNW_S3Parameter.Sensor[13].ADCA = 0.14648;
			PCNW_S3Parameter.Sensor[13].ADCB = -28.151;
			PCNW_S3Parameter.Sensor[13].CoefA = 0.995;
			PCNW_S3Parameter.Sensor[13].CoefB = 0.045;
		}

		/// <summary>
		/// Default program table for entries 0 to 8. Sampling is in milliseconds, as the header
		/// shows: 60000 prints as "1分0秒". The unused limit slots get SensorKind None through
		/// Init_Limits.
		/// </summary>
		public static void Set_DummyProgram()
		{
			PCNW_S3Parameter.Program[0].ProgramName = "第１プログラム";
			PCNW_S3Parameter.Program[0].ProductName = "実装基板";
			PCNW_S3Parameter.Program[0].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[0].Sampling = 60000;
			PCNW_S3Parameter.Program[0].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[0].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[0].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[1].ProgramName = "第２プログラム";
			PCNW_S3Parameter.Program[1].ProductName = "実装基板３";
			PCNW_S3Parameter.Program[1].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[1].Sampling = 120000;
			PCNW_S3Parameter.Program[1].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[1].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[1].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[2].ProgramName = "第３プログラム";
			PCNW_S3Parameter.Program[2].ProductName = "実装基板３";
			PCNW_S3Parameter.Program[2].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[2].Sampling = 180000;
			PCNW_S3Parameter.Program[2].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[2].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[2].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[3].ProgramName = "第４プログラム";
			PCNW_S3Parameter.Program[3].ProductName = "実装基板１２";
			PCNW_S3Parameter.Program[3].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[3].Sampling = 120000;
			PCNW_S3Parameter.Program[3].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[3].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.Pressure);
			PCNW_S3Parameter.Program[3].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[4].ProgramName = "第５プログラム";
			PCNW_S3Parameter.Program[4].ProductName = "実装基板１５";
			PCNW_S3Parameter.Program[4].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[4].Sampling = 240000;
			PCNW_S3Parameter.Program[4].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[4].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.Humidity);
			PCNW_S3Parameter.Program[4].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[5].ProgramName = "第６プログラム";
			PCNW_S3Parameter.Program[5].ProductName = "実装基板１９";
			PCNW_S3Parameter.Program[5].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[5].Sampling = 180000;
			PCNW_S3Parameter.Program[5].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[5].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.Current);
			PCNW_S3Parameter.Program[5].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[6].ProgramName = "第７プログラム";
			PCNW_S3Parameter.Program[6].ProductName = "実装基板２１";
			PCNW_S3Parameter.Program[6].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[6].Sampling = 100000;
			PCNW_S3Parameter.Program[6].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[6].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.FlowMeter);
			PCNW_S3Parameter.Program[6].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[7].ProgramName = "第８プログラム";
			PCNW_S3Parameter.Program[7].ProductName = "実装基板２３";
			PCNW_S3Parameter.Program[7].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[7].Sampling = 200000;
			PCNW_S3Parameter.Program[7].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[7].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.Current);
			PCNW_S3Parameter.Program[7].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.None);
			PCNW_S3Parameter.Program[8].ProgramName = "第９プログラム";
			PCNW_S3Parameter.Program[8].ProductName = "実装基板２４５";
			PCNW_S3Parameter.Program[8].Method = PCNW_M3.PCNW_S3Constant.Acquisition_Type.TimePoll;
			PCNW_S3Parameter.Program[8].Sampling = 160000;
			PCNW_S3Parameter.Program[8].Limits1 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			PCNW_S3Parameter.Program[8].Limits2 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.Current);
			PCNW_S3Parameter.Program[8].Limits3 = PCNW_S3Parameter.Init_Limits(PCNW_M3.PCNW_S3Constant.SensorKind_Type.Pressure);
		}

		/// <summary>
		/// Default remote table for entries 0 to 7. It sets addresses, names, sites, a default
		/// program and the sensors drawn from the dummy sensor table. Remote entries from 8 up are
		/// not touched. Fields not named here, such as Active and MeasureStatus, keep their
		/// previous values.
		/// </summary>
		public static void Set_DummyRemote()
		{
			PCNW_S3Parameter.Remote[0].NetworkAddress = new byte[] {1, 0};
			PCNW_S3Parameter.Remote[0].MacAddress = new byte[] {0x2F, 9, 0, 0, 50, 0x66, 0x30, 0};
			PCNW_S3Parameter.Remote[0].RemoteName = "温度測定子機第１番";
			PCNW_S3Parameter.Remote[0].RemoteSite = "第１測定場所";
			// Each dummy remote gets a default Init_SingleProgram program, not one of the entries
			// set by Set_DummyProgram.
			PCNW_S3Parameter.Remote[0].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[0].Sensor1 = PCNW_S3Parameter.Sensor[0];
			PCNW_S3Parameter.Remote[0].Sensor2.Active = false;
			PCNW_S3Parameter.Remote[0].Sensor3.Active = false;
			PCNW_S3Parameter.Remote[1].NetworkAddress = new byte[] {2, 0};
			PCNW_S3Parameter.Remote[1].MacAddress = new byte[] {0x91, 0x38, 0, 0, 0x31, 0x66, 0x30, 0};
			PCNW_S3Parameter.Remote[1].RemoteName = "温度測定子機第２番";
			PCNW_S3Parameter.Remote[1].RemoteSite = "第２測定場所";
			PCNW_S3Parameter.Remote[1].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[1].Sensor1 = PCNW_S3Parameter.Sensor[1];
			PCNW_S3Parameter.Remote[1].Sensor2 = PCNW_S3Parameter.Sensor[2];
			PCNW_S3Parameter.Remote[1].Sensor3 = PCNW_S3Parameter.Sensor[3];
			PCNW_S3Parameter.Remote[2].NetworkAddress = new byte[] {3, 0};
			PCNW_S3Parameter.Remote[2].MacAddress = new byte[] {0x8F, 0x3B, 0, 0, 0x31, 0x66, 0x30, 0};
			PCNW_S3Parameter.Remote[2].RemoteName = "温度測定子機第３番";
			PCNW_S3Parameter.Remote[2].RemoteSite = "第３測定場所";
			PCNW_S3Parameter.Remote[2].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[2].Sensor1 = PCNW_S3Parameter.Sensor[4];
			PCNW_S3Parameter.Remote[2].Sensor2 = PCNW_S3Parameter.Sensor[5];
			PCNW_S3Parameter.Remote[2].Sensor3.Active = false;
			PCNW_S3Parameter.Remote[3].NetworkAddress = new byte[] {4, 0};
			PCNW_S3Parameter.Remote[3].MacAddress = new byte[8];
			PCNW_S3Parameter.Remote[3].RemoteName = "測定子機第4番";
			PCNW_S3Parameter.Remote[3].RemoteSite = "第４測定場所";
			PCNW_S3Parameter.Remote[3].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[3].Sensor1 = PCNW_S3Parameter.Sensor[6];
			PCNW_S3Parameter.Remote[3].Sensor2.Active = false;
			PCNW_S3Parameter.Remote[3].Sensor3.Active = false;
			PCNW_S3Parameter.Remote[4].NetworkAddress = new byte[] {5, 0};
			PCNW_S3Parameter.Remote[4].MacAddress = new byte[] {0x11, 2, 3, 0, 0, 0, 0, 5};
			PCNW_S3Parameter.Remote[4].RemoteName = "測定子機05";
			PCNW_S3Parameter.Remote[4].RemoteSite = "第５測定場所";
			PCNW_S3Parameter.Remote[4].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[4].Sensor1 = PCNW_S3Parameter.Sensor[7];
			PCNW_S3Parameter.Remote[4].Sensor2 = PCNW_S3Parameter.Sensor[8];
			PCNW_S3Parameter.Remote[4].Sensor3.Active = false;
			PCNW_S3Parameter.Remote[5].NetworkAddress = new byte[] {6, 0};
			PCNW_S3Parameter.Remote[5].MacAddress = new byte[] {0x11, 2, 3, 0, 0, 0, 0, 6};
			PCNW_S3Parameter.Remote[5].RemoteName = "測定子機06";
			PCNW_S3Parameter.Remote[5].RemoteSite = "第６測定場所";
			PCNW_S3Parameter.Remote[5].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[5].Sensor1 = PCNW_S3Parameter.Sensor[9];
			PCNW_S3Parameter.Remote[5].Sensor2.Active = false;
			PCNW_S3Parameter.Remote[5].Sensor3.Active = false;
			PCNW_S3Parameter.Remote[6].NetworkAddress = new byte[] {7, 0};
			PCNW_S3Parameter.Remote[6].MacAddress = new byte[] {0x11, 2, 3, 0, 0, 0, 0, 7};
			PCNW_S3Parameter.Remote[6].RemoteName = "測定子機07";
			PCNW_S3Parameter.Remote[6].RemoteSite = "第７測定場所";
			PCNW_S3Parameter.Remote[6].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[6].Sensor1 = PCNW_S3Parameter.Sensor[10];
			PCNW_S3Parameter.Remote[6].Sensor2.Active = false;
			PCNW_S3Parameter.Remote[6].Sensor3.Active = false;
			PCNW_S3Parameter.Remote[7].NetworkAddress = new byte[] {8, 0};
			PCNW_S3Parameter.Remote[7].MacAddress = new byte[] {0x11, 2, 3, 0, 0, 0, 0, 8};
			PCNW_S3Parameter.Remote[7].RemoteName = "測定子機08";
			PCNW_S3Parameter.Remote[7].RemoteSite = "第８測定場所";
			PCNW_S3Parameter.Remote[7].Program = PCNW_S3Parameter.Init_SingleProgram();
			PCNW_S3Parameter.Remote[7].Sensor1 = PCNW_S3Parameter.Sensor[12];
			PCNW_S3Parameter.Remote[7].Sensor2.Active = false;
			PCNW_S3Parameter.Remote[7].Sensor3.Active = false;
		}

		/// <summary>
		/// Default base-unit settings: channel, PAN IDs, an 8-byte MAC of zeros, name, serial
		/// settings, power, version bytes and modes. It leaves the boolean options (DoAverage and
		/// the others) unchanged.
		/// </summary>
		public static void Set_DummyOhters()
		{
			PCNW_S3Parameter.Others.InitialChannel = (LPR2430ERAV2.Constant.ChannelList) 0x4000;
			PCNW_S3Parameter.Others.CurrentChannel = (LPR2430ERAV2.Constant.CurrentChannel_Type) 0x19;
			PCNW_S3Parameter.Others.InitialPANID = new byte[] {0, 0xFF};
			PCNW_S3Parameter.Others.CurrentPANID = new byte[] {0, 0xFF};
			PCNW_S3Parameter.Others.BaseMACAddress = new byte[8];
			PCNW_S3Parameter.Others.BaseName = "親機";
			PCNW_S3Parameter.Others.SerialRate = (LPR2430ERAV2.Constant.SerialRate) 6;
			PCNW_S3Parameter.Others.SerialParam = (LPR2430ERAV2.Constant.SerialParam) 0;
			PCNW_S3Parameter.Others.BaseTXPower = (LPR2430ERAV2.Constant.TxPower) 0;
			PCNW_S3Parameter.Others.Link_Status = 0;
			PCNW_S3Parameter.Others.HardwareVesion = 0;
			PCNW_S3Parameter.Others.FirmwareVersion = 0;
			PCNW_S3Parameter.Others.ProtocolMode = (LPR2430ERAV2.Constant.ProtocolMode) 1;
			PCNW_S3Parameter.Others.USBWait = (LPR2430ERAV2.Constant.USBWait_Type) 1;
			PCNW_S3Parameter.Others.DeviceMode = (LPR2430ERAV2.Constant.DeviceMode) 2;
		}

		public static void Set_DummyData(int CurrentPosition)
		{
			PCNW_S3Parameter.Init_Data(16);
		}
	}
}
