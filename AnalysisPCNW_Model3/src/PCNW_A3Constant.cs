/*
 * Holds analysis-side constants on top of those inherited from PCNW_S3Constant: a data limit, a
 * progress-bar divider, messages for directory checks and an enum of directory-check results.
 */
namespace AnalysisPCNW_Model3
{
	using System.Windows.Forms;
	using PCNW_M3;

	/// <summary>解析用固有定数</summary>
	internal class PCNW_A3Constant : PCNW_M3.PCNW_S3Constant
	{
		public const int Max_Data = 86400;

		public const int ProgressBarDivider = 1000;

		public const string DirError_MainDir = "メインディレクトリーがありません";

		public const string DirError_DataDir = "測定値格納ヂレクトリーがありません";
		public const string DirError_YearDir = "測定年ディレクトリーがありません";
		public const string DirError_MonthDir = "測定月ディレクトリーがありません";
		public const string DirError_DateDir = "測定日付ディレクトリーがありません";
		public const string DirError_MACDir = "測定子機ディレクトリーがありません";
		public const string DirError_NoData = "測定値が記録されていません";

		public const string DirError_Normal = "正常です";

		/// <summary>
		/// Normal is 0, so default(DirError_Type) and any unassigned field of this type read as
		/// Normal.
		/// </summary>
		public enum DirError_Type { MainDir = 1, DataDir = 2, DateDir = 3, MACDir = 4, NoData = 5, Normal = 0 }
	}
}
