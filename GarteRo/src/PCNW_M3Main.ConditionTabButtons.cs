/*
 * Event handlers for the condition tab of the main form. Each one reads and writes the static
 * PCNW_S3Parameter state for the remote slot indexed by Selected_Remote, then redraws buttons,
 * labels and panels to match. The unit, program and sensor buttons set Selected_Item,
 * Selected_Sensor and Choiced_Item and load the slot's current value into a Dummy field. They then
 * fill the item buttons through Set_ItemBox; the sensor buttons fill them only after a kind button
 * is clicked. Hovering an item button stores its index in MouseOverPos, and String_Item builds the
 * tooltip from whichever list Selected_Item names. The Check_ methods compare a chosen unit with
 * the slots.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using LPR2430ERAV2;
using PCNW_M3;

namespace GarteRo
{
	public partial class PCNW_M3Main : Form
	{
		/// <summary>
		/// Formats three lines: the third sensor's info, its permitted minimum, then its maximum.
		/// The string is built before the CommentShow test, so the Remote lookups run even when
		/// tooltips are turned off.
		/// </summary>
		private void buttonLadyBugSensor3_MouseHover(object sender, EventArgs e)
		{
			string Str1 = string.Format ("第３センサー: {0}\n最低許容温度：{1}\n最高許容温度：{2}", 
			                             PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.SensorInfo,
			                             PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMin, 
			                             PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMax);

			if (PCNW_S3Parameter.CommentShow) 
			{
				toolTipPCNWM3Main.Show (Str1, this.buttonLadyBugSensor3);
			}
		}

		/// <summary>
		/// Flips the slot's Active flag, then sets the button text and colour from the new value.
		/// Set_PanelLadyBug runs after the flip, so it sees the updated flag.
		/// </summary>
		private void buttonLadyBugActive_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active = ! PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active;

			if (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active) 
			{
				this.buttonLadyBugActive.Text = "稼働中";
				this.buttonLadyBugActive.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				this.buttonLadyBugActive.Text = "休止中";
				this.buttonLadyBugActive.BackColor = Color.FromName("Orange");
			}
			Set_PanelLadyBug();

			// ContentChanged is set on every toggle, including a second toggle that restores the
			// original value.
			PCNW_S3Parameter.ContentChanged = true;
		}

		/// <summary>
		/// Recomputes the selected slot's panel colour name from Active and MeasureStatus through
		/// Select_BackColor, stores it on the slot, and applies it to the panel for that index.
		/// Only indexes 0 to 7 have a case; any other Selected_Remote matches nothing, so neither
		/// the stored name nor any panel changes.
		/// </summary>
		private void SetNoMeasure_PanelLadyBug()
		{
			switch (PCNW_S3Parameter.Selected_Remote) 
			{
			case 0:
				// Every case runs the same two steps and differs only in the target panel, so a
				// new slot needs its own case and panel.
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				// Color.FromName takes the stored name as is, so PanelBackColor must hold a known
				// colour name for the panel to show it. An unknown name gives a zero-ARGB colour
				// rather than an exception.
				this.panelLadyBug00.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			case 1:
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				this.panelLadyBug01.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			case 2:
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				this.panelLadyBug02.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			case 3:
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				this.panelLadyBug03.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			case 4:
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				this.panelLadyBug04.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			case 5:
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				this.panelLadyBug05.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			case 6:
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				this.panelLadyBug06.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			case 7:
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor = PCNW_M3Parameter.Select_BackColor (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
				this.panelLadyBug07.BackColor = Color.FromName (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
				break;
			}
		}

		/// <summary>
		/// Toggles MeasureStatus and relabels the button. Unlike the Active toggle, it refreshes
		/// only the selected slot's panel, through SetNoMeasure_PanelLadyBug.
		/// </summary>
		private void buttonLadyBugMeasureStatus_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus = ! PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus;

			if (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus) 
			{
				this.buttonLadyBugMeasureStatus.Text = "測定可能";
				this.buttonLadyBugMeasureStatus.BackColor = Color.FromName("LightBlue");
			}
			else
			{
				this.buttonLadyBugMeasureStatus.Text = "測定不可";
				this.buttonLadyBugMeasureStatus.BackColor = Color.FromName("LightPink");
			}
			this.SetNoMeasure_PanelLadyBug();
			PCNW_S3Parameter.ContentChanged = true;
		}

		private void buttonLadyBugProgram_Click(object sender, EventArgs e)
		{
			// Switches the item list to programs. Choiced_Item goes back to -1 before the list is
			// refilled, so an index chosen in the previous list is not applied to the new one.
			PCNW_S3Parameter.Selected_Item = (int) PCNW_S3Constant.ListBoxTitle_Type.Program;
			PCNW_S3Parameter.Selected_Sensor = 0;
			PCNW_S3Parameter.Choiced_Item = -1;

			// DummyProgram is set from the slot's current Program before the program list is
			// shown.
			this.DummyProgram = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program;
			Flush_LadyBugButton ();
			this.labelSelectType.Text = Set_labelSelectType ();
			Show_SelectButtons (false);
			Show_ItemButton (true);

			// Fills all 28 item boxes with program entries; SensorKind_Type.None is passed because
			// no sensor kind applies to programs.
			for (int i = 0; i < 28; i++)
			{
				Set_ItemBox(i, PCNW_S3Parameter.Selected_Item, PCNW_S3Constant.SensorKind_Type.None);
			}

			PCNW_S3Parameter.ContentChanged = true;
			// While the user is choosing from the list, Save is hidden and the cancel button is
			// relabelled and shown.
			this.buttonLadyBugSaveToFile.Visible = false;
			this.buttonLadyBugCancel.Text = "削除";
			this.buttonLadyBugCancel.Visible = true;
		}

		/// <summary>
		/// Switches the item list to units, using the same reset of Selected_Sensor and
		/// Choiced_Item as the program handler.
		/// </summary>
		private void buttonLadyBugRemote_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Selected_Item = (int) PCNW_S3Constant.ListBoxTitle_Type.LadyBug;
			PCNW_S3Parameter.Selected_Sensor = 0;
			PCNW_S3Parameter.Choiced_Item = -1;

			Show_SelectButtons (false);
			Flush_LadyBugButton ();
			this.labelSelectType.Text = Set_labelSelectType ();

			// Only item boxes 0 to 19 are filled here. The program and kind handlers fill 28, so
			// this handler leaves boxes 20 to 27 untouched.
			for (int i = 0; i < 20; i++)
			{
				Set_ItemBox(i, PCNW_S3Parameter.Selected_Item, PCNW_S3Constant.SensorKind_Type.None);
			}

			Show_ItemButton (true);

			// DummyLadyBug is loaded field by field from the slot's MacAddress and RemoteName.
			this.DummyLadyBug.MAC = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MacAddress;
			this.DummyLadyBug.Name = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].RemoteName;
			PCNW_S3Parameter.ContentChanged = true;

			this.buttonLadyBugSaveToFile.Visible = false;
			// The cancel button's text changes here, but its Visible flag is not set, unlike in
			// the program and sensor handlers.
			this.buttonLadyBugCancel.Text = "削除";
		}

		/// <summary>
		/// Sensor buttons show the kind-selection buttons and hide the item buttons. The item list
		/// is filled only when a kind button is clicked, and Selected_Item stays Sensor for the
		/// hover tooltips that follow.
		/// </summary>
		private void buttonLadyBugSensor1_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Selected_Item = (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor;
			PCNW_S3Parameter.Selected_Sensor = (int) PCNW_S3Constant.TypeSensor_Type.Sensor1st;
			PCNW_S3Parameter.Choiced_Item = -1;

			// DummySensor is set from the slot's first sensor; Selected_Sensor records which of
			// the three is being edited.
			this.DummySensor = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1;
			Flush_LadyBugButton ();
			this.labelSelectType.Text = Set_labelSelectType( );
			Show_ItemButton (false);
			Show_SelectButtons (true);

			this.buttonLadyBugSaveToFile.Visible = false;
			this.buttonLadyBugCancel.Text = "削除";

			PCNW_S3Parameter.ContentChanged = true;
			this.buttonLadyBugCancel.Visible = true;
		}

		/// <summary>
		/// Same steps as the first-sensor handler, but for Sensor2 and Sensor2nd.
		/// </summary>
		private void buttonLadyBugSensor2_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Selected_Item = (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor;
			PCNW_S3Parameter.Selected_Sensor = (int) PCNW_S3Constant.TypeSensor_Type.Sensor2nd;
			PCNW_S3Parameter.Choiced_Item = -1;
			this.DummySensor = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2;
			Flush_LadyBugButton ();
			this.labelSelectType.Text = Set_labelSelectType( );
			Show_ItemButton (false);
			Show_SelectButtons (true);

			this.buttonLadyBugSaveToFile.Visible = false;
			PCNW_S3Parameter.ContentChanged = true;
			this.buttonLadyBugCancel.Text = "削除";
			this.buttonLadyBugCancel.Visible = true;
		}

		/// <summary>
		/// Same as the other sensor handlers, but for Sensor3. The two Show calls run in the
		/// opposite order, yet the end state is the same: kind buttons shown, item buttons hidden.
		/// </summary>
		private void buttonLadyBugSensor3_Click(object sender, EventArgs e)
		{
			PCNW_S3Parameter.Selected_Item = (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor;
			PCNW_S3Parameter.Selected_Sensor = (int) PCNW_S3Constant.TypeSensor_Type.Sensor3rd;
			PCNW_S3Parameter.Choiced_Item = -1;
			this.DummySensor = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3;
			Flush_LadyBugButton ();
			this.labelSelectType.Text = Set_labelSelectType( );
			Show_SelectButtons (true);
			Show_ItemButton (false);

			this.buttonLadyBugSaveToFile.Visible = false;
			PCNW_S3Parameter.ContentChanged = true;
			this.buttonLadyBugCancel.Text = "削除";
			this.buttonLadyBugCancel.Visible = true;
		}

		/// <summary>
		/// The kind-button tooltips appear only while CommentShow is true; each one names the
		/// sensor kind that the button selects.
		/// </summary>
		private void buttonSensorKind0_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow) 
			{
				toolTipPCNWM3Main.Show ("K型熱電対を選択します", this.buttonSensorKind0);
			}
		}

		private void buttonSensorKind1_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow) 
			{
				toolTipPCNWM3Main.Show ("圧力計を選択します", this.buttonSensorKind1);
			}
		}

		private void buttonSensorKind2_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow) 
			{
				toolTipPCNWM3Main.Show ("流量計を選択します", this.buttonSensorKind2);
			}
		}

		private void buttonSensorKind3_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow) 
			{
				toolTipPCNWM3Main.Show ("湿度計を選択します", this.buttonSensorKind3);
			}
		}

		private void buttonSensorKind4_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow) 
			{
				toolTipPCNWM3Main.Show ("電流計を選択します", this.buttonSensorKind4);
			}
		}

		private void buttonSensorKind5_MouseHover(object sender, EventArgs e)
		{
			if (PCNW_S3Parameter.CommentShow) 
			{
				toolTipPCNWM3Main.Show ("３次元加速度を選択します", this.buttonSensorKind5);
			}
		}

		/// <summary>
		/// Each kind click shows the kind buttons again, marks the clicked one LightBlue, and fills
		/// all 28 item boxes with sensors of that kind. Selected_Item is not changed here, so it
		/// keeps the Sensor value set by the sensor button.
		/// </summary>
		private void buttonSensorKind0_Click(object sender, EventArgs e)
		{
			Show_SelectButtons (true);
			this.buttonSensorKind0.BackColor = Color.FromName ("LightBlue");

			for (int i = 0; i < 28; i++)
			{
				Set_ItemBox(i, (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor, PCNW_S3Constant.SensorKind_Type.ThermoCouple);
			}

			Show_ItemButton (true);
		}

		/// <summary>
		/// Same steps as kind 0, filtering on Pressure.
		/// </summary>
		private void buttonSensorKind1_Click(object sender, EventArgs e)
		{
			Show_SelectButtons (true);
			this.buttonSensorKind1.BackColor = Color.FromName ("LightBlue");

			for (int i = 0; i < 28; i++)
			{
				Set_ItemBox(i, (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor, PCNW_S3Constant.SensorKind_Type.Pressure);
			}

			Show_ItemButton (true);
		}

		/// <summary>
		/// Same steps as kind 0, filtering on FlowMeter.
		/// </summary>
		private void buttonSensorKind2_Click(object sender, EventArgs e)
		{
			Show_SelectButtons (true);
			this.buttonSensorKind2.BackColor = Color.FromName ("LightBlue");

			for (int i = 0; i < 28; i++)
			{
				Set_ItemBox(i, (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor, PCNW_S3Constant.SensorKind_Type.FlowMeter);
			}

			Show_ItemButton (true);
		}

		/// <summary>
		/// Same steps as kind 0, filtering on Humidity.
		/// </summary>
		private void buttonSensorKind3_Click(object sender, EventArgs e)
		{
			Show_SelectButtons (true);
			this.buttonSensorKind3.BackColor = Color.FromName ("LightBlue");

			for (int i = 0; i < 28; i++)
			{
				Set_ItemBox(i, (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor, PCNW_S3Constant.SensorKind_Type.Humidity);
			}

			Show_ItemButton (true);
		}

		/// <summary>
		/// Same steps as kind 0, filtering on Current.
		/// </summary>
		private void buttonSensorKind4_Click(object sender, EventArgs e)
		{
			Show_SelectButtons (true);
			this.buttonSensorKind4.BackColor = Color.FromName ("LightBlue");

			for (int i = 0; i < 28; i++)
			{
				Set_ItemBox(i, (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor, PCNW_S3Constant.SensorKind_Type.Current);
			}

			Show_ItemButton (true);
		}

		/// <summary>
		/// Same steps as kind 0, filtering on Accelerometer.
		/// </summary>
		private void buttonSensorKind5_Click(object sender, EventArgs e)
		{
			Show_SelectButtons (true);
			this.buttonSensorKind5.BackColor = Color.FromName ("LightBlue");

			for (int i = 0; i < 28; i++)
			{
				Set_ItemBox(i, (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor, PCNW_S3Constant.SensorKind_Type.Accelerometer);
			}

			Show_ItemButton (true);
		}

		/// <summary>
		/// Builds the unit tooltip: name, network address, serial number from String_LadyBugMAC,
		/// and the kind names of its three sensors. LadyBug_Number indexes PCNW_S3Parameter.LadyBug
		/// directly, without any range check.
		/// </summary>
		private string String_LadyBug(int LadyBug_Number)
		{
			string Str1 = string.Format ("名称： {0}\n", 
			                             PCNW_S3Parameter.LadyBug[LadyBug_Number].Name);

			// NwkAddr is printed high byte first (element 1, then element 0), each as two
			// uppercase hex digits. For example, bytes {0x34, 0x12} print as 12 34.
			Str1 += string.Format ("アドレス： {0:X2} {1:X2}\n",
			                       PCNW_S3Parameter.LadyBug[LadyBug_Number].NwkAddr[1],
			                       PCNW_S3Parameter.LadyBug[LadyBug_Number].NwkAddr[0]);

			Str1 += string.Format ("製造番号： {0}\n",
			                       PCNW_S3Parameter.String_LadyBugMAC (LadyBug_Number));

			// The three sensor kinds share one line, separated by spaces, and the last one has no
			// trailing newline.
			Str1 += string.Format ("第１センサー：{0} ",
			                       PCNW_S3Constant.EnumName_SensorKind (PCNW_S3Parameter.LadyBug[LadyBug_Number].Sensor1));

			Str1 += string.Format ("第２センサー：{0} ",
			                       PCNW_S3Constant.EnumName_SensorKind (PCNW_S3Parameter.LadyBug[LadyBug_Number].Sensor2));

			Str1 += string.Format ("第３センサー：{0}",
			                       PCNW_S3Constant.EnumName_SensorKind (PCNW_S3Parameter.LadyBug[LadyBug_Number].Sensor3));

			return Str1;
		}

		/// <summary>
		/// Program tooltip: the name, then the Limits1 maximum and minimum with a fixed degrees-C
		/// unit. No other limits are shown.
		/// </summary>
		private string String_Program(int Program_Number)
		{
			string Str1 = string.Format ("{0} {1}\n", 
			                             "プログラム", PCNW_S3Parameter.Program[Program_Number].ProgramName);

			Str1 += string.Format ("{0}{1}: {2} 度C\n", 
			                             "許容","上限",PCNW_S3Parameter.Program[Program_Number].Limits1.PermittedMax);

			Str1 += string.Format ("{0}{1}: {2} 度C", 
			                             "許容","下限",PCNW_S3Parameter.Program[Program_Number].Limits1.PermittedMin);

			return Str1;
		}

		/// <summary>
		/// Sensor tooltip: unlike the program text, the unit comes from EnumName_Unit on the
		/// sensor's Kind, and the text ends with a newline.
		/// </summary>
		private string String_Sensor(int Sensor_Number)
		{
			string Str1 = string.Format ("{0} {1}\n", 
			                             "センサー", PCNW_S3Parameter.Sensor[Sensor_Number].SensorInfo);

			Str1 += string.Format ("{0}{1} {2} {3}\n", 
			                             "許容","上限",PCNW_S3Parameter.Sensor[Sensor_Number].PermittedMax,
			                       PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[Sensor_Number].Kind));

			Str1 += string.Format ("{0}{1} {2} {3}\n", 
			                             "許容","下限",PCNW_S3Parameter.Sensor[Sensor_Number].PermittedMin,
			                       PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[Sensor_Number].Kind));

			return Str1;
		}

		/// <summary>
		/// Picks the formatter by Selected_Item and passes MouseOverPos as the index into that
		/// list. Any other Selected_Item value returns the empty string.
		/// </summary>
		private string String_Item(int MouseOverPos)
		{
			string Text1 = "";

			switch(PCNW_S3Parameter.Selected_Item)
			{
			case (int) PCNW_S3Constant.ListBoxTitle_Type.LadyBug:
				Text1 = String_LadyBug (MouseOverPos);
				break;
			case (int) PCNW_S3Constant.ListBoxTitle_Type.Program:
				Text1 = String_Program (MouseOverPos);
				break;
			case (int) PCNW_S3Constant.ListBoxTitle_Type.Sensor:
				Text1 = String_Sensor (MouseOverPos);
				break;
			}

			return Text1;
		}

		/// <summary>
		/// Each item hover stores its button index in the shared MouseOverPos and then builds the
		/// tooltip from it. Unlike the sensor and kind hovers, these ignore CommentShow.
		/// </summary>
		private void buttonItem00_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 0;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem00);
		}

		private void buttonItem01_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 1;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem01);
		}

		private void buttonItem02_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 2;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem02);
		}

		private void buttonItem03_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 3;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem03);
		}

		private void buttonItem04_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 4;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem04);
		}

		private void buttonItem05_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 5;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem05);
		}

		private void buttonItem06_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 6;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem06);
		}

		private void buttonItem07_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 7;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem07);
		}

		private void buttonItem08_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 8;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem08);
		}

		private void buttonItem09_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 9;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem09);
		}

		private void buttonItem10_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = PosYLimit;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem10);
		}

		private void buttonItem11_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 11;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem11);
		}

		private void buttonItem12_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 12;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem12);
		}

		private void buttonItem13_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 13;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem13);
		}

		private void buttonItem14_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 14;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem14);
		}

		private void buttonItem15_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 15;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem15);
		}

		private void buttonItem16_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 16;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem16);
		}

		private void buttonItem17_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 17;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem17);
		}

		private void buttonItem18_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 18;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem18);
		}

		private void buttonItem19_MouseHover(object sender, EventArgs e)
		{
			PCNW_S3Parameter.MouseOverPos = 19;
			this.toolTipPCNWM3Main.Show (String_Item(PCNW_S3Parameter.MouseOverPos), this.buttonItem19);
		}

		/// <summary>
		/// Writes the slot's name and MAC on two lines of the unit button, then fills the
		/// serial-number and name labels. String_MAC takes the slot index, not a unit index.
		/// </summary>
		private void Show_LadyBug()
		{
			this.buttonLadyBugRemote.Text = string.Format("{0}\n{1}", PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].RemoteName,
			                                              PCNW_S3Parameter.String_MAC(PCNW_S3Parameter.Selected_Remote));

			this.labelLadyBugMACAddress.Text = string.Format("製造番号：{0}", 
			                                              PCNW_S3Parameter.String_MAC(PCNW_S3Parameter.Selected_Remote));
			this.labelLadyBugRemoteName.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].RemoteName;
		}

		/// <summary>
		/// Returns true if any slot from 0 to 15, other than Selected_Remote, already holds the MAC
		/// of LadyBug[Choiced_Item]. The selected slot is skipped, so choosing again the unit it
		/// already has is not a duplicate. Remote needs at least 16 entries, and Choiced_Item must
		/// be a valid LadyBug index, so -1 has to be excluded before the call.
		/// </summary>
		private bool Check_RemoteDouble(int Selected_Remote, int Choiced_Item)
		{
			bool Check1 = false;

			for (int i = 0; i < 16; i++) 
			{
				if(i != Selected_Remote)
				{
					// The |= keeps any earlier match, and the loop never stops early, so every
					// other slot is compared. For example, Selected_Remote 2 with a match at slot
					// 5 returns true.
					Check1 |= Utillities.Comp_MAC (PCNW_S3Parameter.Remote [i].MacAddress, PCNW_S3Parameter.LadyBug [Choiced_Item].MAC);
				}
			}
			return Check1;
		}

		/// <summary>
		/// Checks the chosen unit against the active sensor kinds of the selected slot and returns
		/// true on a mismatch. Sensors that are not active are not compared.
		/// </summary>
		private bool Check_RemoteSensor (int Selected_Remote, int Choiced_Item)
		{
			// Worked case: Sensor1 active with kind Pressure while the unit reports ThermoCouple
			// gives true, but the same pair with Sensor1 inactive gives false. With all three
			// sensors inactive, the result is false for any unit.
			bool Check1 = false;

			if (PCNW_S3Parameter.Remote [Selected_Remote].Sensor1.Active)
			{
				if (PCNW_S3Parameter.Remote [Selected_Remote].Sensor1.Kind != PCNW_S3Parameter.LadyBug [Choiced_Item].Sensor1)
				{
					Check1 |= true;
				}
			}

			if (PCNW_S3Parameter.Remote [Selected_Remote].Sensor2.Active)
			{
				if (PCNW_S3Parameter.Remote [Selected_Remote].Sensor2.Kind != PCNW_S3Parameter.LadyBug [Choiced_Item].Sensor2)
				{
					Check1 |= true;
				}
			}

			if (PCNW_S3Parameter.Remote [Selected_Remote].Sensor3.Active)
			{
				if (PCNW_S3Parameter.Remote [Selected_Remote].Sensor3.Kind != PCNW_S3Parameter.LadyBug [Choiced_Item].Sensor3)
				{
					Check1 |= true;
				}
			}

			return Check1;
		}
	}
}
