/*
 * Click and hover handlers for day buttons 07 to 30 of the analysis form, plus helpers that list a
 * unit folder's files, show the remote unit's settings and turn a measurement status into marker
 * characters. Every click handler runs the same steps in the same order: highlight the button,
 * store the matching PCNW_A3Parameter.DateFolderNames entry as SelectedFile.DateDirectory, refresh
 * MACFolderNames and the unit buttons, then call Show_DaySelectPanes(3). Hover handlers show a
 * tooltip built from the year folder and the button text, but only while ControlParam.ShowComment
 * is on. Show_Remote reads AnalyticalRemote, and String_ErrorStatus reads
 * AnalyticalData.MeasuredStatus.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    /// <summary>
    /// ＰＣＮＷ専用の解析プログラム（ｕｓｂ通信Ｐｌｕｓ専用）
    /// for .NET Framework 40　Client Pro file
    /// </summary>
    public partial class AnalysisPCNW3Main : Form
    {
        /// <summary>
        /// 解析日付ボタン０７ボタンクリック
        /// 解析日付ボタン設定処理：０７
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay07_Click(object sender, System.EventArgs e)
        {
            // The highlight is set first, keyed by the same number the next line uses as the
            // folder index, so the coloured button and the stored directory agree.
            Select_DayButtonBackColor(7);
            // Index 7 must exist in DateFolderNames. If it does not, the indexer throws after the
            // highlight has already changed but before the selection is stored.
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[7];
            // The list is fetched again only after the date directory is stored, so it is built
            // for the day just chosen. Every handler here passes the same empty argument.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            // This call runs after MACFolderNames has been replaced, so the unit buttons are drawn
            // from the new list and not from the previous day's.
            Show_MACButton();
            // Every day button ends on the same pane number, 3, whichever day was pressed.
            Show_DaySelectPanes(3);
        }

        /// <summary>
        /// Hover tooltip for day button 08. Like the other hover handlers here, it only reads
        /// shared state and never changes the selection.
        /// </summary>
        void buttonSelectDay08_MouseHover(object sender, System.EventArgs e)
        {
            // When ShowComment is false the handler returns without touching the tooltip at all.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                // The year comes from SelectedFile, not from the button, so the text uses whatever
                // year is currently selected. The result is the year folder, 年, this button's Text
                // and a fixed suffix.
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay08.Text);
                // Passing the button as the window anchors the tooltip to that button.
                toolTipMain.Show(strMessage, buttonSelectDay08);
            }
        }

        /// <summary>
        /// 解析日付ボタン０８ボタンクリック
        /// 解析日付ボタン設定処理：０８
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay08_Click(object sender, System.EventArgs e)
        {
            // This handler follows the same sequence as day 07, using 8 as both the highlight
            // number and the DateFolderNames index.
            Select_DayButtonBackColor(8);
            // DateFolderNames needs at least nine entries for this index to be valid.
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[8];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        /// <summary>
        /// Hover for day 09. It is built exactly like the day 08 hover and differs only in the
        /// button it reads and anchors to.
        /// </summary>
        void buttonSelectDay09_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                // An empty Text on buttonSelectDay09 still yields a message, just with nothing
                // between 年 and the suffix.
                string strMessage = String.Format("{0}年{1}を選択します", 
                    PCNW_A3Parameter.SelectedFile.YearDirectory,
                    buttonSelectDay09.Text);
                // The tooltip is anchored to buttonSelectDay09, so it appears beside the control
                // being hovered.
                toolTipMain.Show(strMessage, buttonSelectDay09);
            }
        }

        /// <summary>
        /// 解析日付ボタン０９ボタンクリック
        /// 解析日付ボタン設定処理：０９
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay09_Click(object sender, System.EventArgs e)
        {
            // The day 09 click uses 9 for both the highlight and the folder index, so the two
            // cannot drift apart within this handler.
            Select_DayButtonBackColor(9);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[9];
            // The unit list is replaced only after DateDirectory is updated, matching the order
            // used by every other day.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        /// <summary>
        /// Hover for day 10. It shows nothing unless ShowComment is on.
        /// </summary>
        void buttonSelectDay10_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                // The format places the year folder before 年 and the button text before the fixed
                // suffix.
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay10.Text);
                toolTipMain.Show(strMessage, buttonSelectDay10);
            }
        }

        /// <summary>
        /// 解析日付ボタン１０ボタンクリック
        /// 解析日付ボタン設定処理：１０
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay10_Click(object sender, System.EventArgs e)
        {
            // The day 10 click stores DateFolderNames[10], which requires at least eleven entries.
            Select_DayButtonBackColor(10);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[10];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            // The unit buttons are redrawn after the new list is stored, then the pane changes on
            // the next line.
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        /// <summary>
        /// Hover for day 11, with the same gating and message shape as the other day hovers.
        /// </summary>
        void buttonSelectDay11_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay11.Text);
                // Each call shows a fresh message for buttonSelectDay11, so the year shown tracks
                // the current SelectedFile.
                toolTipMain.Show(strMessage, buttonSelectDay11);
            }
        }

        /// <summary>
        /// 解析日付ボタン１１ボタンクリック
        /// 解析日付ボタン設定処理：１１
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay11_Click(object sender, System.EventArgs e)
        {
            // The day 11 click runs the same four steps, with 11 as the highlight number and the
            // folder index.
            Select_DayButtonBackColor(11);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[11];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        /// <summary>
        /// 解析日付ボタン１２ボタンクリック
        /// 解析日付ボタン設定処理：１２
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay12_Click(object sender, System.EventArgs e)
        {
            // This handler takes its number from TopYcomboBoxSearchDriveSelect, read at click
            // time, and the next line uses the same value. The highlight and the folder therefore
            // stay paired, and the value must be a valid DateFolderNames index.
            Select_DayButtonBackColor(TopYcomboBoxSearchDriveSelect);
            // The stored directory is whatever entry TopYcomboBoxSearchDriveSelect selects at the
            // moment of the click.
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[TopYcomboBoxSearchDriveSelect];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);  
        }

        /// <summary>
        /// 解析日付ボタン１２マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay12_MouseHover(object sender, System.EventArgs e)
        {
            // The day 12 tooltip always names buttonSelectDay12's own Text, independent of the
            // index its click handler uses.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay12.Text);
                // The tooltip is anchored to buttonSelectDay12.
                toolTipMain.Show(strMessage, buttonSelectDay12);
            }
        }

        /// <summary>
        /// 解析日付ボタン１３ボタンクリック
        /// 解析日付ボタン設定処理：１３
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay13_Click(object sender, System.EventArgs e)
        {
            // The day 13 click uses the literal 13 for both the highlight and the DateFolderNames
            // index.
            Select_DayButtonBackColor(13);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[13];
            // The list is refreshed for the newly stored day before Show_MACButton reads it.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン１３マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay13_MouseHover(object sender, System.EventArgs e)
        {
            // The day 13 hover shows nothing unless ShowComment is set.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                // The year comes from the current selection, so hovering before any year is chosen
                // shows whatever YearDirectory holds at that moment.
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay13.Text);
                toolTipMain.Show(strMessage, buttonSelectDay13);
            }
        }

        /// <summary>
        /// 解析日付ボタン１４ボタンクリック
        /// 解析日付ボタン設定処理：１４
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay14_Click(object sender, System.EventArgs e)
        {
            // The day 14 click requires at least fifteen DateFolderNames entries.
            Select_DayButtonBackColor(14);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[14];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            // The pane switch comes last, after the unit buttons have been filled.
            Show_DaySelectPanes(3);      
        }

        /// <summary>
        /// 解析日付ボタン１４マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay14_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 14, gated by the shared ShowComment flag.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay14.Text);
                // The tooltip is anchored to buttonSelectDay14.
                toolTipMain.Show(strMessage, buttonSelectDay14);
            }
        }

        /// <summary>
        /// 解析日付ボタン１５ボタンクリック
        /// 解析日付ボタン設定処理：１５
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay15_Click(object sender, System.EventArgs e)
        {
            // The day 15 click uses index 15 for both the colour and the directory.
            Select_DayButtonBackColor(15);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[15];
            // The previous MACFolderNames list is replaced wholesale, not merged.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);    
        }

        /// <summary>
        /// 解析日付ボタン１５マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay15_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 15, formatted the same way as the other day hovers.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay15.Text);
                // The tooltip is anchored to buttonSelectDay15.
                toolTipMain.Show(strMessage, buttonSelectDay15);
            }
        }

        /// <summary>
        /// 解析日付ボタン１６ボタンクリック
        /// 解析日付ボタン設定処理：１６
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay16_Click(object sender, System.EventArgs e)
        {
            // The day 16 click stores DateFolderNames[16] as the selected date directory.
            Select_DayButtonBackColor(16);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[16];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            // Unit buttons are rebuilt from the list fetched on the line above.
            Show_MACButton();
            Show_DaySelectPanes(3);    
        }

        /// <summary>
        /// 解析日付ボタン１６マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay16_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 16, shown only when ShowComment is true.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay16.Text);
                // The tooltip is anchored to buttonSelectDay16.
                toolTipMain.Show(strMessage, buttonSelectDay16);
            }
        }

        /// <summary>
        /// 解析日付ボタン１７ボタンクリック
        /// 解析日付ボタン設定処理：１７
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay17_Click(object sender, System.EventArgs e)
        {
            // The day 17 click uses 17 for both the highlight and the folder index.
            Select_DayButtonBackColor(17);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[17];
            // The fetch happens after the directory is set, so it lists units for day 17's folder.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);    
        }

        /// <summary>
        /// 解析日付ボタン１７マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay17_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 17. It reads YearDirectory and the button text only.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay17.Text);
                // The tooltip is anchored to buttonSelectDay17.
                toolTipMain.Show(strMessage, buttonSelectDay17);
            }
        }

        /// <summary>
        /// 解析日付ボタン１８ボタンクリック
        /// 解析日付ボタン設定処理：１８
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay18_Click(object sender, System.EventArgs e)
        {
            // The day 18 click requires DateFolderNames to hold index 18.
            Select_DayButtonBackColor(18);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[18];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            // This handler ends on pane 3, like every other day handler.
            Show_DaySelectPanes(3);    
        }

        /// <summary>
        /// 解析日付ボタン１８マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay18_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 18, gated by ShowComment.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay18.Text);
                // The tooltip is anchored to buttonSelectDay18.
                toolTipMain.Show(strMessage, buttonSelectDay18);
            }
        }

        /// <summary>
        /// 解析日付ボタン１９ボタンクリック
        /// 解析日付ボタン設定処理：１９
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay19_Click(object sender, System.EventArgs e)
        {
            // The day 19 click uses 19 for both the highlight and the DateFolderNames index.
            Select_DayButtonBackColor(19);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[19];
            // The unit list is refreshed for the stored day before the buttons are drawn.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);    
        }

        /// <summary>
        /// 解析日付ボタン１９マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay19_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 19. It shows nothing when ShowComment is off.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay19.Text);
                // The tooltip is anchored to buttonSelectDay19.
                toolTipMain.Show(strMessage, buttonSelectDay19);
            }
        }

        /// <summary>
        /// 解析日付ボタン２０ボタンクリック
        /// 解析日付ボタン設定処理：２０
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay20_Click(object sender, System.EventArgs e)
        {
            // The day 20 click stores DateFolderNames[20].
            Select_DayButtonBackColor(20);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[20];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            // Show_MACButton runs after the fresh list is in place.
            Show_MACButton();
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン２０マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay20_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 20, using the same message shape as its neighbours.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay20.Text);
                // The tooltip is anchored to buttonSelectDay20.
                toolTipMain.Show(strMessage, buttonSelectDay20);
            }
        }

        /// <summary>
        /// 解析日付ボタン２１ボタンクリック
        /// 解析日付ボタン設定処理：２１
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay21_Click(object sender, System.EventArgs e)
        {
            // The day 21 click uses 21 for both the highlight and the folder index.
            Select_DayButtonBackColor(21);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[21];
            // MACFolderNames is replaced only after the date directory changes.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);    
        }

        /// <summary>
        /// 解析日付ボタン２１マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay21_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 21, gated by ShowComment.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay21.Text);
                // The tooltip is anchored to buttonSelectDay21.
                toolTipMain.Show(strMessage, buttonSelectDay21);
            }
        }

        /// <summary>
        /// 解析日付ボタン２２ボタンクリック
        /// 解析日付ボタン設定処理：２２
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay22_Click(object sender, System.EventArgs e)
        {
            // The day 22 click requires at least twenty-three DateFolderNames entries.
            Select_DayButtonBackColor(22);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[22];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            // The pane switch is the last step, after the buttons are filled.
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン２２マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay22_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 22. It reads only the year and the button text.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay22.Text);
                // The tooltip is anchored to buttonSelectDay22.
                toolTipMain.Show(strMessage, buttonSelectDay22);
            }
        }

        /// <summary>
        /// 解析日付ボタン２３ボタンクリック
        /// 解析日付ボタン設定処理：２３
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay23_Click(object sender, System.EventArgs e)
        {
            // The day 23 click uses 23 for both the highlight and the directory index.
            Select_DayButtonBackColor(23);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[23];
            // The list is fetched for the day just stored.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);     
        }

        /// <summary>
        /// 解析日付ボタン２３マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay23_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 23, shown only while ShowComment is true.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay23.Text);
                // The tooltip is anchored to buttonSelectDay23.
                toolTipMain.Show(strMessage, buttonSelectDay23);
            }
        }

        /// <summary>
        /// 解析日付ボタン２４ボタンクリック
        /// 解析日付ボタン設定処理：２４
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay24_Click(object sender, System.EventArgs e)
        {
            // The day 24 click stores DateFolderNames[24] as the date directory.
            Select_DayButtonBackColor(24);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[24];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            // The unit buttons are redrawn from the refreshed list.
            Show_MACButton();
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン２４マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay24_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 24, with the same format as the other day hovers.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay24.Text);
                // The tooltip is anchored to buttonSelectDay24.
                toolTipMain.Show(strMessage, buttonSelectDay24);
            }
        }

        /// <summary>
        /// 解析日付ボタン２５ボタンクリック
        /// 解析日付ボタン設定処理：２５
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay25_Click(object sender, System.EventArgs e)
        {
            // The day 25 click uses 25 for both the highlight and the folder index.
            Select_DayButtonBackColor(25);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[25];
            // The list refresh follows the directory assignment, as in every day handler.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン２５マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay25_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 25, gated by ShowComment.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay25.Text);
                // The tooltip is anchored to buttonSelectDay25.
                toolTipMain.Show(strMessage, buttonSelectDay25);
            }
        }

        /// <summary>
        /// 解析日付ボタン２６ボタンクリック
        /// 解析日付ボタン設定処理：２６
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay26_Click(object sender, System.EventArgs e)
        {
            // The day 26 click requires DateFolderNames to hold index 26.
            Select_DayButtonBackColor(26);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[26];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            // This handler ends on the shared pane 3.
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン２６マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay26_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 26. It shows nothing when ShowComment is false.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay26.Text);
                // The tooltip is anchored to buttonSelectDay26.
                toolTipMain.Show(strMessage, buttonSelectDay26);
            }
        }

        /// <summary>
        /// 解析日付ボタン２７ボタンクリック
        /// 解析日付ボタン設定処理
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay27_Click(object sender, System.EventArgs e)
        {
            // The number comes from SizeYbuttonSelectDay, read at click time, and the next line
            // uses the same value, so the highlight and the folder match. Its value must be a
            // valid DateFolderNames index.
            Select_DayButtonBackColor(SizeYbuttonSelectDay);
            // The stored directory is whichever entry SizeYbuttonSelectDay points to when the
            // button is clicked.
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[SizeYbuttonSelectDay];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3); 
        }

        /// <summary>
        /// 解析日付ボタン２７マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay27_MouseHover(object sender, System.EventArgs e)
        {
            // The day 27 tooltip names buttonSelectDay27's own Text, independent of the index its
            // click handler uses.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory, 
                                      buttonSelectDay27.Text);
                // The tooltip is anchored to buttonSelectDay27.
                toolTipMain.Show(strMessage, buttonSelectDay27);
            }
        }

        /// <summary>
        /// 解析日付ボタン２８ボタンクリック
        /// 解析日付ボタン設定処理：２８
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay28_Click(object sender, System.EventArgs e)
        {
            // The day 28 click uses 28 for both the highlight and the directory index.
            Select_DayButtonBackColor(28);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[28];
            // The unit list is fetched for the day just stored.
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン２８マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay28_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 28, gated by ShowComment.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay28.Text);
                // The tooltip is anchored to buttonSelectDay28.
                toolTipMain.Show(strMessage, buttonSelectDay28);
            }
        }

        /// <summary>
        /// 解析日付ボタン２９ボタンクリック
        /// 解析日付ボタン設定処理：２９
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay29_Click(object sender, System.EventArgs e)
        {
            // The day 29 click requires at least thirty DateFolderNames entries.
            Select_DayButtonBackColor(29);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[29];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            // The unit buttons are rebuilt after the list is replaced.
            Show_MACButton();
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン２９マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay29_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 29, with the same message shape as the others.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay29.Text);
                // The tooltip is anchored to buttonSelectDay29.
                toolTipMain.Show(strMessage, buttonSelectDay29);
            }
        }

        /// <summary>
        /// 解析日付ボタン３０ボタンクリック
        /// 解析日付ボタン設定処理：３０
        /// 使ったフォルダ名を使って使用日付ディレクトリを設定する
        /// 使用日付ディレクトリから使用子機ディレクトリ名称リストを取得する
        /// 使用子機ディレクトリ名称リストを使用子機ディレクトリ名称リストボタンに登録する（表示する）
        /// 子機ディレクトリ名選択画面に接続する
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay30_Click(object sender, System.EventArgs e)
        {
            // The day 30 click uses 30 for both the highlight and the folder index, so
            // DateFolderNames needs at least thirty-one entries.
            Select_DayButtonBackColor(30);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[30];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            // Show_MACButton reads the list refreshed on the line above.
            Show_MACButton();
            Show_DaySelectPanes(3);   
        }

        /// <summary>
        /// 解析日付ボタン３０マウスホバー
        /// </summary>
        /// <param name="sender">イベント通知元</param>
        /// <param name="e">イベントデータ</param>
        void buttonSelectDay30_MouseHover(object sender, System.EventArgs e)
        {
            // Hover for day 30. It shows nothing unless ShowComment is on.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                string strMessage = String.Format("{0}年{1}を選択します",
                                      PCNW_A3Parameter.SelectedFile.YearDirectory,
                                      buttonSelectDay30.Text);
                // The tooltip is anchored to buttonSelectDay30.
                toolTipMain.Show(strMessage, buttonSelectDay30);
            }
        }

        /// <summary>
        /// 子機情報文字設定
        /// 解析ファイル位置引き数：ビューマック番号
        /// </summary>
        /// <param name="Number">測定子機ファイルディレクトリー引数番号</param>
        /// <returns>文字</returns>
        private string String_MACInfo(int Number)
        {
            // The path is built from the chosen day and this button's unit folder; the selected
            // unit stays as it is. Number must be a valid index into MACFolderNames.
            String FolderPath = PCNW_A3FileSystem.Date_FolderName("") + "/" + PCNW_A3Parameter.MACFolderNames[Number];
            // Only the folder's top level is searched, and only names ending in PDB match. A
            // folder that does not exist makes GetFiles throw instead of reaching the message
            // branch below.
            String[] FileName = Directory.GetFiles(FolderPath, "*PDB");
            if (FileName.Length > 0)
            {
                // FolderPath is reused to hold the result, so it is cleared before the names are
                // appended.
                FolderPath = "";
                for (int I = 0; I < FileName.Length; I++)
                {
                    // The file name, without the folder path, is shown as the unit name.
                    string strName = Path.GetFileName(FileName[I]);
                    // Each name gets its own line ending in a newline, so two files give two lines
                    // followed by a trailing line break.
                    FolderPath += String.Format("測定子機名： {0}\n", strName);
                }
            }
            else
            {
                // A folder with no matching files returns this fixed message rather than an empty
                // string.
                FolderPath = "ファイルがありません";
            }
            return FolderPath;
        }

        /// <summary>
        /// 状態のリモート表示
        /// </summary>
        private void Show_Remote()
        {
            // The panel is enabled before its controls are filled, and nothing in this method
            // disables it again.
            panelRemoteDaySearch.Enabled = true;
            // Each label is its fixed caption constant followed by the remote unit's value.
            labelRemoteName.Text = NameRemoteName + PCNW_A3Parameter.AnalyticalRemote.RemoteName;
            labelRemoteSite.Text = NameRemoteSite + PCNW_A3Parameter.AnalyticalRemote.RemoteSite;
            // The MAC address is turned into text by PCNW_S3Constant.EnumName_MAC instead of being
            // printed directly.
            labelRemoteMAC.Text = NameRemoteMAC + PCNW_S3Constant.EnumName_MAC(PCNW_A3Parameter.AnalyticalRemote.MacAddress);
            // Sampling is divided by 1000 and then split into whole minutes and leftover seconds.
            // For example, 90000 gives 90, which is 1 minute here and 30 seconds on the next line.
            uint KindInterval = (uint)((PCNW_A3Parameter.AnalyticalRemote.Sampling / 1000) / 60);
            uint KindwaitSecond = (uint)((PCNW_A3Parameter.AnalyticalRemote.Sampling / 1000) % 60);
            // The {1:0} and {2:0} formats print whole numbers, so the example above reads as the
            // caption followed by 1 分30 秒.
            labelRemoteInterval.Text = string.Format("{0}{1:0} 分{2:0} 秒", NameRemoteInterval, KindInterval, KindwaitSecond);
            // The sensor kind is shown even for an inactive sensor; only the numeric boxes below
            // depend on Active.
            labelRemoteSensorKind0.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            // For an active sensor, the limits get two decimals, ADCA eight and ADCB six. For
            // example, a maximum of 1.5 shows as 1.50 and an ADCA of 0.000123 shows as 0.00012300.
            if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active)
            {
                textBoxRemotePermittedMax0.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMax);
                textBoxRemotePermittedMin0.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMin);
                textBoxRemoteADCA0.Text = string.Format("{0:0.00000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCA);
                textBoxRemoteADCB0.Text = string.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCB);
            }
            else
            {
                // An inactive sensor shows 未設定 in all four boxes, replacing any text left there by
                // an earlier remote unit.
                textBoxRemotePermittedMax0.Text = "未設定";
                textBoxRemotePermittedMin0.Text = "未設定";
                textBoxRemoteADCA0.Text = "未設定";
                textBoxRemoteADCB0.Text = "未設定";
            }
            // Enabled mirrors Active, so the placeholder boxes appear disabled while an active
            // sensor's boxes stay usable.
            textBoxRemotePermittedMax0.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            textBoxRemotePermittedMin0.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            textBoxRemoteADCA0.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            textBoxRemoteADCB0.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            // Sensor2 fills the controls suffixed 1, using the same formats and placeholder rule
            // as Sensor1.
            labelRemoteSensorKind1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
            if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active)
            {
                textBoxRemotePermittedMax1.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMax);
                textBoxRemotePermittedMin1.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMin);
                textBoxRemoteADCA1.Text = string.Format("{0:0.00000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCA);
                textBoxRemoteADCB1.Text = string.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCB);
            }
            else
            {
                textBoxRemotePermittedMax1.Text = "未設定";
                textBoxRemotePermittedMin1.Text = "未設定";
                textBoxRemoteADCA1.Text = "未設定";
                textBoxRemoteADCB1.Text = "未設定";
            }
            textBoxRemotePermittedMax1.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            textBoxRemotePermittedMin1.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            textBoxRemoteADCA1.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            textBoxRemoteADCB1.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            // Sensor3 fills the controls suffixed 2, so each sensor maps to the control suffix one
            // lower than its property number.
            labelRemoteSensorKind2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);
            if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active)
            {
                textBoxRemotePermittedMax2.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMax);
                textBoxRemotePermittedMin2.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMin);
                textBoxRemoteADCA2.Text = string.Format("{0:0.00000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCA);
                textBoxRemoteADCB2.Text = string.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCB);
            }
            else
            {
                textBoxRemotePermittedMax2.Text = "未設定";
                textBoxRemotePermittedMin2.Text = "未設定";
                textBoxRemoteADCA2.Text = "未設定";
                textBoxRemoteADCB2.Text = "未設定";
            }
            textBoxRemotePermittedMax2.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
            textBoxRemotePermittedMin2.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
            textBoxRemoteADCA2.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
            textBoxRemoteADCB2.Enabled = PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
        }


        /// <summary>
        /// エラー有り無し
        /// 状態と比較して　そのセンサーの上限　下限　を識別する
        /// </summary>
        /// <param name="i">ＬＰ</param>
        /// <param name="Sensor">センサー番号</param>
        /// <returns>エラー状態文字列（"↑"：上限　"↓"：下限　"0"：低電圧　"＠"：オーバー）</returns>
        private string String_ErrorStatus(ulong i, int Sensor)
        {
            // The result starts empty, so a status with none of the checked bits set returns an
            // empty string.
            string strStatus = "";
            // Each sensor owns two bits of MeasuredStatus[i]: sensor 0 uses 1 and 2, sensor 1 uses
            // 4 and 8, and sensor 2 uses 16 and 32. Any other Sensor value matches no case and
            // only the shared bits below are checked; i must be a valid index.
            switch (Sensor)
            {
                case 0:
                    // The upper flag is tested before the lower one, so when both bits are set the
                    // result is ↑↓.
                    if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 1) > 0) strStatus += "↑";
                    if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 2) > 0) strStatus += "↓";
                    break;
                case 1:
                    // Sensor 1 reads bits 4 and 8, in the same upper-then-lower order.
                    if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 4) > 0) strStatus += "↑";
                    if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 8) > 0) strStatus += "↓";
                    break;
                case 2:
                    // Sensor 2 reads bits 16 and 32, in the same order.
                    if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 16) > 0) strStatus += "↑";
                    if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 32) > 0) strStatus += "↓";
                    break;
            }
            // Bits 64 and 128 are checked whatever sensor is asked for, and their markers are
            // appended after the sensor's own.
            if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 64) > 0) strStatus += "0";
            if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] & 128) > 0) strStatus += "＠";
            // For example, a status of 69 (64+4+1) gives ↑0 for sensor 0, ↑0 for sensor 1 and 0
            // for sensor 2.
            return strStatus;
        }
	}
}
