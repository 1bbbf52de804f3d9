/*
 * Handles the 28 program slots held in PCNW_S3Parameter.Program, each with its own button on the
 * Condition form. A slot counts as free when its ProgramName is empty. Hovering over a button can
 * show that slot's permitted limits, and clicking it selects the slot. Selecting stores the slot
 * in SelectedProgram and snapshots it into DummyProgram. Save, Cancel and Delete then act on
 * SelectedProgram: Cancel writes the snapshot back, and Save copies the text boxes into the slot
 * and writes the program file. The Default button fills the first free slot and is only revealed
 * by double-clicking its label when a free slot exists.
 */
using System;
using System.Windows.Forms;


using PCNW_M3;
using LPR2430ERAV2;


namespace GarteRo
{
    public partial class Condition : Form
    {
        /// <summary>
        /// Refreshes one slot's button from the stored program data. Call it after any change to a
        /// slot's contents so the button's label and enabled state match. Save, Cancel and Delete
        /// each call it.
        /// </summary>
        private void Set_ProgramBox(int ProgramNumber)
        {
            // Each case picks the one designer button for that index, so valid numbers are 0 to
            // 27. Any other value matches no case, and the call does nothing.
            switch (ProgramNumber)
            {
                // A button whose slot has an empty ProgramName is disabled, so free slots can't be
                // clicked and selected. Its caption comes from String_ProgramBox for the same
                // index.
                case 0: buttonProgram00.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram00.Text = String_ProgramBox(0); break;
                case 1: buttonProgram01.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram01.Text = String_ProgramBox(1); break;
                case 2: buttonProgram02.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram02.Text = String_ProgramBox(2); break;
                case 3: buttonProgram03.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram03.Text = String_ProgramBox(3); break;
                case 4: buttonProgram04.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram04.Text = String_ProgramBox(4); break;
                case 5: buttonProgram05.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram05.Text = String_ProgramBox(5); break;
                case 6: buttonProgram06.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram06.Text = String_ProgramBox(6); break;
                case 7: buttonProgram07.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram07.Text = String_ProgramBox(7); break;
                case 8: buttonProgram08.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram08.Text = String_ProgramBox(8); break;
                case 9: buttonProgram09.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram09.Text = String_ProgramBox(9); break;
                case 10: buttonProgram10.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram10.Text = String_ProgramBox(10); break;
                case 11: buttonProgram11.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram11.Text = String_ProgramBox(11); break;
                case 12: buttonProgram12.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram12.Text = String_ProgramBox(12); break;
                case 13: buttonProgram13.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram13.Text = String_ProgramBox(13); break;
                case 14: buttonProgram14.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram14.Text = String_ProgramBox(14); break;
                case 15: buttonProgram15.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram15.Text = String_ProgramBox(15); break;
                case 16: buttonProgram16.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram16.Text = String_ProgramBox(16); break;
                case 17: buttonProgram17.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram17.Text = String_ProgramBox(17); break;
                case 18: buttonProgram18.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram18.Text = String_ProgramBox(18); break;
                case 19: buttonProgram19.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram19.Text = String_ProgramBox(19); break;
                case 20: buttonProgram20.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram20.Text = String_ProgramBox(20); break;
                case 21: buttonProgram21.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram21.Text = String_ProgramBox(21); break;
                case 22: buttonProgram22.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram22.Text = String_ProgramBox(22); break;
                case 23: buttonProgram23.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram23.Text = String_ProgramBox(23); break;
                case 24: buttonProgram24.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram24.Text = String_ProgramBox(24); break;
                case 25: buttonProgram25.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram25.Text = String_ProgramBox(25); break;
                case 26: buttonProgram26.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram26.Text = String_ProgramBox(26); break;
                case 27: buttonProgram27.Enabled = PCNW_S3Parameter.Program[ProgramNumber].ProgramName != ""; buttonProgram27.Text = String_ProgramBox(27); break;
            }
        }
        /// <summary>
        /// Builds the tooltip text for a slot: three lines, one per limit set Limits1, Limits2 and
        /// Limits3. Each line shows that set's PermittedMax and PermittedMin. The absolute limits
        /// are not included. The number must be 0 to 27, like every other index into Program here.
        /// </summary>
        private string ProgramContent(int Number)
        {
            // The later lines begin with "\n", so the tooltip shows three separate rows instead of
            // one long line.
            string buf = String.Format("第１限界　許容最高：{0}　許容最低：{1}", PCNW_S3Parameter.Program[Number].Limits1.PermittedMax, PCNW_S3Parameter.Program[Number].Limits1.PermittedMin);
            buf = buf + String.Format("\n第２限界　許容最高：{0}　許容最低：{1}", PCNW_S3Parameter.Program[Number].Limits2.PermittedMax, PCNW_S3Parameter.Program[Number].Limits2.PermittedMin);
            buf = buf + String.Format("\n第３限界　許容最高：{0}　許容最低：{1}", PCNW_S3Parameter.Program[Number].Limits3.PermittedMax, PCNW_S3Parameter.Program[Number].Limits3.PermittedMin);
            return buf;
        }

