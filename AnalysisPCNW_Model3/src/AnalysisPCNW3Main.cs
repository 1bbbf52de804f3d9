/*
 * Prints sensor graphs for an analysis window and routes clicks on its main tab strip. The
 * constructor creates the designer controls, prepares the shared analysis data in
 * PCNW_A3Parameter, and then sets up three component pages. Each of the three print routines draws
 * one sensor's graph onto a caller-supplied Graphics at an offset. Each routine reads static state
 * for its index: PointRange[n] for the sample range and magnification, AnalyticalRemote.SensorN
 * for limits and units, DispData.CalculatedDataN for values and MeasuredTime for timestamps. Each
 * routine calls Calcul_Rect before it reads the PCNW_S3Parameter.Rect[n] scale coefficients.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using PCNW_M3;

//AnalysisPCNW : PCNW ModelместЪ╟╪w┼q
namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent runs first, so the designer controls exist before anything else in
        /// the constructor runs. The analysis data setup comes next, and then the three page setups
        /// run in page order.
        /// </summary>
        public AnalysisPCNW3Main()
        {
            InitializeComponent();
            PCNW_A3Parameter.Init_AnalysisData();
            Init_RFEComponentsPage1();
            Init_RFEComponentsPage2();
            Init_RFEComponentsPage3();
        }
        /// <summary>
        /// Reacts to a click on the tab strip according to the selected index. Index 0 refreshes
        /// the day-selection page. Indexes 1 and 2 run their page setup and then select tab 0
        /// again, so the view returns to the first tab after those pages are prepared. Any other
        /// index does nothing.
        /// </summary>
        private void tabControlMain_Click(object sender, EventArgs e)
        {
            switch (this.tabControlMain.SelectedIndex)
            {
                case 0:
                    this.Init_TabPageDaySelect();
                    break;
                case 1:
                    this.Init_TabPageAbnormalSearch();
                    this.tabControlMain.SelectTab(0);
                    break;
                case 2:
                    this.Init_tabPageProductLocation();
                    this.tabControlMain.SelectTab(0);
                    break;
                default:
                    break;
            }
        }

        private Boolean Printed = true;

		private PrintDialog MDTWDialog = new PrintDialog();
		private PrintDialog GraphDialog = new PrintDialog();
		/// <summary>
		/// These three flag arrays each hold three entries, and all entries start false.
		/// </summary>
		private Boolean[] StartDateChoice = new Boolean[]{false, false, false};
		private Boolean[] MagnifMode = new Boolean[]{false, false, false};
		private Boolean[] OnlyNormal = new Boolean[]{false, false, false};
        private DateTime StartTime = DateTime.Now;

		System.Drawing.Printing.PrintDocument docToPrint =
			new System.Drawing.Printing.PrintDocument();
		System.Drawing.Printing.PrintDocument graphToPrint = 
			new System.Drawing.Printing.PrintDocument();

        Color ColormenuStripMain = Color.LightGray;

        Color ColorBackActive = Color.White;    //  х╠_ ┌ф4 Qдij
        Color ColorBackInactive = Color.LightPink;    //  х╠_ ┌ф1░и─ 

        /// <summary>
        /// The print routines draw the permitted-maximum line with ColorOutHighLimit and the
        /// permitted-minimum line with ColorOutLowLimit.
        /// </summary>
        Color ColorOutHighLimit = Color.Red;            //  кэ╚стд ║╒_дЙё
        Color ColorOutLowLimit = Color.Orange;            //  кэ╚стд ║╒_дЙё

        /// <summary>
        /// All three print routines draw the data trace with this pen color. ColorGraph2 below is
        /// not read by any of them.
        /// </summary>
        Color ColorGraph1 = Color.Black;    //  Graph ╔ш

        Color ColorGraph2 = Color.Orange;   //   ║ GraphS.YQ╔

        Color BorderColorbuttonSelectOnMonth = Color.Purple;    //  0-10    Sect Month ║ Size
        Color BorderColorbuttonSelectOffMonth = Color.LightGray;    //  0-10    Sect Month Е Size
        Color BackColorbuttonSelectMonth = Color.White;    //  0-10    Sect Month Е я╠Qд
        Color BackColorbuttonSelectedMonth = Color.Cyan;    //  0-10    Sect Month╢▒Б Qд

        Color BorderColorbuttonSelectOnDay = Color.Blue;    //  0-10    Sect Day ║ Size
        Color BorderColorbuttonSelectOffDay = Color.LightGray;    //  0-10    Sect Day Е Size
        Color BackColorbuttonSelectDay = Color.White;    //  0-10    Sect Day Е я╠Qд
        Color BackColorbuttonSelectedDay = Color.Cyan;    //  0-10    Sect Day╢▒Б Qд

        Color BorderColorbuttonFixedSideMAC = Color.Azure;    //  0-10    Sect TimeAS╛┐коМеКю8
        Color BorderColorbuttonMovingSideMAC = Color.Aqua;    //  0-10    Sect TimeAS╞жё╥коМеКю8
        Color BorderColorbuttonPressureMAC = Color.Bisque;    //  0-10    Sect Time Dif PressurebrushesMACйоМеЮ
        Color BorderColorbuttonWaterTempMAC = Color.Blue;      

        Color BorderColorbuttonSelectOnMAC = Color.Green;    //  0-10    Sect TimPezSize
        Color BorderColorbuttonSelectOffMAC = Color.LightGray;    //  0-10    Sect TimePeSize
        Color BackColorbuttonSelectMAC = Color.White;    //  0-10    Sect TimePeче­я╠Qд
        Color BackColorbuttonSelectedMAC = Color.Cyan;    //  0-10    Sect TimePe╢▒Б Qд

        Color ColorGraphBack = Color.LightGray;    // Graph Z

        Color BackColorbuttonAbnormalSearchGo = Color.LightGray;    // и╥м4  h xi═fS.YQ╔

        Color BackColorbuttonSearchItemUpDown = Color.LightGreen;    // и╥м4  h xi═fS■¤╫·╙╨

        Color BorderColorbuttonSearchOnAbnormal = Color.Purple;    //  0-10    Sect Month ║ Size
        Color BorderColorbuttonSearchOffAbnormal = Color.LightGray;    //  0-10    Sect Month Е Size
        Color BackColorbuttonSearchAbnormal = Color.White;    //  0-10    Sect Month Е я╠Qд
        Color BackColorbuttonSearchedAbnormal = Color.Cyan;    //  0-10    Sect Month╢▒Б Qд


        Color BackColorbuttonAbnormalProductGo = Color.LightGray;    // и╥м4  h xi═fS.YQ╔


		/// ==============================================	
		/// Print_Graph0()
		/// Print_Graph1()
		/// Print_Graph2()
		///      оЯнX Graph ║─╟e
		/// ==============================================	

		private void Print_Graph0(Graphics e, int TopX, int TopY)						/// к┌╦└мYQ╔╜1коШ 
		{
			// Draws the first sensor's graph, with every coordinate shifted by TopX and TopY so
			// the caller decides where on the page it lands. The frame is a 640 by 300 rectangle
			// whose top-left corner sits at (120, 32) relative to that offset. The magnification
			// note, the axis extremes and the timestamps take their positions from
			// graphBoxSensor0's location and size instead.
			Double ScaledData;
			Font sampFont = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
			Pen myPen = new Pen(Color.FromName(PenColor));
			Brush myBrush = Brushes.Black;

			// SensorUnitName and StringUnit come from the same call with the same sensor kind, so
			// they hold the same unit text.
			String SensorUnitName = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            System.String StringUnit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            System.String StringFormat = PCNW_S3Constant.EnumFormat_Data(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind); 
			UInt64 PrintStartPoint = PCNW_A3Parameter.PointRange[0].StartPoint;
            // PointRange EndPoint is one past the last sample, so it is stepped back by one. For
            // example, EndPoint 500 prints up to index 499. An EndPoint of 0 maps to 0 and does
            // not wrap around the unsigned type.
            UInt64 PrintEndPoint = (PCNW_A3Parameter.PointRange[0].EndPoint < 1 ? 0 : PCNW_A3Parameter.PointRange[0].EndPoint - 1);

            e.DrawString(NamegraphBox0Title, sampFont, Brushes.Black, 5 + TopX, 5 + TopY);
            e.DrawRectangle(myPen, 120 + TopX, 32 + TopY, 640, 300);

            // The magnification note appears only when the range is zoomed, that is, when
            // Magnification is above 1. NamegraphButtonMagRate receives the rate as its {0}
            // argument.
            if (PCNW_A3Parameter.PointRange[0].Magnification > 1)
                e.DrawString(String.Format(NamegraphButtonMagRate, PCNW_A3Parameter.PointRange[0].Magnification), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis - 30 + TopX, graphBoxSensor0.Location.Y - 10 + SizeYbuttonSearchItemUpDown + TopY);

            // The permitted value is argument {0}, placed by whichever placeholder the combined
            // format string holds, and " {1}" appends the unit after a space. The minimum label is
            // drawn at x 520 and the maximum label further left at x 220.
            e.DrawString(String.Format(NamegraphBoxPermittedMin + StringFormat + " {1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMin, StringUnit), sampFont, Brushes.Black, 520 + TopX, 10 + TopY);
            e.DrawString(String.Format(NamegraphBoxPermittedMax + StringFormat + " {1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMax, StringUnit), sampFont, Brushes.Black, 220 + TopX, 10 + TopY);
            // The absolute minimum and maximum are printed beside the bottom and top of the frame.
            // This routine appends the unit to both labels.
            e.DrawString(String.Format(StringFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin, SensorUnitName), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis - 10 + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height - 10 + TopY);
            e.DrawString(String.Format(StringFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMax, SensorUnitName), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis - 10 + TopX, graphBoxSensor0.Location.Y - 10 + 5 + TopY);

            String LineData = "{0}日{1}時{2}分{3}秒";
            // The label for the first sample in the range shows its day, hour, minute and second,
            // and is drawn under the left end of the frame. The label for the last sample is drawn
            // under the right end.
            LineData = String.Format(LineData, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Day, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Second);
            e.DrawString(LineData, sampFont, Brushes.Black, graphBoxSensor0.Location.X - 120 + 110 + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5 + TopY);
            LineData = "{0}日{1}時{2}分{3}秒";
            LineData = String.Format(LineData, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Day, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Second);
            e.DrawString(LineData, sampFont, Brushes.Black, graphBoxSensor0.Location.X + graphBoxSensor0.Width - 120 + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5 + TopY);

			// Calcul_Rect receives the same start and end points that the trace uses. The Rect[0]
			// coefficients that position the limit lines and the trace are read after this call.
			Calcul_Rect(PrintStartPoint, PrintEndPoint);										// ╤±╙╧╬М╪відЧ╤║пу
			// The limit lines use the same mapping as the trace: the distance above AbsoluteMin,
			// times Coef_SY, measured up from the bottom of the box. For example, with AbsoluteMin
			// 0, PermittedMax 80, Coef_SY 2 and a box height of 300, the line sits at 32 + 300 -
			// 160 = 172 before TopY is added. Unlike the trace points, these limits are not
			// clamped.
			ScaledData = PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMax - PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;
			Double ScaledDataMin = PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMin - PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;
			Int32 TempYMax = 32 + graphBoxSensor0.Height - (Int32)((ScaledData) * PCNW_S3Parameter.Rect[0].Coef_SY);
			myPen = new Pen(ColorOutHighLimit);
			e.DrawLine(myPen, 120 + TopX, TempYMax + TopY, graphBoxSensor0.Width + 120 + TopX, TempYMax + TopY);
			TempYMax = 32 + graphBoxSensor0.Height - (Int32)((ScaledDataMin) * PCNW_S3Parameter.Rect[0].Coef_SY);
			myPen = new Pen(ColorOutLowLimit);
			e.DrawLine(myPen, 120 + TopX, TempYMax + TopY, graphBoxSensor0.Width + 120 + TopX, TempYMax + TopY);

			myPen = new Pen(ColorGraph1);
			// The array holds one point per sample from start to end inclusive. For example,
			// StartPoint 100 and an adjusted end of 499 give 400 points.
			Point[] myArray = new Point[PrintEndPoint - PrintStartPoint + 1];
			for (UInt64 Index = PrintStartPoint; Index <= PrintEndPoint; Index++)
			{
				// Readings above AbsoluteMax are drawn at AbsoluteMax, the frame's top edge.
				// Readings below AbsoluteMin are clamped to 0 below, which keeps that end of the
				// trace on the frame's bottom edge.
				if (PCNW_A3Parameter.DispData.CalculatedData1[Index] > PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMax) 
					ScaledData = PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMax - PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;
				else
				{
                    ScaledData = 
                        (PCNW_A3Parameter.DispData.CalculatedData1[Index]) -
                    PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;
					if (ScaledData < 0) ScaledData = 0;
				}
				// X grows from the frame's left edge at 120 in proportion to the sample's offset
				// in the range. For example, offset 100 with Coef_SX 1.6 gives 160 + 120 = 280
				// before TopX is added.
				Double Temp = (Double)((Index - PrintStartPoint) * PCNW_S3Parameter.Rect[0].Coef_SX);
				myArray[Index - PrintStartPoint].X = (Int32)Temp + 120 + TopX;
				Temp = (Double)(PCNW_S3Parameter.Rect[0].Coef_SY * ScaledData);
				// Screen Y grows downward, so the scaled value is subtracted from the box height.
				// A reading at AbsoluteMin lands on the bottom edge at height + 32, and larger
				// readings rise toward the top.
				myArray[Index - PrintStartPoint].Y = graphBoxSensor0.Height  - (Int32)Temp + 32 + TopY;
			}
			// DrawLines needs at least two points. A range holding a single sample therefore
			// prints the frame and labels but no trace.
			if (PrintEndPoint > PrintStartPoint) e.DrawLines(myPen, myArray);
		}
		/// <summary>
		/// Prints the second sensor's graph with the same layout, clamping and scaling as
		/// Print_Graph0, using Sensor2, PointRange[1], CalculatedData2 and Rect[1]. The frame and
		/// labels still take their positions from graphBoxSensor0. Here the axis-extreme labels
		/// show only the formatted value, without a unit, and the magnification note is drawn
		/// before the title.
		/// </summary>
		private void Print_Graph1(Graphics e, int TopX, int TopY)						/// к┌╦└мYQ╔╜2коШ 
		{
			Double ScaledData;
			Font sampFont = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
			Pen myPen = new Pen(Color.FromName(PenColor));
			Brush myBrush = Brushes.Black;

            String SensorUnitName = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
            System.String StringUnit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
            System.String StringFormat = PCNW_S3Constant.EnumFormat_Data(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind); 
			UInt64 PrintStartPoint = PCNW_A3Parameter.PointRange[1].StartPoint;
            // The exclusive EndPoint is stepped back by one here too, with 0 staying 0.
            UInt64 PrintEndPoint = (PCNW_A3Parameter.PointRange[1].EndPoint < 1 ? 0 : PCNW_A3Parameter.PointRange[1].EndPoint - 1);

            if (PCNW_A3Parameter.PointRange[1].Magnification > 1)
                e.DrawString(String.Format(NamegraphButtonMagRate, PCNW_A3Parameter.PointRange[1].Magnification), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis - 30 + TopX, graphBoxSensor0.Location.Y - 10 + SizeYbuttonSearchItemUpDown + TopY);

            e.DrawString(NamegraphBox1Title, sampFont, Brushes.Black, 5 + TopX, 5 + TopY);
            e.DrawRectangle(myPen, 120 + TopX, 32 + TopY, 640, 300);
            e.DrawString(String.Format(NamegraphBoxPermittedMin + StringFormat + " {1}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMin, StringUnit), sampFont, Brushes.Black, 520 + TopX, 10 + TopY);
            e.DrawString(String.Format(NamegraphBoxPermittedMax + StringFormat + " {1}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMax, StringUnit), sampFont, Brushes.Black, 220 + TopX, 10 + TopY);
            // Only the value is passed here, so String.Format uses just StringFormat's {0}
            // placeholder and no unit text follows the number.
            e.DrawString(String.Format(StringFormat, PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height - 10 + TopY);
            e.DrawString(String.Format(StringFormat, PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMax), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis + TopX, graphBoxSensor0.Location.Y - 10 + 5 + TopY);
            

            String LineData = "{0}日{1}時{2}分{3}秒";
            LineData = String.Format(LineData, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Day, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Second);
            e.DrawString(LineData, sampFont, Brushes.Black, graphBoxSensor0.Location.X - 120 + 110 + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5 + TopY);
            LineData = "{0}日{1}時{2}分{3}秒";
            LineData = String.Format(LineData, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Day, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Second);
            e.DrawString(LineData, sampFont, Brushes.Black, graphBoxSensor0.Location.X + graphBoxSensor0.Width - 120 + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5 + TopY);


			// The coefficients from Rect[1] are used after this call, so it must stay before the
			// limit lines.
			Calcul_Rect(PrintStartPoint, PrintEndPoint);										// ╤±╙╧╬М╪відЧ╤║пу
			ScaledData = PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMax - PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;
			Double ScaledDataMin = PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMin - PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;
			// The permitted maximum and minimum map to Y with the Rect[1] vertical coefficient,
			// the same one the trace uses below, so the lines and the trace share one scale.
			Int32 TempYMax = 32 + graphBoxSensor0.Height - (Int32)((ScaledData) * PCNW_S3Parameter.Rect[1].Coef_SY);
			myPen = new Pen(ColorOutHighLimit);
			e.DrawLine(myPen, 120 + TopX, TempYMax + TopY, graphBoxSensor0.Width + 120 + TopX, TempYMax + TopY);
			TempYMax = 32 + graphBoxSensor0.Height - (Int32)((ScaledDataMin) * PCNW_S3Parameter.Rect[1].Coef_SY);
			myPen = new Pen(ColorOutLowLimit);
			e.DrawLine(myPen, 120 + TopX, TempYMax + TopY, graphBoxSensor0.Width + 120 + TopX, TempYMax + TopY);

			myPen = new Pen(ColorGraph1);
			Point[] myArray = new Point[PrintEndPoint - PrintStartPoint + 1];
			for (UInt64 Index = PrintStartPoint; Index <= PrintEndPoint; Index++)
			{
				// A reading above AbsoluteMax is pinned to the full span, the top of the frame. A
				// reading below AbsoluteMin has its negative offset set to 0, which keeps it on
				// the bottom edge.
				if (PCNW_A3Parameter.DispData.CalculatedData2[Index] > PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMax) 
					ScaledData = PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMax - PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;
				else
				{
					ScaledData = PCNW_A3Parameter.DispData.CalculatedData2[Index] - PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;
					if (ScaledData < 0) ScaledData = 0;
				}
				// The horizontal position comes from the sample's offset within PointRange[1]
				// times the Rect[1] horizontal coefficient, starting from x 120.
				Double Temp = (Double)((Index - PrintStartPoint) * PCNW_S3Parameter.Rect[1].Coef_SX);
				myArray[Index - PrintStartPoint].X = (Int32)Temp + 120 + TopX;
				Temp = (Double)(PCNW_S3Parameter.Rect[1].Coef_SY * ScaledData);
				myArray[Index - PrintStartPoint].Y = graphBoxSensor0.Height - (Int32)Temp + 32 + TopY;
			}
			// A one-sample range skips DrawLines, which needs at least two points.
			if (PrintEndPoint > PrintStartPoint) e.DrawLines(myPen, myArray);
		}
		/// <summary>
		/// Prints the third sensor's graph in the same way as the other two, using Sensor3,
		/// PointRange[2], CalculatedData3 and Rect[2]. Positions come from graphBoxSensor0 plus the
		/// TopX and TopY offset. As in Print_Graph1, the axis-extreme labels carry no unit, and
		/// here the magnification note is drawn after the permitted-limit labels.
		/// </summary>
		private void Print_Graph2(Graphics e, int TopX, int TopY)						/// к┌╦└мYQ╔╜3коШ 
		{
			Double ScaledData;
			Font sampFont = new Font(FontNamePrintDocument, 11, FontStyle.Regular);
			Pen myPen = new Pen(Color.FromName(PenColor));
			Brush myBrush = Brushes.Black;

            String SensorUnitName = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);
            System.String StringUnit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);
            System.String StringFormat = PCNW_S3Constant.EnumFormat_Data(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind); 
			UInt64 PrintStartPoint = PCNW_A3Parameter.PointRange[2].StartPoint;
            // As in the other routines, EndPoint is exclusive, so 300 becomes 299 and 0 stays 0.
            UInt64 PrintEndPoint = (PCNW_A3Parameter.PointRange[2].EndPoint < 1 ? 0 : PCNW_A3Parameter.PointRange[2].EndPoint - 1);

            e.DrawString(NamegraphBox2Title, sampFont, Brushes.Black, 5 + TopX, 5 + TopY);
            e.DrawRectangle(myPen, 120 + TopX, 32 + TopY, 640, 300);
            e.DrawString(String.Format(NamegraphBoxPermittedMin + StringFormat + " {1}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMin, StringUnit), sampFont, Brushes.Black, 520 + TopX, 10 + TopY);
            e.DrawString(String.Format(NamegraphBoxPermittedMax + StringFormat + " {1}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMax, StringUnit), sampFont, Brushes.Black, 220 + TopX, 10 + TopY);

            if (PCNW_A3Parameter.PointRange[2].Magnification > 1)
                e.DrawString(String.Format(NamegraphButtonMagRate, PCNW_A3Parameter.PointRange[2].Magnification), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis - 30 + TopX, graphBoxSensor0.Location.Y - 10 + SizeYbuttonSearchItemUpDown + TopY);

            // These labels sit at the same x as the sensor 2 labels, OffsetXgraphBoxYAxis left of
            // the box. The sensor 1 labels sit 10 further left to leave room for the unit.
            e.DrawString(String.Format(StringFormat, PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height - 10 + TopY);
            e.DrawString(String.Format(StringFormat, PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMax), sampFont, Brushes.Black, graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis + TopX, graphBoxSensor0.Location.Y - 10 + 5 + TopY);
            // Day, hour, minute and second of the first and last printed samples go under the left
            // and right ends of the frame, as in the other two graphs.
            String LineData = "{0}日{1}時{2}分{3}秒";
            LineData = String.Format(LineData, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Day, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintStartPoint].Second);
            e.DrawString(LineData, sampFont, Brushes.Black, graphBoxSensor0.Location.X - 120 + 110 + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5 + TopY);
            LineData = "{0}日{1}時{2}分{3}秒";
            LineData = String.Format(LineData, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Day, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[PrintEndPoint].Second);
            e.DrawString(LineData, sampFont, Brushes.Black, graphBoxSensor0.Location.X + graphBoxSensor0.Width - 120 + TopX, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5 + TopY);

			// The coefficients from Rect[2] are used after this call, so it must stay before the
			// limit lines.
			Calcul_Rect(PrintStartPoint, PrintEndPoint);										// ╤±╙╧╬М╪відЧ╤║пу
			ScaledData = PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMax - PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;
			Double ScaledDataMin = PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMin - PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;
			// Both limit lines span the box width from x 120. Their heights follow the scaled
			// distance above AbsoluteMin, so a permitted limit outside the absolute range is drawn
			// outside the frame.
			Int32 TempYMax = 32 + graphBoxSensor0.Height - (Int32)((ScaledData) * PCNW_S3Parameter.Rect[2].Coef_SY);
			myPen = new Pen(ColorOutHighLimit);
			e.DrawLine(myPen, 120 + TopX, TempYMax + TopY, graphBoxSensor0.Width + 120 + TopX, TempYMax + TopY);
			TempYMax = 32 + graphBoxSensor0.Height - (Int32)((ScaledDataMin) * PCNW_S3Parameter.Rect[2].Coef_SY);
			myPen = new Pen(ColorOutLowLimit);
			e.DrawLine(myPen, 120 + TopX, TempYMax + TopY, graphBoxSensor0.Width + 120 + TopX, TempYMax + TopY);

			myPen = new Pen(ColorGraph1);
			Point[] myArray = new Point[PrintEndPoint - PrintStartPoint + 1];
			for (UInt64 Index = PrintStartPoint; Index <= PrintEndPoint; Index++)
			{
				// The trace points are clamped into the absolute range before scaling, so every
				// trace point stays between the frame's bottom edge and the AbsoluteMax height.
				if (PCNW_A3Parameter.DispData.CalculatedData3[Index] > PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMax) 
					ScaledData = PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMax - PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;
				else
				{
					ScaledData = PCNW_A3Parameter.DispData.CalculatedData3[Index] - PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;
					if (ScaledData < 0) ScaledData = 0;
				}
				Double Temp = (Double)((Index - PrintStartPoint) * PCNW_S3Parameter.Rect[2].Coef_SX);
				myArray[Index - PrintStartPoint].X = (Int32)Temp + 120 + TopX;
				Temp = (Double)(PCNW_S3Parameter.Rect[2].Coef_SY * ScaledData);
				// Y is measured from the bottom of the box, which sits at height + 32 below the
				// offset. For example, a scaled value of 40 with Coef_SY 3 and height 300 gives
				// 300 - 120 + 32 = 212 before TopY is added.
				myArray[Index - PrintStartPoint].Y = graphBoxSensor0.Height - (Int32)Temp + 32 + TopY;
			}
			// The trace is drawn only when the range covers at least two samples.
			if (PrintEndPoint > PrintStartPoint) e.DrawLines(myPen, myArray);
		}
    }
}
