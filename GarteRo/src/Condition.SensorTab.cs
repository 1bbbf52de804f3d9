/*
 * Drives the sensor tab of the Condition form, where the 28 buttons buttonSensor00 to
 * buttonSensor27 each stand for one entry of PCNW_S3Parameter.Sensor and a detail panel shows the
 * entry that is picked. Init_SensorSelect fills the kind combo boxes and shows the entry at
 * SelectedSensor in the panel. It then labels and enables every button from its sensor's Active
 * flag and clears all highlights. A click handler sets the shared SelectedSensor field and assigns
 * that entry to DummySensor. It then refreshes the panel, highlights the clicked button in cyan
 * and reveals the cancel, save and delete buttons. Hovering over a button shows a tooltip summary
 * of its sensor, but only while CommentShow is set. Sensor indexes run from 0 to 27 throughout,
 * and only the panel title shows them one-based.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PCNW_M3;

namespace GarteRo
{
    public partial class Condition : System.Windows.Forms.Form
    {
        /// <summary>
        /// Show_Sensor
        /// </summary>
        private void Show_Sensor(int SensorNumber)
        {
 
            // SensorNumber is zero-based and the title adds one, so index 0 shows as 第1センサー and
            // index 27 shows as 第28センサー.
            labelSensorNumber.Text = String.Format("第{0}センサー", SensorNumber+1);
            // The kind name comes from PCNW_S3Constant.EnumName_SensorKind, the same lookup that
            // String_SensorBox and SensorContent use, so the panel label, the button text and the
            // tooltip all name a kind the same way.
            labelSensorType.Text = String.Format("センサー種： {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Sensor[SensorNumber].Kind));
            // SensorInfo is shown as stored, with no formatting, in an editable text box.
            textBoxSensorInfo.Text = PCNW_S3Parameter.Sensor[SensorNumber].SensorInfo;
            // EnumFormat_Data returns a composite format string chosen by the sensor's Kind, and
            // the limit value is its only argument. Each kind can therefore carry its own number
            // of decimals. The same format is used for all four limit boxes, so permitted and
            // absolute limits of one sensor always look alike.
            textBoxSensorPermitMax.Text = String.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Sensor[SensorNumber].Kind),
                PCNW_S3Parameter.Sensor[SensorNumber].PermittedMax);
            textBoxSensorPermitMin.Text = String.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Sensor[SensorNumber].Kind),
                PCNW_S3Parameter.Sensor[SensorNumber].PermittedMin);
            // The absolute pair are the values that SensorContent labels 表示上限 and 表示下限 in the
            // tooltip.
            textBoxSensorAbsoluteMax.Text = String.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Sensor[SensorNumber].Kind),
                PCNW_S3Parameter.Sensor[SensorNumber].AbsoluteMax);
            textBoxSensorAbsoluteMin.Text = String.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Sensor[SensorNumber].Kind),
                PCNW_S3Parameter.Sensor[SensorNumber].AbsoluteMin);
            // The coefficient boxes and the kind combo index by the SelectedSensor field, not by
            // the SensorNumber argument. They match the rest of the panel only when the caller has
            // already set SelectedSensor to the number it passes, and each caller shown does so.
            // CoefA gets six decimals, so 1.5 displays as 1.500000.
            textBoxSensorCoefA.Text = String.Format("{0:0.000000}",PCNW_S3Parameter.Sensor[SelectedSensor].CoefA);
            // CoefB gets five decimals, so 0.25 displays as 0.25000.
            textBoxSensorCoefB.Text = String.Format("{0:0.00000}", PCNW_S3Parameter.Sensor[SelectedSensor].CoefB);
            // ADCA gets ten decimals, so 0.0001 displays as 0.0001000000. Any magnitude below
            // 0.00000000005 rounds to all zeros in this box.
            textBoxSensorADCA.Text = String.Format("{0:0.0000000000}", PCNW_S3Parameter.Sensor[SelectedSensor].ADCA);
            // ADCB gets six decimals like CoefA, so 2 displays as 2.000000.
            textBoxSensorADCB.Text = String.Format("{0:0.000000}", PCNW_S3Parameter.Sensor[SelectedSensor].ADCB);
            // The combo is set through its Text, using the display name from EnumName_SensorKind
            // rather than an item index.
            comboBoxSensorKind.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Sensor[SelectedSensor].Kind);
            // All four unit labels get the same unit name, chosen by Kind. Showing another sensor
            // therefore changes the units together with the limit values.
            labelSensorLowerLimitUnit.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind); 
            labelSensorUpperLimitUnit.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind);
            labelSesnorLowerAbsoluteUnit.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind);
            labelSensorUpperAbsoluteUnit.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind);
        }
        
        /// <summary>
        /// Set_SensorCombo  TRUEのときコンボボックス生成
        /// </summary>
        private void Set_SensorCombo(Boolean Set)
        {
            // Both lists are cleared first, so repeated calls never stack duplicate entries. With
            // Set false the method stops after clearing, and both combos stay empty.
            comboBoxSensorKind.Items.Clear();
            comboBoxSensorDefault.Items.Clear();

            if (Set)
            {
                // The eight kind names are added in a fixed order that ends with 未設定.
                // comboBoxSensorDefault receives the same names in the same order below, so a
                // change to one list has to be made to the other to keep their item indexes in
                // step.
                comboBoxSensorKind.Items.Add("K型熱電対");
                comboBoxSensorKind.Items.Add("サーミスタ");
                comboBoxSensorKind.Items.Add("圧力計");
                comboBoxSensorKind.Items.Add("３次元加速度");
                comboBoxSensorKind.Items.Add("湿度計");
                comboBoxSensorKind.Items.Add("流量計");
                comboBoxSensorKind.Items.Add("電流計");
                comboBoxSensorKind.Items.Add("未設定");

                // The default combo gets an independent set of items; the two combos share no item
                // collection.
                comboBoxSensorDefault.Items.Add("K型熱電対");
                comboBoxSensorDefault.Items.Add("サーミスタ");
                comboBoxSensorDefault.Items.Add("圧力計");
                comboBoxSensorDefault.Items.Add("３次元加速度");
                comboBoxSensorDefault.Items.Add("湿度計");
                comboBoxSensorDefault.Items.Add("流量計");
                comboBoxSensorDefault.Items.Add("電流計");
                comboBoxSensorDefault.Items.Add("未設定");
            }
        }

        // センサーボタンカラー設定
        private void Set_SensorButtonColor(int SensorNumber)
        {
            // Each of the 28 buttons is assigned on every call, so the previous highlight needs no
            // separate reset. When SensorNumber is 0 to 27, exactly one button turns cyan and the
            // rest turn white. Any other value, such as the -1 passed by Init_SensorSelect, leaves
            // all buttons white.
            if (SensorNumber == 0)
            {
                // Color.FromName with a known color name returns that named system color.
                buttonSensor00.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor00.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 1)
            {
                buttonSensor01.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor01.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 2)
            {
                buttonSensor02.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor02.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 3)
            {
                buttonSensor03.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor03.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 4)
            {
                buttonSensor04.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor04.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 5)
            {
                buttonSensor05.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor05.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 6)
            {
                buttonSensor06.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor06.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 7)
            {
                buttonSensor07.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor07.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 8)
            {
                buttonSensor08.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor08.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 9)
            {
                buttonSensor09.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor09.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 10)
            {
                buttonSensor10.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor10.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 11)
            {
                buttonSensor11.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor11.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 12)
            {
                buttonSensor12.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor12.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 13)
            {
                buttonSensor13.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor13.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 14)
            {
                buttonSensor14.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor14.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 15)
            {
                buttonSensor15.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor15.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 16)
            {
                buttonSensor16.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor16.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 17)
            {
                buttonSensor17.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor17.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 18)
            {
                buttonSensor18.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor18.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 19)
            {
                buttonSensor19.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor19.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 20)
            {
                buttonSensor20.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor20.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 21)
            {
                buttonSensor21.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor21.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 22)
            {
                buttonSensor22.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor22.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 23)
            {
                buttonSensor23.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor23.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 24)
            {
                buttonSensor24.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor24.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 25)
            {
                buttonSensor25.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor25.BackColor = Color.FromName("White");
            }

            if (SensorNumber == 26)
            {
                buttonSensor26.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor26.BackColor = Color.FromName("White");
            }

            // Button 27 is the last one handled. A further button would need its own block here, a
            // case in Set_SensorBox, and its own hover and click handlers.
            if (SensorNumber == 27)
            {
                buttonSensor27.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonSensor27.BackColor = Color.FromName("White");
            }
        }

        /// <summary>
        /// センサー設定初期化
        /// </summary>
        private void Init_SensorSelect()
        {
            // The combos are filled first, and then the panel shows the entry at the current
            // SelectedSensor. SelectedSensor must therefore already hold a valid index here,
            // because Show_Sensor indexes the Sensor collection with it directly.
            Set_SensorCombo(true);
            Show_Sensor(SelectedSensor);
            // DummySensor is assigned the same entry the panel now shows, so the two start out
            // referring to the same sensor.
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];

            // The bound of 28 matches buttonSensor00 to buttonSensor27. Each pass sets one
            // button's Enabled state and text from that button's own sensor.
            for (int i=0; i<28; i++)
            {
                Set_SensorBox(i);
            }
            // -1 matches no button, so every button starts white even though the panel already
            // shows SelectedSensor. The cancel, save and delete buttons are not touched here.
            Set_SensorButtonColor(-1);
        }

        /// <summary>
        /// Builds the caption of a sensor button. An inactive sensor gets an empty string. An
        /// active one gets its kind name, a line break, 詳細情報： and then its SensorInfo.
        /// </summary>
        private String String_SensorBox(int SensorNumber)
        {
            String str = "";

            // Only the Active flag decides whether any text is produced; Kind and SensorInfo of an
            // inactive sensor are never read.
            if(PCNW_S3Parameter.Sensor[SensorNumber].Active)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Sensor[SensorNumber].Kind);
                // In C# string concatenation a null SensorInfo counts as empty, so such a sensor
                // shows only the label after the line break.
                str += "\n詳細情報：" + PCNW_S3Parameter.Sensor[SensorNumber].SensorInfo;
            }
            return str;
        }

        /// <summary>
        /// Applies one sensor's state to its button. Enabled mirrors Active, so an inactive sensor
        /// gets a blank button that cannot be clicked. Numbers outside 0 to 27 reach the default
        /// case and change nothing.
        /// </summary>
        private void Set_SensorBox(int SensorNumber)
        {
            switch(SensorNumber)
            {
                // Each case pairs an index with its own button and reads the sensor entry at that
                // same index, so the caption and the Enabled state always come from one sensor.
                case 0:
                    buttonSensor00.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor00.Text = String_SensorBox(SensorNumber);
                    break;
                case 1:
                    buttonSensor01.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor01.Text = String_SensorBox(SensorNumber);
                    break; 
                case 2:
                    buttonSensor02.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor02.Text = String_SensorBox(SensorNumber);
                    break; 
                case 3:
                    buttonSensor03.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor03.Text = String_SensorBox(SensorNumber);
                    break; 
                case 4:
                    buttonSensor04.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor04.Text = String_SensorBox(SensorNumber);
                    break; 
                case 5:
                    buttonSensor05.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor05.Text = String_SensorBox(SensorNumber);
                    break; 
                case 6:
                    buttonSensor06.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor06.Text = String_SensorBox(SensorNumber);
                    break; 
                case 7:
                    buttonSensor07.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor07.Text = String_SensorBox(SensorNumber);
                    break; 
                case 8:
                    buttonSensor08.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor08.Text = String_SensorBox(SensorNumber);
                    break; 
                case 9:
                    buttonSensor09.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor09.Text = String_SensorBox(SensorNumber);
                    break; 
                case 10:
                    buttonSensor10.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor10.Text = String_SensorBox(SensorNumber);
                    break; 
                case 11:
                    buttonSensor11.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor11.Text = String_SensorBox(SensorNumber);
                    break; 
                case 12:
                    buttonSensor12.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor12.Text = String_SensorBox(SensorNumber);
                    break; 
                case 13:
                    buttonSensor13.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor13.Text = String_SensorBox(SensorNumber);
                    break; 
                case 14:
                    buttonSensor14.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor14.Text = String_SensorBox(SensorNumber);
                    break; 
                case 15:
                    buttonSensor15.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor15.Text = String_SensorBox(SensorNumber);
                    break; 
                case 16:
                    buttonSensor16.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor16.Text = String_SensorBox(SensorNumber);
                    break; 
                case 17:
                    buttonSensor17.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor17.Text = String_SensorBox(SensorNumber);
                    break; 
                case 18:
                    buttonSensor18.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor18.Text = String_SensorBox(SensorNumber);
                    break; 
                case 19:
                    buttonSensor19.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor19.Text = String_SensorBox(SensorNumber);
                    break; 
                case 20:
                    buttonSensor20.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor20.Text = String_SensorBox(SensorNumber);
                    break; 
                case 21:
                    buttonSensor21.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor21.Text = String_SensorBox(SensorNumber);
                    break; 
                case 22:
                    buttonSensor22.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor22.Text = String_SensorBox(SensorNumber);
                    break; 
                case 23:
                    buttonSensor23.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor23.Text = String_SensorBox(SensorNumber);
                    break; 
                case 24:
                    buttonSensor24.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor24.Text = String_SensorBox(SensorNumber);
                    break; 
                case 25:
                    buttonSensor25.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor25.Text = String_SensorBox(SensorNumber);
                    break; 
                case 26:
                    buttonSensor26.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor26.Text = String_SensorBox(SensorNumber);
                    break; 
                case 27:
                    buttonSensor27.Enabled = PCNW_S3Parameter.Sensor[SensorNumber].Active;
                    buttonSensor27.Text = String_SensorBox(SensorNumber);
                    break; 
                default:
                    break;
            }
        }

        //　センサー設定時のツールチップ内容作成
        private String SensorContent(int SensorNumber)
        {
            // Builds the hover tooltip in four lines: the kind name, the detail text, the
            // permitted upper and lower limits, and the display upper and lower limits. Unlike
            // String_SensorBox, it does not check Active, so every sensor gets the full text.
            String str = "";

            // The initial empty string is replaced at once, so the result always begins with the
            // kind name.
            str = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Sensor[SensorNumber].Kind);
             
            str += "\n詳細情報：" + PCNW_S3Parameter.Sensor[SensorNumber].SensorInfo;
            // Arguments alternate value and unit: {0} is the maximum, {1} its unit, {2} the
            // minimum and {3} its unit. The numbers use default formatting here, not the
            // EnumFormat_Data format of the panel boxes. A PermittedMax of 100 therefore appears
            // as 100 with the unit name directly after it, whatever decimals the panel would show.
            str += String.Format("\n許容上限：{0}{1} 許容下限：{2}{3}",
                PCNW_S3Parameter.Sensor[SensorNumber].PermittedMax,
                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind),
                PCNW_S3Parameter.Sensor[SensorNumber].PermittedMin,
                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind));
            // The display range uses AbsoluteMax and AbsoluteMin, the same fields the panel shows
            // in its absolute limit boxes.
            str += String.Format("\n表示上限：{0}{1} 表示下限：{2}{3}",
                PCNW_S3Parameter.Sensor[SensorNumber].AbsoluteMax,
                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind),
                PCNW_S3Parameter.Sensor[SensorNumber].AbsoluteMin,
                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[SensorNumber].Kind));

            // The returned text has no trailing line break, so the tooltip ends on the display
            // range line.
            return str;           
        }

        #region センサー設定ボタンマウスイベント
        /// <summary>
        /// センサー00ボタンマウスインベント
        /// </summary>
        private void buttonSensor00_MouseHover(object sender, System.EventArgs e)
        {
            // Tooltips appear only while the global CommentShow flag is set; otherwise hovering
            // does nothing. The text is rebuilt from the sensor entry on every hover, so changed
            // values appear the next time the pointer rests on the button.
            if (PCNW_S3Parameter.CommentShow)
            {
                // The tooltip is anchored to the hovered button itself and uses the form's single
                // toolTipCondition component.
                toolTipCondition.Show(SensorContent(0), buttonSensor00);
            }
        }

        /// <summary>
        /// センサー01ボタンマウスインベント
        /// </summary>
        private void buttonSensor01_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                // The index passed to SensorContent is fixed in each handler and must match the
                // button the tooltip is anchored to; otherwise one button would show another
                // sensor's text.
                toolTipCondition.Show(SensorContent(1), buttonSensor01);
            }
        }

        /// <summary>
        /// センサー02ボタンマウスインベント
        /// </summary>
        private void buttonSensor02_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                // Index 2 and buttonSensor02 form the pair for this handler, following the same
                // rule as the others.
                toolTipCondition.Show(SensorContent(2), buttonSensor02);
            }
        }

        /// <summary>
        /// センサー03ボタンマウスインベント
        /// </summary>
        private void buttonSensor03_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(3), buttonSensor03);
            }
        }

        /// <summary>
        /// センサー04ボタンマウスインベント
        /// </summary>
        private void buttonSensor04_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(4), buttonSensor04);
            }
        }

        /// <summary>
        /// センサー05ボタンマウスインベント
        /// </summary>
        private void buttonSensor05_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(5), buttonSensor05);
            }
        }

        /// <summary>
        /// センサー06ボタンマウスインベント
        /// </summary>
        private void buttonSensor06_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(6), buttonSensor06);
            }
        }

        /// <summary>
        /// センサー07ボタンマウスインベント
        /// </summary>
        private void buttonSensor07_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(7), buttonSensor07);
            }
        }

        /// <summary>
        /// センサー08ボタンマウスインベント
        /// </summary>
        private void buttonSensor08_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(8), buttonSensor08);
            }
        }

        /// <summary>
        /// センサー09ボタンマウスインベント
        /// </summary>
        private void buttonSensor09_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(9), buttonSensor09);
            }
        }

        /// <summary>
        /// センサー10ボタンマウスインベント
        /// </summary>
        private void buttonSensor10_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                // From index 10 on, the two-digit button names and the indexes still line up one
                // to one.
                toolTipCondition.Show(SensorContent(10), buttonSensor10);
            }
        }

        /// <summary>
        /// センサー11ボタンマウスインベント
        /// </summary>
        private void buttonSensor11_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(11), buttonSensor11);
            }
        }

        /// <summary>
        /// センサー12ボタンマウスインベント
        /// </summary>
        private void buttonSensor12_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(12), buttonSensor12);
            }
        }

        /// <summary>
        /// センサー13ボタンマウスインベント
        /// </summary>
        private void buttonSensor13_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(13), buttonSensor13);
            }
        }

        /// <summary>
        /// センサー14ボタンマウスインベント
        /// </summary>
        private void buttonSensor14_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(14), buttonSensor14);
            }
        }

        /// <summary>
        /// センサー15ボタンマウスインベント
        /// </summary>
        private void buttonSensor15_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(15), buttonSensor15);
            }
        }

        /// <summary>
        /// センサー16ボタンマウスインベント
        /// </summary>
        private void buttonSensor16_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(16), buttonSensor16);
            }
        }

        /// <summary>
        /// センサー17ボタンマウスインベント
        /// </summary>
        private void buttonSensor17_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(17), buttonSensor17);
            }
        }

        /// <summary>
        /// センサー18ボタンマウスインベント
        /// </summary>
        private void buttonSensor18_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(18), buttonSensor18);
            }
        }

        /// <summary>
        /// センサー19ボタンマウスインベント
        /// </summary>
        private void buttonSensor19_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(19), buttonSensor19);
            }
        }

        /// <summary>
        /// センサー20ボタンマウスインベント
        /// </summary>
        private void buttonSensor20_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(20), buttonSensor20);
            }
        }

        /// <summary>
        /// センサー21ボタンマウスインベント
        /// </summary>
        private void buttonSensor21_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(21), buttonSensor21);
            }
        }

        /// <summary>
        /// センサー22ボタンマウスインベント
        /// </summary>
        private void buttonSensor22_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(22), buttonSensor22);
            }
        }

        /// <summary>
        /// センサー23ボタンマウスインベント
        /// </summary>
        private void buttonSensor23_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(23), buttonSensor23);
            }
        }

        /// <summary>
        /// センサー24ボタンマウスインベント
        /// </summary>
        private void buttonSensor24_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(24), buttonSensor24);
            }
        }

        /// <summary>
        /// センサー25ボタンマウスインベント
        /// </summary>
        private void buttonSensor25_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(25), buttonSensor25);
            }
        }

        /// <summary>
        /// センサー26ボタンマウスインベント
        /// </summary>
        private void buttonSensor26_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipCondition.Show(SensorContent(26), buttonSensor26);
            }
        }

        /// <summary>
        /// センサー27ボタンマウスインベント
        /// </summary>
        private void buttonSensor27_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                // Index 27 pairs with the last button, buttonSensor27.
                toolTipCondition.Show(SensorContent(27), buttonSensor27);
            }
        }
        #endregion 

        /// <summary>
        /// センサー設定画面の設定ボタンイベント
        /// </summary>
        private void Show_SensorButtonControl(Boolean Selected)
        {
            // With Selected true, the default label is hidden and the cancel, save and delete
            // buttons appear. With false it is the other way round, so the label and those three
            // buttons are never visible together.
            labelSensorDefault.Visible = !Selected;
            buttonSensorCancel.Visible = Selected;
            buttonSensorSave.Visible = Selected;
            buttonSensorDelete.Visible = Selected;
        }

        /// <summary>
        /// センサー設定ボタンクリック時処理
        /// </summary>
        private void buttonSensor00_Click(object sender, System.EventArgs e)
        {
            // SelectedSensor must be set before Show_Sensor, because Show_Sensor reads this field,
            // not its argument, for the coefficient boxes and the kind combo. Swapping the two
            // lines would fill those boxes from the previously selected sensor.
            SelectedSensor = 0;
            // DummySensor is reassigned to the clicked entry on every click, replacing whatever it
            // held for the previous selection.
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            // The highlight is updated after the panel, and the same call turns the previously
            // highlighted button white.
            Set_SensorButtonColor(SelectedSensor);
            // Any click puts the tab into its selected state, showing save, cancel and delete in
            // place of the default label.
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// The same five steps as for sensor 0, with index 1. The field is assigned before the
        /// panel is refreshed.
        /// </summary>
        private void buttonSensor01_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 1;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 2. The constant appears only once, and the following calls read it back from
        /// SelectedSensor.
        /// </summary>
        private void buttonSensor02_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 2;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 3. Set_SensorButtonColor receives the same value, so this button turns cyan.
        /// </summary>
        private void buttonSensor03_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 3;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 4. DummySensor refers to entry 4 once this handler finishes.
        /// </summary>
        private void buttonSensor04_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 4;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 5, with the same order of assignment, display, highlight and button visibility.
        /// </summary>
        private void buttonSensor05_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 5;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 6. The click can only fire while Set_SensorBox has enabled this button, which
        /// happens when sensor 6 is Active.
        /// </summary>
        private void buttonSensor06_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 6;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 7. Changing this constant alone would move the panel and the highlight to another
        /// sensor together.
        /// </summary>
        private void buttonSensor07_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 7;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 8, following the same sequence as the other handlers.
        /// </summary>
        private void buttonSensor08_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 8;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 9. The title shown by Show_Sensor reads 第10センサー.
        /// </summary>
        private void buttonSensor09_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 9;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 10. The panel, highlight and DummySensor all follow this one assignment.
        /// </summary>
        private void buttonSensor10_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 10;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }
        /// <summary>
        /// Index 11, the last click handler here, with the same ordering rule as the first.
        /// </summary>
        private void buttonSensor11_Click(object sender, System.EventArgs e)
        {
            SelectedSensor = 11;
            DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
            Show_Sensor(SelectedSensor);
            Set_SensorButtonColor(SelectedSensor);
            Show_SensorButtonControl(true);
        }

    
    }
}
