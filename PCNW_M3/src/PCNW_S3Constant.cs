/*
 * Central store of fixed values for the measuring program: timing and size limits, per-sensor-kind
 * conversion coefficients and range limits, file and directory names, display texts, numeric
 * format strings and color names, plus enums for sensor kinds, acquisition methods, screens and
 * lists. Static helper methods translate between those enums and their Japanese display strings in
 * both directions, and build String.Format patterns by sensor kind. The text constants also serve
 * as switch case labels, so each lookup and its reverse stay in step only while they share the
 * same constant. The one instance field, Colorw, is the only state; everything else is used
 * without an instance.
 */
using System;

namespace PCNW_M3
{
    /// <summary>
    /// Holds consts, nested enums and static helpers; C# const members are implicitly static, so
    /// callers reach them as PCNW_S3Constant.Name without constructing an object.
    /// </summary>
    public class PCNW_S3Constant
    {
        #region constants
        //system 系定数

        public const int Time_Interval = 50;  //Timer とLadybug の周期は　50msec
        /// <summary>
        /// At the 50 ms Time_Interval, five periods come to 250 ms.
        /// </summary>
        public const int Interval_Timing = 5;  //調査のため５周期待ち
        public const int Check_Internal = 20;  //20個のサンプリング後に内部温度チェック
        public const int AverageCount = 3;     //データのフィルタリング用（移動平均）
        public const int Start_MaxWait = 45;   //計測開始時刻に40sec以上あれば怒られるため
        public const int Max_Remote = 16;      //LadybugProduct Matrix Size
        public const int Max_Sensor = 28;      //一工程と二工程は同数合わせ
        public const int Max_LadyBug = 20;     //　Ladybugに接続可能な数
        public const int Max_Program = 28;     //　当面、28工程と想定する

        public const int MainPanelSizeX = 630; //メインパネルサイズ（ソースの見やすさ）
        public const int MainPanelSizeY = 312; //上記の補足

        public const int Max_listOut = 30;      //  50msec の場合30 で1.5sec
        public const int Max_MeasureRetry = 2;  //　Samplingリトライ回数
        public const int Max_Blink = 10;        //　Blink 回数
        public const int Max_Measurement = 2048;  //　測定数の上限
        public const int Blink_Interval = 200;   //　Blink 周期（msec）

        public const int SizeXGraph = 460;     //　グラフX方向サイズ
        public const int SizeYGraph = 260;     //　グラフY方向サイズ
        public const int PosYGraph3Param = 8; //　グラフ脇の数値
        public const int PosXGraph3Name = 130;     //　グラフ脇の測定点名
        public const int PosXGraph3LimitMax = 310; //　グラフ脇の上限値
        public const int PosXGraph3LimitMin = 460; //　グラフ脇の下限値

        //　以下、ASCII表示した場合に化けるため、一部（下記２つは制御因子）を定数化し記載
        public const string P2LadyBugDelete = "削除"; //　２工程目以降はLadyBug表示を削除する
        public const string P2LadyBugCancel = "解除"; //　２工程目以降はLadyBug表示を解除する

        //センサー情報系 
        //電圧AD変換換算
        public const double ResolutionADC = 0.0014648;      //分解能

        //装置内温度異常
        public const float InterTempLimit = 110;            //制限値設定
        /// <summary>
        /// (float)2.7 narrows the double literal, the same as writing 2.7f; this limit and
        /// InterTempLimit are float while the sensor constants are double, so comparing them with
        /// double values promotes the float.
        /// </summary>
        public const float LowBatteryLimit = (float)2.7;    //電池切れ注意報

        //(1)熱電対
        public const double FactorT = 100;      //温度要素の因子＆判定のkeyとする

