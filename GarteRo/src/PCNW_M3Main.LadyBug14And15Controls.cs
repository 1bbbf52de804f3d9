using System;
using System.Runtime.CompilerServices;


using System.Drawing;
using System.Windows.Forms;


using LPR2430ERAV2;

using PCNW_M3;

namespace GarteRo
{
	public partial class PCNW_M3Main : Form
		{
// LadyBug14 available 相対座標位置 Y(Common)
#if REPEATED_DECLARATION
		private const int PosYMAC = PosYRemoteName - 18;
		/// <summary>
		/// The Y positions are chained upward from PosYSensor3. With PosYSensor3 = 200 this gives
		/// Sensor2 150, Sensor1 100, site 80, name 58 and MAC 40. Changing PosYSensor3 moves the
		/// whole left column together. C# resolves const references regardless of declaration
		/// order, so this order is allowed.
		/// </summary>
		private const int PosYRemoteName = PosYRemoteSite - 22;
		private const int PosYRemoteSite = PosYSensor1 - 20;
		private const int PosYSensor1 = PosYSensor2 - 50;
		private const int PosYSensor2 = PosYSensor3 - 50;
		private const int PosYSensor3 = 200;
// LadyBug14 available 相対座標位置 X, Y
		private const int PosXUnitDisp = 84;
		/// <summary>
		/// This position is relative to a sensor button, not the panel, because the unit labels are
		/// children of the buttons. At 84,35 inside a 115x50 button, the label sits in the lower
		/// right corner next to the reading.
		/// </summary>
		private const int PosYUnitDisp = 35;
// LadyBug14 available サイズ Test Button
		private const int SizeXTest = 44;
		private const int SizeYTest = 25;
// LadyBug14 すべてのサイズ
		private const int PosXGraph = 160;
		private const int PosYGraph = 30;
		private const int PosXUpperLimit = 210;
		private const int PosXLowerLimit = 410;
		private const int PosYLimit = 10;
		private const int PosXAxisY = 128;
		private const int PosYAxisYMax = 37;
		private const int PosYAxisYMin = 280;
		private const int PosXAxisX = 480;
		private const int PosYAxisX = 295;
		private const int PosXRichText = 124;
		private const int PosWarningY = 255;
		private const string WarningText = "警告";

// LadyBug14 disable Button1
		private Panel			panelLadyBug15;
		private Panel			panelLadyBug14;
		private Button			buttonSelect14;
		private Button			buttonTest14;
		private Label			labelLadyBugName14;
		private Label			labelLadyBugSite14;
		private Label			labelMAC14;														//	見える
		private Button			buttonR14S1;
		private Button			buttonR14S2;
		private Button			buttonR14S3;
		private Label			labelUnitR14S1;													//	見える
		private Label			labelUnitR14S2;													//	見える
		private Label			labelUnitR14S3;													//	見える
		private	Label			labelPermitMax14;												//	見えない
		private Label			labelPermitMin14;												//	見えない
		private Label			labelYDispMax14;												//	見えない
		private Label			labelYDispMin14;												//	見えない
		private Label			labelXDispMax14;												//	見えない
		private Button			buttonWarning14;
		private PictureBox		GraphBoxLadyBug14;												//	見えない
		private RichTextBox		richTextBoxLadyBug14;											//	見えない

// LadyBug15 Button1
		private Button			buttonSelect15;
		private Button			buttonTest15;
		private Label			labelLadyBugName15;
		private Label			labelLadyBugSite15;
		private Label			labelMAC15;														//	見える
		private Button			buttonR15S1;
		private Button			buttonR15S2;
		private Button			buttonR15S3;
		private Label			labelUnitR15S1;													//	見える
		private Label			labelUnitR15S2;													//	見える
		private Label			labelUnitR15S3;													//	見える
		private	Label			labelPermitMax15;												//	見えない
		private Label			labelPermitMin15;												//	見えない
		private Label			labelYDispMax15;												//	見えない
		private Label			labelYDispMin15;												//	見えない
		private Label			labelXDispMax15;												//	見えない
		private Button			buttonWarning15;
		private PictureBox		GraphBoxLadyBug15;												//	見えない
		private RichTextBox		richTextBoxLadyBug15;											//	見えない
#endif



// LadyBug14 disable Instantation2 & Location
		void Creat_buttonR14S3()
			{
			// Disposing the old control removes it from its parent's Controls collection, so
			// calling this again replaces the button instead of stacking a second one. Disposing a
			// button also disposes its child unit label, so the matching Creat_labelUnit method
			// must be called again afterwards.
			if( buttonR14S3 != null )															// のりしろ
				buttonR14S3.Dispose();

			buttonR14S3 = new Button();
			panelLadyBug14.Controls.Add( buttonR14S3 );
			buttonR14S3.Location = new Point( 5, PosYSensor3 );
			buttonR14S3.Size = new Size( 115, 50 );
			buttonR14S3.Font = new Font( buttonR14S3.Font.Name, 24 );
			buttonR14S3.BackColor = Color.FromName( "White" );
			// An inactive sensor shows an empty face and is disabled two lines below, so it cannot
			// be clicked.
			if( PCNW_S3Parameter.Remote[14].Sensor3.Active )						// Sensor Active
				buttonR14S3.Text = "--";
			else																						// Sensor Not Active
				buttonR14S3.Text = "";
			buttonR14S3.Click += new EventHandler( buttonR14S3_Click );
			buttonR14S3.MouseHover += new EventHandler( buttonR14S3_MouseHover );
			buttonR14S3.Enabled = PCNW_S3Parameter.Remote[14].Sensor3.Active;
			// Every control starts hidden. Only Show_LadyBug14 decides what becomes visible.
			buttonR14S3.Visible = false;
			}
		void Creat_labelUnitR14S3()
			{
			// This field may still point at a label that was already disposed together with its
			// old button. Calling Dispose again on it has no further effect.
			if( labelUnitR14S3 != null )														// のりしろ
				labelUnitR14S3.Dispose();

			labelUnitR14S3 = new Label();
			// The label is added to the button, not the panel, so buttonR14S3 must already exist.
			// Init_LadyBug14 therefore creates all sensor buttons before the unit labels.
			buttonR14S3.Controls.Add( labelUnitR14S3 );
			labelUnitR14S3.Location = new Point( PosXUnitDisp, PosYUnitDisp );
			labelUnitR14S3.Font = new Font( labelUnitR14S3.Font.Name, 9 );
			labelUnitR14S3.AutoSize = true;
			labelUnitR14S3.Visible = false;
			}		
		void Creat_labelMAC14()
			{
			if( labelMAC14 != null )															// のりしろ
				labelMAC14.Dispose();

			labelMAC14 = new Label();
			panelLadyBug14.Controls.Add( labelMAC14 );
			labelMAC14.Location = new Point( 5, PosYMAC );
			labelMAC14.Font = new Font( labelMAC14.Font.Name, 9 );
			labelMAC14.AutoSize = true;
			labelMAC14.Visible = false;
			}
		void Creat_labelLadyBugName14()
			{
			if( labelLadyBugName14 != null )													// のりしろ
				labelLadyBugName14.Dispose();

			labelLadyBugName14 = new Label();
			panelLadyBug14.Controls.Add( labelLadyBugName14 );
			labelLadyBugName14.Location = new Point( 5, PosYRemoteName );
			labelLadyBugName14.Font = new Font( labelLadyBugName14.Font.Name, 10.5f );
			labelLadyBugName14.AutoSize = true;
			labelLadyBugName14.Visible = false;
			}
		void Creat_labelLadyBugSite14()
			{
			if( labelLadyBugSite14 != null )													// のりしろ
				labelLadyBugSite14.Dispose();

			labelLadyBugSite14 = new Label();
			panelLadyBug14.Controls.Add( labelLadyBugSite14 );
			labelLadyBugSite14.Location =  new Point( 5, PosYRemoteSite );
			labelLadyBugSite14.Font = new Font( labelLadyBugSite14.Font.Name, 10.5f );
			labelLadyBugSite14.AutoSize = true;
			labelLadyBugSite14.Visible = false;
			}
		void Creat_buttonWarning14()
			{
			if( buttonWarning14 != null )														// のりしろ
				buttonWarning14.Dispose();

			buttonWarning14 = new Button();
			panelLadyBug14.Controls.Add( buttonWarning14 );
			buttonWarning14.FlatStyle = FlatStyle.Flat;
			buttonWarning14.Location = new Point( 5, PosWarningY );
			buttonWarning14.Size = new Size( 115, 50 );
			buttonWarning14.FlatAppearance.BorderSize = 2;
			buttonWarning14.FlatAppearance.BorderColor = Color.FromName( "Red" );
			buttonWarning14.BackColor = Color.FromName( "Pink" );
			buttonWarning14.Font = new Font( buttonWarning14.Font.Name, 24 );
			buttonWarning14.Text = WarningText;
			buttonWarning14.Click += new EventHandler( buttonWarning14_Click );
			buttonWarning14.MouseHover += new EventHandler( buttonWarning14_MouseHover );
			buttonWarning14.Visible = false;
			}
		void Creat_GraphBoxLadyBug14()
			{
			if( GraphBoxLadyBug14 != null )														// のりしろ
				GraphBoxLadyBug14.Dispose();

			GraphBoxLadyBug14 = new PictureBox();
			panelLadyBug14.Controls.Add( GraphBoxLadyBug14 );
			// The graph at 160,30 with size 460x260 spans X 160 to 620. The Y axis labels at X 128
			// sit just left of it, and the X axis label at 480,295 sits just below its bottom edge
			// at 290.
			GraphBoxLadyBug14.Location = new Point( PosXGraph, PosYGraph );
			GraphBoxLadyBug14.Size = new Size( 460, 260 );
			GraphBoxLadyBug14.BorderStyle = BorderStyle.FixedSingle;
			GraphBoxLadyBug14.BackColor = Color.FromName( "Gray" );
			// Drawing is done in the Paint handler, so the graph is redrawn whenever the box is
			// invalidated or uncovered.
			GraphBoxLadyBug14.Paint += new PaintEventHandler( GraphBoxLadyBug14_Paint );
			GraphBoxLadyBug14.Click += new EventHandler( GraphBoxLadyBug14_Click );
			GraphBoxLadyBug14.Visible = false;
			}
		void Creat_labelPermitMax14()
			{
			if( labelPermitMax14 != null )														// のりしろ
				labelPermitMax14.Dispose();

			labelPermitMax14 = new Label();
			panelLadyBug14.Controls.Add( labelPermitMax14 );
			labelPermitMax14.Location = new Point( PosXUpperLimit, PosYLimit );
			labelPermitMax14.Font = new Font( labelPermitMax14.Font.Name, 10.5f );
			labelPermitMax14.AutoSize = true;
			labelPermitMax14.Visible = false;
			}
		void Creat_labelPermitMin14()
			{
			if( labelPermitMin14 != null )														// のりしろ
				labelPermitMin14.Dispose();

			labelPermitMin14 = new Label();
			panelLadyBug14.Controls.Add( labelPermitMin14 );
			labelPermitMin14.Location = new Point( PosXLowerLimit, PosYLimit );
			labelPermitMin14.Font = new Font( labelPermitMin14.Font.Name, 10.5f );
			labelPermitMin14.AutoSize = true;
			labelPermitMin14.Visible = false;
			}
		void Creat_labelYDispMax14()
			{
			if( labelYDispMax14 != null )														// のりしろ
				labelYDispMax14.Dispose();

			labelYDispMax14 = new Label();
			panelLadyBug14.Controls.Add( labelYDispMax14 );
			labelYDispMax14.Location = new Point( PosXAxisY, PosYAxisYMax );
			labelYDispMax14.Font = new Font( labelYDispMax14.Font.Name, 9 );
			labelYDispMax14.AutoSize = true;
			labelYDispMax14.Visible = false;
			}
		void Creat_labelYDispMin14()
			{
			if( labelYDispMin14 != null )														// のりしろ
				labelYDispMin14.Dispose();

			labelYDispMin14 = new Label();
			panelLadyBug14.Controls.Add( labelYDispMin14 );
			labelYDispMin14.Location = new Point( PosXAxisY, PosYAxisYMin );
			labelYDispMin14.Font = new Font( labelYDispMin14.Font.Name, 9 );
			labelYDispMin14.AutoSize = true;
			labelYDispMin14.Visible = false;
			}
		void Creat_labelXDispMax14()
			{
			if( labelXDispMax14 != null )														// のりしろ
				labelXDispMax14.Dispose();

			labelXDispMax14 = new Label();
			panelLadyBug14.Controls.Add( labelXDispMax14 );
			labelXDispMax14.Location = new Point( PosXAxisX, PosYAxisX );
			labelXDispMax14.Font = new Font( labelXDispMax14.Font.Name, 9 );
			labelXDispMax14.AutoSize = true;
			labelXDispMax14.Visible = false;
			}
		void Creat_richTextBoxLadyBug14()
			{
			if( richTextBoxLadyBug14 != null )													// のりしろ
				richTextBoxLadyBug14.Dispose();

			richTextBoxLadyBug14 = new RichTextBox();
			panelLadyBug14.Controls.Add( richTextBoxLadyBug14 );
			// The text view occupies roughly the same area as the graph and limit labels.
			// Show_LadyBug14 never makes both visible at once.
			richTextBoxLadyBug14.Location = new Point( PosXRichText, 4 );
			richTextBoxLadyBug14.Size = new Size( 500, 300 );
			richTextBoxLadyBug14.Visible = false;
			}

// Instantation1
		void Init_LadyBug14()
			{
			// The order matters only where one control is placed inside another. Each sensor
			// button must be created before its unit label. The rest could be reordered without
			// effect.
			Creat_buttonSelect14();				 Creat_buttonTest14();

			Creat_labelMAC14();					Creat_labelLadyBugName14();			Creat_labelLadyBugSite14();

			Creat_buttonR14S1();				Creat_buttonR14S2();					Creat_buttonR14S3();
			Creat_labelUnitR14S1();				Creat_labelUnitR14S2();					Creat_labelUnitR14S3();
			Creat_labelPermitMax14();			Creat_labelPermitMin14();
			Creat_labelYDispMax14();			Creat_labelYDispMin14();				Creat_labelXDispMax14();

			Creat_buttonWarning14();
			Creat_GraphBoxLadyBug14();			Creat_richTextBoxLadyBug14();
			}

// Method Set
		void Set_LadyBug14()
			{
			// Fills every text from the current parameters for remote 14. It runs on every Show
			// call, so edited settings appear the next time the panel is shown.
			labelLadyBugName14.Text = PCNW_S3Parameter.Remote[14].RemoteName;
			labelLadyBugSite14.Text = PCNW_S3Parameter.Remote[14].RemoteSite;
			labelMAC14.Text = Utillities.Convert_MactoString( PCNW_S3Parameter.Remote[14].MacAddress );

			// Unlike creation, this sets "--" even for inactive sensors. The button is still
			// disabled below.
			buttonR14S1.Text = "--";
			buttonR14S2.Text = "--";
			buttonR14S3.Text = "--";

			buttonR14S1.Enabled = PCNW_S3Parameter.Remote[14].Sensor1.Active;
			buttonR14S2.Enabled = PCNW_S3Parameter.Remote[14].Sensor2.Active;
			buttonR14S3.Enabled = PCNW_S3Parameter.Remote[14].Sensor3.Active;

			labelUnitR14S1.Text = PCNW_S3Constant.EnumName_Unit( PCNW_S3Parameter.Remote[14].Sensor1.Kind );
			labelUnitR14S2.Text = PCNW_S3Constant.EnumName_Unit( PCNW_S3Parameter.Remote[14].Sensor2.Kind );
			labelUnitR14S3.Text = PCNW_S3Constant.EnumName_Unit( PCNW_S3Parameter.Remote[14].Sensor3.Kind );

			// Sensor1 is the default, so a DispSensor value outside 0 to 2 shows Sensor1's limits
			// instead of leaving the variable unset.
			PCNW_S3Parameter.Sensor_Type sensor = PCNW_S3Parameter.Remote[14].Sensor1;
			switch( PCNW_S3Parameter.Remote[14].DispSensor )
				{
				case 0:	sensor = PCNW_S3Parameter.Remote[14].Sensor1; break;
				case 1:	sensor = PCNW_S3Parameter.Remote[14].Sensor2; break;
				case 2:	sensor = PCNW_S3Parameter.Remote[14].Sensor3; break;
				}

			// Limits are shown with two decimals and the axis ends with one. For example, 12.345
			// shows as 12.35 here and as 12.3 on the axis.
			labelPermitMax14.Text = string.Format( "許容最大：{0:0.00} {1}", sensor.PermittedMax, PCNW_S3Constant.EnumName_Unit( sensor.Kind ) );
			labelPermitMin14.Text = string.Format( "許容最小：{0:0.00} {1}", sensor.PermittedMin, PCNW_S3Constant.EnumName_Unit( sensor.Kind ) );
			labelYDispMax14.Text = string.Format( "{0:0.0}", sensor.AbsoluteMax );
			labelYDispMin14.Text = string.Format( "{0:0.0}", sensor.AbsoluteMin );

			// The total recording time is 2048 samples times the Sampling interval in
			// milliseconds. It is accumulated onto DateTime's default value so the result can be
			// split into days, hours and minutes. For example, Sampling = 1000 gives 2048 s, which
			// is 34 min 8 s, and the label reads 所要時間：34分.
			DateTime dt = new DateTime();
			for( int i = 0; i < PCNW_S3Constant.Max_Measurement; i++ )
				dt = dt.AddMilliseconds( PCNW_S3Parameter.Remote[14].Sampling );

			string text = "所要時間：";
			// The whole days elapsed are counted from the default DateTime. For example, 2048 ×
			// 60000 ms is about 34 h 8 min, which lands on day 2 at 10:08 and gives 1日10時間8分.
			if( ( (dt - new DateTime()).Days ) > 0 )
				text += string.Format( "{0}日", (dt - new DateTime()).Days );
			// Zero parts are omitted, and seconds are never shown. A total under one minute leaves
			// only the prefix text.
			if( dt.Hour > 0 )
				text += string.Format( "{0}時間", dt.Hour );
			if( dt.Minute > 0 )
				text += string.Format( "{0}分", dt.Minute );

			labelXDispMax14.Text = text;
			}

// Method Show
		void Show_LadyBug14( bool Show1, bool Show2 )
			{
			// Texts are set before visibility changes, so the controls never appear with stale or
			// empty text.
			Set_LadyBug14();

			// Show1 shows the unit at all. Show2 chooses the text view (true) over the graph and
			// its labels (false). With Show1 false, everything is hidden whatever Show2 is.
			buttonSelect14.Visible = Show1;						buttonTest14.Visible = Show1;

			labelLadyBugName14.Visible = Show1;					labelLadyBugSite14.Visible = Show1;
			labelMAC14.Visible = Show1;

			buttonR14S1.Visible = Show1;						buttonR14S2.Visible = Show1;			buttonR14S3.Visible = Show1;
			labelUnitR14S1.Visible = Show1;						labelUnitR14S2.Visible = Show1;			labelUnitR14S3.Visible = Show1;

			labelPermitMax14.Visible = ( Show1 && !Show2 );		labelPermitMin14.Visible = ( Show1 && !Show2 );
			labelYDispMax14.Visible = ( Show1 && !Show2 );		labelYDispMin14.Visible = ( Show1 && !Show2 );
			labelXDispMax14.Visible = ( Show1 && !Show2 );

			// The warning button is always hidden here. Showing it is left to other code.
			buttonWarning14.Visible = false;
			GraphBoxLadyBug14.Visible = ( Show1 && !Show2 );
			// This equals Show1 && Show2, the exact complement of the graph inside a shown panel.
			richTextBoxLadyBug14.Visible = ( Show1 ? Show2 : false );
			}



// LadyBug15 disable Instantiation & Location

