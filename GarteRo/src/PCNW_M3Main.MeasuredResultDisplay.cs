using System.Windows.Forms;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : System.Windows.Forms.Form
    {
        // Required designer variable.
#if REPEATED_DECLARATION
        private System.Windows.Forms.Button buttonR00S1;
        private System.Windows.Forms.Button buttonR00S2;
        private System.Windows.Forms.Button buttonR00S3;
        private System.Windows.Forms.Button buttonR01S1;
        private System.Windows.Forms.Button buttonR01S2;
        private System.Windows.Forms.Button buttonR01S3;
        private System.Windows.Forms.Button buttonR02S1;
        private System.Windows.Forms.Button buttonR02S2;
        private System.Windows.Forms.Button buttonR02S3;
        private System.Windows.Forms.Button buttonR03S1;
        private System.Windows.Forms.Button buttonR03S2;
        private System.Windows.Forms.Button buttonR03S3;
        private System.Windows.Forms.Button buttonR04S1;
        private System.Windows.Forms.Button buttonR04S2;
        private System.Windows.Forms.Button buttonR04S3;
        private System.Windows.Forms.Button buttonR05S1;
        private System.Windows.Forms.Button buttonR05S2;
        private System.Windows.Forms.Button buttonR05S3;
        private System.Windows.Forms.Button buttonR06S1;
        private System.Windows.Forms.Button buttonR06S2;
        private System.Windows.Forms.Button buttonR06S3;
        private System.Windows.Forms.Button buttonR07S1;
        private System.Windows.Forms.Button buttonR07S2;
        private System.Windows.Forms.Button buttonR07S3;
        private System.Windows.Forms.Button buttonR08S1;
        private System.Windows.Forms.Button buttonR08S2;
        private System.Windows.Forms.Button buttonR08S3;
        private System.Windows.Forms.Button buttonR09S1;
        private System.Windows.Forms.Button buttonR09S2;
        private System.Windows.Forms.Button buttonR09S3;
        private System.Windows.Forms.Button buttonR10S1;
        private System.Windows.Forms.Button buttonR10S2;
        private System.Windows.Forms.Button buttonR10S3;
        private System.Windows.Forms.Button buttonR11S1;
        private System.Windows.Forms.Button buttonR11S2;
        private System.Windows.Forms.Button buttonR11S3;
        private System.Windows.Forms.Button buttonR12S1;
        private System.Windows.Forms.Button buttonR12S2;
        private System.Windows.Forms.Button buttonR12S3;
        private System.Windows.Forms.Button buttonR13S1;
        private System.Windows.Forms.Button buttonR13S2;
        private System.Windows.Forms.Button buttonR13S3;
        private System.Windows.Forms.Button buttonR14S1;
        private System.Windows.Forms.Button buttonR14S2;
        private System.Windows.Forms.Button buttonR14S3;
        private System.Windows.Forms.Button buttonR15S1;
        private System.Windows.Forms.Button buttonR15S2;
        private System.Windows.Forms.Button buttonR15S3;
#endif

        /// <summary>
        /// Shows the current values of one remote's three sensors on its buttons and redraws its
        /// graph, then moves its LastDisplayed on by one, stopping at 2047. If MeasureStatus is
        /// false, nothing happens: the buttons keep their old text and LastDisplayed stays put, so
        /// repeated calls while a remote is not measuring do not skip graph positions. This method
        /// sets Button.Text directly, so Windows Forms requires it to run on the thread that owns
        /// this form. Remote and Data are indexed by the same RemoteNumber, so both must use the
        /// same numbering.
        /// </summary>
        private void Disp_MeasuredResult(int RemoteNumber)
        {
            // Remote[RemoteNumber] is read before the switch, so RemoteNumber must be a valid
            // index into Remote even for a number no case handles. A valid index above 15 passes
            // this check and then matches no case, so nothing on screen changes and LastDisplayed
            // does not move.
            if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].MeasureStatus)
            {
                // The sixteen cases differ only in the buttons and graph method they use. Each
                // case number matches the two digits in buttonR<nn>S1 to buttonR<nn>S3 and in
                // Show_GraphMainLadyBug<nn>. When changing one case, make the same change in all
                // sixteen and check that these numbers still match the case label. A mismatch
                // compiles and runs without error but updates another remote's buttons or graph.
                // Supporting another remote number needs its own three button fields, its own
                // graph method and its own case here.
                switch (RemoteNumber)
                {
                    case 0:
                        // A sensor that is not Active leaves its button as it is. The text is not
                        // cleared, so it keeps whatever was last written there, including a value
                        // from a time when the sensor was active. The graph call and the increment
                        // below run whether or not any sensor is active.
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            // The format string comes from the sensor's Kind and is applied to a
                            // single argument, so it may use only placeholder {0}. string.Format
                            // throws FormatException for any higher index and
                            // ArgumentNullException for a null format string, and either would
                            // stop this call before the graph or LastDisplayed is updated.
                            // Sensor1's Kind goes with CalculatedData1, Sensor2's with
                            // CalculatedData2 and Sensor3's with CalculatedData3, and only element
                            // 0 of each array is shown. Keep these pairs together when editing any
                            // case.
                            this.buttonR00S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            // Same format rule as Sensor1: Sensor2's Kind gives the format for
                            // CalculatedData2[0].
                            this.buttonR00S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            // Same format rule as Sensor1: Sensor3's Kind gives the format for
                            // CalculatedData3[0].
                            this.buttonR00S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        // The graph gets LastDisplayed before the increment below, so each call
                        // draws at the current position and the next call draws one step further
                        // on. If the increment moved above this call, every drawn position would
                        // shift by one and the starting position would never be drawn. The first
                        // argument is passed as 0 in all sixteen cases.
                        Show_GraphMainLadyBug00(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        // LastDisplayed stops at 2047 and is never wrapped or reset by this
                        // method. For example, at 2046 the graph gets 2046 and the value becomes
                        // 2047. Every later call passes 2047 again and leaves it there, so the
                        // graph keeps being drawn at that last position. Starting from 0,
                        // positions 0 through 2047 are each passed once, 2048 calls, before it
                        // sticks. A value above 2047 set elsewhere is passed to the graph
                        // unchanged and is not lowered here.
                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            // This is the only place in this case that changes LastDisplayed. It
                            // runs after the graph call, so the value drawn and the value stored
                            // differ by one until the cap is reached.
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        // Without this break the case would not compile. Each remote's update ends
                        // here, so one call never touches another remote's buttons or graph.
                        break;
                    case 1:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR01S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR01S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR01S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug01(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 2:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR02S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR02S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR02S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug02(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 3:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR03S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR03S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR03S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug03(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 4:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR04S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR04S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR04S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug04(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 5:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR05S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR05S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR05S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug05(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 6:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR06S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR06S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR06S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug06(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 7:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR07S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR07S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR07S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug07(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 8:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR08S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR08S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR08S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug08(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 9:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR09S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR09S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR09S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug09(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 10:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR10S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR10S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR10S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug10(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 11:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR11S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR11S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR11S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug11(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 12:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR12S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR12S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR12S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug12(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }
                        break;
                    case 13:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR13S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR13S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR13S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        Show_GraphMainLadyBug13(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }

                        break;

                    case 14:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR14S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR14S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR14S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        // Same order as every other case: buttons first, then the graph at the
                        // current position, then the capped increment.
                        Show_GraphMainLadyBug14(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }

                        break;
                    case 15:
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active)
                        {
                            this.buttonR15S1.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active)
                        {
                            this.buttonR15S2.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[0]);
                        }
                        if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active)
                        {
                            this.buttonR15S3.Text = string.Format(PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind), PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[0]);
                        }
                        // The graph for remote 15 uses the same position rule as the other cases,
                        // so it stops moving once LastDisplayed reaches 2047.
                        Show_GraphMainLadyBug15(0, PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed);

                        if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed < 2047)
                        {
                            PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed++;
                        }

                        break;
                }
            }
        }
    }
}
