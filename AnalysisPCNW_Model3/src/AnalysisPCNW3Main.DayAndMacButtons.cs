using System;

using System.Drawing;

using System.Windows.Forms;






#if UNDEFINED_NAMESPACES
using DBCtrl;

using aSqliteStoreCtrl;

using PCNWFileCtrl;

using waveCtrl;

using watt_LogParser;

using rSoundCtrl;

using userApplicationSettingCtrl;

using PCNW_A3LibCtrl;
#endif



namespace AnalysisPCNW_Model3

{
	public partial class AnalysisPCNW3Main : System.Windows.Forms.Form 

	{

		/// <summary>
		/// Fills the 31 day buttons so that button N shows folder N. Buttons past the folder count
		/// are blanked and disabled, so an empty array disables all of them. Folders after the 31st
		/// never get a button. A null array throws here, because Length is read first.
		/// </summary>
		private void Show_DateButton()

		{

			// Each "Length > N" test keeps the index that follows in range. Every button is set in
			// both branches, so calling this again after the folder list shrinks also resets
			// buttons that showed dates before.
			if (PCNW_A3Parameter.DateFolderNames.Length > 0)

			{

				// The button text is the raw folder name, with no formatting.
				buttonSelectDay00.Text = PCNW_A3Parameter.DateFolderNames[0];

				// The on and off border colors are how the user tells which days exist, in
				// addition to the Enabled state.
				buttonSelectDay00.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay00.Enabled = true;

			}

			else

			{

				// The text is cleared so a date left from an earlier call does not stay on a
				// button that no longer has a folder.
				buttonSelectDay00.Text  = "";

				buttonSelectDay00.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				// A disabled button cannot be clicked, so a day that has no folder can never be
				// picked.
				buttonSelectDay00.Enabled = false;

			}

			

			if (PCNW_A3Parameter.DateFolderNames.Length > 1)

			{

				buttonSelectDay01.Text = PCNW_A3Parameter.DateFolderNames[1];

				buttonSelectDay01.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay01.Enabled = true;

			}

			else

			{

				buttonSelectDay01.Text  = "";

				buttonSelectDay01.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay01.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 2)

			{

				buttonSelectDay02.Text = PCNW_A3Parameter.DateFolderNames[2];

				buttonSelectDay02.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay02.Enabled = true;

			}

			else

			{

				buttonSelectDay02.Text  = "";

				buttonSelectDay02.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay02.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 3)

			{

				buttonSelectDay03.Text = PCNW_A3Parameter.DateFolderNames[3];

				buttonSelectDay03.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay03.Enabled = true;

			}

			else

			{

				buttonSelectDay03.Text  = "";

				buttonSelectDay03.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay03.Enabled = false;

			}

			
			if (PCNW_A3Parameter.DateFolderNames.Length > 4)

			{

				buttonSelectDay04.Text = PCNW_A3Parameter.DateFolderNames[4];

				buttonSelectDay04.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay04.Enabled = true;

			}

			else

			{

				buttonSelectDay04.Text  = "";

				buttonSelectDay04.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay04.Enabled = false;

			}

			
			if (PCNW_A3Parameter.DateFolderNames.Length > 5)

			{

				buttonSelectDay05.Text = PCNW_A3Parameter.DateFolderNames[5];

				buttonSelectDay05.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay05.Enabled = true;

			}

			else

			{

				buttonSelectDay05.Text  = "";

				buttonSelectDay05.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay05.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 6)

			{

				buttonSelectDay06.Text = PCNW_A3Parameter.DateFolderNames[6];

				buttonSelectDay06.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay06.Enabled = true;

			}

			else

			{

				buttonSelectDay06.Text  = "";

				buttonSelectDay06.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay06.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 7)

			{

				buttonSelectDay07.Text = PCNW_A3Parameter.DateFolderNames[7];

				buttonSelectDay07.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay07.Enabled = true;

			}

			else

			{

				buttonSelectDay07.Text  = "";

				buttonSelectDay07.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay07.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 8)

			{

				buttonSelectDay08.Text = PCNW_A3Parameter.DateFolderNames[8];

				buttonSelectDay08.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay08.Enabled = true;

			}

			else

			{

				buttonSelectDay08.Text  = "";

				buttonSelectDay08.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay08.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 9)

			{

				buttonSelectDay09.Text = PCNW_A3Parameter.DateFolderNames[9];

				buttonSelectDay09.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay09.Enabled = true;

			}

			else

			{

				buttonSelectDay09.Text  = "";

				buttonSelectDay09.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay09.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 10)

			{

				buttonSelectDay10.Text = PCNW_A3Parameter.DateFolderNames[10];

				buttonSelectDay10.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay10.Enabled = true;

			}

			else

			{

				buttonSelectDay10.Text  = "";

				buttonSelectDay10.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay10.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 11)

			{

				buttonSelectDay11.Text = PCNW_A3Parameter.DateFolderNames[11];

				buttonSelectDay11.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay11.Enabled = true;

			}

			else

			{

				buttonSelectDay11.Text  = "";

				buttonSelectDay11.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay11.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > TopYcomboBoxSearchDriveSelect)

			{

				buttonSelectDay12.Text = PCNW_A3Parameter.DateFolderNames[TopYcomboBoxSearchDriveSelect];

				buttonSelectDay12.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay12.Enabled = true;

			}

			else

			{

				buttonSelectDay12.Text  = "";

				buttonSelectDay12.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay12.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 13)

			{

				buttonSelectDay13.Text = PCNW_A3Parameter.DateFolderNames[13];

				buttonSelectDay13.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay13.Enabled = true;

			}

			else

			{

				buttonSelectDay13.Text  = "";

				buttonSelectDay13.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay13.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 14)

			{

				buttonSelectDay14.Text = PCNW_A3Parameter.DateFolderNames[14];

				buttonSelectDay14.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay14.Enabled = true;

			}

			else

			{

				buttonSelectDay14.Text  = "";

				buttonSelectDay14.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay14.Enabled = false;

			}



			
			if (PCNW_A3Parameter.DateFolderNames.Length > 15)

			{

				buttonSelectDay15.Text = PCNW_A3Parameter.DateFolderNames[15];

				buttonSelectDay15.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay15.Enabled = true;

			}

			else

			{

				buttonSelectDay15.Text  = "";

				buttonSelectDay15.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay15.Enabled = false;

			}


			if (PCNW_A3Parameter.DateFolderNames.Length > 16)

			{

				buttonSelectDay16.Text = PCNW_A3Parameter.DateFolderNames[16];

				buttonSelectDay16.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay16.Enabled = true;

			}

			else

			{

				buttonSelectDay16.Text  = "";

				buttonSelectDay16.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay16.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 17)

			{

				buttonSelectDay17.Text = PCNW_A3Parameter.DateFolderNames[17];

				buttonSelectDay17.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay17.Enabled = true;

			}

			else

			{

				buttonSelectDay17.Text  = "";

				buttonSelectDay17.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay17.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 18)

			{

				buttonSelectDay18.Text = PCNW_A3Parameter.DateFolderNames[18];

				buttonSelectDay18.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay18.Enabled = true;

			}

			else

			{

				buttonSelectDay18.Text  = "";

				buttonSelectDay18.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay18.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 19)

			{

				buttonSelectDay19.Text = PCNW_A3Parameter.DateFolderNames[19];

				buttonSelectDay19.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay19.Enabled = true;

			}

			else

			{

				buttonSelectDay19.Text  = "";

				buttonSelectDay19.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay19.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 20)

			{

				buttonSelectDay20.Text = PCNW_A3Parameter.DateFolderNames[20];

				buttonSelectDay20.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay20.Enabled = true;

			}

			else

			{

				buttonSelectDay20.Text  = "";

				buttonSelectDay20.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay20.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 21)

			{

				buttonSelectDay21.Text = PCNW_A3Parameter.DateFolderNames[21];

				buttonSelectDay21.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay21.Enabled = true;

			}

			else

			{

				buttonSelectDay21.Text  = "";

				buttonSelectDay21.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay21.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 22)

			{

				buttonSelectDay22.Text = PCNW_A3Parameter.DateFolderNames[22];

				buttonSelectDay22.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay22.Enabled = true;

			}

			else

			{

				buttonSelectDay22.Text  = "";

				buttonSelectDay22.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay22.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 23)

			{

				buttonSelectDay23.Text = PCNW_A3Parameter.DateFolderNames[23];

				buttonSelectDay23.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay23.Enabled = true;

			}

			else

			{

				buttonSelectDay23.Text  = "";

				buttonSelectDay23.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay23.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 24)

			{

				buttonSelectDay24.Text = PCNW_A3Parameter.DateFolderNames[24];

				buttonSelectDay24.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay24.Enabled = true;

			}

			else

			{

				buttonSelectDay24.Text  = "";

				buttonSelectDay24.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay24.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 25)

			{

				buttonSelectDay25.Text = PCNW_A3Parameter.DateFolderNames[25];

				buttonSelectDay25.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay25.Enabled = true;

			}

			else

			{

				buttonSelectDay25.Text  = "";

				buttonSelectDay25.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay25.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 26)

			{

				buttonSelectDay26.Text = PCNW_A3Parameter.DateFolderNames[26];

				buttonSelectDay26.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay26.Enabled = true;

			}

			else

			{

				buttonSelectDay26.Text  = "";

				buttonSelectDay26.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay26.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > SizeYbuttonSelectDay)

			{

				buttonSelectDay27.Text = PCNW_A3Parameter.DateFolderNames[SizeYbuttonSelectDay];

				buttonSelectDay27.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay27.Enabled = true;

			}

			else

			{

				buttonSelectDay27.Text  = "";

				buttonSelectDay27.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay27.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 28)

			{

				buttonSelectDay28.Text = PCNW_A3Parameter.DateFolderNames[28];

				buttonSelectDay28.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay28.Enabled = true;

			}

			else

			{

				buttonSelectDay28.Text  = "";

				buttonSelectDay28.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay28.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 29)

			{

				buttonSelectDay29.Text = PCNW_A3Parameter.DateFolderNames[29];

				buttonSelectDay29.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay29.Enabled = true;

			}

			else

			{

				buttonSelectDay29.Text  = "";

				buttonSelectDay29.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay29.Enabled = false;

			}



			if (PCNW_A3Parameter.DateFolderNames.Length > 30)

			{

				buttonSelectDay30.Text = PCNW_A3Parameter.DateFolderNames[30];

				buttonSelectDay30.FlatAppearance.BorderColor = BorderColorbuttonSelectOnDay;

				buttonSelectDay30.Enabled = true;

			}

			else

			{

				buttonSelectDay30.Text  = "";

				buttonSelectDay30.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;

				buttonSelectDay30.Enabled = false;

			}

			// Only the buttons that got a day are shown.
			foreach (Control DayButton in panelDaySelect.Controls) DayButton.Visible = DayButton.Enabled;
		}



