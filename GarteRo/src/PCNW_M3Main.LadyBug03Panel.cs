/*
 * Draws, and handles clicks and hovers on, the panel, graph box and buttons for remote 3, plus one
 * whole-run graph for remote 2 on its own panel. All state lives in the static PCNW_S3Parameter
 * arrays, indexed by remote number: DispSensor picks which of three sensor series is shown, and
 * LastDisplayed bounds how many samples are plotted. The panel button steps MainDisplay[3] through
 * Main, Graph, Data and Param, and the paint and click handlers act differently depending on that
 * mode. Every curve and limit line is plotted upward from pixel row 260, with the sensor's
 * AbsoluteMin at that row.
 */
using System ;
using System.Drawing ;
using System.Threading ;
using System.Windows.Forms ;
using PCNW_M3 ;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Paints remote 2's whole-run graph onto panelLadyBug02. It fills the panel gray, writes
        /// the remote name and the two permitted-range texts at fixed x positions 130, 310 and 460,
        /// and then plots the selected sensor's series. The scale comes from Rect[2].Coef_LX and
        /// Coef_LY.
        /// </summary>
        private void Draw_GraphAllLadyBug02(Graphics g)
        {
            double Y;
            // Number of points plotted. With LastDisplayed 10 this is 9, so indexes 0 to 8 are
            // drawn.
            int x = PCNW_S3Parameter.Remote [ 2 ].LastDisplayed-1 ;
            // 必要な領域をグレーで塗る
            int nWidth = this.panelLadyBug02.Width ;
            int nHeight = this.panelLadyBug02.Height ;
            SolidBrush fillBrush = new SolidBrush ( Color.FromName ( "Gray" ) ) ;								//	ブラシを作成
            g.FillRectangle ( fillBrush , 0 , 0 , nWidth , nHeight ) ;
            g.DrawString ( PCNW_S3Parameter.Remote [ 2 ].RemoteName ,
                new Font ( this.panelLadyBug02.Font.Name , 10.5F ) ,
                new SolidBrush ( System.Drawing.Color.FromName ( "Black" ) ) ,
                130 , 8 ) ;
            {
                // The true and false arguments pick the two sides of the permitted range for the
                // displayed sensor. The texts are drawn before the early return, so they appear
                // even when there are too few samples for a curve.
                string word = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 2 , PCNW_S3Parameter.Remote [ 2 ].DispSensor , true ) ;
                g.DrawString ( word ,
                    new Font ( this.panelLadyBug02.Font.Name , 10.5F ) ,
                    new SolidBrush ( System.Drawing.Color.FromName ( "Black" ) ) ,
                    310 , 8 ) ;
                word = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 2 , PCNW_S3Parameter.Remote [ 2 ].DispSensor , false ) ;
                g.DrawString ( word ,
                    new Font ( this.panelLadyBug02.Font.Name , 10.5F ) ,
                    new SolidBrush ( System.Drawing.Color.FromName ( "Black" ) ) ,
                    460 , 8 ) ;
            }
            // Graphics.DrawLines needs at least two points. Below 2 only the background and the
            // texts are painted.
            if ( x < 2 ) return ;
            // Cases 0 to 2 differ only in the data array, the AbsoluteMin subtracted and the pen
            // colour (black, orange, magenta). Any other DispSensor draws no curve.
            switch ( PCNW_S3Parameter.Remote [ 2 ].DispSensor )
            {
                case 0 :
                {
                    Pen p = new Pen ( Color.FromName ( "Black" ) ) ;
                    Point [ ] g2p2 = new Point [ x ] ;
                    for ( int i = 0 ; i < x ; i ++ )
                    {
                        // The value is offset by AbsoluteMin, so a reading equal to AbsoluteMin
                        // lands on the baseline row.
                        Y = PCNW_S3Parameter.Data [ 2 ].CalculatedData1 [ i ] - PCNW_S3Parameter.Remote [ 2 ].Sensor1.AbsoluteMin ;
                        double xx = i * PCNW_S3Parameter.Rect [ 2 ].Coef_LX ;
                        g2p2 [ i ].X = ( int ) xx ;
                        xx = PCNW_S3Parameter.Rect [ 2 ].Coef_LY * Y ;
                        // Screen y grows downward, so the scaled value is subtracted from 260.
                        // With a reading of 30, AbsoluteMin 10 and Coef_LY 5, the point sits at
                        // 260 - 100 = 160.
                        g2p2 [ i ].Y = 260 - ( int ) xx ;
                    }
                    g.DrawLines ( p , g2p2 ) ;
                    return ;
                }
                case 1 :
                {
                    Pen p = new Pen ( Color.FromName ( "Orange" ) ) ;
                    Point [ ] g2p2 = new Point [ x ] ;
                    for ( int i = 0 ; i < x ; i ++ )
                    {
                        Y = PCNW_S3Parameter.Data [ 2 ].CalculatedData2 [ i ] - PCNW_S3Parameter.Remote [ 2 ].Sensor2.AbsoluteMin ;
                        double xx = i * PCNW_S3Parameter.Rect [ 2 ].Coef_LX ;
                        g2p2 [ i ].X = ( int ) xx ;
                        xx = PCNW_S3Parameter.Rect [ 2 ].Coef_LY * Y ;
                        g2p2 [ i ].Y = 260 - ( int ) xx ;
                    }
                    g.DrawLines ( p , g2p2 ) ;
                    return ;
                }
                case 2 :
                {
                    Pen p = new Pen ( Color.FromName ( "Magenta" ) ) ;
                    Point [ ] g2p2 = new Point [ x ] ;
                    for ( int i = 0 ; i < x ; i ++ )
                    {
                        Y = PCNW_S3Parameter.Data [ 2 ].CalculatedData3 [ i ] - PCNW_S3Parameter.Remote [ 2 ].Sensor3.AbsoluteMin ;
                        double xx = i * PCNW_S3Parameter.Rect [ 2 ].Coef_LX ;
                        g2p2 [ i ].X = ( int ) xx ;
                        xx = PCNW_S3Parameter.Rect [ 2 ].Coef_LY * Y ;
                        g2p2 [ i ].Y = 260 - ( int ) xx ;
                    }
                    g.DrawLines ( p , g2p2 ) ;
                    return ;
                }
                default :
                    return ;
            }
        }

        /// <summary>
        /// Paints remote 3's panel only while that remote is Active. In Graph mode it clears to
        /// gray and hands drawing to Draw_GraphAllLadyBug03. In any other mode it only restores the
        /// panel's configured background colour.
        /// </summary>
        private void panelLadyBug03_Paint ( object sender , PaintEventArgs e )
        {
            if ( PCNW_S3Parameter.Remote [ 3 ].Active )
            {
                if ( PCNW_S3Parameter.MainDisplay [ 3 ] == PCNW_S3Constant.MainDisplay_Type.Graph )
                {
                    this.GraphBoxLadyBug03.BackColor = Color.FromName ( "Gray" ) ;
                    Graphics g = e.Graphics ;
                    g.Clear ( Color.FromName ( "Gray" ) ) ;
                    Draw_GraphAllLadyBug03 ( g ) ;
                }
                else this.panelLadyBug03.BackColor = Color.FromName ( PCNW_S3Parameter.Remote [ 3 ].PanelBackColor ) ;
            }
        }

        /// <summary>
        /// In Graph mode no hint is shown, which leaves the tooltip free for the click readout
        /// below. Any shown tooltip is hidden first, so the hint replaces it rather than stacking
        /// on it.
        /// </summary>
        private void panelLadyBug03_MouseHover ( object sender , EventArgs e )
        {
            if ( PCNW_S3Parameter.MainDisplay [ 3 ] != PCNW_S3Constant.MainDisplay_Type.Graph )
            {
                this.toolTipPCNWM3Main.Hide ( this.panelLadyBug03 ) ;
                if ( PCNW_S3Parameter.CommentShow )
                {
                    this.toolTipPCNWM3Main.Show ( "左クリックするとこのビートルが選択され、表示対象となります" , this.panelLadyBug03 ) ;
                }
            }
        }
        
        /// <summary>
        /// The click does one of two things. In Graph mode it shows a tooltip with the sample under
        /// the cursor. In every other mode it selects remote 3 as the current remote.
        /// </summary>
        private void panelLadyBug03_MouseClick ( object sender , MouseEventArgs e )
        {
            if ( PCNW_S3Parameter.MainDisplay [ 3 ] == PCNW_S3Constant.MainDisplay_Type.Graph )
            {
                // Pixel x is turned back into a sample index with the same Coef_LX used to plot
                // the whole-run graph, truncated toward zero. With Coef_LX 2.5 and a click at x
                // 51, 51 / 2.5 = 20.4 gives index 20.
                int x_Pos = ( int ) ( e.X / PCNW_S3Parameter.Rect [ 3 ].Coef_LX ) ;
                String TipString = string.Format ( "測定回:最新より{0}回目前\n" , x_Pos ) ;
                // Only indexes 0 to LastDisplayed - 1 hold shown samples. Outside that range the
                // whole text, including the index line, is replaced by the out-of-range message.
                if ( x_Pos < 0 || x_Pos >= PCNW_S3Parameter.Remote [ 3 ].LastDisplayed )
                {
                    TipString = "測定値外です" ;
                }
                else
                {
                    // MeasuredTime for the same index gives the hour, minute and second line. The
                    // value line that follows is appended only when DispSensor is 0, 1 or 2.
                    TipString += string.Format ( "{0}時{1}分{2}秒\n" ,
                        PCNW_S3Parameter.Data [ 3 ].MeasuredTime [ x_Pos ].Hour ,
                        PCNW_S3Parameter.Data [ 3 ].MeasuredTime [ x_Pos ].Minute ,
                        PCNW_S3Parameter.Data [ 3 ].MeasuredTime [ x_Pos ].Second ) ;
                    switch ( PCNW_S3Parameter.Remote [ 3 ].DispSensor )
                    {
                        case 0 :
                        {
                            // Values are shown with two decimals, followed by the unit name for
                            // that sensor's Kind.
                            TipString += string.Format ( "{0:0.00} {1}" ,
                                PCNW_S3Parameter.Data [ 3 ].CalculatedData1 [ x_Pos ] ,
                                PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor1.Kind ) ) ;
                            break ;
                        }
                        case 1 :
                        {
                            TipString += string.Format ( "{0:0.00} {1}" ,
                                PCNW_S3Parameter.Data [ 3 ].CalculatedData2 [ x_Pos ] ,
                                PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor2.Kind ) ) ;
                            break ;
                        }
                        case 2 :
                        {
                            TipString += string.Format ( "{0:0.00} {1}" ,
                                PCNW_S3Parameter.Data [ 3 ].CalculatedData3 [ x_Pos ] ,
                                PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor3.Kind ) ) ;
                            break ;
                        }
                    }
                }
                this.toolTipPCNWM3Main.Show ( TipString , this.panelLadyBug03 ) ;
            }
            else
            {
                PCNW_S3Parameter.Selected_Remote = 3 ;
                // Selected_Remote is zero-based, so remote 3 is reported to the user as number 4.
                this.toolStripStatusLabelComment.Text = string.Format ( "第{0}子機（測定子機）が選択されました" , PCNW_S3Parameter.Selected_Remote + 1 ) ;
            }
        }

        /// <summary>
        /// Ignored while Go_Measure is set. Otherwise it selects remote 3, runs Set_Dummys and
        /// Init_tabPageCondition in that order, and then switches the main tab control to the tab
        /// at index 4.
        /// </summary>
        private void panelLadyBug03_DoubleClick ( object sender , EventArgs e )
        {
            if ( !PCNW_S3Parameter.Go_Measure )
            {
                // Selected_Remote is assigned before the two setup calls run, so any state they
                // read from it already names remote 3.
                PCNW_S3Parameter.Selected_Remote = 3 ;
                Set_Dummys ( ) ;
                Init_tabPageCondition ( ) ;
                this.tabControlMain.SelectTab ( 4 ) ;
            }
        }
        
        private void buttonSelect03_MouseHover ( object sender , EventArgs e )
        {
            if ( PCNW_S3Parameter.CommentShow )
            {
                // The four listed modes match the four MainDisplay states that
                // Select_panelLadyBug03 cycles through when this button is clicked.
                this.toolTipPCNWM3Main.Show ( "表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード" , this.buttonSelect03 ) ;
            }
        }

        /// <summary>
        /// Advances MainDisplay[3] one step around the cycle Main, Graph, Data, Param and back to
        /// Main. On each step it updates the button caption and colour, the panel colour and the
        /// visible controls. A MainDisplay value outside these four cases leaves everything
        /// unchanged.
        /// </summary>
        private void Select_panelLadyBug03 ( )
        {
            switch ( PCNW_S3Parameter.MainDisplay [ 3 ] )
            {
                case PCNW_S3Constant.MainDisplay_Type.Main :
                {
                    // Calcul_Rect is called with 1 on entering Graph and with 0 on returning to
                    // Main in the Param case. Both calls come before the mode changes and before
                    // anything is drawn.
                    Calcul_Rect ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , 1 ) ;
                    PCNW_S3Parameter.MainDisplay [ 3 ] = PCNW_S3Constant.MainDisplay_Type.Graph ;
                    this.buttonSelect03.Text = "グラフ" ;
                    this.buttonSelect03.BackColor = Color.FromName ( "Yellow" ) ;
                    this.panelLadyBug03.BackColor = Color.FromName ( "Gray" ) ;
                    // The whole-run graph is drawn at once after the panel turns gray, and
                    // Show_LadyBug03(false, false) then sets which of the other controls stay
                    // shown.
                    Show_GraphAllLadyBug03 ( ) ;
                    Show_LadyBug03 ( false , false ) ;
                    buttonSelect03.Visible = true ;
                    break ;
                }
                case PCNW_S3Constant.MainDisplay_Type.Graph :
                {
                    PCNW_S3Parameter.MainDisplay [ 3 ] = PCNW_S3Constant.MainDisplay_Type.Data ;
                    // 表示ボタンタイトル表示
                    this.buttonSelect03.Text = "測定値" ;
                    this.buttonSelect03.BackColor = Color.FromName ( "LightGray" ) ;
                    // The rich text box is filled from String_Data(3) here and from
                    // String_Parameter(3) in the next step, so the same box serves both the Data
                    // and the Param modes.
                    this.richTextBoxLadyBug03.Text = String_Data ( 3 ) ;  //　メインディスプレイ・器番通信データ表示部
                    this.panelLadyBug03.BackColor = Color.FromName ( PCNW_S3Parameter.Remote [ 3 ].PanelBackColor ) ;
                    // パネル、グラフは消去しない
                    Show_LadyBug03 ( true , true ) ;
                    break ;
                }
                case PCNW_S3Constant.MainDisplay_Type.Data :
                {
                    PCNW_S3Parameter.MainDisplay [ 3 ] = PCNW_S3Constant.MainDisplay_Type.Param ;
                    //　計測状態表示ボタンのタイトル表示
                    this.buttonSelect03.Text = "統計値" ;
                    //　計測状態表示ボタンの背景色
                    this.buttonSelect03.BackColor = Color.FromName ( "LightCoral" ) ;
                    //　メインディスプレイ・条件データの表示
                    this.richTextBoxLadyBug03.Text = String_Parameter ( 3 ) ;
                    // パネル、グラフは消去しない
                    Show_LadyBug03 ( true , true ) ;
                    break ;
                }
                case PCNW_S3Constant.MainDisplay_Type.Param :
                {
                    // Returning to Main restores the panel colour after Show_LadyBug03 runs,
                    // undoing the gray set when Graph mode was entered.
                    Calcul_Rect ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , 0 ) ;
                    PCNW_S3Parameter.MainDisplay [ 3 ] = PCNW_S3Constant.MainDisplay_Type.Main ;
                    // 表示ボタンタイトル表示
                    this.buttonSelect03.Text = "主画面" ;
                    // 表示ボタンの背景色
                    this.buttonSelect03.BackColor = Color.FromName ( "LightGreen" ) ;
                    // パネル、グラフは消去しない
                    Show_LadyBug03 ( true , false ) ;
                    this.panelLadyBug03.BackColor = Color.FromName ( PCNW_S3Parameter.Remote [ 3 ].PanelBackColor ) ;
                    break ;
                }
            }
        }

        /// <summary>
        /// Each click advances the mode by exactly one step.
        /// </summary>
        private void buttonSelect03_Click ( object sender , EventArgs e )
        {
            Select_panelLadyBug03 ( ) ;
        }

        private void buttonTest03_MouseHover ( object sender , EventArgs e )
        {
            if ( PCNW_S3Parameter.CommentShow )
            {
                this.toolTipPCNWM3Main.Show ( "無線機の照合を行います" , this.buttonTest03 ) ;
            }
        }

        /// <summary>
        /// Calls Acquisition.Blink_Remote(3) ten times, 200 ms apart, and steps the status bar's
        /// progress bar from 1 to 10. The loop runs on the calling thread, so the handler returns
        /// after about two seconds (10 × 200 ms).
        /// </summary>
        private void buttonTest03_Click ( object sender , EventArgs e )
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks ;
            toolStripProgressBarMain.Minimum = 0 ;
            toolStripProgressBarMain.Maximum = 10 ;
            toolStripProgressBarMain.Visible = true ;
            // The button stays disabled until the loop ends, so a second click cannot start
            // another run while the loop is going.
            buttonTest03.Enabled = false ;
            for ( int i = 0 ; i < 10 ; i ++ )
            {
                Acquisition.Blink_Remote ( 3 ) ;
                Thread.Sleep ( 200 ) ;
                toolStripProgressBarMain.Value = i + 1 ;
            }
            buttonTest03.Enabled = true ;
            toolStripProgressBarMain.Visible = false ;
        }

        /// <summary>
        /// Draws the permitted-range lines for the displayed sensor on the main graph box: red at
        /// PermittedMax and yellow at PermittedMin. Both lines span x 0 to 460 and use the same
        /// offset and Coef_SY scale as Draw_GraphMainLadyBug03, so they line up with its curve.
        /// </summary>
        private void Draw_LimitLineMainLadyBug03 ( Graphics g )
        {
            // If DispSensor is outside 0 to 2, both offsets stay 0 and both lines fall on the
            // baseline row 260.
            double L_PM = 0 , L_Pm = 0 ;
            switch ( PCNW_S3Parameter.Remote [ 3 ].DispSensor )
            {
                case 0 :
                {
                    L_PM = PCNW_S3Parameter.Remote [ 3 ].Sensor1.PermittedMax - PCNW_S3Parameter.Remote [ 3 ].Sensor1.AbsoluteMin ;
                    L_Pm = PCNW_S3Parameter.Remote [ 3 ].Sensor1.PermittedMin - PCNW_S3Parameter.Remote [ 3 ].Sensor1.AbsoluteMin ;
                    break ;
                }
                case 1 :
                {
                    L_PM = PCNW_S3Parameter.Remote [ 3 ].Sensor2.PermittedMax - PCNW_S3Parameter.Remote [ 3 ].Sensor2.AbsoluteMin ;
                    L_Pm = PCNW_S3Parameter.Remote [ 3 ].Sensor2.PermittedMin - PCNW_S3Parameter.Remote [ 3 ].Sensor2.AbsoluteMin ;
                    break ;
                }
                case 2 :
                {
                    L_PM = PCNW_S3Parameter.Remote [ 3 ].Sensor3.PermittedMax - PCNW_S3Parameter.Remote [ 3 ].Sensor3.AbsoluteMin ;
                    L_Pm = PCNW_S3Parameter.Remote [ 3 ].Sensor3.PermittedMin - PCNW_S3Parameter.Remote [ 3 ].Sensor3.AbsoluteMin ;
                    break ;
                }
            }
            // Worked example: PermittedMax 50, AbsoluteMin 10 and Coef_SY 4 give 260 - 160 = 100
            // for the red line.
            int Y = 260 - ( int ) ( L_PM * PCNW_S3Parameter.Rect [ 3 ].Coef_SY ) ;
            Pen p = new Pen ( Color.FromName ( "Red" ) ) ;
            g.DrawLine ( p , 0 , Y , 460 , Y ) ;
            Y = 260 - ( int ) ( L_Pm * PCNW_S3Parameter.Rect [ 3 ].Coef_SY ) ;
            p = new Pen ( Color.FromName ( "Yellow" ) ) ;
            g.DrawLine ( p , 0 , Y , 460 , Y ) ;
        }

        /// <summary>
        /// Draws onto a Graphics made with CreateGraphics. That drawing is not kept, so the next
        /// Paint event repaints the box through GraphBoxLadyBug03_Paint.
        /// </summary>
        private void Show_LimitLineMainLadyBug03 ( bool Clear )
        {
            Graphics g = GraphBoxLadyBug03.CreateGraphics ( ) ;
            if ( Clear ) g.Clear ( Color.FromName ( "Gray" ) ) ;
            Draw_LimitLineMainLadyBug03 ( g ) ;
            g.Dispose ( ) ;  //開放
        }

        /// <summary>
        /// Always clears the box first, then draws the limit lines and then the curve, so the curve
        /// lies on top of the lines.
        /// </summary>
        private void Show_GraphMainLadyBug03 ( int Start , int Stop )
        {
            Graphics g = GraphBoxLadyBug03.CreateGraphics ( ) ;
            g.Clear ( Color.FromName ( "Gray" ) ) ;
            Draw_LimitLineMainLadyBug03 ( g ) ;
            Draw_GraphMainLadyBug03 ( g , Start , Stop ) ;
            g.Dispose ( ) ;  //開放
        }

        /// <summary>
        /// Highlights in cyan the one sensor button matching OnNumber and turns the other two
        /// white. A value outside 0 to 2 leaves all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel03 ( int OnNumber )
        {
            if ( OnNumber == 0 ) buttonR03S1.BackColor = Color.FromName ( "Cyan" ) ;
            else buttonR03S1.BackColor = Color.FromName ( "White" ) ;
            if ( OnNumber == 1 ) buttonR03S2.BackColor = Color.FromName ( "Cyan" ) ;
            else buttonR03S2.BackColor = Color.FromName ( "White" ) ;
            if ( OnNumber == 2 ) buttonR03S3.BackColor = Color.FromName ( "Cyan" ) ;
            else buttonR03S3.BackColor = Color.FromName ( "White" ) ;
        }

        /// <summary>
        /// While measurement is not running, shows sensor 1's kind, lower limit and upper limit,
        /// each limit followed by its unit. During measurement no tooltip is shown.
        /// </summary>
        private void buttonR03S1_MouseHover ( object sender , EventArgs e )
        {
            String word = "" ;
            if ( !PCNW_S3Parameter.Go_Measure )
            {
                word = PCNW_S3Constant.EnumName_SensorKind ( PCNW_S3Parameter.Remote [ 3 ].Sensor1.Kind ) ;
                word += "\n" ;
                // EnumFormat_Data's result is appended to the label and used as the format string,
                // so the limit value is inserted wherever that result places its placeholder.
                word += string.Format ( "下限:" + PCNW_S3Constant.EnumFormat_Data ( PCNW_S3Parameter.Remote [ 3 ].Sensor1.Kind ) ,
                    PCNW_S3Parameter.Remote [ 3 ].Sensor1.PermittedMin ) ;
                word += PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor1.Kind ) ;
                word += "\n" ;
                word += string.Format ( "上限:" + PCNW_S3Constant.EnumFormat_Data ( PCNW_S3Parameter.Remote [ 3 ].Sensor1.Kind ) ,
                    PCNW_S3Parameter.Remote [ 3 ].Sensor1.PermittedMax ) ;
                word += PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor1.Kind ) ;
                this.toolTipPCNWM3Main.Show ( word , this.buttonR03S1 ) ;
            }
        }

        /// <summary>
        /// Switches remote 3 to sensor 1 and selects it. It then updates the button highlight and
        /// the four range labels, and redraws the main graph with the new scale.
        /// </summary>
        private void buttonR03S1_Click ( object sender , EventArgs e )
        {
            PCNW_S3Parameter.Remote [ 3 ].DispSensor = 0 ;
            PCNW_S3Parameter.Selected_Remote = 3 ;
            TurnOn_SensorButtonPanel03 ( PCNW_S3Parameter.Remote [ 3 ].DispSensor ) ;
            labelPermitMax03.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , true ) ;
            labelPermitMin03.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , false ) ;
            labelYDispMax03.Text = PCNW_S3Parameter.EnumValue_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , true ) ;
            labelYDispMin03.Text = PCNW_S3Parameter.EnumValue_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , false ) ;
            // Set_Rect(3) runs after DispSensor changes and before both redraws, which read the
            // Rect[3] coefficients.
            PCNW_S3Parameter.Set_Rect ( 3 ) ;
            Show_LimitLineMainLadyBug03 ( true ) ;
            // Show_GraphMainLadyBug03 clears the box again and redraws the limit lines along with
            // the curve over indexes 0 to LastDisplayed - 1.
            Show_GraphMainLadyBug03 ( 0 , PCNW_S3Parameter.Remote [ 3 ].LastDisplayed - 1 ) ;
        }

        /// <summary>
        /// Same tooltip as for sensor 1, built from Sensor2's kind and limits.
        /// </summary>
        private void buttonR03S2_MouseHover ( object sender , EventArgs e )
        {
            String word = "" ;
            if ( !PCNW_S3Parameter.Go_Measure )
            {
                word = PCNW_S3Constant.EnumName_SensorKind ( PCNW_S3Parameter.Remote [ 3 ].Sensor2.Kind ) ;
                word += "\n" ;
                word += string.Format ( "下限:" + PCNW_S3Constant.EnumFormat_Data ( PCNW_S3Parameter.Remote [ 3 ].Sensor2.Kind ) ,
                    PCNW_S3Parameter.Remote [ 3 ].Sensor2.PermittedMin ) ;
                word += PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor2.Kind ) ;
                word += "\n" ;
                word += string.Format ( "上限:" + PCNW_S3Constant.EnumFormat_Data ( PCNW_S3Parameter.Remote [ 3 ].Sensor2.Kind ) ,
                    PCNW_S3Parameter.Remote [ 3 ].Sensor2.PermittedMax ) ;
                word += PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor2.Kind ) ;
                this.toolTipPCNWM3Main.Show ( word , this.buttonR03S2 ) ;
            }
        }
        /// <summary>
        /// Same steps as the sensor 1 click, with DispSensor set to 1.
        /// </summary>
        private void buttonR03S2_Click ( object sender , EventArgs e )
        {
            PCNW_S3Parameter.Remote [ 3 ].DispSensor = 1 ;
            PCNW_S3Parameter.Selected_Remote = 3 ;
            TurnOn_SensorButtonPanel03 ( PCNW_S3Parameter.Remote [ 3 ].DispSensor ) ;
            labelPermitMax03.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , true ) ;
            labelPermitMin03.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , false ) ;
            labelYDispMax03.Text = PCNW_S3Parameter.EnumValue_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , true ) ;
            labelYDispMin03.Text = PCNW_S3Parameter.EnumValue_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , false ) ;
            PCNW_S3Parameter.Set_Rect ( 3 ) ;
            Show_LimitLineMainLadyBug03 ( true ) ;
            Show_GraphMainLadyBug03 ( 0 , PCNW_S3Parameter.Remote [ 3 ].LastDisplayed - 1 ) ;
        }

        /// <summary>
        /// Same tooltip as for sensor 1, built from Sensor3's kind and limits.
        /// </summary>
        private void buttonR03S3_MouseHover ( object sender , EventArgs e )
        {
            String word = "" ;
            if ( !PCNW_S3Parameter.Go_Measure )
            {
                word = PCNW_S3Constant.EnumName_SensorKind ( PCNW_S3Parameter.Remote [ 3 ].Sensor3.Kind ) ;
                word += "\n" ;
                word += string.Format ( "下限:" + PCNW_S3Constant.EnumFormat_Data ( PCNW_S3Parameter.Remote [ 3 ].Sensor3.Kind ) ,
                    PCNW_S3Parameter.Remote [ 3 ].Sensor3.PermittedMin ) ;
                word += PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor3.Kind ) ;
                word += "\n" ;
                word += string.Format ( "上限:" + PCNW_S3Constant.EnumFormat_Data ( PCNW_S3Parameter.Remote [ 3 ].Sensor3.Kind ) ,
                    PCNW_S3Parameter.Remote [ 3 ].Sensor3.PermittedMax ) ;
                word += PCNW_S3Constant.EnumName_Unit ( PCNW_S3Parameter.Remote [ 3 ].Sensor3.Kind ) ;
                this.toolTipPCNWM3Main.Show ( word , this.buttonR03S3 ) ;
            }
        }

        /// <summary>
        /// Same steps as the sensor 1 click, with DispSensor set to 2.
        /// </summary>
        private void buttonR03S3_Click ( object sender , EventArgs e )
        {
            PCNW_S3Parameter.Remote [ 3 ].DispSensor = 2 ;
            PCNW_S3Parameter.Selected_Remote = 3 ;
            TurnOn_SensorButtonPanel03 ( PCNW_S3Parameter.Remote [ 3 ].DispSensor ) ;
            labelPermitMax03.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , true ) ;
            labelPermitMin03.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , false ) ;
            labelYDispMax03.Text = PCNW_S3Parameter.EnumValue_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , true ) ;
            labelYDispMin03.Text = PCNW_S3Parameter.EnumValue_SensorPermitted ( 3 , PCNW_S3Parameter.Remote [ 3 ].DispSensor , false ) ;
            PCNW_S3Parameter.Set_Rect ( 3 ) ;
            Show_LimitLineMainLadyBug03 ( true ) ;
            Show_GraphMainLadyBug03 ( 0 , PCNW_S3Parameter.Remote [ 3 ].LastDisplayed - 1 ) ;
        }

        /// <summary>
        /// The tooltip text comes from Set_AbnormalString(3).
        /// </summary>
        private void buttonWarning03_MouseHover ( object sender , EventArgs e )
        {
            this.toolTipPCNWM3Main.Show ( Set_AbnormalString ( 3 ) , this.buttonWarning03 ) ;
        }

        /// <summary>
        /// Resets remote 3's DataStatus to the value from Init_DataStatus and hides the warning
        /// button.
        /// </summary>
        private void buttonWarning03_Click ( object sender , EventArgs e )
        {
            PCNW_S3Parameter.Remote [ 3 ].DataStatus = PCNW_S3Parameter.Init_DataStatus ( ) ;	//	アビノーマル表示
            buttonWarning03.Visible = false ;
        }

        private void GraphBoxLadyBug03_Click ( object sender , EventArgs e )
        {
            // Clicking the box forces a full redraw over indexes 0 to LastDisplayed - 1.
            Show_LimitLineMainLadyBug03 ( true ) ;
            // A curve appears only when LastDisplayed is at least 2. With 1, Stop equals Start 0
            // and only the limit lines are redrawn.
            Show_GraphMainLadyBug03 ( 0 , PCNW_S3Parameter.Remote [ 3 ].LastDisplayed - 1 ) ;
        }

        /// <summary>
        /// Repaints the main graph box on each Paint event. The curve starts at index 1, so index 0
        /// is not drawn here, and a curve needs LastDisplayed of at least 3.
        /// </summary>
        private void GraphBoxLadyBug03_Paint ( object sender , PaintEventArgs e )
        {
            Graphics g = e.Graphics ;
            g.Clear ( Color.FromName ( "Gray" ) ) ;
            Draw_LimitLineMainLadyBug03 ( g ) ;
            Draw_GraphMainLadyBug03 ( g , 1 , PCNW_S3Parameter.Remote [ 3 ].LastDisplayed - 1 ) ;
        }

        /// <summary>
        /// Plots samples Start to Stop of the displayed sensor on the main graph box using the
        /// Coef_SX and Coef_SY scale. The call draws nothing unless Start is non-negative, below
        /// Max_Measurement and less than Stop.
        /// </summary>
        private void Draw_GraphMainLadyBug03 ( Graphics g , int Start , int Stop )
        {
            if ( Start >= 0 && Start < PCNW_M3.PCNW_S3Constant.Max_Measurement && Start < Stop )
            {
                double Y ;
                // The guard already keeps Start below Max_Measurement, so this modulo leaves Start
                // unchanged. Only Stop can be reduced by the line after it.
                Start %= PCNW_M3.PCNW_S3Constant.Max_Measurement ;
                Stop %= PCNW_M3.PCNW_S3Constant.Max_Measurement ;
                switch ( PCNW_S3Parameter.Remote [ 3 ].DispSensor )
                {
                    case 0 :
                    {
                        Pen p = new Pen ( Color.FromName ( "Black" ) ) ;
                        // The array holds Stop - Start + 1 points, filled at slot i - Start. The x
                        // position still uses the absolute index i, so with Start 1, Stop 3 and
                        // Coef_SX 3 the points sit at x 3, 6 and 9.
                        Point [ ] g2p2 = new Point [ Stop - Start + 1 ] ;
                        for ( int i = Start ; i <= Stop ; i ++ )
                        {
                            Y = PCNW_S3Parameter.Data [ 3 ].CalculatedData1 [ i ] - PCNW_S3Parameter.Remote [ 3 ].Sensor1.AbsoluteMin ;
                            double x = i * PCNW_S3Parameter.Rect [ 3 ].Coef_SX ;
                            g2p2 [ i - Start ].X = ( int ) x ;
                            x = PCNW_S3Parameter.Rect [ 3 ].Coef_SY * Y ;
                            g2p2 [ i - Start ].Y = 260 - ( int ) x ;
                        }
                        g.DrawLines ( p , g2p2 ) ;
                        return ;
                    }
                    case 1 :
                    {
                        Pen p = new Pen ( Color.FromName ( "Orange" ) ) ;
                        Point [ ] g2p2 = new Point [ Stop - Start + 1 ] ;
                        for ( int i = Start ; i <= Stop ; i ++ )
                        {
                            Y = PCNW_S3Parameter.Data [ 3 ].CalculatedData2 [ i ] - PCNW_S3Parameter.Remote [ 3 ].Sensor2.AbsoluteMin ;
                            double x = i * PCNW_S3Parameter.Rect [ 3 ].Coef_SX ;
                            g2p2 [ i - Start ].X = ( int ) x ;
                            x = PCNW_S3Parameter.Rect [ 3 ].Coef_SY * Y ;
                            g2p2 [ i - Start ].Y = 260 - ( int ) x ;
                        }
                        g.DrawLines ( p , g2p2 ) ;
                        return ;
                    }
                    case 2 :
                    {
                        Pen p = new Pen ( Color.FromName ( "Magenta" ) ) ;
                        Point [ ] g2p2 = new Point [ Stop - Start + 1 ] ;
                        for ( int i = Start ; i <= Stop ; i ++ )
                        {
                            Y = PCNW_S3Parameter.Data [ 3 ].CalculatedData3 [ i ] - PCNW_S3Parameter.Remote [ 3 ].Sensor3.AbsoluteMin ;
                            double x = i * PCNW_S3Parameter.Rect [ 3 ].Coef_SX ;
                            g2p2 [ i - Start ].X = ( int ) x ;
                            x = PCNW_S3Parameter.Rect [ 3 ].Coef_SY * Y ;
                            g2p2 [ i - Start ].Y = 260 - ( int ) x ;
                        }
                        g.DrawLines ( p , g2p2 ) ;
                        return ;
                    }
                    // A DispSensor outside 0 to 2 draws no curve.
                    default :
                        return ;
                }
            }
        }

        /// <summary>
        /// Draws the whole-run graph straight onto panelLadyBug03 through CreateGraphics, without
        /// clearing first. It relies on the caller having set the panel's background, as the
        /// Main-to-Graph step does just before calling it.
        /// </summary>
        private void Show_GraphAllLadyBug03 ( )
        {
            Graphics g = this.panelLadyBug03.CreateGraphics ( ) ;
            Draw_GraphAllLadyBug03 ( g ) ;
            g.Dispose ( ) ;
        }
    }
}
