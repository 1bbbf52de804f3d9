/*
 * Drives remote registration and the start and stop of automatic measurement from the main form.
 * Registration probes twenty numbers through Acquisition, or through Dummy_Registration in test
 * mode, and fills the shared PCNW_S3Parameter.Remote and LadyBug tables. Show_Registarion then
 * repaints the panels, calling Set_RemoteStatus for each of sixteen slots. Measure toggles on
 * PCNW_S3Parameter.Go_Measure: starting sets the acquisition clock and disables configuration
 * controls through OnOff_Buttons, and stopping saves pending data and re-enables them.
 * Registration and both Measure paths stop the form timer before changing shared state and restart
 * it at the end, and Measure runs only once Parameter.Registered_Remote is above zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Colours one slot's panel from its Active flag: an active slot gets LightBlue and has its
        /// limit line and graph redrawn, an inactive one gets White. The colour is kept as a name
        /// string in Remote[n].PanelBackColor and converted with Color.FromName, so the stored
        /// state and the panel agree after each call.
        /// </summary>
        private void Set_RemoteStatus(int RemoteNumber)
        {
            // Each case names its own panel and Show_* methods, so a new slot needs a new case; a
            // number outside 0 to 15 matches no case and changes nothing.
            switch (RemoteNumber)
            {
                #region RemoteStatus
                case 0:
                    if(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug00(true);
                        // The graph call takes 0 and the slot's LastDisplayed; each case indexes
                        // Remote with its own hard-coded number rather than RemoteNumber.
                        Show_GraphMainLadyBug00(0, PCNW_M3.PCNW_S3Parameter.Remote[0].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    // This runs in both branches, so an inactive slot's panel is reset to White
                    // even if an earlier registration left it LightBlue.
                    panelLadyBug00.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 1:
                    if(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug01(true);
                        Show_GraphMainLadyBug01(0, PCNW_M3.PCNW_S3Parameter.Remote[1].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug01.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 2:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug02(true);
                        Show_GraphMainLadyBug02(0, PCNW_M3.PCNW_S3Parameter.Remote[2].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug02.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 3:
                    if(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug03(true);
                        Show_GraphMainLadyBug03(0, PCNW_M3.PCNW_S3Parameter.Remote[3].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug03.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 4:
                    if(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug04(true);
                        Show_GraphMainLadyBug04(0, PCNW_M3.PCNW_S3Parameter.Remote[4].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug04.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 5:
                    if(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug05(true);
                        Show_GraphMainLadyBug05(0, PCNW_M3.PCNW_S3Parameter.Remote[5].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug05.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 6:
                    if(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug06(true);
                        Show_GraphMainLadyBug06(0, PCNW_M3.PCNW_S3Parameter.Remote[6].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug06.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 7:
                    if(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug07(true);
                        Show_GraphMainLadyBug07(0, PCNW_M3.PCNW_S3Parameter.Remote[7].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug07.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 8:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug08(true);
                        Show_GraphMainLadyBug08(0, PCNW_M3.PCNW_S3Parameter.Remote[8].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug08.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 9:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug09(true);
                        Show_GraphMainLadyBug09(0, PCNW_M3.PCNW_S3Parameter.Remote[9].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug09.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 10:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug10(true);
                        Show_GraphMainLadyBug10(0, PCNW_M3.PCNW_S3Parameter.Remote[10].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug10.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 11:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug11(true);
                        Show_GraphMainLadyBug11(0, PCNW_M3.PCNW_S3Parameter.Remote[11].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug11.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 12:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug12(true);
                        Show_GraphMainLadyBug12(0, PCNW_M3.PCNW_S3Parameter.Remote[12].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug12.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 13:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug13(true);
                        Show_GraphMainLadyBug13(0, PCNW_M3.PCNW_S3Parameter.Remote[13].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug13.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 14:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug14(true);
                        Show_GraphMainLadyBug14(0, PCNW_M3.PCNW_S3Parameter.Remote[14].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug14.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                case 15:
                    if (PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active)
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "LightBlue";
                        Show_LimitLineMainLadyBug15(true);
                        Show_GraphMainLadyBug15(0, PCNW_M3.PCNW_S3Parameter.Remote[15].LastDisplayed);
                    }
                    else
                    {
                        PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor = "White";
                    }
                    panelLadyBug15.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].PanelBackColor);
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Used instead of Acquisition.Find_Remote when TestAcquisition is set: it marks the slot
        /// active and measuring, derives a network address from the slot number and copies the
        /// slot's MAC, name and three sensor kinds into the matching LadyBug entry, with no device
        /// exchange.
        /// </summary>
        private void Dummy_Registration(int RemoteNumber)
        {
            // Registration calls this twenty times in a row, so a test run blocks the calling
            // thread for about ten seconds, including the calls for 16 to 19 that do nothing else.
            System.Threading.Thread.Sleep(500);
            if (RemoteNumber < 16)
            {
                PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Active = true;
                PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].MeasureStatus = true;
                // The address is the slot number plus one, split into low and high bytes: slot 3
                // gets [0]=4 and [1]=0, and slot 15 gets 16 and 0.
                PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].NetworkAddress[0] = (byte)((RemoteNumber + 1) % 256); ;
                PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].NetworkAddress[1] = (byte)((RemoteNumber + 1)/256); ;
                // The LadyBug entry is filled from the Remote entry, so its MAC, name and sensor
                // kinds come from Remote data that already exists.
                PCNW_M3.PCNW_S3Parameter.LadyBug[RemoteNumber].Active = true;
                PCNW_M3.PCNW_S3Parameter.LadyBug[RemoteNumber].MAC = PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].MacAddress;
                PCNW_M3.PCNW_S3Parameter.LadyBug[RemoteNumber].Name = PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].RemoteName;
                PCNW_M3.PCNW_S3Parameter.LadyBug[RemoteNumber].Sensor1 = PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind;
                PCNW_M3.PCNW_S3Parameter.LadyBug[RemoteNumber].Sensor2 = PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind;
                PCNW_M3.PCNW_S3Parameter.LadyBug[RemoteNumber].Sensor3 = PCNW_M3.PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind;
                // Only slots 0 to 3 add to Registered_Remote, so a test run adds four to the count
                // while sixteen slots become active; Measure and Registration's status text read
                // this count.
                if (RemoteNumber < 4) Parameter.Registered_Remote++;
            }
        }
        /// <summary>
        /// Repaints all slots after registration. Slots 0 to 7 get their LadyBug display and sensor
        /// button panel from Active and DispSensor. All sixteen slots then get their panel colour
        /// through Set_RemoteStatus and two Calcul_Rect calls, with last argument 0 and then 1.
        /// </summary>
        private void Show_Registarion()
        {
            Show_LadyBug00(PCNW_M3.PCNW_S3Parameter.Remote[0].Active, false);
            Show_LadyBug01(PCNW_M3.PCNW_S3Parameter.Remote[1].Active, false);
            Show_LadyBug02(PCNW_M3.PCNW_S3Parameter.Remote[2].Active, false);
            Show_LadyBug03(PCNW_M3.PCNW_S3Parameter.Remote[3].Active, false);
            Show_LadyBug04(PCNW_M3.PCNW_S3Parameter.Remote[4].Active, false);
            Show_LadyBug05(PCNW_M3.PCNW_S3Parameter.Remote[5].Active, false);
            Show_LadyBug06(PCNW_M3.PCNW_S3Parameter.Remote[6].Active, false);
            Show_LadyBug07(PCNW_M3.PCNW_S3Parameter.Remote[7].Active, false);
            TurnOn_SensorButtonPanel00(PCNW_M3.PCNW_S3Parameter.Remote[0].DispSensor);
            TurnOn_SensorButtonPanel01(PCNW_M3.PCNW_S3Parameter.Remote[1].DispSensor);
            TurnOn_SensorButtonPanel02(PCNW_M3.PCNW_S3Parameter.Remote[2].DispSensor);
            TurnOn_SensorButtonPanel03(PCNW_M3.PCNW_S3Parameter.Remote[3].DispSensor);
            TurnOn_SensorButtonPanel04(PCNW_M3.PCNW_S3Parameter.Remote[4].DispSensor);
            TurnOn_SensorButtonPanel05(PCNW_M3.PCNW_S3Parameter.Remote[5].DispSensor);
            TurnOn_SensorButtonPanel06(PCNW_M3.PCNW_S3Parameter.Remote[6].DispSensor);
            TurnOn_SensorButtonPanel07(PCNW_M3.PCNW_S3Parameter.Remote[7].DispSensor);
            for (int i=0; i<16; i++)
            {
                Set_RemoteStatus(i);
                Calcul_Rect(i, PCNW_M3.PCNW_S3Parameter.Remote[i].DispSensor, 0);
                Calcul_Rect(i, PCNW_M3.PCNW_S3Parameter.Remote[i].DispSensor, 1);
            }
        }
        /// <summary>
        /// Asks for confirmation, then resets shared state, probes for remotes and repaints. The
        /// work runs on the calling thread between timer.Stop and timer.Start; on No only the
        /// status text changes.
        /// </summary>
        private void Registration()
        {
            string Text="測定子機を登録しますか？";
            toolStripStatusLabelComment.Text = "測定子機登録を実施します";
            // With a nonzero count, a line giving the existing number is put before the question,
            // so a count of 4 puts 4 into that first line.
            if (Parameter.Registered_Remote > 0) Text = "既に" + Parameter.Registered_Remote + "の測定子機登録があります。\n" + Text;
            if (MessageBox.Show(Text, "測定子機登録",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                timer.Stop();
                tabControlMain.SelectTab(0);
                // Condition and Calibration are closed if open, so neither window stays open over
                // the rebuilt tables.
                if (Condition != null) Condition.Close();
                if (Calibration != null) Calibration.Close();
                // Go_Measure is cleared directly rather than through Measure's stop branch, so
                // that branch's save loop does not run here. FirstTime = true makes the next
                // Measure ask the two-button question.
                PCNW_M3.PCNW_S3Parameter.Go_Measure = false;
                PCNW_M3.PCNW_S3Parameter.Init_LadyBug();
                FirstTime = true;
                // Maximum 20 matches the probe loop below, whose value i+1 reaches 20 on the last
                // pass.
                toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
                toolStripProgressBarMain.Maximum = 20;
                toolStripProgressBarMain.Visible = true;
                Acquisition.Start_Registration();
                for (int i=0; i<20; i++)
                {
                    toolStripProgressBarMain.Value = i+1;
                    // Numbers 0 to 19 are probed either way: test mode fills slots directly,
                    // otherwise Find_Remote takes each number.
                    if (PCNW_M3.PCNW_S3Parameter.TestAcquisition) Dummy_Registration(i);
                    else Acquisition.Find_Remote(i);
                }
                // Working conditions are read only for the sixteen slots and only from real
                // devices; test-mode slots keep their existing Remote settings.
                if (!PCNW_M3.PCNW_S3Parameter.TestAcquisition)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        Acquisition.Get_RemoteWorkingCondition(i);
                    }
                }
                // Repainting happens before timer.Start, so the timer resumes only once the new
                // registration state is on screen.
                Show_Registarion();
                timer.Start();
                toolStripProgressBarMain.Visible = false;
                // The bar goes back to Marquee, the style Measure uses while measuring.
                toolStripProgressBarMain.Style = ProgressBarStyle.Marquee;
                // The result reports Registered_Remote as it stands after probing, and a count of
                // zero gives the not-found message.
                if (Parameter.Registered_Remote > 0)
                {
                    toolStripStatusLabelComment.Text = "測定子機登録完了：" + Parameter.Registered_Remote.ToString() + " 個の子機が登録されました";
                }
                else
                {
                    toolStripStatusLabelComment.Text = "測定子機登録未完了：子機が発見されませんでした。";
                }
            }
            else
            {
                toolStripStatusLabelComment.Text = "測定子機登録を中止しました";
            }
        }
        /// <summary>
        /// Switches the menu and context items for registration, parameters, condition and
        /// calibration, and the eight test buttons. The measurement menu items are not in this
        /// list, so they stay usable to stop a running measurement.
        /// </summary>
        private void OnOff_Buttons(bool On)
        {
            toolStripMenuItemRegistration.Enabled = On;
            toolStripContexMenuMainRegistration.Enabled = On;
            toolStripMenuItemParameter.Enabled = On;
            toolStripMenuItemCalibration.Enabled = On;
            toolStripContexMenuMainCondition.Enabled = On;
            toolStripContexMenuMainCalibration.Enabled = On;
            buttonTest00.Enabled = On;
            buttonTest01.Enabled = On;
            buttonTest02.Enabled = On;
            buttonTest03.Enabled = On;
            buttonTest04.Enabled = On;
            buttonTest05.Enabled = On;
            buttonTest06.Enabled = On;
            buttonTest07.Enabled = On;
        }
        /// <summary>
        /// Passes Clear to the limit-line display of slots 0 to 7 only; Measure calls this with
        /// true when starting.
        /// </summary>
        private void Show_Permitted(bool Clear)
        {
            Show_LimitLineMainLadyBug00(Clear);
            Show_LimitLineMainLadyBug01(Clear);
            Show_LimitLineMainLadyBug02(Clear);
            Show_LimitLineMainLadyBug03(Clear);
            Show_LimitLineMainLadyBug04(Clear);
            Show_LimitLineMainLadyBug05(Clear);
            Show_LimitLineMainLadyBug06(Clear);
            Show_LimitLineMainLadyBug07(Clear);
        }
        /// <summary>
        /// The menu item and the context menu item both call Measure, which starts or stops
        /// depending on Go_Measure, so each works as a start/stop toggle.
        /// </summary>
        private void toolStripMenuItemMeasurement_Click(object sender, EventArgs e)
        {
            Measure();
        }

        private void toolStripContexMenuMainMeasure_Click(object sender, EventArgs e)
        {
            Measure();
        }
        /// <summary>
        /// Starts or stops automatic measurement depending on Go_Measure. Starting needs a Yes or
        /// No from the dialog, then calls Acquisition.Set_Clock, disables configuration controls
        /// and sets Go_Measure. Stopping saves each slot with pending data, restores the controls
        /// and clears FirstTime.
        /// </summary>
        private void Measure()
        {
            // With no registered remote neither branch runs, and only the register-first notice is
            // shown.
            if (Parameter.Registered_Remote > 0)
            {
                if (!PCNW_M3.PCNW_S3Parameter.Go_Measure)
                {
                    if (Condition != null) Condition.Close();
                    if (Calibration != null) Calibration.Close();
                    tabControlMain.SelectTab(0);
                    // While FirstTime is set, only a new measurement is offered, and any answer
                    // other than Yes becomes Cancel, so the check below needs a single test.
                    if (FirstTime)
                    {
                        Result = MessageBox.Show("自動測定を開始しますか？", "自動測定開始",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (Result != DialogResult.Yes) Result = DialogResult.Cancel;
                    }
                    else
                    {
                        // Later starts get three choices, as the message states: Yes starts a new
                        // measurement, No continues the previous one and Cancel aborts; Yes is the
                        // default button.
                        Result = MessageBox.Show("新規自動測定を開始しますか？\n\nはい　　　　→　新規測定\nいいえ　　　→　継続測定\nキャンセル　→　中止", "自動測定開始",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        if (Result == DialogResult.No) FirstTime = false;
                    }
                    // Result is a member of the form, so the value chosen above also selects the
                    // Set_Clock call in the switch below.
                    if (Result != DialogResult.Cancel)
                    {
                        Show_Permitted(true);
                        // The timer is stopped before the start state is set and restarted last,
                        // after Go_Measure and Parameter.received are in place.
                        timer.Stop();
                        // The warning boxes of all sixteen slots are cleared at the start of each
                        // run.
                        for (int i = 0; i < 16; i++) Show_WarningBox(i, false);
                        toolStripProgressBarMain.Style = ProgressBarStyle.Marquee;
                        toolStripProgressBarMain.Visible = true;
                        toolStripStatusLabelComment.Text = "自動測定中です";
                        toolStripMenuItemMeasurement.Text = "測定停止";
                        toolStripContexMenuMainMeasure.Text = "測定停止";
                        toolStripStatusLabelComment.Text = "自動測定中です";
                        // Configuration controls stay off while measuring; the stop branch turns
                        // them back on.
                        OnOff_Buttons(false);
                        // Yes calls Set_Clock(true) and No calls Set_Clock(false); Cancel never
                        // reaches this point.
                        switch (Result)
                        {
                            case DialogResult.Yes:
                                {
                                    Acquisition.Set_Clock(true);
                                }
                                break;
                            case DialogResult.No:
                                {
                                    Acquisition.Set_Clock(false);
                                }
                                break;
                        }
                        toolStripMenuItemRegistration.Enabled = false;
                        toolStripMenuItemMeasurement.Text = "測定停止";
                        toolStripContexMenuMainMeasure.Text = "測定停止";
                        Acquisition.Set_Clock(FirstTime);
                        PCNW_M3.PCNW_S3Parameter.Go_Measure = true;
                        // received starts false for every run.
                        Parameter.received = false;
                        timer.Start();
                    }
                }
                else
                {
                    // 測定を終了
                    timer.Stop();
                    // Go_Measure is cleared while the timer is stopped and before the save loop,
                    // so no tick runs while data is written.
                    PCNW_M3.PCNW_S3Parameter.Go_Measure = false;
                    for (int i = 0; i < 16; i++)
                    {
                        // A slot is saved only when it holds unsaved readings: a position of
                        // 2047 means no reading this round, or a full buffer already on disk.
                        if (PCNW_M3.PCNW_S3Parameter.Remote[i].CurrentPosition != 2047)
                            PCNW_M3.PCNW_S3FileSystem.Save_Acquired_Data(i);
                    }
                    // All tooltips of the form's tooltip component are removed, and the timer
                    // restarts only after the form is back in its idle state.
                    toolTipPCNWM3Main.RemoveAll();
                    toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
                    toolStripProgressBarMain.Visible = false;
                    toolStripStatusLabelComment.Text = "準備ができました";
                    toolStripMenuItemMeasurement.Text = "測定開始";
                    OnOff_Buttons(true);
                    toolStripStatusLabelComment.Text = "測定が完了しました";
                    toolStripMenuItemMeasurement.Text = "測定開始";
                    toolStripContexMenuMainMeasure.Text = "測定開始";
                    // FirstTime is false after any stop, so the next start offers the three-way
                    // choice, including continuing.
                    FirstTime = false;
                    timer.Start();
                }
            }
            else
            {
                Result = MessageBox.Show("先に測定子機登録を行ってください", "測定子機登録未完了",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