        /// <summary>
        /// Each of the 28 hover handlers shows the tooltip for its own slot, anchored to its own
        /// button. Nothing is shown while PCNW_S3Parameter.CommentShow is false. The handlers
        /// differ only in the index and the button.
        /// </summary>
        private void buttonProgram00_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(00), buttonProgram00); } }
        private void buttonProgram01_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(01), buttonProgram01); } }
        private void buttonProgram02_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(02), buttonProgram02); } }
        private void buttonProgram03_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(03), buttonProgram03); } }
        private void buttonProgram04_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(04), buttonProgram04); } }
        private void buttonProgram05_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(05), buttonProgram05); } }
        private void buttonProgram06_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(06), buttonProgram06); } }
        private void buttonProgram07_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(07), buttonProgram07); } }
        private void buttonProgram08_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(08), buttonProgram08); } }
        private void buttonProgram09_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(09), buttonProgram09); } }
        private void buttonProgram10_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(10), buttonProgram10); } }
        private void buttonProgram11_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(11), buttonProgram11); } }
        private void buttonProgram12_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(12), buttonProgram12); } }
        private void buttonProgram13_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(13), buttonProgram13); } }
        private void buttonProgram14_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(14), buttonProgram14); } }
        private void buttonProgram15_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(15), buttonProgram15); } }
        private void buttonProgram16_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(16), buttonProgram16); } }
        private void buttonProgram17_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(17), buttonProgram17); } }
        private void buttonProgram18_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(18), buttonProgram18); } }
        private void buttonProgram19_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(19), buttonProgram19); } }
        private void buttonProgram20_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(20), buttonProgram20); } }
        private void buttonProgram21_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(21), buttonProgram21); } }
        private void buttonProgram22_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(22), buttonProgram22); } }
        private void buttonProgram23_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(23), buttonProgram23); } }
        private void buttonProgram24_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(24), buttonProgram24); } }
        private void buttonProgram25_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(25), buttonProgram25); } }
        private void buttonProgram26_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(26), buttonProgram26); } }
        private void buttonProgram27_MouseHover(object sender, EventArgs e) { if (PCNW_S3Parameter.CommentShow) { toolTipCondition.Show(ProgramContent(27), buttonProgram27); } }

        /// <summary>
        /// Each click handler first sets SelectedProgram, since all later steps and the Save,
        /// Cancel and Delete handlers index by it. It then keeps the slot's current value in
        /// DummyProgram, which Cancel writes back. Next it shows the slot in the editor, marks its
        /// button and calls Show_ProgramButtonControl(true).
        /// </summary>
        private void buttonProgram00_Click(object sender, EventArgs e) { SelectedProgram = 0; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram01_Click(object sender, EventArgs e) { SelectedProgram = 1; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram02_Click(object sender, EventArgs e) { SelectedProgram = 2; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram03_Click(object sender, EventArgs e) { SelectedProgram = 3; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram04_Click(object sender, EventArgs e) { SelectedProgram = 4; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram05_Click(object sender, EventArgs e) { SelectedProgram = 5; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram06_Click(object sender, EventArgs e) { SelectedProgram = 6; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram07_Click(object sender, EventArgs e) { SelectedProgram = 7; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram08_Click(object sender, EventArgs e) { SelectedProgram = 8; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram09_Click(object sender, EventArgs e) { SelectedProgram = 9; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram10_Click(object sender, EventArgs e) { SelectedProgram = 10; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram11_Click(object sender, EventArgs e) { SelectedProgram = 11; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram12_Click(object sender, EventArgs e) { SelectedProgram = 12; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram13_Click(object sender, EventArgs e) { SelectedProgram = 13; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram14_Click(object sender, EventArgs e) { SelectedProgram = 14; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram15_Click(object sender, EventArgs e) { SelectedProgram = 15; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram16_Click(object sender, EventArgs e) { SelectedProgram = 16; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram17_Click(object sender, EventArgs e) { SelectedProgram = 17; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram18_Click(object sender, EventArgs e) { SelectedProgram = 18; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram19_Click(object sender, EventArgs e) { SelectedProgram = 19; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram20_Click(object sender, EventArgs e) { SelectedProgram = 20; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram21_Click(object sender, EventArgs e) { SelectedProgram = 21; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram22_Click(object sender, EventArgs e) { SelectedProgram = 22; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram23_Click(object sender, EventArgs e) { SelectedProgram = 23; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram24_Click(object sender, EventArgs e) { SelectedProgram = 24; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram25_Click(object sender, EventArgs e) { SelectedProgram = 25; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram26_Click(object sender, EventArgs e) { SelectedProgram = 26; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }
        private void buttonProgram27_Click(object sender, EventArgs e) { SelectedProgram = 27; DummyProgram = PCNW_S3Parameter.Program[SelectedProgram]; Show_Program(SelectedProgram); Set_ProgramBoxColor(SelectedProgram); Show_ProgramButtonControl(true); }

        /// <summary>
        /// Creates a new program in the first free slot. The slot is reset with Init_SingleProgram
        /// and given a placeholder name, then shown for editing.
        /// </summary>
        private void buttonProgramDefault_Click(object sender, EventArgs e)
        {
            // LatestNumber starts at -1, so that if slot 0 is already free, the increment below
            // yields 0.
            int LatestNumber = -1;
            // The scan stops at the first empty name. LatestNumber therefore ends on the last slot
            // of the unbroken filled run starting at 0. Filled slots after a gap are never
            // reached.
            for (int i = 0; i < 28; i++)
            {
                if (PCNW_S3Parameter.Program[i].ProgramName != "") { LatestNumber = i; }
                else break;
            }
            // Moves from the last filled slot to the first free one. For example, with slots 0 to
            // 2 named and slot 3 empty, LatestNumber is 2 and becomes 3. With all 28 named it
            // becomes 28, which fails the check below.
            LatestNumber++;
            if (LatestNumber < 28)
            {
                SelectedProgram = LatestNumber;
                Set_ProgramBoxColor(SelectedProgram);
                // The slot's old content is kept in DummyProgram before it is overwritten. This
                // lets the Cancel handler write it back into the slot.
                DummyProgram = PCNW_S3Parameter.Program[SelectedProgram];
                PCNW_S3Parameter.Program[SelectedProgram] = PCNW_S3Parameter.Init_SingleProgram();
                // A non-empty name is needed here. Without it the new slot would still count as
                // free, both for the scans in this file and for enabling its button in
                // Set_ProgramBox.
                PCNW_S3Parameter.Program[SelectedProgram].ProgramName = "未設定";
                Show_Program(SelectedProgram);
            }
            else
            {
                // Reached only when every one of the 28 slots has a name. An error dialog is shown
                // and nothing is overwritten.
                MessageBox.Show("空が無く、作成出来ませんでした", "プログラムの自動作成", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Passes -1 in place of a slot number, as the Save, Cancel and Delete paths do
                // when they finish.
                Set_ProgramBoxColor(-1);
            }
            // Runs on both paths, including the failure path where no slot was selected here.
            Show_ProgramButtonControl(true);
            // Hides the Default button again. Another double-click on its label is needed to
            // reveal it, and that only happens when a free slot exists.
            buttonProgramDefault.Visible = false;
        }
        /// <summary>
        /// Asks for confirmation, then resets the selected slot with Init_SingleProgram and redraws
        /// the editor and that slot's button. Nothing here writes the program file; in this file
        /// only the Save handler calls Program_File. Answering No calls
        /// Show_ProgramButtonControl(false) instead.
        /// </summary>
        private void buttonProgramDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("指定したプログラムを本当に削除しますか？", "プログラムの削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Replaces the whole slot rather than clearing single fields. Whether the slot
                // then counts as free depends on the ProgramName that Init_SingleProgram sets.
                PCNW_S3Parameter.Program[SelectedProgram] = PCNW_S3Parameter.Init_SingleProgram();
                Show_Program(SelectedProgram);
                Set_ProgramBox(SelectedProgram);
                // On the Yes path the Delete and Cancel buttons are hidden directly here, instead
                // of through Show_ProgramButtonControl.
                buttonProgramDelete.Visible = false;
                buttonProgramCancel.Visible = false;
            }
            else { Show_ProgramButtonControl(false); }
            // Runs whether or not the deletion was confirmed.
            Set_ProgramBoxColor(-1);
        }
        /// <summary>
        /// Writes the DummyProgram value back into the selected slot, then redraws the editor and
        /// the slot's button. DummyProgram is set by the slot click handlers, by the Default
        /// handler and at the start of Save. It therefore holds whatever the slot contained at the
        /// last of those steps.
        /// </summary>
        private void buttonProgramCancel_Click(object sender, EventArgs e)
        {
            // After the Default handler, DummyProgram holds the slot's value from before it was
            // reset. Writing it back here puts that value in place of the new program.
            PCNW_S3Parameter.Program[SelectedProgram] = DummyProgram;
            Show_Program(SelectedProgram);
            Set_ProgramBox(SelectedProgram);
            Set_ProgramBoxColor(-1);
            Show_ProgramButtonControl(false);
        }
        /// <summary>
        /// Copies the editor's text boxes into a slot: the two names always, and each of the twelve
        /// limit values only if its text parses. The limit fields are indexed by SelectedProgram
        /// while the names use ProgramNumber. The Save handler passes SelectedProgram, so both land
        /// in one slot.
        /// </summary>
        private void Replace_ProgramInfo(int ProgramNumber)
        {
            double NumberRead;
            // The names are copied as typed, with no check. Saving with an empty program name
            // makes the slot count as free again, and Set_ProgramBox will then disable its button.
            PCNW_S3Parameter.Program[ProgramNumber].ProgramName = textBoxProgramName.Text;
            PCNW_S3Parameter.Program[ProgramNumber].ProductName = textBoxProductName.Text;

            // Double.TryParse uses the current culture. A parse failure leaves the stored value
            // unchanged instead of zeroing it. For example, "12.5" stores 12.5, while "" or "abc"
            // keep the previous PermittedMax. The same rule holds for all twelve limit fields
            // below.
            if (Double.TryParse(textBoxLimits1PermittedUpperLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits1.PermittedMax = NumberRead; }
            if (Double.TryParse(textBoxLimits1PermittedLowerLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits1.PermittedMin = NumberRead; }
            if (Double.TryParse(textBoxLimits1AbsoluteUpperLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits1.AbsoluteMax = NumberRead; }
            if (Double.TryParse(textBoxLimits1AbsoluteLowerLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits1.AbsoluteMin = NumberRead; }

            if (Double.TryParse(textBoxLimits2PermittedUpperLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits2.PermittedMax = NumberRead; }
            if (Double.TryParse(textBoxLimits2PermittedLowerLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits2.PermittedMin = NumberRead; }
            if (Double.TryParse(textBoxLimits2AbsoluteUpperLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits2.AbsoluteMax = NumberRead; }
            if (Double.TryParse(textBoxLimits2AbsoluteLowerLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits2.AbsoluteMin = NumberRead; }

            if (Double.TryParse(textBoxLimits3PermittedUpperLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits3.PermittedMax = NumberRead; }
            if (Double.TryParse(textBoxLimits3PermittedLowerLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits3.PermittedMin = NumberRead; }
            if (Double.TryParse(textBoxLimits3AbsoluteUpperLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits3.AbsoluteMax = NumberRead; }
            if (Double.TryParse(textBoxLimits3AbsoluteLowerLimit.Text, out NumberRead)) { PCNW_S3Parameter.Program[SelectedProgram].Limits3.AbsoluteMin = NumberRead; }
        }
        /// <summary>
        /// Order matters here. DummyProgram takes the slot value before the editor text is copied
        /// in. Then Program_File(false) writes the file after the copy, so the file sees the edited
        /// values. Set_ProgramBox runs after the copy so the button reflects any new name.
        /// </summary>
        private void buttonProgramSave_Click(object sender, EventArgs e)
        {
            // Recaptures DummyProgram from the slot as it stands just before the edit is applied.
            DummyProgram = PCNW_S3Parameter.Program[SelectedProgram];
            Replace_ProgramInfo(SelectedProgram);
            // This is the only call in this file that writes the program file. The argument false
            // is passed as given.
            PCNW_S3FileSystem.Program_File(false);
            Set_ProgramBox(SelectedProgram);
            Set_ProgramBoxColor(-1);
            Show_ProgramButtonControl(false);
        }

        /// <summary>
        /// Reveals the Default button only if at least one of the 28 slots has an empty name. Both
        /// this scan and the Default handler's scan stop at the first empty slot, so they agree on
        /// which slot will be used.
        /// </summary>
        private void labelProgramDefault_DoubleClick(object sender, EventArgs e)
        {
            bool Empty = false;
            // NewPos is a form field, so its final value stays set after this handler returns.
            NewPos = 0;
            // The loop stops either when all 28 slots have been checked or right after the first
            // empty name is found.
            while (NewPos < 28 && !Empty)
            {
                // NewPos is incremented even on the match, so it ends one past the free slot. For
                // example, if slot 4 is the first empty one, Empty becomes true at NewPos 4 and
                // the loop exits with NewPos 5. With no empty slot it exits at 28.
                if (PCNW_S3Parameter.Program[NewPos].ProgramName == "") { Empty = true; } NewPos++;
            }
            // With no free slot, the Default button stays hidden. This avoids calling the Default
            // handler when it would only show the error dialog.
            if (Empty) { buttonProgramDefault.Visible = true; }
            else { labelProgramDefault.Visible = true; }
        }
    }
}
