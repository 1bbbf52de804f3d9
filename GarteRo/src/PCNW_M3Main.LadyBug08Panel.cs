using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Threading;

using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
#if REPEATED_DECLARATION
        private const int PosYSensor3 = 200;
        private const int PosYLimit = 10;

        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMain;
        private System.Windows.Forms.ToolTip toolTipPCNWM3Main;
        private System.Windows.Forms.Panel  panelLadyBug07;
        private System.Windows.Forms.Panel  panelLadyBug03;
        private System.Windows.Forms.Panel  panelLadyBug09;

        private System.Windows.Forms.Panel  panelLadyBug08;
        private System.Windows.Forms.Button buttonSelect08;
        private System.Windows.Forms.Button buttonTest08;
        private System.Windows.Forms.Button buttonR08S1;
        private System.Windows.Forms.Button buttonR08S2;
        private System.Windows.Forms.Button buttonR08S3;
        private System.Windows.Forms.Label labelPermitMax08;
        private System.Windows.Forms.Label labelPermitMin08;
        private System.Windows.Forms.Label labelYDispMax08;
        private System.Windows.Forms.Label labelYDispMin08;
        private System.Windows.Forms.Button buttonWarning08;
        private System.Windows.Forms.PictureBox GraphBoxLadyBug08;
        private System.Windows.Forms.RichTextBox richTextBoxLadyBug08;

        private System.Windows.Forms.Button buttonSelect09;
        private System.Windows.Forms.RichTextBox richTextBoxLadyBug09;
