/*
 * Holds the compile-time layout and caption constants and the instance fields of the main analysis
 * window, a Windows Forms form split across partial class files. The window has three tab pages:
 * one for picking a month, day and device and viewing three sensor graphs with their data, one for
 * searching by abnormal values, product name or location over a date range, and one with its own
 * drive selector, date range and start button. Constants give pixel positions, sizes, step
 * distances, font sizes and Japanese captions. Several are defined from others, so changing a base
 * value moves its dependents at compile time. The fields, which this file only declares, hold the
 * controls and a few state values.
 */
using System;
using System.Windows.Forms;

namespace AnalysisPCNW_Model3 {
    public partial class AnalysisPCNW3Main : Form {
        /*!
         *  \~Japanese
         *  \file       AnalysisPCNW3Main.cs
         *  \~English
         *  \file       AnalysisPCNW3Main.cs
         *  \~Japanese
         *  \brief      解析ソフトのメイン画面クラス
         *  \~English
         *  \brief      AnalysisPCNW3Main Class
         */

        private const int TabPageDaySelect = 0;
        /// <summary>
        /// Page numbers run 0, 1, 2, which is how TabControl numbers its pages; if the pages are
        /// reordered these values must be reordered with them.
        /// </summary>
        private const int TabPageAbnormalSearch = 1;
        private const int TabPageProductLocation = 2;
        /// <summary>
        /// Being a const, its value is fixed when the code is built, so any code that tests it
        /// cannot change behaviour at run time; turning the parts on needs a rebuild.
        /// </summary>
        private const bool ShowParts = false; // テストで使うもの 単項目の学習に３項目が反応するのを避けるため

        //*******************************************************************  window関連
        private Form Condition; // conditionウィンドウの実体

        //----------------------------------------------------- ウィンドウ MainWindow
        // ウィンドウサイズ
        private const int SizeXWindowMain = 1286;
        /// <summary>
        /// The window is 1286 by 738 and the tab control is 1270 by 650 at (0, 30), so the tabs
        /// leave 16 pixels of the width unused and, within the outer height, 30 pixels above them
        /// and 58 below.
        /// </summary>
        private const int SizeYWindowMain = 738;
        private const String NameWindowMain = "成形プロセス監視解析ソフトウエア";
        ///TabControlの位置指定
        private const int TopXtabPageControlMain = 0;
        private const int TopYtabPageControlMain = 30;
        // ウィンドウ内のTabのサイズ
        private const int SizeXTabControlMain = 1270;
        /// <summary>
        /// TabPageMainSizeX and TabPageMainSizeY are derived from these two, so a change here also
        /// resizes the page-sized panels, including the search result panel.
        /// </summary>
        private const int SizeYTabControlMain = 650;
        private const float FontSizetabControlMain = 10;
        /// <summary>
        /// Captions for the three tab pages: search by date, search for abnormal values, and
        /// others.
        /// </summary>
        private const String NametabPageSearchByDate = "日付で検索";
        private const String NametabPageSearchAbnormal = "異常値の検索";
        private const String NametabPageOthers = "その他";

        /// <summary>
        /// The page size is the tab control size less 8 pixels across and 26 down: 1270 - 8 = 1262
        /// and 650 - 26 = 624 with the current values.
        /// </summary>
        private const int TabPageMainSizeX = SizeXTabControlMain - 8;
        /// <summary>
        /// SizeYpanelSearchFileDisp is defined from this height, so the search result panel follows
        /// any change in tab height.
        /// </summary>
        private const int TabPageMainSizeY = SizeYTabControlMain - 26;
        //----------------------------------------------------- メニューバー
        // メニューバーフォントサイズ = 9
        private const float FontSizeMenuStripMain = 9;
        // 印刷メニュー
        private const String NamemenuStripItemPrint = "印刷";
        // SubMenu 測定値印刷
        private const String NamemenuStripItemPrintDocument = "測定値印刷";
        // SubMenu 画面コピー
        private const String NamemenuStripItemPrintHardCopy = "画面コピー";

        // 条件メニュー
        private const String NamemenuStripItemCondition = "条件";

        //----------------------------------------------------- ステータスバー
        // statusStripAnalysisPCNW_A3フォントサイズ = 9
        private const float FontSizestatusStripAnalysisPCNW_A3 = 9;
        // statusStripDateMain ステータスバーに表示する文章などの宣言   
        // 起動からの書式 yyyy'年'M'月'd'日' dddd)
        private const String NamestatusStripDateMain = "日付";
        // statusStripCommentMain ステータスバーに表示する文章などの宣言   
        private const String NamestatusStripCommentMain = "コメント";
        // 起動からの書式 yyyy'年'M'月'd'日' dddd)
        private const String NamestatusStripTimeMain = "時間";

        //****************************************************** Model
        //----------------------------------------------------- 画面表示するトークン
        private const String SimbolAboveLimit = "↑";
        /// <summary>
        /// These one-character tokens mark readings above the upper limit, below the lower limit,
        /// at zero, and from a unit that was not reached; the report captions NameOverUpperLimit,
        /// NameUnderLowerLimit, NameZeroValue and NameNoReply name the same four cases.
        /// </summary>
        private const String SimbolBolowLimit = "↓";
        private const String SimbolZeroReturn = "0";
        /// <summary>
        /// The token is the full-width at sign, not the ASCII one, so any comparison or search for
        /// it must use this exact character.
        /// </summary>
        private const String SimbolRemoteLost = "＠";

        /// <summary>
        /// On the date page the drive selector spans x 200 to 275 (200 + 75) and the year selector
        /// x 350 to 440 (350 + 90), both at y 5 and 25 high.
        /// </summary>
        private const int TopXcomboBoxDriveSelect = 200;
        private const int TopYcomboBoxDriveSelect = 5;
        private const int SizeXcomboBoxDriveSelect = 75;
        private const int SizeYcomboBoxDriveSelect = 25;
        private const int SizeXOffsetDriveSekect = 55;
        /// <summary>
        /// Font sizes are float constants because the Font constructor takes its size as a float.
        /// </summary>
        private const float FontSizecomboBoxDriveSelect = 11f;

        //----------------------------------------------------- comboBoxYearSelect