        //Ａ／Ｄ変換係数　２点校正時に設定するが結果的に公式外の可変性を持たない
        public const double ADCAT = 0.14648;
        public const double ADCBT = -28.151;
        //最終補正係数
        public const double CoefTA = 1;
        public const double CoefTB = 0;
        //絶対値
        public const double AbsoluteMaxT = 300;
        public const double AbsoluteMinT = 0;
        //許容値
        public const double PermittedMaxT = 200;
        public const double PermittedMinT = 150;
        //表示上限下限値
        public const double DispMaxT = 200;
        public const double DispMinT = 0;
        //リード線長または取付角度の異常を検出するしきい値
        public const double CriticalAngleT = 0.5;
        public const double CriticalPlacementT = 0;

        //(2)圧力計
        public const double ADCAP = 0.000983561775;
        /// <summary>
        /// -0 is the integer negation of zero, converted to a plain 0.0; the other blocks write
        /// -0.0, which is the IEEE negative zero. Both compare equal to 0 under ==.
        /// </summary>
        public const double ADCBP = -0;
        //最終補正係数
        public const double CoefPA = 1;
        public const double CoefPB = 0;
        //絶対値
        public const double AbsoluteMaxP = 2.0;
        public const double AbsoluteMinP = 0;
        //許容値
        public const double PermittedMaxP = 1.5;
        public const double PermittedMinP = 0.5;
        //表示上限下限値
        public const double DispMaxP = 2.0;
        public const double DispMinP = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleP = 0.146864;
        public const double CriticalPlacementP = -0.4425;

        //(3)3次元加速度
        public const double ADCAA = 0.168640;
        public const double ADCBA = -0.0;
        //最終補正係数
        public const double CoefAA = 1;
        public const double CoefAB = 0;
        //絶対値
        public const double AbsoluteMaxA = 3.0;
        public const double AbsoluteMinA = 0;
        //許容値
        public const double PermittedMaxA = 2.0;
        public const double PermittedMinA = 1.0;
        //表示上限下限値
        public const double DispMaxA = 3.0;
        public const double DispMinA = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleA = 0.5;
        public const double CriticalPlacementA = 0;

        //(4)湿度計
        public const double ADCAH = 0.16864;
        public const double ADCBH = -0.0;
        //最終補正係数
        public const double CoefHA = 1;
        public const double CoefHB = 0;
        //絶対値
        public const double AbsoluteMaxH = 100;
        public const double AbsoluteMinH = 0;
        //許容値
        public const double PermittedMaxH = 90;
        public const double PermittedMinH = 10;
        //表示上限下限値
        public const double DispMaxH = 100;
        public const double DispMinH = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleH = 0.5;
        public const double CriticalPlacementH = 0;

        //(5)流量計
        public const double ADCAF = 0.16864;
        public const double ADCBF = -0.0;
        //最終補正係数
        public const double CoefFA = 1;
        public const double CoefFB = 0;
        //絶対値
        public const double AbsoluteMaxF = 20.0;
        public const double AbsoluteMinF = 0;
        //許容値
        public const double PermittedMaxF = 20.0;
        public const double PermittedMinF = 5.0;
        //表示上限下限値
        public const double DispMaxF = 20.0;
        public const double DispMinF = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleF = 0.5;
        public const double CriticalPlacementF = 0;

        //(6)電流計
        public const double ADCAC = 0.16864;
        public const double ADCBC = -0.0;
        //最終補正係数
        public const double CoefCA = 1;
        public const double CoefCB = 0;
        //絶対値
        public const double AbsoluteMaxC = 50.0;
        public const double AbsoluteMinC = 0;
        //許容値
        public const double PermittedMaxC = 20.0;
        public const double PermittedMinC = 5.0;
        //表示上限下限値
        public const double DispMaxC = 20.0;
        public const double DispMinC = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleC = 0.5;
        public const double CriticalPlacementC = 0;

