/*
 * Event handlers for the abnormal-search tab of the main form. Only three of them do anything. Two
 * checkboxes each show or hide the combo box paired with them, and a click on the
 * extract-reference panel hides that panel. Every other handler has an empty body, including
 * Init_TabPageAbnormalSearch, so hovering over or clicking those controls changes nothing. The
 * handlers share no state beyond the form's own controls, and they need no particular call order.
 */
using System;
using System.Windows.Forms;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        /// <summary>
        /// The body is empty, so calling it prepares nothing on the tab. None of the handlers below
        /// relies on it having run.
        /// </summary>
        private void Init_TabPageAbnormalSearch()
        {
        }

        /// <summary>
        /// This hover handler is empty, unlike the graph handlers' hover methods. No tooltip
        /// appears here, even when ShowComment is on.
        /// </summary>
        private void panelSearchItemDefine_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void panelSearchItemDefine_Click(object sender, System.EventArgs e)
        {

        }

        private void panelSearchItemDefine_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Choosing a drive has no effect here, because no handler in this tab reads the drive
        /// combo's selection.
        /// </summary>
        private void comboBoxSearchDriveSelect_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

        }

        private void checkBoxSearchAbnormal_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The click does nothing beyond the checkbox toggling its own Checked state. No other
        /// control follows it.
        /// </summary>
        private void checkBoxSearchAbnormal_Click(object sender, System.EventArgs e)
        {

        }

        private void checkBoxSearchProduct_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void checkBoxSearchProduct_Click(object sender, System.EventArgs e)
        {
            // After each click the combo box matches the checkbox, so it is hidden whenever the
            // product filter is unticked. Hiding the combo does not clear its selected item.
            comboBoxSearchProduct.Visible = checkBoxSearchProduct.Checked;
        }

        private void comboBoxSearchProduct_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

        }

        private void checkBoxSearchLocation_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void checkBoxSearchLocation_Click(object sender, System.EventArgs e)
        {
            // The location combo follows its checkbox in the same way as the product combo: it is
            // visible only while the box is ticked, and it keeps its selection when hidden.
            comboBoxSearchLocation.Visible = checkBoxSearchLocation.Checked;
        }

        private void comboBoxSearchLocation_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

        }

        private void panelExtractReference_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void panelExtractReference_Click(object sender, System.EventArgs e)
        {
            // Any click hides the panel. No handler in this tab makes it visible again.
            panelExtractReference.Visible = false;
        }

        private void panelExtractReference_DoubleClick(object sender, EventArgs e)
        {

        }

        private void buttonExtractProductName_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// All three extract buttons (product name, location and duration) have empty click bodies,
        /// so pressing them extracts nothing.
        /// </summary>
        private void buttonExtractProductName_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonExtractLocation_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void buttonExtractLocation_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonExtractDuration_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void buttonExtractDuration_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonAbnormalSearchGo_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The click body is empty, so pressing Go runs no search, whatever the checkboxes and
        /// combo boxes hold.
        /// </summary>
        private void buttonAbnormalSearchGo_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchItemUp_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The up and down buttons both have empty click bodies, so item order is left as it is.
        /// </summary>
        private void buttonSearchItemUp_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchItemDown_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void buttonSearchItemDown_Click(object sender, System.EventArgs e)
        {

        }

        private void panelSearchFileDisp_MouseHover(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The file-display panel's hover, click and double-click handlers are all empty.
        /// </summary>
        private void panelSearchFileDisp_Click(object sender, System.EventArgs e)
        {

        }

        private void panelSearchFileDisp_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The numbered abnormal buttons 00 to 14 all have empty bodies. Buttons 00 to 13 each have
        /// a click and a hover handler, while 14 has only a hover handler in this tab.
        /// </summary>
        private void buttonSearchAbnormal00_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void buttonSearchAbnormal00_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal01_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal01_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal02_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal02_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal03_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal03_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal04_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal04_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal05_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal05_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal06_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal06_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal07_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal07_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal08_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal08_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal09_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal09_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonSearchAbnormal10_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal10_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal11_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal11_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal12_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal12_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal13_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal13_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSearchAbnormal14_MouseHover(object sender, System.EventArgs e)
        {

        }
    }
}