        private const int TopXcomboBoxYearSelect = 350;
        private const int TopYcomboBoxYearSelect = 5;
        private const int SizeXcomboBoxYearSelect = 90;
        private const int SizeYcomboBoxYearSelect = 25;
        private const int SizeXOffsetYearSelect = 55;
        private const float FontSizecomboBoxYearSelect = 11f;

        //----------------------------------------------------- labelSelectedYear
        private const int TopXlabelSelectedYear = 5;
        private const int TopYlabelSelectedYear = 5;
        private const int SizeXlabelSelectedYear = 90;
        private const int SizeYlabelSelectedYear = 20;
        /// <summary>
        /// Starting text of labelSelectedYear, a prompt to select data, shown until a year is
        /// chosen.
        /// </summary>
        private const String InitialSelectedYear = "データ選択";
        private const float FontSizelabelSelectedYear = 10f;

        //----------------------------------------------------- labelFolderStatus
        private const int TopXlabelFolderStatus = 5;
        /// <summary>
        /// labelSelectedYear runs from y 5 to 25 (5 + 20), so starting this label at 30 leaves a
        /// 5-pixel gap between the two.
        /// </summary>
        private const int TopYlabelFolderStatus = 30;
        private const int SizeXlabelFolderStatus = 90;
        private const int SizeYlabelFolderStatus = 20;
        /// <summary>
        /// Starting text of the folder status label, meaning normal.
        /// </summary>
        private const String InitialFolderStatus = "正常";
        private const float FontSizelabelFolderStatus = 12f;

        //----------------------------------------------------- panelMonthSelect
        private const int TopXpanelMonthSelect = 1;
        /// <summary>
        /// The three selection panels stack down the left edge at x 1, each 466 wide: months from y
        /// 1 to 146, days from 147 to 393, devices from 395 to 641.
        /// </summary>
        private const int TopYpanelMonthSelect = 1;
        private const int SizeXpanelMonthSelect = 466;
        private const int SizeYpanelMonthSelect = 145;

        //----------------------------------------------------- panelDaySelect
        private const int TopXpanelDaySelect = 1;
        /// <summary>
        /// Starts one pixel below the month panel's bottom edge (1 + 145 = 146).
        /// </summary>
        private const int TopYpanelDaySelect = 147;
        private const int SizeXpanelDaySelect = 466;
        private const int SizeYpanelDaySelect = 246;

        //----------------------------------------------------- panelMACSelect
        private const int TopXpanelMACSelect = 1;
        /// <summary>
        /// Starts two pixels below the day panel's bottom edge (147 + 246 = 393).
        /// </summary>
        private const int TopYpanelMACSelect = 395;
        private const int SizeXpanelMACSelect = 466;
        private const int SizeYpanelMACSelect = 246;
        //----------------------------------------------------- panelGraphBoxSensor0~2
        //------------------------- グラフ表示
        private const int TopXpanelGraphBoxSensor = 468;
        /// <summary>
        /// Graph panels start at x 468 = 1 + 466 + 1, just right of the selection panels, and at
        /// 773 wide reach x 1241; the three graph panels share this one size.
        /// </summary>
        private const int TopYpanelGraphBoxSensor = 1;
        private const int SizeXpanelGraphBoxSensor = 773;
        private const int SizeYpanelGraphBoxSensor = 360;
        //------------------------- 製品情報表示
        private const int TopXpanelRemoteDaySearch = 468;
        /// <summary>
        /// The graph area ends at y 361 (1 + 360), so the lower row starts one pixel below it; the
        /// device information panel spans x 468 to 790.
        /// </summary>
        private const int TopYpanelRemoteDaySearch = 362;
        private const int SizeXpanelRemoteDaySearch = 322;
        private const int SizeYpanelRemoteDaySearch = 340;

        //------------------------- データ値
        private const int TopXpanelDataBoxSensor = 791;
        /// <summary>
        /// 791 = 468 + 322 + 1, so the data panel sits one pixel right of the device information
        /// panel and, at 450 wide, ends at x 1241, the same right edge as the graph panels.
        /// </summary>
        private const int TopYpanelDataBoxSensor = 362;
        private const int SizeXpanelDataBoxSensor = 450;
        private const int SizeYpanelDataBoxSensor = 340;


        //----------------------------------------------------- 年月日の表示パーツ 
        // ButtonSelectMonthItems

        private const int TopXbuttonSelectMonth = 3;
        /// <summary>
        /// Month buttons are 110 by 25 and step 115 across, so neighbours are 5 pixels apart; four
        /// columns from x 3 need 3 + 3 * 115 + 110 = 458 of the panel's 466 pixels.
        /// </summary>
        private const int TopYbuttonSelectMonth = 55;
        private const int SizeXbuttonSelectMonth = 110;
        private const int SizeYbuttonSelectMonth = 25;
        private const int BorderSizebuttonSelectMonth = 2;
        private const int SpaceXbuttonSelectMonth = 115;
        /// <summary>
        /// Twelve buttons as three rows of four from y 55 end at 55 + 2 * 30 + 25 = 140, inside the
        /// 145-high month panel.
        /// </summary>
        private const int SpaceYbuttonSelectMonth = 30; // SizeY +5

        //Dummy Visual Studioで操作するために必要
        private const String DummyStrbuttonSelectMonth = "平成26年04月";
        private const float FontSizebuttonSelectMonth = 11f;

        // ButtonSelectDayItems
        private const int TopXbuttonSelectDay = 5;
        /// <summary>
        /// Day buttons step 115 across with 5 pixels between them, and four columns need 5 + 3 *
        /// 115 + 110 = 460 of the 466-pixel panel width.
        /// </summary>
        private const int TopYbuttonSelectDay = 5;
        private const int SizeXbuttonSelectDay = 110;
        /// <summary>
        /// At 27 high with a 30 step, rows are only 3 pixels apart; 31 day buttons four to a row
        /// make eight rows ending at 5 + 7 * 30 + 27 = 242, inside the 246-high day panel.
        /// </summary>
        private const int SizeYbuttonSelectDay = 27;
        private const int BorderSizebuttonSelectDay = 2;
        private const int SpaceXbuttonSelectDay = 115;
        private const int SpaceYbuttonSelectDay = 30;

        //GUIを作るために必要 Visual Studioで操作するために必要
        private const String DummyStrbuttonSelectDay = "04月10日";
        private const float FontSizebuttonSelectDay = 11f;