		/// <summary>
		/// Builds one device-selection button from scratch. Calling it again replaces the old
		/// instance rather than adding a second one. Button 00 is the top-left cell of a 3-column
		/// grid.
		/// </summary>
		private void Creat_buttonSelectMAC00()

		{

			// Disposing a control also removes it from its parent's Controls collection. Without
			// this, every call would leave another button stacked in the panel.
			if (buttonSelectMAC00 != null)

			{

				buttonSelectMAC00.Dispose();

			}



			// The field is pointed at the new instance before anything else is set, so every later
			// line configures the new button, not the disposed one.
			buttonSelectMAC00 = new Button();

			// Once added to panelMACSelect, Location is measured from the panel's top-left corner,
			// not the form's.
			panelMACSelect.Controls.Add(buttonSelectMAC00);

			buttonSelectMAC00.Name = "buttonSelectMAC00";

			// Columns sit at x = 5, 158 and 311, a step of 153. The first two rows sit at y = 5
			// and 35, a step of 30. With a height of 25, that leaves a 5-pixel gap between rows.
			buttonSelectMAC00.Location = new Point(5, 5);

			// The width comes from SizeXbuttonSelectMAC, and the height is fixed at 25. All the
			// buttons in the grid use the same size.
			buttonSelectMAC00.Size = new Size(SizeXbuttonSelectMAC, 25);	

			// This keeps the inherited font family and sets the size to 11 points. Each call
			// creates a new Font object.
			buttonSelectMAC00.Font = new Font(buttonSelectMAC00.Font.Name, 11);

			buttonSelectMAC00.FlatStyle = FlatStyle.Flat;

			// The text starts as DummyStrbuttonSelectMAC and must be replaced before the button is
			// useful to the user.
			buttonSelectMAC00.Text = DummyStrbuttonSelectMAC;

			// The handlers are attached to the new instance only. The disposed button took its own
			// subscriptions with it, so the handlers never fire twice.
			buttonSelectMAC00.Click += new System.EventHandler(buttonSelectMAC00_Click);

			// MouseHover fires after the pointer rests on the button for a short time, not as soon
			// as it enters.
			buttonSelectMAC00.MouseHover += new System.EventHandler(buttonSelectMAC00_MouseHover);

			

			// The button starts hidden. Other code has to make it visible, so only the device
			// slots actually in use appear.
			buttonSelectMAC00.Visible = false;

			// FlatAppearance settings take effect only because FlatStyle is Flat. A width of 2
			// makes the on and off border colors easy to tell apart.
			buttonSelectMAC00.FlatAppearance.BorderSize = 2;

			// Every button starts in the off border color. No device is shown as selected when it
			// is created.
			buttonSelectMAC00.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC00.BackColor = BackColorbuttonSelectMAC;



		}



