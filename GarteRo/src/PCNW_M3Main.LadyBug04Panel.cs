/*
 * Drives the on-screen panel and graph box for remote unit index 4 on the main form: painting,
 * hover tooltips, clicks, and the display-mode cycle, plus a whole-history plot routine that reads
 * unit index 3's data into panelLadyBug03. All state is shared through static PCNW_S3Parameter
 * arrays (Remote, Data, Rect, MainDisplay) indexed by unit number. DispSensor (0–2) picks which
 * CalculatedData series, limits and pen color are used. Sensor-button clicks update DispSensor and
 * Selected_Remote, refresh the limit labels, recompute scaling with Set_Rect, and then redraw
 * limit lines and the trace. Every plot maps a sample to pixels as X = index × X coefficient and Y
 * = 260 − (value − AbsoluteMin) × Y coefficient, so 260 is the baseline and larger values sit
 * higher.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using PCNW_M3;

namespace GarteRo
{
	public partial class PCNW_M3Main : Form
	{
		/// <summary>
		/// 測定子機02の状態を位置表示する
		/// </summary>
		/// <param name="g"></param>
		private void Draw_GraphAllLadyBug03(System.Drawing.Graphics g)
		{
			// !!注意!!
			// PCNW_S3Parameter.LastDisplayedを使用した場合
			// Start設定時 Acquisitionクラスのdata_AddDataArrayメソッドと
			// データ取込回数が重なったときにデータ数が不正になることがあるので注意
			int _data_count = PCNW_S3Parameter.Remote[3].LastDisplayed - 1;

			// 枠の一部をＸＹ平面に投影したときの原点を求める
			int _originX = 0;					// メイン画面Ｘ右起点
			// Both origins are 0, so the gray fill covers the whole panel from its top-left
			// corner.
			int _originY = 0;					// メイン画面Ｙ上起点

			// panelLadyBug03を初期化
			g.FillRectangle(new SolidBrush(Color.FromName("Gray")), _originX, _originY, panelLadyBug03.Width, panelLadyBug03.Height);

			// データの羅列には調べている項目の名前の表示を伴う
			{
				// 子機名表示
				g.DrawString(PCNW_S3Parameter.Remote[3].RemoteName,
					new Font(panelLadyBug03.Font.Name, 10.5f),
					new SolidBrush(Color.FromName("Black")),
					130, 8);

				// 選択したセンサの上限値
				String _stmpWL = PCNW_S3Parameter.EnumFormat_SensorPermitted(3, PCNW_S3Parameter.Remote[3].DispSensor, true);
				// The text from the call with true is drawn at x = 310 on the same row as the unit
				// name.
				g.DrawString(_stmpWL,
					new Font(panelLadyBug03.Font.Name, 10.5f),
					new SolidBrush(Color.FromName("Black")), 310, 8);

				{
					// 選択したセンサの下限値
					String _stmpWU = PCNW_S3Parameter.EnumFormat_SensorPermitted(3, PCNW_S3Parameter.Remote[3].DispSensor, false);
					// The call with false gives the other permitted bound, drawn further right at
					// x = 460.
					g.DrawString(_stmpWU,
						new Font(panelLadyBug03.Font.Name, 10.5f),
						new SolidBrush(Color.FromName("Black")), 460, 8);
				}
			}


			// Holds the current sample's offset above AbsoluteMin, which is what the Y coefficient
			// scales.
			double _last = 0;// 直近の値を格納する

			// Ｘ軸方向にいくつの点を使った折れ線を描けるか
			if (_data_count >= 2)
			{
				// DrawLines needs at least two points, hence the guard above: LastDisplayed 3
				// gives _data_count 2, plotting samples 0 and 1.
				switch (PCNW_S3Parameter.Remote[3].DispSensor)
				{
					case 0:	// Ｌ１センサ
						Pen _penBlack = new Pen(Color.FromName("Black"));
						Point[] _pointBlack = new Point[_data_count];

						for (int i = 0; i < _data_count; i++)
						{
							_last = (PCNW_S3Parameter.Data[3].CalculatedData1[i]
								- PCNW_S3Parameter.Remote[3].Sensor1.AbsoluteMin);

							// X comes from the sample index alone; with Coef_LX 2.5, sample 3
							// gives 7.5, truncated to pixel 7.
							double temp = (double)i * PCNW_S3Parameter.Rect[3].Coef_LX;
							_pointBlack[i].X = (int)temp;// メモ：これは正しくて○
							temp = PCNW_S3Parameter.Rect[3].Coef_LY * _last;
							// Y is flipped from 260. For example, a value of 12.0 with AbsoluteMin
							// 2.0 and Coef_LY 10 gives 100, so Y = 160.
							_pointBlack[i].Y = 260 - (int)temp;// メモ：これは正しくて○
						}
						g.DrawLines(_penBlack, _pointBlack);
						break;
					case 1:	// Ｌ２センサ
						Pen _penOrange = new Pen(Color.FromName("Orange"));
						Point[] _pointOrange = new Point[_data_count];

						for (int i = 0; i < _data_count; i++)
						{
							_last = (PCNW_S3Parameter.Data[3].CalculatedData2[i]
								- PCNW_S3Parameter.Remote[3].Sensor2.AbsoluteMin);

							double temp = (double)i * PCNW_S3Parameter.Rect[3].Coef_LX;
							_pointOrange[i].X = (int)temp;// メモ：これは正しくて○
							temp = PCNW_S3Parameter.Rect[3].Coef_LY * _last;
							_pointOrange[i].Y = 260 - (int)temp;// メモ：これは正しくて○
						}
						g.DrawLines(_penOrange, _pointOrange);
						break;
					case 2:	// Ｌ３センサ
						Pen _penMagenta = new Pen(Color.FromName("Magenta"));
						Point[] _pointMagenta = new Point[_data_count];

						for (int i = 0; i < _data_count; i++)
						{
							_last = (PCNW_S3Parameter.Data[3].CalculatedData3[i]
								- PCNW_S3Parameter.Remote[3].Sensor3.AbsoluteMin);

							double temp = (double)i * PCNW_S3Parameter.Rect[3].Coef_LX;
							_pointMagenta[i].X = (int)temp;// メモ：これは正しくて○
							temp = PCNW_S3Parameter.Rect[3].Coef_LY * _last;
							_pointMagenta[i].Y = 260 - (int)temp;// メモ：これは正しくて○
						}
						g.DrawLines(_penMagenta, _pointMagenta);
						break;
					// Any other DispSensor value draws only the gray background and the header
					// text.
					default:
						break;
				}
			}
		}

		/// <summary>
		/// 測定子機02が選択されたことを示す表示
		/// </summary>
		private void panelLadyBug04_Paint(object sender, PaintEventArgs e)
		{
			// An inactive unit gets no painting at all, not even a background change.
			if (PCNW_S3Parameter.Remote[4].Active)
			{
				if (PCNW_S3Parameter.MainDisplay[4] == PCNW_S3Constant.MainDisplay_Type.Graph)
				{
					// 全体グラフを示す
					GraphBoxLadyBug04.BackColor = Color.FromName("Gray");		// 絶対不要かもしれないのでとりあえず保留
					Graphics g = e.Graphics;
					g.Clear(Color.FromName("Gray"));		// 絶対不要かもしれないけどとりあえず保留

					// Graph mode paints the whole-history plot through the event's Graphics, so it
					// is redrawn on every repaint.
					this.Draw_GraphAllLadyBug04(g);	// 全体グラフを示すのならすべてのデータを使わないと
				}
				else
				{
					// Outside Graph mode the panel only takes the unit's configured color, looked
					// up by name.
					panelLadyBug04.BackColor = Color.FromName(
						PCNW_S3Parameter.Remote[4].PanelBackColor);
				}
			}
		}

		private void panelLadyBug04_MouseHover(object sender, EventArgs e)
		{
			// The hint is suppressed in Graph mode, where the click tooltip shows sample details
			// instead. Any earlier tooltip is hidden first.
			if (PCNW_S3Parameter.MainDisplay[4] != PCNW_S3Constant.MainDisplay_Type.Graph)
			{
				toolTipPCNWM3Main.Hide(panelLadyBug04);
				if (PCNW_S3Parameter.CommentShow)
				{
					toolTipPCNWM3Main.Show(
						"左クリックするとこのビートルが選択され、表示対象となります",
						panelLadyBug04);
				}
			}
		}

		private void panelLadyBug04_MouseClick(object sender, MouseEventArgs e)
		{
			if (PCNW_S3Parameter.MainDisplay[4] == PCNW_S3Constant.MainDisplay_Type.Graph)
			{
				// 全体グラフを示しているのなら
				int no = (int)(e.X / PCNW_S3Parameter.Rect[4].Coef_LX);

				string temp;
				temp = string.Format("測定回:最新より{0}回目前\n", no);

				// An index outside 0..LastDisplayed−1 replaces the whole text, header included,
				// with the out-of-range message.
				if ((no < 0) || (no >= PCNW_S3Parameter.Remote[4].LastDisplayed))
				{
					temp = "測定値外です";
				}
				else
				{
					temp += string.Format("{0}時{1}分{2}秒\n"
						, PCNW_S3Parameter.Data[4].MeasuredTime[no].Hour
						, PCNW_S3Parameter.Data[4].MeasuredTime[no].Minute
						, PCNW_S3Parameter.Data[4].MeasuredTime[no].Second);

					// The value is shown with two decimals, followed by the unit of the selected
					// sensor's kind. Other DispSensor values show only the header and time.
					switch (PCNW_S3Parameter.Remote[4].DispSensor)
					{
						case 0:
							temp += string.Format("{0:0.00} {1}"
								, PCNW_S3Parameter.Data[4].CalculatedData1[no]
								, PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor1.Kind));
							break;
						case 1:
							temp += string.Format("{0:0.00} {1}"
								, PCNW_S3Parameter.Data[4].CalculatedData2[no]
								, PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor2.Kind));
							break;
						case 2:
							temp += string.Format("{0:0.00} {1}"
								, PCNW_S3Parameter.Data[4].CalculatedData3[no]
								, PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor3.Kind));
							break;
						default:
							break;
					}
				}
				toolTipPCNWM3Main.Show(temp, panelLadyBug04);
			}
			else
			{
				// Selection is stored zero-based, but the status text adds 1, so this unit is
				// announced as number 5.
				PCNW_S3Parameter.Selected_Remote = 4;
				toolStripStatusLabelComment.Text
							= string.Format("第{0}子機（測定子機）が選択されました"
							, PCNW_S3Parameter.Selected_Remote + 1);
			}
		}

		private void panelLadyBug04_DoubleClick(object sender, EventArgs e)
		{
			// ファイル読込処理中及び測定データファイルに記録中は動作しない
			if (!PCNW_S3Parameter.Go_Measure)
			{
				// Selected_Remote is set before Set_Dummys and Init_tabPageCondition run, and the
				// tab at index 4 is opened only after them. Nothing happens while Go_Measure is
				// true.
				PCNW_S3Parameter.Selected_Remote = 4;
				this.Set_Dummys();
				this.Init_tabPageCondition();
				tabControlMain.SelectTab(4);
			}
		}

		private void buttonSelect04_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow)
			{
				toolTipPCNWM3Main.Show(
					"表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード",
					buttonSelect04);
			}
		}
		/// <summary>
		/// 主画面の表示モードを切り替える
		/// </summary>
		private void Select_panelLadyBug04()
		{
			// Each click advances one step through Main → Graph → Data → Param → Main, setting the
			// button's caption and color for the new mode.
			switch (PCNW_S3Parameter.MainDisplay[4])
			{
				case PCNW_S3Constant.MainDisplay_Type.Main:	// 通常モード
					// Entering Graph mode passes 1 as the last argument; returning to Main passes
					// 0. The coefficients are set before the plot is drawn.
					this.Calcul_Rect(4, PCNW_S3Parameter.Remote[4].DispSensor, 1);	// グラフ表示時のＸＹ軸係数設定
					PCNW_S3Parameter.MainDisplay[4] = PCNW_S3Constant.MainDisplay_Type.Graph;
					buttonSelect04.Text = "グラフ";
					buttonSelect04.BackColor = Color.FromName("Yellow");
					panelLadyBug04.BackColor = Color.FromName("Gray");
					this.Show_GraphAllLadyBug04();
					this.Show_LadyBug04(false, false);
					buttonSelect04.Visible = true;
					break;
				case PCNW_S3Constant.MainDisplay_Type.Graph:	// グラフモード
					PCNW_S3Parameter.MainDisplay[4] = PCNW_S3Constant.MainDisplay_Type.Data;
					buttonSelect04.Text = "測定値";
					buttonSelect04.BackColor = Color.FromName("LightGray");
					// Data and Param modes fill the rich text box with measured values or
					// parameters respectively.
					richTextBoxLadyBug04.Text = this.String_Data(4);
					panelLadyBug04.BackColor = Color.FromName(
						PCNW_S3Parameter.Remote[4].PanelBackColor);
					Show_LadyBug04(true, true);
					break;
				case PCNW_S3Constant.MainDisplay_Type.Data:	// 測定値モード
					PCNW_S3Parameter.MainDisplay[4] = PCNW_S3Constant.MainDisplay_Type.Param;
					buttonSelect04.Text = "統計値";
					buttonSelect04.BackColor = Color.FromName("LightCoral");
					richTextBoxLadyBug04.Text = this.String_Parameter(4);
					this.Show_LadyBug04(true, true);
					break;
				case PCNW_S3Constant.MainDisplay_Type.Param:	// 統計モード
					this.Calcul_Rect(4, PCNW_S3Parameter.Remote[4].DispSensor, 0);	// グラフ表示時のＸＹ軸係数設定
					PCNW_S3Parameter.MainDisplay[4] = PCNW_S3Constant.MainDisplay_Type.Main;
					buttonSelect04.Text = "主画面";
					buttonSelect04.BackColor = Color.FromName("LightGreen");
					this.Show_LadyBug04(true, false);
					panelLadyBug04.BackColor = Color.FromName(
						PCNW_S3Parameter.Remote[4].PanelBackColor);
					break;
				default:
					break;
			}
		}

		private void buttonSelect04_Click(object sender, EventArgs e)
		{
			this.Select_panelLadyBug04();
		}

		// 無線機の照合を行う
		private void buttonTest04_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow)
			{
				toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest04);
			}
		}
		/// <summary>
		/// Blinks unit 4 ten times and advances the progress bar by one after each blink.
		/// Thread.Sleep runs on the UI thread, so the form is blocked for ten delays. The button is
		/// disabled during the loop and re-enabled afterwards.
		/// </summary>
		private void buttonTest04_Click(object sender, EventArgs e)
		{
			toolStripProgressBarMain.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
			toolStripProgressBarMain.Minimum = 0;
			toolStripProgressBarMain.Maximum = 10;
			toolStripProgressBarMain.Visible = true;

			buttonTest04.Enabled = false;
			for (int i = 0; i < 10; i++)
			{
				Acquisition.Blink_Remote(4);
				// PosYSensor3 is used here as the pause length in milliseconds.
				Thread.Sleep(PosYSensor3);
				toolStripProgressBarMain.Value = i + 1;
			}
			buttonTest04.Enabled = true;
			toolStripProgressBarMain.Visible = false;
		}
		/// <summary>
		/// 主画面グラフの赤上限値黄下限値線を描画する
		/// </summary>
		/// <param name="g"></param>
		private void Draw_LimitLineMainLadyBug04(Graphics g)
		{
			// Upper (_stmpW) and lower (_stmpC) limits, both as offsets above AbsoluteMin. An
			// unrecognized DispSensor leaves both at 0, so both lines fall on the baseline.
			double _stmpW = 0;
			double _stmpC = 0;
			switch (PCNW_S3Parameter.Remote[4].DispSensor)
			{
				case 0:	// Ｌ１センサなら
					_stmpW = PCNW_S3Parameter.Remote[4].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[4].Sensor1.AbsoluteMin;
					_stmpC = PCNW_S3Parameter.Remote[4].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[4].Sensor1.AbsoluteMin;
					break;
				case 1:	// Ｌ２センサなら
					_stmpW = PCNW_S3Parameter.Remote[4].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[4].Sensor2.AbsoluteMin;
					_stmpC = PCNW_S3Parameter.Remote[4].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[4].Sensor2.AbsoluteMin;
					break;
				case 2:	// Ｌ３センサなら
					_stmpW = PCNW_S3Parameter.Remote[4].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[4].Sensor3.AbsoluteMin;
					_stmpC = PCNW_S3Parameter.Remote[4].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[4].Sensor3.AbsoluteMin;
					break;
				default:
					break;
			}

			// Uses the main-graph Y coefficient: PermittedMax 80, AbsoluteMin 0 and Coef_SY 2 give
			// 260 − 160, i.e. a red line at Y = 100, spanning x 0 to 460.
			int _posYw = 260 - (int)(_stmpW * PCNW_S3Parameter.Rect[4].Coef_SY);
			Pen _pen = new Pen(Color.FromName("Red"));
			g.DrawLine(_pen, 0, _posYw, 460, _posYw);

			int _posYc = 260 - (int)(_stmpC * PCNW_S3Parameter.Rect[4].Coef_SY);
			_pen = new Pen(Color.FromName("Yellow"));
			g.DrawLine(_pen, 0, _posYc, 460, _posYc);
		}
		/// <summary>
		/// 主画面グラフの赤上限値黄下限値線を描画する
		/// </summary>
		/// <param name="Clear">背景をクリアする</param>
		private void Show_LimitLineMainLadyBug04(bool Clear)
		{
			// Draws outside a Paint event, so the result is not kept; the next
			// GraphBoxLadyBug04_Paint redraws from the data. The Graphics is disposed here because
			// this method created it.
			Graphics g = GraphBoxLadyBug04.CreateGraphics();
			if (Clear)
			{
				g.Clear(Color.FromName("Gray"));
			}
			this.Draw_LimitLineMainLadyBug04(g);
			g.Dispose();
		}
		/// <summary>
		/// グラフを表示する
		/// </summary>
		private void Show_GraphMainLadyBug04(int Start, int Stop)
		{
			// Order matters: clear first, then limit lines, then the trace, so the trace is drawn
			// on top of the limit lines.
			Graphics g = GraphBoxLadyBug04.CreateGraphics();
			g.Clear(Color.FromName("Gray"));
			this.Draw_LimitLineMainLadyBug04(g);
			this.Draw_GraphMainLadyBug04(g, Start, Stop);
			g.Dispose();
		}

		/// <summary>
		/// Highlights in cyan only the button matching OnNumber and whitens the other two. A value
		/// outside 0–2 leaves all three white.
		/// </summary>
		private void TurnOn_SensorButtonPanel04(int OnNumber)
		{
			if (OnNumber == 0)
			{
				buttonR04S1.BackColor = Color.FromName("Cyan");
			}
			else
			{
				buttonR04S1.BackColor = Color.FromName("White");
			}
			if (OnNumber == 1)
			{
				buttonR04S2.BackColor = Color.FromName("Cyan");
			}
			else
			{
				buttonR04S2.BackColor = Color.FromName("White");
			}
			if (OnNumber == 2)
			{
				buttonR04S3.BackColor = Color.FromName("Cyan");
			}
			else
			{
				buttonR04S3.BackColor = Color.FromName("White");
			}
		}

		/// <summary>
		/// The tooltip has three lines: the sensor kind name, then the upper and lower limits. For
		/// each limit, the label is joined with the kind's format text, which becomes the composite
		/// format for the value, and the unit is appended. Nothing is shown while Go_Measure is
		/// true.
		/// </summary>
		private void buttonR04S1_MouseHover(object sender, EventArgs e)
		{
			string stemp = "";
			// ファイル読込処理中及び測定データファイルに記録中は動作しない
			if (!PCNW_S3Parameter.Go_Measure)
			{
				// センサ種別
				stemp = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[4].Sensor1.Kind);
				stemp += "\n";
				stemp += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[4].Sensor1.Kind), PCNW_S3Parameter.Remote[4].Sensor1.PermittedMax);
				stemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor1.Kind);
				stemp += "\n";
				stemp += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[4].Sensor1.Kind), PCNW_S3Parameter.Remote[4].Sensor1.PermittedMin);
				stemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor1.Kind);
				toolTipPCNWM3Main.Show(stemp, buttonR04S1);
			}
		}
		/// <summary>
		/// Step order: DispSensor is set first, because the highlight, the labels and Set_Rect all
		/// read it. Set_Rect must run before drawing so the coefficients match the new sensor. The
		/// last two calls each clear the box, so the final picture comes from
		/// Show_GraphMainLadyBug04.
		/// </summary>
		private void buttonR04S1_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[4].DispSensor = 0;
			PCNW_S3Parameter.Selected_Remote = 4;
			this.TurnOn_SensorButtonPanel04(PCNW_S3Parameter.Remote[4].DispSensor);
			labelPermitMax04.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, true);
			labelPermitMin04.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, false);
			labelYDispMax04.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, true);
			labelYDispMin04.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, false);
			PCNW_S3Parameter.Set_Rect(4);
			this.Show_LimitLineMainLadyBug04(true);
			// Plots samples 0 through LastDisplayed−1, for example 0..9 when 10 are displayed.
			this.Show_GraphMainLadyBug04(0, PCNW_S3Parameter.Remote[4].LastDisplayed - 1);
		}

		private void buttonR04S2_MouseHover(object sender, EventArgs e)
		{
			string stemp = "";
			// ファイル読込処理中及び測定データファイルに記録中は動作しない
			if (!PCNW_S3Parameter.Go_Measure)
			{
				// センサ種別
				stemp = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[4].Sensor2.Kind);
				stemp += "\n";
				stemp += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[4].Sensor2.Kind), PCNW_S3Parameter.Remote[4].Sensor2.PermittedMax);
				stemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor2.Kind);
				stemp += "\n";
				stemp += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[4].Sensor2.Kind), PCNW_S3Parameter.Remote[4].Sensor2.PermittedMin);
				stemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor2.Kind);
				toolTipPCNWM3Main.Show(stemp, buttonR04S2);
			}
		}
		private void buttonR04S2_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[4].DispSensor = 1;
			PCNW_S3Parameter.Selected_Remote = 4;
			this.TurnOn_SensorButtonPanel04(PCNW_S3Parameter.Remote[4].DispSensor);
			labelPermitMax04.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, true);
			labelPermitMin04.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, false);
			labelYDispMax04.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, true);
			labelYDispMin04.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, false);
			PCNW_S3Parameter.Set_Rect(4);
			this.Show_LimitLineMainLadyBug04(true);
			this.Show_GraphMainLadyBug04(0, PCNW_S3Parameter.Remote[4].LastDisplayed - 1);
		}

		private void buttonR04S3_MouseHover(object sender, EventArgs e)
		{
			string stemp = "";
			// ファイル読込処理中及び測定データファイルに記録中は動作しない
			if (!PCNW_S3Parameter.Go_Measure)
			{
				// センサ種別
				stemp = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[4].Sensor3.Kind);
				stemp += "\n";
				stemp += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[4].Sensor3.Kind), PCNW_S3Parameter.Remote[4].Sensor3.PermittedMax);
				stemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor3.Kind);
				stemp += "\n";
				stemp += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[4].Sensor3.Kind), PCNW_S3Parameter.Remote[4].Sensor3.PermittedMin);
				stemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor3.Kind);
				toolTipPCNWM3Main.Show(stemp, buttonR04S3);
			}
		}
		private void buttonR04S3_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[4].DispSensor = 2;
			PCNW_S3Parameter.Selected_Remote = 4;
			this.TurnOn_SensorButtonPanel04(PCNW_S3Parameter.Remote[4].DispSensor);
			labelPermitMax04.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, true);
			labelPermitMin04.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, false);
			labelYDispMax04.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, true);
			labelYDispMin04.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(4, PCNW_S3Parameter.Remote[4].DispSensor, false);
			PCNW_S3Parameter.Set_Rect(4);
			this.Show_LimitLineMainLadyBug04(true);
			this.Show_GraphMainLadyBug04(0, PCNW_S3Parameter.Remote[4].LastDisplayed - 1);
		}

		private void buttonWarning04_MouseHover(object sender, EventArgs e)
		{
			// The tooltip shows the text built by Set_AbnormalString for unit 4.
			toolTipPCNWM3Main.Show(this.Set_AbnormalString(4), buttonWarning04);
		}
		private void buttonWarning04_Click(object sender, EventArgs e)
		{
			// Acknowledging the warning replaces the status with a freshly initialized one and
			// hides the button until something shows it again.
			PCNW_S3Parameter.Remote[4].DataStatus = PCNW_S3Parameter.Init_DataStatus();
			buttonWarning04.Visible = false;
		}


		/// <summary>
		/// A click forces a redraw through CreateGraphics with the current data and scaling.
		/// </summary>
		private void GraphBoxLadyBug04_Click(object sender, EventArgs e)
		{
			this.Show_LimitLineMainLadyBug04(true);
			this.Show_GraphMainLadyBug04(0, PCNW_S3Parameter.Remote[4].LastDisplayed - 1);
		}

		private void GraphBoxLadyBug04_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// Paint starts from a gray surface, so each repaint rebuilds both limit lines and the
			// trace.
			g.Clear(Color.FromName("Gray"));		// 絶対不要かもしれないけどとりあえず保留
			this.Draw_LimitLineMainLadyBug04(g);
			// !!注意!!第１引数について,0は使ってはいけないらしく+1してやらないといけないみたい
			// 参照する添字はs-1になっているので,ⅰ<0になってしまうから
			this.Draw_GraphMainLadyBug04(g, 1, PCNW_S3Parameter.Remote[4].LastDisplayed - 1);
		}
		/// <summary>
		/// プロットを行い、折れ線グラフにしてフォームに表示する
		/// サンプリング回数を進行方向への部分を元に表示する
		/// </summary>
		private void Draw_GraphMainLadyBug04(Graphics g, int Start, int Stop)
		{
			// These guards return without drawing when Start is negative, at or beyond
			// Max_Measurement, or not below Stop. Requiring Start < Stop also gives DrawLines at
			// least two points.
			if (Start < 0)
			{
				return;
			}
			if (Start >= PCNW_S3Constant.Max_Measurement)
			{
				return;
			}
			if (Start >= Stop)
			{
				return;
			}
			double _stmp = 0;
			// ハードに依存した値を使っている
			Start %= PCNW_S3Constant.Max_Measurement;
			Stop %= PCNW_S3Constant.Max_Measurement;
			switch (PCNW_S3Parameter.Remote[4].DispSensor)
			{
				case 0:	// Ｌ１センサ
					Pen _pen = new Pen(Color.FromName("Black"));
					// The array has one slot per sample from Start to Stop inclusive, and sample i
					// goes into slot i − Start. X still uses the absolute i: Start 1 and Stop 4
					// give four points at 1, 2, 3 and 4 × Coef_SX, so the line begins one step
					// from the left edge.
					Point[] _point = new Point[Stop - Start + 1];
					for (int i = Start; i <= Stop; i++)
					{
						_stmp = (PCNW_S3Parameter.Data[4].CalculatedData1[i]
							- PCNW_S3Parameter.Remote[4].Sensor1.AbsoluteMin);

						double temp = (double)i * PCNW_S3Parameter.Rect[4].Coef_SX;
						_point[i - Start].X = (int)temp;	// メモ：これは正しくて○
						temp = PCNW_S3Parameter.Rect[4].Coef_SY * _stmp;
						_point[i - Start].Y = 260 - (int)temp;	// メモ：これは正しくて○
					}
					g.DrawLines(_pen, _point);
					break;
				case 1:	// Ｌ２センサ
					// _pen and _point were declared in case 0 but are in scope for the whole
					// switch block, so this case and the next only assign them.
					_pen = new Pen(Color.FromName("Orange"));
					_point = new Point[Stop - Start + 1];
					for (int i = Start; i <= Stop; i++)
					{
						_stmp = (PCNW_S3Parameter.Data[4].CalculatedData2[i]
							- PCNW_S3Parameter.Remote[4].Sensor2.AbsoluteMin);

						double temp = (double)i * PCNW_S3Parameter.Rect[4].Coef_SX;
						_point[i - Start].X = (int)temp;	// メモ：これは正しくて○
						temp = PCNW_S3Parameter.Rect[4].Coef_SY * _stmp;
						_point[i - Start].Y = 260 - (int)temp;	// メモ：これは正しくて○
					}
					g.DrawLines(_pen, _point);
					break;
				case 2:	// Ｌ３センサ
					_pen = new Pen(Color.FromName("Magenta"));
					_point = new Point[Stop - Start + 1];
					for (int i = Start; i <= Stop; i++)
					{
						_stmp = (PCNW_S3Parameter.Data[4].CalculatedData3[i]
							- PCNW_S3Parameter.Remote[4].Sensor3.AbsoluteMin);

						double temp = (double)i * PCNW_S3Parameter.Rect[4].Coef_SX;
						_point[i - Start].X = (int)temp;	// メモ：これは正しくて○
						temp = PCNW_S3Parameter.Rect[4].Coef_SY * _stmp;
						_point[i - Start].Y = 260 - (int)temp;	// メモ：これは正しくて○
					}
					g.DrawLines(_pen, _point);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 主画面表示を全体グラフにする
		/// </summary>
		private void Show_GraphAllLadyBug04()
		{
			// Draws the whole-history plot immediately, outside a Paint event.
			// panelLadyBug04_Paint redraws it later while the unit is active and in Graph mode.
			Graphics g = panelLadyBug04.CreateGraphics();
			this.Draw_GraphAllLadyBug04(g);
			g.Dispose();
		}
	}
}