        // ButtonSelectMACItems
        private const int TopXbuttonSelectMAC = 5;
        /// <summary>
        /// Device buttons are 148 by 25 and step 153 and 30, so three columns need 5 + 2 * 153 +
        /// 148 = 459 of 466 pixels, and 20 buttons three to a row make seven rows ending at 5 + 6 *
        /// 30 + 25 = 210 of 246.
        /// </summary>
        private const int TopYbuttonSelectMAC = 5;
        private const int SizeXbuttonSelectMAC = 148;
        private const int SizeYbuttonSelectMAC = 25;
        private const int BorderSizebuttonSelectMAC = 2;
        private const int SpaceXbuttonSelectMAC = 153;
        private const int SpaceYbuttonSelectMAC = 30;

        //GUIを作るために必要 Visual Studioで操作するために必要
        private const String DummyStrbuttonSelectMAC = "00-00-00-00";
        private const float FontSizebuttonSelectMAC = 11f;

        //----------------------------------------------------- graphBoxSensor
        // graphBoxSensorItems
        private const int TopXgraphBoxSensor = 120;
        /// <summary>
        /// The graph box at (120, 32), 640 by 300, ends at x 760 and y 332 inside its 773 by 360
        /// panel, leaving 120 pixels on its left, 13 on its right and 28 below.
        /// </summary>
        private const int TopYgraphBoxSensor = 32;
        private const int SizeXgraphBoxSensor = 640;
        private const int SizeYgraphBoxSensor = 300;
        /// <summary>
        /// Step values are the box size plus 5, 645 across and 305 down, the same pattern as the
        /// data box and button steps.
        /// </summary>
        private const int SpaceXgraphBoxSensor = SizeXgraphBoxSensor + 5;
        private const int SpaceYgraphBoxSensor = SizeYgraphBoxSensor + 5;

        //GUIを作るために必要 Visual Studioで操作するために必要
        private const float FontSizegraphBoxSensor = 11f;
        // offsetは文字の幅などを加味してオフセットを調整する変数
        private const int OffsetXgraphBoxXAxis = 120;
        /// <summary>
        /// OffsetXgraphBoxXAxis has the same value, 120, as TopXgraphBoxSensor but is a separate
        /// constant, so moving the graph box does not move anything placed with this offset.
        /// </summary>
        private const int AdjustXgraphBoxXAxis = 110;
        private const int OffsetYgraphBoxXAxis = 5;
        private const int OffsetXgraphBoxYAxis = 65;
        private const int OffsetYgraphBoxYAxis = 10;
        /// <summary>
        /// The two limit offsets differ, 400 for the lower limit and 100 for the upper, while both
        /// share the single vertical offset OffsetYgraphBoxMinMax.
        /// </summary>
        private const int OffsetXgraphBoxMin = 400;
        private const int OffsetXgraphBoxMax = 100;
        private const int OffsetYgraphBoxMinMax = 20;
        private const int TopXgraphBoxTitle = 5;
        private const int TopYgraphBoxTitle = 5;

        //Visual Studioで操作するために必要
        private const String NamegraphBox0Title = "第１センサー図";
        /// <summary>
        /// One title per graph, three in all, numbered first to third in the text.
        /// </summary>
        private const String NamegraphBox1Title = "第２センサー図";
        private const String NamegraphBox2Title = "第３センサー図";
        /// <summary>
        /// Both limit captions end in a full-width colon, so text placed directly after them reads
        /// as the value of that limit.
        /// </summary>
        private const String NamegraphBoxPermittedMin = "許容下限：";
        private const String NamegraphBoxPermittedMax = "許容上限：";

        //ボタン類
        private const int TopXgraphBoxButtonPos = 120;
        /// <summary>
        /// These repeat the graph box values (120, 32, 640, 300, steps 645 and 305) but are
        /// independent constants, so changing the graph box constants leaves these as they are.
        /// </summary>
        private const int TopYgraphBoxButtonPos = 32;
        private const int SizeXgraphBoxButtonPos = 640;
        private const int SizeYgraphBoxButtonPos = 300;
        private const int SpaceXgraphBoxButtonPos = SizeXgraphBoxButtonPos + 5;
        private const int SpaceYgraphBoxButtonPos = SizeYgraphBoxButtonPos + 5;
        // OffsetTitleから高さを変更した分 25 Pixelでの設定
        private const int OffsetYgraphBoxButtonStart = 25;

        //Visual Studioで操作するために必要
        private const String NamegraphButtonMag = "通常倍率";
        /// <summary>
        /// A composite format string with one placeholder for the magnification factor;
        /// String.Format(NamegraphButtonMagRate, 2) gives "倍率 2倍".
        /// </summary>
        private const String NamegraphButtonMagRate = "倍率 {0}倍";
        private const String NamegraphButtonStart = "開始時刻";
        private const String NamegraphButtonStartSet = "開始点決定";
        /// <summary>
        /// Three placeholders take hours, minutes and seconds in that order; with no format
        /// specifiers, String.Format(NamegraphButtonStartPut, 9, 5, 3) gives "9時5分3秒", without zero
        /// padding.
        /// </summary>
        private const String NamegraphButtonStartPut = "{0}時{1}分{2}秒";
        /// <summary>
        /// Captions for the toggle between showing every measured value and only the normal ones.
        /// </summary>
        private const String NamegraphButtonAllData = "測定値全体";
        private const String NamegraphButtonOnlyNormal = "正常値表示";
        //----------------------------------------------------- popRemoteData3
        private const int TopXRemoteData = 4;
        /// <summary>
        /// Device information rows start at (4, 15) and step 25 down; text boxes are 20 high, so
        /// rows have 5 pixels between them.
        /// </summary>
        private const int TopYRemoteData = 15;
        private const int SpaceXRemoteData = 80;
        private const int SpaceYRemoteData = 25;
        private const int SizeXRemoteDateBox = 75;
        private const int SizeYRemoteDateBox = 20;
        /// <summary>
        /// Sensor columns sit at x 50, 140 and 230, 90 apart, which equals SpaceXRemoteData plus
        /// SpaceXRemoteAdjust (80 + 10); each 75-wide box leaves 15 pixels before the next column,
        /// and the third ends at x 305 inside the 322-wide panel.
        /// </summary>
        private const int PosXRemoteSensor0 = 50;
        private const int PosXRemoteSensor1 = 140;
        private const int PosXRemoteSensor2 = 230;
        private const int SpaceXRemoteAdjust = 10;
        private const float FontSizeRemoteData = 10f;
        private const float FontSizeRemoteTitle = 9f;
        //Visual Studioで操作するために必要
        private const String NameRemoteName = "測定子機名: ";
        private const String NameRemoteSite = "測定子機場所名: ";
        private const String NameRemoteMAC = "製造番号: ";
        private const String NameRemoteInterval = "測定時間: ";
        /// <summary>
        /// Column titles for the first, second and third sensor type.
        /// </summary>
        private const String NameRemoteSensor0 = "第１センサー種";
        private const String NameRemoteSensor1 = "第２センサー種";
        private const String NameRemoteSensor2 = "第３センサー種";
        /// <summary>
        /// Row captions: permitted upper and lower limits, display maximum and minimum, ADC A and B
        /// values, and calibration A and B values.
        /// </summary>
        private const String NameRemoteTitleMax = "許容上限";
        private const String NameRemoteTitleMin = "許容下限";
        private const String NameRemoteAbsoluteMax = "表示最大";
        private const String NameRemoteAbsoluteMin = "表示最小";
        private const String NameRemoteTitleADCA = "ADC A値";
        private const String NameRemoteTitleADCB = "ADC B値";
        private const String NameRemoteTitleCalibA = "検量A値";
        private const String NameRemoteTitleCalibB = "検量B値";
        /// <summary>
        /// Holds the same text as NamebuttonSearchAbnormal but is a separate constant, so either
        /// can change without touching the other.
        /// </summary>
        private const String NameRemoteNotAssigned = "未設定";

