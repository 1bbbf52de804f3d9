/*
 * Draws measurement graphs and handles the controls of remote unit 5's panel, plus a panel-wide
 * graph for unit 4. All data comes from the shared PCNW_S3Parameter arrays Remote, Data and Rect.
 * Which view the panel shows is held in MainDisplay[5]. Select_panelLadyBug05 steps that value
 * through four modes, and the Paint, MouseHover and MouseClick handlers read it to decide whether
 * the panel shows a graph or acts as a selector. A sensor button first stores the sensor in
 * Remote[5].DispSensor, refreshes labels and calls Set_Rect(5), then redraws the limit lines and
 * the graph on GraphBoxLadyBug05. The Draw_ helpers take a Graphics so Paint handlers can pass
 * e.Graphics, while the Show_ helpers pass one from CreateGraphics and dispose it.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        // ビートル4の背景描画
        private void Draw_GraphAllLadyBug04(Graphics g)
        {
	        // Plots unit 4's stored values for the sensor chosen in Remote[4].DispSensor across
	        // the whole panel, using the Rect[4].Coef_LX and Coef_LY scale factors.
	        double   Temp, Work;
	        int   Total;

	        // Total is LastDisplayed minus one, so indices 0 through LastDisplayed-2 are plotted;
	        // with LastDisplayed 3, Total is 2 and the graph is one segment.
	        Total = PCNW_S3Parameter.Remote[4].LastDisplayed - 1;
            // The name and the two limit texts are drawn before the early return below, so a unit
            // with fewer than three displayed values still gets its header.
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug04.Width, panelLadyBug04.Height);
            Font drawFont = new Font(panelLadyBug03.Font.Name, 10.5f);
            g.DrawString(PCNW_S3Parameter.Remote[4].RemoteName, drawFont, new SolidBrush(Color.Black), 130, 8);

            drawFont = new Font(panelLadyBug04.Font.Name, 10.5f);
            // The true call gives the same text that buttonR05S1_Click puts in labelPermitMax05
            // and the false call the one it puts in labelPermitMin05, here for unit 4.
            String message = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, true);
            g.DrawString(message, drawFont, new SolidBrush(Color.Black), 310, 8);
            message = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, false);
            g.DrawString(message, drawFont, new SolidBrush(Color.Black), 460, 8);
            // DrawLines needs at least two points, so Totals of 0 or 1 stop here and leave only
            // the header.
            if (Total < 2 )
		        return ;

	        Point[]  Point = new Point[Total];
	        Pen   BlackPen = new Pen(Color.FromName("Black"));
	        Pen   PinkPen = new Pen(Color.FromName("Magenta"));
	        Pen   OrangePen = new Pen(Color.FromName("Orange"));
	        // A DispSensor that matches none of the three cases draws no line, though the pens are
	        // still created.
	        switch (PCNW_S3Parameter.Remote[4].DispSensor) {
		        case (int)PCNW_S3Constant.Sensor_Number.Sensor1 :
			        {
			            for (int i = 0 ; i < Total ; i++) {
				            // Y is the value's offset above AbsoluteMin, scaled and subtracted
				            // from 260 so larger values sit higher; value 25, AbsoluteMin 5 and
				            // Coef_LY 2 give Temp 20, Work 40 and Y 220.
				            Temp = PCNW_S3Parameter.Data[4].CalculatedData1[i] - PCNW_S3Parameter.Remote[4].Sensor1.AbsoluteMin;
				            // X is the index times Coef_LX, truncated toward zero: i 3 with
				            // Coef_LX 1.5 gives 4.5, plotted at 4.
				            Work = i * PCNW_S3Parameter.Rect[4].Coef_LX;
				            Point[i].X = (int)Work;
				            Work = PCNW_S3Parameter.Rect[4].Coef_LY * Temp;
				            Point[i].Y = 260 - (int)Work;
			            }
			            g.DrawLines(BlackPen, Point);
			            break;
			        }
		        case (int)PCNW_S3Constant.Sensor_Number.Sensor2 :
			        {
				        for (int i = 0 ; i < Total ; i++) {
				            Temp = PCNW_S3Parameter.Data[4].CalculatedData2[i] - PCNW_S3Parameter.Remote[4].Sensor2.AbsoluteMin;
				            Work = i * PCNW_S3Parameter.Rect[4].Coef_LX;
				            Point[i].X = (int)Work;
				            Work = PCNW_S3Parameter.Rect[4].Coef_LY * Temp;
				            Point[i].Y = 260 - (int)Work;
			        	}
                        g.DrawLines(OrangePen, Point);
				        break;
			        }
		        case (int)PCNW_S3Constant.Sensor_Number.Sensor3 :
			        {
				        for (int i = 0 ; i < Total ; i++) {
				            Temp = PCNW_S3Parameter.Data[4].CalculatedData3[i] - PCNW_S3Parameter.Remote[4].Sensor3.AbsoluteMin;
				            Work = i * PCNW_S3Parameter.Rect[4].Coef_LX;
				            Point[i].X = (int)Work;
				            Work = PCNW_S3Parameter.Rect[4].Coef_LY * Temp;
				            Point[i].Y = 260 - (int)Work;
				        }
                        g.DrawLines(PinkPen, Point);
				        break;
			        }
        	}
        }

        private void panelLadyBug05_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is painted for an inactive unit. In Graph mode the whole panel graph is
            // redrawn on the event's Graphics; in the other modes only the background color is
            // restored from the color name in PanelBackColor.
            if (PCNW_S3Parameter.Remote[5].Active == true) {
                if( PCNW_S3Parameter.MainDisplay[5] == PCNW_S3Constant.MainDisplay_Type.Graph ) {
                    GraphBoxLadyBug05.BackColor = Color.FromName("Gray");
                    System.Drawing.Graphics graphics1 = e.Graphics;
                    graphics1.Clear(Color.FromName("Gray"));
                    Draw_GraphAllLadyBug05(graphics1);
                    return ;
                } else {
                    panelLadyBug05.BackColor = Color.FromName(PCNW_S3Parameter.Remote[5].PanelBackColor );
                }
            }
        }

        private void panelLadyBug05_MouseHover(object sender, EventArgs e)
        {
            // The hint is only for non-graph modes, where a click selects the unit. Hide runs
            // first, so any tooltip already on the panel is closed even when CommentShow is false.
            if( PCNW_S3Parameter.MainDisplay[5] != PCNW_S3Constant.MainDisplay_Type.Graph ) {
                toolTipPCNWM3Main.Hide(panelLadyBug05);
                if (PCNW_S3Parameter.CommentShow == true)
                {
                    toolTipPCNWM3Main.Show("左クリックするとこのビートルが選択され、表示対象となります", panelLadyBug05);
                }
            }
        }

        private void panelLadyBug05_MouseClick(object sender, MouseEventArgs e)
        {
            int     Index;
            String message;

            if( PCNW_S3Parameter.MainDisplay[5] == PCNW_S3Constant.MainDisplay_Type.Graph ) {
                // Inverts the X mapping of the panel graph to find the clicked index; with Coef_LX
                // 1.5 a click at X 10 gives 6.67, truncated to 6.
                Index = (int)(e.X / PCNW_S3Parameter.Rect[5].Coef_LX);
                message = String.Format("測定回:最新より{0}回目前\n", Index);
                // An index outside 0..LastDisplayed-1 throws away the message built so far and
                // shows only the out-of-range text.
                if (Index < 0 || Index >= PCNW_S3Parameter.Remote[5].LastDisplayed) {
			        message = "測定値外です";
                }
                else {
                    // The readout is the measurement time, then the value of the displayed sensor
                    // with two decimals and its unit. A DispSensor outside the three cases leaves
                    // only the time.
                    message += String.Format("{0}時{1}分{2}秒\n", PCNW_S3Parameter.Data[5].MeasuredTime[Index].Hour, PCNW_S3Parameter.Data[5].MeasuredTime[Index].Minute, PCNW_S3Parameter.Data[5].MeasuredTime[Index].Second);
                    switch (PCNW_S3Parameter.Remote[5].DispSensor) {
                        case (int)PCNW_S3Constant.Sensor_Number.Sensor1:
                            {
                                message += String.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[5].CalculatedData1[Index], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor1.Kind));
                                break;
                            }
                        case (int)PCNW_S3Constant.Sensor_Number.Sensor2:
                            {
                                message += String.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[5].CalculatedData2[Index], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor2.Kind));
                                break;
                            }
                        case (int)PCNW_S3Constant.Sensor_Number.Sensor3:
                            {
                                message += String.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[5].CalculatedData3[Index], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor3.Kind));
                                break;
                            }
                    }
                }
                toolTipPCNWM3Main.Show(message, panelLadyBug05);
            }
            else {
                // Outside Graph mode a click only makes unit 5 the selected remote; the status bar
                // shows Selected_Remote + 1, so unit 5 is reported as 6.
                PCNW_S3Parameter.Selected_Remote = 5;
                toolStripStatusLabelComment.Text = String.Format("第{0}子機（測定子機）が選択されました", PCNW_S3Parameter.Selected_Remote + 1);
            }
        }

        private void panelLadyBug05_DoubleClick(object sender, EventArgs e)
        {
            // Acts only while no measurement is running. Selected_Remote is set before Set_Dummys
            // and Init_tabPageCondition run, and both run before the tab at index 4 is brought
            // forward.
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                PCNW_S3Parameter.Selected_Remote = 5;
                Set_Dummys();
                Init_tabPageCondition();
                tabControlMain.SelectTab(4);
            }
        }

        private void buttonSelect05_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow == true)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", buttonSelect05);
            }
        }

        //
        //　　機能　　：　LadyBug05を選択する。
        //　　説明　　：　LadyBug05選択のボタンが押された場合と、LadyBug05のビートルをクリックした
        //　　　　　　　　場合に呼ばれる。
        //　　　　　　　　LadyBug05の現在の表示モードに基づいて、再描画を行う。
        //
        private void Select_panelLadyBug05() 
        {
            // Advances the mode in the cycle Main, Graph, Data, Param and back to Main. The new
            // value is stored in MainDisplay[5], which the panel's Paint, hover and click handlers
            // read afterwards.
            switch (PCNW_S3Parameter.MainDisplay[5])
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    {
                        // Calcul_Rect gets 1 on entering Graph and 0 on returning to Main. The
                        // panel-wide graph uses Rect[5].Coef_LX/LY and the GraphBoxLadyBug05 graph
                        // uses Coef_SX/SY.
                        Calcul_Rect(5, PCNW_S3Parameter.Remote[5].DispSensor, 1);;
                        PCNW_S3Parameter.MainDisplay[5] = PCNW_S3Constant.MainDisplay_Type.Graph;
                        //ボタン
                        buttonSelect05.Text = "グラフ";
                        buttonSelect05.BackColor = Color.FromName("Yellow");
                        //画像
                        panelLadyBug05.BackColor = Color.FromName("Gray");

                        Show_GraphAllLadyBug05();
                        // The two flags to Show_LadyBug05 differ by mode: false,false for Graph,
                        // true,true for Data and Param, and true,false for Main.
                        Show_LadyBug05(false, false);
                        buttonSelect05.Visible = true;
                        break;
                    }
                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    {
                        PCNW_S3Parameter.MainDisplay[5] = PCNW_S3Constant.MainDisplay_Type.Data;
                        //ボタン
                        buttonSelect05.Text = "測定値";
                        buttonSelect05.BackColor = Color.FromName("LightGray");
                        //画像
                        richTextBoxLadyBug05.Text = String_Data(5);
                        panelLadyBug05.BackColor = Color.FromName(PCNW_S3Parameter.Remote[5].PanelBackColor);

                        Show_LadyBug05(true, true);
                        break;
                    }
                case PCNW_S3Constant.MainDisplay_Type.Data:
                    {
                        PCNW_S3Parameter.MainDisplay[5] = PCNW_S3Constant.MainDisplay_Type.Param;
                        //ボタン
                        buttonSelect05.Text = "統計値";
                        buttonSelect05.BackColor = Color.FromName("LightCoral");
                        //画像
                        richTextBoxLadyBug05.Text = String_Parameter(5);

                        Show_LadyBug05(true, true);
                        break;
                    }
                case PCNW_S3Constant.MainDisplay_Type.Param:
                    {
                        Calcul_Rect(5, PCNW_S3Parameter.Remote[5].DispSensor, 0);;
                        PCNW_S3Parameter.MainDisplay[5] = PCNW_S3Constant.MainDisplay_Type.Main;
                        //ボタン
                        buttonSelect05.Text = "主画面";
                        buttonSelect05.BackColor = Color.FromName("LightGreen");
                        //画像
                        Show_LadyBug05(true, false);
                        panelLadyBug05.BackColor = Color.FromName(PCNW_S3Parameter.Remote[5].PanelBackColor);
                        break;
                    }
            }
        }

        private void buttonSelect05_Click(object sender, System.EventArgs e)
        {
            Select_panelLadyBug05();
        }

        private void buttonTest05_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow == true)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest05);
            }
        }

        private void Draw_LimitLineMainLadyBug05(Graphics g)
        {
	        // Draws the permitted maximum as a red line and the permitted minimum as a yellow line
	        // across x 0 to 460. They use the same offset-and-scale Y mapping as
	        // Draw_GraphMainLadyBug05, so the lines line up with the plotted values.
	        double   MinDisp, MaxDisp;
	        int   LimitY;

	        MaxDisp = 0;
	        MinDisp = 0;


	        // If DispSensor matches no case, both offsets stay 0 and both lines land at y 260,
	        // with the yellow one drawn over the red one.
	        switch (PCNW_S3Parameter.Remote[5].DispSensor) {
		        case (int)PCNW_S3Constant.Sensor_Number.Sensor1 :
			        {
				        MaxDisp = PCNW_S3Parameter.Remote[5].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[5].Sensor1.AbsoluteMin;
				        MinDisp = PCNW_S3Parameter.Remote[5].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[5].Sensor1.AbsoluteMin;
				        break;
			        }
		        case (int)PCNW_S3Constant.Sensor_Number.Sensor2 :
			        {
				        MaxDisp = PCNW_S3Parameter.Remote[5].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[5].Sensor2.AbsoluteMin;
				        MinDisp = PCNW_S3Parameter.Remote[5].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[5].Sensor2.AbsoluteMin;
				        break;
			        }
		        case (int)PCNW_S3Constant.Sensor_Number.Sensor3 :
			        {
				        MaxDisp = PCNW_S3Parameter.Remote[5].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[5].Sensor3.AbsoluteMin;
				        MinDisp = PCNW_S3Parameter.Remote[5].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[5].Sensor3.AbsoluteMin;
				        break;
			        }
	        }
            // まず、Maximumを表示
	        LimitY = 260 - (int)(MaxDisp * PCNW_S3Parameter.Rect[5].Coef_SY);
            Pen LimitPen = new Pen(Color.FromName("Red"));
            g.DrawLine(LimitPen, 0, LimitY, 460, LimitY);

            // 次に、Permittedを表示
	        LimitY = 260 - (int)(MinDisp * PCNW_S3Parameter.Rect[5].Coef_SY);
            LimitPen = new Pen(Color.FromName("Yellow"));
            g.DrawLine(LimitPen, 0, LimitY, 460, LimitY);
        }

        private void Show_LimitLineMainLadyBug05(bool Clear)
        {
            // Draws outside a Paint event on a Graphics it creates and disposes. Clear wipes the
            // box to gray only when asked, so the lines can be layered onto an existing graph.
            Graphics Workg = GraphBoxLadyBug05.CreateGraphics();
            if (Clear == true) {
                Workg.Clear(Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug05(Workg);
            Workg.Dispose();
        }

        private void Show_GraphMainLadyBug05(int Start, int Stop)
        {
            // Steps run in order: clear, limit lines, data line, so the data line lands on top of
            // the limit lines.
            Graphics Workg = GraphBoxLadyBug05.CreateGraphics();
            Workg.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug05(Workg);
            Draw_GraphMainLadyBug05(Workg, Start, Stop);
            Workg.Dispose();
        }

        // ボタン塗りつぶし (後ろのパネルとスクリーンで共通にしておくこと)
        private void TurnOn_SensorButtonPanel05(int OnNumber)
        {
            // Each button is cyan when OnNumber equals its position 0, 1 or 2 and white otherwise;
            // any other number leaves all three white. Callers pass Remote[5].DispSensor.
            if (OnNumber == 0)
            {
                buttonR05S1.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR05S1.BackColor = Color.FromName("White");
            }

            if (OnNumber == 1)
            {
                buttonR05S2.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR05S2.BackColor = Color.FromName("White");
            }

            if (OnNumber == 2)
            {
                buttonR05S3.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR05S3.BackColor = Color.FromName("White");
            }
        }

        private void buttonTest05_Click(object sender, EventArgs e)
        {
            // プログレスバー準備
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;
            buttonTest05.Enabled = false;

            // Blinks unit 5 PosYLimit times, sleeping PosYSensor3 milliseconds after each blink
            // inside this click handler. For example, 10 and 300 keep the handler busy for about 3
            // seconds. A PosYLimit of 0 skips the loop and re-enables the button at once.
            for (int Count = 0; Count < PosYLimit; Count++)
            {
                // フラッシュさせる
                Acquisition.Blink_Remote(5);
                // Windows の休止
                Thread.Sleep(PosYSensor3);
                // プログレスバー更新
                toolStripProgressBarMain.Value = Count + 1;
            }
            buttonTest05.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }

        private void buttonR05S1_MouseHover(object sender, EventArgs e)
        {
            String message = "";
            // While measuring no tooltip is shown. Otherwise the text has three lines: the sensor
            // kind, then the upper and the lower permitted value, each with its unit.
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                message = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[5].Sensor1.Kind);
                message += "\n";
                // The label is joined to the format string from EnumFormat_Data, and the result is
                // used as the composite format for the permitted value, so the number of decimals
                // follows the sensor kind.
                message += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[5].Sensor1.Kind), PCNW_S3Parameter.Remote[5].Sensor1.PermittedMax);
                message += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor1.Kind);
                message += "\n";
                message += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[5].Sensor1.Kind), PCNW_S3Parameter.Remote[5].Sensor1.PermittedMin);
                message += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor1.Kind);
                toolTipPCNWM3Main.Show(message, buttonR05S1);
            }
        }

        private void buttonR05S1_Click(object sender, EventArgs e)
        {
            // DispSensor is stored first because the button colors, the four labels, Set_Rect and
            // both redraws below all read it.
            PCNW_S3Parameter.Remote[5].DispSensor = (int)PCNW_S3Constant.Sensor_Number.Sensor1;
            PCNW_S3Parameter.Selected_Remote = 5;
            TurnOn_SensorButtonPanel05(PCNW_S3Parameter.Remote[5].DispSensor);
            labelPermitMax05.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, true);
            labelPermitMin05.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, false);
            labelYDispMax05.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, true);
            labelYDispMin05.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, false);

            // Set_Rect(5) recomputes Rect[5] before the redraws, which scale by its Coef_SX and
            // Coef_SY.
            PCNW_S3Parameter.Set_Rect(5);
            Show_LimitLineMainLadyBug05(true);
            Show_GraphMainLadyBug05(0, PCNW_S3Parameter.Remote[5].LastDisplayed - 1);
        }

        private void buttonR05S2_MouseHover(object sender, EventArgs e)
        {
            String message = "";
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                message = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[5].Sensor2.Kind);
                message += "\n";
                message += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[5].Sensor2.Kind), PCNW_S3Parameter.Remote[5].Sensor2.PermittedMax);
                message += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor2.Kind);
                message += "\n";
                message += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[5].Sensor2.Kind), PCNW_S3Parameter.Remote[5].Sensor2.PermittedMin);
                message += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor2.Kind);
                toolTipPCNWM3Main.Show(message, buttonR05S2);
            }
        }

        private void buttonR05S2_Click(object sender, EventArgs e)
        {
            // Same sequence as buttonR05S1_Click, with Sensor2 as the displayed sensor.
            PCNW_S3Parameter.Remote[5].DispSensor = (int)PCNW_S3Constant.Sensor_Number.Sensor2;
            PCNW_S3Parameter.Selected_Remote = 5;
            TurnOn_SensorButtonPanel05(PCNW_S3Parameter.Remote[5].DispSensor);
            labelPermitMax05.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, true);
            labelPermitMin05.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, false);
            labelYDispMax05.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, true);
            labelYDispMin05.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, false);

            PCNW_S3Parameter.Set_Rect(5);
            Show_LimitLineMainLadyBug05(true);
            Show_GraphMainLadyBug05(0, PCNW_S3Parameter.Remote[5].LastDisplayed - 1);
        }

        private void buttonR05S3_MouseHover(object sender, EventArgs e)
        {
            String message = "";
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                message = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[5].Sensor3.Kind);
                message += "\n";
                message += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[5].Sensor3.Kind), PCNW_S3Parameter.Remote[5].Sensor3.PermittedMax);
                message += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor3.Kind);
                message += "\n";
                message += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[5].Sensor3.Kind), PCNW_S3Parameter.Remote[5].Sensor3.PermittedMin);
                message += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor3.Kind);
                toolTipPCNWM3Main.Show(message, buttonR05S3);
            }
        }

        private void buttonR05S3_Click(object sender, EventArgs e)
        {
            // Same sequence as buttonR05S1_Click, with Sensor3 as the displayed sensor.
            PCNW_S3Parameter.Remote[5].DispSensor = (int)PCNW_S3Constant.Sensor_Number.Sensor3;
            PCNW_S3Parameter.Selected_Remote = 5;
            TurnOn_SensorButtonPanel05(PCNW_S3Parameter.Remote[5].DispSensor);
            labelPermitMax05.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, true);
            labelPermitMin05.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, false);
            labelYDispMax05.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, true);
            labelYDispMin05.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, false);

            PCNW_S3Parameter.Set_Rect(5);
            Show_LimitLineMainLadyBug05(true);
            Show_GraphMainLadyBug05(0, PCNW_S3Parameter.Remote[5].LastDisplayed - 1);
        }

        private void buttonWarning05_MouseHover(object sender, EventArgs e)
        {
            // Shows the abnormal-status text built by Set_AbnormalString for unit 5.
            toolTipPCNWM3Main.Show(Set_AbnormalString(5), buttonWarning05);
        }

        private void buttonWarning05_Click(object sender, EventArgs e)
        {
            // Replaces unit 5's DataStatus with the value from Init_DataStatus and hides the
            // warning button.
            PCNW_S3Parameter.Remote[5].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning05.Visible = false;
        }

        private void GraphBoxLadyBug05_Click(object sender, EventArgs e)
        {
            // Redraws limit lines and the graph from index 0 on demand.
            Show_LimitLineMainLadyBug05(true);
            Show_GraphMainLadyBug05(0, PCNW_S3Parameter.Remote[5].LastDisplayed - 1);
        }

        private void GraphBoxLadyBug05_Paint(object sender, PaintEventArgs e)
        {
            // The event's Graphics is owned by the Paint event, so it is not disposed here, unlike
            // in the Show_ helpers.
            Graphics Workg = e.Graphics;
            Workg.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug05(Workg);
            // Paint draws indices 1 through LastDisplayed-1, while clicks and sensor changes
            // redraw from 0 through LastDisplayed-1.
            Draw_GraphMainLadyBug05(Workg, 1, PCNW_S3Parameter.Remote[5].LastDisplayed - 1);
        }

        private void Draw_GraphMainLadyBug05(Graphics g, int Start, int Stop)
        {
            double Temp, Work;
            int Index;

            // Draws only when Start lies in 0..Max_Measurement-1 and is below Stop, which also
            // guarantees at least two points for DrawLines.
            if (Start >= 0 && Start < PCNW_S3Constant.Max_Measurement && Start < Stop)
            {
                // A Stop past the buffer is wrapped by modulo; with Max_Measurement 100, Start 0
                // and Stop 105, Stop becomes 5.
                if (Stop >= PCNW_S3Constant.Max_Measurement)
                {
                    Stop = Stop % PCNW_S3Constant.Max_Measurement;
                }
                Start = Start % PCNW_S3Constant.Max_Measurement;
                switch (PCNW_S3Parameter.Remote[5].DispSensor)
                {
                    case (int)PCNW_S3Constant.Sensor_Number.Sensor1:
                        {
                            Pen BlackPen = new Pen(Color.FromName("Black"));
                            // The array holds Stop-Start+1 points, and Index-Start puts Start at
                            // slot 0. X still uses the absolute Index, so with Start 1 and Coef_SX
                            // 4 the line begins at x 4, not at the left edge.
                            Point[] Point = new Point[Stop - Start + 1];
                            for (Index = Start; Index <= Stop; Index++)
                            {
                                // The Y mapping matches the limit lines: value 18, AbsoluteMin 10
                                // and Coef_SY 3 give 24 pixels and Y 236.
                                Temp = PCNW_S3Parameter.Data[5].CalculatedData1[Index] - PCNW_S3Parameter.Remote[5].Sensor1.AbsoluteMin;
                                Work = Index * PCNW_S3Parameter.Rect[5].Coef_SX;
                                Point[Index - Start].X = (int)Work;
                                Work = PCNW_S3Parameter.Rect[5].Coef_SY * Temp;
                                Point[Index - Start].Y = 260 - (int)Work;
                            }
                            g.DrawLines(BlackPen, Point);
                            break;
                        }
                    case (int)PCNW_S3Constant.Sensor_Number.Sensor2:
                        {
                            Pen OrangePen = new Pen(Color.FromName("Orange"));
                            Point[] Point = new Point[Stop - Start + 1];
                            for (Index = Start; Index <= Stop; Index++)
                            {
                                Temp = PCNW_S3Parameter.Data[5].CalculatedData2[Index] - PCNW_S3Parameter.Remote[5].Sensor2.AbsoluteMin;
                                Work = Index * PCNW_S3Parameter.Rect[5].Coef_SX;
                                Point[Index - Start].X = (int)Work;
                                Work = PCNW_S3Parameter.Rect[5].Coef_SY * Temp;
                                Point[Index - Start].Y = 260 - (int)Work;
                            }
                            g.DrawLines(OrangePen, Point);
                            break;
                        }
                    case (int)PCNW_S3Constant.Sensor_Number.Sensor3:
                        {
                            Pen PinkPen = new Pen(Color.FromName("Magenta"));
                            Point[] Point = new Point[Stop - Start + 1];
                            for (Index = Start; Index <= Stop; Index++)
                            {
                                Temp = PCNW_S3Parameter.Data[5].CalculatedData3[Index] - PCNW_S3Parameter.Remote[5].Sensor3.AbsoluteMin;
                                Work = Index * PCNW_S3Parameter.Rect[5].Coef_SX;
                                Point[Index - Start].X = (int)Work;
                                Work = PCNW_S3Parameter.Rect[5].Coef_SY * Temp;
                                Point[Index - Start].Y = 260 - (int)Work;
                            }
                            g.DrawLines(PinkPen, Point);
                            break;
                        }
                }
            }
        }

        private void Show_GraphAllLadyBug05()
        {
            // Draws the panel-wide graph outside a Paint event on a Graphics that is disposed
            // afterwards; later Paint events redraw it through panelLadyBug05_Paint while the mode
            // is Graph.
            Graphics Workg = panelLadyBug05.CreateGraphics();
            Draw_GraphAllLadyBug05(Workg);
            Workg.Dispose();
        }
    }
}