		/// <summary>
		/// Same as button 00, placed at the middle column (x = 158) of the first row.
		/// </summary>
		private void Creat_buttonSelectMAC01()

		{

			if (buttonSelectMAC01 != null)

			{

				buttonSelectMAC01.Dispose();

			}



			buttonSelectMAC01 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC01);

			buttonSelectMAC01.Name = "buttonSelectMAC01";

			// x = 158 is 5 + 153, the second column.
			buttonSelectMAC01.Location = new Point(158, 5);

			buttonSelectMAC01.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC01.Font = new Font(buttonSelectMAC01.Font.Name, 11);

			buttonSelectMAC01.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC01.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC01.Click += new System.EventHandler(buttonSelectMAC01_Click);

			buttonSelectMAC01.MouseHover += new System.EventHandler(buttonSelectMAC01_MouseHover);

			

			buttonSelectMAC01.Visible = false;

			buttonSelectMAC01.FlatAppearance.BorderSize = 2;

			buttonSelectMAC01.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC01.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Same as button 00, placed at the right column (x = 311) of the first row.
		/// </summary>
		private void Creat_buttonSelectMAC02()

		{

			if (buttonSelectMAC02 != null)

			{

				buttonSelectMAC02.Dispose();

			}



			buttonSelectMAC02 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC02);