        //----------------------------------------------------- 計測値表示パーツ　UCI
        // dataBoxSensor       
        private const int TopXdataBoxSensor = 5;
        /// <summary>
        /// The data box at (5, 5), 335 by 250, ends at x 340, leaving 8 pixels before the data box
        /// buttons at x 348.
        /// </summary>
        private const int TopYdataBoxSensor = 5;
        private const int SizeXdataBoxSensor = 335;
        private const int SizeYdataBoxSensor = 250;
        private const int SpaceXdataBoxSensor = SizeXdataBoxSensor + 5;
        private const int SpaceYdataBoxSensor = SizeYdataBoxSensor + 5;
        //GUIを作るために必要 Visual Studioで操作するために必要
        private const float FontSizeDataBoxSensor = 10f;
        //Visual Studioで操作するために必要
        private const String NameStatMax = "最高値";
        /// <summary>
        /// Statistic captions: highest value, lowest value, average and standard deviation.
        /// </summary>
        private const String NameStatMin = "最低値";
        private const String NameStatAverage = "平均値";
        private const String NameStatSigma = "標準偏差";

        // ボタン類
        private const int TopXbuttonDataBox = 348;
        private const int TopYbuttonDataBox = 10;
        private const int SizeXbuttonDataBox = 90;
        /// <summary>
        /// Four buttons per sensor fit in one column, ending at 10 + 3 * 55 + 50 = 225 of the
        /// panel's 340 height; a second column would end at 348 + 95 + 90 = 533, past the 450
        /// width.
        /// </summary>
        private const int SizeYbuttonDataBox = 50;
        private const int SpaceXbuttonDataBox = SizeXbuttonDataBox + 5;
        private const int SpaceYbuttonDataBox = SizeYbuttonDataBox + 5;

        //Visual Studioで操作するために必要
        private const String NameButtonDataBoxData = "実測値";
        /// <summary>
        /// Button captions: measured values, statistics, abnormal values and recalculate.
        /// </summary>
        private const String NameButtonDataBoxStat = "統計値";
        private const String NameButtonDataBoxAbno = "異常値";
        private const String NameButtonDataBoxCalc = "再計算";

        //----------------------------------------------------- 印刷物関係のパーツ Windows XPの場合
        private const String FontNamePrintDocument = "ＭＳ Ｐ 明朝"; //Windows XPでは明朝
        /// <summary>
        /// The font family name uses full-width letters and spaces, and must match the installed
        /// family name character for character.
        /// </summary>
        private const String PenColor = "black";
        private const float FontSizePrintDocument = 11f;
        private const float FontSizePrintGraph = 11f;
        private const int PrintOffsetXGraph = 0;
        private const int PrintOffsetYGraph = 0;
        /// <summary>
        /// Report text is offset 10 across and 20 down, while graphs print with no offset.
        /// </summary>
        private const int PrintOffsetXDocument = 10;
        private const int PrintOffsetYDocument = 20;

        // PrintDocument 文章部分 スペースを空けずに右に並べています。
        // dataBoxSensor をそのまま印刷物に引っ越しさせました／11/11

        private const String NameTitleReport = "解析報告書";
        /// <summary>
        /// Report headings: report title, unit information, total number of measured points, the
        /// four abnormal categories and the analysis date.
        /// </summary>
        private const String NameTitleRemoteInfo = "測定子機情報";
        private const String NameTitleTotalNumber = "測定点総数";
        private const String NameOverUpperLimit = "許容上限外";
        private const String NameUnderLowerLimit = "許容下限外";
        private const String NameZeroValue = "測定値ゼロ";
        private const String NameNoReply = "通信エラー";
        private const String NameDayAnalysed = "解析日";

        //***********************************************  AbnormalSearch ****************
        //----------------------------------------------------- searchItemDefine
        private const int TopXpanelSearchItemDefine = 0;
        /// <summary>
        /// The criteria panel runs from y 1 to 111, where panelSearchFileDisp starts, so the two
        /// panels meet without a gap; both are 1260 wide within the 1262-wide page.
        /// </summary>
        private const int TopYpanelSearchItemDefine = 1;
        private const int SizeXpanelSearchItemDefine = 1260;
        private const int SizeYpanelSearchItemDefine = 110;
        private const int TopXlabelSearchItemTitle = 5;
        private const int TopYlabelSearchItemTitle = 10;
        /// <summary>
        /// Several font constants below are defined as one of these two, 11 for general text and 12
        /// for large text, so changing one here changes all of those with it.
        /// </summary>
        private const float FontSizeSearchItemGeneral = 11f;
        private const float FontSizeSearchItemLargeFont = 12f;