        //(7)酸素計
        public const double ADCAO = 0.16864;
        public const double ADCBO = -0.0;
        //最終補正係数
        public const double CoefOA = 1;
        public const double CoefOB = 0;
        //絶対値
        public const double AbsoluteMaxO = 50.0;
        public const double AbsoluteMinO = 0;
        //許容値
        public const double PermittedMaxO = 20.0;
        public const double PermittedMinO = 5.0;
        //表示上限下限値
        public const double DispMaxO = 20.0;
        public const double DispMinO = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleO = 0.5;
        public const double CriticalPlacementO = 0;

        //(8)二酸化炭素計
        public const double ADCAD = 0.16864;
        public const double ADCBD = -0.0;
        //最終補正係数
        public const double CoefDA = 1;
        public const double CoefDB = 0;
        //絶対値
        public const double AbsoluteMaxD = 50.0;
        public const double AbsoluteMinD = 0;
        //許容値
        public const double PermittedMaxD = 20.0;
        public const double PermittedMinD = 5.0;
        //表示上限下限値
        public const double DispMaxD = 20.0;
        public const double DispMinD = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleD = 0.5;
        public const double CriticalPlacementD = 0;

        //(15)調停器(多芯を想定)
        public const double ADCAM = 0.16864;
        public const double ADCBM = -0.0;
        //最終補正係数
        public const double CoefMA = 1;
        public const double CoefMB = 0;
        //絶対値
        public const double AbsoluteMaxM = 50.0;
        public const double AbsoluteMinM = 0;
        //許容値
        public const double PermittedMaxM = 20.0;
        public const double PermittedMinM = 5.0;
        //表示上限下限値
        public const double DispMaxM = 20.0;
        public const double DispMinM = 0;
        //リード線長さ異常を検出するしきい値
        public const double CriticalAngleM = 0.5;
        public const double CriticalPlacementM = 0;

        //(0)未設定
        public const double ADCAN = 0.16864;
        public const double ADCBN = -0.0;
        //最終補正係数
        public const double CoefNA = 1;
        public const double CoefNB = 0;
        //絶対値
        public const double AbsoluteMaxN = 50.0;
        public const double AbsoluteMinN = 0;
        //許容値
        public const double PermittedMaxN = 20.0;
        public const double PermittedMinN = 5.0;
        //表示上限下限値
        public const double DispMaxN = 10.0;
        public const double DispMinN = 0;
        public const int PercentN = 1;
        public const float VoltageMaxN = 0;
        public const float VoltageMinN = 0;
        #endregion
        #region enum

        /// <summary>
        /// TimePoll is 0, so it is both the default value of an uninitialized field of this type
        /// and the fallback of EnumType_Method for unmatched text.
        /// </summary>
        public enum Acquisition_Type
        {
            TimePoll = 0,   //M2でのやり方
            ADCEvent = 1,
            TimerEvent = 2,
            GPIOEvent = 3,
            Continuous = 4,
        };


        //3つのセンサー配列の添字
        public enum Sensor_Number
        {
            /// <summary>
            /// Zero-based, for indexing three-element sensor arrays; TypeSensor_Type numbers the
            /// same three positions from 1, so converting between them needs a shift of one
            /// (Sensor2 = 1, Sensor2nd = 2).
            /// </summary>
            Sensor1 = 0,
            Sensor2 = 1,
            Sensor3 = 2,
        };

        public enum MainDisplay_Type
        {
            Main = 0,
            Param = 1,
            Graph = 2,
            Data = 3,
        };
        //センサーの種類のイニシャル
        public enum SensorKind_Type
        {
            ThermoCouple = 1,
            Thermister = 2,
            Pressure = 3,
            Accelerometer = 4,
            Humidity = 5,
            FlowMeter = 6,
            Current = 7,
            OxygenMeter = 8,
            DiOxideMeter = 9,

            /// <summary>
            /// Values 10 to 14 are unused, so MeasureUnit sits at 15; None is 0, the default of an
            /// uninitialized field and what EnumType_SensorType returns for unmatched text.
            /// </summary>
            MeasureUnit = 15,
            None = 0,
        }

