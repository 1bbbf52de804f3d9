/*
 * Builds parts of the main form in code. Each Creat_ routine disposes whatever control its field
 * already holds, creates a fresh control and adds it to a parent panel or tab page. It then sets
 * the control's placement, font, text and event handlers, and leaves it hidden.
 * Init_RFEComponentsPage1 sets the window's title, size and position and runs the creation
 * routines in a fixed order. In that order the three data box panels exist before the boxes and
 * buttons placed in them, and the form's lifecycle handlers are subscribed last. Each sensor
 * section pairs a RichTextBox with four buttons, and the search section fills one panel on the
 * abnormal-search tab.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PCNW_M3;

namespace AnalysisPCNW_Model3
{
	public partial class AnalysisPCNW3Main : System.Windows.Forms.Form
	{
		// =============================
		// 拿钞机 SensorData box related
		// =============================

		private void Creat_dataBoxSensor0()
		{
			// To fix the crash problem every time being called
			//
			if (dataBoxSensor0 != null){
				// Disposing the old box removes it from panelDataBoxSensor0 and releases its
				// window handle, so a repeat call replaces the control rather than stacking a
				// second one in the panel. Any text the old box held is lost with it.
				dataBoxSensor0.Dispose();
			}
			//
			// dataBoxSensor0
			//
			dataBoxSensor0   = new System.Windows.Forms.RichTextBox();
			// panelDataBoxSensor0 must already exist, because Controls.Add on a null panel throws
			// a NullReferenceException. Init_RFEComponentsPage1 calls Creat_panelDataBoxSensor0
			// well before this routine. The box is added before its four buttons, so it sits above
			// them in the panel's z-order wherever they overlap.
			panelDataBoxSensor0.Controls.Add(dataBoxSensor0);

			// Name is the key that Controls.Find and the string indexer of a Controls collection
			// match on.
			this.dataBoxSensor0.Name 	 = "dataBoxSensor0";
			this.dataBoxSensor0.Location = new System.Drawing.Point(5, 5);
			// The box sits 5 px in from the panel's top-left corner, with its width from
			// SizeXdataBoxSensor and a fixed height of 250. The lowest button ends at Y 225 (Calc
			// at 175 plus 50), so the button column stays within the box's height.
			this.dataBoxSensor0.Size 	 = new System.Drawing.Size(SizeXdataBoxSensor,250);
			this.dataBoxSensor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Handlers go onto the new instance only. The disposed box takes its own subscriptions
			// with it, so a repeat call does not make a click fire a handler twice.
			this.dataBoxSensor0.Click       += new System.EventHandler(this.dataBoxSensor0_Click);
			this.dataBoxSensor0.MouseHover  += new System.EventHandler(this.dataBoxSensor0_MouseHover);
			this.dataBoxSensor0.DoubleClick += new System.EventHandler(this.dataBoxSensor0_DoubleClick);
			// The box is created hidden, and each call resets it to hidden, so some other routine
			// has to set Visible before the box shows.
			this.dataBoxSensor0.Visible     = false;
		}

		private void Creat_buttonDataBoxSensor0Data()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor0Data != null){
				// Same replace-on-recall step as the data box, so the panel holds one Data button
				// however many times this runs.
				buttonDataBoxSensor0Data.Dispose();
			}
			//
 			// buttonDataBoxSensor0Data
			// 
			buttonDataBoxSensor0Data   = new System.Windows.Forms.Button();
			// This adds into the same panelDataBoxSensor0 as the data box, after it, which puts
			// the button behind the box in z-order.
			panelDataBoxSensor0.Controls.Add(buttonDataBoxSensor0Data);

			this.buttonDataBoxSensor0Data.Name     = "buttonDataBoxSensor0Data";
			// Data, Stat, Abno and Calc share X TopXbuttonDataBox and stack down the panel, with
			// Data at the top at Y 10.
			this.buttonDataBoxSensor0Data.Location = new System.Drawing.Point(TopXbuttonDataBox, 10);
			this.buttonDataBoxSensor0Data.Size     = new System.Drawing.Size(90, 50);
			// This builds a 10 pt font from the family name of the font the button currently
			// inherits from its parent, so only the size changes.
			this.buttonDataBoxSensor0Data.Font     = new System.Drawing.Font(this.buttonDataBoxSensor0Data.Font.Name, 10F);
			this.buttonDataBoxSensor0Data.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			// Captions come from the shared NameButtonDataBox fields, so all three sensor panels
			// show the same four button labels.
			this.buttonDataBoxSensor0Data.Text      = NameButtonDataBoxData;
			this.buttonDataBoxSensor0Data.Click      += new System.EventHandler(this.buttonDataBoxSensor0Data_Click);
			this.buttonDataBoxSensor0Data.MouseHover += new System.EventHandler(this.buttonDataBoxSensor0Data_MouseHover);
		    // The button is hidden at creation, like its data box, and each recall hides it again.
		    this.buttonDataBoxSensor0Data.Visible     = false;
		}

		private void Creat_buttonDataBoxSensor0Stat()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor0Stat != null){
				// The old Stat button is disposed and detached from the panel before its
				// replacement is built.
				buttonDataBoxSensor0Stat.Dispose();
			}
			//
			// buttonDataBoxSensor0Stat
			// 
			buttonDataBoxSensor0Stat = new System.Windows.Forms.Button();
			panelDataBoxSensor0.Controls.Add(buttonDataBoxSensor0Stat);

			this.buttonDataBoxSensor0Stat.Name     = "buttonDataBoxSensor0Stat";
			// Only the Stat button takes its Y from a constant, OffsetXgraphBoxYAxis. Data at 10,
			// Abno at 120 and Calc at 175 are literal values, so changing that constant moves this
			// button alone within the column.
			this.buttonDataBoxSensor0Stat.Location = new System.Drawing.Point(TopXbuttonDataBox, OffsetXgraphBoxYAxis);
			this.buttonDataBoxSensor0Stat.Size     = new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor0Stat.Font     = new System.Drawing.Font(this.buttonDataBoxSensor0Stat.Font.Name, 10F);
			this.buttonDataBoxSensor0Stat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			// NameButtonDataBoxStat is shared with the Stat buttons of the other two sensor
			// panels.
			this.buttonDataBoxSensor0Stat.Text     = NameButtonDataBoxStat;
			this.buttonDataBoxSensor0Stat.Click      += new System.EventHandler(this.buttonDataBoxSensor0Stat_Click);
			this.buttonDataBoxSensor0Stat.MouseHover += new System.EventHandler(this.buttonDataBoxSensor0Stat_MouseHover);
		    this.buttonDataBoxSensor0Stat.Visible     = false;
		}

		private void Creat_buttonDataBoxSensor0Abno()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor0Abno != null){
				// The old Abno button is disposed before the new one is built, following the same
				// replace-on-recall pattern.
				buttonDataBoxSensor0Abno.Dispose();
			}
			//
			// buttonDataBoxSensor0Abno
			// 
			buttonDataBoxSensor0Abno = new System.Windows.Forms.Button();
			panelDataBoxSensor0.Controls.Add(buttonDataBoxSensor0Abno);

			this.buttonDataBoxSensor0Abno.Name     = "buttonDataBoxSensor0Abno";
			// Abno at Y 120 and Calc at Y 175 are 55 apart with 50 px tall buttons, which leaves a
			// 5 px gap between them.
			this.buttonDataBoxSensor0Abno.Location = new System.Drawing.Point(TopXbuttonDataBox, 120);
			this.buttonDataBoxSensor0Abno.Size     = new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor0Abno.Font     = new System.Drawing.Font(this.buttonDataBoxSensor0Abno.Font.Name, 10F);
			this.buttonDataBoxSensor0Abno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor0Abno.Text      = NameButtonDataBoxAbno;
			// The Click and MouseHover handlers are bound to this Sensor0 button only; Sensor1 and
			// Sensor2 use their own handler methods.
			this.buttonDataBoxSensor0Abno.Click      += new System.EventHandler(this.buttonDataBoxSensor0Abno_Click);
			this.buttonDataBoxSensor0Abno.MouseHover += new System.EventHandler(this.buttonDataBoxSensor0Abno_MouseHover);
		    this.buttonDataBoxSensor0Abno.Visible     = false;
		}

		private void Creat_buttonDataBoxSensor0Calc()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor0Calc != null){
				// The old Calc button is disposed first, so the panel never holds two Calc
				// buttons.
				buttonDataBoxSensor0Calc.Dispose();
			}
			//
			// buttonDataBoxSensor0Calc
			// 
			buttonDataBoxSensor0Calc = new System.Windows.Forms.Button();
			panelDataBoxSensor0.Controls.Add(buttonDataBoxSensor0Calc);

			this.buttonDataBoxSensor0Calc.Name     = "buttonDataBoxSensor0Calc";
			// Calc is the lowest button in the column, with its bottom edge at 175 + 50 = 225.
			this.buttonDataBoxSensor0Calc.Location = new System.Drawing.Point(TopXbuttonDataBox, 175);
			this.buttonDataBoxSensor0Calc.Size     = new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor0Calc.Font     = new System.Drawing.Font(this.buttonDataBoxSensor0Calc.Font.Name, 10F);
			this.buttonDataBoxSensor0Calc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor0Calc.Text      = NameButtonDataBoxCalc;
			this.buttonDataBoxSensor0Calc.Click      += new System.EventHandler(this.buttonDataBoxSensor0Calc_Click);
			this.buttonDataBoxSensor0Calc.MouseHover += new System.EventHandler(this.buttonDataBoxSensor0Calc_MouseHover);
		    // Calc, like every control these routines create, ends up hidden.
		    this.buttonDataBoxSensor0Calc.Visible     = false;
		}

		// ========================
		// 补币机 SensorData box related
		// ========================

		private void Creat_dataBoxSensor1()
		{
			// To fix the crash problem every time being called
			//
			if (dataBoxSensor1 != null){
				// Sensor1 repeats the Sensor0 layout inside panelDataBoxSensor1 with its own
				// fields and handlers. Recreating this box leaves the Sensor0 and Sensor2 boxes
				// untouched.
				dataBoxSensor1.Dispose();
			}
			//
			// dataBoxSensor1
			//
			dataBoxSensor1   = new System.Windows.Forms.RichTextBox();
			// panelDataBoxSensor1 comes from Creat_panelDataBoxSensor1, which
			// Init_RFEComponentsPage1 runs before this routine. If it were null, this line would
			// throw.
			panelDataBoxSensor1.Controls.Add(dataBoxSensor1);

			this.dataBoxSensor1.Name 		= "dataBoxSensor1";
			this.dataBoxSensor1.Location 	= new System.Drawing.Point(5, 5);
			// The geometry matches dataBoxSensor0, so a change to SizeXdataBoxSensor resizes all
			// three sensor boxes together.
			this.dataBoxSensor1.Size 		= new System.Drawing.Size(SizeXdataBoxSensor,250);
			this.dataBoxSensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataBoxSensor1.Click 		+= new System.EventHandler(this.dataBoxSensor1_Click);
			this.dataBoxSensor1.MouseHover 	+= new System.EventHandler(this.dataBoxSensor1_MouseHover);
			// Click, MouseHover and DoubleClick are wired to the Sensor1 handler methods.
			this.dataBoxSensor1.DoubleClick += new System.EventHandler(this.dataBoxSensor1_DoubleClick);
			this.dataBoxSensor1.Visible     = false;
		}

		private void Creat_buttonDataBoxSensor1Data()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor1Data != null){
				// Disposing the previous Sensor1 Data button detaches it from panelDataBoxSensor1
				// before the replacement goes in.
				buttonDataBoxSensor1Data.Dispose();
			}
			//
 			// buttonDataBoxSensor1Data
			// 
			buttonDataBoxSensor1Data   = new System.Windows.Forms.Button();
			panelDataBoxSensor1.Controls.Add(buttonDataBoxSensor1Data);

			this.buttonDataBoxSensor1Data.Name     		= "buttonDataBoxSensor1Data";
			// This uses the same X and Y as the Sensor0 Data button, relative to its own panel.
			this.buttonDataBoxSensor1Data.Location 		= new System.Drawing.Point(TopXbuttonDataBox, 10);
			this.buttonDataBoxSensor1Data.Size     		= new System.Drawing.Size(90, 50);
			// This keeps the inherited font family and sets only the 10 pt size.
			this.buttonDataBoxSensor1Data.Font     		= new System.Drawing.Font(this.buttonDataBoxSensor1Data.Font.Name, 10F);
			this.buttonDataBoxSensor1Data.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor1Data.Text        	= NameButtonDataBoxData;
			this.buttonDataBoxSensor1Data.Click      	+= new System.EventHandler(this.buttonDataBoxSensor1Data_Click);
			this.buttonDataBoxSensor1Data.MouseHover 	+= new System.EventHandler(this.buttonDataBoxSensor1Data_MouseHover);
		    this.buttonDataBoxSensor1Data.Visible     	= false;
		}

		private void Creat_buttonDataBoxSensor1Stat()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor1Stat != null){
				// The old Sensor1 Stat button is disposed first, so a recall leaves a single Stat
				// button.
				buttonDataBoxSensor1Stat.Dispose();
			}
			//
			// buttonDataBoxSensor1Stat
			// 
			buttonDataBoxSensor1Stat 	 = new System.Windows.Forms.Button();
			panelDataBoxSensor1.Controls.Add(buttonDataBoxSensor1Stat);

			this.buttonDataBoxSensor1Stat.Name 			= "buttonDataBoxSensor1Stat";
			// The Y comes from OffsetXgraphBoxYAxis, as in the other two panels, so one change to
			// that constant moves all three Stat buttons.
			this.buttonDataBoxSensor1Stat.Location 		= new System.Drawing.Point(TopXbuttonDataBox, OffsetXgraphBoxYAxis);
			this.buttonDataBoxSensor1Stat.Size 			= new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor1Stat.Font 			= new System.Drawing.Font(this.buttonDataBoxSensor1Stat.Font.Name, 10F);
			this.buttonDataBoxSensor1Stat.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor1Stat.Text 			= NameButtonDataBoxStat;
			this.buttonDataBoxSensor1Stat.Click 		+= new System.EventHandler(this.buttonDataBoxSensor1Stat_Click);
			this.buttonDataBoxSensor1Stat.MouseHover 	+= new System.EventHandler(this.buttonDataBoxSensor1Stat_MouseHover);
		    this.buttonDataBoxSensor1Stat.Visible     	= false;
		}

		private void Creat_buttonDataBoxSensor1Abno()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor1Abno != null){
				// The previous Abno button is disposed and removed from panelDataBoxSensor1 first.
				buttonDataBoxSensor1Abno.Dispose();
			}
			//
			// buttonDataBoxSensor1Abno
			// 
			buttonDataBoxSensor1Abno = new System.Windows.Forms.Button();
			panelDataBoxSensor1.Controls.Add(buttonDataBoxSensor1Abno);

			this.buttonDataBoxSensor1Abno.Name 			= "buttonDataBoxSensor1Abno";
			// Abno sits at Y 120, between Stat and Calc, in the shared column at
			// TopXbuttonDataBox.
			this.buttonDataBoxSensor1Abno.Location 		= new System.Drawing.Point(TopXbuttonDataBox, 120);
			this.buttonDataBoxSensor1Abno.Size 			= new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor1Abno.Font 			= new System.Drawing.Font(this.buttonDataBoxSensor1Abno.Font.Name, 10F);
			this.buttonDataBoxSensor1Abno.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor1Abno.Text 			= NameButtonDataBoxAbno;
			this.buttonDataBoxSensor1Abno.Click 		+= new System.EventHandler(this.buttonDataBoxSensor1Abno_Click);
			this.buttonDataBoxSensor1Abno.MouseHover 	+= new System.EventHandler(this.buttonDataBoxSensor1Abno_MouseHover);
		    this.buttonDataBoxSensor1Abno.Visible     	= false;
		}

		private void Creat_buttonDataBoxSensor1Calc()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor1Calc != null){
				// The previous Calc button is disposed before the new one is created.
				buttonDataBoxSensor1Calc.Dispose();
			}
			//
			// buttonDataBoxSensor1Calc
			// 
			buttonDataBoxSensor1Calc = new System.Windows.Forms.Button();
			panelDataBoxSensor1.Controls.Add(buttonDataBoxSensor1Calc);

			this.buttonDataBoxSensor1Calc.Name 			= "buttonDataBoxSensor1Calc";
			// Calc sits at Y 175, so its bottom edge is at 225, inside the 250 px box height.
			this.buttonDataBoxSensor1Calc.Location 		= new System.Drawing.Point(TopXbuttonDataBox, 175);
			this.buttonDataBoxSensor1Calc.Size 			= new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor1Calc.Font 			= new System.Drawing.Font(this.buttonDataBoxSensor1Calc.Font.Name, 10F);
			this.buttonDataBoxSensor1Calc.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor1Calc.Text 			= NameButtonDataBoxCalc;
			this.buttonDataBoxSensor1Calc.Click 		+= new System.EventHandler(this.buttonDataBoxSensor1Calc_Click);
			this.buttonDataBoxSensor1Calc.MouseHover 	+= new System.EventHandler(this.buttonDataBoxSensor1Calc_MouseHover);
		    // The button is hidden here until the caller reveals the Sensor1 section.
		    this.buttonDataBoxSensor1Calc.Visible     	= false;
		}

		// ================================
		// Camera-A(=Sensor2) SensorData box related
		// ================================

		private void Creat_dataBoxSensor2()
		{
			// To fix the crash problem every time being called
			//
			if (dataBoxSensor2 != null){
				// Sensor2 repeats the same box-and-four-buttons layout, this time inside
				// panelDataBoxSensor2.
				dataBoxSensor2.Dispose();
			}
			//
			// dataBoxSensor2
			//
			dataBoxSensor2   = new System.Windows.Forms.RichTextBox();
			// Creat_panelDataBoxSensor2 has to run before this, which Init_RFEComponentsPage1
			// arranges; otherwise Controls.Add is called on a null panel.
			panelDataBoxSensor2.Controls.Add(dataBoxSensor2);

			this.dataBoxSensor2.Name 		= "dataBoxSensor2";
			this.dataBoxSensor2.Location 	= new System.Drawing.Point(5, 5);
			// The geometry matches the other two sensor boxes: a 5,5 origin, width
			// SizeXdataBoxSensor and height 250.
			this.dataBoxSensor2.Size 		= new System.Drawing.Size(SizeXdataBoxSensor,250);
			this.dataBoxSensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dataBoxSensor2.Click 		+= new System.EventHandler(this.dataBoxSensor2_Click);
			this.dataBoxSensor2.MouseHover 	+= new System.EventHandler(this.dataBoxSensor2_MouseHover);
			// All three events go to the Sensor2 handlers, so each sensor's box reacts
			// independently.
			this.dataBoxSensor2.DoubleClick += new System.EventHandler(this.dataBoxSensor2_DoubleClick);
			this.dataBoxSensor2.Visible     = false;
		}

		private void Creat_buttonDataBoxSensor2Data()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor2Data != null){
				// The old Sensor2 Data button is disposed before the new one is created.
				buttonDataBoxSensor2Data.Dispose();
			}
			//
 			// buttonDataBoxSensor2Data
			// 
			buttonDataBoxSensor2Data   = new System.Windows.Forms.Button();
			panelDataBoxSensor2.Controls.Add(buttonDataBoxSensor2Data);

			this.buttonDataBoxSensor2Data.Name     		= "buttonDataBoxSensor2Data";
			// Data sits at the top of the column at Y 10.
			this.buttonDataBoxSensor2Data.Location 		= new System.Drawing.Point(TopXbuttonDataBox, 10);
			this.buttonDataBoxSensor2Data.Size     		= new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor2Data.Font     		= new System.Drawing.Font(this.buttonDataBoxSensor2Data.Font.Name, 10F);
			this.buttonDataBoxSensor2Data.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor2Data.Text      	= NameButtonDataBoxData;
			this.buttonDataBoxSensor2Data.Click      	+= new System.EventHandler(this.buttonDataBoxSensor2Data_Click);
			this.buttonDataBoxSensor2Data.MouseHover 	+= new System.EventHandler(this.buttonDataBoxSensor2Data_MouseHover);
		    this.buttonDataBoxSensor2Data.Visible     	= false;
		}

		private void Creat_buttonDataBoxSensor2Stat()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor2Stat != null){
				// The previous Stat button is disposed and detached from panelDataBoxSensor2
				// first.
				buttonDataBoxSensor2Stat.Dispose();
			}
			//
			// buttonDataBoxSensor2Stat
			// 
			buttonDataBoxSensor2Stat = new System.Windows.Forms.Button();
			panelDataBoxSensor2.Controls.Add(buttonDataBoxSensor2Stat);

			this.buttonDataBoxSensor2Stat.Name     = "buttonDataBoxSensor2Stat";
			// The Y comes from OffsetXgraphBoxYAxis, matching the Stat buttons of Sensor0 and
			// Sensor1.
			this.buttonDataBoxSensor2Stat.Location = new System.Drawing.Point(TopXbuttonDataBox, OffsetXgraphBoxYAxis);
			this.buttonDataBoxSensor2Stat.Size     = new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor2Stat.Font     = new System.Drawing.Font(this.buttonDataBoxSensor2Stat.Font.Name, 10F);
			this.buttonDataBoxSensor2Stat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor2Stat.Text     = NameButtonDataBoxStat;
			this.buttonDataBoxSensor2Stat.Click      += new System.EventHandler(this.buttonDataBoxSensor2Stat_Click);
			this.buttonDataBoxSensor2Stat.MouseHover += new System.EventHandler(this.buttonDataBoxSensor2Stat_MouseHover);
		    this.buttonDataBoxSensor2Stat.Visible     = false;
		}

		private void Creat_buttonDataBoxSensor2Abno()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor2Abno != null){
				// The previous Abno button is disposed first.
				buttonDataBoxSensor2Abno.Dispose();
			}
			//
			// buttonDataBoxSensor2Abno
			// 
			buttonDataBoxSensor2Abno   = new System.Windows.Forms.Button();
			panelDataBoxSensor2.Controls.Add(buttonDataBoxSensor2Abno);

			this.buttonDataBoxSensor2Abno.Name     		= "buttonDataBoxSensor2Abno";
			// Abno sits at Y 120, 55 below the Data button's Y of 10 plus one button height.
			this.buttonDataBoxSensor2Abno.Location 		= new System.Drawing.Point(TopXbuttonDataBox, 120);
			this.buttonDataBoxSensor2Abno.Size     		= new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor2Abno.Font     		= new System.Drawing.Font(this.buttonDataBoxSensor2Abno.Font.Name, 10F);
			this.buttonDataBoxSensor2Abno.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor2Abno.Text      	= NameButtonDataBoxAbno;
			this.buttonDataBoxSensor2Abno.Click      	+= new System.EventHandler(this.buttonDataBoxSensor2Abno_Click);
			this.buttonDataBoxSensor2Abno.MouseHover 	+= new System.EventHandler(this.buttonDataBoxSensor2Abno_MouseHover);
		    this.buttonDataBoxSensor2Abno.Visible     	= false;
		}

		private void Creat_buttonDataBoxSensor2Calc()
		{
			// To fix the crash problem every time being called
			//
			if (buttonDataBoxSensor2Calc != null){
				// The previous Calc button is disposed first.
				buttonDataBoxSensor2Calc.Dispose();
			}
			//
			// buttonDataBoxSensor2Calc
			// 
			buttonDataBoxSensor2Calc = new System.Windows.Forms.Button();
			panelDataBoxSensor2.Controls.Add(buttonDataBoxSensor2Calc);

			this.buttonDataBoxSensor2Calc.Name     = "buttonDataBoxSensor2Calc";
			// Calc sits at Y 175, the bottom slot of the four-button column.
			this.buttonDataBoxSensor2Calc.Location = new System.Drawing.Point(TopXbuttonDataBox, 175);
			this.buttonDataBoxSensor2Calc.Size     = new System.Drawing.Size(90, 50);
			this.buttonDataBoxSensor2Calc.Font     = new System.Drawing.Font(this.buttonDataBoxSensor2Calc.Font.Name, 10F);
			this.buttonDataBoxSensor2Calc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDataBoxSensor2Calc.Text      = NameButtonDataBoxCalc;
			this.buttonDataBoxSensor2Calc.Click      += new System.EventHandler(this.buttonDataBoxSensor2Calc_Click);
			this.buttonDataBoxSensor2Calc.MouseHover += new System.EventHandler(this.buttonDataBoxSensor2Calc_MouseHover);
		    // The button is hidden at creation, like the rest of the Sensor2 section.
		    this.buttonDataBoxSensor2Calc.Visible     = false;
		}

        //========================<<< Page #1 Init >>>=============================//
        private void Init_RFEComponentsPage1()
		{
			//
			// Begin Form1
			//
			this.Text     = NameWindowMain;
			// The window's size and position are set before SizeChanged is subscribed at the end
			// of this method, so this first sizing does not reach AnalysisPCNW_A3Main_SizeChanged.
			this.Size     = new System.Drawing.Size(SizeXWindowMain, SizeYWindowMain);
			this.Location = new System.Drawing.Point(100, 100);

			//
			// Creat panelAAA
			//
			Creat_menuStripAnalysisPCNW_A3();
            Creat_statusStripAnalysisPCNW_A3();
            Creat_tabControlMain();
            Creat_tabPageMainSearchByDate();
            // The tab page created here is the parent that Creat_panelSearchItemDefine adds its
            // panel to, so it has to exist before that routine runs.
            Creat_tabPageMainSearchAbnormal();
            Creat_tabPageMainOthers();

			//
			// Creat panel etc
			//

			//--------------------<< Sub #2 Page >>----------------//
			Creat_toolTipMain();

			// This panel block runs before the controls block further down.
			// Creat_panelDataBoxSensor0, 1 and 2 in particular must finish before the data box
			// routines that add controls into those panels.
			Creat_panelMonthSelect();
			Creat_panelDaySelect();
			Creat_panelMACSelect();

			Creat_panelGraphBoxSensor0();
			Creat_panelGraphBoxSensor1();
			Creat_panelGraphBoxSensor2();

			Creat_panelRemoteDaySearch();

			// These column labels are created before the per-sensor rows below.
			Creat_labelRemoteName();
			Creat_labelRemoteSite();
			Creat_labelRemoteMAC();
			Creat_labelRemoteInterval();
			Creat_labelRemoteTilePermittedMax();
			Creat_labelRemoteTilePermittedMin();
			Creat_labelRemoteTileADCA();
			Creat_labelRemoteTileADCB();
			Creat_labelRemoteTileCalibA();
			Creat_labelRemoteTileCalibB();

			// Each sensor kind from 0 to 2 gets the same five controls: a kind label plus text
			// boxes for permitted max, permitted min, ADCA and ADCB.
			Creat_labelRemoteSensorKind0();
			Creat_textBoxRemotePermittedMax0();
			Creat_textBoxRemotePernittedMin0();
			Creat_textBoxRemoteADCA0();
			Creat_textBoxRemoteADCB0();

			Creat_labelRemoteSensorKind1();
			Creat_textBoxRemotePermittedMax1();
			Creat_textBoxRemotePermittedMin1();
			Creat_textBoxRemoteADCA1();
			Creat_textBoxRemoteADCB1();

			Creat_labelRemoteSensorKind2();
			Creat_textBoxRemotePermittedMax2();
			Creat_textBoxRemotePernittedMin2();
			Creat_textBoxRemoteADCA2();
			Creat_textBoxRemoteADCB2();

			// These three panels are the parents used by Creat_dataBoxSensor0 to 2 and their
			// buttons. Moving these calls after those routines would leave the parent fields null
			// when Controls.Add runs.
			Creat_panelDataBoxSensor0();
			Creat_panelDataBoxSensor1();
			Creat_panelDataBoxSensor2();

			//--------------------<< Sub #1 page >>-------------//
			Creat_labelSelectedYear();
			Creat_labelFolderStatus();

			Creat_labelDriveSelect();
			Creat_labelYearSelect();
			Creat_comboBoxDriveSelect();
			Creat_comboBoxYearSelect();

			// There are twelve month buttons, suffixed 0 to 9 and then A and B.
			Creat_buttonSelectMonth0();
			Creat_buttonSelectMonth1();
			Creat_buttonSelectMonth2();
			Creat_buttonSelectMonth3();
			Creat_buttonSelectMonth4();
			Creat_buttonSelectMonth5();
			Creat_buttonSelectMonth6();
			Creat_buttonSelectMonth7();
			Creat_buttonSelectMonth8();
			Creat_buttonSelectMonth9();
			Creat_buttonSelectMonthA();
			Creat_buttonSelectMonthB();

			// There are thirty-one day buttons, numbered 00 to 30.
			Creat_buttonSelectDay00();
			Creat_buttonSelectDay01();
			Creat_buttonSelectDay02();
			Creat_buttonSelectDay03();
			Creat_buttonSelectDay04();
			Creat_buttonSelectDay05();
			Creat_buttonSelectDay06();
			Creat_buttonSelectDay07();
			Creat_buttonSelectDay08();
			Creat_buttonSelectDay09();
			Creat_buttonSelectDay10();
			Creat_buttonSelectDay11();
			Creat_buttonSelectDay12();
			Creat_buttonSelectDay13();
			Creat_buttonSelectDay14();
			Creat_buttonSelectDay15();
			Creat_buttonSelectDay16();
			Creat_buttonSelectDay17();
			Creat_buttonSelectDay18();
			Creat_buttonSelectDay19();
			Creat_buttonSelectDay20();
			Creat_buttonSelectDay21();
			Creat_buttonSelectDay22();
			Creat_buttonSelectDay23();
			Creat_buttonSelectDay24();
			Creat_buttonSelectDay25();
			Creat_buttonSelectDay26();
			Creat_buttonSelectDay27();
			Creat_buttonSelectDay28();
			Creat_buttonSelectDay29();
			Creat_buttonSelectDay30();

			// There are twenty MAC buttons, numbered 00 to 19.
			Creat_buttonSelectMAC00();
			Creat_buttonSelectMAC01();
			Creat_buttonSelectMAC02();
			Creat_buttonSelectMAC03();
			Creat_buttonSelectMAC04();
			Creat_buttonSelectMAC05();
			Creat_buttonSelectMAC06();
			Creat_buttonSelectMAC07();
			Creat_buttonSelectMAC08();
			Creat_buttonSelectMAC09();
			Creat_buttonSelectMAC10();
			Creat_buttonSelectMAC11();
			Creat_buttonSelectMAC12();
			Creat_buttonSelectMAC13();
			Creat_buttonSelectMAC14();
			Creat_buttonSelectMAC15();
			Creat_buttonSelectMAC16();
			Creat_buttonSelectMAC17();
			Creat_buttonSelectMAC18();
			Creat_buttonSelectMAC19();

			// The graph sections are built in the order 2, 1, 0. Each starts with its graph box,
			// then its title, axis labels and permitted-limit labels, then its buttons and
			// start-time picker.
			Creat_graphBoxSensor2();
            Creat_labelGraphBox2Title();
            Creat_labelGraph2XMin();
            Creat_labelGraph2XMax();
            Creat_labelGraph2YMin();
            Creat_labelGraph2YMax();
            Creat_labelGraph2PermittedMax();
            Creat_labelGraph2PermittedMin();
            Creat_buttonGraphBoxMagnification2();
            Creat_buttonGraphBoxDateStartTime2();
			Creat_DateTimePickerStartTime2();
			Creat_buttonGraphBoxOnlyNormal2();

			Creat_graphBoxSensor1();
            Creat_labelGraphBox1Title();
            Creat_labelGraph1XMin();
            Creat_labelGraph1XMax();
            Creat_labelGraph1YMin();
            Creat_labelGraph1YMax();
            Creat_labelGraph1PermittedMax();
            Creat_labelGraph1PermittedMin();
            Creat_buttonGraphBoxMagnification1();
            Creat_buttonGraphBoxDateStartTime1();
			Creat_DateTimePickerStartTime1();
			Creat_buttonGraphBoxOnlyNormal1();

			Creat_graphBoxSensor0();
            Creat_labelGraphBox0Title();
            Creat_labelGraph0XMin();
            Creat_labelGraph0XMax();
            Creat_labelGraph0YMin();
            Creat_labelGraph0YMax();
            Creat_labelGraph0PermittedMax();
            Creat_labelGraph0PermittedMin();
            Creat_buttonGraphBoxMagnification0();
            Creat_buttonGraphBoxDateStartTime0();
			Creat_DateTimePickerStartTime0();
			Creat_buttonGraphBoxOnlyNormal0();

			// The data boxes come last among the controls, each followed by its four buttons; this
			// is the same box-first order the panel's z-order depends on.
			Creat_dataBoxSensor0();
			Creat_buttonDataBoxSensor0Data();
			Creat_buttonDataBoxSensor0Stat();
			Creat_buttonDataBoxSensor0Abno();
			Creat_buttonDataBoxSensor0Calc();

			Creat_dataBoxSensor1();
			Creat_buttonDataBoxSensor1Data();
			Creat_buttonDataBoxSensor1Stat();
			Creat_buttonDataBoxSensor1Abno();
			Creat_buttonDataBoxSensor1Calc();

			Creat_dataBoxSensor2();
			Creat_buttonDataBoxSensor2Data();
			Creat_buttonDataBoxSensor2Stat();
			Creat_buttonDataBoxSensor2Abno();
			Creat_buttonDataBoxSensor2Calc();

			// The lifecycle handlers are attached only after every control above exists, so they
			// can reach those controls. Load and Shown fire later, when the form is first shown,
			// so this method has to run before the form is displayed.
			this.Load += new System.EventHandler(this.AnalysisPCNW_A3Main_Load);
			this.Shown += new System.EventHandler(this.AnalysisPCNW_A3Main_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnalysisPCNW_A3Main_FormClosed);
			this.SizeChanged += new System.EventHandler(this.AnalysisPCNW_A3Main_SizeChanged);
		} // RFEComponentsPage1


		//========================<<< Page #3 Init >>>=============================//
		private void Creat_panelSearchItemDefine()
		{
			// To fix the crash problem every time being called
			//
			if (panelSearchItemDefine != null){
				// Disposing the panel also disposes the labels and check boxes it contains. After
				// a recall of this routine, those child routines must run again to rebuild them.
				panelSearchItemDefine.Dispose();
			}
			//
			// panelSearchItemDefine
			//
			panelSearchItemDefine = new System.Windows.Forms.Panel();
			// Init_RFEComponentsPage1 does not call this routine. Whatever builds the search page
			// has to call it after tabPageMainSearchAbnormal exists and before the label and check
			// box routines below, which add into this panel.
			tabPageMainSearchAbnormal.Controls.Add(panelSearchItemDefine);

			this.panelSearchItemDefine.Name 		= "panelSearchItemDefine";
			this.panelSearchItemDefine.Location   	= new System.Drawing.Point(0, 0);
			// The panel spans 1260 by 110 from the tab page's top-left corner, and the controls
			// below all sit within that height.
			this.panelSearchItemDefine.Size       	= new System.Drawing.Size(1260, 110);
			this.panelSearchItemDefine.MouseHover 	+= new System.EventHandler(this.panelSearchItemDefine_MouseHover);
			this.panelSearchItemDefine.Click      	+= new System.EventHandler(this.panelSearchItemDefine_Click);
			this.panelSearchItemDefine.DoubleClick	+= new System.EventHandler(this.panelSearchItemDefine_DoubleClick);
			this.panelSearchItemDefine.BorderStyle 	= System.Windows.Forms.BorderStyle.FixedSingle;
			// The panel starts hidden, and a hidden parent also hides its children even if their
			// own Visible were set.
			this.panelSearchItemDefine.Visible      = false;
		}

		private void Creat_labelSearchTitle()
		{
			// To fix the crash problem every time being called
			//
			if (labelSearchTitle != null){
				labelSearchTitle.Dispose();
			}
			//
			// labelSearchTitle
			//
			labelSearchTitle	= new System.Windows.Forms.Label();
			// This adds into panelSearchItemDefine, so Creat_panelSearchItemDefine must have run
			// first or this throws on a null panel.
			panelSearchItemDefine.Controls.Add(labelSearchTitle);

			this.labelSearchTitle.Location 	= new System.Drawing.Point(5, 10);
			this.labelSearchTitle.Font 		= new System.Drawing.Font(this.labelSearchTitle.Font.Name, 12F);
			this.labelSearchTitle.Text 		= NamelabelSearcItemhTitle;
			// AutoSize makes the label's width and height follow its text and 12 pt font, which is
			// why no Size is set.
			this.labelSearchTitle.AutoSize 	= true;
			this.labelSearchTitle.Visible   = false;
		}

		private void Creat_labelSearchDriveSelect()
		{
			// To fix the crash problem every time being called
			//
			if (labelSearchDriveSelect != null){
				labelSearchDriveSelect.Dispose();
			}
			//
			// labelSearchDriveSelect
			//
			labelSearchDriveSelect 	= new System.Windows.Forms.Label();
			panelSearchItemDefine.Controls.Add(labelSearchDriveSelect);

			// The Y comes from TopYcomboBoxSearchDriveSelect, so the label moves with any control
			// placed at that same constant.
			this.labelSearchDriveSelect.Location   = new System.Drawing.Point(105, TopYcomboBoxSearchDriveSelect);
			this.labelSearchDriveSelect.Font       = new System.Drawing.Font(this.labelSearchDriveSelect.Font.Name, 11F);
			this.labelSearchDriveSelect.Text       = NamelabelSearchDriveSelect;
			this.labelSearchDriveSelect.AutoSize   = true;
			this.labelSearchDriveSelect.Visible    = false;
		}

		private void Creat_lebelSearchItemMode()
		{
			// To fix the crash problem every time being called
			//
			if (lebelSearchItemMode != null){
				lebelSearchItemMode.Dispose();
			}
			//
			// lebelSearchItemMode
			//
			lebelSearchItemMode 	= new System.Windows.Forms.Label();
			// This label also goes into panelSearchItemDefine and depends on that panel existing.
			panelSearchItemDefine.Controls.Add(lebelSearchItemMode);

			this.lebelSearchItemMode.Location 	= new System.Drawing.Point(290, 15);
			// The 11 pt size matches the drive label; the family comes from the font the label
			// inherits.
			this.lebelSearchItemMode.Font 		= new System.Drawing.Font(this.lebelSearchItemMode.Font.Name, 11F);
			this.lebelSearchItemMode.Text     	= NamelabelSearchMode;
			this.lebelSearchItemMode.AutoSize 	= true;
			this.lebelSearchItemMode.Visible  	= false;
		}


		private void Creat_checkBoxSearchAbnormal()
		{
			// To fix the crash problem every time being called
			//
			if (checkBoxSearchAbnormal != null){
				// The previous check box is disposed first, so a recall leaves a single instance
				// in the panel.
				checkBoxSearchAbnormal.Dispose();
			}
			//
			// checkBoxSearchAbnormal
			//
			checkBoxSearchAbnormal 	= new System.Windows.Forms.CheckBox();
			panelSearchItemDefine.Controls.Add(checkBoxSearchAbnormal);

			this.checkBoxSearchAbnormal.Name 		= "checkBoxSearchAbnormal";
			// Its X comes from TopXcheckBoxSearchItem, while the product check box uses a literal
			// 500. Both are 130 wide at Y 10.
			this.checkBoxSearchAbnormal.Location 	= new System.Drawing.Point(TopXcheckBoxSearchItem, 10);
			this.checkBoxSearchAbnormal.Size 		= new System.Drawing.Size(130, 25);
			this.checkBoxSearchAbnormal.Font 		= new System.Drawing.Font(this.checkBoxSearchAbnormal.Font.Name, 11F);
			this.checkBoxSearchAbnormal.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxSearchAbnormal.Text 		= NamecheckBoxSearchAbnormal;
			// This box starts checked, while checkBoxSearchProduct starts unchecked. Each call
			// recreates it with this default, discarding any choice the user made. Setting Checked
			// here raises no Click, so checkBoxSearchAbnormal_Click does not run for it.
			this.checkBoxSearchAbnormal.Checked 	= true;
			// Click, not CheckedChanged, is handled, so the handler runs on user interaction but
			// not when Checked is changed from code.
			this.checkBoxSearchAbnormal.Click 		+= new System.EventHandler(this.checkBoxSearchAbnormal_Click);
			this.checkBoxSearchAbnormal.MouseHover 	+= new System.EventHandler(this.checkBoxSearchAbnormal_MouseHover);
		    this.checkBoxSearchAbnormal.Visible     = false;
		}

		private void Creat_checkBoxSearchProduct()
		{
			// To fix the crash problem every time being called
			//
			if (checkBoxSearchProduct != null){
				// The previous product check box is disposed first, taking its handlers with it.
				checkBoxSearchProduct.Dispose();
			}
			//
			// checkBoxSearchProduct
			//
			checkBoxSearchProduct 	= new System.Windows.Forms.CheckBox();
			panelSearchItemDefine.Controls.Add(checkBoxSearchProduct);

			this.checkBoxSearchProduct.Name 		= "checkBoxSearchProduct";
			// The product check box sits at a fixed X of 500, on the same row as the abnormal
			// check box.
			this.checkBoxSearchProduct.Location 	= new System.Drawing.Point(500, 10);
			this.checkBoxSearchProduct.Size 		= new System.Drawing.Size(130, 25);
			this.checkBoxSearchProduct.Font 		= new System.Drawing.Font(this.checkBoxSearchProduct.Font.Name, 11F);
			this.checkBoxSearchProduct.FlatStyle 	= System.Windows.Forms.FlatStyle.Flat;
			this.checkBoxSearchProduct.Text 		= NamecheckBoxSearchProduct;
			// Checked is left at its default of false, so recreating this box always clears the
			// product selection.
			this.checkBoxSearchProduct.Click 		+= new System.EventHandler(this.checkBoxSearchProduct_Click);
			this.checkBoxSearchProduct.MouseHover 	+= new System.EventHandler(this.checkBoxSearchProduct_MouseHover);
		    // The check box is hidden here, like every control on this search panel.
		    this.checkBoxSearchProduct.Visible      = false;
		}
	}
}