        // panelSearchItemDefineの部品
        private const String NamelabelSearcItemhTitle = "条件検索";

        // ドライブ選択
        private const int TopXcomboBoxSearchDriveSelect = 190;
        /// <summary>
        /// The search drive selector spans x 190 to 265 and y 12 to 37.
        /// </summary>
        private const int TopYcomboBoxSearchDriveSelect = 12;
        private const int SizeXcomboBoxSearchDriveSelect = 75;
        private const int SizeYcomboBoxSearchDriveSelect = 25;
        private const int PosXOffsetSearchDriveSelect = 85;
        private const float FontSizecomboBoxSearchDriveSelect = FontSizeSearchItemGeneral;

        // comboBoxSearchDriveSelectの部品
        private const String NamelabelSearchDriveSelect = "ドライブ選択";

        // 検索項目の３種類 checkBoxSearchItem に適用 何もなし以外は１でチェックボックスが一つチェックされた時に。３つの内から２つ以上チェックされた時は２以上
        private const String NamelabelSearchMode = "検索条件：";
        /// <summary>
        /// The check box step equals the box width, 130, so boxes placed at that step touch: x 370,
        /// 500 and 630, the last ending at 760.
        /// </summary>
        private const int TopXcheckBoxSearchItem = 370;
        private const int TopYcheckBoxSearchItem = 10;
        private const int SizeXcheckBoxSearchItem = 130;
        private const int SizeYcheckBoxSearchItem = 25;
        private const int PosXOffsetSearchItem = 130;
        private const int PosXOffsetLabelSearchItem = 80;
        /// <summary>
        /// The product and location combo boxes sit 30 pixels below their check box row.
        /// </summary>
        private const int PosYOffsetcomboBoxSearchItem = 30;
        private const float FontSizecheckBoxSearchItem = FontSizeSearchItemGeneral;
        
        // 一つも項目がチェックされていない時は０の異常値の検索、製品名の検索、設置場所の検索が該当する
        private const String NamecheckBoxSearchAbnormal = "異常値で探す";

        //製品名の検索
        private const String NamecheckBoxSearchProduct = "製品名で探す";

        //設置場所の検索
        private const String NamecheckBoxSearchLocation = "設置場所で探す";

        // 部品
        private const String NamecomboBoxSelectItem = "指定無し";

        //----------------------------------------------------- 検索日を選択するための部品 datePicker
        private const int TopXdateTimePickerFromSearchDate = 185;
        /// <summary>
        /// The From picker spans x 185 to 335 and the To picker x 450 to 600, both from y 70 to 95,
        /// inside the 110-high criteria panel.
        /// </summary>
        private const int TopYdateTimePickerFromSearchDate = 70;
        private const int SizeXdateTimePickerFromSearchDate = 150;
        private const int SizeYdateTimePickerFromSearchDate = 25;
        private const float FontSizedateTimePickerFromSearchDate = FontSizeSearchItemLargeFont;
        private const int TopXdateTimePickerToSearchDate = 450;
        private const int TopYdateTimePickerToSearchDate = 70;
        private const int SizeXdateTimePickerToSearchDate = 150;
        private const int SizeYdateTimePickerToSearchDate = 25;
        private const float FontSizedateTimePickerToSearchDate = FontSizeSearchItemLargeFont;

        /// <summary>
        /// The date labels use the fixed size 10 rather than the shared search fonts.
        /// </summary>
        private const float FontSizelabelSearchDate = 10f;
        private const int OffSetlabelSearchDate = 80;
        /// <summary>
        /// Label captions for the search start date and search end date.
        /// </summary>
        private const String InitiallabelFromSearchDate = "検索開始日";
        private const String InitiallabelToSearchDate = "検索終了日";

        //検索開始ボタン
        private const int TopXbuttonAbnormalSearchGo = 900;
        /// <summary>
        /// The start button spans x 900 to 1000 and y 50 to 100; its right edge equals
        /// TopXpanelExtractReference.
        /// </summary>
        private const int TopYbuttonAbnormalSearchGo = 50;
        private const int SizeXbuttonAbnormalSearchGo = 100;
        private const int SizeYbuttonAbnormalSearchGo = 50;
        private const float FontSizebuttonAbnormalSearchGo = FontSizeSearchItemLargeFont;
        private const String InitialbuttonAbnormalSearchGo = "検索開始";

        //----------------------------------------------------- 検索項目抽出参照用パーツ panelExtractReference
        private const int TopXpanelExtractReference = 1000;
        private const int TopYpanelExtractReference = 0;
        private const int SizeXpanelExtractReference = 300;
        private const int SizeYpanelExtractReference = 110;
        private const int TopXlabelExtractReferenceTitle = 5;
        private const int TopYlabelExtractReferenceTitle = 10;
        private const int TopXbuttonExtractReference = 5;
        private const int TopYbuttonExtractReference = 10;
        private const int SizeXbuttonExtractReference = 5;
        private const int SizeYbuttonExtractReference = 10;
        private const int OffsetXbuttonExtractReference = 25;
        private const int OffsetYbuttonExtractReference = 15;
        private const float FontSizeExtractReference = 11f;
        private const float FontSizeExtractReferenceLargeFont = 12f;
        /// <summary>
        /// Captions for the extraction buttons: product name, location, and start/end.
        /// </summary>
        private const String NamelabelExtractReferenceTitle = "検索要素の抽出";
        private const String NamebuttonExtractProductName = "製品名";
        private const String NamebuttonExtractLocation = "設置場所";
        private const String NamebuttonExtractDuration = "開始/終了";

        //----------------------------------------------------- 項目整理ボタン buttonSearchLocationUp等
        private const int TopXbuttonSearchItemUpDown = 1050;
        /// <summary>
        /// Up and down buttons are 80 wide; at x 1050 and 1050 + 100 = 1150 they span 1050 to 1130
        /// and 1150 to 1230 with 20 pixels between them.
        /// </summary>
        private const int TopYbuttonSearchItemUpDown = 60;
        private const int SizeXbuttonSearchItemUpDown = 80;
        private const int SizeYbuttonSearchItemUpDown = 40;
        private const int OffsetXbuttonSearchItemUpDown = 100;
        private const float FontSizebuttonSearchItemUpDown = FontSizeSearchItemLargeFont;
        private const String NamebuttonSearchItemUp = "→";
        private const String NamebuttonSearchItemDown = "←";

