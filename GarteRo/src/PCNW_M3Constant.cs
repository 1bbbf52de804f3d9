/*
 * Adds tab page indices and screen title strings to the constants inherited from
 * PCNW_M3.PCNW_S3Constant, so one class gives access to both sets.
 */
using GarteRo;
using System.Windows.Forms;

namespace GarteRo
{
    //グローバルで使用する、定数定義
    class PCNW_M3Constant : PCNW_M3.PCNW_S3Constant
    {
        //RemoteSetTabPage
        internal const int TabPageRemoteSet1 = 0;
        internal const int TabPageRemoteSet2 = 1;
        internal const int TabPageRemoteSet3 = 2;
        internal const int TabPageRemoteSet4 = 3;
        /// <summary>
        /// The indices run from 0 to 4 without gaps, so TabPageConditionSet comes right after the
        /// four remote setting pages.
        /// </summary>
        internal const int TabPageConditionSet = 4;

        //子機登録　システムタイトル表示
        internal const string SystemTitleName = "成形プロセス";
        /// <summary>
        /// These title strings are used with SystemTitleName.
        /// </summary>
        internal const string FuncRegistration = "子機登録";
        internal const string FuncCondition = "条件選択";
        internal const string FuncAutoMeasure = "自動測定";
    }
}