			buttonSelectMAC02.Name = "buttonSelectMAC02";

			// x = 311 is 5 + 2 × 153, the third column.
			buttonSelectMAC02.Location = new Point(311, 5);

			buttonSelectMAC02.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC02.Font = new Font(buttonSelectMAC02.Font.Name, 11);

			buttonSelectMAC02.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC02.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC02.Click += new System.EventHandler(buttonSelectMAC02_Click);

			buttonSelectMAC02.MouseHover += new System.EventHandler(buttonSelectMAC02_MouseHover);

			

			buttonSelectMAC02.Visible = false;

			buttonSelectMAC02.FlatAppearance.BorderSize = 2;

			buttonSelectMAC02.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC02.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Second row, left column. From here the pattern of three buttons per row repeats.
		/// </summary>
		private void Creat_buttonSelectMAC03()

		{

			if (buttonSelectMAC03 != null)

			{

				buttonSelectMAC03.Dispose();

			}



			buttonSelectMAC03 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC03);

			buttonSelectMAC03.Name = "buttonSelectMAC03";

			// y = 35 is 5 + 30, the second row.
			buttonSelectMAC03.Location = new Point(5, 35);

			buttonSelectMAC03.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC03.Font = new Font(buttonSelectMAC03.Font.Name, 11);