        //----------------------------------------------------- 検索結果表示パーツ  panelSearchFileDisp
        private const int TopXpanelSearchFileDisp = 0;
        /// <summary>
        /// The result panel starts at the criteria panel's bottom edge; its height is 624 - 112 =
        /// 512, so it ends at y 623, one pixel inside the page height.
        /// </summary>
        private const int TopYpanelSearchFileDisp = 111;
        private const int SizeXpanelSearchFileDisp = 1260;
        private const int SizeYpanelSearchFileDisp = TabPageMainSizeY - 112;

        // ボタンの大きさ pupAbnormalSerch00に設定　検索検索日とリンク
        private const int TopXbuttonSearchAbnormal = 5;
        /// <summary>
        /// Result buttons are 245 by 60 and step 250 and 63, leaving 5 pixels across and 3 down.
        /// </summary>
        private const int TopYbuttonSearchAbnormal = 5;
        private const int SizeXbuttonSearchAbnormal = 245;
        private const int SizeYbuttonSearchAbnormal = 60;
        private const int BorderSizebuttonSearchAbnormal = 2;
        /// <summary>
        /// Five buttons across span 5 + 4 * 250 + 245 = 1250 of 1260, and 40 buttons five to a row
        /// make eight rows ending at 5 + 7 * 63 + 60 = 506, inside the 512-high result panel.
        /// </summary>
        private const int SpaceXbuttonSearchAbnormal = 250;
        private const int SpaceYbuttonSearchAbnormal = 63;
        private const int RawbuttonSearchAbnormal = 5;
        private const int BorderSizebuttonSelectAbnormal = 2;
        private const String NamebuttonSearchAbnormal = "未設定";
        private const float FontSizebuttonSearchAbnormal = 11f;

        //***********************************************  ProductLocation ****************
        //----------------------------------------------------- productDriveSelect
        private const int TopXcomboBoxProductDriveSelect = 100;
        /// <summary>
        /// On the product page the drive selector spans x 100 to 175 and y 10 to 35.
        /// </summary>
        private const int TopYcomboBoxProductDriveSelect = 10;
        private const int SizeXcomboBoxProductDriveSelect = 75;
        private const int SizeYcomboBoxProductDriveSelect = 25;
        private const int SizeXOffsetProductDriveSekect = 55;
        private const float FontSizecomboBoxProductDriveSelect = FontSizeSearchItemGeneral;

        //----------------------------------------------------- 検索日を選択するための部品 datePicker
        private const int TopXdateTimePickerFromProductDate = 300;
        /// <summary>
        /// The From picker spans x 300 to 450 and the To picker x 555 to 705, both from y 10 to 35.
        /// </summary>
        private const int TopYdateTimePickerFromProductDate = 10;
        private const int SizeXdateTimePickerFromProductDate = 150;
        private const int SizeYdateTimePickerFromProductDate = 25;
        private const float FontSizedateTimePickerFromProductDate = FontSizeSearchItemLargeFont;
        private const int TopXdateTimePickerToProductDate = 555;
        private const int TopYdateTimePickerToProductDate = 10;
        private const int SizeXdateTimePickerToProductDate = 150;
        private const int SizeYdateTimePickerToProductDate = 25;
        private const float FontSizedateTimePickerToProductDate = FontSizeSearchItemLargeFont;

        /// <summary>
        /// These match the search page's date label values but are separate constants, so the two
        /// pages can be changed independently.
        /// </summary>
        private const float FontSizelabelProductDate = 10f;
        private const int OffSetlabelProductDate = 80;
        private const String InitiallabelFromProductDate = "検索開始日";
        private const String InitiallabelToProductDate = "検索終了日";

         //----------------------------------------------------- 検索開始ボタン
        private const int TopXbuttonAbnormalProductGo = 750;
        /// <summary>
        /// At 30 high from y 8, the start button extends 2 pixels above and 3 below the 25-high
        /// pickers at y 10, and spans x 750 to 850, 45 pixels right of the To picker.
        /// </summary>
        private const int TopYbuttonAbnormalProductGo = 8;
        private const int SizeXbuttonAbnormalProductGo = 100;
        private const int SizeYbuttonAbnormalProductGo = 30;
        private const float FontSizebuttonAbnormalProductGo = FontSizeSearchItemLargeFont;
        private const String InitialbuttonAbnormalProductGo = "検索開始";


        //----------------------------------------------------- toolTip
        private const String ToolTipContentgraphBoxSensor0 = "第１センサーのグラフ\nクリックでデータ表示\nダブルクリックで拡大";
        /// <summary>
        /// Each \n in these texts is a line break in the tool tip; the graph tip has three lines:
        /// what the graph is, click to show data, double-click to enlarge.
        /// </summary>
        private const String ToolTipContentMagnification = "クリック後にグラフ画面をクリックで倍率変更";
        private const String ToolTipContentDateStartTime = "表示開始時間を変更します";
        /// <summary>
        /// The tip texts below explain the start time picker, where hours, minutes and seconds are
        /// set, and the normal-only display button.
        /// </summary>
        private const String ToolTipContentStartTime = "開始時間、分、秒を指定してください";
        private const String ToolTipContentOnlyNormal = "異常の無いデータのみを表示します";

        //----------------------------------------------------- 状態
        private int AnalysedPage;
        /// <summary>
        /// As int fields, both are 0 until first assigned.
        /// </summary>
        private int GraphedPage;
        /// <summary>
        /// As a reference field, it is null until a screen copy is stored.
        /// </summary>
        private System.Drawing.Bitmap HardCopy; // 画面コピーの画像

