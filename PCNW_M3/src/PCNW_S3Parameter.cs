/*
 * Holds the application's shared, all-static state for a base unit and its remote nodes, along
 * with the factories that fill that state with defaults. The Init_ methods allocate the arrays
 * (Remote, Sensor, Program, Data, Rect, LadyBug, MainDisplay), and they must run before any method
 * that indexes them. Set_Rect, Find_AbnormalData, Got_Reply, Set_IO_ReportTrigger(int), String_MAC
 * and the EnumFormat/EnumValue helpers all read Remote directly. Per-kind defaults flow from
 * Set_SingleSensor and Init_Limits into each Remote_Type, and Set_Rect turns the range of a
 * remote's displayed sensor into graph scale factors. Because every record is a struct, each
 * helper returns a copy that the caller must store back.
 */
using System;
using PCNW_M3;
using LPR2430ERAV2;

namespace PCNW_M3
{
    /// <summary>
    /// Every member is static, so the whole program shares one copy of each table and flag, and
    /// there is no per-instance state.
    /// </summary>
    public class PCNW_S3Parameter
    {
        /// <summary>
        /// Vertical bounds for the graph: 0 to 2048 (512 × 4).
        /// </summary>
        public const UInt16 Graph_YMin = 0;
        public const UInt16 Graph_YMax = 512 * 4;

        /// <summary>
        /// Per-sensor table. It stays null until Init_Sensor(n) allocates n entries, each taken
        /// from Init_SingleSensor.
        /// </summary>
        public static Sensor_Type[] Sensor;
        /// <summary>
        /// One entry per remote slot, null until Init_Remote runs. Most methods below index it
        /// without a range check, so a remote number must be below the count passed to Init_Remote.
        /// </summary>
        public static Remote_Type[] Remote;
        public static Program_Type[] Program;
        public static LadyBug_Type[] LadyBug;
        /// <summary>
        /// One sample buffer set per remote slot. Data[rn] lines up with Remote[rn] only when
        /// Init_Data gets the same count as Init_Remote.
        /// </summary>
        public static Data_Type[] Data;
        /// <summary>
        /// Base-unit settings. Until Init_Others runs this is a default struct, with null arrays
        /// and enums at their zero value.
        /// </summary>
        public static Others_Type Others;
        public static bool Go_Measure = false;
        public static int Selected_Remote = 0;
        /// <summary>
        /// Holds one value per remote, and Init_Remote sets each one to Max_Measurement.
        /// </summary>
        public static int[] GraphPosMaxX;
        public static int Selected_Item = 0;
        public static int Selected_Sensor = 0;
        public static int Selected_Target = 0;
        public static int Selected_Limits = 0;
        public static int Selected_Page = 0;
        /// <summary>
        /// Starts at -1, unlike the Selected_ indices, which start at 0.
        /// </summary>
        public static int Choiced_Item = -1;
        public static int MouseOverPos = 0;
        public static bool CommentShow = false;
        public static bool ContentChanged = false;
        public static bool NewNetworktoBuild = false;
        public static bool NewNetoerkDone = false;
        public static bool ParamChanged = false;
        public static bool BaseExist = false;
        /// <summary>
        /// Takes the clock reading when the class's static fields are initialized, not when any
        /// Init_ method runs.
        /// </summary>
        public static DateTime Check_Internal = DateTime.Now;
        public static string Dummy = "";

        /// <summary>
        /// Has sixteen entries after Init_MainDisplay, all set to Main.
        /// </summary>
        public static PCNW_S3Constant.MainDisplay_Type[] MainDisplay;
        public static int Selected_LadyBug = 0;
        /// <summary>
        /// Fixed at 16 entries regardless of the count passed to Init_Remote. The same holds for
        /// RefIndex, Rect and MainDisplay.
        /// </summary>
        public static bool[] Measure_Done = new bool[16];
        public static Rect_Type[] Rect;
        public static int[] RefIndex = new int[16];
        /// <summary>
        /// Starts as a default struct, with every flag false and the packed byte 0. It keeps these
        /// values until it is assigned from Init_IO_ReportTrigger or changed by
        /// Set_IO_ReportTrigger(int).
        /// </summary>
        public static IO_ReportTrigger_Type IO_ReportTrigger;

     
        public static int Line_Color = 0;

        /// <summary>
        /// Fixed choice lists. MeasureMinute steps by 1 up to 10, by 5 up to 30, then by 10 up to
        /// 50.
        /// </summary>
        public static int[] MeasureSecond = new int[] { 10, 20, 30, 40, 50 };
        public static int[] MeasureMinute = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 15, 20, 25, 30,40,50 };

