namespace GarteRo
{
  internal class PCNW_M3Message
  {
    /// <summary>
    /// Link_Connected and Link_Unconnected are the two shown link states. They must stay different
    /// from each other, or the connected and unconnected states would show the same text.
    /// </summary>
    internal const string Link_Connected = "接続中";
    internal const string Link_Unconnected = "未接続";

    /// <summary>
    /// FT232ドライバで Windows7の場合
    /// </summary>
    internal const string SystemFT232Dand7 = "FT232 & Windows7";

    /// <summary>
    /// FT232ドライバで Windows8の場合
    /// </summary>
    internal const string SystemFT232Dand8 = "FT232 & Windows8";

    /// <summary>
    /// CP210Xドライバで Windows7の場合
    /// </summary>
    internal const string SystemCP210Xand7 = "CP210X & Windows7";

    /// <summary>
    /// CP210Xドライバで Windows8の場合
    /// </summary>
    internal const string SystemCP210Xand8 = "CP210X & Windows8";

    /// <summary>
    /// 本体プログラム画面の指定ボタンの表示
    /// </summary>
    internal const string MainButonMain = "主画面";
    /// <summary>
    /// 本体プログラム画面の指定ボタンの表示
    /// </summary>
    internal const string MainButtonParam = "統計値";
    /// <summary>
    /// 本体プログラム画面の指定ボタンの表示
    /// </summary>
    internal const string MainButtonData = "測定値";
    /// <summary>
    /// 本体プログラム画面の指定ボタンの表示
    /// </summary>
    internal const string MainButtonGraph = "グラフ";
    /// <summary>
    /// 本体プログラム画面の指定ボタンの表示
    /// </summary>
    internal const string MainButtonFind = "照合";



    /// <summary>
    /// 稼働状態ボタンの表示名称のうち「稼働」を意味する文字列
    /// </summary>
    internal const string ButtonActive = "稼働中";

    /// <summary>
    /// 稼働状態ボタンの表示名称のうち「休止」を意味する文字列
    /// </summary>
    internal const string ButtonInactive = "休止中";

    /// <summary>
    /// 測定可否ボタンの表示名称のうち「測定可能」を意味する文字列
    /// </summary>
    internal const string ButtonMeasure_Possible = "測定可能";

    /// <summary>
    /// 測定可否ボタンの表示名称のうち「測定不可」を意味する文字列
    /// </summary>
    internal const string ButtonMeasure_ImPossible = "測定不可";

    /// <summary>
    /// データ選択グラフの「X軸を測定回数とする」文字
    /// </summary>
    internal const string MainGraphX = "測定回数";

    /// <summary>
    /// 変更の開始ボタンの表示名称
    /// </summary>
    internal const string ButtonMes_GoValidModif = "変更の開始";

    /// <summary>
    /// 変更モードボタンの表示名称
    /// </summary>
    internal const string ButtonMes_ModifMode = "変更モード";

    /// <summary>
    /// 変更を有効ボタンの表示名称
    /// </summary>
    internal const string ButtonMes_ValidModif = "変更を有効";

    /// <summary>
    /// 有効化完了ボタンの表示名称
    /// </summary>
    internal const string ButtonMes_ValidModifDone = "有効化完了";

    /// <summary>
    /// 変更を保存ボタンの表示名称
    /// </summary>
    internal const string ButtonMes_GoSave = "変更を保存";

    /// <summary>
    /// 保存を完了ボタンの表示名称
    /// </summary>
    internal const string ButtonMes_SaveDone = "保存を完了";

    /// <summary>
    /// 未設定ボタンの表示名称
    /// </summary>
    internal const string ButtonMes_NotAssigned = "未設定";



    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Edit = "修正";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Select = "選択";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Confirm = "決定";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Save = "保存";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Change = "変更";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Stop = "停止";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Calcel = "中止";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Valid = "有効";

    /// <summary>
    /// 条件修正ボタンの条件設定時の表示名称
    /// </summary>
    internal const string ButtonCond_Invalid = "無効";



    /// <summary>
    /// 測定開始ボタンの表示名称
    /// </summary>
    internal const string ButtonMeasure_Go = "測定開始";

    /// <summary>
    /// 測定停止ボタンの表示名称
    /// </summary>
    internal const string ButtonMeasure_Stop = "測定停止";


    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_ThermoCouple = "K型熱電対";

    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_Thermister = "サーミスタ";

    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_Pressure = "圧力計";

    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_Accelerometer = "３次元加速度";

    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_Humidity = "湿度計";

    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_FlowMeter = "流量計";

    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_Current = "電流計";

    /// <summary>
    /// select文で分類するセンサー名称
    /// </summary>
    internal const string Kind_None = "未設定";


    /// <summary>
    /// 保存方法初期選択の表示名称
    /// </summary>
    internal const string Save_None = "無保存";