        //----------------------------------------------------- 画面部品
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Menu items: print with its two sub-items, measurement print and screen copy, plus the
        /// condition item, captioned by the Namemenu constants above.
        /// </summary>
        private MenuStrip menuStripAnalysisPCNW_A3;
        private ToolStripMenuItem menuStripItemPrint;
        private ToolStripMenuItem menuStripItemPrintDocument;
        private ToolStripMenuItem menuStripItemPrintHardCopy;
        private ToolStripMenuItem menuStripItemCondition;
        /// <summary>
        /// Status strip parts: date label, comment label, progress bar and time label.
        /// </summary>
        private StatusStrip statusStripAnalysisPCNW_A3;
        private ToolStripStatusLabel statusStripDateMain;
        private ToolStripStatusLabel statusStripCommentMain;
        private ToolStripProgressBar statusStripProgressBarMain;
        private ToolStripStatusLabel statusStripTimeMain;
        /// <summary>
        /// The tab control and its three pages, captioned by the Nametab constants.
        /// </summary>
        private TabControl tabControlMain;
        private TabPage tabPageMainSearchByDate;
        private TabPage tabPageMainSearchAbnormal;
        private TabPage tabPageMainOthers;
        private ToolTip toolTipMain;
        /// <summary>
        /// Left-hand selection panels placed by the panel constants: month, day and device.
        /// </summary>
        private Panel panelMonthSelect;
        private Panel panelDaySelect;
        private Panel panelMACSelect;
        /// <summary>
        /// Three graph panels share one size; the information and data panels sit below them.
        /// </summary>
        private Panel panelGraphBoxSensor0;
        private Panel panelGraphBoxSensor1;
        private Panel panelGraphBoxSensor2;
        private Panel panelRemoteDaySearch;
        /// <summary>
        /// Shared row and column labels, followed by a type label and four text boxes (upper limit,
        /// lower limit, ADC A, ADC B) for each of sensors 0, 1 and 2.
        /// </summary>
        private Label labelRemoteName;
        private Label labelRemoteSite;
        private Label labelRemoteMAC;
        private Label labelRemoteInterval;
        private Label labelRemoteTilePermittedMax;
        private Label labelRemoteTilePermittedMin;
        private Label labelRemoteTileADCA;
        private Label labelRemoteTileADCB;
        private Label labelRemoteTileCalibA;
        private Label labelRemoteTileCalibB;
        private Label labelRemoteSensorKind0;
        private TextBox textBoxRemotePermittedMax0;
        private TextBox textBoxRemotePermittedMin0;
        private TextBox textBoxRemoteADCA0;
        private TextBox textBoxRemoteADCB0;
        private Label labelRemoteSensorKind1;
        private TextBox textBoxRemotePermittedMax1;
        private TextBox textBoxRemotePermittedMin1;
        private TextBox textBoxRemoteADCA1;
        private TextBox textBoxRemoteADCB1;
        private Label labelRemoteSensorKind2;
        private TextBox textBoxRemotePermittedMax2;
        private TextBox textBoxRemotePermittedMin2;
        private TextBox textBoxRemoteADCA2;
        private TextBox textBoxRemoteADCB2;
        /// <summary>
        /// One data panel per sensor, 0 to 2.
        /// </summary>
        private Panel panelDataBoxSensor0;
        private Panel panelDataBoxSensor1;
        private Panel panelDataBoxSensor2;
        /// <summary>
        /// Date page selectors and the two status labels whose starting texts are
        /// InitialSelectedYear and InitialFolderStatus.
        /// </summary>
        private Label labelDriveSelect;
        private ComboBox comboBoxDriveSelect;
        private Label labelYearSelect;
        private ComboBox comboBoxYearSelect;
        private Label labelSelectedYear;
        private Label labelFolderStatus;
        /// <summary>
        /// Twelve month buttons with suffixes 0 to 9, then A and B.
        /// </summary>
        private Button buttonSelectMonth0;
        private Button buttonSelectMonth1;
        private Button buttonSelectMonth2;
        private Button buttonSelectMonth3;
        private Button buttonSelectMonth4;
        private Button buttonSelectMonth5;
        private Button buttonSelectMonth6;
        private Button buttonSelectMonth7;
        private Button buttonSelectMonth8;
        private Button buttonSelectMonth9;
        private Button buttonSelectMonthA;
        private Button buttonSelectMonthB;
        /// <summary>
        /// 31 day buttons, suffixes 00 to 30, which fit four to a row in the day panel.
        /// </summary>
        private Button buttonSelectDay00;
        private Button buttonSelectDay01;
        private Button buttonSelectDay02;
        private Button buttonSelectDay03;
        private Button buttonSelectDay04;
        private Button buttonSelectDay05;
        private Button buttonSelectDay06;
        private Button buttonSelectDay07;
        private Button buttonSelectDay08;
        private Button buttonSelectDay09;
        private Button buttonSelectDay10;
        private Button buttonSelectDay11;
        private Button buttonSelectDay12;
        private Button buttonSelectDay13;
        private Button buttonSelectDay14;
        private Button buttonSelectDay15;
        private Button buttonSelectDay16;
        private Button buttonSelectDay17;
        private Button buttonSelectDay18;
        private Button buttonSelectDay19;
        private Button buttonSelectDay20;
        private Button buttonSelectDay21;
        private Button buttonSelectDay22;
        private Button buttonSelectDay23;
        private Button buttonSelectDay24;
        private Button buttonSelectDay25;
        private Button buttonSelectDay26;
        private Button buttonSelectDay27;
        private Button buttonSelectDay28;
        private Button buttonSelectDay29;
        private Button buttonSelectDay30;
        /// <summary>
        /// 20 device buttons, suffixes 00 to 19, which fit three to a row in the device panel.
        /// </summary>
        private Button buttonSelectMAC00;
        private Button buttonSelectMAC01;
        private Button buttonSelectMAC02;
        private Button buttonSelectMAC03;
        private Button buttonSelectMAC04;
        private Button buttonSelectMAC05;
        private Button buttonSelectMAC06;
        private Button buttonSelectMAC07;
        private Button buttonSelectMAC08;
        private Button buttonSelectMAC09;
        private Button buttonSelectMAC10;
        private Button buttonSelectMAC11;
        private Button buttonSelectMAC12;
        private Button buttonSelectMAC13;
        private Button buttonSelectMAC14;
        private Button buttonSelectMAC15;
        private Button buttonSelectMAC16;
        private Button buttonSelectMAC17;
        private Button buttonSelectMAC18;
        private Button buttonSelectMAC19;
        /// <summary>
        /// Controls for graph 0: title, picture box, axis minimum and maximum labels, permitted
        /// limit labels, three buttons and a start time picker; graphs 1 and 2 repeat the same set.
        /// </summary>
        private Label labelGraphBox0Title;
        private PictureBox graphBoxSensor0;
        private Label labelGraph0XMin;
        private Label labelGraph0XMax;
        private Label labelGraph0YMin;
        private Label labelGraph0YMax;
        private Label labelGraph0PermittedMax;
        private Label labelGraph0PermittedMin;
        private Button buttonGraphBoxMagnification0;
        private Button buttonGraphBoxDateStartTime0;
        private Button buttonGraphBoxOnlyNormal0;
        private DateTimePicker DateTimePickerStartTime0;
        /// <summary>
        /// The same set of graph controls for sensor 1.
        /// </summary>
        private Label labelGraphBox1Title;
        private PictureBox graphBoxSensor1;
        private Label labelGraph1XMin;
        private Label labelGraph1XMax;
        private Label labelGraph1YMin;
        private Label labelGraph1YMax;
        private Label labelGraph1PermittedMax;
        private Label labelGraph1PermittedMin;
        private Button buttonGraphBoxMagnification1;
        private Button buttonGraphBoxDateStartTime1;
        private Button buttonGraphBoxOnlyNormal1;
        private DateTimePicker DateTimePickerStartTime1;
        /// <summary>
        /// The same set of graph controls for sensor 2.
        /// </summary>
        private Label labelGraphBox2Title;
        private PictureBox graphBoxSensor2;
        private Label labelGraph2XMin;
        private Label labelGraph2XMax;
        private Label labelGraph2YMin;
        private Label labelGraph2YMax;
        private Label labelGraph2PermittedMax;
        private Label labelGraph2PermittedMin;
        private Button buttonGraphBoxMagnification2;
        private Button buttonGraphBoxDateStartTime2;
        private Button buttonGraphBoxOnlyNormal2;
        private DateTimePicker DateTimePickerStartTime2;
        /// <summary>
        /// One rich text data box per sensor, each followed by its four buttons: measured values,
        /// statistics, abnormal values and recalculate.
        /// </summary>
        private RichTextBox dataBoxSensor0;
        private Button buttonDataBoxSensor0Data;
        private Button buttonDataBoxSensor0Stat;
        private Button buttonDataBoxSensor0Abno;
        private Button buttonDataBoxSensor0Calc;
        private RichTextBox dataBoxSensor1;
        private Button buttonDataBoxSensor1Data;
        private Button buttonDataBoxSensor1Stat;
        private Button buttonDataBoxSensor1Abno;
        private Button buttonDataBoxSensor1Calc;
        private RichTextBox dataBoxSensor2;
        private Button buttonDataBoxSensor2Data;
        private Button buttonDataBoxSensor2Stat;
        private Button buttonDataBoxSensor2Abno;
        private Button buttonDataBoxSensor2Calc;
        /// <summary>
        /// Criteria panel controls: title, drive selector, mode label, and three check boxes, where
        /// the product and location boxes each have a combo box.
        /// </summary>
        private Panel panelSearchItemDefine;
        private Label labelSearchTitle;
        private Label labelSearchDriveSelect;
        private ComboBox comboBoxSearchDriveSelect;
        private Label lebelSearchItemMode;
        private CheckBox checkBoxSearchAbnormal;
        private CheckBox checkBoxSearchProduct;
        private ComboBox comboBoxSearchProduct;
        private CheckBox checkBoxSearchLocation;
        private ComboBox comboBoxSearchLocation;
        /// <summary>
        /// Date range pickers for the search, with their captions.
        /// </summary>
        private DateTimePicker dateTimePickerFromSearchDate;
        private DateTimePicker dateTimePickerToSearchDate;
        private Label labelFromSearchDate;
        private Label labelToSearchDate;
        /// <summary>
        /// Extraction panel with its title and three buttons, followed by the search start button
        /// and the up and down buttons.
        /// </summary>
        private Panel panelExtractReference;
        private Label labelExtractReferenceTitle;
        private Button buttonExtractProductName;
        private Button buttonExtractLocation;
        private Button buttonExtractDuration;
        private Button buttonAbnormalSearchGo;
        private Button buttonSearchItemUp;
        private Button buttonSearchItemDown;
        /// <summary>
        /// Result panel and its 40 result buttons, 00 to 39.
        /// </summary>
        private Panel panelSearchFileDisp;
        private Button buttonSearchAbnormal00;
        private Button buttonSearchAbnormal01;
        private Button buttonSearchAbnormal02;
        private Button buttonSearchAbnormal03;
        private Button buttonSearchAbnormal04;
        private Button buttonSearchAbnormal05;
        private Button buttonSearchAbnormal06;
        private Button buttonSearchAbnormal07;
        private Button buttonSearchAbnormal08;
        private Button buttonSearchAbnormal09;
        private Button buttonSearchAbnormal10;
        private Button buttonSearchAbnormal11;
        private Button buttonSearchAbnormal12;
        private Button buttonSearchAbnormal13;
        private Button buttonSearchAbnormal14;
        private Button buttonSearchAbnormal15;
        private Button buttonSearchAbnormal16;
        private Button buttonSearchAbnormal17;
        private Button buttonSearchAbnormal18;
        private Button buttonSearchAbnormal19;
        private Button buttonSearchAbnormal20;
        private Button buttonSearchAbnormal21;
        private Button buttonSearchAbnormal22;
        private Button buttonSearchAbnormal23;
        private Button buttonSearchAbnormal24;
        private Button buttonSearchAbnormal25;
        private Button buttonSearchAbnormal26;
        private Button buttonSearchAbnormal27;
        private Button buttonSearchAbnormal28;
        private Button buttonSearchAbnormal29;
        private Button buttonSearchAbnormal30;
        private Button buttonSearchAbnormal31;
        private Button buttonSearchAbnormal32;
        private Button buttonSearchAbnormal33;
        private Button buttonSearchAbnormal34;
        private Button buttonSearchAbnormal35;
        private Button buttonSearchAbnormal36;
        private Button buttonSearchAbnormal37;
        private Button buttonSearchAbnormal38;
        private Button buttonSearchAbnormal39;
        /// <summary>
        /// Product page controls: drive selector, date range pickers with their labels, and the
        /// start button.
        /// </summary>
        private ComboBox comboBoxProductDriveSelect;
        private DateTimePicker dateTimePickerFromProductDate;
        private DateTimePicker dateTimePickerToProductDate;
        private Label labelFromProductDate;
        private Label labelToProductDate;
        private Button buttonAbnormalProductGo;
    }
}
