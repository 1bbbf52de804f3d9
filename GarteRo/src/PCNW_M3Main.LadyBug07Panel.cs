/*
 * Draws and handles the on-screen panel for remote slot 7, plus a whole-history plot routine for
 * slot 6, entirely from the static PCNW_S3Parameter tables (Remote, Data, Rect, MainDisplay).
 * Paint handlers redraw from that shared state. Click handlers first change it (DispSensor,
 * Selected_Remote, MainDisplay) and then redraw at once through CreateGraphics, so the picture is
 * current without waiting for a repaint. The select button steps the panel through four display
 * modes in a fixed cycle. Every plot maps a sample to pixels as X = index × an X coefficient and Y
 * = 260 − Y coefficient × (value − AbsoluteMin), so 260 is the zero line of the sensor's range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Plots the chosen sensor's history for slot 6 over the slot 6 panel. It fills the panel
        /// gray, writes the remote name and the two permitted-limit strings along the top, then
        /// joins the samples with one polyline coloured by sensor: black for 0, orange for 1,
        /// magenta for 2.
        /// </summary>
        private void Draw_GraphAllLadyBug06(Graphics g)
        {
            double data;

            // lastt becomes the number of points plotted. Samples 0 to LastDisplayed − 2 are used.
            int lastt = PCNW_S3Parameter.Remote[6].LastDisplayed - 1;

            //表示部分の塗りつぶし
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug06.Width, panelLadyBug06.Height);

            // Text positions are fixed pixel offsets: name at x 130, upper-limit text at 310 and
            // lower-limit text at 460, all at y 8.
            g.DrawString(PCNW_S3Parameter.Remote[6].RemoteName,
                new Font(panelLadyBug06.Font.Name, (float)10.5),
                new SolidBrush(Color.Black), (float)130, (float)8);
            string label = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, true);
            g.DrawString(label,
                new Font(panelLadyBug06.Font.Name, (float)10.5),
                new SolidBrush(Color.Black), (float)310, (float)8);
            label = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, false);
            g.DrawString(label,
                new Font(panelLadyBug06.Font.Name, (float)10.5),
                new SolidBrush(Color.Black), (float)460, (float)8);

            // DrawLines needs at least two points, so nothing is plotted until lastt reaches 2.
            // That means LastDisplayed must be 3 or more.
            if (lastt >= 2)
            {
                int i;
                double x;
                Pen pen;
                Point[] point;
                // A DispSensor value outside 0–2 matches no case, so only the background and
                // labels appear.
                switch (PCNW_S3Parameter.Remote[6].DispSensor)
                {
                    case 0:
                        pen = new Pen(Color.FromName("Black"));
                        point = new Point[lastt];
                        for (i = 0; i < lastt; i++)
                        {
                            // Worked example: with AbsoluteMin 10, a value of 30, Coef_LY 5,
                            // Coef_LX 2.5 and i = 4, the point is X = (int)10 and Y = 260 −
                            // (int)(5 × 20) = 160.
                            data = PCNW_S3Parameter.Data[6].CalculatedData1[i] - PCNW_S3Parameter.Remote[6].Sensor1.AbsoluteMin;
                            x = i * PCNW_S3Parameter.Rect[6].Coef_LX;
                            point[i].X = (int)x;
                            x = PCNW_S3Parameter.Rect[6].Coef_LY * data;
                            point[i].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, point);
                        break;
                    case 1:
                        pen = new Pen(Color.FromName("Orange"));
                        point = new Point[lastt];
                        for (i = 0; i < lastt; i++)
                        {
                            data = PCNW_S3Parameter.Data[6].CalculatedData2[i] - PCNW_S3Parameter.Remote[6].Sensor2.AbsoluteMin;
                            x = i * PCNW_S3Parameter.Rect[6].Coef_LX;
                            point[i].X = (int)x;
                            x = PCNW_S3Parameter.Rect[6].Coef_LY * data;
                            point[i].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, point);
                        break;
                    case 2:
                        pen = new Pen(Color.FromName("Magenta"));
                        point = new Point[lastt];
                        for (i = 0; i < lastt; i++)
                        {
                            data = PCNW_S3Parameter.Data[6].CalculatedData3[i] - PCNW_S3Parameter.Remote[6].Sensor3.AbsoluteMin;
                            x = i * PCNW_S3Parameter.Rect[6].Coef_LX;
                            point[i].X = (int)x;
                            x = PCNW_S3Parameter.Rect[6].Coef_LY * data;
                            point[i].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, point);
                        break;
                }
            }
        }

        /// <summary>
        /// The graph mode clears this panel gray and draws the whole-history plot. The other modes
        /// only restore the configured background colour. An inactive remote is left untouched.
        /// </summary>
        private void panelLadyBug07_Paint(object sender, PaintEventArgs e)
        {
            if (PCNW_S3Parameter.Remote[7].Active)
            {
                if (PCNW_S3Parameter.MainDisplay[7] == PCNW_S3Constant.MainDisplay_Type.Graph)
                {
                    // The main-graph box is set to the same gray so that it matches the panel
                    // while in graph mode.
                    GraphBoxLadyBug07.BackColor = Color.FromName("Gray");

                    Graphics g = e.Graphics;
                    g.Clear(Color.FromName("Gray"));

                    Draw_GraphAllLadyBug07(g);
                }
                else
                {
                    // PanelBackColor is a colour name resolved through Color.FromName.
                    panelLadyBug07.BackColor = Color.FromName(PCNW_S3Parameter.Remote[7].PanelBackColor);
                }
            }
        }

        /// <summary>
        /// In graph mode this hint is skipped, because a click there shows sample details rather
        /// than selecting the remote. The tip is hidden first, then shown again only when
        /// CommentShow is on.
        /// </summary>
        private void panelLadyBug07_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[7] != PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                toolTipPCNWM3Main.Hide(panelLadyBug07);
                if (PCNW_S3Parameter.CommentShow == true)
                {
                    toolTipPCNWM3Main.Show("左クリックするとこのビートルが選択され、表示対象となります", panelLadyBug07);
                }
            }
        }

        /// <summary>
        /// In graph mode a click reads out the sample under the cursor. In any other mode it makes
        /// slot 7 the selected remote.
        /// </summary>
        private void panelLadyBug07_MouseClick(object sender, MouseEventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[7] == PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                // The column index comes from dividing the pixel X by the same Coef_LX the
                // whole-history plot uses, then truncating. For example, e.X = 37 with Coef_LX 2.5
                // gives 14.8, which becomes k = 14.
                int k = (int)(e.X / (PCNW_S3Parameter.Rect[7].Coef_LX));
                string textToolTip = String.Format("測定回:最新より{0}回目前\n", k);

                // The range check keeps k inside the samples counted by LastDisplayed before
                // MeasuredTime and the CalculatedData arrays are indexed.
                if ((k < 0) || (k >= PCNW_S3Parameter.Remote[7].LastDisplayed))
                {
                    textToolTip = "測定値外です";
                }
                else
                {
                    textToolTip += String.Format("{0}時{1}分{2}秒\n",
                        PCNW_S3Parameter.Data[7].MeasuredTime[k].Hour,
                        PCNW_S3Parameter.Data[7].MeasuredTime[k].Minute,
                        PCNW_S3Parameter.Data[7].MeasuredTime[k].Second);
                    // The value is always written with two decimals. The unit name comes from the
                    // Kind of the sensor currently shown.
                    switch (PCNW_S3Parameter.Remote[7].DispSensor)
                    {
                        case 0:
                            textToolTip += String.Format("{0:0.00} {1}",
                                PCNW_S3Parameter.Data[7].CalculatedData1[k],
                                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor1.Kind));
                            break;
                        case 1:
                            textToolTip += String.Format("{0:0.00} {1}",
                                PCNW_S3Parameter.Data[7].CalculatedData2[k],
                                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor2.Kind));
                            break;
                        case 2:
                            textToolTip += String.Format("{0:0.00} {1}",
                                PCNW_S3Parameter.Data[7].CalculatedData3[k],
                                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor3.Kind));
                            break;
                    }
                }
                toolTipPCNWM3Main.Show(textToolTip, panelLadyBug07);
            }
            else
            {
                PCNW_S3Parameter.Selected_Remote = 7;
                // The status text shows the slot number plus one, so slot 7 is reported as 8.
                toolStripStatusLabelComment.Text = String.Format("第{0}子機（測定子機）が選択されました", PCNW_S3Parameter.Selected_Remote + 1);
            }
        }

        /// <summary>
        /// A double-click is ignored while Go_Measure is set. Otherwise it selects slot 7 and opens
        /// tab index 4.
        /// </summary>
        private void panelLadyBug07_DoubleClick(object sender, EventArgs e)
        {
            if (!PCNW_S3Parameter.Go_Measure)
            {
                // Selected_Remote is assigned before Set_Dummys and Init_tabPageCondition, which
                // are given no slot index of their own.
                PCNW_S3Parameter.Selected_Remote = 7;
                Set_Dummys();
                Init_tabPageCondition();
                tabControlMain.SelectTab(4);
            }
        }

        private void buttonSelect07_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow == true)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード",
                    buttonSelect07);
            }
        }

        /*-4------------------------------------------------------------------------------------*/
        private void Select_panelLadyBug07()
        {
            // The modes advance Main → Graph → Data → Param → Main. Each step stores the new mode
            // and sets the button text and colour to name it.
            switch (PCNW_S3Parameter.MainDisplay[7])
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    // Calcul_Rect is called with flag 1 on entering Graph and with flag 0 on
                    // returning to Main. The Graph → Data and Data → Param steps leave Rect[7]
                    // alone.
                    Calcul_Rect(7, PCNW_S3Parameter.Remote[7].DispSensor, 1);
                    PCNW_S3Parameter.MainDisplay[7] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect07.Text = "グラフ";
                    buttonSelect07.BackColor = Color.FromName("Yellow");
                    panelLadyBug07.BackColor = Color.FromName("Gray");

                    // Draws the whole-history plot at once with CreateGraphics.
                    // Show_LadyBug07(false, false) then applies that call's false/false visibility
                    // setting.
                    Show_GraphAllLadyBug07();
                    Show_LadyBug07(false, false);

                    buttonSelect07.Visible = true;

                    break;

                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_S3Parameter.MainDisplay[7] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect07.Text = "測定値";
                    buttonSelect07.BackColor = Color.FromName("LightGray");
                    // The Data and Param modes share the rich text box. Each fills it with its own
                    // string before Show_LadyBug07(true, true).
                    richTextBoxLadyBug07.Text = String_Data(7);
                    panelLadyBug07.BackColor = Color.FromName(PCNW_S3Parameter.Remote[7].PanelBackColor);

                    Show_LadyBug07(true, true);
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Data:
                    PCNW_S3Parameter.MainDisplay[7] = PCNW_S3Constant.MainDisplay_Type.Param;
                    buttonSelect07.Text = "統計値";
                    buttonSelect07.BackColor = Color.FromName("LightCoral");

                    richTextBoxLadyBug07.Text = String_Parameter(7);

                    Show_LadyBug07(true, true);
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Param:
                    Calcul_Rect(7, PCNW_S3Parameter.Remote[7].DispSensor, 0);
                    PCNW_S3Parameter.MainDisplay[7] = PCNW_S3Constant.MainDisplay_Type.Main;
                    buttonSelect07.Text = "主画面";
                    buttonSelect07.BackColor = Color.FromName("LightGreen");
                    Show_LadyBug07(true, false);
                    panelLadyBug07.BackColor = Color.FromName(PCNW_S3Parameter.Remote[7].PanelBackColor);
                    break;
            }
        }
        /*-2------------------------------------------------------------------------------------*/
        private void buttonSelect07_Click(object sender, EventArgs e)
        {
            Select_panelLadyBug07();
        }
        /*-2------------------------------------------------------------------------------------*/
        private void buttonTest07_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow == true)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest07);
            }
        }

        /// <summary>
        /// Blinks remote 7 PosYLimit times with a pause of PosYSensor3 milliseconds after each
        /// blink, and advances the progress bar one step per blink.
        /// </summary>
        private void buttonTest07_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;
            // The loop and its sleeps run on the UI thread, so the handler returns only after the
            // last blink. The button stays disabled until then.
            buttonTest07.Enabled = false;

            for (int j = 0; j < PosYLimit; j++)
            {
                Acquisition.Blink_Remote(7);
                Thread.Sleep(PosYSensor3);
                // Value runs from 1 to PosYLimit, which stays within the Minimum/Maximum set
                // above. When PosYLimit is 0 the loop is skipped and the bar is hidden again.
                toolStripProgressBarMain.Value = j + 1;
            }
            buttonTest07.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }
        /*-2------------------------------------------------------------------------------------*/

        private void Draw_LimitLineMainLadyBug07(Graphics g)
        {
            // Both limits are measured from the sensor's AbsoluteMin, so they share the plot's Y
            // origin. With a DispSensor outside 0–2 both stay 0 and both lines fall on y 260.
            double permitMax = 0, permitMin = 0;
            switch (PCNW_S3Parameter.Remote[7].DispSensor)
            {
                case 0:
                    permitMax = PCNW_S3Parameter.Remote[7].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[7].Sensor1.AbsoluteMin;
                    permitMin = PCNW_S3Parameter.Remote[7].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[7].Sensor1.AbsoluteMin;
                    break;
                case 1:
                    permitMax = PCNW_S3Parameter.Remote[7].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[7].Sensor2.AbsoluteMin;
                    permitMin = PCNW_S3Parameter.Remote[7].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[7].Sensor2.AbsoluteMin;
                    break;
                case 2:
                    permitMax = PCNW_S3Parameter.Remote[7].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[7].Sensor3.AbsoluteMin;
                    permitMin = PCNW_S3Parameter.Remote[7].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[7].Sensor3.AbsoluteMin;
                    break;
            }
            // Worked example: PermittedMax 80, AbsoluteMin 10 and Coef_SY 3 give j = 260 − 210 =
            // 50. The red upper line is drawn from x 0 to 460 at y 50.
            int j = 260 - (int)(permitMax * PCNW_S3Parameter.Rect[7].Coef_SY);
            Pen pen = new Pen(Color.FromName("Red"));
            g.DrawLine(pen, 0, j, 460, j);

            // The lower permitted limit is drawn the same way, in yellow.
            j = 260 - (int)(permitMin * PCNW_S3Parameter.Rect[7].Coef_SY);
            pen = new Pen(Color.FromName("Yellow"));
            g.DrawLine(pen, 0, j, 460, j);
        }

        /// <summary>
        /// Draws straight onto the graph box, outside a Paint event, so the next
        /// GraphBoxLadyBug07_Paint replaces it. Clear decides whether the old picture is wiped
        /// first.
        /// </summary>
        private void Show_LimitLineMainLadyBug07(bool Clear)
        {
            Graphics g = GraphBoxLadyBug07.CreateGraphics();
            if (Clear)
            {
                g.Clear(Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug07(g);
            // A Graphics from CreateGraphics belongs to the caller and must be disposed here.
            g.Dispose();
        }

        /// <summary>
        /// Clears the box, then draws the limit lines and the Start–Stop polyline in one pass, so
        /// the graph always sits on top of the limit lines.
        /// </summary>
        private void Show_GraphMainLadyBug07(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug07.CreateGraphics();
            g.Clear(Color.FromName("Gray"));

            Draw_LimitLineMainLadyBug07(g);
            Draw_GraphMainLadyBug07(g, Start, Stop); ;

            g.Dispose();
        }
        /*-3------------------------------------------------------------------------------------*/
        private void TurnOn_SensorButtonPanel07(int OnNumber)
        {
            // The chosen sensor's button turns cyan and the other two turn white. An OnNumber
            // outside 0–2 leaves all three white.
            if (OnNumber == 0) buttonR07S1.BackColor = Color.FromName("Cyan");
            else buttonR07S1.BackColor = Color.FromName("White");
            if (OnNumber == 1) buttonR07S2.BackColor = Color.FromName("Cyan");
            else buttonR07S2.BackColor = Color.FromName("White");
            if (OnNumber == 2) buttonR07S3.BackColor = Color.FromName("Cyan");
            else buttonR07S3.BackColor = Color.FromName("White");
        }
        /*-3------------------------------------------------------------------------------------*/
        private void buttonR07S1_MouseHover(object sender, EventArgs e)
        {
            string textToolTip = "";
            // The tip is built only while Go_Measure is false. During measurement the hover does
            // nothing.
            if (!PCNW_S3Parameter.Go_Measure)
            {
                textToolTip = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[7].Sensor1.Kind);
                textToolTip += "\n";
                // EnumFormat_Data supplies a composite format string, which is appended to the
                // lower-limit prefix 下限 and filled with PermittedMin. The upper line uses the
                // prefix 上限 with PermittedMax.
                textToolTip += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[7].Sensor1.Kind),
                    PCNW_S3Parameter.Remote[7].Sensor1.PermittedMin);
                textToolTip += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor1.Kind);
                textToolTip += "\n";
                textToolTip += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[7].Sensor1.Kind),
                    PCNW_S3Parameter.Remote[7].Sensor1.PermittedMax);
                textToolTip += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor1.Kind);
                toolTipPCNWM3Main.Show(textToolTip, buttonR07S1);
            }
        }

        private void buttonR07S1_Click(object sender, EventArgs e)
        {
            // DispSensor is set first because TurnOn_SensorButtonPanel07, the label calls and
            // Draw_GraphMainLadyBug07 all go by Remote[7].DispSensor.
            PCNW_S3Parameter.Remote[7].DispSensor = 0;
            PCNW_S3Parameter.Selected_Remote = 7;

            TurnOn_SensorButtonPanel07(PCNW_S3Parameter.Remote[7].DispSensor);
            labelPermitMax07.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, true);
            labelPermitMin07.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, false);
            labelYDispMax07.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, true);
            labelYDispMin07.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, false);

            // Set_Rect(7) runs before either redraw, so both redraws use the Rect[7] coefficients
            // as Set_Rect leaves them.
            PCNW_S3Parameter.Set_Rect(7);
            Show_LimitLineMainLadyBug07(true);
            // This redraw runs from index 0 to LastDisplayed - 1. The Paint handler draws only 1 to
            // LastDisplayed - 1, so a later repaint can show fewer samples.
            Show_GraphMainLadyBug07(0, PCNW_S3Parameter.Remote[7].LastDisplayed - 1);
        }

        private void buttonR07S2_MouseHover(object sender, EventArgs e)
        {
            string textToolTip = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                textToolTip = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[7].Sensor2.Kind);
                textToolTip += "\n";
                textToolTip += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[7].Sensor2.Kind),
                    PCNW_S3Parameter.Remote[7].Sensor2.PermittedMin);
                textToolTip += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor2.Kind);
                textToolTip += "\n";
                textToolTip += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[7].Sensor2.Kind),
                    PCNW_S3Parameter.Remote[7].Sensor2.PermittedMax);
                textToolTip += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor2.Kind);
                toolTipPCNWM3Main.Show(textToolTip, buttonR07S2);
            }
        }

        private void buttonR07S2_Click(object sender, EventArgs e)
        {
            // Same sequence as the first sensor button, with sensor index 1 (orange plot).
            PCNW_S3Parameter.Remote[7].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = 7;

            TurnOn_SensorButtonPanel07(PCNW_S3Parameter.Remote[7].DispSensor);

            labelPermitMax07.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, true);
            labelPermitMin07.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, false);
            labelYDispMax07.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, true);
            labelYDispMin07.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(7, PCNW_S3Parameter.Remote[7].DispSensor, false);

            PCNW_S3Parameter.Set_Rect(7);
            Show_LimitLineMainLadyBug07(true);
            Show_GraphMainLadyBug07(0, PCNW_S3Parameter.Remote[7].LastDisplayed - 1);
        }

        private void buttonR07S3_MouseHover(object sender, EventArgs e)
        {
            string textToolTip = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                textToolTip = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[7].Sensor3.Kind);
                textToolTip += "\n";
                textToolTip += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[7].Sensor3.Kind),
                    PCNW_S3Parameter.Remote[7].Sensor3.PermittedMin);
                textToolTip += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor3.Kind);
                textToolTip += "\n";
                textToolTip += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[7].Sensor3.Kind),
                    PCNW_S3Parameter.Remote[7].Sensor3.PermittedMax);
                textToolTip += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor3.Kind);
                toolTipPCNWM3Main.Show(textToolTip, buttonR07S3);
            }
        }

        private void buttonR07S3_Click(object sender, EventArgs e)
        {
            // Same sequence with sensor index 2 (magenta plot).
            PCNW_S3Parameter.Remote[7].DispSensor = 2;
            PCNW_S3Parameter.Selected_Remote = 7;

            TurnOn_SensorButtonPanel07(PCNW_S3Parameter.Remote[7].DispSensor);

            labelPermitMax07.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(7,
                PCNW_S3Parameter.Remote[7].DispSensor, true);
            labelPermitMin07.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(7,
                PCNW_S3Parameter.Remote[7].DispSensor, false);
            labelYDispMax07.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(7,
                PCNW_S3Parameter.Remote[7].DispSensor, true);
            labelYDispMin07.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(7,
                PCNW_S3Parameter.Remote[7].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(7);
            Show_LimitLineMainLadyBug07(true);
            Show_GraphMainLadyBug07(0, PCNW_S3Parameter.Remote[7].LastDisplayed - 1);
        }
        /*-2------------------------------------------------------------------------------------*/
        private void buttonWarning07_MouseHover(object sender, EventArgs e)
        {
            // The tip text is the abnormal-status string Set_AbnormalString builds for slot 7.
            toolTipPCNWM3Main.Show(Set_AbnormalString(7), buttonWarning07);
        }

        private void buttonWarning07_Click(object sender, EventArgs e)
        {
            // Clicking replaces slot 7's DataStatus with a fresh value from Init_DataStatus and
            // hides the warning button.
            PCNW_S3Parameter.Remote[7].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning07.Visible = false;
        }
        /*-1------------------------------------------------------------------------------------*/
        private void GraphBoxLadyBug07_Click(object sender, EventArgs e)
        {
            // A click on the graph box forces an immediate full redraw from sample 0.
            Show_LimitLineMainLadyBug07(true);
            Show_GraphMainLadyBug07(0, PCNW_S3Parameter.Remote[7].LastDisplayed - 1);
        }

        private void GraphBoxLadyBug07_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.FromName("Gray"));

            Draw_LimitLineMainLadyBug07(g);
            // Repaints plot samples 1 to LastDisplayed - 1, while clicks plot from 0 to
            // LastDisplayed - 1.
            Draw_GraphMainLadyBug07(g, 1, PCNW_S3Parameter.Remote[7].LastDisplayed - 1);
        }

        /// <summary>
        /// Plots one polyline for the chosen sensor from index Start to Stop inclusive. The guard
        /// lets it draw only when Start is in range and below Stop, which gives DrawLines at least
        /// two points.
        /// </summary>
        private void Draw_GraphMainLadyBug07(Graphics g, int Start, int Stop)
        {
            if ((Start >= 0) && (Start < PCNW_S3Constant.Max_Measurement) && (Start < Stop))
            {
                double data;
                // Start is already below Max_Measurement here, so the modulo leaves it unchanged.
                // Only a Stop at or beyond Max_Measurement is wrapped.
                Start %= PCNW_S3Constant.Max_Measurement;
                Stop %= PCNW_S3Constant.Max_Measurement;
                int i;
                double x;
                Pen pen;
                Point[] point;

                switch (PCNW_S3Parameter.Remote[7].DispSensor)
                {
                    case 0:
                        pen = new Pen(Color.FromName("Black"));
                        // Points are stored from slot 0 (index i − Start), but X uses the absolute
                        // sample index. For example, Start 1, Stop 5 and Coef_SX 4 give 5 points
                        // whose X runs 4, 8, …, 20.
                        point = new Point[Stop - Start + 1];
                        for (i = Start; i <= Stop; i++)
                        {
                            data = PCNW_S3Parameter.Data[7].CalculatedData1[i] - PCNW_S3Parameter.Remote[7].Sensor1.AbsoluteMin;
                            x = i * PCNW_S3Parameter.Rect[7].Coef_SX;
                            point[i - Start].X = (int)x;
                            // The Y step uses Coef_SY, the same coefficient that places the limit
                            // lines, so the samples and the limits share one vertical scale.
                            x = PCNW_S3Parameter.Rect[7].Coef_SY * data;
                            point[i - Start].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, point);
                        break;
                    case 1:
                        pen = new Pen(Color.FromName("Orange"));
                        point = new Point[Stop - Start + 1];
                        for (i = Start; i <= Stop; i++)
                        {
                            data = PCNW_S3Parameter.Data[7].CalculatedData2[i] - PCNW_S3Parameter.Remote[7].Sensor2.AbsoluteMin;
                            x = i * PCNW_S3Parameter.Rect[7].Coef_SX;
                            point[i - Start].X = (int)x;
                            x = PCNW_S3Parameter.Rect[7].Coef_SY * data;
                            point[i - Start].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, point);
                        break;
                    case 2:
                        pen = new Pen(Color.FromName("Magenta"));
                        point = new Point[Stop - Start + 1];
                        for (i = Start; i <= Stop; i++)
                        {
                            data = PCNW_S3Parameter.Data[7].CalculatedData3[i] - PCNW_S3Parameter.Remote[7].Sensor3.AbsoluteMin;
                            x = i * PCNW_S3Parameter.Rect[7].Coef_SX;
                            point[i - Start].X = (int)x;
                            x = PCNW_S3Parameter.Rect[7].Coef_SY * data;
                            point[i - Start].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, point);
                        break;
                }
            }
        }

        /// <summary>
        /// Draws the whole-history plot onto the panel at once, outside a Paint event. The Graphics
        /// is created and disposed here.
        /// </summary>
        private void Show_GraphAllLadyBug07()
        {
            Graphics g = panelLadyBug07.CreateGraphics();
            Draw_GraphAllLadyBug07(g);
            g.Dispose();
        }
    }
}