			buttonSelectMAC03.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC03.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC03.Click += new System.EventHandler(buttonSelectMAC03_Click);

			buttonSelectMAC03.MouseHover += new System.EventHandler(buttonSelectMAC03_MouseHover);

			

			buttonSelectMAC03.Visible = false;

			buttonSelectMAC03.FlatAppearance.BorderSize = 2;

			buttonSelectMAC03.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC03.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Second row, middle column.
		/// </summary>
		private void Creat_buttonSelectMAC04()

		{

			if (buttonSelectMAC04 != null)

			{

				buttonSelectMAC04.Dispose();

			}



			buttonSelectMAC04 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC04);

			buttonSelectMAC04.Name = "buttonSelectMAC04";

			buttonSelectMAC04.Location = new Point(158, 35);

			buttonSelectMAC04.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC04.Font = new Font(buttonSelectMAC04.Font.Name, 11);

			buttonSelectMAC04.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC04.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC04.Click += new System.EventHandler(buttonSelectMAC04_Click);

			buttonSelectMAC04.MouseHover += new System.EventHandler(buttonSelectMAC04_MouseHover);

			

			buttonSelectMAC04.Visible = false;

			buttonSelectMAC04.FlatAppearance.BorderSize = 2;

			buttonSelectMAC04.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC04.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Second row, right column.
		/// </summary>
		private void Creat_buttonSelectMAC05()

		{

			if (buttonSelectMAC05 != null)

			{

				buttonSelectMAC05.Dispose();

			}



			buttonSelectMAC05 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC05);

			buttonSelectMAC05.Name = "buttonSelectMAC05";

			buttonSelectMAC05.Location = new Point(311, 35);

			buttonSelectMAC05.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC05.Font = new Font(buttonSelectMAC05.Font.Name, 11);

			buttonSelectMAC05.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC05.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC05.Click += new System.EventHandler(buttonSelectMAC05_Click);

			buttonSelectMAC05.MouseHover += new System.EventHandler(buttonSelectMAC05_MouseHover);

			

			buttonSelectMAC05.Visible = false;

			buttonSelectMAC05.FlatAppearance.BorderSize = 2;

			buttonSelectMAC05.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC05.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Third row, left column. The y value comes from a field here instead of a literal, so
		/// moving this row means changing that field.
		/// </summary>
		private void Creat_buttonSelectMAC06()

		{

			if (buttonSelectMAC06 != null)

			{

				buttonSelectMAC06.Dispose();

			}



			buttonSelectMAC06 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC06);

			buttonSelectMAC06.Name = "buttonSelectMAC06";

			buttonSelectMAC06.Location = new Point(5, OffsetXgraphBoxYAxis);

			buttonSelectMAC06.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC06.Font = new Font(buttonSelectMAC06.Font.Name, 11);

			buttonSelectMAC06.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC06.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC06.Click += new System.EventHandler(buttonSelectMAC06_Click);

			buttonSelectMAC06.MouseHover += new System.EventHandler(buttonSelectMAC06_MouseHover);

			

			buttonSelectMAC06.Visible = false;

			buttonSelectMAC06.FlatAppearance.BorderSize = 2;

			buttonSelectMAC06.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC06.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Third row, middle column. It shares its y field with buttons 06 and 08, so the three
		/// stay on one line.
		/// </summary>
		private void Creat_buttonSelectMAC07()

		{

			if (buttonSelectMAC07 != null)

			{

				buttonSelectMAC07.Dispose();

			}



			buttonSelectMAC07 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC07);

			buttonSelectMAC07.Name = "buttonSelectMAC07";

