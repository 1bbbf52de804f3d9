/*
 * Event handlers and drawing code for the remote panel at index 6 of the main form, plus a
 * full-panel graph routine for index 5. Every method reads and writes shared static state in
 * PCNW_S3Parameter, indexed by remote number: Remote settings, Data samples, Rect scale factors
 * and the MainDisplay mode. Graphs come in two scales. The large panel graph uses Coef_LX/Coef_LY,
 * and the small GraphBox graph uses Coef_SX/Coef_SY. Both plot value minus AbsoluteMin upward from
 * pixel row 260. Scale recalculation (Calcul_Rect or Set_Rect) is called before the redraws that
 * depend on it.
 */
using LPR2430ERAV2;
using PCNW_M3;
using System;
using System.Windows.Forms;

namespace GarteRo
{
	public partial class PCNW_M3Main : Form
	{
		/// <summary>
		/// Paints the whole panel for remote 5. It fills the background, writes the remote name and
		/// the two permitted-limit strings across the top at x = 130, 310 and 460, then plots the
		/// selected sensor. The true/false flag passed to EnumFormat_SensorPermitted is the same
		/// one used for labelPermitMax06 and labelPermitMin06.
		/// </summary>
		private void Draw_GraphAllLadyBug05(System.Drawing.Graphics g)
		{
			double num = 0.0;
			// Point count is LastDisplayed - 1, so samples 0 through LastDisplayed - 2 are
			// plotted. For example, LastDisplayed = 10 gives 9 points.
			int num2 = PCNW_S3Parameter.Remote[5].LastDisplayed - 1;
			g.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.FromName("Gray")), 0, 0, this.panelLadyBug05.Width, this.panelLadyBug05.Height);
			g.DrawString(PCNW_S3Parameter.Remote[5].RemoteName, new System.Drawing.Font(this.panelLadyBug05.Font.Name, 10.5f), new System.Drawing.SolidBrush(System.Drawing.Color.Black), 130f, 8f);
			string s = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, true);
			g.DrawString(s, new System.Drawing.Font(this.panelLadyBug05.Font.Name, 10.5f), new System.Drawing.SolidBrush(System.Drawing.Color.Black), 310f, 8f);
			s = PCNW_S3Parameter.EnumFormat_SensorPermitted(5, PCNW_S3Parameter.Remote[5].DispSensor, false);
			g.DrawString(s, new System.Drawing.Font(this.panelLadyBug05.Font.Name, 10.5f), new System.Drawing.SolidBrush(System.Drawing.Color.Black), 460f, 8f);
			// The header text is always drawn, but the line needs at least two points. With
			// LastDisplayed of 2 or less, only the header appears.
			if (num2 < 2)
			{
				return;
			}
			// DispSensor picks the data series, its AbsoluteMin and the pen colour: 0 is black, 1
			// is orange, 2 is magenta. Any other value draws no line.
			switch (PCNW_S3Parameter.Remote[5].DispSensor)
			{
			case 0:
			{
				System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.FromName("Black"));
				System.Drawing.Point[] array3 = new System.Drawing.Point[num2];
				for (int l = 0; l < num2; l++)
				{
					// Offsetting by AbsoluteMin puts the sensor's absolute minimum on row 260.
					// Larger values rise toward the top because Y is subtracted from 260.
					num = PCNW_S3Parameter.Data[5].CalculatedData1[l] - PCNW_S3Parameter.Remote[5].Sensor1.AbsoluteMin;
					// X is the sample index times Coef_LX, truncated to int. With Coef_LX = 2.5,
					// sample 3 lands at x = 7.
					double num7 = (double)l * PCNW_S3Parameter.Rect[5].Coef_LX;
					array3[l].X = (int)num7;
					num7 = PCNW_S3Parameter.Rect[5].Coef_LY * num;
					array3[l].Y = 260 - (int)num7;
				}
				g.DrawLines(pen3, array3);
				break;
			}
			case 1:
			{
				System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.FromName("Orange"));
				System.Drawing.Point[] array2 = new System.Drawing.Point[num2];
				for (int i = 0; i < num2; i++)
				{
					num = PCNW_S3Parameter.Data[5].CalculatedData2[i] - PCNW_S3Parameter.Remote[5].Sensor2.AbsoluteMin;
					double num3 = (double)i * PCNW_S3Parameter.Rect[5].Coef_LX;
					array2[i].X = (int)num3;
					num3 = PCNW_S3Parameter.Rect[5].Coef_LY * num;
					array2[i].Y = 260 - (int)num3;
				}
				g.DrawLines(pen2, array2);
				break;
			}
			case 2:
			{
				System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromName("Magenta"));
				System.Drawing.Point[] array = new System.Drawing.Point[num2];
				for (int j = 0; j < num2; j++)
				{
					num = PCNW_S3Parameter.Data[5].CalculatedData3[j] - PCNW_S3Parameter.Remote[5].Sensor3.AbsoluteMin;
					double num5 = (double)j * PCNW_S3Parameter.Rect[5].Coef_LX;
					array[j].X = (int)num5;
					num5 = PCNW_S3Parameter.Rect[5].Coef_LY * num;
					array[j].Y = 260 - (int)num5;
				}
				g.DrawLines(pen, array);
				break;
			}
			}
		}

		/// <summary>
		/// Only active remotes are painted. In graph mode the full graph is redrawn on the paint
		/// surface; in other modes only the panel colour is reapplied from the remote's configured
		/// colour name.
		/// </summary>
		private void panelLadyBug06_Paint(object sender, PaintEventArgs e)
		{
			if (!PCNW_S3Parameter.Remote[6].Active)
			{
				return;
			}
			if (PCNW_S3Parameter.MainDisplay[6] == PCNW_S3Constant.MainDisplay_Type.Graph)
			{
				this.GraphBoxLadyBug06.BackColor = System.Drawing.Color.FromName("Gray");
				System.Drawing.Graphics graphics = e.Graphics;
				graphics.Clear(System.Drawing.Color.FromName("Gray"));
				this.Draw_GraphAllLadyBug06(graphics);
			}
			else
			{
				this.panelLadyBug06.BackColor = System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[6].PanelBackColor);
			}
		}

		/// <summary>
		/// The selection hint is shown only outside graph mode, because in graph mode a click shows
		/// sample details instead of selecting. Hiding first replaces any tooltip still open on the
		/// panel.
		/// </summary>
		private void panelLadyBug06_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.MainDisplay[6] != PCNW_S3Constant.MainDisplay_Type.Graph)
			{
				this.toolTipPCNWM3Main.Hide(this.panelLadyBug06);
				if (PCNW_S3Parameter.CommentShow)
				{
					this.toolTipPCNWM3Main.Show("左クリックするとこのビートルが選択され、表示対象となります", this.panelLadyBug06);
				}
			}
		}

		/// <summary>
		/// In graph mode a click reports the sample under the cursor. Otherwise the click makes
		/// remote 6 the selected remote.
		/// </summary>
		private void panelLadyBug06_MouseClick(object sender, MouseEventArgs e)
		{
			if (PCNW_S3Parameter.MainDisplay[6] == PCNW_S3Constant.MainDisplay_Type.Graph)
			{
				// Reverses the panel plot's X scaling. With Coef_LX = 2.0, a click at X = 101
				// gives sample 50, since the cast truncates 50.5.
				int num = (int)((double)e.X / PCNW_S3Parameter.Rect[6].Coef_LX);
				// The first line labels the index as a count back from the most recent
				// measurement.
				string text = $"測定回:最新より{num}回目前\n";
				// Indices outside 0 to LastDisplayed - 1 replace the whole text with an
				// out-of-range message, so the arrays are never read with them.
				if (num < 0 || num >= PCNW_S3Parameter.Remote[6].LastDisplayed)
				{
					text = "測定値外です";
				}
				else
				{
					text += $"{PCNW_S3Parameter.Data[6].MeasuredTime[num].Hour}時{PCNW_S3Parameter.Data[6].MeasuredTime[num].Minute}分{PCNW_S3Parameter.Data[6].MeasuredTime[num].Second}秒\n";
					switch (PCNW_S3Parameter.Remote[6].DispSensor)
					{
					case 0:
						// Values are shown with two decimals followed by the unit name for that
						// sensor's Kind.
						text += $"{PCNW_S3Parameter.Data[6].CalculatedData1[num]:0.00} {PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor1.Kind)}";
						break;
					case 1:
						text += $"{PCNW_S3Parameter.Data[6].CalculatedData2[num]:0.00} {PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor2.Kind)}";
						break;
					case 2:
						text += $"{PCNW_S3Parameter.Data[6].CalculatedData3[num]:0.00} {PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor3.Kind)}";
						break;
					}
				}
				this.toolTipPCNWM3Main.Show(text, this.panelLadyBug06);
			}
			else
			{
				PCNW_S3Parameter.Selected_Remote = 6;
				// Selected_Remote is zero-based; adding 1 shows remote 6 as number 7 in the status
				// bar.
				this.toolStripStatusLabelComment.Text = $"第{PCNW_S3Parameter.Selected_Remote + 1}子機（測定子機）が選択されました";
			}
		}

		/// <summary>
		/// Ignored while a measurement is running. Otherwise it selects remote 6, runs the two
		/// setup calls and switches to the tab at index 4.
		/// </summary>
		private void panelLadyBug06_DoubleClick(object sender, EventArgs e)
		{
			if (!PCNW_S3Parameter.Go_Measure)
			{
				PCNW_S3Parameter.Selected_Remote = 6;
				Set_Dummys();
				Init_tabPageCondition();
				this.tabControlMain.SelectTab(4);
			}
		}

		private void buttonSelect06_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow)
			{
				this.toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", this.buttonSelect06);
			}
		}

		/// <summary>
		/// Cycles the panel through four modes on each call: Main to Graph to Data to Param and
		/// back to Main. Each step updates the button caption and colour and the panel contents.
		/// </summary>
		private void Select_panelLadyBug06()
		{
			switch (PCNW_S3Parameter.MainDisplay[6])
			{
			case PCNW_S3Constant.MainDisplay_Type.Main:
				// Calcul_Rect is given 1 when entering graph mode and 0 when returning to the main
				// view. In both cases it runs before the mode value changes.
				Calcul_Rect(6, PCNW_S3Parameter.Remote[6].DispSensor, 1);
				PCNW_S3Parameter.MainDisplay[6] = PCNW_S3Constant.MainDisplay_Type.Graph;
				this.buttonSelect06.Text = "グラフ";
				this.buttonSelect06.BackColor = System.Drawing.Color.FromName("Yellow");
				this.panelLadyBug06.BackColor = System.Drawing.Color.FromName("Gray");
				this.Show_GraphAllLadyBug06();
				this.Show_LadyBug06(false, false);
				this.buttonSelect06.Visible = true;
				break;
			case PCNW_S3Constant.MainDisplay_Type.Graph:
				PCNW_S3Parameter.MainDisplay[6] = PCNW_S3Constant.MainDisplay_Type.Data;
				this.buttonSelect06.Text = "測定値";
				this.buttonSelect06.BackColor = System.Drawing.Color.FromName("LightGray");
				// Data and Param modes fill the rich text box with the measured-value or parameter
				// text for remote 6 before it is shown.
				this.richTextBoxLadyBug06.Text = String_Data(6);
				this.panelLadyBug06.BackColor = System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[6].PanelBackColor);
				this.Show_LadyBug06(true, true);
				break;
			case PCNW_S3Constant.MainDisplay_Type.Data:
				PCNW_S3Parameter.MainDisplay[6] = PCNW_S3Constant.MainDisplay_Type.Param;
				this.buttonSelect06.Text = "統計値";
				this.buttonSelect06.BackColor = System.Drawing.Color.FromName("LightCoral");
				this.richTextBoxLadyBug06.Text = String_Parameter(6);
				this.Show_LadyBug06(true, true);
				break;
			case PCNW_S3Constant.MainDisplay_Type.Param:
				Calcul_Rect(6, PCNW_S3Parameter.Remote[6].DispSensor, 0);
				PCNW_S3Parameter.MainDisplay[6] = PCNW_S3Constant.MainDisplay_Type.Main;
				this.buttonSelect06.Text = "主画面";
				this.buttonSelect06.BackColor = System.Drawing.Color.FromName("LightGreen");
				this.Show_LadyBug06(true, false);
				this.panelLadyBug06.BackColor = System.Drawing.Color.FromName(PCNW_S3Parameter.Remote[6].PanelBackColor);
				break;
			}
		}

		private void buttonSelect06_Click(object sender, EventArgs e)
		{
			this.Select_panelLadyBug06();
		}

		private void buttonTest06_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow)
			{
				this.toolTipPCNWM3Main.Show("無線機の照合を行います", this.buttonTest06);
			}
		}

		/// <summary>
		/// Blinks remote 6 ten times, 200 ms apart, advancing the progress bar one step per blink.
		/// The loop runs on the UI thread, so the form handles no other input for about two
		/// seconds. The button is disabled for that time.
		/// </summary>
		private void buttonTest06_Click(object sender, EventArgs e)
		{
			this.toolStripProgressBarMain.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
			this.toolStripProgressBarMain.Minimum = 0;
			this.toolStripProgressBarMain.Maximum = 10;
			this.toolStripProgressBarMain.Visible = true;
			this.buttonTest06.Enabled = false;
			for (int i = 0; i < 10; i++)
			{
				Acquisition.Blink_Remote(6);
				System.Threading.Thread.Sleep(200);
				this.toolStripProgressBarMain.Value = i + 1;
			}
			this.buttonTest06.Enabled = true;
			this.toolStripProgressBarMain.Visible = false;
		}

		/// <summary>
		/// Draws the permitted upper limit in red and the lower limit in yellow across x = 0 to 460
		/// of the graph box, using the same vertical mapping as the small graph. For example,
		/// PermittedMax 30, AbsoluteMin -10 and Coef_SY 5 give 260 - 200 = row 60.
		/// </summary>
		private void Draw_LimitLineMainLadyBug06(System.Drawing.Graphics g)
		{
			double num = 0.0;
			double num2 = 0.0;
			// If DispSensor is not 0 to 2, both offsets stay 0 and both lines fall on row 260.
			switch (PCNW_S3Parameter.Remote[6].DispSensor)
			{
			case 0:
				num = PCNW_S3Parameter.Remote[6].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[6].Sensor1.AbsoluteMin;
				num2 = PCNW_S3Parameter.Remote[6].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[6].Sensor1.AbsoluteMin;
				break;
			case 1:
				num = PCNW_S3Parameter.Remote[6].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[6].Sensor2.AbsoluteMin;
				num2 = PCNW_S3Parameter.Remote[6].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[6].Sensor2.AbsoluteMin;
				break;
			case 2:
				num = PCNW_S3Parameter.Remote[6].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[6].Sensor3.AbsoluteMin;
				num2 = PCNW_S3Parameter.Remote[6].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[6].Sensor3.AbsoluteMin;
				break;
			}
			int num3 = 260 - (int)(num * PCNW_S3Parameter.Rect[6].Coef_SY);
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromName("Red"));
			g.DrawLine(pen, 0, num3, 460, num3);
			num3 = 260 - (int)(num2 * PCNW_S3Parameter.Rect[6].Coef_SY);
			pen = new System.Drawing.Pen(System.Drawing.Color.FromName("Yellow"));
			g.DrawLine(pen, 0, num3, 460, num3);
		}

		/// <summary>
		/// Draws on a Graphics obtained outside a Paint event. The result is not kept, and the next
		/// GraphBox paint redraws from the data.
		/// </summary>
		private void Show_LimitLineMainLadyBug06(bool Clear)
		{
			System.Drawing.Graphics graphics = this.GraphBoxLadyBug06.CreateGraphics();
			if (Clear)
			{
				graphics.Clear(System.Drawing.Color.FromName("Gray"));
			}
			this.Draw_LimitLineMainLadyBug06(graphics);
			graphics.Dispose();
		}

		/// <summary>
		/// Clears the graph box, then draws limit lines and the sample line in that order, so the
		/// data line is painted over the limits.
		/// </summary>
		private void Show_GraphMainLadyBug06(int Start, int Stop)
		{
			System.Drawing.Graphics graphics = this.GraphBoxLadyBug06.CreateGraphics();
			graphics.Clear(System.Drawing.Color.FromName("Gray"));
			this.Draw_LimitLineMainLadyBug06(graphics);
			this.Draw_GraphMainLadyBug06(graphics, Start, Stop);
			graphics.Dispose();
		}

		/// <summary>
		/// Colours exactly one of the three sensor buttons cyan when OnNumber is 0, 1 or 2, and the
		/// other two white. Any other value leaves all three white.
		/// </summary>
		private void TurnOn_SensorButtonPanel06(int OnNumber)
		{
			if (OnNumber == 0)
			{
				this.buttonR06S1.BackColor = System.Drawing.Color.FromName("Cyan");
			}
			else
			{
				this.buttonR06S1.BackColor = System.Drawing.Color.FromName("White");
			}
			if (OnNumber == 1)
			{
				this.buttonR06S2.BackColor = System.Drawing.Color.FromName("Cyan");
			}
			else
			{
				this.buttonR06S2.BackColor = System.Drawing.Color.FromName("White");
			}
			if (OnNumber == 2)
			{
				this.buttonR06S3.BackColor = System.Drawing.Color.FromName("Cyan");
			}
			else
			{
				this.buttonR06S3.BackColor = System.Drawing.Color.FromName("White");
			}
		}

		/// <summary>
		/// Shown only while no measurement is running. It lists the sensor kind and its lower and
		/// upper permitted limits with units.
		/// </summary>
		private void buttonR06S1_MouseHover(object sender, EventArgs e)
		{
			string text = "";
			if (!PCNW_S3Parameter.Go_Measure)
			{
				text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[6].Sensor1.Kind);
				text += "\n";
				// The label is joined to the format string from EnumFormat_Data. That string
				// supplies the placeholder that string.Format fills with the limit value.
				text += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[6].Sensor1.Kind), PCNW_S3Parameter.Remote[6].Sensor1.PermittedMin);
				text += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor1.Kind);
				text += "\n";
				text += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[6].Sensor1.Kind), PCNW_S3Parameter.Remote[6].Sensor1.PermittedMax);
				text += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor1.Kind);
				this.toolTipPCNWM3Main.Show(text, this.buttonR06S1);
			}
		}

		/// <summary>
		/// Makes sensor 1 (DispSensor 0) the shown series and selects remote 6. It then refreshes
		/// the button highlight, the limit labels and the Y-axis labels before redrawing.
		/// </summary>
		private void buttonR06S1_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[6].DispSensor = 0;
			PCNW_S3Parameter.Selected_Remote = 6;
			this.TurnOn_SensorButtonPanel06(PCNW_S3Parameter.Remote[6].DispSensor);
			this.labelPermitMax06.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, true);
			this.labelPermitMin06.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, false);
			this.labelYDispMax06.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, true);
			this.labelYDispMin06.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, false);
			// Set_Rect(6) is called before the two redraws that scale by Rect[6].
			PCNW_S3Parameter.Set_Rect(6);
			this.Show_LimitLineMainLadyBug06(true);
			// Show_GraphMainLadyBug06 clears the box again and redraws the limits, so the final
			// image comes from this call.
			this.Show_GraphMainLadyBug06(0, PCNW_S3Parameter.Remote[6].LastDisplayed - 1);
		}

		private void buttonR06S2_MouseHover(object sender, EventArgs e)
		{
			string text = "";
			if (!PCNW_S3Parameter.Go_Measure)
			{
				text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[6].Sensor2.Kind);
				text += "\n";
				text += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[6].Sensor2.Kind), PCNW_S3Parameter.Remote[6].Sensor2.PermittedMin);
				text += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor2.Kind);
				text += "\n";
				text += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[6].Sensor2.Kind), PCNW_S3Parameter.Remote[6].Sensor2.PermittedMax);
				text += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor2.Kind);
				this.toolTipPCNWM3Main.Show(text, this.buttonR06S2);
			}
		}

		/// <summary>
		/// Same sequence as the sensor 1 handler, with DispSensor 1.
		/// </summary>
		private void buttonR06S2_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[6].DispSensor = 1;
			PCNW_S3Parameter.Selected_Remote = 6;
			this.TurnOn_SensorButtonPanel06(PCNW_S3Parameter.Remote[6].DispSensor);
			this.labelPermitMax06.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, true);
			this.labelPermitMin06.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, false);
			this.labelYDispMax06.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, true);
			this.labelYDispMin06.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, false);
			PCNW_S3Parameter.Set_Rect(6);
			this.Show_LimitLineMainLadyBug06(true);
			this.Show_GraphMainLadyBug06(0, PCNW_S3Parameter.Remote[6].LastDisplayed - 1);
		}

		private void buttonR06S3_MouseHover(object sender, EventArgs e)
		{
			string text = "";
			if (!PCNW_S3Parameter.Go_Measure)
			{
				text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[6].Sensor3.Kind);
				text += "\n";
				text += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[6].Sensor3.Kind), PCNW_S3Parameter.Remote[6].Sensor3.PermittedMin);
				text += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor3.Kind);
				text += "\n";
				text += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[6].Sensor3.Kind), PCNW_S3Parameter.Remote[6].Sensor3.PermittedMax);
				text += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor3.Kind);
				this.toolTipPCNWM3Main.Show(text, this.buttonR06S3);
			}
		}

		/// <summary>
		/// Same sequence as the sensor 1 handler, with DispSensor 2.
		/// </summary>
		private void buttonR06S3_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[6].DispSensor = 2;
			PCNW_S3Parameter.Selected_Remote = 6;
			this.TurnOn_SensorButtonPanel06(PCNW_S3Parameter.Remote[6].DispSensor);
			this.labelPermitMax06.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, true);
			this.labelPermitMin06.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, false);
			this.labelYDispMax06.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, true);
			this.labelYDispMin06.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(6, PCNW_S3Parameter.Remote[6].DispSensor, false);
			PCNW_S3Parameter.Set_Rect(6);
			this.Show_LimitLineMainLadyBug06(true);
			this.Show_GraphMainLadyBug06(0, PCNW_S3Parameter.Remote[6].LastDisplayed - 1);
		}

		private void buttonWarning06_MouseHover(object sender, EventArgs e)
		{
			this.toolTipPCNWM3Main.Show(this.Set_AbnormalString(6), this.buttonWarning06);
		}

		/// <summary>
		/// Acknowledging the warning replaces the remote's DataStatus with a fresh value from
		/// Init_DataStatus and hides the button. The abnormal text on hover is then built from that
		/// reset status.
		/// </summary>
		private void buttonWarning06_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[6].DataStatus = PCNW_S3Parameter.Init_DataStatus();
			this.buttonWarning06.Visible = false;
		}

		/// <summary>
		/// Redraws the small graph from sample 0 to LastDisplayed - 1.
		/// </summary>
		private void GraphBoxLadyBug06_Click(object sender, EventArgs e)
		{
			this.Show_LimitLineMainLadyBug06(true);
			this.Show_GraphMainLadyBug06(0, PCNW_S3Parameter.Remote[6].LastDisplayed - 1);
		}

		/// <summary>
		/// A repaint draws samples 1 through LastDisplayed - 1. A click on the graph box draws from
		/// 0 through LastDisplayed - 1 instead.
		/// </summary>
		private void GraphBoxLadyBug06_Paint(object sender, PaintEventArgs e)
		{
			System.Drawing.Graphics graphics = e.Graphics;
			graphics.Clear(System.Drawing.Color.FromName("Gray"));
			this.Draw_LimitLineMainLadyBug06(graphics);
			this.Draw_GraphMainLadyBug06(graphics, 1, PCNW_S3Parameter.Remote[6].LastDisplayed - 1);
		}

		/// <summary>
		/// Draws samples Start through Stop inclusive for the selected sensor on the graph box. Two
		/// points are required, so Start must be below Stop, and Start must lie in 0 to
		/// Max_Measurement - 1; otherwise nothing is drawn.
		/// </summary>
		private void Draw_GraphMainLadyBug06(System.Drawing.Graphics g, int Start, int Stop)
		{
			if (Start < 0 || Start >= PCNW_S3Constant.Max_Measurement || Start >= Stop)
			{
				return;
			}
			double num = 0.0;
			// Start has already passed the range check, so the modulo leaves it unchanged. Only a
			// Stop at or above Max_Measurement is reduced.
			Start %= PCNW_S3Constant.Max_Measurement;
			Stop %= PCNW_S3Constant.Max_Measurement;
			switch (PCNW_S3Parameter.Remote[6].DispSensor)
			{
			case 0:
			{
				System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.FromName("Black"));
				// One point per sample in the inclusive range. For example, Start 1 and Stop 4
				// give 4 points stored in slots 0 to 3 as m - Start.
				System.Drawing.Point[] array3 = new System.Drawing.Point[Stop - Start + 1];
				for (int m = Start; m <= Stop; m++)
				{
					num = PCNW_S3Parameter.Data[6].CalculatedData1[m] - PCNW_S3Parameter.Remote[6].Sensor1.AbsoluteMin;
					// X uses the absolute sample index, not the slot. A range starting at 1
					// therefore begins at x = Coef_SX rather than at the left edge.
					double num7 = (double)m * PCNW_S3Parameter.Rect[6].Coef_SX;
					array3[m - Start].X = (int)num7;
					// For example, value 25, AbsoluteMin 5 and Coef_SY 4 give 80 pixels, plotted
					// at row 180.
					num7 = PCNW_S3Parameter.Rect[6].Coef_SY * num;
					array3[m - Start].Y = 260 - (int)num7;
				}
				g.DrawLines(pen3, array3);
				break;
			}
			case 1:
			{
				System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.FromName("Orange"));
				System.Drawing.Point[] array2 = new System.Drawing.Point[Stop - Start + 1];
				for (int i = Start; i <= Stop; i++)
				{
					num = PCNW_S3Parameter.Data[6].CalculatedData2[i] - PCNW_S3Parameter.Remote[6].Sensor2.AbsoluteMin;
					double num3 = (double)i * PCNW_S3Parameter.Rect[6].Coef_SX;
					array2[i - Start].X = (int)num3;
					num3 = PCNW_S3Parameter.Rect[6].Coef_SY * num;
					array2[i - Start].Y = 260 - (int)num3;
				}
				g.DrawLines(pen2, array2);
				break;
			}
			case 2:
			{
				System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromName("Magenta"));
				System.Drawing.Point[] array = new System.Drawing.Point[Stop - Start + 1];
				for (int j = Start; j <= Stop; j++)
				{
					num = PCNW_S3Parameter.Data[6].CalculatedData3[j] - PCNW_S3Parameter.Remote[6].Sensor3.AbsoluteMin;
					double num5 = (double)j * PCNW_S3Parameter.Rect[6].Coef_SX;
					array[j - Start].X = (int)num5;
					num5 = PCNW_S3Parameter.Rect[6].Coef_SY * num;
					array[j - Start].Y = 260 - (int)num5;
				}
				g.DrawLines(pen, array);
				break;
			}
			}
		}

		/// <summary>
		/// Draws the full graph on a temporary Graphics for the panel and disposes it afterwards.
		/// The drawing lasts only until the panel next repaints.
		/// </summary>
		private void Show_GraphAllLadyBug06()
		{
			System.Drawing.Graphics g = this.panelLadyBug06.CreateGraphics();
			this.Draw_GraphAllLadyBug06(g);
			g.Dispose();
		}
	}
}