        /// <summary>
        /// Per-remote status flags. Init_DataStatus gives each array three entries, one per sensor,
        /// and Find_AbnormalData walks them as indices 0 to 2. A struct made with new alone has
        /// null arrays and would throw there.
        /// </summary>
        public struct Data_Status_Type
        {
            public Boolean[] OffUpperLimit;
            public Boolean[] OffLowerLimit;
            public Boolean[] ZeroValue;
            public Boolean[] Reply;
            public Boolean BattryLow;
            public Boolean InterTempHigh;
        }
        /// <summary>
        /// Parallel sample buffers for one remote, where index d in every array describes the same
        /// sample. Init_DataPortion sizes each array to Max_Measurement. The Int16 MeasuredData and
        /// Double CalculatedData arrays come in three numbered pairs.
        /// </summary>
        public struct Data_Type
        {
            public DateTime[] MeasuredTime;
            public Byte[] MeasuredStatus;
            public Int16[] MeasuredData1;
            public Double[] CalculatedData1;
            public Int16[] MeasuredData2;
            public Double[] CalculatedData2;
            public Int16[] MeasuredData3;
            public Double[] CalculatedData3;
        }
        /// <summary>
        /// Eight trigger flags plus the byte packed from them. Only Set_IO_ReportTrigger()
        /// refreshes the byte, so after changing a flag, that method must run before the byte is
        /// read.
        /// </summary>
        public struct IO_ReportTrigger_Type
        {
            public Boolean ADC2_high_low_thresholds;
            public Boolean ADC1_high_low_thresholds;
            public Boolean ADC0_high_low_thresholds;
            public Boolean Periodic_report_timer;
            public Boolean GPIO3_falling_edge;
            public Boolean GPIO2_falling_edge;
            public Boolean GPIO1_falling_edge;
            public Boolean GPIO0_falling_edge;
            public Byte IO_ReportTrigger;
        }
        /// <summary>
        /// Unpacked form of the two mode bytes handled by GetType_LadyBugMode and
        /// SetByte_LadyBugMode. Each field must fit in four bits.
        /// </summary>
        public struct LadyBugMode_Type
        {
            public PCNW_S3Constant.Acquisition_Type Mode;
            public PCNW_S3Constant.SensorKind_Type Sensor1;
            public PCNW_S3Constant.SensorKind_Type Sensor2;
            public PCNW_S3Constant.SensorKind_Type Sensor3;
        }
        /// <summary>
        /// Record for one of the 20 LadyBug slots. After Init_SingleLadyBug, NwkAddr is 2 bytes and
        /// MAC is 8 bytes, and String_LadyBugMAC needs all 8.
        /// </summary>
        public struct LadyBug_Type
        {
            public Boolean Active;
            public Byte[] NwkAddr;
            public Byte[] MAC;
            public string Name;
            public PCNW_S3Constant.Acquisition_Type Mode;
            public PCNW_S3Constant.SensorKind_Type Sensor1;
            public PCNW_S3Constant.SensorKind_Type Sensor2;
            public PCNW_S3Constant.SensorKind_Type Sensor3;
        }
        /// <summary>
        /// Four bounds for one sensor kind. Init_Limits fills them, and any kind without a case
        /// there keeps every bound at 0.
        /// </summary>
        public struct Limits_Type
        {
            public PCNW_S3Constant.SensorKind_Type SensorKind;
            public double PermittedMax;
            public double PermittedMin;
            public double AbsoluteMax;
            public double AbsoluteMin;
        }
        /// <summary>
        /// Settings of the base unit, typed with enums from the LPR2430ERAV2 library. Init_Others
        /// supplies the defaults, including 2-byte PAN ID and channel mask arrays and an 8-byte
        /// base MAC.
        /// </summary>
        public struct Others_Type
        {
            public LPR2430ERAV2.Constant.DeviceMode DeviceMode;
            public LPR2430ERAV2.Constant.ProtocolMode ProtocolMode;
            public LPR2430ERAV2.Constant.ChannelList InitialChannel;
            public LPR2430ERAV2.Constant.CurrentChannel_Type CurrentChannel;
            public Byte[] InitialPANID;
            public Byte[] CurrentPANID;
            public Byte[] BaseMACAddress;
            public LPR2430ERAV2.Constant.TxPower BaseTXPower;
            public LPR2430ERAV2.Constant.SerialRate SerialRate;
            public LPR2430ERAV2.Constant.SerialParam SerialParam;
            public string BaseName;
            public Byte Link_Status;

            public Byte HardwareVesion;
            public Byte FirmwareVersion;
            public LPR2430ERAV2.Constant.USBWait_Type USBWait;

            public Byte[] ChannelMask;
            public Boolean DoAverage;
            public Boolean DoAlarm;
            public Boolean LargeAlarm;
            public Boolean MeasureTimeoutEnable;
            public Boolean SustainPreviousValue;
            public Boolean DoubleRegistration;
        }
        /// <summary>
        /// A measurement program: names, method, a sampling value and one Limits_Type per sensor
        /// slot. Init_SingleProgram sets Sampling to 1000 and gives only Limits1 a kind that
        /// Init_Limits handles.
        /// </summary>
        public struct Program_Type
        {
            public string ProgramName;
            public string ProductName;
            public PCNW_S3Constant.Acquisition_Type Method;
            public UInt64 Sampling;
            public Limits_Type Limits1;
            public Limits_Type Limits2;
            public Limits_Type Limits3;
        }
        /// <summary>
        /// Graph scale factors for one remote. The X pair comes only from Init_Rect, and Set_Rect
        /// rewrites the Y pair from the displayed sensor's absolute range. The S and L pairs differ
        /// only in the span they map onto: 460 vs 630 for X and 260 vs 312 for Y.
        /// </summary>
        public struct Rect_Type
        {
            public double Coef_SY;
            public double Coef_SX;
            public double Coef_LY;
            public double Coef_LX;
        }
        /// <summary>
        /// Full state of one remote slot, with Exist and Active starting false. DispSensor holds a
        /// Sensor_Number value cast to int, which picks the sensor among Sensor1 to Sensor3 that
        /// Set_Rect scales the graph for. MacAddress must keep 8 bytes for String_MAC.
        /// </summary>
        public struct Remote_Type
        {
            public Boolean Exist;
            public Boolean Active;
            public Boolean MeasureStatus;
            public PCNW_S3Constant.Site_Type Site;
            public PCNW_S3Constant.Acquisition_Type Method;
            public string ProductName;
            public Data_Status_Type DataStatus;
            public Byte[] NetworkAddress;
            public Byte[] MacAddress;
            public string RemoteName;
            public string RemoteSite;
            public UInt64 Sampling;
            public Program_Type Program;
            public DateTime Clock;
            public int CurrentPosition;
            public int LastDisplayed;

            public Byte GPIO;
            public Byte InternalTemp;
            public Byte Last_LQI;
            public float Voltage;

            public Byte[] ADCBatt;

            public int DispSensor;
            public string PanelBackColor;

            public Sensor_Type Sensor1;
            public Sensor_Type Sensor2;
            public Sensor_Type Sensor3;

        }
        /// <summary>
        /// Configuration of one sensor: kind, label, absolute and permitted bounds, the ADCA/ADCB
        /// and CoefA/CoefB coefficient pairs, and the last calibration time. Default_ADCCoef resets
        /// both pairs, while Default_CailibCoef resets only the Coef pair.
        /// </summary>
        public struct Sensor_Type
        {
            public Boolean Active;
            public PCNW_S3Constant.SensorKind_Type Kind;
            public string SensorInfo;

