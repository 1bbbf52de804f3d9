/*
 * Builds text reports and draws the trend graph for the remote at index 0 on the main form,
 * reading shared static state in PCNW_S3Parameter (Remote settings, Data sample arrays and Rect
 * scaling coefficients). String_Parameter assembles a settings report and calls String_Stat for
 * each active sensor, and String_Data lists recent readings with timestamps. The three sensor
 * buttons set Remote[0].DispSensor, refresh the limit labels and redraw. Every redraw clears to
 * gray, draws the red and yellow limit lines and then draws the data polyline on top. The warning
 * button lists abnormal flags in a tooltip and clears them on click.
 */
using System;
using PCNW_M3;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace GarteRo
{
	public partial class PCNW_M3Main : System.Windows.Forms.Form
	{
		/*
		 * メインフォームにグラフを表示するスクリプト
		 * */
		#region 数値変換関連処理
		private string String_Stat(int RemoteNumber,int SensorNumber)
		{
			// 統計情報を出力する処理
			string outstring="";
			// Computes count, mean, maximum, minimum and standard deviation over the first
			// LastDisplayed-1 samples (indices 0 to LastDisplayed-2) of the chosen sensor's
			// CalculatedData array. unit is preset from Sensor1, so a SensorNumber outside 0..2
			// still has a unit while every statistic keeps its initial value.
			string unit=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind);
			double tempdouble=0.0;
			double MaxPoint=0.0;
			double MinPoint=1000.0;
			double sumPoint=0.0;
			double Average=0.0;
			double Sigma=0.0;
			// Each case makes two passes: the first sums and tracks extremes to get the mean, and
			// the second sums squared deviations from that mean, which cannot start until the mean
			// is known.
			switch(SensorNumber)
			{
				case 0:
					for(int i=0;i<PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1;i++)
					{
						tempdouble=PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[i];
						sumPoint+=tempdouble;
						MaxPoint=(tempdouble>MaxPoint)?tempdouble:MaxPoint;
						MinPoint=(tempdouble<MinPoint)?tempdouble:MinPoint;
					}
					Average=sumPoint/((double)(PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1));
					for(int i=0;i<PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1;i++)
					{
						tempdouble=PCNW_S3Parameter.Data[RemoteNumber].CalculatedData1[i]-Average;
						Sigma+=tempdouble*tempdouble;
					}
					// Dividing by the sample count N rather than N-1 gives the population standard
					// deviation. Example: data 1, 2, 3 with LastDisplayed 4 gives mean 2, squared
					// deviations 1+0+1=2, 2/3≈0.667, and Sigma≈0.816.
					Sigma/=((double)(PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1));
					Sigma=Math.Sqrt(Sigma);
					unit=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind);
					break;
				case 1:
					for(int i=0;i<PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1;i++)
					{
						tempdouble=PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[i];
						sumPoint+=tempdouble;
						MaxPoint=(tempdouble>MaxPoint)?tempdouble:MaxPoint;
						MinPoint=(tempdouble<MinPoint)?tempdouble:MinPoint;
					}
					Average=sumPoint/((double)(PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1));
					for(int i=0;i<PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1;i++)
					{
						tempdouble=PCNW_S3Parameter.Data[RemoteNumber].CalculatedData2[i]-Average;
						Sigma+=tempdouble*tempdouble;
					}
					Sigma/=((double)(PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1));
					Sigma=Math.Sqrt(Sigma);
					unit=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind);
					break;
				case 2:
					for(int i=0;i<PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1;i++)
					{
						tempdouble=PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[i];
						sumPoint+=tempdouble;
						MaxPoint=(tempdouble>MaxPoint)?tempdouble:MaxPoint;
						MinPoint=(tempdouble<MinPoint)?tempdouble:MinPoint;
					}
					Average=sumPoint/((double)(PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1));
					for(int i=0;i<PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1;i++)
					{
						tempdouble=PCNW_S3Parameter.Data[RemoteNumber].CalculatedData3[i]-Average;
						Sigma+=tempdouble*tempdouble;
					}
					Sigma/=((double)(PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1));
					Sigma=Math.Sqrt(Sigma);
					unit=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind);
					break;
			}
			// The result is two lines: the count and the mean to three decimals, then max and min
			// to two decimals and sigma to six. The second line ends without a newline.
			outstring=string.Format("母数：{0} 平均値:{1:0.000}{2}",(PCNW_S3Parameter.Remote[RemoteNumber].LastDisplayed-1),Average,unit);
			outstring +=string.Format("\n最大値：{0:0.00}{1} 最小値：{2:0.00}{3}　標準偏差：{4:0.000000}",MaxPoint,unit,MinPoint,unit,Sigma);
			return outstring;
		}
		/// <summary>
		/// Builds a multi-line settings report for one remote: network address, sampling interval,
		/// current position, voltage, internal temperature, LQI, GPIO and program name. It then
		/// appends, for each active sensor, a block with the sensor kind, its permitted limits and
		/// the String_Stat summary. Inactive sensors are left out entirely.
		/// </summary>
		private string String_Parameter(int Remote_Number)
		{
			// 子機情報の表示用文字列を作る
			string outstring="測定子機の設定条件情報\n";
			// The address is printed high element first, element 1 then element 0, each as two hex
			// digits.
			outstring+=string.Format("ネット上アドレス：{0:X2}-{1:X2}  ",
						 PCNW_S3Parameter.Remote[Remote_Number].NetworkAddress[1],PCNW_S3Parameter.Remote[Remote_Number].NetworkAddress[0]);
			// Sampling is treated as milliseconds. Minutes are Sampling/60000, and seconds are
			// whole seconds modulo 60, so 125000 prints as 2分5秒.
			outstring+=string.Format("測定間隔： {0:0}分{1:0}秒  ",
						 (PCNW_S3Parameter.Remote[Remote_Number].Sampling/(1000*60)),(PCNW_S3Parameter.Remote[Remote_Number].Sampling/1000)%60);
			outstring+=string.Format("現在の測定位置： {0:0}回\n",
						 PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition);
			outstring+=string.Format("内部電圧： {0:0.0}V  ",PCNW_S3Parameter.Remote[Remote_Number].Voltage);
			outstring+=string.Format("内部温度： {0}度C  ",PCNW_S3Parameter.Remote[Remote_Number].InternalTemp);
			outstring+=string.Format("QLI値： {0}  ",PCNW_S3Parameter.Remote[Remote_Number].Last_LQI);
			outstring+=string.Format("GPIO値： {0:X2}\n",PCNW_S3Parameter.Remote[Remote_Number].GPIO);
			outstring+=string.Format("プログラム名：{0}\n\n",
						 PCNW_S3Parameter.Remote[Remote_Number].Program.ProgramName);
			// The three sensor blocks are identical apart from the Sensor1/2/3 field and the index
			// passed to String_Stat (0, 1, 2), so a change to one must be repeated in the others.
			if(PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active==true)
			{
				outstring+=string.Format("第１センサー：　センサー種： {0}\n",
				           		 PCNW_S3Constant.EnumName_SensorKind
				           		 (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Kind));
				outstring+=string.Format("許容上限：{0}{1}  ",
				           		 PCNW_S3Parameter.Remote[Remote_Number].Sensor1.PermittedMax,
				           		 PCNW_S3Constant.EnumName_Unit
				           		 (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Kind));
				outstring+=string.Format("許容下限：{0}{1}\n",
				           		 PCNW_S3Parameter.Remote[Remote_Number].Sensor1.PermittedMin,
				           		 PCNW_S3Constant.EnumName_Unit
				           		 (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Kind));
				outstring+=String_Stat(Remote_Number,0);
			}
			if(PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active==true)
			{
				outstring+=string.Format("第２センサー：　センサー種： {0}\n",
				           		 PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Kind));
				outstring+=string.Format("許容上限：{0}{1}  ",
				           		 PCNW_S3Parameter.Remote[Remote_Number].Sensor2.PermittedMax,
				           		 PCNW_S3Constant.EnumName_Unit
				           		 (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Kind));
				outstring+=string.Format("許容下限：{0}{1}\n",
				           		 PCNW_S3Parameter.Remote[Remote_Number].Sensor2.PermittedMin,
				           		 PCNW_S3Constant.EnumName_Unit
				           		 (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Kind));
				outstring+=String_Stat(Remote_Number,1);
			}
			if(PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active==true)
			{
				outstring+=string.Format("第３センサー：　センサー種： {0}\n",
				           		 PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Kind));
				outstring+=string.Format("許容上限：{0}{1}  ",
				           		 PCNW_S3Parameter.Remote[Remote_Number].Sensor3.PermittedMax,
				           		 PCNW_S3Constant.EnumName_Unit
				           		 (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Kind));
				outstring+=string.Format("許容下限：{0}{1}\n",
				           		 PCNW_S3Parameter.Remote[Remote_Number].Sensor3.PermittedMin,
				           		 PCNW_S3Constant.EnumName_Unit
				           		 (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Kind));
				outstring+=String_Stat(Remote_Number,2);
			}

			return outstring;
		}
		/// <summary>
		/// Lists up to the last 30 stored samples, one line each, ending just before
		/// CurrentPosition. With CurrentPosition 45 the loop covers indices 15 to 44, with 10 it
		/// covers 0 to 9, and with 0 it returns an empty string.
		/// </summary>
		private string String_Data(int Remote_Number)
		{
			// メモリに蓄積された子機データのうち最近の30回分を表示する
			string outstring="";
			int MaxData=PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition;
			int StartPos=MaxData-30;
			if(StartPos<0) StartPos=0;
			for (int i=StartPos;i<MaxData;i++)
			{
				// Only the hour, minute and second of MeasuredTime are printed, so samples taken
				// on different days are not told apart in this listing.
				outstring+=string.Format("{0:00}時{1:00}分{2:00}秒 ",PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[i].Hour,PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[i].Minute,PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[i].Second);
				if(PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active==true)
				{
					// The per-kind string from EnumFormat_Data is used as the composite format
					// with the value as argument 0. The appended " {1}" adds the unit as argument
					// 1, so that format must not refer to any index above 1.
					outstring+=string.Format(
						PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Kind)+" {1}",
						PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[i],PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Kind));
				}
				if(PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active==true)
				{
					outstring+=string.Format(
						PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Kind)+" {1}",
						PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[i],PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Kind));
				}
				if(PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active==true)
				{
					outstring+=string.Format(
						PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Kind)+" {1}",
						PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[i],PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Kind));
				}
				outstring+="\n";
			}
			return outstring;
		}
		#endregion
		#region LadyBugヌケ作のグラフ描画部
		/// <summary>
		/// Draws the permitted-maximum line in red and the permitted-minimum line in yellow, across
		/// x 0 to 460, for the sensor chosen by Remote[0].DispSensor. Each limit becomes an offset
		/// above AbsoluteMin, which is scaled by Rect[0].Coef_SY and subtracted from 260, the
		/// baseline pixel row, because screen y grows downward.
		/// </summary>
		private void Draw_LimitLineMainLadyBug00(System.Drawing.Graphics g)
		{
			// Main LadyBugグラフボックスに上下限線を表示する
			double templimit=0.0,templimitmin=0.0;
			switch(PCNW_S3Parameter.Remote[0].DispSensor)
			{
				case 0:
					templimit =(double)(PCNW_S3Parameter.Remote[0].Sensor1.PermittedMax-PCNW_S3Parameter.Remote[0].Sensor1.AbsoluteMin);
					templimitmin=(double)(PCNW_S3Parameter.Remote[0].Sensor1.PermittedMin-PCNW_S3Parameter.Remote[0].Sensor1.AbsoluteMin);
					break;
				case 1:
					templimit =(double)(PCNW_S3Parameter.Remote[0].Sensor2.PermittedMax-PCNW_S3Parameter.Remote[0].Sensor2.AbsoluteMin);
					templimitmin=(double)(PCNW_S3Parameter.Remote[0].Sensor2.PermittedMin-PCNW_S3Parameter.Remote[0].Sensor2.AbsoluteMin);
					break;
				case 2:
					templimit =(double)(PCNW_S3Parameter.Remote[0].Sensor3.PermittedMax-PCNW_S3Parameter.Remote[0].Sensor3.AbsoluteMin);
					templimitmin=(double)(PCNW_S3Parameter.Remote[0].Sensor3.PermittedMin-PCNW_S3Parameter.Remote[0].Sensor3.AbsoluteMin);
					break;
				// For a DispSensor other than 0, 1 or 2 both offsets stay 0.0, so both lines land
				// on the baseline at y=260.
				default:
					break;
			}
			// Example: PermittedMax 30, AbsoluteMin -10 and Coef_SY 5 give an offset of 40, then
			// 40*5=200, so the line is at y=60. The int cast truncates toward zero.
			int pointlimit=260-(int)(templimit*PCNW_S3Parameter.Rect[0].Coef_SY);
			System.Drawing.Pen red_pen=new System.Drawing.Pen(System.Drawing.Color.FromName("Red"));
			g.DrawLine(red_pen,0,pointlimit,460,pointlimit);
			pointlimit=260-(int)(templimitmin*PCNW_S3Parameter.Rect[0].Coef_SY);
			System.Drawing.Pen yellow_pen=new System.Drawing.Pen(System.Drawing.Color.FromName("Yellow"));
			g.DrawLine(yellow_pen,0,pointlimit,460,pointlimit);
		}
		/// <summary>
		/// Draws the limit lines directly onto the graph box through CreateGraphics, optionally
		/// clearing it to gray first. The control does not keep drawing done this way, so the next
		/// Paint event redraws everything from the current state.
		/// </summary>
		private void Show_LimitLineMainLadyBug00(bool Clear)
		{
			// 上下限線を表示する範囲の計算
			System.Drawing.Graphics g=GraphBoxLadyBug00.CreateGraphics();
			if(Clear==true)
			{
				g.Clear(System.Drawing.Color.FromName("Gray"));
			}
			Draw_LimitLineMainLadyBug00(g);
			// This method owns the Graphics from CreateGraphics and disposes it here. The Paint
			// handler does not dispose its Graphics, because the event supplies that one.
			g.Dispose();
		}
		/// <summary>
		/// Redraws the range Start..Stop from scratch. The limit lines are drawn before the data,
		/// so the polyline stays visible where the two cross.
		/// </summary>
		private void Show_GraphMainLadyBug00(int Start,int Stop)
		{
			// カーソル部を変更するときに呼ばれるサブルーチン
			System.Drawing.Graphics g=GraphBoxLadyBug00.CreateGraphics();
			g.Clear(System.Drawing.Color.FromName("Gray"));	// 一度クリアしてしまう
			Draw_LimitLineMainLadyBug00(g);		// 上下限線
			Draw_GraphMainLadyBug00(g,Start,Stop);		// グラフの描画
			g.Dispose();
		}
		/// <summary>
		/// Highlights exactly one of the three sensor buttons in cyan and sets the other two to
		/// white. A value outside 0..2 leaves all three white.
		/// </summary>
		private void TurnOn_SensorButtonPanel00(int OnNumber)
		{
			// PanelAボタンをON設定にする
			if(OnNumber==0) buttonR00S1.BackColor=System.Drawing.Color.FromName("Cyan");
			else buttonR00S1.BackColor=System.Drawing.Color.FromName("White");
			if(OnNumber==1) buttonR00S2.BackColor=System.Drawing.Color.FromName("Cyan");
			else buttonR00S2.BackColor=System.Drawing.Color.FromName("White");
			if(OnNumber==2) buttonR00S3.BackColor=System.Drawing.Color.FromName("Cyan");
			else buttonR00S3.BackColor=System.Drawing.Color.FromName("White");
		}
		#endregion
		#region 子機情報操作パネルイベント処理
		void buttonTest00_MouseHover(object sender, System.EventArgs e)
		{
			if(PCNW_S3Parameter.CommentShow==true)
			{
				this.toolTipPCNWM3Main.Show("無線機の照合を行います",this.buttonTest00);
			}
		}
		/// <summary>
		/// Calls Acquisition.Blink_Remote(0) ten times, 200 ms apart, and moves the progress bar
		/// from 1 to 10. The loop runs on the UI thread with Thread.Sleep, so the form is blocked
		/// for about two seconds. The button is disabled during that time, then re-enabled and the
		/// bar hidden.
		/// </summary>
		void buttonTest00_Click(object sender, System.EventArgs e)
		{
			// 無線機の照合を行うボタン
			this.toolStripProgressBarMain.Style=System.Windows.Forms.ProgressBarStyle.Blocks;
			this.toolStripProgressBarMain.Minimum=0;
			this.toolStripProgressBarMain.Maximum=10;
			this.toolStripProgressBarMain.Visible=true;
			this.buttonTest00.Enabled=false;
			for(int i=0;i<10;i++)
			{
				Acquisition.Blink_Remote(0);
				System.Threading.Thread.Sleep(200);
				toolStripProgressBarMain.Value=i+1;
			}
			this.buttonTest00.Enabled=true;
			this.toolStripProgressBarMain.Visible=false;
		}
		// ボタンRemote00Sensor1
		void buttonR00S1_MouseHover(object sender, System.EventArgs e)
		{
			// ツールチップを表示
			string formatstring;
			// The tooltip (kind, upper and lower limit with unit) appears only while Go_Measure is
			// false, so hovering during measurement shows nothing. Each limit line is "上限:" or
			// "下限:" joined to the kind's data format, with the limit passed as argument 0.
			if(PCNW_S3Parameter.Go_Measure==false)
			{
				formatstring=PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[0].Sensor1.Kind);
				formatstring+="\n";
				formatstring+=string.Format("上限:"+
				              PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[0].Sensor1.Kind),
				              PCNW_S3Parameter.Remote[0].Sensor1.PermittedMax);
				formatstring+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor1.Kind);
				formatstring+="\n";
				formatstring+=string.Format("下限:"+
				              PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[0].Sensor1.Kind),
				              PCNW_S3Parameter.Remote[0].Sensor1.PermittedMin);
				formatstring+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor1.Kind);
				this.toolTipPCNWM3Main.Show(formatstring,this.buttonR00S1);
			}
		}
		
		/// <summary>
		/// Selects sensor 1 (DispSensor 0) of remote 0 for display, then highlights its button,
		/// refreshes the four limit labels and redraws. The S2 and S3 handlers differ only in the
		/// DispSensor value they set.
		/// </summary>
		void buttonR00S1_Click(object sender, System.EventArgs e)
		{
			// データ表示をRemoteはM3Parameter.Selected_Remote,Sensorが１に設定する
			PCNW_S3Parameter.Remote[0].DispSensor=0;
			PCNW_S3Parameter.Selected_Remote=0;
			TurnOn_SensorButtonPanel00(PCNW_S3Parameter.Remote[0].DispSensor);
			labelPermitMax00.Text=PCNW_S3Parameter.EnumFormat_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,true);
			labelPermitMin00.Text=PCNW_S3Parameter.EnumFormat_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,false);
			labelYDispMax00.Text=PCNW_S3Parameter.EnumValue_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,true);
			labelYDispMin00.Text=PCNW_S3Parameter.EnumValue_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,false);
			// Set_Rect(0) runs after DispSensor changes and before the redraw, because both
			// drawing methods read Rect[0].Coef_SX and Coef_SY.
			PCNW_S3Parameter.Set_Rect(0);
			Show_LimitLineMainLadyBug00(true);
			Show_GraphMainLadyBug00(0,PCNW_S3Parameter.Remote[0].LastDisplayed-1);
		}
		
		void buttonR00S2_MouseHover(object sender, System.EventArgs e)
		{
			// ツールチップを表示
			string formatstring;
			// Sensor-2 version of the sensor-1 tooltip, reading the Sensor2 fields, and likewise
			// suppressed while Go_Measure is true.
			if(PCNW_S3Parameter.Go_Measure==false)
			{
				formatstring=PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[0].Sensor2.Kind);
				formatstring+="\n";
				formatstring+=string.Format("上限:"+
				              PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[0].Sensor2.Kind),
				              PCNW_S3Parameter.Remote[0].Sensor2.PermittedMax);
				formatstring+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor2.Kind);
				formatstring+="\n";
				formatstring+=string.Format("下限:"+
				              PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[0].Sensor2.Kind),
				              PCNW_S3Parameter.Remote[0].Sensor2.PermittedMin);
				formatstring+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor2.Kind);
				this.toolTipPCNWM3Main.Show(formatstring,this.buttonR00S2);
			}
		}
		
		void buttonR00S2_Click(object sender, System.EventArgs e)
		{
			// データ表示をRemote00はM3Parameter.Selected_Remote,Sensorが２に設定する
			PCNW_S3Parameter.Remote[0].DispSensor=1;
			// DispSensor 1 makes the drawing switch use Sensor2, CalculatedData2 and the orange
			// pen.
			PCNW_S3Parameter.Selected_Remote=0;
			TurnOn_SensorButtonPanel00(PCNW_S3Parameter.Remote[0].DispSensor);
			labelPermitMax00.Text=PCNW_S3Parameter.EnumFormat_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,true);
			labelPermitMin00.Text=PCNW_S3Parameter.EnumFormat_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,false);
			labelYDispMax00.Text=PCNW_S3Parameter.EnumValue_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,true);
			labelYDispMin00.Text=PCNW_S3Parameter.EnumValue_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,false);
			PCNW_S3Parameter.Set_Rect(0);
			Show_LimitLineMainLadyBug00(true);
			Show_GraphMainLadyBug00(0,PCNW_S3Parameter.Remote[0].LastDisplayed-1);
		}
		
		void buttonR00S3_MouseHover(object sender, System.EventArgs e)
		{
			// ツールチップを表示
			string formatstring;
			// Sensor-3 version of the same tooltip, reading the Sensor3 fields.
			if(PCNW_S3Parameter.Go_Measure==false)
			{
				formatstring=PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[0].Sensor3.Kind);
				formatstring+="\n";
				formatstring+=string.Format("上限:"+
				              PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[0].Sensor3.Kind),
				              PCNW_S3Parameter.Remote[0].Sensor3.PermittedMax);
				formatstring+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor3.Kind);
				formatstring+="\n";
				formatstring+=string.Format("下限:"+
				              PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[0].Sensor3.Kind),
				              PCNW_S3Parameter.Remote[0].Sensor3.PermittedMin);
				formatstring+=PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor3.Kind);
				this.toolTipPCNWM3Main.Show(formatstring,this.buttonR00S3);
			}
		}
		
		void buttonR00S3_Click(object sender, System.EventArgs e)
		{
			// データ表示をRemote00はM3Parameter.Selected_Remote,Sensorが3に設定する
			PCNW_S3Parameter.Remote[0].DispSensor=2;
			// DispSensor 2 makes the drawing switch use Sensor3, CalculatedData3 and the magenta
			// pen.
			PCNW_S3Parameter.Selected_Remote=0;
			TurnOn_SensorButtonPanel00(PCNW_S3Parameter.Remote[0].DispSensor);
			labelPermitMax00.Text=PCNW_S3Parameter.EnumFormat_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,true);
			labelPermitMin00.Text=PCNW_S3Parameter.EnumFormat_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,false);
			labelYDispMax00.Text=PCNW_S3Parameter.EnumValue_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,true);
			labelYDispMin00.Text=PCNW_S3Parameter.EnumValue_SensorPermitted(0,PCNW_S3Parameter.Remote[0].DispSensor,false);
			PCNW_S3Parameter.Set_Rect(0);
			Show_LimitLineMainLadyBug00(true);
			Show_GraphMainLadyBug00(0,PCNW_S3Parameter.Remote[0].LastDisplayed-1);
		}

		/// <summary>
		/// Adds one line for each raised flag on an active sensor, grouped as upper-limit,
		/// lower-limit and zero-value, with sensors 1 to 3 in order within each group. Index 0, 1,
		/// 2 of each DataStatus flag array pairs with Sensor1, 2, 3. A flag on an inactive sensor
		/// is ignored, and with no flags the result is an empty string.
		/// </summary>
		private string Set_AbnormalString(int RemoteNumber)
		{
			// 異常線表示ボタンのツールチップ用文字列を作る
			string outstring="";
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[0]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active==true)
			{
				outstring+="センサー １ 許容上限超過\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[1]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active==true)
			{
				outstring+="センサー ２ 許容上限超過\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.OffUpperLimit[2]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active==true)
			{
				outstring+="センサー ３ 許容上限超過\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[0]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active==true)
			{
				outstring+="センサー １ 許容下限超過\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[1]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active==true)
			{
				outstring+="センサー ２ 許容下限超過\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.OffLowerLimit[2]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active==true)
			{
				outstring+="センサー ３ 許容下限超過\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[0]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active==true)
			{
				outstring+="センサー １ ゼロ測定値\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[1]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active==true)
			{
				outstring+="センサー ２ ゼロ測定値\n";
			}
			if(PCNW_S3Parameter.Remote[RemoteNumber].DataStatus.ZeroValue[2]==true &&
			   PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active==true)
			{
				outstring+="センサー ３ ゼロ測定値\n";
			}
			return outstring;
		}
		private void buttonWarning00_MouseHover(object sender, System.EventArgs e)
		{
			// 異常検出線表示（Main）
			this.buttonWarning00.BackColor=System.Drawing.Color.FromName("Pink");
			this.toolTipPCNWM3Main.Show(Set_AbnormalString(0),this.buttonWarning00);
		}
		private void buttonWarning00_Click(object sender, System.EventArgs e)
		{
			// 異常検出線表示クリア（Main）
			PCNW_S3Parameter.Remote[0].DataStatus=PCNW_S3Parameter.Init_DataStatus();
			this.buttonWarning00.Visible=false;
		}

		#endregion
		#region グラフボックスイベント処理
		void GraphBoxLadyBug00_Click(object sender, System.EventArgs e)
		{
			// 呼び出しで再描画
			// 一度クリアしてしまう
			this.Show_LimitLineMainLadyBug00(true);
			// Like Paint and the sensor buttons, this passes LastDisplayed-1 as Stop, because the
			// drawing loop includes Stop.
			this.Show_GraphMainLadyBug00(0,PCNW_S3Parameter.Remote[0].LastDisplayed-1);
		}
		void GraphBoxLadyBug00_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics g=e.Graphics;

			// Repaints with the Graphics supplied by the event, in the same clear, limit-line and
			// data order as Show_GraphMainLadyBug00, so the plot is restored whenever the control
			// is repainted.
			g.Clear(System.Drawing.Color.FromName("Gray"));
			Draw_LimitLineMainLadyBug00(g);
			Draw_GraphMainLadyBug00(g,0,PCNW_S3Parameter.Remote[0].LastDisplayed-1);
		}

		/// <summary>
		/// Plots the selected sensor of Remote[0] from sample Start to Stop inclusive as one
		/// polyline. The guard requires Start in 0..2046 and Start below Stop, so there are at
		/// least two points. Otherwise nothing is drawn.
		/// </summary>
		private void Draw_GraphMainLadyBug00(System.Drawing.Graphics g,int Start,int Stop)
		{
			// ・カーソル部を変更するときに呼ばれるサブルーチン
			// Main LadyBugグラフボックスにグラフをプロットする
			// StartとStop間のグラフを表示
			if(Start>=0 && Start<2047 && Start<Stop)
			{
				// グラフの表示に必要な計算をする
				double tempvalue=0.0;
				// Both ends are reduced modulo Max_Measurement before being used as array indices.
				// The point array then holds Stop-Start+1 entries, one per sample.
				Start=Start % PCNW_S3Constant.Max_Measurement;
				Stop=Stop % PCNW_S3Constant.Max_Measurement;
				// Pen colors identify the sensor: black for sensor 1, orange for 2 and magenta for
				// 3. A DispSensor outside 0..2 matches no case and draws nothing.
				switch(PCNW_S3Parameter.Remote[0].DispSensor)
				{
					case 0: // センサー１はSensor1
						{
							System.Drawing.Pen main_pen=new System.Drawing.Pen(System.Drawing.Color.FromName("Black"));

							System.Drawing.Point[] point=new System.Drawing.Point[Stop-Start+1];
							for (int i=Start;i<=Stop;i++)
							{
								tempvalue=PCNW_S3Parameter.Data[0].CalculatedData1[i];
								tempvalue-=PCNW_S3Parameter.Remote[0].Sensor1.AbsoluteMin;
								// X uses the absolute sample index, not i-Start, so a sub-range
								// appears at its own horizontal position: with Coef_SX 0.5, sample
								// 100 lands at x=50 whatever Start is. Y uses the same
								// 260-minus-scaled-offset rule as the limit lines, so data and
								// limits share one scale.
								double tempdouble=(double)i*PCNW_S3Parameter.Rect[0].Coef_SX;
								point[i-Start].X=(int)tempdouble;
								tempdouble=(PCNW_S3Parameter.Rect[0].Coef_SY*tempvalue);
								point[i-Start].Y=260-(int)tempdouble;
							}
							g.DrawLines(main_pen,point);
						}
						break;
					case 1: // センサー２はSensor2
						{
							System.Drawing.Pen main_pen=new System.Drawing.Pen(System.Drawing.Color.FromName("Orange"));

							System.Drawing.Point[] point=new System.Drawing.Point[Stop-Start+1];
							for (int i=Start;i<=Stop;i++)
							{
								tempvalue=PCNW_S3Parameter.Data[0].CalculatedData2[i];
								tempvalue-=PCNW_S3Parameter.Remote[0].Sensor2.AbsoluteMin;
								double tempdouble=(double)i*PCNW_S3Parameter.Rect[0].Coef_SX;
								point[i-Start].X=(int)tempdouble;
								tempdouble=(PCNW_S3Parameter.Rect[0].Coef_SY*tempvalue);
								point[i-Start].Y=260-(int)tempdouble;
							}
							g.DrawLines(main_pen,point);
						}
						break;
					case 2: // センサー３はSensor3
						{
							System.Drawing.Pen main_pen=new System.Drawing.Pen(System.Drawing.Color.FromName("Magenta"));
							System.Drawing.Point[] point=new System.Drawing.Point[Stop-Start+1];
							for (int i=Start;i<=Stop;i++)
							{
								tempvalue=PCNW_S3Parameter.Data[0].CalculatedData3[i];
								tempvalue-=PCNW_S3Parameter.Remote[0].Sensor3.AbsoluteMin;
								double tempdouble=(double)i*PCNW_S3Parameter.Rect[0].Coef_SX;
								point[i-Start].X=(int)tempdouble;
								tempdouble=(PCNW_S3Parameter.Rect[0].Coef_SY*tempvalue);
								point[i-Start].Y=260-(int)tempdouble;
							}
							g.DrawLines(main_pen,point);
						}
						break;
				}
			}
		}    // サブルーチンDraw_GraphMainLadyBug00の終了

		/// <summary>
		/// Passes a temporary Graphics for panelLadyBug00 to Draw_GraphAllLadyBug00 and disposes it
		/// afterwards. As with the main box, the panel does not keep this drawing across repaints.
		/// </summary>
		private void Show_GraphAllLadyBug00()
		{
			// panelLadybug_allにもグラフを表示する
			System.Drawing.Graphics g=panelLadyBug00.CreateGraphics();
			Draw_GraphAllLadyBug00(g);
			g.Dispose();
		}
		#endregion
	}
}
