/*
 * Builds the folder paths of the measurement store, which run from a drive through PCNWSystem3 and
 * DataFiles to the year, month, day and MAC folders held in PCNW_A3Parameter.SelectedFile. It
 * lists the subfolders at each level for picking and loads one MAC folder's binary data file into
 * PCNW_A3Parameter's shared arrays. The path builders call down the chain Main, Data, Year, Month,
 * Date, RemoteData, and each one appends one segment to the path above it. The listing methods and
 * Check_Directory report their outcome through PCNW_A3Parameter.FileWarning rather than by
 * throwing. Load_Acquired_Data resets CurrentTop, finds the file, then reads the header and then
 * the records, since both reads share one BinaryReader position.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    class PCNW_A3FileSystem : PCNW_S3FileSystem
    {
        /// <summary>
        /// Puts "/PCNWSystem3" after the drive prefix: "" gives "C:/PCNWSystem3" and "D:" gives
        /// "D:/PCNWSystem3". A null Disk skips the default and concatenates as empty, giving
        /// "/PCNWSystem3".
        /// </summary>
        internal static string Main_Dir_FolderName(string Disk)
        {
            if (Disk == "")
            {
                Disk = "C:";
            }
            string Main_Dir_FolderName = Disk;
            Main_Dir_FolderName = Main_Dir_FolderName + "/PCNWSystem3";
            return Main_Dir_FolderName;
        }

        /// <summary>
        /// The result is always "C:/PCNWSystem3/DataFiles", because Main_Dir_FolderName is called
        /// here with "".
        /// </summary>
        internal static string Data_Dir_FolderName(string Data)
        {
            string Data_Dir_FolderName = Main_Dir_FolderName("");
            Data_Dir_FolderName = Data_Dir_FolderName + "/DataFiles";
            return Data_Dir_FolderName;
        }
        /// <summary>
        /// Always "C:/PCNWSystem3/SystemFiles", built on the same C: root as the data folder.
        /// </summary>
        internal static string System_Dir_FolderName(string Main)
        {
            string System_Dir_FolderName = Main_Dir_FolderName("");
            System_Dir_FolderName = System_Dir_FolderName + "/SystemFiles";
            return System_Dir_FolderName;
        }

        /// <summary>
        /// Always "C:/PCNWSystem3/SystemFiles/Remotes.PMT".
        /// </summary>
        internal static string Remote_FileName(string Remote)
        {
            string Remote_FileName = System_Dir_FolderName("");
            Remote_FileName = Remote_FileName + "/Remotes.PMT";
            return Remote_FileName;
        }

        /// <summary>
        /// Appends the chosen year folder to the C: data folder. With an empty YearDirectory the
        /// result ends in a bare "/".
        /// </summary>
        internal static string Year_FolderName(string Year)
        {
            string Year_FolderName = Data_Dir_FolderName("");
            // The Year argument is ignored. The folder is the year chosen on the form.
            Year_FolderName = Year_FolderName + "/" + PCNW_A3Parameter.SelectedFile.YearDirectory;
            return Year_FolderName;
        }

        /// <summary>
        /// Appends SelectedFile.MonthDirectory to the year path, so both the year and the month
        /// must be chosen before this names an existing folder.
        /// </summary>
        internal static string Month_FolderName(string Month)
        {
            string Month_FolderName = Year_FolderName("");
            Month_FolderName = Month_FolderName + "/" + PCNW_A3Parameter.SelectedFile.MonthDirectory;
            return Month_FolderName;
        }

        internal static string Date_FolderName(string Date)
        {
            string Date_FolderName = Month_FolderName("");
            // The Date argument is ignored. The day folder is the one chosen on the form; it
            // repeats the month, so 7 March is "03月07日" under the "03月" month folder.
            Date_FolderName = Date_FolderName + "/" + PCNW_A3Parameter.SelectedFile.DateDirectory;
            return Date_FolderName;
        }

        /// <summary>
        /// Lists the year folders under DataFolderName and returns each name cut to its first five
        /// characters. It returns null when the folder can't be read, and the outcome text goes to
        /// FileWarning.
        /// </summary>
        public static string[] Get_YearFolderName(string DataFolderName)
        {
            // 引数が空欄のとき、初期設定する。

            if (DataFolderName == "")
            {
                DataFolderName = PCNW_S3FileSystem.Data_Dir_FolderName();
            }

            string[] YearFolderName;

            try
            {
                // GetDirectories returns full paths that begin with the argument as given, so
                // skipping DataFolderName.Length + 1 characters drops the parent path and one
                // separator.
                YearFolderName = Directory.GetDirectories(DataFolderName);
                if (YearFolderName.Length > 0)
                {
                    for (int j = 0; j < YearFolderName.Length; j++)
                    {
                        // A folder name shorter than five characters makes Substring throw. The
                        // catch then drops the whole list and returns null, not just that one
                        // entry.
                        YearFolderName[j] = YearFolderName[j].Substring(DataFolderName.Length + 1, 5);
                    }
                }
                PCNW_A3Parameter.FileWarning = "正常です";
            }
            catch (Exception ex)
            {
                YearFolderName = null;
                PCNW_A3Parameter.FileWarning = "測定年ディレクトリーがありません";
            }

            return YearFolderName;
        }

        /// <summary>
        /// Works like Get_YearFolderName one level down: month names are cut to three characters,
        /// and the default parent is the year chosen in SelectedFile.
        /// </summary>
        public static string[] Get_MonthFolderNames(string YearFolderName)
        {
            // 引数が空欄のとき、初期設定する。

            if (YearFolderName == "")
            {
                // This default uses the year the user selected.
                YearFolderName = PCNW_A3FileSystem.Year_FolderName("");
            }

            string[] MonthFolderName;

            try
            {
                MonthFolderName = Directory.GetDirectories(YearFolderName);

                if (MonthFolderName.Length > 0)
                {
                    for (int j = 0; j < MonthFolderName.Length; j++)
                    {
                        // A month folder name shorter than three characters throws, and the method
                        // returns null with the month warning.
                        MonthFolderName[j] = MonthFolderName[j].Substring(YearFolderName.Length + 1, 3);
                    }
                }

                PCNW_A3Parameter.FileWarning = "正常です";
            }
            catch (Exception ex)
            {
                MonthFolderName = null;
                PCNW_A3Parameter.FileWarning = "測定月ディレクトリーがありません";
            }

            return MonthFolderName;
        }

        /// <summary>
        /// Day folder names are cut to six characters, and the default parent is built from the
        /// selected year and month.
        /// </summary>
        public static string[] Get_DateFolderNames(string MonthFolderName)
        {
            // 引数が空欄のとき、初期設定する。

            if (MonthFolderName == "")
            {
                // This default uses the month the user selected.
                MonthFolderName = PCNW_A3FileSystem.Month_FolderName("");
            }

            string[] DateFolderName;

            try
            {
                DateFolderName = Directory.GetDirectories(MonthFolderName);
                if (DateFolderName.Length > 0)
                {
                    for (int j = 0; j < DateFolderName.Length; j++)
                    {
                        // A day folder name shorter than six characters turns the whole result
                        // into null with the day warning.
                        DateFolderName[j] = DateFolderName[j].Substring(MonthFolderName.Length + 1, 6);
                    }
                }

                PCNW_A3Parameter.FileWarning = "正常です";
            }
            catch (Exception ex)
            {
                DateFolderName = null;
                PCNW_A3Parameter.FileWarning = "測定日付ディレクトリーがありません";
            }

            return DateFolderName;
        }


        /// <summary>
        /// Lists the MAC folders of the selected day and keeps each name to 16 + 6 = 22 characters,
        /// the 6 being the length of "PCNWM3".
        /// </summary>
        public static string[] Get_MACFolderNames(string DateFolderName)
        {
            // 引数が空欄のとき、初期設定する。

            if (DateFolderName == "")
            {
                // This default uses the day the user selected.
                DateFolderName = PCNW_A3FileSystem.Date_FolderName("");
            }

            string[] MACFolderName;

            try
            {
                MACFolderName = Directory.GetDirectories(DateFolderName);
                if (MACFolderName.Length > 0)
                {
                    for (int j = 0; j < MACFolderName.Length; j++)
                    {
                        // Names longer than 22 characters lose their tail, and shorter ones throw,
                        // which turns the result into null.
                        MACFolderName[j] = MACFolderName[j].Substring(DateFolderName.Length + 1, 16 + "PCNWM3".Length);
                    }
                }
                PCNW_A3Parameter.FileWarning = "正常です";
            }
            catch (Exception ex)
            {
                MACFolderName = null;
                PCNW_A3Parameter.FileWarning = "測定子機ディレクトリーがありません";
            }

            return MACFolderName;
        }

        /// <summary>
        /// Checks the main, data and year folders in that order through the base class's
        /// parameterless path methods. It stops at the first missing folder and puts that level's
        /// warning in FileWarning. Only when all three exist does FileWarning get the success text
        /// and the result stay true.
        /// </summary>
        public static bool Check_Directory()
        {
            bool Check_Directory = true;

            string DirName = PCNW_S3FileSystem.Main_Dir_FolderName();

            if (!Directory.Exists(DirName))
            {
                PCNW_A3Parameter.FileWarning = "メインディレクトリーがありません";
                Check_Directory = false;
            }
            else
            {
                DirName = PCNW_S3FileSystem.Data_Dir_FolderName();
                if (!Directory.Exists(DirName))
                {
                    PCNW_A3Parameter.FileWarning = "測定値格納ヂレクトリーがありません";
                    Check_Directory = false;
                }
                else
                {
                    DirName = PCNW_S3FileSystem.Year_FolderName();
                    if (!Directory.Exists(DirName))
                    {
                        PCNW_A3Parameter.FileWarning = "測定年ディレクトリーがありません";
                        Check_Directory = false;
                    }
                    else
                    {
                        PCNW_A3Parameter.FileWarning = "正常です";
                    }
                }
            }

            return Check_Directory;
        }

        public static string[] Get_LogicalDrives()
        {
            // Where there are no drive letters (Linux), the drive of the measuring program's folder
            // is offered: "C:" leads to C:/PCNWSystem3 under the working folder.
            string[] LogicalDrive = Path.DirectorySeparatorChar == '\\' ? Directory.GetLogicalDrives() : new string[] { PCNW_S3FileSystem.Main_Dir_FolderName() };

            for (int i = 0; i < LogicalDrive.Length; i++)
            {
                // Cuts "C:\" (or "C:/PCNWSystem3") down to "C:", the form Main_Dir_FolderName
                // expects for its Disk argument.
                LogicalDrive[i] = LogicalDrive[i].Substring(0, 2);
            }

            return LogicalDrive;
        }


        /// <summary>
        /// Full path of the selected MAC folder, for example
        /// "C:/PCNWSystem3/DataFiles/&lt;year&gt;/&lt;month&gt;/&lt;day&gt;/&lt;MAC&gt;", built
        /// from the four SelectedFile parts.
        /// </summary>
        public static string RemoteData_FolderName()
        {
            string _ret = Date_FolderName("");
            _ret = _ret + "/" + PCNW_A3Parameter.SelectedFile.MACDirectory;

            return _ret;
        }


        /// <summary>
        /// Finds the data file in the selected MAC folder and records every match in
        /// RemoteFileNames and the first match in SelectedFile.ActuralDirectory. It returns that
        /// path, or "" when nothing matches.
        /// </summary>
        internal static string Binary_DataFileName()
        {
            string _ret = RemoteData_FolderName();

            // The "*PDB" pattern matches names ending in PDB. GetFiles doesn't promise an order,
            // so with several matches the first is whichever the file system lists first. A
            // missing folder throws, and Load_Acquired_Data catches that.
            PCNW_A3Parameter.RemoteFileNames = Directory.GetFiles(_ret, "*PDB");
            if (PCNW_A3Parameter.RemoteFileNames.Length > 0)
            {
                PCNW_A3Parameter.SelectedFile.ActuralDirectory = PCNW_A3Parameter.RemoteFileNames[0];
                _ret = PCNW_A3Parameter.SelectedFile.ActuralDirectory;
            }
            else
            {
                // SelectedFile.ActuralDirectory keeps its earlier value here. The empty name makes
                // File.Exists false in Load_Acquired_Data, which then falls back to an empty
                // remote.
                _ret = "";
            }

            return _ret;
        }


        /// <summary>
        /// Reads the file header, a length-prefixed string that must equal "PCNWM3Header", then the
        /// remote name, then the remote record through Read_Remote, leaving the reader at the first
        /// data block. Any other first string resets AnalyticalRemote and reads nothing more.
        /// </summary>
        public static bool Read_Binary_Header(BinaryReader r)
        {
            bool _ret = true;

            try
            {
                PCNW_A3Parameter.StatusString = r.ReadString();
                if (PCNW_A3Parameter.StatusString == "PCNWM3Header")
                {
                    // The name string has to be read here so that Read_Remote starts on the remote
                    // record, and the read order must match the order the file was written in.
                    PCNW_A3Parameter.AnalyticalRemote.RemoteName = r.ReadString();
                    PCNW_A3Parameter.AnalyticalRemote = PCNW_S3FileSystem.Read_Remote(r);
                }
                else
                {
                    PCNW_A3Parameter.AnalyticalRemote = PCNW_S3Parameter.Init_SingleRemote();
                }
            }
            catch (Exception ex)
            {
                // Returns false on any read error, but Load_Acquired_Data calls Read_Binary_Data
                // whatever this returns.
                _ret = false;
            }

            return _ret;
        }


        /// <summary>
        /// Reads data blocks into AnalyticalData and DispData from slot CurrentTop onward. Each
        /// block is a string and a flag, followed, when the flag is set, by three sensor flags, a
        /// count and that many records. A block whose flag is false adds no records.
        /// </summary>
        public static bool Read_Binary_Data(BinaryReader r)
        {
            bool _ret = true;

            try
            {
                // Apart from filling all 86400 slots, the outer loop ends only when BinaryReader
                // throws at the end of the stream. The catch then returns false and keeps every
                // record stored up to that point.
                do
                {
                    PCNW_A3Parameter.StatusString = r.ReadString();

                    PCNW_A3Parameter.AnalyticalRemote.MeasureStatus = r.ReadBoolean();
                    if (PCNW_A3Parameter.AnalyticalRemote.MeasureStatus)
                    {
                        PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active = r.ReadBoolean();
                        PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active = r.ReadBoolean();
                        PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active = r.ReadBoolean();

                        // The stored Int16 is one less than the record count: a stored 59 makes
                        // RecData 60, so 60 records follow.
                        PCNW_A3Parameter.AnalyticalRemote.CurrentPosition = r.ReadInt16();
                        PCNW_A3Parameter.AnalyticalRemote.CurrentPosition += 1;

                        int RecData = PCNW_A3Parameter.AnalyticalRemote.CurrentPosition; int RecCnt = 0;

                        do
                        {
                            // Each record holds seven Int32 values, stored into _Date from index 6
                            // down to 0. The DateTime takes the second to seventh values in file
                            // order as year, month, day, hour, minute and second, so the first
                            // value only moves the reader on. Values out of DateTime's range throw
                            // and end the read with false.
                            int[] _Date = new int[7];
                            _Date[6] = r.ReadInt32();
                            _Date[5] = r.ReadInt32();
                            _Date[4] = r.ReadInt32();
                            _Date[3] = r.ReadInt32();
                            _Date[2] = r.ReadInt32();
                            _Date[1] = r.ReadInt32();
                            _Date[0] = r.ReadInt32();
                            PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop] = new DateTime(_Date[5], _Date[4], _Date[3], _Date[2], _Date[1], _Date[0]);

                            // An active sensor adds an Int16 raw value and a Double calculated
                            // value, and the Double is copied to DispData. An inactive sensor has
                            // no bytes in the record and its slots are zeroed, so the three flags
                            // read above decide the record layout.
                            if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active)
                            {
                                PCNW_A3Parameter.AnalyticalData.MeasuredData1[PCNW_A3Parameter.CurrentTop] = r.ReadInt16();

                                PCNW_A3Parameter.AnalyticalData.CalculatedData1[PCNW_A3Parameter.CurrentTop] = r.ReadDouble();
                                PCNW_A3Parameter.DispData.CalculatedData1[PCNW_A3Parameter.CurrentTop] = PCNW_A3Parameter.AnalyticalData.CalculatedData1[PCNW_A3Parameter.CurrentTop];
                            }
                            else
                            {
                                PCNW_A3Parameter.AnalyticalData.MeasuredData1[PCNW_A3Parameter.CurrentTop] = 0;
                                PCNW_A3Parameter.AnalyticalData.CalculatedData1[PCNW_A3Parameter.CurrentTop] = 0.0;
                                PCNW_A3Parameter.DispData.CalculatedData1[PCNW_A3Parameter.CurrentTop] = 0.0;
                            }

                            if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active)
                            {
                                PCNW_A3Parameter.AnalyticalData.MeasuredData2[PCNW_A3Parameter.CurrentTop] = r.ReadInt16();

                                PCNW_A3Parameter.AnalyticalData.CalculatedData2[PCNW_A3Parameter.CurrentTop] = r.ReadDouble();
                                PCNW_A3Parameter.DispData.CalculatedData2[PCNW_A3Parameter.CurrentTop] = PCNW_A3Parameter.AnalyticalData.CalculatedData2[PCNW_A3Parameter.CurrentTop];
                            }
                            else
                            {
                                PCNW_A3Parameter.AnalyticalData.MeasuredData2[PCNW_A3Parameter.CurrentTop] = 0;
                                PCNW_A3Parameter.AnalyticalData.CalculatedData2[PCNW_A3Parameter.CurrentTop] = 0.0;
                                PCNW_A3Parameter.DispData.CalculatedData2[PCNW_A3Parameter.CurrentTop] = 0.0;
                            }

                            if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active)
                            {
                                PCNW_A3Parameter.AnalyticalData.MeasuredData3[PCNW_A3Parameter.CurrentTop] = r.ReadInt16();

                                PCNW_A3Parameter.AnalyticalData.CalculatedData3[PCNW_A3Parameter.CurrentTop] = r.ReadDouble();
                                PCNW_A3Parameter.DispData.CalculatedData3[PCNW_A3Parameter.CurrentTop] = PCNW_A3Parameter.AnalyticalData.CalculatedData3[PCNW_A3Parameter.CurrentTop];
                            }
                            else
                            {
                                PCNW_A3Parameter.AnalyticalData.MeasuredData3[PCNW_A3Parameter.CurrentTop] = 0;
                                PCNW_A3Parameter.AnalyticalData.CalculatedData3[PCNW_A3Parameter.CurrentTop] = 0.0;
                                PCNW_A3Parameter.DispData.CalculatedData3[PCNW_A3Parameter.CurrentTop] = 0.0;
                            }
                            // One status byte closes each record.
                            PCNW_A3Parameter.AnalyticalData.MeasuredStatus[PCNW_A3Parameter.CurrentTop] = r.ReadByte();

                            PCNW_A3Parameter.CurrentTop++;

                            // The inner loop stops at the block's count or at slot 86400. A block
                            // that would overrun the arrays is cut short, and the rest of its
                            // bytes stay unread.
                            RecCnt += 1;
                        } while (RecCnt < RecData && PCNW_A3Parameter.CurrentTop < 86400);

                    }
                } while (PCNW_A3Parameter.CurrentTop < 86400);

            }
            catch (Exception ex)
            {
                _ret = false;
            }

            return _ret;
        }


        /// <summary>
        /// Loads the selected MAC folder's data file into PCNW_A3Parameter, which needs the arrays
        /// Init_AnalysisData allocates. Only CurrentTop is reset, so slots past the newly loaded
        /// count keep values from an earlier load.
        /// </summary>
        public static bool Load_Acquired_Data()
        {
            bool _ret = true;

            PCNW_A3Parameter.CurrentTop = 0;

            string fileName = "";

            FileMode openMode = System.IO.FileMode.Open;

            try
            {
                fileName = Binary_DataFileName();

                if (File.Exists(fileName))
                {
                    using (FileStream fs = new FileStream(fileName, openMode, FileAccess.Read))
                    using (BinaryReader r = new BinaryReader(fs))
                    {
                        // The header is read before the data on one reader, so the data read
                        // starts where the header read stopped. Their results aren't used, so this
                        // method returns true even when either read stops early.
                        Read_Binary_Header(r);
                        Read_Binary_Data(r);
                    }
                }
                else
                {
                    // No data file: an empty unit with no sensors, not the one loaded before.
                    PCNW_A3Parameter.AnalyticalRemote = PCNW_S3Parameter.Init_SingleRemote();
                }

            }
            catch (Exception ex)
            {
                // Reached when Binary_DataFileName throws, for example on a missing MAC folder, or
                // when the file can't be opened.
                _ret = false;
            }

            return _ret;
        }
    }
}