        //計測位置の左右のイニシャル
        public enum Site_Type
        {
            FixedSide = 1,      //固定側
            MovingSide = 2,     //可動側
            Pressure = 3,       //圧力
            WaterCooler = 4,    //冷却水
            /// <summary>
            /// 255 is the largest value a byte holds, although the enum itself is int-backed.
            /// </summary>
            Other = 255,
        }

        //選択リストの種類
        public enum ListBoxTitle_Type
        {
            LadyBug = 1,        //子機
            Program = 2,        //プログラム
            Sensor = 3,         //センサー
        }

        //選択中のセンサー位置
        public enum TypeSensor_Type
        {
            Sensor1st = 1,
            Sensor2nd = 2,
            Sensor3rd = 3,
        }
        #endregion
        #region formal string
        //systemの略称
        public const string Main_Disk = "C:";
        public const string Main_Dir = "PCNWSystem3";       //CF上に装置管理用のディレクトリを作点
        public const string System_Dir = "SystemFiles";     //システムファイルの格納ディレクトリ

        public const string Prod_FileName = "Program";      //工程格納ファイル　XXXXXX.PPF
        /// <summary>
        /// Extension constants carry no leading dot, so a full name needs one added between name
        /// and extension, e.g. Program plus "." plus PPF gives Program.PPF.
        /// </summary>
        public const string Program_Ext = "PPF";

        public const string Sensor_FileNmae = "Sensor";     //センサー格納ファイル　XXXXX.RSF
        public const string Sensor_Ext = "RSF";

        public const string Remote_FileName = "Remotes";    //ステーション格納ファイル ＸＸＸＸＸ．PMT
        public const string Remote_Ext = "PMT";

        public const string Others_FileName = "Others";
        public const string Others_Ext = "POF";

        public const string Archive_Files = "Archive";      //　LAN解析後リモート情報格納ファイル

        public const string Remote_Prefix = "PCNWM3";       //　リモート名に補足して持たせているファイル

        public const string Data_Dir = "DataFiles";             //　記録データのディレクトリ
        public const string DataASCII_Ext = "PDA";              //　ディレクトリ内の

        public const string DataBinary_Ext = "PDB";             //　ファイル拡張子

        public const string DataFileHeader = "PCNWM3Header";     //　記録データファイル名の条件1つめ
        public const string DataFileData = "PCNWM3Data";         //　記録データファイル名の条件２つめ
        //センサーの説明系
        internal const string Kind_ThermoCouple = "K型熱電対";
        /// <summary>
        /// The kind names from Kind_ThermoCouple on are both the output of EnumName_SensorKind and
        /// the case labels of EnumType_SensorType, which matches them character for character,
        /// full-width digits included; C# case labels must be constants, so these stay const.
        /// </summary>
        internal const string Kind_Thermister = "サーミスタ";
        internal const string Kind_Pressure = "圧力計";
        internal const string Kind_Accelerometer = "３次元加速度";
        internal const string Kind_Humidity = "湿度計";
        internal const string Kind_FlowMeter = "流量計";
        internal const string Kind_Current = "電流計";
        internal const string Kind_OxygenMeter = "酸素計";
        internal const string Kind_DiOxideMeter = "２酸化炭素計";
        internal const string Kind_MeasureUnit = "調節器";
        internal const string Kind_None = "未設定";
        //単位
        internal const string Unit_ThermoCouple = "度C";
        internal const string Unit_Thermister = "度C";
        internal const string Unit_Pressure = "MPa";
        internal const string Unit_Accelerometer = "G";
        internal const string Unit_Humidity = "%RH";
        internal const string Unit_FlowMeter = "l/m";
        internal const string Unit_Current = "A";
        /// <summary>
        /// Oxygen, carbon dioxide and controller units are empty strings, so EnumName_Unit yields
        /// an empty unit for them just as it does for None.
        /// </summary>
        internal const string Unit_OxygenMeter = "";
        internal const string Unit_DiOxideMeter = "";
        internal const string Unit_MeasureUnit = "";
        //計測方法　Ladybugの制御様情報
        internal const string Acqusition_TimePoll = "時間指定";
        /// <summary>
        /// These five texts are produced by EnumName_Method and matched back by EnumType_Method, so
        /// renaming one changes both directions at once.
        /// </summary>
        internal const string Acqusition_ADCEvent = "上限割込";
        internal const string Acqusition_TimerEvent = "時間割込";
        internal const string Acqusition_GPIOEvent = "外線割込";
        internal const string Acqusition_Continuous = "最短時間";