			buttonSelectMAC07.Location = new Point(158, OffsetXgraphBoxYAxis);

			buttonSelectMAC07.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC07.Font = new Font(buttonSelectMAC07.Font.Name, 11);

			buttonSelectMAC07.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC07.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC07.Click += new System.EventHandler(buttonSelectMAC07_Click);

			buttonSelectMAC07.MouseHover += new System.EventHandler(buttonSelectMAC07_MouseHover);

			

			buttonSelectMAC07.Visible = false;

			buttonSelectMAC07.FlatAppearance.BorderSize = 2;

			buttonSelectMAC07.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC07.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Third row, right column.
		/// </summary>
		private void Creat_buttonSelectMAC08()

		{

			if (buttonSelectMAC08 != null)

			{

				buttonSelectMAC08.Dispose();

			}



			buttonSelectMAC08 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC08);

			buttonSelectMAC08.Name = "buttonSelectMAC08";

			buttonSelectMAC08.Location = new Point(311, OffsetXgraphBoxYAxis);

			buttonSelectMAC08.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC08.Font = new Font(buttonSelectMAC08.Font.Name, 11);

			buttonSelectMAC08.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC08.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC08.Click += new System.EventHandler(buttonSelectMAC08_Click);

			buttonSelectMAC08.MouseHover += new System.EventHandler(buttonSelectMAC08_MouseHover);

			

			buttonSelectMAC08.Visible = false;

			buttonSelectMAC08.FlatAppearance.BorderSize = 2;

			buttonSelectMAC08.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC08.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Fourth row, left column. Its y value comes from SpaceXbuttonDataBox, which it shares
		/// with buttons 10 and beyond.
		/// </summary>
		private void Creat_buttonSelectMAC09()

		{

			if (buttonSelectMAC09 != null)

			{

				buttonSelectMAC09.Dispose();

			}



			buttonSelectMAC09 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC09);

			buttonSelectMAC09.Name = "buttonSelectMAC09";

			buttonSelectMAC09.Location = new Point(5, SpaceXbuttonDataBox);

			buttonSelectMAC09.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC09.Font = new Font(buttonSelectMAC09.Font.Name, 11);

			buttonSelectMAC09.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC09.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC09.Click += new System.EventHandler(buttonSelectMAC09_Click);

			buttonSelectMAC09.MouseHover += new System.EventHandler(buttonSelectMAC09_MouseHover);

			

			buttonSelectMAC09.Visible = false;

			buttonSelectMAC09.FlatAppearance.BorderSize = 2;

			buttonSelectMAC09.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC09.BackColor = BackColorbuttonSelectMAC;

		}



		/// <summary>
		/// Fourth row, middle column. It uses the same dispose-then-recreate sequence as the other
		/// buttons.
		/// </summary>
		private void Creat_buttonSelectMAC10()

		{

			if (buttonSelectMAC10 != null)

			{

				buttonSelectMAC10.Dispose();

			}



			buttonSelectMAC10 = new Button();

			panelMACSelect.Controls.Add(buttonSelectMAC10);

			buttonSelectMAC10.Name = "buttonSelectMAC10";

			buttonSelectMAC10.Location = new Point(158, SpaceXbuttonDataBox);

			buttonSelectMAC10.Size = new Size(SizeXbuttonSelectMAC, 25);	

			buttonSelectMAC10.Font = new Font(buttonSelectMAC10.Font.Name, 11);

			buttonSelectMAC10.FlatStyle = FlatStyle.Flat;

			buttonSelectMAC10.Text = DummyStrbuttonSelectMAC;

			buttonSelectMAC10.Click += new System.EventHandler(buttonSelectMAC10_Click);

			buttonSelectMAC10.MouseHover += new System.EventHandler(buttonSelectMAC10_MouseHover);

			

			buttonSelectMAC10.Visible = false;

			buttonSelectMAC10.FlatAppearance.BorderSize = 2;

			buttonSelectMAC10.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;

			buttonSelectMAC10.BackColor = BackColorbuttonSelectMAC;

		}

	}
}
