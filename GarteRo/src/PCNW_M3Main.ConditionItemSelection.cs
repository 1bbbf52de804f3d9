using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO; //for Ladybug setting
using PCNW_M3;

namespace GarteRo {
    public partial class PCNW_M3Main : System.Windows.Forms.Form {

#if REPEATED_DECLARATION
        const int PosYLimit = 10;
#endif

        #region "フィールド"
#if REPEATED_DECLARATION
        private ToolTip toolTipPCNWM3Main;
        //●ladybug-program
        private Button buttonLadyBugSaveToFile;
        private Button buttonLadyBugCancel;
        private Button buttonLadyBugSensor3;
        private Button buttonLadyBugSensor2; //v0.0.5
        private Button buttonLadyBugSensor1;
        private Button buttonLadyBugProgram;
        private Button buttonLadyBugMeasureStatus;
        private Button buttonLadyBugActive;
#endif

#if REPEATED_DECLARATION
        private PCNW_S3Parameter.Program_Type DummyProgram; //変更前の情報を保存しておく　キャンセル操作に対応のため
        private PCNW_S3Parameter.Sensor_Type DummySensor; //変更前の情報を保存しておく　キャンセル操作に対応のため
        private PCNW_S3Parameter.LadyBug_Type DummyLadyBug; //変更前の情報を保存しておく　キャンセル操作に対応のため
#endif

        #endregion
        #region Private メソッド