        internal const string MainButonMain = "主画面";
        internal const string MainButtonParam = "統計値";
        internal const string MainButtonData = "測定値";
        internal const string MainButtonGraph = "グラフ";
        internal const string MainButtonFind = "照合";

        internal const string ButtonActive = "稼働中";
        internal const string ButtonInactive = "休止中";

        internal const string ButtonMeasure_Possible = "測定可能";
        internal const string ButtonMeasure_ImPossible = "測定不可";

        internal const string DispFastest = "最短";
        internal const string DispPermitted = "許容";
        internal const string DispAbsolute = "絶対";

        /// <summary>
        /// Bare custom numeric format strings without the {0:...} wrapper, suited to
        /// ToString(format) rather than String.Format; "0.0" turns 12.345 into "12.3".
        /// </summary>
        internal const string DispFormatTemp = "0.0";
        internal const string DispFormatPres = "0.00";
        internal const string DispFormatAccl = "0.0";
        internal const string DispFormatFlow = "0.0";
        internal const string DispFormatHumd = "0.00";
        internal const string DispFormatCurr = "0.0";
        internal const string DispFormatGas = "0.0";
        internal const string DispFormatMeas = "0.0";

	    internal const string DispFormatMin = "下限";
	    internal const string DispFormatMax = "上限";

        internal const string DispFormatBefore = "--";
        internal const string DispFormatBlank = "";


        //比率系数
        public const string FormatADCA = "{0:0.0000000000}";
        public const string FormatADCB = "{0:0.000000}";
        public const string FormatCoefA = "{0:0.000000}";
        public const string FormatCoefB = "{0:0.00000}";
        public const string FormatAngle = "{0:0.00}";
        /// <summary>
        /// EnumFormat_Data hands out FormatDisplace and FormatUpperLimit as data formats, so
        /// editing either one also changes how sensor values are shown.
        /// </summary>
        public const string FormatDisplace = "{0:0.0}";
        public const string FormatUpperLimit = "{0:0.00}";
        public const string FormatLowerLimit = "{0:0.00}";




        //Color string
        public const string ColorOnColor = "LightBlue";
        public const string ColorOffColor = "White";
        public const string ColorTempOff = "LightPink";
        public const string ColorButtonSelected = "Cyan";
        public const string ColorButtonCancel = "Beige";
        public const string ColorComportOk = "LightGreen";
        public const string ColorComportNG = "LightPink";
        public const string ColorBorderMain = "DarkBlue";
        public const string ColorBorderProduct = "Green";
        public const string ColorBorderSensor1 = "Red";     //1工程品の選択センサー(Active)
        public const string ColorBorderSensor2 = "Coral";   //2工程品の選択センサー(Active)
        public const string ColorBorderSensor3 = "Orange";   //3工程品の選択センサー(Active)

        public const string ColorBorderWarning = "Red";
        public const string ColorDispMain = "LightGreen";
        public const string ColorDispGraph = "Yellow";
        public const string ColorDispParam = "LightCoral";
        public const string ColorDispData = "LightGray";
        public const string ColorSafe = "LightBlue";
        public const string ColorExist = "Orange";
        public const string ColorFail = "Pink";
        public const string ColorGraphBack = "Gray";
        public const string ColorGraphBorder = "Blue";
        public const string ColorGraph1 = "Black";    //選択センサーの線色
        public const string ColorGraph2 = "Orange";
        public const string ColorGraph3 = "Magenta";
        public const string ColorGraph4 = "Lime";
        public const string ColorGraph5 = "Pink";
        public const string ColorGraph6 = "Silver";
        public const string ColorOutHighLimit = "Red";
        public const string ColorOutLowLimit = "Yellow";
        public const string ColorNormal = "Transparent";

