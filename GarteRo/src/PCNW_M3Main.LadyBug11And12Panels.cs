/*
 * Drives the parts of the main form for remote slots 11 and 12: choosing which of three sensors to
 * plot, drawing that sensor's trend and limit lines, cycling panel 12 through four display modes,
 * showing tooltips, clearing warnings and blinking the radio unit. All state lives in the static
 * PCNW_S3Parameter: Remote[n].DispSensor picks the sensor, Data[n].CalculatedData1..3 hold the
 * samples, Rect[n] holds the scale coefficients and Remote[n].LastDisplayed bounds the sample
 * range. Click handlers store the sensor choice, refresh the labels, call Set_Rect to rescale,
 * then redraw through Show_* methods. The Show_* methods create and dispose their own Graphics and
 * hand it to Draw_* methods, which the Paint handlers also call with the event's Graphics.
 */
using System;
using System.Windows.Forms;
using PCNW_M3;

namespace GarteRo
{
	public partial class PCNW_M3Main : Form
	{
		//**************************************************************************
		//                   PCNW-M3 メインウィンドウ
		//**************************************************************************
		private void buttonR11S3_Click(object sender, EventArgs e)
        {
		    // Index 2 selects Sensor3 and CalculatedData3 in the draw methods. It must be stored
		    // first because the label, Set_Rect and drawing calls below all read DispSensor for
		    // remote 11.
		    PCNW_S3Parameter.Remote[11].DispSensor  = 2;
		    PCNW_S3Parameter.Selected_Remote=11;
		    TurnOn_SensorButtonPanel11(PCNW_S3Parameter.Remote[11].DispSensor);
		    // The Permit labels get formatted text from EnumFormat_SensorPermitted and the YDisp
		    // labels get values from EnumValue_SensorPermitted; true asks for the maximum and
		    // false for the minimum.
		    labelPermitMax11.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(11,PCNW_S3Parameter.Remote[11].DispSensor,true);
		    labelPermitMin11.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(11,PCNW_S3Parameter.Remote[11].DispSensor,false);
		    labelYDispMax11.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(11,PCNW_S3Parameter.Remote[11].DispSensor,true);
		    labelYDispMin11.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(11,PCNW_S3Parameter.Remote[11].DispSensor,false);
		    // Rescales Rect[11] for the newly chosen sensor before anything is drawn, so the limit
		    // lines and curve use the new sensor's coefficients.
		    PCNW_S3Parameter.Set_Rect(11);
		    Show_LimitLineMainLadyBug11(true);
		    // Draws from sample 0 to the last displayed sample; with fewer than two samples
		    // Draw_GraphMainLadyBug11 returns at its guard and only the limit lines show.
		    Show_GraphMainLadyBug11(0,PCNW_S3Parameter.Remote[11].LastDisplayed-1);
		}
		private void buttonWarning11_MouseHover(object sender, EventArgs e)
        {
		    toolTipPCNWM3Main.Show(Set_AbnormalString(2),buttonWarning11);
		}
		private void buttonWarning11_Click(object sender, EventArgs e)
        {
		    // Resets the status of remote 11 to its initial value and hides the warning button
		    // until something shows it again.
		    PCNW_S3Parameter.Remote[11].DataStatus=PCNW_S3Parameter.Init_DataStatus();
		    buttonWarning11.Visible=false;
		}
		private void GraphBoxLadyBug11_Click(object sender, EventArgs e)
        {
		    // Clicking the graph repaints it by hand: the limit-line pass clears to gray, then the
		    // graph pass clears again and draws both lines and curve.
		    Show_LimitLineMainLadyBug11(true);
		    Show_GraphMainLadyBug11(0,PCNW_S3Parameter.Remote[11].LastDisplayed-1);
		}
		private void GraphBoxLadyBug11_Paint(object sender, PaintEventArgs e)
		{
		    // This Graphics belongs to the paint event, so it is not disposed here, unlike the
		    // ones the Show_* methods create.
		    System.Drawing.Graphics g=e.Graphics;
		    g.Clear(System.Drawing.Color.FromName("Gray"));
		    Draw_LimitLineMainLadyBug11(g);
		    // The repaint starts at sample 1, not 0 as the click handlers do, so the first segment
		    // is left out on a system repaint.
		    Draw_GraphMainLadyBug11(g,1,PCNW_S3Parameter.Remote[11].LastDisplayed-1);
		}
		private void Draw_GraphMainLadyBug11(System.Drawing.Graphics g,int Start,int Stop)
        {
		    // Rejects a start outside the sample buffer and any range shorter than two points;
		    // DrawLines needs at least two points, so Start<Stop keeps the array length at two or
		    // more.
		    if ((Start<0)||(Start>=PCNW_S3Constant.Max_Measurement)||(Start>=Stop))
		    {return;}
		    // Start has already been checked to lie below Max_Measurement, so only Stop can change
		    // here, wrapping into the buffer range.
		    Start=Start%PCNW_S3Constant.Max_Measurement;
		    Stop=Stop%PCNW_S3Constant.Max_Measurement;
		    double diff=0;
		    // Only DispSensor values 0, 1 and 2 draw a curve; any other value leaves the box
		    // showing just what was drawn before.
		    switch (PCNW_S3Parameter.Remote[11].DispSensor)
		    {
		        case 0 :
		            System.Drawing.Pen pen1=new System.Drawing.Pen(System.Drawing.Color.FromName("Black"));
	                // One point per sample, Start to Stop inclusive: Start=0, Stop=4 gives five
	                // points.
	                System.Drawing.Point[] p1=new System.Drawing.Point[(Stop-Start)+1];
		            for (int i=Start;i<=Stop;i++)
                    {
		                // Values are measured up from the sensor's AbsoluteMin, so that minimum
		                // sits on the baseline at Y=260.
		                diff=PCNW_S3Parameter.Data[11].CalculatedData1[i]-PCNW_S3Parameter.Remote[11].Sensor1.AbsoluteMin;
                        // X is the absolute sample index times Coef_SX, not the offset from Start,
                        // so a range that starts late is drawn in its true horizontal place.
                        p1[i-Start].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[11].Coef_SX);
                        // Screen Y grows downward, so the scaled height is taken from 260.
                        // Example: value 30, AbsoluteMin 10, Coef_SY 2 gives diff 20 and Y = 260 -
                        // 40 = 220.
                        p1[i-Start].Y=260-(int)(PCNW_S3Parameter.Rect[11].Coef_SY*diff);
		            }
	                g.DrawLines(pen1,p1);
	                break;
		        case 1 :
		            System.Drawing.Pen pen2=new System.Drawing.Pen(System.Drawing.Color.FromName("Orange"));
                    System.Drawing.Point[] p2=new System.Drawing.Point[(Stop-Start)+1];
		            for (int i=Start;i<=Stop;i++)
                    {
		                diff=PCNW_S3Parameter.Data[11].CalculatedData2[i]-PCNW_S3Parameter.Remote[11].Sensor2.AbsoluteMin;
                        p2[i-Start].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[11].Coef_SX);
                        p2[i-Start].Y=260-(int)(PCNW_S3Parameter.Rect[11].Coef_SY*diff);
		            }
	                g.DrawLines(pen2,p2);
		            break;
		        case 2 :
		            System.Drawing.Pen pen3=new System.Drawing.Pen(System.Drawing.Color.FromName("Magenta"));
                    System.Drawing.Point[] p3=new System.Drawing.Point[(Stop-Start)+1];
		            for (int i=Start;i<=Stop;i++)
                    {
		                diff=PCNW_S3Parameter.Data[11].CalculatedData3[i]-PCNW_S3Parameter.Remote[11].Sensor3.AbsoluteMin;
                        p3[i-Start].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[11].Coef_SX);
                        p3[i-Start].Y=260-(int)(PCNW_S3Parameter.Rect[11].Coef_SY*diff);
		            }
	                g.DrawLines(pen3,p3);
	                break;
		    }
		}
		private void Show_GraphAllLadyBug11()
        {
            // Draws the whole-history graph straight onto panel 12's sibling panel for remote 11;
            // the Graphics made here is disposed once drawing is finished.
            System.Drawing.Graphics g=panelLadyBug11.CreateGraphics();
		    Draw_GraphAllLadyBug11(g);
		    g.Dispose();
		}
		private void Draw_GraphAllLadyBug11(System.Drawing.Graphics g)
		{
		    double diff=0;
		    // Draw_GraphAllLadyBug11 plots indices 0 to Stop-1, so the sample at LastDisplayed-1
		    // itself is not drawn in this view.
		    int Stop=PCNW_S3Parameter.Remote[11].LastDisplayed-1;
		    // Clears the whole panel to gray, then writes the remote name and the upper and lower
		    // permitted-limit text along the top at y=8.
		    g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromName("Gray")),0,0,panelLadyBug11.Width,panelLadyBug11.Height);
		    g.DrawString(PCNW_S3Parameter.Remote[11].RemoteName,new System.Drawing.Font(panelLadyBug11.Font.Name,10.5f),new System.Drawing.SolidBrush(System.Drawing.Color.Black),130,8);
		    string PStr=PCNW_S3Parameter.EnumFormat_SensorPermitted(11,PCNW_S3Parameter.Remote[11].DispSensor,true);
		    g.DrawString(PStr,new System.Drawing.Font(panelLadyBug11.Font.Name,10.5f),new System.Drawing.SolidBrush(System.Drawing.Color.Black),310,8);
		    PStr=PCNW_S3Parameter.EnumFormat_SensorPermitted(11,PCNW_S3Parameter.Remote[11].DispSensor,false);
		    g.DrawString(PStr,new System.Drawing.Font(panelLadyBug11.Font.Name,10.5f),new System.Drawing.SolidBrush(System.Drawing.Color.Black),460,8);
		    // The curve is drawn only with at least two points; Stop=2 gives two points, samples 0
		    // and 1.
		    if (Stop>=2)
		    {
		        switch (PCNW_S3Parameter.Remote[11].DispSensor)
		        {
		            case 0 :
		                System.Drawing.Pen pen1=new System.Drawing.Pen(System.Drawing.Color.FromName("Black"));
                        System.Drawing.Point[] p1=new System.Drawing.Point[Stop];
		                for (int i=0;i<Stop;i++)
                        {
		                    diff=PCNW_S3Parameter.Data[11].CalculatedData1[i]-PCNW_S3Parameter.Remote[11].Sensor1.AbsoluteMin;
                            // Uses the Coef_LX and Coef_LY coefficients rather than the Coef_SX
                            // and Coef_SY used by the main graph box, while keeping the same 260
                            // baseline.
                            p1[i].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[11].Coef_LX);
                            p1[i].Y=260-(int)(PCNW_S3Parameter.Rect[11].Coef_LY*diff);
		                }
	                    g.DrawLines(pen1,p1);
	                    break;
		            case 1 :
		                System.Drawing.Pen pen2=new System.Drawing.Pen(System.Drawing.Color.FromName("Orange"));
                        System.Drawing.Point[] p2=new System.Drawing.Point[Stop];
		                for (int i=0;i<Stop;i++)
                        {
		                    diff=PCNW_S3Parameter.Data[11].CalculatedData2[i]-PCNW_S3Parameter.Remote[11].Sensor2.AbsoluteMin;
                            p2[i].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[11].Coef_LX);
                            p2[i].Y=260-(int)(PCNW_S3Parameter.Rect[11].Coef_LY*diff);
		                }
	                    g.DrawLines(pen2,p2);
		                break;
		            case 2 :
		                System.Drawing.Pen pen3=new System.Drawing.Pen(System.Drawing.Color.FromName("Magenta"));
                        System.Drawing.Point[] p3=new System.Drawing.Point[Stop];
		                for (int i=0;i<Stop;i++)
                        {
		                    diff=PCNW_S3Parameter.Data[11].CalculatedData3[i]-PCNW_S3Parameter.Remote[11].Sensor3.AbsoluteMin;
                            p3[i].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[11].Coef_LX);
                            p3[i].Y=260-(int)(PCNW_S3Parameter.Rect[11].Coef_LY*diff);
		                }
	                    g.DrawLines(pen3,p3);
	                    break;
		        }
		    }
		}
		private void buttonSelect12_MouseHover(object sender, EventArgs e)
		{
		    if(PCNW_S3Parameter.CommentShow==true)
            {
                 // Shows the mode list only when CommentShow is on: normal, condition display,
                 // measured-value display and whole-graph mode.
                 toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード",buttonSelect12);
		    }
		}
        private void Select_panelLadyBug12()
        {
		    // Each click moves panel 12 one step round the fixed cycle Main, Graph, Data, Param
		    // and back to Main, keyed on the mode stored in MainDisplay[12].
		    PCNW_S3Constant.MainDisplay_Type Now_MainDisplay=PCNW_S3Parameter.MainDisplay[12];
		    switch (Now_MainDisplay)
		    {
		        case PCNW_S3Constant.MainDisplay_Type.Main :
		            // Calcul_Rect is called with 1 on entering Graph mode and with 0 on returning
		            // to Main, before anything is drawn in the new mode.
		            Calcul_Rect(12,PCNW_S3Parameter.Remote[12].DispSensor,1);
                    PCNW_S3Parameter.MainDisplay[12]=PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect12.Text="グラフ";
                    buttonSelect12.BackColor=System.Drawing.Color.FromName("Yellow");
                    panelLadyBug12.BackColor=System.Drawing.Color.FromName("Gray");
                    // The panel background is set to gray before the full-history graph is drawn
                    // onto it.
                    Show_GraphAllLadyBug12();
                    Show_LadyBug12(false,false);
                    buttonSelect12.Visible=true;
		            break;
		        case PCNW_S3Constant.MainDisplay_Type.Graph :
		            PCNW_S3Parameter.MainDisplay[12]=PCNW_S3Constant.MainDisplay_Type.Data;
		            buttonSelect12.Text="測定値";
		            buttonSelect12.BackColor=System.Drawing.Color.FromName("LightGray");
		            // Data mode fills the rich text box with String_Data and restores the panel's
		            // configured background colour.
		            richTextBoxLadyBug12.Text=String_Data(2);
                    panelLadyBug12.BackColor=System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[12].PanelBackColor);
                    Show_LadyBug12(true,true);
		            break;
		        case PCNW_S3Constant.MainDisplay_Type.Data :
		            PCNW_S3Parameter.MainDisplay[12]=PCNW_S3Constant.MainDisplay_Type.Param;
		            buttonSelect12.Text="統計値";
		            buttonSelect12.BackColor=System.Drawing.Color.FromName("LightCoral");
		            // Param mode swaps the text for String_Parameter output; the panel background
		            // stays as Data mode set it.
		            richTextBoxLadyBug12.Text=String_Parameter(2);
		            Show_LadyBug12(true,true);
		            break;
		        case PCNW_S3Constant.MainDisplay_Type.Param :
		            Calcul_Rect(12,PCNW_S3Parameter.Remote[12].DispSensor,0);
                    PCNW_S3Parameter.MainDisplay[12]=PCNW_S3Constant.MainDisplay_Type.Main;
                    // Back in Main mode the button reads main screen and the panel again uses the
                    // colour named in Remote[12].PanelBackColor.
                    buttonSelect12.Text="主画面";
                    buttonSelect12.BackColor=System.Drawing.Color.FromName("LightGreen");
                    Show_LadyBug12(true,false);
                    panelLadyBug12.BackColor=System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[12].PanelBackColor);
		            break;
		    }
		}
		private void buttonSelect12_Click(object sender, EventArgs e)
		{
		    Select_panelLadyBug12();
		}
		private void Draw_LimitLineMainLadyBug12(System.Drawing.Graphics g)
        {
		    // Both offsets start at 0, so a DispSensor outside 0 to 2 puts both limit lines on the
		    // baseline at Y=260.
		    double tmp1=0,tmp2=0;
		    switch(PCNW_S3Parameter.Remote[12].DispSensor)
		    {
		        case 0 :
		            // The limits are taken relative to AbsoluteMin, matching the curve, so a
		            // reading equal to a limit falls exactly on its line.
		            tmp1=PCNW_S3Parameter.Remote[12].Sensor1.PermittedMax-PCNW_S3Parameter.Remote[12].Sensor1.AbsoluteMin;
		            tmp2=PCNW_S3Parameter.Remote[12].Sensor1.PermittedMin-PCNW_S3Parameter.Remote[12].Sensor1.AbsoluteMin;
		            break;
		        case 1 :
		            tmp1=PCNW_S3Parameter.Remote[12].Sensor2.PermittedMax-PCNW_S3Parameter.Remote[12].Sensor2.AbsoluteMin;
		            tmp2=PCNW_S3Parameter.Remote[12].Sensor2.PermittedMin-PCNW_S3Parameter.Remote[12].Sensor2.AbsoluteMin;
		            break;
		        case 2 :
		            tmp1=PCNW_S3Parameter.Remote[12].Sensor3.PermittedMax-PCNW_S3Parameter.Remote[12].Sensor3.AbsoluteMin;
		            tmp2=PCNW_S3Parameter.Remote[12].Sensor3.PermittedMin-PCNW_S3Parameter.Remote[12].Sensor3.AbsoluteMin;
		            break;
		    }
            // Same mapping as the curve: PermittedMax 50, AbsoluteMin 10, Coef_SY 2 gives Y = 260
            // - 80 = 180.
            int PY1=260-(int)(tmp1*PCNW_S3Parameter.Rect[12].Coef_SY);
		    System.Drawing.Pen penR=new System.Drawing.Pen(System.Drawing.Color.FromName("Red"));
		    // The upper limit is red and the lower yellow, each drawn across x 0 to 460.
		    g.DrawLine(penR,0,PY1,460,PY1);
            int PY2=260-(int)(tmp2*PCNW_S3Parameter.Rect[12].Coef_SY);
		    System.Drawing.Pen penY=new System.Drawing.Pen(System.Drawing.Color.FromName("Yellow"));
		    g.DrawLine(penY,0,PY2,460,PY2);
		}
		private void Show_LimitLineMainLadyBug12(bool Clear)
        {
            // Creates its own Graphics on the graph box and disposes it afterwards; with Clear set
            // it wipes the box to gray first.
            System.Drawing.Graphics g=GraphBoxLadyBug12.CreateGraphics();
		    if (Clear==true) {g.Clear(System.Drawing.Color.FromName("Gray"));}
		    Draw_LimitLineMainLadyBug12(g);
		    g.Dispose();
		}
		private void Show_GraphMainLadyBug12(int Start,int Stop)
        {
            System.Drawing.Graphics g=GraphBoxLadyBug12.CreateGraphics();
		    // Clears before drawing, so each call fully replaces what the box showed.
		    g.Clear(System.Drawing.Color.FromName("Gray"));
		    Draw_LimitLineMainLadyBug12(g);
		    Draw_GraphMainLadyBug12(g,Start,Stop);
		    g.Dispose();
		}
		private void TurnOn_SensorButtonPanel12(int OnNumber)
        {
		    // Exactly one of the three sensor buttons turns cyan for OnNumber 0 to 2; any other
		    // value leaves all three white.
		    if (OnNumber==0)
		    { buttonR12S1.BackColor=System.Drawing.Color.FromName("Cyan");}
		    else
		    { buttonR12S1.BackColor=System.Drawing.Color.FromName("White");}
		    if (OnNumber==1)
		    { buttonR12S2.BackColor=System.Drawing.Color.FromName("Cyan");}
		    else
		    { buttonR12S2.BackColor=System.Drawing.Color.FromName("White");}
		    if (OnNumber==2)
		    { buttonR12S3.BackColor=System.Drawing.Color.FromName("Cyan");}
		    else
		    { buttonR12S3.BackColor=System.Drawing.Color.FromName("White");}
		}
		private void buttonTest12_MouseHover(object sender, EventArgs e)
		{
		    if(PCNW_S3Parameter.CommentShow==true)
            {
                 toolTipPCNWM3Main.Show("無線機の照合を行います",buttonTest12);
		    }
		}
		private void buttonTest12_Click(object sender, EventArgs e)
		{
		    // The progress bar runs from 0 to 10, one step per blink, and the button is disabled
		    // so the check cannot be started twice.
		    toolStripProgressBarMain.Style=ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum=0;
            toolStripProgressBarMain.Maximum=10;
            toolStripProgressBarMain.Visible=true;
            buttonTest12.Enabled=false;
		    // Ten blinks with a 200 ms pause each take about 2 seconds, all on the UI thread, so
		    // the form does not respond to other input until the loop ends.
		    for (int u=0;u<10;u++)
		    {
		        Acquisition.Blink_Remote(12);
		        System.Threading.Thread.Sleep(200);
		        // The value reaches 10 on the last pass, matching Maximum, before the bar is
		        // hidden.
		        toolStripProgressBarMain.Value=(u+1);
		    }
            buttonTest12.Enabled=true;
            toolStripProgressBarMain.Visible=false;
		}
		private void buttonR12S1_MouseHover(object sender, EventArgs e)
		{
		    string St="";
		    // The sensor tooltip is shown only while measurement is stopped; during measurement
		    // hovering shows nothing.
		    if (PCNW_S3Parameter.Go_Measure==false)
		    {
		        St=PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[12].Sensor1.Kind);
		        St+="\n";
		        // The label is joined to the kind's data format string, so String.Format puts
		        // PermittedMin into that format, then the unit is appended.
		        St+=String.Format("下限:"+PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[12].Sensor1.Kind),PCNW_S3Parameter.Remote[12].Sensor1.PermittedMin);
		        St+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor1.Kind);
		        St+="\n";
		        // Same build for the upper limit, using PermittedMax.
		        St+=String.Format("上限:"+PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[12].Sensor1.Kind),PCNW_S3Parameter.Remote[12].Sensor1.PermittedMax);
		        St+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor1.Kind);
                toolTipPCNWM3Main.Show(St,buttonR12S1);
		    }
		}
		private void buttonR12S1_Click(object sender, EventArgs e)
		{
		    // Index 0 selects Sensor1 and CalculatedData1; it is stored before the labels and
		    // Set_Rect read it.
		    PCNW_S3Parameter.Remote[12].DispSensor  = 0;
		    PCNW_S3Parameter.Selected_Remote=12;
		    TurnOn_SensorButtonPanel12(PCNW_S3Parameter.Remote[12].DispSensor);
		    labelPermitMax12.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,true);
		    labelPermitMin12.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,false);
		    labelYDispMax12.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,true);
		    labelYDispMin12.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,false);
		    // Rescales Rect[12] for the chosen sensor before the redraw below uses its
		    // coefficients.
		    PCNW_S3Parameter.Set_Rect(12);
		    Show_LimitLineMainLadyBug12(true);
		    Show_GraphMainLadyBug12(0,PCNW_S3Parameter.Remote[12].LastDisplayed-1);
		}
		private void buttonR12S2_MouseHover(object sender, EventArgs e)
		{
		    string St="";
		    if (PCNW_S3Parameter.Go_Measure==false)
		    {
		        St=PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[12].Sensor2.Kind);
		        St+="\n";
		        St+=String.Format("下限:"+PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[12].Sensor2.Kind),PCNW_S3Parameter.Remote[12].Sensor2.PermittedMin);
		        St+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor2.Kind);
		        St+="\n";
		        St+=String.Format("上限:"+PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[12].Sensor2.Kind),PCNW_S3Parameter.Remote[12].Sensor2.PermittedMax);
		        St+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor2.Kind);
                toolTipPCNWM3Main.Show(St,buttonR12S2);
		    }
		}
		private void buttonR12S2_Click(object sender, EventArgs e)
		{
		    PCNW_S3Parameter.Remote[12].DispSensor  = 1;
		    PCNW_S3Parameter.Selected_Remote=12;
		    TurnOn_SensorButtonPanel12(PCNW_S3Parameter.Remote[12].DispSensor);
		    labelPermitMax12.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,true);
		    labelPermitMin12.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,false);
		    labelYDispMax12.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,true);
		    labelYDispMin12.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,false);
		    PCNW_S3Parameter.Set_Rect(12);
		    Show_LimitLineMainLadyBug12(true);
		    Show_GraphMainLadyBug12(0,PCNW_S3Parameter.Remote[12].LastDisplayed-1);
		}
		private void buttonR12S3_MouseHover(object sender, EventArgs e)
		{
		    string St="";
		    if (PCNW_S3Parameter.Go_Measure==false)
		    {
		        St=PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[12].Sensor3.Kind);
		        St+="\n";
		        St+=String.Format("下限:"+PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[12].Sensor3.Kind),PCNW_S3Parameter.Remote[12].Sensor3.PermittedMin);
		        St+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor3.Kind);
		        St+="\n";
		        St+=String.Format("上限:"+PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[12].Sensor3.Kind),PCNW_S3Parameter.Remote[12].Sensor3.PermittedMax);
		        St+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor3.Kind);
                toolTipPCNWM3Main.Show(St,buttonR12S3);
		    }
		}
		private void buttonR12S3_Click(object sender, EventArgs e)
		{
		    PCNW_S3Parameter.Remote[12].DispSensor  = 2;
		    PCNW_S3Parameter.Selected_Remote=12;
		    TurnOn_SensorButtonPanel12(PCNW_S3Parameter.Remote[12].DispSensor);
		    labelPermitMax12.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,true);
		    labelPermitMin12.Text  = PCNW_S3Parameter.EnumFormat_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,false);
		    labelYDispMax12.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,true);
		    labelYDispMin12.Text   = PCNW_S3Parameter.EnumValue_SensorPermitted(12,PCNW_S3Parameter.Remote[12].DispSensor,false);
		    PCNW_S3Parameter.Set_Rect(12);
		    Show_LimitLineMainLadyBug12(true);
		    Show_GraphMainLadyBug12(0,PCNW_S3Parameter.Remote[12].LastDisplayed-1);
		}
		private void buttonWarning12_MouseHover(object sender, EventArgs e)
		{
		    toolTipPCNWM3Main.Show(Set_AbnormalString(2),buttonWarning12);
		}
		private void buttonWarning12_Click(object sender, EventArgs e)
		{
		    // Resets remote 12's status and hides the warning button.
		    PCNW_S3Parameter.Remote[12].DataStatus=PCNW_S3Parameter.Init_DataStatus();
		    buttonWarning12.Visible=false;
		}
		private void GraphBoxLadyBug12_Click(object sender, EventArgs e)
		{
		    Show_LimitLineMainLadyBug12(true);
		    Show_GraphMainLadyBug12(0,PCNW_S3Parameter.Remote[12].LastDisplayed-1);
		}
		private void GraphBoxLadyBug12_Paint(object sender, PaintEventArgs e)
		{
		    System.Drawing.Graphics g=e.Graphics;
		    g.Clear(System.Drawing.Color.FromName("Gray"));
		    Draw_LimitLineMainLadyBug12(g);
		    // As for remote 11, the repaint starts at sample 1 while the click handlers start at
		    // 0.
		    Draw_GraphMainLadyBug12(g,1,PCNW_S3Parameter.Remote[12].LastDisplayed-1);
		}
		private void Draw_GraphMainLadyBug12(System.Drawing.Graphics g,int Start,int Stop)
        {
		    // Same guard as for remote 11: a start outside the buffer or fewer than two points
		    // returns without drawing.
		    if ((Start<0)||(Start>=PCNW_S3Constant.Max_Measurement)||(Start>=Stop))
		    {return;}
		    Start=Start%PCNW_S3Constant.Max_Measurement;
		    Stop=Stop%PCNW_S3Constant.Max_Measurement;
		    double diff=0;
		    switch (PCNW_S3Parameter.Remote[12].DispSensor)
		    {
		        case 0 :
		            System.Drawing.Pen pen1=new System.Drawing.Pen(System.Drawing.Color.FromName("Black"));
	                // Start to Stop inclusive: Start=0, Stop=9 gives ten points.
	                System.Drawing.Point[] p1=new System.Drawing.Point[(Stop-Start)+1];
		            for (int i=Start;i<=Stop;i++)
                    {
		                // Height is measured from Sensor1's AbsoluteMin, then scaled by Coef_SY
		                // and subtracted from the 260 baseline.
		                diff=PCNW_S3Parameter.Data[12].CalculatedData1[i]-PCNW_S3Parameter.Remote[12].Sensor1.AbsoluteMin;
                        p1[i-Start].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[12].Coef_SX);
                        p1[i-Start].Y=260-(int)(PCNW_S3Parameter.Rect[12].Coef_SY*diff);
		            }
	                g.DrawLines(pen1,p1);
	                break;
		        case 1 :
		            System.Drawing.Pen pen2=new System.Drawing.Pen(System.Drawing.Color.FromName("Orange"));
                    System.Drawing.Point[] p2=new System.Drawing.Point[(Stop-Start)+1];
		            for (int i=Start;i<=Stop;i++)
                    {
		                diff=PCNW_S3Parameter.Data[12].CalculatedData2[i]-PCNW_S3Parameter.Remote[12].Sensor2.AbsoluteMin;
                        p2[i-Start].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[12].Coef_SX);
                        p2[i-Start].Y=260-(int)(PCNW_S3Parameter.Rect[12].Coef_SY*diff);
		            }
	                g.DrawLines(pen2,p2);
		            break;
		        case 2 :
		            System.Drawing.Pen pen3=new System.Drawing.Pen(System.Drawing.Color.FromName("Magenta"));
                    System.Drawing.Point[] p3=new System.Drawing.Point[(Stop-Start)+1];
		            for (int i=Start;i<=Stop;i++)
                    {
		                diff=PCNW_S3Parameter.Data[12].CalculatedData3[i]-PCNW_S3Parameter.Remote[12].Sensor3.AbsoluteMin;
                        p3[i-Start].X=(int)(Convert.ToDouble(i)*PCNW_S3Parameter.Rect[12].Coef_SX);
                        p3[i-Start].Y=260-(int)(PCNW_S3Parameter.Rect[12].Coef_SY*diff);
		            }
	                g.DrawLines(pen3,p3);
	                break;
		    }
		}
		private void Show_GraphAllLadyBug12()
        {
            // The Graphics for the full-history panel is created here and disposed after
            // Draw_GraphAllLadyBug12 returns.
            System.Drawing.Graphics g=panelLadyBug12.CreateGraphics();
		    Draw_GraphAllLadyBug12(g);
		    g.Dispose();
		}
	}
}
