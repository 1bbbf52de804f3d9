/*
 * Fixed Japanese display texts for the user interface: names for device roles and communication
 * modes, status lines for serial sends and for each kind of reply or interrupt message, and one
 * text for each announce status.
 */
namespace LPR2430ERAV2
{
    /// <summary>
    /// Holds no state; every member is a const string.
    /// </summary>
    public class Message
    {
        //デバイスモード
        public const string DeviceMode_Base = "親機";
        /// <summary>
        /// The role texts pair with Constant.DeviceMode: DeviceMode_Base with Base,
        /// DeviceMode_Remote with Remote and DeviceMode_Reserve with Reserved.
        /// </summary>
        public const string DeviceMode_Remote = "子機";
        public const string DeviceMode_Reserve = "未指定";


        //通信モード
        public const string CommuniMode_Protocol = "プロトコルモード";
        public const string CommuniMode_TransPtoMP = "透過モード：点と点";
        public const string CommuniMode_TransPtoP = "透過モード：星型";

        //ステータス
        public const string Message_Transmit_OK = "シリアルポート：　命令を送信完了 ";
        /// <summary>
        /// The label before each full-width colon tells the kind of message, such as serial port,
        /// reply, interrupt or error. Some of these texts end with a half-width space, and that
        /// space is part of the value.
        /// </summary>
        public const string Message_Transmit_NG = "シリアルポート：　命令の送信失敗 ";
        public const string Message_Reception_Error = "受信メッセージ：　どれにも該当しません";
        public const string Message_Join_Reuest_Reply = "返信メッセージ：　ネットワーク参加要求";
        public const string Message_Join_Request = "割込メッセージ：　ネットワーク参加要求";
        public const string Message_Data_Received = "割込メッセージ：　Rxデータの受信";
        public const string Message_Val_Received = "受信メッセージ：　数値の受信";
        public const string Message_Set_Remote_Reg = "受信メッセージ：　子機レジスタセット";
        public const string Message_Get_Remote_Reg = "受信メッセージ：　子機レジスタゲット";
        public const string Message_TxData = "受信メッセージ：　送信データ";
        public const string Message_RxData = "割込メッセージ：　受信データ";
        public const string Message_Announce = "割込メッセージ：　アナウンス";
        public const string Message_Get_Reg = "受信メッセージ：　親機レジスタ書き込み";
        public const string Message_Set_Reg = "受信メッセージ：　親機レジスタ書き込み";
        public const string Message_Reset_Software = "受信メッセージ：　ソフトウエアの初期化";
        public const string Message_Enter_Protocol_Mode = "受信メッセージ：　プロトコルモードに入る";
        public const string Message_Exit_Protocol_Mode = "受信メッセージ：　プロトコルモードから出る";
        public const string Message_Remote_Overflow = "エラーメッセージ：　未登録子機";
        public const string Message_Connected = "接続中 ";
        public const string Message_Not_Connected = "未接続 ";
        public const string Message_Software_Reset = "ソフトウエア初期化";

        #region ADC
        //アナウンス
        public const string Message_RadioInitComplete = "無線機の初期化完了";
        /// <summary>
        /// One text for each Constant.AnnStatus member except Error, named Message_ plus the member
        /// name, so a status can be matched to its text by name.
        /// </summary>
        public const string Message_BasePANFormed = "ＰＡＮが形勢されました";
        public const string Message_RemoteJoinedMe = "ベース／子機；ネットワークに参加";
        public const string Message_JoinedPAN = "ＰＡＮに参加：通信ＯＫ";
        public const string Message_ExitedPAN = "ＰＡＮから離脱：通信圏外";
        public const string Message_RemoteLeftNetwork = "子機がネットワークから離脱";
        public const string Message_PANIDConflict = "ＰＡＮＩＤが重複";
        public const string Message_InvalidPacketType = "通信エラー：パケット形式が不正";
        public const string Message_InvalidArgument = "通信エラー：引数エラー";
        public const string Message_GeneralError = "通信エラー：一般エラー";
        public const string Message_ParserTimeout = "通信エラー：タイムアウト";
        public const string Message_RegisterReadOnly = "通信エラー：レジスタがREAD ONLY";
        public const string Message_UnknownDestination = "ルートエラー：存在しないアドレス";
        public const string Message_UARTReceiveOverflow = "有線エラー：受信バッファーオバーフロー";
        public const string Message_UARTReceiveOverrun = "有線エラー：受信バッファーオバーラン";
        public const string Message_UARTFramingError = "有線エラー：受信バッファーフレームエラー";
        public const string Message_Normal = "正常";
        #endregion
    }
}