        public const string ColorBorder1 = "Blue";          //未選択時の1工程枠色
        public const string ColorBorder2 = "Green";         //データ取得要求の直後はこの色でLadybug表示
        /// <summary>
        /// The only instance field: each new PCNW_S3Constant gets its own zero-filled three-byte
        /// array, while every other member is static or const.
        /// </summary>
        public byte[] Colorw = new byte[3];
        #endregion


        #region enum name
        /// <summary>
        /// Every defined member has a case, so only a value cast from an undefined number, e.g.
        /// (SensorKind_Type)12, falls through and returns the empty string. EnumType_SensorType
        /// reverses this, and for each defined kind the round trip returns the same kind, None
        /// coming back through that method's fallback.
        /// </summary>
        public static string EnumName_SensorKind(SensorKind_Type Kind)
        {
            string EnumName = "";

            switch (Kind)
            {
                case SensorKind_Type.ThermoCouple:
                    EnumName = Kind_ThermoCouple;
                    break;
                case SensorKind_Type.Thermister:
                    EnumName = Kind_Thermister;
                    break;
                case SensorKind_Type.Pressure:
                    EnumName = Kind_Pressure;
                    break;
                case SensorKind_Type.Accelerometer:
                    EnumName = Kind_Accelerometer;
                    break;
                case SensorKind_Type.Humidity:
                    EnumName = Kind_Humidity;
                    break;
                case SensorKind_Type.FlowMeter:
                    EnumName = Kind_FlowMeter;
                    break;
                case SensorKind_Type.Current:
                    EnumName = Kind_Current;
                    break;
                case SensorKind_Type.None:
                    EnumName = Kind_None;
                    break;
                case SensorKind_Type.OxygenMeter:
                    EnumName = Kind_OxygenMeter;
                    break;
                case SensorKind_Type.DiOxideMeter:
                    EnumName = Kind_DiOxideMeter;
                    break;
                case SensorKind_Type.MeasureUnit:
                    EnumName = Kind_MeasureUnit;
                    break;
            }
            return (EnumName);
        }

        /// <summary>
        /// Same shape as EnumName_SensorKind, but None has no case and keeps the initial empty
        /// string; thermocouple and thermistor give the same degree text, so a unit alone cannot
        /// tell them apart.
        /// </summary>
        public static string EnumName_Unit(SensorKind_Type Kind)
        {
            string EnumName = "";

            switch (Kind)
            {
                case SensorKind_Type.ThermoCouple:
                    EnumName = Unit_ThermoCouple;
                    break;
                case SensorKind_Type.Thermister:
                    EnumName = Unit_Thermister;
                    break;
                case SensorKind_Type.Pressure:
                    EnumName = Unit_Pressure;
                    break;
                case SensorKind_Type.Accelerometer:
                    EnumName = Unit_Accelerometer;
                    break;
                case SensorKind_Type.Humidity:
                    EnumName = Unit_Humidity;
                    break;
                case SensorKind_Type.FlowMeter:
                    EnumName = Unit_FlowMeter;
                    break;
                case SensorKind_Type.Current:
                    EnumName = Unit_Current;
                    break;
                case SensorKind_Type.OxygenMeter:
                    EnumName = Unit_OxygenMeter;
                    break;
                case SensorKind_Type.DiOxideMeter:
                    EnumName = Unit_DiOxideMeter;
                    break;
                case SensorKind_Type.MeasureUnit:
                    EnumName = Unit_MeasureUnit;
                    break;
            }
            return (EnumName);
        }

