/*
 * Scans for the measurement units reachable from the root, shows the result in eight slot panels,
 * and on 作成 turns the first 16 scanned slots into the Remote layout. The data lives in the static
 * PCNW_S3Parameter.LadyBug and Remote tables, and this form fills, reads and clears them. The scan
 * starts from Shown and can be repeated from the rescan button. SearchNewNetwork resets LadyBug,
 * runs Acquisition.NetworkFormation and redraws the panels, while the create button hides nothing
 * and works on whatever the last scan left. Creating calls Set_LadyBugToRemote for slots 0 to 15,
 * optionally saves through Remote_File, sets ParamChanged and NewNetoerkDone and closes. Every
 * close path ends in FormClosed, which resets LadyBug again.
 */
using System;
using System.Windows.Forms;
using PCNW_M3;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class NewNetworkCreation : Form
    {
        /// <summary>
        /// Read only in Set_LadyBugToRemote, where it decides whether a unit found again in the
        /// same slot, with the same MAC, gets its previous Remote entry back. It is an instance
        /// field that starts true, so each newly created dialog begins in keep mode until the
        /// button toggles it.
        /// </summary>
        private bool OldParameter = true;     // 旧設定を保持・初期設定に戻す

        /// <summary>
        /// The constructor does no scanning; the network search waits for the Shown event so the
        /// form is already on screen when it starts.
        /// </summary>
        public NewNetworkCreation()
        {
            // Must run before any Show_LadyBug call, because the panel and label fields that
            // Show_LadyBug writes to are only set up here.
            InitializeComponent();
        }

        // 新測定ネットワーク検索
        private void SearchNewNetwork()
        {
            // The buttons stay hidden while the scan runs, so the user cannot create, rescan or
            // close through them with a half-filled LadyBug table.
            panelCreation.Visible = false;          // 子機作成ボタン、再スキャンボタン等を非表示

            // 新設定を、すべて無しとする
            for (int i = 0; i < 20; i++ )
            {
                // Every slot is reset before the scan, so a unit that no longer answers cannot
                // keep showing data from an earlier scan or from the current layout.
                PCNW_S3Parameter.LadyBug[i] = PCNW_S3Parameter.Init_SingleLadyBug();
                // Shows the emptied slots before the scan starts. Show_LadyBug only has cases 0 to
                // 7, so indices 8 to 19 are reset but never drawn.
                Show_LadyBug(i);
            }

            // 新測定ネットワークの検出
            Acquisition.NetworkFormation();         // ネットワーク構築情報取得

            // 実行結果を表示
            for (int i = 0; i < 20; i++)
            {
                // Drawn a second time because NetworkFormation fills PCNW_S3Parameter.LadyBug in
                // place, and the panels only change when Show_LadyBug is called.
                Show_LadyBug(i);
            }

            // Shown only after all eight panels reflect the scan result, so "作成" always acts on
            // what the user sees.
            panelCreation.Visible = true;                   // 子機作成ボタン、再スキャンボタン等を表示
        }

        /// <summary>
        /// Nothing happens at load; all work is started from Shown and from the buttons.
        /// </summary>
        private void NewNetworkCreation_Load(object sender, System.EventArgs e)
        {
        }

        // 表示ステージが終わったとき
        private void NewNetworkCreation_Shown(object sender, EventArgs e)
        {
            // The scan starts from Shown rather than Load, so it begins only after the form has
            // been displayed.
            SearchNewNetwork();                             // ルートでアクセス可能な新しい測定環境を作る
        }

        // 終了ステージにて
        private void NewNetworkCreation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 検出した測定子機情報を破棄する
            for (int i = 0; i < 20; i++)
            {
                // This runs on every close path, including after "作成". Anything that must outlive
                // the dialog therefore has to be copied into Remote before Close is called.
                PCNW_S3Parameter.LadyBug[i] = PCNW_S3Parameter.Init_SingleLadyBug();
            }
        }

        // 結果表示
        private void Show_LadyBug(int LadyBugNumber)
        {
            // Each case is bound to one fixed panel, so only slots 0 to 7 are visible. Any other
            // number does nothing.
            switch (LadyBugNumber)
            {
/////////////////////////////////////////////////
                case 0:
                    // A disabled panel greys out the slot of a unit that was not found.
                    panelLadyBug00.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    // Active chooses between the full detail view and the placeholder text. When
                    // it is false, no other field of the slot is read, so the default values from
                    // Init_SingleLadyBug never reach the labels.
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        // The high byte NwkAddr[1] is printed first. For example, NwkAddr = {0x34,
                        // 0x12} is shown as "アドレス:12-34".
                        labelLadyBug00NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        // Slot 0 writes its name to labelBeetle00Name, while the other cases use
                        // labelLadyBugNNName. A null name is formatted as an empty string, so only
                        // the prefix is shown.
                        labelBeetle00Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        // String_LadyBugMAC takes the slot index rather than the MAC value, so it
                        // reads the LadyBug table itself and must see the same scan result as the
                        // lines around it.
                        labelLadyBug00MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        // The raw sensor kind code is turned into display text by
                        // EnumName_SensorKind. Kind 0, which Set_LadyBugToRemote treats as no
                        // sensor, is still passed here and shown with whatever name that method
                        // returns for it.
                        labelLadyBug00Sensor1.Text = String.Format("センサ１:{0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug00Sensor2.Text = String.Format("センサ２:{0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug00Sensor3.Text = String.Format("センサ３:{0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        // Mode is the same value that Set_LadyBugToRemote later copies into
                        // Remote.Method, so the user sees the method that 作成 will store.
                        labelLadyBug00Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // String.Format with a lone literal and no arguments returns the text
                        // unchanged.
                        labelLadyBug00NetAddress.Text = String.Format("測定子機がありません");
                        // Every detail label is cleared, so a rescan that no longer finds a unit
                        // in this slot does not leave the earlier unit's name, serial, sensors or
                        // method visible.
                        labelBeetle00Name.Text = "";
                        labelLadyBug00MAC.Text = "";
                        labelLadyBug00Sensor1.Text = "";
                        labelLadyBug00Sensor2.Text = "";
                        labelLadyBug00Sensor3.Text = "";
                        labelLadyBug00Method.Text = "";
                    }
                    // Each case ends here; no case falls through to the next panel.
                    break;

/////////////////////////////////////////////////
                case 1:
                    // Same pattern as slot 0: the Enabled state follows Active, so an empty slot
                    // is greyed out.
                    panelLadyBug01.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        // The address is shown high byte first with two hex digits each, as in
                        // slot 0.
                        labelLadyBug01NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        labelLadyBug01Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        // The serial number is fetched by index from the LadyBug table, as in slot
                        // 0.
                        labelLadyBug01MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        labelLadyBug01Sensor1.Text = String.Format("センサ１: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug01Sensor2.Text = String.Format("センサ２: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug01Sensor3.Text = String.Format("センサ３: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        labelLadyBug01Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // Placeholder for an empty slot, and the detail labels are cleared below.
                        labelLadyBug01NetAddress.Text = String.Format("測定子機がありません");
                        labelLadyBug01Name.Text = "";
                        labelLadyBug01MAC.Text = "";
                        labelLadyBug01Sensor1.Text = "";
                        labelLadyBug01Sensor2.Text = "";
                        labelLadyBug01Sensor3.Text = "";
                        labelLadyBug01Method.Text = "";
                    }
                    // End of slot 1.
                    break;

/////////////////////////////////////////////////
                case 2:
                    // The panel for slot 2 is enabled only when the scan marked the slot Active.
                    panelLadyBug02.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        // NwkAddr is read at indexes 1 and 0, so the slot needs at least two
                        // address bytes whenever it is Active.
                        labelLadyBug02NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        labelLadyBug02Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        labelLadyBug02MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        labelLadyBug02Sensor1.Text = String.Format("センサ１: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug02Sensor2.Text = String.Format("センサ２: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug02Sensor3.Text = String.Format("センサ３: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        labelLadyBug02Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // Empty slot: the placeholder replaces any earlier address text.
                        labelLadyBug02NetAddress.Text = String.Format("測定子機がありません");
                        labelLadyBug02Name.Text = "";
                        labelLadyBug02MAC.Text = "";
                        labelLadyBug02Sensor1.Text = "";
                        labelLadyBug02Sensor2.Text = "";
                        labelLadyBug02Sensor3.Text = "";
                        labelLadyBug02Method.Text = "";
                    }
                    // End of slot 2.
                    break;

/////////////////////////////////////////////////
                case 3:
                    // Slot 3 follows the same Active-driven layout.
                    panelLadyBug03.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        // The address is printed high byte first, as in the other slots.
                        labelLadyBug03NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        labelLadyBug03Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        labelLadyBug03MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        labelLadyBug03Sensor1.Text = String.Format("センサ１: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug03Sensor2.Text = String.Format("センサ２: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug03Sensor3.Text = String.Format("センサ３: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        labelLadyBug03Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // The placeholder for an empty slot, with the detail labels emptied below.
                        labelLadyBug03NetAddress.Text = String.Format("測定子機がありません");
                        labelLadyBug03Name.Text = "";
                        labelLadyBug03MAC.Text = "";
                        labelLadyBug03Sensor1.Text = "";
                        labelLadyBug03Sensor2.Text = "";
                        labelLadyBug03Sensor3.Text = "";
                        labelLadyBug03Method.Text = "";
                    }
                    break;

/////////////////////////////////////////////////
                case 4:
                    // Slot 4 panel state follows Active.
                    panelLadyBug04.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        labelLadyBug04NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        // The unit name comes from the same Name field that becomes RemoteName on
                        // 作成.
                        labelLadyBug04Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        labelLadyBug04MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        labelLadyBug04Sensor1.Text = String.Format("センサ１: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug04Sensor2.Text = String.Format("センサ２: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug04Sensor3.Text = String.Format("センサ３: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        labelLadyBug04Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // Placeholder when no unit answered for slot 4.
                        labelLadyBug04NetAddress.Text = String.Format("測定子機がありません");
                        labelLadyBug04Name.Text = "";
                        labelLadyBug04MAC.Text = "";
                        labelLadyBug04Sensor1.Text = "";
                        labelLadyBug04Sensor2.Text = "";
                        labelLadyBug04Sensor3.Text = "";
                        labelLadyBug04Method.Text = "";
                    }
                    break;

/////////////////////////////////////////////////
                case 5:
                    // Slot 5 panel state follows Active.
                    panelLadyBug05.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        labelLadyBug05NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        labelLadyBug05Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        labelLadyBug05MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        // The three sensor labels each show one sensor kind name from
                        // EnumName_SensorKind.
                        labelLadyBug05Sensor1.Text = String.Format("センサ１: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug05Sensor2.Text = String.Format("センサ２: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug05Sensor3.Text = String.Format("センサ３: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        labelLadyBug05Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // Placeholder when no unit answered for slot 5.
                        labelLadyBug05NetAddress.Text = String.Format("測定子機がありません");
                        labelLadyBug05Name.Text = "";
                        labelLadyBug05MAC.Text = "";
                        labelLadyBug05Sensor1.Text = "";
                        labelLadyBug05Sensor2.Text = "";
                        labelLadyBug05Sensor3.Text = "";
                        labelLadyBug05Method.Text = "";
                    }
                    break;

/////////////////////////////////////////////////
                case 6:
                    // Slot 6 panel state follows Active.
                    panelLadyBug06.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        labelLadyBug06NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        labelLadyBug06Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        labelLadyBug06MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        labelLadyBug06Sensor1.Text = String.Format("センサ１: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug06Sensor2.Text = String.Format("センサ２: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug06Sensor3.Text = String.Format("センサ３: {0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        labelLadyBug06Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // The placeholder text for slot 6 is written here and the other labels are
                        // emptied below.
                        labelLadyBug06NetAddress.Text = String.Format("測定子がありません");
                        labelLadyBug06Name.Text = "";
                        labelLadyBug06MAC.Text = "";
                        labelLadyBug06Sensor1.Text = "";
                        labelLadyBug06Sensor2.Text = "";
                        labelLadyBug06Sensor3.Text = "";
                        labelLadyBug06Method.Text = "";
                    }
                    break;

/////////////////////////////////////////////////
                case 7:
                    // Slot 7 is the last slot with a panel, so scanned slots 8 to 19 have no
                    // display.
                    panelLadyBug07.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
                    if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
                    {
                        labelLadyBug07NetAddress.Text = String.Format("アドレス:{0:X2}-{1:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[1], PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
                        labelLadyBug07Name.Text = String.Format("測定子機名：{0}", PCNW_S3Parameter.LadyBug[LadyBugNumber].Name);
                        labelLadyBug07MAC.Text = String.Format("製造番号：{0}", PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber));
                        labelLadyBug07Sensor1.Text = String.Format("センサ１:{0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1));
                        labelLadyBug07Sensor2.Text = String.Format("センサ２:{0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2));
                        labelLadyBug07Sensor3.Text = String.Format("センサ３:{0}", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3));
                        // The measurement method is shown through EnumName_Method, as in every
                        // other slot.
                        labelLadyBug07Method.Text = String.Format("測定方法：{0}", PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode));
                    }
                    else
                    {
                        // Placeholder when no unit answered for slot 7.
                        labelLadyBug07NetAddress.Text = String.Format("測定子機がありません");
                        labelLadyBug07Name.Text = "";
                        labelLadyBug07MAC.Text = "";
                        labelLadyBug07Sensor1.Text = "";
                        labelLadyBug07Sensor2.Text = "";
                        labelLadyBug07Sensor3.Text = "";
                        labelLadyBug07Method.Text = "";
                    }
                    // Numbers outside 0 to 7 match no case and leave every control unchanged.
                    break;

            }
        }

        // 古い設定を保持する
        private void buttonOldParameter_Click(object sender, EventArgs e)
        {
            // スイッチのON−OFF
            OldParameter = !OldParameter;
            // The button text always shows the state that OldParameter has just taken.
            if (OldParameter)
            {
                // Keep mode: on 作成, a unit whose MAC matches its slot's previous entry keeps its
                // earlier conditions.
                buttonOldParameter.Text = "古い条件を保持する";
            }
            else
            {
                // Reset mode: every slot is rebuilt from Init_SingleRemote and the scanned values,
                // whatever the previous entry held.
                buttonOldParameter.Text = "規定条件で初期化";
            }
        }

////////////////////////////////////
        // 中止
        private void buttonStopCreation_Click(object sender, EventArgs e)
        {
            // Cancelling leaves Remote untouched and tells the caller that no new layout was made.
            // FormClosed still clears the scan result.
            PCNW_S3Parameter.NewNetoerkDone = false;                   // 新設定の作成は取り止め 
            // Close raises FormClosed, which resets all 20 LadyBug slots, so the scan result is
            // gone after cancelling.
            Close();
        }

        // 再度呼び出し
        private void buttonRedo_Click(object sender, EventArgs e)
        {
            // A rescan throws away the previous result, because SearchNewNetwork resets every slot
            // first.
            SearchNewNetwork();                             // ルートでアクセス可能な新しい測定環境を作る
        }

///////////////////////

        // 子機配置情報を作成
        private void Set_LadyBugToRemote(int LadyBugNumber)
	    {
            // Only slots below 16 are written to Remote. Calls with a higher number change
            // nothing.
            if (LadyBugNumber < 16 && LadyBugNumber < 20)
            {
                // Holds the slot's previous entry before the slot is rebuilt. It is the only
                // source for the earlier conditions that the keep branch below restores.
                PCNW_S3Parameter.Remote_Type OldRemote = PCNW_S3Parameter.Remote[LadyBugNumber];
                // The slot is rebuilt from defaults first; only 旧条件を保持する brings the previous
                // conditions back for a unit found again.
                PCNW_S3Parameter.Remote[LadyBugNumber] = PCNW_S3Parameter.Init_SingleRemote();      // 目標測定子機の配置情報を初期化

                // Remote.Active follows the scan, so a slot whose unit was not found becomes
                // inactive in the new layout.
                PCNW_S3Parameter.Remote[LadyBugNumber].Active = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;               // 設置／未設置フラグ
                // Overwritten below with "未設定" when the slot is inactive, and with the scanned
                // name again in the keep branch.
                PCNW_S3Parameter.Remote[LadyBugNumber].RemoteName = PCNW_S3Parameter.LadyBug[LadyBugNumber].Name;             // ネットワーク子機名
                // The two-byte network address from the scan becomes the slot's address in Remote.
                PCNW_S3Parameter.Remote[LadyBugNumber].NetworkAddress = PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr;     // 子機ネットワーク上の2バイトアドレス
                // The MAC is stored so that a later 作成 can compare it against a new scan with
                // Comp_MAC in the keep branch.
                PCNW_S3Parameter.Remote[LadyBugNumber].MacAddress = PCNW_S3Parameter.LadyBug[LadyBugNumber].MAC;              // 子機固有のMACアドレス
                // The scanned measurement method replaces whatever method the slot had before,
                // unless the keep branch restores the old entry.
                PCNW_S3Parameter.Remote[LadyBugNumber].Method = PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode;                  // 測定方法（waveオブジェクトにも適用）
                // Set_SingleSensor builds the sensor entry from the kind code, and the next line
                // then sets Active from that same code.
                PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);   // かりセンサー１センサ            
                // Sensor kind 0 is treated as "no sensor": the sensor is inactive for kind 0 and
                // active for any other kind.
                PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Active = (PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1 == 0) ? false : true;                          // かりセンサアクティブ
                // Sensor 2 is rebuilt from its kind code in the same way as sensor 1.
                PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);   // かりセンサー２センサ            
                // For example, Sensor2 = 0 gives Active false, and Sensor2 = 3 gives Active true.
                PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Active = (PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2 == 0) ? false : true;                          // かりセンサアクティブ
                // Sensor 3 is rebuilt from its kind code in the same way.
                PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);   // かりセンサー３センサ            
                // The same zero test as for sensors 1 and 2.
                PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Active = (PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3 == 0) ? false : true;                          // かりセンサアクティブ
                // Slots with no unit found still get a Remote entry. They are marked inactive and
                // named "未設定" instead of taking the empty scan name.
                if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active == false)                                                                                    // 子機未設置なら
                {
                    // Replaces the scanned name, which an inactive slot does not fill with a real
                    // unit name.
                    PCNW_S3Parameter.Remote[LadyBugNumber].RemoteName = "未設定";
                }
                // The site is reset for every slot, found or not, so the user has to assign sites
                // again after a new layout.
                PCNW_S3Parameter.Remote[LadyBugNumber].RemoteSite = "未設定";
                // 旧条件を保持する：同じ子機が見つかれば、以前の測定条件をそのまま使う
                if (OldParameter && PCNW_S3Parameter.LadyBug[LadyBugNumber].Active && Utillities.Comp_MAC(OldRemote.MacAddress, PCNW_S3Parameter.LadyBug[LadyBugNumber].MAC))
                {
                    // Runs only when keep mode is on, the slot is Active and the MAC equals the
                    // previous entry of the same index. For example, if a unit was in slot 3
                    // before and is found in slot 3 again, its old method, sensors and site come
                    // back. If it is found in slot 5 instead, the MACs are compared against old
                    // slot 5, no match is found and defaults are used. Active is set true here
                    // because the condition already required the scanned slot to be Active.
                    OldRemote.Active = true;
                    // The name is taken from the scan even in keep mode, so a unit renamed on the
                    // device shows its new name.
                    OldRemote.RemoteName = PCNW_S3Parameter.LadyBug[LadyBugNumber].Name;
                    // The address found by this scan replaces the one stored with the previous
                    // layout, and the kept conditions move to that address.
                    OldRemote.NetworkAddress = PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr;
                    // Writes the restored entry back over the defaults built above, so the
                    // RemoteSite = "未設定" reset does not apply to this slot.
                    PCNW_S3Parameter.Remote[LadyBugNumber] = OldRemote;
                }
            }
	    }

        // 作成
        private void buttonCreation_Click(object sender, EventArgs e)
        {
            // 検出した測定子機の参加情報を、測定子機に設けた最大子機接続数分のリモート(RemoteとLadyBug)に反映
            for (int i = 0; i < 16; i++)
            {
                // All 16 Remote slots are overwritten, including those with no unit found. The old
                // layout is fully replaced, not merged.
                Set_LadyBugToRemote(i);
            }

            // This only asks whether to write the file. Remote is already replaced in memory
            // whichever answer is chosen.
            if (MessageBox.Show(
                    "新しく作成した構成を保存しますか？\n\n" +
                    "「子機登録」を行って登録を完了してください。",
                    "新測定ネットワーク構成の保存",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk
                ) == DialogResult.Yes)
            {
                // リモートの測定子機情報を保存
                PCNW_S3FileSystem.Remote_File(false);              // リモートの測定子機情報を保存
            }

            // 子機構成を施工した旨を保守モードに伝える
            PCNW_S3Parameter.ParamChanged = true;
            // These flags are set even when the user declined to save, because the in-memory
            // layout has already changed.
            PCNW_S3Parameter.NewNetoerkDone = true;                   // 新設定の作成を済ませた

            // Close must come after the copy above, since FormClosed clears LadyBug.
            Close();                                       // ウインドを閉じる
        }

/////////////////////////////////////////////////
    }
}
