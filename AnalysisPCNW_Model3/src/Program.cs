/*
 * Entry point: enables visual styles and GDI TextRenderer text drawing by default, then runs
 * AnalysisPCNW3Main on an STA thread until it closes.
 */
namespace AnalysisPCNW_Model3
{
	using System;

	using System.Windows.Forms;

	internal static class Program
	{
		/// <summary>アプリケーションのメインエントリ ポイントです。</summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new AnalysisPCNW3Main());
		}
	}
}