        /// <summary>
        /// Every Acquisition_Type member has a case; only an undefined cast value returns the empty
        /// string.
        /// </summary>
        public static string EnumName_Method(Acquisition_Type Method)
        {
            string EnumName = "";

            switch (Method)
            {
                case Acquisition_Type.TimePoll:
                    EnumName = Acqusition_TimePoll;
                    break;
                case Acquisition_Type.ADCEvent:
                    EnumName = Acqusition_ADCEvent;
                    break;
                case Acquisition_Type.TimerEvent:
                    EnumName = Acqusition_TimerEvent;
                    break;
                case Acquisition_Type.GPIOEvent:
                    EnumName = Acqusition_GPIOEvent;
                    break;
                case Acquisition_Type.Continuous:
                    EnumName = Acqusition_Continuous;
                    break;
            }
            return (EnumName);
        }

        public static string EnumName_Active(bool Active)
        {
            string EnumName = ButtonInactive;

            if (Active)
                EnumName = ButtonActive;

            return (EnumName);
        }

        /// <summary>
        /// Built the opposite way from EnumName_Active: starts from the possible text and switches
        /// to the impossible text only when MeasureStatus is false.
        /// </summary>
        public static string EnumName_MeasureStatus(bool MeasureStatus)
        {
            string EnumName = ButtonMeasure_Possible;

            if (!MeasureStatus)
                EnumName = ButtonMeasure_ImPossible;

            return (EnumName);
        }

        /// <summary>
        /// Picks decimals by kind: pressure and humidity get two through FormatUpperLimit, the
        /// other listed kinds one through FormatDisplace, and thermistor, current, None or
        /// undefined values fall to "{0:0}", a whole number. E.g.
        /// String.Format(EnumFormat_Data(SensorKind_Type.Pressure), 0.876) gives "0.88", while for
        /// Current 12.6 gives "13".
        /// </summary>
        public static string EnumFormat_Data(SensorKind_Type Kind)
        {
            string EnumName = "";

            switch (Kind)
            {
                case SensorKind_Type.Accelerometer:
                    EnumName = FormatDisplace;
                    break;
                case SensorKind_Type.FlowMeter:
                    EnumName = FormatDisplace;
                    break;
                case SensorKind_Type.Humidity:
                    EnumName = FormatUpperLimit;
                    break;
                case SensorKind_Type.Pressure:
                    EnumName = FormatUpperLimit;
                    break;
                case SensorKind_Type.ThermoCouple:
                    EnumName = FormatDisplace;
                    break;
                case SensorKind_Type.OxygenMeter:
                    EnumName = FormatDisplace;
                    break;
                case SensorKind_Type.DiOxideMeter:
                    EnumName = FormatDisplace;
                    break;
                case SensorKind_Type.MeasureUnit:
                    EnumName = FormatDisplace;
                    break;
                default:
                    EnumName = "{0:0}";
                    break;
            }
            return (EnumName);
        }