            public double AbsoluteMax;
            public double AbsoluteMin;
            public double PermittedMax;
            public double PermittedMin;
            public int Percent;
            public Double ADCA;
            public Double ADCB;
            public Double CoefA;
            public Double CoefB;
            public System.DateTime LastCalibrated;
        }
        /// <summary>
        /// Allocates 16 Rect entries regardless of the remote count and gives each the same
        /// defaults. The X factors spread Max_Measurement samples over 630 (large) or 460 (small)
        /// units, and the Y factors stay at 1.0 until Set_Rect replaces them. This must run before
        /// Set_Rect, which writes into Rect without allocating it.
        /// </summary>
        public static void Init_Rect()
        {
            Rect = new Rect_Type[16];
            for (int r = 0; r < 16; r++)
            {
                // The literal 630.0 forces floating-point division, so a Max_Measurement above 630
                // still gives a fraction rather than 0. For instance, a Max_Measurement of 1260
                // would give 0.5.
                Rect[r].Coef_LX = 630.0/PCNW_S3Constant.Max_Measurement;
                Rect[r].Coef_SX = 460.0/PCNW_S3Constant.Max_Measurement;
                Rect[r].Coef_LY = 1.0;
                Rect[r].Coef_SY = 1.0;
            }
        }
        /// <summary>
        /// Rescales one remote's Y factors from the absolute range of the sensor that DispSensor
        /// selects. Numbers outside 0 to 15 are ignored silently. For numbers inside that range,
        /// Remote must already hold the entry and Rect must come from Init_Rect.
        /// </summary>
        public static void Set_Rect(int RemoteNb)
        {
            if (RemoteNb >= 0 && RemoteNb < 16)
            {
                // Stays 1 when DispSensor matches none of the three sensor numbers, which yields
                // factors of 312 and 260.
                double YRange = 1;
                switch (Remote[RemoteNb].DispSensor)
                {
                    case (int)PCNW_S3Constant.Sensor_Number.Sensor1:
                        YRange = (double)Remote[RemoteNb].Sensor1.AbsoluteMax - (double)Remote[RemoteNb].Sensor1.AbsoluteMin;break;
                    case (int)PCNW_S3Constant.Sensor_Number.Sensor2:
                        YRange = (double)Remote[RemoteNb].Sensor2.AbsoluteMax - (double)Remote[RemoteNb].Sensor2.AbsoluteMin;break;
                    case (int)PCNW_S3Constant.Sensor_Number.Sensor3:
                        YRange = (double)Remote[RemoteNb].Sensor3.AbsoluteMax - (double)Remote[RemoteNb].Sensor3.AbsoluteMin;break;
                }
                // For a ThermoCouple sensor with bounds 300 and 0, YRange is 300, so Coef_LY =
                // 312/300 = 1.04 and Coef_SY = 260/300 ≈ 0.867. A Pressure sensor with bounds 2
                // and 0 gives 156 and 130. A zero range would give infinity, so both factors fall
                // back to 1.0 instead.
                if (YRange != 0)
                {
                    Rect[RemoteNb].Coef_LY = 312.0 / (double)YRange;
                }
                else
                {
                    Rect[RemoteNb].Coef_LY = 1.0;
                }
                if (YRange != 0)
                {
                    Rect[RemoteNb].Coef_SY = 260.0 / (double)YRange;
                }
                else
                {
                    Rect[RemoteNb].Coef_SY = 1.0;
                }
            }
        }
        /// <summary>
        /// Builds a sensor with the defaults for one kind, starting from Init_SingleSensor, so
        /// Percent 50 and LastCalibrated come from there. Each case then overwrites the label,
        /// bounds and coefficient pairs. Active is always false and Kind always equals the
        /// argument. A kind with no case keeps the ThermoCouple values and empty label of
        /// Init_SingleSensor. For the five kinds Init_Limits also handles, the bounds here match
        /// it.
        /// </summary>
        public static Sensor_Type Set_SingleSensor(PCNW_S3Constant.SensorKind_Type SensorKind)
        {
            Sensor_Type Sensor = new Sensor_Type();
            Sensor = Init_SingleSensor();
            Sensor.Active = false;
            Sensor.Kind = SensorKind;
            switch (SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.Pressure:
                    Sensor.SensorInfo = "圧力計";
                    Sensor.AbsoluteMax = 2.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 1.5;
                    Sensor.PermittedMin = 0.5;
                    Sensor.ADCA = 0.000983561775;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:
                    Sensor.SensorInfo = "３次元加速度";
                    Sensor.AbsoluteMax = 3.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 2.0;
                    Sensor.PermittedMin = 1.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:
                    Sensor.SensorInfo = "湿度計";
                    Sensor.AbsoluteMax = 100.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 90.0;
                    Sensor.PermittedMin = 10.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:
                    Sensor.SensorInfo = "流量計";
                    Sensor.AbsoluteMax = 20.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 20.0;
                    Sensor.PermittedMin = 5.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Current:
                    Sensor.SensorInfo = "電流計";
                    Sensor.AbsoluteMax = 50.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 20.0;
                    Sensor.PermittedMin = 5.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
                    Sensor.Kind = PCNW_S3Constant.SensorKind_Type.ThermoCouple;
                    Sensor.SensorInfo = "K型熱電対";
                    Sensor.AbsoluteMax = 300.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 200.0;
                    Sensor.PermittedMin = 150.0;
                    Sensor.ADCA = 0.14648;
                    Sensor.ADCB = -28.151;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.OxygenMeter:
                    Sensor.Kind = PCNW_S3Constant.SensorKind_Type.OxygenMeter;
                    Sensor.SensorInfo = "酸素計";
                    Sensor.AbsoluteMax = 50.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 20.0;
                    Sensor.PermittedMin = 5.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.DiOxideMeter:
                    Sensor.Kind = PCNW_S3Constant.SensorKind_Type.DiOxideMeter;
                    Sensor.SensorInfo = "２酸化炭素計";
                    Sensor.AbsoluteMax = 50.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 20.0;
                    Sensor.PermittedMin = 5.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.MeasureUnit:
                    Sensor.Kind = PCNW_S3Constant.SensorKind_Type.MeasureUnit;
                    Sensor.SensorInfo = "調節器";
                    Sensor.AbsoluteMax = 50.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 20.0;
                    Sensor.PermittedMin = 5.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.None:
                    Sensor.Kind = PCNW_S3Constant.SensorKind_Type.None;
                    Sensor.SensorInfo = "未設定";
                    Sensor.AbsoluteMax = 50.0;
                    Sensor.AbsoluteMin = 0.0;
                    Sensor.PermittedMax = 20.0;
                    Sensor.PermittedMin = 5.0;
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;

            }
            return Sensor;
        }
        /// <summary>
        /// Resets only the two coefficient pairs to the per-kind values that Set_SingleSensor uses,
        /// leaving kind, label and bounds untouched. The struct arrives by value, so the caller
        /// must store the returned copy. A kind with no case comes back unchanged.
        /// </summary>
        public static Sensor_Type Default_ADCCoef(Sensor_Type Sensor)
        {
            switch (Sensor.Kind)
            {
                case PCNW_S3Constant.SensorKind_Type.Pressure:
                    Sensor.ADCA = 0.000983561775;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Current:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
                    Sensor.ADCA = 0.14648;
                    Sensor.ADCB = -28.151;

                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.OxygenMeter:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.DiOxideMeter:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.MeasureUnit:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.None:
                    Sensor.ADCA = 0.16864;
                    Sensor.ADCB = 0.0;
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;

            }
            return Sensor;
        }
        /// <summary>
        /// Resets CoefA to 1.0 and CoefB to 0.0 while keeping ADCA and ADCB. Only seven kinds have
        /// a case, so OxygenMeter, DiOxideMeter, MeasureUnit and any other kind come back
        /// unchanged. As with Default_ADCCoef, the caller must store the returned copy.
        /// </summary>
        public static Sensor_Type Default_CailibCoef(Sensor_Type Sensor)
        {
            switch (Sensor.Kind)
            {
                case PCNW_S3Constant.SensorKind_Type.Pressure:
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Current:
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.None:
                    Sensor.CoefA = 1.0;
                    Sensor.CoefB = 0.0;
                    break;

            }
            return Sensor;
        }
        /// <summary>
        /// The base every sensor starts from: a ThermoCouple set-up with an empty label, Percent 50
        /// and the ThermoCouple coefficient pairs. Set_SingleSensor relies on these values for any
        /// field it does not overwrite.
        /// </summary>
        public static Sensor_Type Init_SingleSensor()
        {
            Sensor_Type Sensor = new Sensor_Type();
            Sensor.Active = false;
            Sensor.Kind = PCNW_S3Constant.SensorKind_Type.ThermoCouple;
            Sensor.SensorInfo = "";
            Sensor.AbsoluteMax = 300.0;
            Sensor.AbsoluteMin = 0.0;
            Sensor.PermittedMax = 200.0;
            Sensor.PermittedMin = 150.0;
            Sensor.Percent = 50;
            Sensor.ADCA = 0.14648;
            Sensor.ADCB = -28.151;

            Sensor.CoefA = 1.0;
            Sensor.CoefB = 0.0;
            // new DateTime() is DateTime.MinValue, so a sensor that has not been given a
            // calibration time reads as that value.
            Sensor.LastCalibrated = new DateTime();
            return Sensor;
        }
        /// <summary>
        /// Replaces the whole Sensor table with Max_Sensor fresh ThermoCouple defaults. A zero
        /// count gives an empty array, and a negative one throws.
        /// </summary>
        public static void Init_Sensor(Int32 Max_Sensor)
        {
            Sensor = new Sensor_Type[Max_Sensor];
            for (int sn = 0; sn < Max_Sensor; sn++)
            {
                Sensor[sn] = Init_SingleSensor();
            }
        }
        /// <summary>
        /// Returns the default bounds for a kind. Only ThermoCouple, Pressure, FlowMeter,
        /// Accelerometer and Current have a case. Any other kind, None included, gets all four
        /// bounds at 0 and SensorKind at its enum default rather than the requested kind.
        /// </summary>
        public static Limits_Type Init_Limits(PCNW_S3Constant.SensorKind_Type Kind)
        {
            Limits_Type tmpLimits = new Limits_Type();
            switch (Kind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
                    tmpLimits.SensorKind = Kind;
                    tmpLimits.AbsoluteMax = 300.0;
                    tmpLimits.AbsoluteMin = 0.0;
                    tmpLimits.PermittedMax = 200.0;
                    tmpLimits.PermittedMin = 150.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:
                    tmpLimits.SensorKind = Kind;
                    tmpLimits.AbsoluteMax = 2.0;
                    tmpLimits.AbsoluteMin = 0.0;
                    tmpLimits.PermittedMax = 1.5;
                    tmpLimits.PermittedMin = 0.5;
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:
                    tmpLimits.SensorKind = Kind;
                    tmpLimits.AbsoluteMax = 20.0;
                    tmpLimits.AbsoluteMin = 0.0;
                    tmpLimits.PermittedMax = 20.0;
                    tmpLimits.PermittedMin = 5.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:
                    tmpLimits.SensorKind = Kind;
                    tmpLimits.AbsoluteMax = 3.0;
                    tmpLimits.AbsoluteMin = 0.0;
                    tmpLimits.PermittedMax = 2.0;
                    tmpLimits.PermittedMin = 1.0;
                    break;
                case PCNW_S3Constant.SensorKind_Type.Current:
                    tmpLimits.SensorKind = Kind;
                    tmpLimits.AbsoluteMax = 50.0;
                    tmpLimits.AbsoluteMin = 0.0;
                    tmpLimits.PermittedMax = 20.0;
                    tmpLimits.PermittedMin = 5.0;
                    break;
            }
            return tmpLimits;
        }
        /// <summary>
        /// Default program: empty names, TimePoll, Sampling 1000 and ThermoCouple limits in slot 1.
        /// Slots 2 and 3 ask for None, which Init_Limits has no case for, so both come back with
        /// all-zero bounds.
        /// </summary>
        public static Program_Type Init_SingleProgram()
        {
            return new Program_Type() { ProgramName = "", ProductName = "", Method = PCNW_S3Constant.Acquisition_Type.TimePoll, Sampling = 1000, 
                Limits1 = Init_Limits(PCNW_S3Constant.SensorKind_Type.ThermoCouple), Limits2 = Init_Limits(PCNW_S3Constant.SensorKind_Type.None), Limits3 = Init_Limits(PCNW_S3Constant.SensorKind_Type.None) };
        }
        /// <summary>
        /// Replaces the Program table with Max_Program default programs, each built separately by
        /// Init_SingleProgram.
        /// </summary>
        public static void Init_Program(Int32 Max_Program)
        {
            Program = new Program_Type[Max_Program];
            for (int rn = 0; rn < Max_Program; rn++)
            {
                Program[rn] = Init_SingleProgram();
            }
        }
        /// <summary>
        /// Allocates the three-entry flag arrays so that Find_AbnormalData and Got_Reply can index
        /// them. Every flag starts false.
        /// </summary>
        public static Data_Status_Type Init_DataStatus()
        {
            Data_Status_Type tmpData_Status = new Data_Status_Type();
            tmpData_Status.OffUpperLimit = new Boolean[3];
            tmpData_Status.OffLowerLimit = new Boolean[3];
            tmpData_Status.Reply = new Boolean[3];
            tmpData_Status.ZeroValue = new Boolean[3];
            tmpData_Status.BattryLow = false;
            tmpData_Status.InterTempHigh = false;
            return tmpData_Status;
        }
        /// <summary>
        /// Returns true if any of the three sensors has its lower-limit, upper-limit or zero-value
        /// flag set, or if Got_Reply is false. The loop checks all three slots whether or not the
        /// sensor is active. Got_Reply is false for an inactive remote, or for an active one with
        /// no active sensor, so such remotes always count as abnormal.
        /// </summary>
        public static Boolean Find_AbnormalData(int RemoteNumber)
        {
            Boolean FoundAbnormalData = false;
            for (int snr = 0; snr < 3; snr++)
            {
                FoundAbnormalData |= Remote[RemoteNumber].DataStatus.OffLowerLimit[snr];
                FoundAbnormalData |= Remote[RemoteNumber].DataStatus.OffUpperLimit[snr];
                FoundAbnormalData |= Remote[RemoteNumber].DataStatus.ZeroValue[snr];
            }
            FoundAbnormalData |= !Got_Reply(RemoteNumber);
            return FoundAbnormalData;
        }
        /// <summary>
        /// Returns true only if the remote is active and at least one active sensor has its Reply
        /// flag set; inactive sensors are ignored. For example, Sensor1 active with Reply false and
        /// Sensor2 active with Reply true gives true. Reply is indexed by the Sensor_Number values,
        /// which must fall within the array's three entries.
        /// </summary>
        public static Boolean Got_Reply(int RemoteNumber)
        {
            Boolean GotReply = false;
            if (Remote[RemoteNumber].Active)
            {
                if (Remote[RemoteNumber].Sensor1.Active)
                {
                    GotReply |= Remote[RemoteNumber].DataStatus.Reply[(int)PCNW_S3Constant.Sensor_Number.Sensor1];
                }
                if (Remote[RemoteNumber].Sensor2.Active)
                {
                    GotReply |= Remote[RemoteNumber].DataStatus.Reply[(int)PCNW_S3Constant.Sensor_Number.Sensor2];
                }
                if(Remote[RemoteNumber].Sensor3.Active){
                    GotReply |= Remote[RemoteNumber].DataStatus.Reply[(int)PCNW_S3Constant.Sensor_Number.Sensor3];
                }
            }
            return GotReply;
        }
        /// <summary>
        /// Builds an empty, inactive remote slot with a 2-byte network address, an 8-byte MAC and
        /// fresh status arrays. Set_SingleSensor makes Sensor1 a ThermoCouple and Sensors 2 and 3
        /// None, all three inactive. The display starts on Sensor1 with a white panel.
        /// </summary>
        public static Remote_Type Init_SingleRemote()
        {
            Remote_Type tmpRemote = new Remote_Type();
            tmpRemote.Exist = false;
            tmpRemote.Active = false;
            tmpRemote.MeasureStatus = true;
            tmpRemote.NetworkAddress = new Byte[2];
            tmpRemote.MacAddress = new Byte[8];
            tmpRemote.RemoteName = "";
            tmpRemote.RemoteSite = "";
            tmpRemote.Site = PCNW_S3Constant.Site_Type.Other;
            tmpRemote.ProductName = "";
            tmpRemote.Method = PCNW_S3Constant.Acquisition_Type.TimePoll;
            tmpRemote.DataStatus = Init_DataStatus();
            // The remote's own Sampling starts at 60000, while its embedded Program keeps the 1000
            // from Init_SingleProgram. The two are separate fields.
            tmpRemote.Sampling = 60000;
            tmpRemote.Program = Init_SingleProgram();

            // Records the time each slot is built, so the slots made in one Init_Remote call get
            // nearly the same time.
            tmpRemote.Clock = System.DateTime.Now;
            tmpRemote.CurrentPosition = 0;
            tmpRemote.LastDisplayed = 0;

            tmpRemote.GPIO = 0;
            tmpRemote.InternalTemp = 0;
            tmpRemote.Voltage = 0;
            tmpRemote.Last_LQI = 0;

            tmpRemote.ADCBatt = new Byte[2];

            tmpRemote.DispSensor = (int)PCNW_S3Constant.Sensor_Number.Sensor1;
            tmpRemote.PanelBackColor = "White";

            tmpRemote.Sensor1 = Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.ThermoCouple);
            tmpRemote.Sensor2 = Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.None);
            tmpRemote.Sensor3 = Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.None);
            return tmpRemote;
        }
        /// <summary>
        /// Allocates Remote and GraphPosMaxX with the same length, so a remote index that is valid
        /// for one is valid for the other. Rect, MainDisplay and Measure_Done stay at 16 whatever
        /// count is passed.
        /// </summary>
        public static void Init_Remote(Int32 Max_Remote)
        {
            Remote = new Remote_Type[Max_Remote];
            GraphPosMaxX = new int[Max_Remote];
            for (int rn = 0; rn < Max_Remote; rn++)
            {
                Remote[rn] = Init_SingleRemote();
                GraphPosMaxX[rn] = PCNW_S3Constant.Max_Measurement;
            }
        }

        /// <summary>
        /// Builds one remote's sample buffers, each Max_Measurement long, with every reading,
        /// status and calculated value at 0.
        /// </summary>
        public static Data_Type Init_DataPortion()
        {
            Data_Type tmpData = new Data_Type();
            // The loop below does not touch MeasuredTime, so every time slot stays
            // DateTime.MinValue.
            tmpData.MeasuredTime = new DateTime[PCNW_S3Constant.Max_Measurement];
            tmpData.MeasuredStatus = new Byte[PCNW_S3Constant.Max_Measurement];
            tmpData.MeasuredData1 = new Int16[PCNW_S3Constant.Max_Measurement];
            tmpData.MeasuredData2 = new Int16[PCNW_S3Constant.Max_Measurement];
            tmpData.MeasuredData3 = new Int16[PCNW_S3Constant.Max_Measurement];
            tmpData.CalculatedData1 = new double[PCNW_S3Constant.Max_Measurement];
            tmpData.CalculatedData2 = new double[PCNW_S3Constant.Max_Measurement];
            tmpData.CalculatedData3 = new double[PCNW_S3Constant.Max_Measurement];
            for (int d = 0; d < PCNW_S3Constant.Max_Measurement; d++)
            {
                tmpData.MeasuredStatus[d] = 0;
                tmpData.MeasuredData1[d] = 0;
                tmpData.MeasuredData2[d] = 0;
                tmpData.MeasuredData3[d] = 0;
                tmpData.CalculatedData1[d] = 0;
                tmpData.CalculatedData2[d] = 0;
                tmpData.CalculatedData3[d] = 0;
            }
            return tmpData;
        }
        /// <summary>
        /// Builds one buffer set per remote slot. Call it with the count used for Init_Remote so
        /// that Data[rn] matches Remote[rn].
        /// </summary>
        public static void Init_Data(Int32 Max_Remote)
        {
            Data = new Data_Type[Max_Remote];
            for (int rn = 0; rn < Max_Remote; rn++)
            {
                Data[rn] = Init_DataPortion();
            }
        }
        /// <summary>
        /// Resets the base settings to defaults: Base device mode, Protocol mode, an initial
        /// channel with the current channel marked Error, 115200 baud with no parity and one stop
        /// bit, and TxPower Level1. The PAN IDs, base MAC, link status and version bytes all start
        /// at zero.
        /// </summary>
        public static void Init_Others()
        {
            Others = new Others_Type();
            Others.DeviceMode = LPR2430ERAV2.Constant.DeviceMode.Base;
            Others.ProtocolMode = LPR2430ERAV2.Constant.ProtocolMode.Protocol;
            Others.InitialChannel = LPR2430ERAV2.Constant.ChannelList.Channel2475;
            Others.CurrentChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.Error;
            Others.InitialPANID = new Byte[2];
            Others.CurrentPANID = new Byte[2];
            Others.BaseMACAddress = new Byte[8];
            Others.BaseName = "親機";
            Others.SerialRate = LPR2430ERAV2.Constant.SerialRate.Baud115200;
            Others.SerialParam = LPR2430ERAV2.Constant.SerialParam.ParityN_Stop1;
            Others.BaseTXPower = LPR2430ERAV2.Constant.TxPower.Level1;
            Others.Link_Status = 0;
            Others.HardwareVesion = 0;
            Others.FirmwareVersion = 0;
            Others.USBWait = LPR2430ERAV2.Constant.USBWait_Type.CP2102_7;

            // Averaging, alarms and keeping the previous value start on. Large alarm, measure
            // timeout and double registration start off.
            Others.ChannelMask = new Byte[2];
            Others.DoAverage = true;
            Others.DoAlarm = true;
            Others.LargeAlarm = false;
            Others.MeasureTimeoutEnable = false;
            Others.SustainPreviousValue = true;
            Others.DoubleRegistration = false;
        }
        /// <summary>
        /// Default LadyBug slot: inactive, with an empty name, a zeroed 2-byte network address and
        /// a zeroed 8-byte MAC. It uses TimePoll, with a ThermoCouple in slot 1 and None in slots 2
        /// and 3.
        /// </summary>
        public static LadyBug_Type Init_SingleLadyBug()
        {
            return new LadyBug_Type() {
                Active = false,
                NwkAddr = new Byte[2],
                MAC = new Byte[8],
                Name = "",
                Mode = PCNW_S3Constant.Acquisition_Type.TimePoll,
                Sensor1 = PCNW_S3Constant.SensorKind_Type.ThermoCouple,
                Sensor2 = PCNW_S3Constant.SensorKind_Type.None,
                Sensor3 = PCNW_S3Constant.SensorKind_Type.None
            };
        }
        /// <summary>
        /// Always creates 20 slots, independent of the remote count.
        /// </summary>
        public static void Init_LadyBug()
        {
            LadyBug = new LadyBug_Type[20];
            for (int l = 0; l < 20; l++)
            {
                LadyBug[l] = Init_SingleLadyBug();
            }
        }
        /// <summary>
        /// Creates sixteen entries, all Main. The loop bound reads the array just created, so the
        /// size only needs changing in one place.
        /// </summary>
        public static void Init_MainDisplay()
        {
            MainDisplay = new PCNW_S3Constant.MainDisplay_Type[16];
            for (int n = 0; n < PCNW_S3Parameter.MainDisplay.Length; n++)
            {
                MainDisplay[n] = PCNW_S3Constant.MainDisplay_Type.Main;
            }
        }
        /// <summary>
        /// Returns a value with every flag false. The packed IO_ReportTrigger byte is not set and
        /// stays 0. Assign the result to the static field before Set_IO_ReportTrigger(int) adds
        /// flags.
        /// </summary>
        public static IO_ReportTrigger_Type Init_IO_ReportTrigger()
        {
            return new IO_ReportTrigger_Type() { 
                ADC2_high_low_thresholds = false,
                ADC1_high_low_thresholds = false,
                ADC0_high_low_thresholds = false,
                Periodic_report_timer = false,
                GPIO3_falling_edge = false,
                GPIO2_falling_edge = false,
                GPIO1_falling_edge = false,
                GPIO0_falling_edge = false
            };
        }
        /// <summary>
        /// Rebuilds the packed byte from the eight flags, starting from 0 so that cleared flags
        /// drop out. From high to low, the bits are the ADC2, ADC1 and ADC0 thresholds (0x80, 0x40,
        /// 0x20), the periodic timer (0x10), then the GPIO3 to GPIO0 falling edges (0x08 down to
        /// 0x01). For example, the ADC0 threshold and periodic timer flags set give 0x20 | 0x10 =
        /// 0x30.
        /// </summary>
        public static void Set_IO_ReportTrigger()
        {
            IO_ReportTrigger.IO_ReportTrigger = 0x00;
            if (IO_ReportTrigger.ADC2_high_low_thresholds) IO_ReportTrigger.IO_ReportTrigger |= 0x80;
            if (IO_ReportTrigger.ADC1_high_low_thresholds) IO_ReportTrigger.IO_ReportTrigger |= 0x40;
            if (IO_ReportTrigger.ADC0_high_low_thresholds) IO_ReportTrigger.IO_ReportTrigger |= 0x20;
            if (IO_ReportTrigger.Periodic_report_timer)    IO_ReportTrigger.IO_ReportTrigger |= 0x10;
            if (IO_ReportTrigger.GPIO3_falling_edge)       IO_ReportTrigger.IO_ReportTrigger |= 0x08;
            if (IO_ReportTrigger.GPIO2_falling_edge)       IO_ReportTrigger.IO_ReportTrigger |= 0x04;
            if (IO_ReportTrigger.GPIO1_falling_edge)       IO_ReportTrigger.IO_ReportTrigger |= 0x02;
            if (IO_ReportTrigger.GPIO0_falling_edge)       IO_ReportTrigger.IO_ReportTrigger |= 0x01;
        }
        /// <summary>
        /// Turns on the ADC threshold flag for each sensor slot holding a Pressure, FlowMeter or
        /// Current sensor (Sensor1 to ADC0, Sensor2 to ADC1, Sensor3 to ADC2), then repacks the
        /// byte. It only ever sets flags, so flags already true stay true; reset IO_ReportTrigger
        /// first to get a result from this remote alone. For example, starting with every flag
        /// false, Sensor1 Pressure, Sensor2 ThermoCouple and Sensor3 Current give 0x20 | 0x80 =
        /// 0xA0.
        /// </summary>
        public static void Set_IO_ReportTrigger(int Remote_Number)
        {
            switch (Remote[Remote_Number].Sensor1.Kind)
            {
                case PCNW_S3Constant.SensorKind_Type.Pressure:IO_ReportTrigger.ADC0_high_low_thresholds = true;break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:IO_ReportTrigger.ADC0_high_low_thresholds = true;break;
                case PCNW_S3Constant.SensorKind_Type.Current:IO_ReportTrigger.ADC0_high_low_thresholds = true;break;
            }
            switch (Remote[Remote_Number].Sensor2.Kind)
            {
                case PCNW_S3Constant.SensorKind_Type.Pressure:IO_ReportTrigger.ADC1_high_low_thresholds = true;break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:IO_ReportTrigger.ADC1_high_low_thresholds = true;break;
                case PCNW_S3Constant.SensorKind_Type.Current:IO_ReportTrigger.ADC1_high_low_thresholds = true;break;
            }
            switch (Remote[Remote_Number].Sensor3.Kind)
            {
                case PCNW_S3Constant.SensorKind_Type.Pressure:IO_ReportTrigger.ADC2_high_low_thresholds = true;break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:IO_ReportTrigger.ADC2_high_low_thresholds = true;break;
                case PCNW_S3Constant.SensorKind_Type.Current:IO_ReportTrigger.ADC2_high_low_thresholds = true;break;
            }
            Set_IO_ReportTrigger();
        }
        /// <summary>
        /// Formats the remote's 8-byte MAC as four dash-separated groups of two upper-case hex
        /// bytes, from MacAddress[7] down to MacAddress[0]. For example, bytes 01 to 08 at indices
        /// 0 to 7 give "0807-0605-0403-0201". A MacAddress shorter than 8 bytes throws.
        /// </summary>
        public static string String_MAC(int Remote_Number)
        {
            string Tmpstring = "{0:X2}{1:X2}-{2:X2}{3:X2}-{4:X2}{5:X2}-{6:X2}{7:X2}";
            return string.Format(Tmpstring, 
                Remote[Remote_Number].MacAddress[7],Remote[Remote_Number].MacAddress[6],Remote[Remote_Number].MacAddress[5],Remote[Remote_Number].MacAddress[4],
                Remote[Remote_Number].MacAddress[3],Remote[Remote_Number].MacAddress[2],Remote[Remote_Number].MacAddress[1],Remote[Remote_Number].MacAddress[0]);
        }

        /// <summary>
        /// Applies the same formatting and byte order as String_MAC to a LadyBug slot's MAC.
        /// </summary>
        public static string String_LadyBugMAC(int LadyBug_Number)
        {
            string Tmpstring = "{0:X2}{1:X2}-{2:X2}{3:X2}-{4:X2}{5:X2}-{6:X2}{7:X2}";
            return string.Format(Tmpstring,
                LadyBug[LadyBug_Number].MAC[7], LadyBug[LadyBug_Number].MAC[6], LadyBug[LadyBug_Number].MAC[5], LadyBug[LadyBug_Number].MAC[4],
                LadyBug[LadyBug_Number].MAC[3], LadyBug[LadyBug_Number].MAC[2], LadyBug[LadyBug_Number].MAC[1], LadyBug[LadyBug_Number].MAC[0]);
        }

        /// <summary>
        /// Unpacks two bytes into sensor kinds and a mode. Sensor1 is the low nibble of KindByte[0]
        /// and Sensor2 its high nibble; Sensor3 is the low nibble of KindByte[1] and Mode its high
        /// nibble. Dividing a byte by 0x10 is a right shift by four. For example, {0x21, 0x13}
        /// gives Sensor1 1, Sensor2 2, Sensor3 3 and Mode 1, each cast to its enum. KindByte needs
        /// at least two entries.
        /// </summary>
        public static LadyBugMode_Type GetType_LadyBugMode(Byte[] KindByte)
        {
            return new LadyBugMode_Type() {
                Sensor1 = (PCNW_S3Constant.SensorKind_Type)(KindByte[0] & 0x0F),
                Sensor2 = (PCNW_S3Constant.SensorKind_Type)(KindByte[0] / 0x10),
                Sensor3 = (PCNW_S3Constant.SensorKind_Type)(KindByte[1] & 0x0F),
                Mode = (PCNW_S3Constant.Acquisition_Type)(KindByte[1] / (0x10))
            };

        }
        /// <summary>
        /// Packs the mode into two bytes. KindByte[0] holds Mode in the high nibble and Sensor3 in
        /// the low nibble, and KindByte[1] holds Sensor2 high and Sensor1 low. For example, Mode 1,
        /// Sensor1 1, Sensor2 2 and Sensor3 3 give {0x13, 0x21}. A value above 15 spills into the
        /// other nibble, and the byte cast drops anything above 0xFF.
        /// </summary>
        public static Byte[] SetByte_LadyBugMode(LadyBugMode_Type LadyBugMode)
        {
            Byte[] KindByte = new Byte[2];
            KindByte[0] = (Byte)((Byte)LadyBugMode.Mode * 16 + (Byte)LadyBugMode.Sensor3);
            KindByte[1] = (Byte)((Byte)LadyBugMode.Sensor2 * 16 + (Byte)LadyBugMode.Sensor1);
            return KindByte;
        }
        /// <summary>
        /// Builds a labelled display string for the permitted upper or lower bound of a remote's
        /// sensor. A Sensor_Number other than Sensor2 or Sensor3 falls back to Sensor1.
        /// </summary>
        public static string EnumFormat_SensorPermitted(int Remote_Number, int Sensor_Number, Boolean Max)
        {
            string FormatString = "";
            Sensor_Type tmpsens = new Sensor_Type();
            switch (Sensor_Number)
            {
                case (int)PCNW_S3Constant.Sensor_Number.Sensor2:
                    tmpsens = Remote[Remote_Number].Sensor2;
                    break;
                case (int)PCNW_S3Constant.Sensor_Number.Sensor3:
                    tmpsens = Remote[Remote_Number].Sensor3;
                    break;
                default:
                    tmpsens = Remote[Remote_Number].Sensor1;
                    break;
            }
            if (Max)
            {
                // The label, the kind's number format and its unit are joined first and then used
                // as the format for string.Format. The value therefore lands wherever the
                // EnumFormat_Data text puts its placeholder, and any braces in the unit text would
                // also be read as format items.
                FormatString = "許容上限: " + PCNW_S3Constant.EnumFormat_Data(tmpsens.Kind) + " " + PCNW_S3Constant.EnumName_Unit(tmpsens.Kind);
                FormatString = string.Format(FormatString, tmpsens.PermittedMax);
            }
            else
            {
                FormatString = "許容下限: " + PCNW_S3Constant.EnumFormat_Data(tmpsens.Kind) + " " + PCNW_S3Constant.EnumName_Unit(tmpsens.Kind);
                FormatString = string.Format(FormatString, tmpsens.PermittedMin);
            }
            return FormatString;
        }
        /// <summary>
        /// Formats a remote sensor's AbsoluteMax or AbsoluteMin, not its permitted bounds, using
        /// the kind's number format with no label or unit. Sensor selection falls back to Sensor1,
        /// as in EnumFormat_SensorPermitted.
        /// </summary>
        public static string EnumValue_SensorPermitted(int Remote_Number, int Sensor_Number, Boolean Max)
        {
            string FormatString = "";
            Sensor_Type tmpsens = new Sensor_Type();
            switch (Sensor_Number)
            {
                case (int)PCNW_S3Constant.Sensor_Number.Sensor2:
                    tmpsens = Remote[Remote_Number].Sensor2;
                    break;
                case (int)PCNW_S3Constant.Sensor_Number.Sensor3:
                    tmpsens = Remote[Remote_Number].Sensor3;
                    break;
                default:
                    tmpsens = Remote[Remote_Number].Sensor1;
                    break;
            }
            if (Max)
            {
                FormatString = string.Format(PCNW_S3Constant.EnumFormat_Data(tmpsens.Kind), tmpsens.AbsoluteMax);
            }
            else
            {
                FormatString = string.Format(PCNW_S3Constant.EnumFormat_Data(tmpsens.Kind), tmpsens.AbsoluteMin);
            }
            return FormatString;
        }

        public static bool TestAcquisition = false;
        public static bool TestTimer = false;
        public static int TestTimer1 = 300;
        public static int TestTimer2 = 1000;

    }
    
}