    /// <summary>
    /// 保存方法初期選択の表示名称
    /// </summary>
    internal const string Save_ASCII = "文字列";

    /// <summary>
    /// 保存方法初期選択の表示名称
    /// </summary>
    internal const string Save_Binary = "２値化";

    /// <summary>
    /// 保存方法初期選択の表示名称
    /// </summary>
    internal const string Save_Both = "両形式";



    /// <summary>
    /// 取得方法初期選択の表示名称
    /// </summary>
    internal const string Acqusition_TimePoll = "時間指定";

    /// <summary>
    /// 取得方法初期選択の表示名称
    /// </summary>
    internal const string Acqusition_ADCEvent = "上限割込";

    /// <summary>
    /// 取得方法初期選択の表示名称
    /// </summary>
    internal const string Acqusition_TimerEvent = "時間割込";

    /// <summary>
    /// 取得方法初期選択の表示名称
    /// </summary>
    internal const string Acqusition_GPIOEvent = "外線割込";

    /// <summary>
    /// 取得方法初期選択の表示名称
    /// </summary>
    internal const string Acqusition_Continuous = "最短時間";


    /// <summary>
    /// 条件設定の表条件設定項目名称
    /// </summary>
    internal const string Item_Sensor = "センサー";

    /// <summary>
    /// 条件設定の表条件設定項目名称
    /// </summary>
    internal const string Item_Remote = "測定子機";

    /// <summary>
    /// 条件設定の表条件設定項目名称
    /// </summary>
    internal const string Item_Program = "プログラム";

    /// <summary>
    /// 条件設定の表条件設定項目名称
    /// </summary>
    internal const string Item_Charge = "担当者";

    /// <summary>
    /// 条件設定の表条件設定項目名称
    /// </summary>
    internal const string Item_Die = "成形型";


    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_UpperLimit = "許容上限";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_LowerLimit = "許容下限";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_Angle = "許容角度";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_Displace = "許容移動";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_Exceed = "超過";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_RechargeReq = "要充電";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_InterHighHeat = "内部高温";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_ZeroValue = "ゼロ測定値";

    /// <summary>
    /// 測定子機の変更条件
    /// </summary>
    internal const string Cond_NoReply = "通信異常";


    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_ModeSelect = "表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_SelectLadyBug = "左クリックするとこのビートルが選択され、表示対象となります";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_Find = "無線機の照合を行います";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_Active = "測定子機の稼動・休止を決定します";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_MeasureStatus = "測定子機の測定可否を決定します";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_MeasureOrNot = "クリックすると測定の可否が選択できます";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_DoubleClick = "ダブルクリックで条件の一覧表の表示と変更が可能";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_SingleClick = "左クリックで";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_GraphDisplay = "クリックすると右グラフに表示されます";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_DefaultMake = "前提条件で自動的に作成されます";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_ChangeButton = "内容を変更する場合は修正ボタンを押してください";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_ContentSave = "画面上で選択した内容や変更した内容を保存します";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_ContentCancel = "変更した内容を破棄して、元の状態に復元します";

    /// <summary>
    /// ToolTip文言
    /// </summary>
    internal const string toolTipMes_ContentDelete = "内容を破棄して、初期化します";




    /// <summary>
    /// ステータスメッセージ文言
    /// </summary>
    internal const string StatusMessage_Ready = "準備ができました";

    /// <summary>
    /// ステータスメッセージ文言
    /// </summary>
    internal const string StatusMessage_Condition = "条件を変更します";

    /// <summary>
    /// ステータスメッセージ文言
    /// </summary>
    internal const string StatusMessage_MeasureDone = "測定が完了しました";

    /// <summary>
    /// ステータスメッセージ文言
    /// </summary>
    internal const string StatusMessage_Measure = "自動測定中です";

    /// <summary>
    /// ステータスメッセージ文言
    /// </summary>
    internal const string StatusMessage_Interval = "区間測定中です";




    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFastest = "最短";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispPermitted = "許容";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispAbsolute = "絶対";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatMin = "下限";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatMax = "上限";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatBefore = "--";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatBlank = "";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatTemp = "0.0";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatPres = "0.00";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatAccl = "0.0";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatFlow = "0.0";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatHumd = "0.00";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormatCurr = "0.0";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormat1under = "{0:0.0}";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormat2under = "{0:0.00}";

    /// <summary>
    /// 制限値表示時に使用する文字
    /// </summary>
    internal const string DispFormat3under = "{0:0.000}";


    /// <summary>
    /// データ表の縦にX軸の名前
    /// </summary>
    internal const string DispFormatX_AxisName = "測定回数";

    /// <summary>
    /// データ表の縦にX軸
    /// </summary>
    internal const string DispFormatX_Axis = "{0:000}回";
  }
}