        /// <summary>
        /// Uses the same kind-to-decimals map as the one-argument overload but writes Place as the
        /// argument index, so several values can share one format call: Humidity with Place 2
        /// yields "{2:0.00}". String.Format throws FormatException when Place is negative or not
        /// below the number of arguments supplied.
        /// </summary>
        public static string EnumFormat_Data(SensorKind_Type Kind, int Place)
        {
            string EnumName = "";

            switch (Kind)
            {
                case SensorKind_Type.Accelerometer:
                    EnumName = "{" + Place.ToString() + ":0.0}";
                    break;
                case SensorKind_Type.FlowMeter:
                    EnumName = "{" + Place.ToString() + ":0.0}";
                    break;
                case SensorKind_Type.Humidity:
                    EnumName = "{" + Place.ToString() + ":0.00}";
                    break;
                case SensorKind_Type.Pressure:
                    EnumName = "{" + Place.ToString() + ":0.00}";
                    break;
                case SensorKind_Type.ThermoCouple:
                    EnumName = "{" + Place.ToString() + ":0.0}";
                    break;
                case SensorKind_Type.OxygenMeter:
                    EnumName = "{" + Place.ToString() + ":0.0}";
                    break;
                case SensorKind_Type.DiOxideMeter:
                    EnumName = "{" + Place.ToString() + ":0.0}";
                    break;
                case SensorKind_Type.MeasureUnit:
                    EnumName = "{" + Place.ToString() + ":0.0}";
                    break;
                default:
                    EnumName = "{" + Place.ToString() + ":0}";
                    break;
            }
            return (EnumName);
        }
        /// <summary>
        /// Accepts only an eight-byte array and writes it last byte first as four hyphen-separated
        /// groups of two uppercase hex bytes: {0x01,0x02,...,0x08} becomes "0807-0605-0403-0201".
        /// Any other length returns the empty string, and a null array throws
        /// NullReferenceException at the Length check.
        /// </summary>
        public static string EnumName_MAC(byte[] MAC)
        {
            if (MAC.Length == 8)
            {
                return (String.Format("{0:X2}{1:X2}-{2:X2}{3:X2}-{4:X2}{5:X2}-{6:X2}{7:X2}", MAC[7], MAC[6], MAC[5], MAC[4], MAC[3], MAC[2], MAC[1], MAC[0]));
            }
            return ("");
        }

        #endregion

        #region enum type
        /// <summary>
        /// Exact, case-sensitive match against the Kind_ texts; anything else, including Kind_None,
        /// an empty string or null, leaves the initial None, since a switch on a null string
        /// matches no case.
        /// </summary>
        public static SensorKind_Type EnumType_SensorType(string Str)
        {
            SensorKind_Type EnumName = SensorKind_Type.None;

            switch (Str)
            {
                case Kind_ThermoCouple:
                    EnumName = SensorKind_Type.ThermoCouple;
                    break;
                case Kind_Thermister:
                    EnumName = SensorKind_Type.Thermister;
                    break;
                case Kind_Pressure:
                    EnumName = SensorKind_Type.Pressure;
                    break;
                case Kind_Accelerometer:
                    EnumName = SensorKind_Type.Accelerometer;
                    break;
                case Kind_Humidity:
                    EnumName = SensorKind_Type.Humidity;
                    break;
                case Kind_FlowMeter:
                    EnumName = SensorKind_Type.FlowMeter;
                    break;
                case Kind_Current:
                    EnumName = SensorKind_Type.Current;
                    break;
                case Kind_OxygenMeter:
                    EnumName = SensorKind_Type.OxygenMeter;
                    break;
                case Kind_DiOxideMeter:
                    EnumName = SensorKind_Type.DiOxideMeter;
                    break;
                case Kind_MeasureUnit:
                    EnumName = SensorKind_Type.MeasureUnit;
                    break;
            }
            return (EnumName);
        }

        /// <summary>
        /// Unmatched or null text falls back to TimePoll, so a TimePoll result cannot tell a real
        /// time-poll name from unknown input.
        /// </summary>
        public static Acquisition_Type EnumType_Method(string MethodName)
        {
            Acquisition_Type EnumName = Acquisition_Type.TimePoll;

            switch (MethodName)
            {
                case Acqusition_TimePoll:
                    EnumName = Acquisition_Type.TimePoll;
                    break;
                case Acqusition_ADCEvent:
                    EnumName = Acquisition_Type.ADCEvent;
                    break;
                case Acqusition_TimerEvent:
                    EnumName = Acquisition_Type.TimerEvent;
                    break;
                case Acqusition_GPIOEvent:
                    EnumName = Acquisition_Type.GPIOEvent;
                    break;
                case Acqusition_Continuous:
                    EnumName = Acquisition_Type.Continuous;
                    break;
            }
            return (EnumName);
        }
        #endregion
    }
}