		void Creat_buttonSelect15()
			{
			if( buttonSelect15 != null )														// のりしろ
				buttonSelect15.Dispose();

			buttonSelect15 = new Button();
			panelLadyBug15.Controls.Add( buttonSelect15 );
			// The select button at 47 with width 75 ends at 122. It sits right of the test button,
			// which spans 2 to 46, with a one-pixel gap. Both share the SizeYTest height.
			buttonSelect15.Location = new Point( 47, 5 );
			buttonSelect15.Size = new Size( 75, SizeYTest );
			buttonSelect15.Font = new Font( buttonSelect15.Font.Name, 10 );
			buttonSelect15.FlatStyle = FlatStyle.Flat;
			buttonSelect15.Text = "主画面";
			buttonSelect15.Click += new EventHandler( buttonSelect15_Click );
			buttonSelect15.MouseHover += new EventHandler( buttonSelect15_MouseHover );
			buttonSelect15.Visible = false;
			// These settings come after Visible but before the control is shown, so the order does
			// not affect what appears.
			buttonSelect15.FlatAppearance.BorderSize = 2;
			buttonSelect15.FlatAppearance.BorderColor = Color.FromName( "Blue" );
			buttonSelect15.BackColor = Color.FromName( "LightGreen" );
			}
		void Creat_buttonTest15()
			{
			if( buttonTest15 != null )														// のりしろ
				buttonTest15.Dispose();

			buttonTest15 = new Button();
			panelLadyBug15.Controls.Add( buttonTest15 );
			buttonTest15.FlatStyle = FlatStyle.Flat;
			buttonTest15.Location = new Point( 2, 5 );
			buttonTest15.Size = new Size( SizeXTest, SizeYTest );
			buttonTest15.FlatAppearance.BorderSize = 2;
			buttonTest15.FlatAppearance.BorderColor = Color.FromName( "Green" );
			buttonTest15.BackColor = Color.FromName( "LightGreen" );
			buttonTest15.Text = "照合";
			buttonTest15.Click += new EventHandler( buttonTest15_Click );
			buttonTest15.MouseHover += new EventHandler( buttonTest15_MouseHover );
			buttonTest15.Visible = false;
			}
		void Creat_buttonR15S1()
			{
			if( buttonR15S1 != null )															// のりしろ
				buttonR15S1.Dispose();

			buttonR15S1 = new Button();
			panelLadyBug15.Controls.Add( buttonR15S1 );
			buttonR15S1.Location = new Point( 5, PosYSensor1 );
			buttonR15S1.Size = new Size( 115, 50 );
			buttonR15S1.Font = new Font( buttonR15S1.Font.Name, 24 );
			buttonR15S1.BackColor = Color.FromName( "White" );
			// Remote15 uses the same layout as remote 14. Only the parameter index and handlers
			// differ.
			if( PCNW_S3Parameter.Remote[15].Sensor1.Active )						// Sensor Active
				buttonR15S1.Text = "--";
			else																						// Sensor Not Active
				buttonR15S1.Text = "";
			buttonR15S1.Click += new EventHandler( buttonR15S1_Click );
			buttonR15S1.MouseHover += new EventHandler( buttonR15S1_MouseHover );
			buttonR15S1.Enabled = PCNW_S3Parameter.Remote[15].Sensor1.Active;
			buttonR15S1.Visible = false;
			}
		void Creat_labelUnitR15S1()
			{
			if( labelUnitR15S1 != null )														// のりしろ
				labelUnitR15S1.Dispose();

			labelUnitR15S1 = new Label();
			// This label is a child of buttonR15S1, so Creat_buttonR15S1 must run first.
			// Init_LadyBug15 keeps that order.
			buttonR15S1.Controls.Add( labelUnitR15S1 );
			labelUnitR15S1.Location = new Point( PosXUnitDisp, PosYUnitDisp );
			labelUnitR15S1.Font = new Font( labelUnitR15S1.Font.Name, 9 );
			labelUnitR15S1.AutoSize = true;
			labelUnitR15S1.Visible = false;
			}
		void Creat_buttonR15S2()
			{
			if( buttonR15S2 != null )															// のりしろ
				buttonR15S2.Dispose();

			buttonR15S2 = new Button();
			panelLadyBug15.Controls.Add( buttonR15S2 );
			buttonR15S2.Location = new Point( 5, PosYSensor2 );
			buttonR15S2.Size = new Size( 115, 50 );
			buttonR15S2.Font = new Font( buttonR15S2.Font.Name, 24 );
			buttonR15S2.BackColor = Color.FromName( "White" );
			if( PCNW_S3Parameter.Remote[15].Sensor2.Active )						// Sensor Active
				buttonR15S2.Text = "--";
			else																						// Sensor Not Active
				buttonR15S2.Text = "";
			buttonR15S2.Click += new EventHandler( buttonR15S2_Click );
			buttonR15S2.MouseHover += new EventHandler( buttonR15S2_MouseHover );
			buttonR15S2.Enabled = PCNW_S3Parameter.Remote[15].Sensor2.Active;
			buttonR15S2.Visible = false;
			}
		void Creat_labelUnitR15S2()
			{
			if( labelUnitR15S2 != null )														// のりしろ
				labelUnitR15S2.Dispose();

			labelUnitR15S2 = new Label();
			buttonR15S2.Controls.Add( labelUnitR15S2 );
			labelUnitR15S2.Location = new Point( PosXUnitDisp, PosYUnitDisp );
			labelUnitR15S2.Font = new Font( labelUnitR15S2.Font.Name, 9 );
			labelUnitR15S2.AutoSize = true;
			labelUnitR15S2.Visible = false;
			}
		void Creat_buttonR15S3()
			{
			if( buttonR15S3 != null )															// のりしろ
				buttonR15S3.Dispose();

			buttonR15S3 = new Button();
			panelLadyBug15.Controls.Add( buttonR15S3 );
			buttonR15S3.Location = new Point( 5, PosYSensor3 );
			buttonR15S3.Size = new Size( 115, 50 );
			buttonR15S3.Font = new Font( buttonR15S3.Font.Name, 24 );
			buttonR15S3.BackColor = Color.FromName( "White" );
			if( PCNW_S3Parameter.Remote[15].Sensor3.Active )						// Sensor Active
				buttonR15S3.Text = "--";
			else																						// Sensor Not Active
				buttonR15S3.Text = "";
			buttonR15S3.Click += new EventHandler( buttonR15S3_Click );
			buttonR15S3.MouseHover += new EventHandler( buttonR15S3_MouseHover );
			buttonR15S3.Enabled = PCNW_S3Parameter.Remote[15].Sensor3.Active;
			buttonR15S3.Visible = false;
			}
		void Creat_labelUnitR15S3()
			{
			if( labelUnitR15S3 != null )														// のりしろ
				labelUnitR15S3.Dispose();

			labelUnitR15S3 = new Label();
			buttonR15S3.Controls.Add( labelUnitR15S3 );
			labelUnitR15S3.Location = new Point( PosXUnitDisp, PosYUnitDisp );
			labelUnitR15S3.Font = new Font( labelUnitR15S3.Font.Name, 9 );
			labelUnitR15S3.AutoSize = true;
			labelUnitR15S3.Visible = false;
			}
		void Creat_labelMAC15()
			{
			if( labelMAC15 != null )															// のりしろ
				labelMAC15.Dispose();

			labelMAC15 = new Label();
			panelLadyBug15.Controls.Add( labelMAC15 );
			labelMAC15.Location = new Point( 5, PosYMAC );
			labelMAC15.Font = new Font( labelMAC15.Font.Name, 9 );
			labelMAC15.AutoSize = true;
			labelMAC15.Visible = false;
			}
		void Creat_labelLadyBugName15()
			{
			if( labelLadyBugName15 != null )													// のりしろ
				labelLadyBugName15.Dispose();

			labelLadyBugName15 = new Label();
			panelLadyBug15.Controls.Add( labelLadyBugName15 );
			labelLadyBugName15.Location = new Point( 5, PosYRemoteName );
			labelLadyBugName15.Font = new Font( labelLadyBugName15.Font.Name, 10.5f );
			labelLadyBugName15.AutoSize = true;
			labelLadyBugName15.Visible = false;
			}
		void Creat_labelLadyBugSite15()
			{
			if( labelLadyBugSite15 != null )													// のりしろ
				labelLadyBugSite15.Dispose();

			labelLadyBugSite15 = new Label();
			panelLadyBug15.Controls.Add( labelLadyBugSite15 );
			labelLadyBugSite15.Location = new Point( 5, PosYRemoteSite );
			labelLadyBugSite15.Font = new Font( labelLadyBugSite15.Font.Name, 10.5f );
			labelLadyBugSite15.AutoSize = true;
			labelLadyBugSite15.Visible = false;
			}
		void Creat_buttonWarning15()
			{
			if( buttonWarning15 != null )														// のりしろ
				buttonWarning15.Dispose();

			buttonWarning15 = new Button();
			panelLadyBug15.Controls.Add( buttonWarning15 );
			buttonWarning15.FlatStyle = FlatStyle.Flat;
			buttonWarning15.Location = new Point( 5, PosWarningY );
			buttonWarning15.Size = new Size( 115, 50 );
			buttonWarning15.FlatAppearance.BorderSize = 2;
			buttonWarning15.FlatAppearance.BorderColor = Color.FromName( "Red" );
			buttonWarning15.BackColor = Color.FromName( "Pink" );
			buttonWarning15.Font = new Font( buttonWarning15.Font.Name, 24 );
			buttonWarning15.Text = WarningText;
			buttonWarning15.Click += new EventHandler( buttonWarning15_Click );
			buttonWarning15.MouseHover += new EventHandler( buttonWarning15_MouseHover );
			buttonWarning15.Visible = false;
			}
		void Creat_GraphBoxLadyBug15()
			{
			if( GraphBoxLadyBug15 != null )														// のりしろ
				GraphBoxLadyBug15.Dispose();

			GraphBoxLadyBug15 = new PictureBox();
			panelLadyBug15.Controls.Add( GraphBoxLadyBug15 );
			GraphBoxLadyBug15.Location = new Point( PosXGraph, PosYGraph );
			GraphBoxLadyBug15.Size = new Size( 460, 260 );
			GraphBoxLadyBug15.BorderStyle = BorderStyle.FixedSingle;
			GraphBoxLadyBug15.BackColor = Color.FromName( "Gray" );
			GraphBoxLadyBug15.Paint += new PaintEventHandler( GraphBoxLadyBug15_Paint );
			GraphBoxLadyBug15.Click += new EventHandler( GraphBoxLadyBug15_Click );
			GraphBoxLadyBug15.Visible = false;
			}
		void Creat_labelPermitMax15()
			{
			if( labelPermitMax15 != null )														// のりしろ
				labelPermitMax15.Dispose();

			labelPermitMax15 = new Label();
			panelLadyBug15.Controls.Add( labelPermitMax15 );
			labelPermitMax15.Location = new Point( PosXUpperLimit, PosYLimit );
			labelPermitMax15.Font = new Font( labelPermitMax15.Font.Name, 10.5f );
			labelPermitMax15.AutoSize = true;
			labelPermitMax15.Visible = false;
			}
		void Creat_labelPermitMin15()
			{
			if( labelPermitMin15 != null )														// のりしろ
				labelPermitMin15.Dispose();

			labelPermitMin15 = new Label();
			panelLadyBug15.Controls.Add( labelPermitMin15 );
			labelPermitMin15.Location = new Point( PosXLowerLimit, PosYLimit );
			labelPermitMin15.Font = new Font( labelPermitMin15.Font.Name, 10.5f );
			labelPermitMin15.AutoSize = true;
			labelPermitMin15.Visible = false;
			}
		void Creat_labelYDispMax15()
			{
			if( labelYDispMax15 != null )														// のりしろ
				labelYDispMax15.Dispose();

			labelYDispMax15 = new Label();
			panelLadyBug15.Controls.Add( labelYDispMax15 );
			labelYDispMax15.Location = new Point( PosXAxisY, PosYAxisYMax );
			labelYDispMax15.Font = new Font( labelYDispMax15.Font.Name, 9 );
			labelYDispMax15.AutoSize = true;
			labelYDispMax15.Visible = false;
			}
		void Creat_labelYDispMin15()
			{
			if( labelYDispMin15 != null )														// のりしろ
				labelYDispMin15.Dispose();

			labelYDispMin15 = new Label();
			panelLadyBug15.Controls.Add( labelYDispMin15 );
			labelYDispMin15.Location = new Point( PosXAxisY, PosYAxisYMin );
			labelYDispMin15.Font = new Font( labelYDispMin15.Font.Name, 9 );
			labelYDispMin15.AutoSize = true;
			labelYDispMin15.Visible = false;
			}
		void Creat_labelXDispMax15()
			{
			if( labelXDispMax15 != null )														// のりしろ
				labelXDispMax15.Dispose();

			labelXDispMax15 = new Label();
			panelLadyBug15.Controls.Add( labelXDispMax15 );
			labelXDispMax15.Location = new Point( PosXAxisX, PosYAxisX );
			labelXDispMax15.Font = new Font( labelXDispMax15.Font.Name, 9 );
			labelXDispMax15.AutoSize = true;
			labelXDispMax15.Visible = false;
			}
		void Creat_richTextBoxLadyBug15()
			{
			if( richTextBoxLadyBug15 != null )													// のりしろ
				richTextBoxLadyBug15.Dispose();

			richTextBoxLadyBug15 = new RichTextBox();
			panelLadyBug15.Controls.Add( richTextBoxLadyBug15 );
			richTextBoxLadyBug15.Location = new Point( PosXRichText, 4 );
			richTextBoxLadyBug15.Size = new Size( 500, 300 );
			richTextBoxLadyBug15.Visible = false;
			}


		void Init_LadyBug15()
			{
			// This follows the same order as Init_LadyBug14. Sensor buttons must come before their
			// unit labels.
			Creat_buttonSelect15();				Creat_buttonTest15();

			Creat_labelMAC15();					Creat_labelLadyBugName15();			Creat_labelLadyBugSite15();

			Creat_buttonR15S1();				Creat_buttonR15S2();					Creat_buttonR15S3();
			Creat_labelUnitR15S1();				Creat_labelUnitR15S2();					Creat_labelUnitR15S3();
			Creat_labelPermitMax15();			Creat_labelPermitMin15();
			Creat_labelYDispMax15();			Creat_labelYDispMin15();				Creat_labelXDispMax15();

			Creat_buttonWarning15();
			Creat_GraphBoxLadyBug15();			Creat_richTextBoxLadyBug15();
			}
		}
	}