        /// <summary>
        /// Registers the chosen unit from the LadyBug list into the given remote slot. Either
        /// confirmation can stop it. On success the slot takes the unit's network address, MAC and
        /// name, and is marked active, present and able to measure.
        /// </summary>
        private void Set_LadyBug(int Selected_Remote, int Choiced_Item) {
            //▼▼▼動作確認の優先度が低いので、簡易の情報処理で済ましてしまうがよい▼▼▼
            bool Check_Flag1 = true;
            bool Check_Flag2 = true;
            //重複確認　同じIDを選択できないように
            if (Check_RemoteDouble(Selected_Remote, Choiced_Item)) {
                Check_Flag1 = (System.Windows.Forms.MessageBox.Show("このビートルは他で使われていますが、登録を実行しますか？", "測定子機重複チェック", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes);
            }
            //搭載センサーのチェック　登録済みの子機との間にセンサー不一致なら、認めない
            if ((Check_Flag1) && Check_RemoteSensor(Selected_Remote, Choiced_Item)) {
                Check_Flag2 = (System.Windows.Forms.MessageBox.Show("登録する測定子機は搭載されているセンサーが異なります。登録を継続しますか？", "搭載センサー確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes);
            }
            // Nothing in the slot changes unless both flags stay true. A No to either dialog
            // leaves the slot and the status buttons exactly as they were.
            if (Check_Flag1) {
                if (Check_Flag2) {
                    PCNW_S3Parameter.Remote[Selected_Remote].NetworkAddress = PCNW_S3Parameter.LadyBug[Choiced_Item].NwkAddr;
                    PCNW_S3Parameter.Remote[Selected_Remote].MacAddress = PCNW_S3Parameter.LadyBug[Choiced_Item].MAC;
                    PCNW_S3Parameter.Remote[Selected_Remote].RemoteName = PCNW_S3Parameter.LadyBug[Choiced_Item].Name;
                    PCNW_S3Parameter.Remote[Selected_Remote].Active = true;
                    PCNW_S3Parameter.Remote[Selected_Remote].Exist = true;
                    PCNW_S3Parameter.Remote[Selected_Remote].MeasureStatus = true;
                    //接続が決まった後の初期設定
                    this.buttonLadyBugActive.BackColor = Color.FromName("LightBlue");
                    this.buttonLadyBugActive.Text = "稼働中";
                    this.buttonLadyBugMeasureStatus.BackColor = Color.FromName("LightBlue");
                    this.buttonLadyBugMeasureStatus.Text = "測定可能";
                }
            }
        }
        //デバイス再設定項目

        private void Put_ProgramCondition() {
            // Method and sampling are always copied, even when no sensor kind matches any limit
            // set.
            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Method
                = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Method;
            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sampling
                = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Sampling;

            //▼▼▼以下が対応センサー. 増加を想定する時に、TheSensorModel引数で判定が可能▼▼▼
            if (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.Kind
                == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.PermittedMin;
            } else if
                (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.Kind
                    == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.PermittedMin;
            } else if
                (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.Kind
                    == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits1.PermittedMin;
            }

            // The three limit sets are applied one after another. If two sets name the same kind,
            // the later set overwrites the earlier one on the same sensor. For example, Limits1
            // and Limits2 both of the kind fitted as Sensor1 leave Sensor1 holding Limits2.
            if (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.Kind
                == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.PermittedMin;
            } else if
                (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.Kind
                    == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.PermittedMin;
            } else if
                (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.Kind
                    == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits2.PermittedMin;
            }

            // Limits3 is applied last, so it wins over Limits1 and Limits2 whenever they target
            // the same sensor.
            if (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.Kind
                == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.PermittedMin;
            } else if (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.Kind
                == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.PermittedMin;
            } else if (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.Kind
                == PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.SensorKind) {
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.AbsoluteMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.AbsoluteMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.AbsoluteMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.AbsoluteMin;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMax
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.PermittedMax;
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.PermittedMin
                    = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item].Limits3.PermittedMin;
            }
            //▲▲▲以下が対応センサー. 増加を想定する時に、TheSensorModel引数で判定が可能▲▲▲
        }
        /// <summary>
        /// Applies the list entry in Choiced_Item to whatever Selected_Item points at: 1 is the
        /// unit, 2 the program, 3 a sensor slot chosen by Selected_Sensor. Any other value changes
        /// no data, but the cancel and save buttons are still shown afterwards.
        /// </summary>
        private void buttonItem_ClickAction() {
            switch (PCNW_S3Parameter.Selected_Item) {
                case 1:
                    Set_LadyBug(PCNW_S3Parameter.Selected_Remote, PCNW_S3Parameter.Choiced_Item);
                    Show_LadyBug();
                    break;
                case 2:
                    // Answering No skips only the limit copy. The program itself is still assigned
                    // on the next line, so the sensors keep their old limits under the new
                    // program.
                    if (System.Windows.Forms.MessageBox.Show("プログラムの設定値をセンサーに反映させますか？", "プログラム値の反映", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                        Put_ProgramCondition();
                    }
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program = PCNW_S3Parameter.Program[PCNW_S3Parameter.Choiced_Item];
                    this.buttonLadyBugProgram.Text = String_Program(PCNW_S3Parameter.Choiced_Item);
                    break;
                case 3:
                    // Selected_Sensor picks which of the three sensor slots is replaced. A value
                    // outside 1 to 3 leaves every sensor unchanged.
                    switch (PCNW_S3Parameter.Selected_Sensor) {
                        case 1:
                            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1 = PCNW_S3Parameter.Sensor[PCNW_S3Parameter.Choiced_Item];
                            this.buttonLadyBugSensor1.Text = String_Sensor(PCNW_S3Parameter.Choiced_Item);
                            break;
                        case 2: //v0.0.5
                            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2 = PCNW_S3Parameter.Sensor[PCNW_S3Parameter.Choiced_Item];
                            this.buttonLadyBugSensor2.Text = String_Sensor(PCNW_S3Parameter.Choiced_Item);
                            break;
                        case 3:
                            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3 = PCNW_S3Parameter.Sensor[PCNW_S3Parameter.Choiced_Item];
                            this.buttonLadyBugSensor3.Text = String_Sensor(PCNW_S3Parameter.Choiced_Item);
                            break;
                    }
                    break;
            }
            // After any choice, the cancel button is shown as an undo for this unsaved change, and
            // saving is offered.
            this.buttonLadyBugCancel.Text = "解除";
            this.buttonLadyBugCancel.Visible = true;
            this.buttonLadyBugSaveToFile.Visible = true;
        }

        /// <summary>
        /// The 20 item buttons differ only in the list index they store, 0 to 19, before running
        /// the shared action. The index must be set first, because the action reads it.
        /// </summary>
        private void buttonItem00_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 0;
            buttonItem_ClickAction();
        }
        private void buttonItem01_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 1;
            buttonItem_ClickAction();
        }
        private void buttonItem02_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 2;
            buttonItem_ClickAction();
        }
        private void buttonItem03_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 3;
            buttonItem_ClickAction();
        }
        private void buttonItem04_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 4;
            buttonItem_ClickAction();
        }
        private void buttonItem05_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 5;
            buttonItem_ClickAction();
        }
        private void buttonItem06_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 6;
            buttonItem_ClickAction();
        }
        private void buttonItem07_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 7;
            buttonItem_ClickAction();
        }
        private void buttonItem08_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 8;
            buttonItem_ClickAction();
        }
        private void buttonItem09_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 9;
            buttonItem_ClickAction();
        }
        private void buttonItem10_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 10;
            buttonItem_ClickAction();
        }
        private void buttonItem11_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 11;
            buttonItem_ClickAction();
        }
        private void buttonItem12_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 12;
            buttonItem_ClickAction();
        }
        private void buttonItem13_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 13;
            buttonItem_ClickAction();
        }
        private void buttonItem14_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 14;
            buttonItem_ClickAction();
        }
        private void buttonItem15_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 15;
            buttonItem_ClickAction();
        }
        private void buttonItem16_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 16;
            buttonItem_ClickAction();
        }
        private void buttonItem17_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 17;
            buttonItem_ClickAction();
        }
        private void buttonItem18_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 18;
            buttonItem_ClickAction();
        }
        private void buttonItem19_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.Choiced_Item = 19;
            buttonItem_ClickAction();
        }

        /// <summary>
        /// The tooltip appears only when the global CommentShow option is on.
        /// </summary>
        private void buttonLadyBugCancel_MouseHover(object sender, System.EventArgs e) {
            if (PCNW_S3Parameter.CommentShow) {
                this.toolTipPCNWM3Main.Show("内容を破棄して、初期化します", buttonLadyBugCancel);
            }
        }
 
        //・・・情報入力に関しての変更点の装置
        private void textBoxLadyBugMeasureTimeMinute_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.ContentChanged = true;
            this.buttonLadyBugSaveToFile.Visible = true;
        }
        private void textBoxLadyBugMeasureTimeSecond_Click(object sender, System.EventArgs e) {
            PCNW_S3Parameter.ContentChanged = true;
            this.buttonLadyBugSaveToFile.Visible = true;
        }

        /// <summary>
        /// Cancel has two modes. With a list entry chosen (Choiced_Item &gt;= 0), it restores the
        /// snapshot taken before the change. With nothing chosen (Choiced_Item == -1), it resets
        /// the current program or sensor slot to its initial value.
        /// </summary>
        private void buttonLadyBugCancel_Click(object sender, System.EventArgs e) {
            if (PCNW_S3Parameter.Choiced_Item >= 0) {   //ビートルアイテムが選択されていたら
                switch (PCNW_S3Parameter.Selected_Item) {                       //Itemの種類に応じて操作
                    case 1:                                                     //- ビートル ---
                        // Only the name and MAC are restored here. The network address and the
                        // active, present and measure flags set during registration keep their new
                        // values.
                        PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].RemoteName = DummyLadyBug.Name;
                        PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MacAddress = DummyLadyBug.MAC;
                        break;                                                  //  ビートル選択表示はそのまま
                    case 2:                                                     //- プログラム ---
                        // This restores the whole program snapshot, but the sensor limits copied
                        // by Put_ProgramCondition are not undone.
                        PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program = DummyProgram;
                        this.buttonLadyBugProgram.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.ProgramName;
                        break;
                    case 3:                                                     //- センサー ---
                        switch (PCNW_S3Parameter.Selected_Sensor) {
                            case 1:
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1 = DummySensor;
                                this.buttonLadyBugSensor1.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.SensorInfo;
                                break;
                            case 2: //v0.0.5
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2 = DummySensor;
                                this.buttonLadyBugSensor2.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.SensorInfo;
                                break;
                            case 3:
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3 = DummySensor;
                                this.buttonLadyBugSensor3.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.SensorInfo;
                                break;
                        }
                        break;
                }
                // After restoring, the slot matches its state before the change, so saving is
                // hidden again.
                this.buttonLadyBugSaveToFile.Visible = false;
            } else {
                switch (PCNW_S3Parameter.Selected_Item) {                       //Itemの種類に応じて操作
                    // With nothing chosen, a unit registration is left as it stands. Only program
                    // and sensor slots have an initial value to reset to.
                    case 1:                                                     //- ビートル ---
                        break;
                    case 2:                                                     //- プログラム ---
                        PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program = PCNW_S3Parameter.Init_SingleProgram();
                        this.buttonLadyBugProgram.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.ProgramName;
                        break;
                    case 3:                                                     //- センサー ---
                        switch (PCNW_S3Parameter.Selected_Sensor) {
                            case 1:
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1 = PCNW_S3Parameter.Init_SingleSensor();
                                this.buttonLadyBugSensor1.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.SensorInfo;
                                break;
                            case 2: //v0.0.5
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2 = PCNW_S3Parameter.Init_SingleSensor();
                                this.buttonLadyBugSensor2.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.SensorInfo;
                                break;
                            case 3:
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3 = PCNW_S3Parameter.Init_SingleSensor();
                                this.buttonLadyBugSensor3.Text = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.SensorInfo;
                                break;
                        }
                        break;
                }
                // A reset is a real change to the slot, so saving stays offered even though the
                // selection buttons are hidden.
                Show_SelectButtons(false);
                this.buttonLadyBugSaveToFile.Visible = true;
            }
            // Clearing the selection ends with Choiced_Item = -1, which makes the next cancel a
            // reset unless a list entry is chosen again first.
            PCNW_S3Parameter.Selected_Item = 0;
            PCNW_S3Parameter.Selected_Sensor = 0;
            PCNW_S3Parameter.Choiced_Item = -1;
            Show_ItemButton(false);
            Flush_LadyBugButton();
            this.buttonLadyBugCancel.Visible = false;
            // ContentChanged is cleared in both modes. After a reset this happens even though the
            // save button stays visible.
            PCNW_S3Parameter.ContentChanged = false;
        }
        #endregion
    }
}