#endif

        //============================================================================
        // 測定グラフ描画処理（始動側受信機）
        //============================================================================

        // 測定グラフ全体描画 Main 07
        void Draw_GraphAllLadyBug07( Graphics g )
        {
            double d;
            int lastdisp;

            // The last stored sample is not drawn, so LastDisplayed 10 gives 9 points at indices
            // 0..8.
            lastdisp = PCNW_S3Parameter.Remote[7].LastDisplayed - 1;
            g.FillRectangle( new SolidBrush(Color.FromName("Gray")), 0, 0, this.panelLadyBug07.Width, this.panelLadyBug07.Height );
            g.DrawString( PCNW_S3Parameter.Remote[7].RemoteName, new Font(this.panelLadyBug07.Font.Name, 10.5f), new SolidBrush(Color.Black), 130, 8);
            string str = PCNW_S3Parameter.EnumFormat_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, true);
            g.DrawString( str, new Font(this.panelLadyBug07.Font.Name, 10.5f), new SolidBrush(Color.Black), 310, 8);
            str = PCNW_S3Parameter.EnumFormat_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, false);
            g.DrawString( str, new Font(this.panelLadyBug07.Font.Name, 10.5f), new SolidBrush(Color.Black), 460, 8);

            // DrawLines needs at least two points, so the overview is drawn only from
            // LastDisplayed 3 upward. Below that, only the background and the texts appear.
            if( lastdisp >= 2 )
            {
                switch( PCNW_S3Parameter.Remote[7].DispSensor )
                {
                    case 0:
                        Pen penOrange = new Pen(Color.FromName("Black"));
                        Point[] OrangePoint = new Point[lastdisp];
                        for( int i = 0; i < lastdisp; i++ )
                        {
                            // The offset from AbsoluteMin puts the sensor's absolute minimum on
                            // the baseline at y = 260.
                            d  = PCNW_S3Parameter.Data[7].CalculatedData1[i] - PCNW_S3Parameter.Remote[7].Sensor1.AbsoluteMin;
                            OrangePoint[i].X = (int)(i * PCNW_S3Parameter.Rect[7].Coef_LX);
                            // Y grows downward, so larger values go higher. With Coef_LY 2 and d
                            // 50, y = 260 - 100 = 160.
                            OrangePoint[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[7].Coef_LY * d);
                        }
                        g.DrawLines(penOrange, OrangePoint);
                        break;

                    case 1:
                        Pen penBlue = new Pen(Color.FromName("Orange"));
                        Point[] BluePoint = new Point[lastdisp];
                        for( int i = 0; i < lastdisp; i++ )
                        {
                            d  = PCNW_S3Parameter.Data[7].CalculatedData2[i] - PCNW_S3Parameter.Remote[7].Sensor2.AbsoluteMin;
                            BluePoint[i].X = (int)(i * PCNW_S3Parameter.Rect[7].Coef_LX);
                            BluePoint[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[7].Coef_LY * d);
                        }
                        g.DrawLines(penBlue, BluePoint);
                        break;

                    case 2:
                        Pen penMagenta = new Pen(Color.FromName("Magenta"));
                        Point[] MagentaPoint = new Point[lastdisp];
                        for( int i = 0; i < lastdisp; i++ )
                        {
                            d  = PCNW_S3Parameter.Data[7].CalculatedData3[i] - PCNW_S3Parameter.Remote[7].Sensor3.AbsoluteMin;
                            MagentaPoint[i].X = (int)(i * PCNW_S3Parameter.Rect[7].Coef_LX);
                            MagentaPoint[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[7].Coef_LY * d);
                        }
                        g.DrawLines(penMagenta, MagentaPoint);
                        break;
                }
            }
        }

        private void buttonSelect08_MouseHover(object sender, EventArgs e)
        {
            if ( PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", this.buttonSelect08 );
            }
        }

        /// <summary>
        /// Each press advances the view one step in a fixed cycle: Normal, then Graph, then Custom
        /// (measured values), then Status (statistics), then back to Normal.
        /// </summary>
        private void Select_panelLadyBug08()
        {
            switch (PCNW_S3Parameter.MainDisplay[8])
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    // Calcul_Rect is called with 1 on the way into the graph view. The Status
                    // branch calls it with 0 on the way back to the normal view.
                    Calcul_Rect(8, PCNW_S3Parameter.Remote[8].DispSensor, 1);

                    PCNW_S3Parameter.MainDisplay[8] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect08.Text = "グラフ";                                 //2010.1.21
                    buttonSelect08.BackColor = System.Drawing.Color.FromName("Yellow");    //2010.1.21
                    panelLadyBug08.BackColor = System.Drawing.Color.FromName("Gray");      //2010.1.21
                    // The overview is painted directly on the panel, and the panel background is
                    // set to the same gray.
                    Show_GraphAllLadyBug08();
                    Show_LadyBug08(false, false);
                    this.buttonSelect08.Visible = true;
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_S3Parameter.MainDisplay[8] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect08.Text = "測定値";
                    buttonSelect08.BackColor = System.Drawing.Color.FromName("LightGray");
                    richTextBoxLadyBug08.Text = String_Data(0);
                    panelLadyBug08.BackColor = System.Drawing.Color.FromName( PCNW_S3Parameter.Remote[8].PanelBackColor);
                    Show_LadyBug08(true, true);
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Data:
                    PCNW_S3Parameter.MainDisplay[8] = PCNW_S3Constant.MainDisplay_Type.Param;
                    this.buttonSelect08.Text = "統計値";
                    this.buttonSelect08.BackColor = System.Drawing.Color.FromName("LightCoral");
                    richTextBoxLadyBug08.Text = String_Parameter(8);
                    Show_LadyBug08(true, true);
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Param:
                    // This resets the scaling before the normal view is shown again.
                    Calcul_Rect(8, PCNW_S3Parameter.Remote[8].DispSensor, 0);

                    PCNW_S3Parameter.MainDisplay[8] = PCNW_S3Constant.MainDisplay_Type.Main;
                    buttonSelect08.Text = "主画面";
                    buttonSelect08.BackColor = System.Drawing.Color.FromName( "LightGreen" );
                    Show_LadyBug08(true, false);
                    panelLadyBug08.BackColor = System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[8].PanelBackColor);
                    break;
            }
        }

        private void buttonSelect08_Click(object sender, EventArgs e)   //2010.1.21
        {
            Select_panelLadyBug08();
        }

        //============================================================================
        // 上下限線描画処理
        //============================================================================
        // 上下限線描画 Main
        private void Draw_LimitLineMainLadyBug08(Graphics g)                       //V1.0 2009/5/25
        {
            // Both offsets stay 0 when DispSensor is outside 0..2, and then both lines fall on the
            // baseline at y = 260.
            double  px = 0, py = 0;
            
            switch( PCNW_S3Parameter.Remote[8].DispSensor )
            {
                case 0:
                    // The limits are offset from AbsoluteMin and scaled by Coef_SY, exactly like
                    // the curve in Draw_GraphMainLadyBug08, so the lines meet the curve at the
                    // same values.
                    px = PCNW_S3Parameter.Remote[8].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[8].Sensor1.AbsoluteMin;
                    py = PCNW_S3Parameter.Remote[8].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[8].Sensor1.AbsoluteMin;
                    break;

                case 1:
                    px = PCNW_S3Parameter.Remote[8].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[8].Sensor2.AbsoluteMin;
                    py = PCNW_S3Parameter.Remote[8].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[8].Sensor2.AbsoluteMin;
                    break;

                case 2:
                    px = PCNW_S3Parameter.Remote[8].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[8].Sensor3.AbsoluteMin;
                    py = PCNW_S3Parameter.Remote[8].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[8].Sensor3.AbsoluteMin;
                    break;
            }

            // 上限描画（始動側受信機）
            int y = 260 - (int)( px * PCNW_S3Parameter.Rect[8].Coef_SY );
            Pen p1 = new Pen( Color.FromName("Red"));
            // The limit lines always span x 0 to 460 whatever the data length.
            g.DrawLine( p1, 0, y, 460, y );

            // 下限描画（始動側受信機）
            y = 260 - (int)( py * PCNW_S3Parameter.Rect[8].Coef_SY );
            p1 = new Pen( Color.FromName("Yellow"));
            g.DrawLine( p1, 0, y, 460, y );
        }

        // 上下限線表示 Main 08
        private void Show_LimitLineMainLadyBug08( bool Clear )                    //V1.0 2009/7/22
        {
            // Drawing through CreateGraphics is not kept by the control. GraphBoxLadyBug08_Paint
            // redraws the same content whenever the box repaints.
            Graphics g = GraphBoxLadyBug08.CreateGraphics();
            if( Clear )
            {
                // Without clearing, a line from the previously selected sensor would stay on
                // screen.
                g.Clear( System.Drawing.Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug08( g );
            // The Graphics from CreateGraphics is owned here and released once drawing ends.
            g.Dispose();
        }

        // 測定グラフワンデータ描画（開始から停止までのパインタを指定） Main 08
        private void Show_GraphMainLadyBug08(int Start, int Stop)                       //V1.0 2009/5/25
        {
            Graphics g = GraphBoxLadyBug08.CreateGraphics();
            // Clear first, then limit lines, then curve, so the curve is drawn on top of the limit
            // lines.
            g.Clear( System.Drawing.Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug08( g );
            Draw_GraphMainLadyBug08( g, Start, Stop );
            g.Dispose();
        }

        // センサーボタン複数時の色つけ
        private void TurnOn_SensorButtonPanel08(int OnNumber)
        {
            // At most one sensor button is highlighted, the one matching OnNumber. A value outside
            // 0..2 leaves all three white.
            if( OnNumber == 0 )
            {
                buttonR08S1.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR08S1.BackColor = Color.FromName("White");
            }

            if( OnNumber == 1 )
            {
                buttonR08S2.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR08S2.BackColor = Color.FromName("White");
            }

            if( OnNumber == 2 )
            {
                buttonR08S3.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR08S3.BackColor = Color.FromName("White");
            }
        }

        private void buttonTest08_MouseHover(object sender, EventArgs e)    //2010.1.21
        {
            if( PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", this.buttonTest08 );
            }
        }

        private void buttonTest08_Click(object sender, EventArgs e)
        {
            // Maximum equals the loop count, so Value runs from 1 to 10 and reaches Maximum on the
            // last pass.
            this.toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            this.toolStripProgressBarMain.Minimum = 0;
            this.toolStripProgressBarMain.Maximum = PosYLimit;
            this.toolStripProgressBarMain.Visible = true;
            // The button stays disabled for the whole loop. The loop runs on the UI thread and
            // takes about 10 × 200 ms = 2 s.
            this.buttonTest08.Enabled = false;

            for ( int count = 0; count < PosYLimit; count++ )
            {
                // Each pass asks unit 8 to blink once and then waits PosYSensor3 milliseconds
                // before the next request.
                Acquisition.Blink_Remote(8);
                Thread.Sleep(PosYSensor3);

                this.toolStripProgressBarMain.Value = count + 1;
            }

            this.buttonTest08.Enabled = true;

            this.toolStripProgressBarMain.Visible = false;
        }
				
		private void buttonR08S1_MouseHover(object sender, EventArgs e)        //2010.1.21
        {
            string strms = "";
            // The sensor tooltip appears only while no measurement is running.
            if ( PCNW_S3Parameter.Go_Measure == false)
            {
                //センサー名                                                   ///////////////2010.2.25
                strms = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[8].Sensor1.Kind);               

                strms = strms + "\n";                                           ///////////////2010.2.25

                //下限値設定
                strms = strms + string.Format( "下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[8].Sensor1.Kind), PCNW_S3Parameter.Remote[8].Sensor1.PermittedMin );
                strms = strms + PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[8].Sensor1.Kind);

                strms = strms + "\n";                                           ///////////////2010.2.25

                //上限値設定
                strms = strms + string.Format( "上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[8].Sensor1.Kind), PCNW_S3Parameter.Remote[8].Sensor1.PermittedMax );
                strms = strms + PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[8].Sensor1.Kind);

                this.toolTipPCNWM3Main.Show(strms, this.buttonR08S1 );
            }
		}

        private void buttonR08S1_Click(object sender, EventArgs e)
        {
            // DispSensor must be set before Set_Rect and the redraws, because every drawing
            // routine switches on it.
            PCNW_S3Parameter.Remote[8].DispSensor = 0;
            // This unit also becomes the selected one.
            PCNW_S3Parameter.Selected_Remote = 8;
            TurnOn_SensorButtonPanel08(PCNW_S3Parameter.Remote[8].DispSensor);
            labelPermitMax08.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, true );
            labelPermitMin08.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, false );
            labelYDispMax08.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, true );
            labelYDispMin08.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, false );
            // Set_Rect runs before the redraw so that the scaling factors used for both the limit
            // lines and the curve match the newly chosen sensor.
            PCNW_S3Parameter.Set_Rect(8);
            Show_LimitLineMainLadyBug08( true );
            // The range passed here is 0 to LastDisplayed - 1, while the Paint handler uses 1 to
            // LastDisplayed - 1.
            Show_GraphMainLadyBug08(0, PCNW_S3Parameter.Remote[8].LastDisplayed - 1);
        }

        private void buttonR08S2_MouseHover(object sender, EventArgs e)    //2010.1.23
        {
            string strms = "";
            if ( PCNW_S3Parameter.Go_Measure == false)
            {
                //センサー名                                                   //////////////2010.2.25
                strms = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[8].Sensor2.Kind);                

                strms = strms + "\n";                                          //////////////2010.2.25

                //下限値設定
                strms = strms + string.Format( "下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[8].Sensor2.Kind), PCNW_S3Parameter.Remote[8].Sensor2.PermittedMin );
                strms = strms + PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[8].Sensor2.Kind);

                strms = strms + "\n";                                           //////////////2010.2.25

                //上限値設定
                strms = strms + string.Format( "上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[8].Sensor2.Kind), PCNW_S3Parameter.Remote[8].Sensor2.PermittedMax );
                strms = strms + PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[8].Sensor2.Kind);

                this.toolTipPCNWM3Main.Show(strms, this.buttonR08S2 );
            }
		}

        private void buttonR08S2_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[8].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = 8;
            TurnOn_SensorButtonPanel08(PCNW_S3Parameter.Remote[8].DispSensor);
            labelPermitMax08.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, true );
            labelPermitMin08.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, false );
            labelYDispMax08.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, true );
            labelYDispMin08.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, false );
            PCNW_S3Parameter.Set_Rect(8);
            Show_LimitLineMainLadyBug08( true );
            Show_GraphMainLadyBug08(0, PCNW_S3Parameter.Remote[8].LastDisplayed - 1);
        }

        private void buttonR08S3_MouseHover(object sender, EventArgs e)    //2010.1.23
        {
            string strms = "";
            if ( PCNW_S3Parameter.Go_Measure == false)
            {
                //センサー名                                                 ////////////////2010.2.25
                strms = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[8].Sensor3.Kind);

                strms = strms + "\n";                                         ////////////////2010.2.25

                //下限値設定
                strms = strms + string.Format( "下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[8].Sensor3.Kind), PCNW_S3Parameter.Remote[8].Sensor3.PermittedMin );
                strms = strms + PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[8].Sensor3.Kind);

                strms = strms + "\n";                                          ///////////////2010.2.25

                //上限値設定
                strms = strms + string.Format( "上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[8].Sensor3.Kind), PCNW_S3Parameter.Remote[8].Sensor3.PermittedMax );
                strms = strms + PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[8].Sensor3.Kind);

                this.toolTipPCNWM3Main.Show(strms, this.buttonR08S3 );
            }
		}

        private void buttonR08S3_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[8].DispSensor = 2;
            PCNW_S3Parameter.Selected_Remote = 8;
            TurnOn_SensorButtonPanel08(PCNW_S3Parameter.Remote[8].DispSensor);
            labelPermitMax08.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, true );
            labelPermitMin08.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, false );
            labelYDispMax08.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, true );
            labelYDispMin08.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, false );
            PCNW_S3Parameter.Set_Rect(8);
            Show_LimitLineMainLadyBug08( true );
            Show_GraphMainLadyBug08(0, PCNW_S3Parameter.Remote[8].LastDisplayed - 1);
        }

        private void buttonWarning08_MouseHover(object sender, EventArgs e)
        {
            toolTipPCNWM3Main.Show(Set_AbnormalString(2), this.buttonWarning08 );
        }

        private void buttonWarning08_Click(object sender, EventArgs e)
        {
            // The data status is replaced with a fresh initial value, and the warning button stays
            // hidden until something shows it again.
            PCNW_S3Parameter.Remote[8].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning08.Visible = false;
        }
        
        /// <summary>
        /// Clicking the graph box redraws it from the stored data.
        /// </summary>
        private void GraphBoxLadyBug08_Click(object sender, EventArgs e)
        {
            Show_LimitLineMainLadyBug08( true );
            Show_GraphMainLadyBug08(0, PCNW_S3Parameter.Remote[8].LastDisplayed - 1);
        }
        
        /// <summary>
        /// This is the persistent redraw path. It uses the Graphics supplied by the paint event,
        /// which must not be disposed here.
        /// </summary>
        private void GraphBoxLadyBug08_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear( System.Drawing.Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug08( g );
            // The range is 1 to LastDisplayed - 1. When that gives Start >= Stop, the draw routine
            // returns without drawing the curve.
            Draw_GraphMainLadyBug08( g, 1, PCNW_S3Parameter.Remote[8].LastDisplayed -1 );
        }

        // 測定グラフワンデータ描画（開始から停止までのパインタを指定） Main 08
        private void Draw_GraphMainLadyBug08(Graphics g, int Start, int Stop)            //V1.0 2009/5/25
        {
            double  d;
            
            // Start must lie in 0..2047, the range of the sample buffer index used below.
            if( Start >= PCNW_S3Constant.Max_Measurement )
            {
                return;
            }
            if( Start < 0 )
            {
                return;
            }
            // Requiring Start < Stop guarantees at least two points for DrawLines.
            if( Start >= Stop )
            {
                return;
            }

          // The modulo keeps both indices inside 0..2047, so Stop 2050 becomes 2.
          Start %= PCNW_S3Constant.Max_Measurement;
          Stop %= PCNW_S3Constant.Max_Measurement;

            switch( PCNW_S3Parameter.Remote[8].DispSensor )
            {
                case 0:
                    Pen penOrange = new Pen(Color.FromName("Black"));
                    // The range is inclusive, so Start 1 and Stop 5 give 5 points.
                    Point[] OrangePoint = new Point[Stop - Start + 1];
                    for( int i = Start; i <= Stop; i++ )
                    {
                        d  = PCNW_S3Parameter.Data[8].CalculatedData1[i] - PCNW_S3Parameter.Remote[8].Sensor1.AbsoluteMin;
                        // X uses the absolute sample index, not i - Start, so a partial range is
                        // drawn at its true horizontal position. With Coef_SX 0.5, index 100 lands
                        // at x 50.
                        OrangePoint[i - Start].X = (int)(i * PCNW_S3Parameter.Rect[8].Coef_SX);
                        // With Coef_SY 2 and d 50, y = 260 - 100 = 160.
                        OrangePoint[i - Start].Y = 260 - (int)(PCNW_S3Parameter.Rect[8].Coef_SY * d);     //////////////////////////
                    }
                    g.DrawLines(penOrange, OrangePoint);
                    break;

                case 1:
                    Pen penBlue = new Pen(Color.FromName("Orange"));
                    Point[] BluePoint = new Point[Stop - Start + 1];
                    for( int i = Start; i <= Stop; i++ )
                    {
                        d  = PCNW_S3Parameter.Data[8].CalculatedData2[i] - PCNW_S3Parameter.Remote[8].Sensor2.AbsoluteMin;
                        BluePoint[i - Start].X = (int)(i * PCNW_S3Parameter.Rect[8].Coef_SX);
                        BluePoint[i - Start].Y = 260 - (int)(PCNW_S3Parameter.Rect[8].Coef_SY * d);     //////////////////////////
                    }
                    g.DrawLines(penBlue, BluePoint);
                    break;

                case 2:
                    Pen penMagenta = new Pen(Color.FromName("Magenta"));
                    Point[] MagentaPoint = new Point[Stop - Start + 1];
                    for( int i = Start; i <= Stop; i++ )
                    {
                        d  = PCNW_S3Parameter.Data[8].CalculatedData3[i] - PCNW_S3Parameter.Remote[8].Sensor3.AbsoluteMin;
                        MagentaPoint[i - Start].X = (int)(i * PCNW_S3Parameter.Rect[8].Coef_SX);
                        MagentaPoint[i - Start].Y = 260 - (int)(PCNW_S3Parameter.Rect[8].Coef_SY * d);     //////////////////////////
                    }
                    g.DrawLines(penMagenta, MagentaPoint);
                    break;
            }
        }

        //============================================================================
        // 測定グラフ描画処理（始動側受信機）
        //============================================================================

        // 測定グラフ全体描画 Sub
        private void Show_GraphAllLadyBug08()                                           //V1.0 2009/5/25
        {
            // The overview is drawn straight onto the panel and is not kept after the panel
            // repaints.
            Graphics g1 = panelLadyBug08.CreateGraphics();
            Draw_GraphAllLadyBug08( g1 );
            g1.Dispose();
        }

        private void Draw_GraphAllLadyBug08(Graphics g)
        {
            double  d;
            int lastdisp;

            // Same layout as the unit 7 overview: name at x 130, the permitted values at x 310 and
            // 460, and the curve scaled with the large-view factors Coef_LX and Coef_LY.
            lastdisp = PCNW_S3Parameter.Remote[8].LastDisplayed - 1;
            g.FillRectangle( new SolidBrush(Color.FromName("Gray")), 0, 0, this.panelLadyBug08.Width, this.panelLadyBug08.Height );
            g.DrawString( PCNW_S3Parameter.Remote[8].RemoteName, new Font(this.panelLadyBug08.Font.Name, 10.5f), new SolidBrush(Color.Black), 130, 8);
            string str = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, true);
            g.DrawString( str, new Font(this.panelLadyBug08.Font.Name, 10.5f), new SolidBrush(Color.Black), 310, 8);
            str = PCNW_S3Parameter.EnumFormat_SensorPermitted(8, PCNW_S3Parameter.Remote[8].DispSensor, false);
            g.DrawString( str, new Font(this.panelLadyBug08.Font.Name, 10.5f), new SolidBrush(Color.Black), 460, 8);

            // DrawLines needs at least two points, so the overview is drawn only from
            // LastDisplayed 3 upward.
            if( lastdisp >= 2 )
            {
                switch( PCNW_S3Parameter.Remote[8].DispSensor )
                {
                    case 0:
                        Pen penOrange = new Pen(Color.FromName("Black"));
                        Point[] OrangePoint = new Point[lastdisp];
                        for( int i = 0; i < lastdisp; i++ )
                        {
                            d  = PCNW_S3Parameter.Data[8].CalculatedData1[i] - PCNW_S3Parameter.Remote[8].Sensor1.AbsoluteMin;
                            OrangePoint[i].X = (int)(i * PCNW_S3Parameter.Rect[8].Coef_LX);
                            OrangePoint[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[8].Coef_LY * d);
                        }
                        g.DrawLines(penOrange, OrangePoint);
                        break;

                    case 1:
                        Pen penBlue = new Pen(Color.FromName("Orange"));
                        Point[] BluePoint = new Point[lastdisp];
                        for( int i = 0; i < lastdisp; i++ )
                        {
                            d  = PCNW_S3Parameter.Data[8].CalculatedData2[i] - PCNW_S3Parameter.Remote[8].Sensor2.AbsoluteMin;
                            BluePoint[i].X = (int)(i * PCNW_S3Parameter.Rect[8].Coef_LX);
                            BluePoint[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[8].Coef_LY * d);
                        }
                        g.DrawLines(penBlue, BluePoint);
                        break;

                    case 2:
                        Pen penMagenta = new Pen(Color.FromName("Magenta"));
                        Point[] MagentaPoint = new Point[lastdisp];
                        for( int i = 0; i < lastdisp; i++ )
                        {
                            d  = PCNW_S3Parameter.Data[8].CalculatedData3[i] - PCNW_S3Parameter.Remote[8].Sensor3.AbsoluteMin;
                            MagentaPoint[i].X = (int)(i * PCNW_S3Parameter.Rect[8].Coef_LX);
                            MagentaPoint[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[8].Coef_LY * d);
                        }
                        g.DrawLines(penMagenta, MagentaPoint);
                        break;
                }
            }
        }

        private void buttonSelect09_MouseHover(object sender, EventArgs e)           //02.1.21
        {
            if ( PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", this.buttonSelect09 );
            }
        }

        /// <summary>
        /// Same four-step view cycle as unit 8, applied to unit 9.
        /// </summary>
        private void Select_panelLadyBug09()
        {
            switch (PCNW_S3Parameter.MainDisplay[9])
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    // Calcul_Rect is called with 1 when entering the graph view. The Status branch
                    // calls it with 0.
                    Calcul_Rect(9, PCNW_S3Parameter.Remote[9].DispSensor, 1);

                    PCNW_S3Parameter.MainDisplay[9] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect09.Text = "グラフ";                                 //2010.1.21
                    buttonSelect09.BackColor = System.Drawing.Color.FromName("Yellow");    //2010.1.21
                    panelLadyBug09.BackColor = System.Drawing.Color.FromName("Gray");      //2010.1.21

                    Show_GraphAllLadyBug09();
                    Show_LadyBug09(false, false);
                    this.buttonSelect09.Visible = true;
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_S3Parameter.MainDisplay[9] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect09.Text = "測定値";
                    buttonSelect09.BackColor = System.Drawing.Color.FromName("LightGray");
                    richTextBoxLadyBug09.Text = String_Data(2);
                    panelLadyBug09.BackColor = System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[9].PanelBackColor);
                    Show_LadyBug09(true, true);
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Data:
                    PCNW_S3Parameter.MainDisplay[9] = PCNW_S3Constant.MainDisplay_Type.Param;
                    this.buttonSelect09.Text = "統計値";
                    this.buttonSelect09.BackColor = System.Drawing.Color.FromName("LightCoral");

                    richTextBoxLadyBug09.Text = String_Parameter(2);

                    Show_LadyBug09(true, true);
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Param:
                    // This resets the scaling before returning to the normal view.
                    Calcul_Rect(9, PCNW_S3Parameter.Remote[9].DispSensor, 0);

                    PCNW_S3Parameter.MainDisplay[9] = PCNW_S3Constant.MainDisplay_Type.Main;
                    buttonSelect09.Text = "主画面";
                    buttonSelect09.BackColor = System.Drawing.Color.FromName( "LightGreen" );
                    Show_LadyBug09(true, false);
                    panelLadyBug09.BackColor = System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[9].PanelBackColor);
                    break;
            }
        }

        private void buttonSelect09_Click(object sender, EventArgs e)      //02.1.21
        {
            Select_panelLadyBug09();
        }
    }
}
