/*
 * Holds the analysis program's shared static state: folder lists for picking, the parts of the
 * selected path, display options, statistics, and the loaded data with its display copies. Its
 * init methods give each of these its starting values. PCNW_A3FileSystem reads SelectedFile to
 * build paths and writes AnalyticalRemote, AnalyticalData, DispData, CurrentTop and FileWarning
 * while loading. Init_AnalysisData has to run before a load, since the loader writes into the
 * arrays it allocates.
 */
using System;
using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    class PCNW_A3Parameter : PCNW_S3Parameter
    {
        /// <summary>
        /// Init_ControlParam sets the first three flags true, AveragePoint to 5 and the last two
        /// flags false.
        /// </summary>
        internal struct ControlParam_Type
        {
            internal bool ShowComment;
            internal bool UseCalData;
            internal bool UseAverage;
            internal int AveragePoint;
            internal bool UsePickerforStartDate;
            internal bool SustainPreviousValue;
        }

        /// <summary>
        /// Holds one string per path level. YearDirectory, MonthDirectory, DateDirectory and
        /// MACDirectory are appended in turn by the path builders, while ActuralDirectory receives
        /// the full path of the data file found by Binary_DataFileName.
        /// </summary>
        internal struct SelectedFile_Type
        {
            internal string LogicalDrive;
            internal string MainDirectory;
            internal string DataDirectory;
            internal string YearDirectory;
            internal string MonthDirectory;
            internal string DateDirectory;
            internal string MACDirectory;
            internal string ActuralDirectory;
        }

        /// <summary>
        /// Zeroed by Init_Statistics; Number is unsigned.
        /// </summary>
        internal struct Statistic_Type
        {
            internal ulong Number;
            internal double Maximum;
            internal double Minimum;
            internal double Average;
            internal double Sigma;
            internal double Angle;
            internal double Displace;
        }

        /// <summary>
        /// Replaced on each load, either from the file header or by Init_SingleRemote.
        /// Read_Binary_Data also writes its measure flag, its sensor flags and CurrentPosition.
        /// </summary>
        internal static PCNW_S3Parameter.Remote_Type AnalyticalRemote;

        internal static string[] LogicalDrives;    //論理ドライブの一覧

        internal static string[] YearFolderNames;     //起動したフォルダ内の年格納フォルダ名
        internal static string[] MonthFolderNames;    //最新の年格納フォルダ内の月格納フォルダ名
        internal static string[] DateFolderNames;     //最新の月格納フォルダ内の日格納フォルダ名
        internal static string[] MACFolderNames;      //最新の日格納フォルダ内のMAC格納フォルダ名

        /// <summary>
        /// Every *PDB path found in the selected MAC folder by the last Binary_DataFileName call.
        /// </summary>
        internal static string[] RemoteFileNames;

        internal static ControlParam_Type ControlParam;
        internal static SelectedFile_Type SelectedFile;   //選択中のファイル

        internal static Statistic_Type Statistics;
        /// <summary>
        /// The last string read from a data file, either the header marker or a block's leading
        /// string.
        /// </summary>
        internal static string StatusString;

        /// <summary>
        /// The only instance field here; every other member is static.
        /// </summary>
        internal PCNW_A3Constant.DirError_Type DirError;

        internal static PCNW_S3Parameter.Data_Type AnalyticalData;
        /// <summary>
        /// Per-slot copies of the calculated values, where inactive sensors give 0.0.
        /// </summary>
        internal static DispData_type DispData;
        internal static PointRange_Type[] PointRange;
        internal static OutOfRange_Type OutOfRange;


        /// <summary>
        /// Outcome text of the latest folder listing or check, starting at the success text.
        /// </summary>
        internal static string FileWarning = "正常です";

        /// <summary>
        /// The next free slot in the 86400-slot arrays, and so the number of records loaded.
        /// Load_Acquired_Data sets it to 0, and Read_Binary_Data advances it by one per record.
        /// </summary>
        internal static ulong CurrentTop = 0;


        internal struct DispData_type
        {
            internal double[] CalculatedData1;
            internal double[] CalculatedData2;
            internal double[] CalculatedData3;
        }

        /// <summary>
        /// Resets the shared SelectedFile to empty strings and returns it. Being a struct, the
        /// result is a copy, so later changes to either one don't reach the other. With
        /// YearDirectory empty, Year_FolderName yields a path ending in "/".
        /// </summary>
        internal static PCNW_A3Parameter.SelectedFile_Type Clear_SelectedFile()
        {
            PCNW_A3Parameter.SelectedFile = new PCNW_A3Parameter.SelectedFile_Type();
            PCNW_A3Parameter.SelectedFile.LogicalDrive = "";
            PCNW_A3Parameter.SelectedFile.MainDirectory = "";
            PCNW_A3Parameter.SelectedFile.DataDirectory = "";
            PCNW_A3Parameter.SelectedFile.YearDirectory = "";
            PCNW_A3Parameter.SelectedFile.MonthDirectory = "";
            PCNW_A3Parameter.SelectedFile.DateDirectory = "";
            PCNW_A3Parameter.SelectedFile.MACDirectory = "";
            PCNW_A3Parameter.SelectedFile.ActuralDirectory = "";

            return PCNW_A3Parameter.SelectedFile;
        }

        internal static PCNW_A3Parameter.ControlParam_Type Init_ControlParam()
        {
            PCNW_A3Parameter.ControlParam_Type _ret = new PCNW_A3Parameter.ControlParam_Type();
            _ret.ShowComment = true;
            _ret.UseCalData = true;
            _ret.UseAverage = true;
            _ret.AveragePoint = 5;
            _ret.UsePickerforStartDate = false;
            _ret.SustainPreviousValue = false;
            return _ret;
        }

        internal static PCNW_A3Parameter.Statistic_Type Init_Statistics()
        {
            PCNW_A3Parameter.Statistic_Type _ret = new PCNW_A3Parameter.Statistic_Type();
            _ret.Number = 0;
            _ret.Maximum = 0.0;
            _ret.Minimum = 0.0;
            _ret.Average = 0.0;
            _ret.Sigma = 0.0;
            _ret.Angle = 0.0;
            _ret.Displace = 0.0;
            return _ret;
        }

        internal static PCNW_A3Parameter.PointRange_Type Init_SinglePointRange()
        {
            PCNW_A3Parameter.PointRange_Type _ret = new PCNW_A3Parameter.PointRange_Type();
            _ret.StartPoint = 0;
            _ret.EndPoint = 0;
            _ret.Magnification = 1;
            return _ret;
        }

        /// <summary>
        /// Makes three entries, each running from 0 to 0 with magnification 1.
        /// </summary>
        internal static void Init_PointRange()
        {
            PCNW_A3Parameter.PointRange = new PCNW_A3Parameter.PointRange_Type[3];

            for (int i = 0; i < 3; i++)
            {
                PCNW_A3Parameter.PointRange[i] = PCNW_A3Parameter.Init_SinglePointRange();
            }
        }

        /// <summary>
        /// Allocates 86400 slots per array. MeasuredTime isn't set in the loop, so its entries stay
        /// at default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public static PCNW_S3Parameter.Data_Type Init_AnalyticalData()
        {
            PCNW_S3Parameter.Data_Type _ret = new PCNW_S3Parameter.Data_Type();
            _ret.MeasuredTime = new DateTime[86400];
            _ret.MeasuredStatus = new byte[86400];
            _ret.MeasuredData1 = new short[86400];
            _ret.MeasuredData2 = new short[86400];
            _ret.MeasuredData3 = new short[86400];
            _ret.CalculatedData1 = new double[86400];
            _ret.CalculatedData2 = new double[86400];
            _ret.CalculatedData3 = new double[86400];

            for (int i = 0; i < 86400; i++)
            {
                _ret.MeasuredStatus[i] = 0;
                _ret.MeasuredData1[i] = 0;
                _ret.MeasuredData2[i] = 0;
                _ret.MeasuredData3[i] = 0;
                _ret.CalculatedData1[i] = 0.0;
                _ret.CalculatedData2[i] = 0.0;
                _ret.CalculatedData3[i] = 0.0;
            }

            return _ret;
        }

        /// <summary>
        /// Sets defaults for the analysis state and allocates the arrays the loader fills.
        /// OutOfRange is set separately, by Init_OutOfRange.
        /// </summary>
        internal static void Init_AnalysisData()
        {
            ControlParam = PCNW_A3Parameter.Init_ControlParam();

            PCNW_A3Parameter.Init_PointRange();

            PCNW_A3Parameter.Statistics = PCNW_A3Parameter.Init_Statistics();
            PCNW_A3Parameter.AnalyticalData = PCNW_A3Parameter.Init_AnalyticalData();
            PCNW_A3Parameter.AnalyticalRemote = PCNW_S3Parameter.Init_SingleRemote();
            PCNW_A3Parameter.DispData.CalculatedData1 = new double[86400];
            PCNW_A3Parameter.DispData.CalculatedData2 = new double[86400];
            PCNW_A3Parameter.DispData.CalculatedData3 = new double[86400];
            PCNW_S3Parameter.Init_Rect();
        }


        internal struct OutOfRange_Type
        {
            internal int[] OverUpperLimit;
            internal int[] BelowLowerLimit;
            internal int ZeroValue;
            internal int NoReplay;
        }

        internal struct PointRange_Type
        {
            internal ulong StartPoint;
            internal ulong EndPoint;
            internal int Magnification;
        }

        /// <summary>
        /// Both limit arrays get three entries each, all zero, and the other two counts are zero.
        /// </summary>
        internal static PCNW_A3Parameter.OutOfRange_Type Init_OutOfRange()
        {
            PCNW_A3Parameter.OutOfRange_Type _ret = new PCNW_A3Parameter.OutOfRange_Type();
            _ret.OverUpperLimit = new int[3];
            _ret.BelowLowerLimit = new int[3];
            _ret.ZeroValue = 0;
            _ret.NoReplay = 0;
            return _ret;
        }
    }
}
