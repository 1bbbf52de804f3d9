/*
 * Creates the controls of the second remote-unit panel, panelLadyBug01, which is tied to
 * PCNW_S3Parameter.Remote[1]. Each Creat_ method disposes the control already held in its field
 * and builds a new one. It attaches the control to panelLadyBug01 (unit labels go inside their
 * sensor button), sets position, size, font and colours, wires Click and MouseHover or Paint
 * handlers, and leaves the control hidden. The layout values match those of panelLadyBug00, so the
 * two panels differ only in the remote index and the handlers they call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Header button at (47, 5) with a blue flat border. The previous instance is disposed
        /// first, so a repeated call does not stack duplicates in panelLadyBug01 and the handlers
        /// are bound only to the new button.
        /// </summary>
        private void Creat_buttonSelect01()
        {  
            if (buttonSelect01 != null) { this.buttonSelect01.Dispose(); }
            buttonSelect01 = new Button();
            panelLadyBug01.Controls.Add(this.buttonSelect01);
            buttonSelect01.Location = new System.Drawing.Point(47, 5);
            buttonSelect01.Size = new System.Drawing.Size(75, SizeYTest);
            // Only the size changes; the font family comes from the control's default font.
            buttonSelect01.Font = new Font(buttonSelect01.Font.Name, 10.0F);
            buttonSelect01.FlatStyle = FlatStyle.Flat;
            buttonSelect01.Text = "主画面";
            buttonSelect01.Click += new System.EventHandler(this.buttonSelect01_Click);
            buttonSelect01.MouseHover += new System.EventHandler(this.buttonSelect01_MouseHover);
            buttonSelect01.Visible = false;
            buttonSelect01.FlatAppearance.BorderSize = 2;
            buttonSelect01.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Blue");
            buttonSelect01.BackColor = System.Drawing.Color.FromName("LightGreen");
        }

        /// <summary>
        /// Leftmost header button at (2, 5), sized by SizeXTest and SizeYTest. Its green border
        /// sets it apart from the blue-bordered button next to it.
        /// </summary>
        private void Creat_buttonTest01()
        {
            if (buttonTest01 != null) { this.buttonTest01.Dispose(); }
                buttonTest01 = new Button();
                panelLadyBug01.Controls.Add(this.buttonTest01);
                buttonTest01.FlatStyle = FlatStyle.Flat;
                buttonTest01.Location = new System.Drawing.Point(2, 5);
                buttonTest01.Size = new System.Drawing.Size(SizeXTest, SizeYTest);
                buttonTest01.FlatAppearance.BorderSize = 2;
                buttonTest01.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Green");
                buttonTest01.BackColor = System.Drawing.Color.FromName("LightGreen");
                buttonTest01.Text = "照合";
                buttonTest01.Click += new System.EventHandler(this.buttonTest01_Click);
                buttonTest01.MouseHover += new System.EventHandler(this.buttonTest01_MouseHover);
                buttonTest01.Visible = false;
        }

        /// <summary>
        /// Value button for sensor 1 of the second remote, at PosYSensor1, in a 115x50 box with a
        /// 24 pt font.
        /// </summary>
        private void Creat_buttonR01S1()
        {
            if (buttonR01S1 != null) { this.buttonR01S1.Dispose(); }
            buttonR01S1 = new Button();
            panelLadyBug01.Controls.Add(this.buttonR01S1);
            buttonR01S1.Location = new System.Drawing.Point(5, PosYSensor1);
            buttonR01S1.Size = new System.Drawing.Size(115, 50);
            buttonR01S1.Font = new Font(buttonR01S1.Font.Name, 24.0F);
            buttonR01S1.BackColor = System.Drawing.Color.FromName("White");
            // The Remote[1] index ties this panel to the second remote. An active sensor shows the
            // "--" placeholder; an inactive one gets empty text and is disabled below.
            if (PCNW_S3Parameter.Remote[1].Sensor1.Active)
            {
                buttonR01S1.Text = "--";
            }
            else
            {
                buttonR01S1.Text = "";
            }
            buttonR01S1.Click += new EventHandler(this.buttonR01S1_Click);
            buttonR01S1.MouseHover += new EventHandler(this.buttonR01S1_MouseHover);
            buttonR01S1.Enabled = PCNW_S3Parameter.Remote[1].Sensor1.Active;
            buttonR01S1.Visible = false;
        }

        /// <summary>
        /// The unit label lives inside buttonR01S1, so its position is relative to the button, and
        /// Creat_buttonR01S1 must run first or the button is null. Disposing the button also
        /// disposes this label.
        /// </summary>
        private void Creat_labelUnitR01S1()
        {
            if (labelUnitR01S1 != null) { this.labelUnitR01S1.Dispose(); }
            labelUnitR01S1 = new Label();
            buttonR01S1.Controls.Add(this.labelUnitR01S1);
            labelUnitR01S1.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR01S1.Font = new Font(labelUnitR01S1.Font.Name, 9.0F);
            labelUnitR01S1.AutoSize = true;
            labelUnitR01S1.Visible = false;
        }

        /// <summary>
        /// Sensor 2 button at PosYSensor2, with the same size and font as sensor 1.
        /// </summary>
        private void Creat_buttonR01S2()
        {            
            if (buttonR01S2 != null) { this.buttonR01S2.Dispose(); }
            buttonR01S2 = new Button();
            panelLadyBug01.Controls.Add(this.buttonR01S2);
            buttonR01S2.Location = new System.Drawing.Point(5, PosYSensor2);
            buttonR01S2.Size = new System.Drawing.Size(115, 50);
            buttonR01S2.Font = new Font(buttonR01S2.Font.Name, 24.0F);
            buttonR01S2.BackColor = System.Drawing.Color.FromName("White");
            // Text and Enabled both follow Sensor2.Active of Remote[1].
            if (PCNW_S3Parameter.Remote[1].Sensor2.Active)
            {
                buttonR01S2.Text = "--";
            }
            else
            {
                buttonR01S2.Text = "";
            }
            buttonR01S2.Click += new EventHandler(this.buttonR01S2_Click);
            buttonR01S2.MouseHover += new EventHandler(this.buttonR01S2_MouseHover);
            buttonR01S2.Enabled = PCNW_S3Parameter.Remote[1].Sensor2.Active;
            buttonR01S2.Visible = false;
        }

        /// <summary>
        /// Unit label for sensor 2, added to buttonR01S2, which must already exist.
        /// </summary>
        private void Creat_labelUnitR01S2()
        {
            if (labelUnitR01S2 != null) { this.labelUnitR01S2.Dispose(); }
            labelUnitR01S2 = new Label();
            buttonR01S2.Controls.Add(this.labelUnitR01S2);
            labelUnitR01S2.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR01S2.Font = new Font(labelUnitR01S2.Font.Name, 9.0F);
            labelUnitR01S2.AutoSize = true;
            labelUnitR01S2.Visible = false;
        }

        /// <summary>
        /// Sensor 3 button at PosYSensor3; it is enabled only when Remote[1].Sensor3.Active is
        /// true.
        /// </summary>
        private void Creat_buttonR01S3()
        {
            if (buttonR01S3 != null) { this.buttonR01S3.Dispose(); }
            buttonR01S3 = new Button();
            panelLadyBug01.Controls.Add(this.buttonR01S3);
            buttonR01S3.Location = new System.Drawing.Point(5, PosYSensor3);
            buttonR01S3.Size = new System.Drawing.Size(115, 50);
            buttonR01S3.Font = new Font(buttonR01S3.Font.Name, 24.0F);
            buttonR01S3.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[1].Sensor3.Active)
            {
                buttonR01S3.Text = "--";
            }
            else
            {
                buttonR01S3.Text = "";
            }
            buttonR01S3.Click += new EventHandler(this.buttonR01S3_Click);
            buttonR01S3.MouseHover += new EventHandler(this.buttonR01S3_MouseHover);
            buttonR01S3.Enabled = PCNW_S3Parameter.Remote[1].Sensor3.Active;
            buttonR01S3.Visible = false;
        }

        /// <summary>
        /// Unit label for sensor 3, added to buttonR01S3, which must already exist.
        /// </summary>
        private void Creat_labelUnitR01S3()
        {
            if (labelUnitR01S3 != null) { this.labelUnitR01S3.Dispose(); }
            labelUnitR01S3 = new Label();
            buttonR01S3.Controls.Add(this.labelUnitR01S3);
            labelUnitR01S3.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR01S3.Font = new Font(labelUnitR01S3.Font.Name, 9.0F);
            labelUnitR01S3.AutoSize = true;
            labelUnitR01S3.Visible = false;
        }

        /// <summary>
        /// Label for the second remote's MAC address text, at PosYMAC.
        /// </summary>
        private void Creat_labelMAC01()
        {  
            if (labelMAC01 != null) { this.labelMAC01.Dispose(); }
            labelMAC01 = new Label();
            panelLadyBug01.Controls.Add(this.labelMAC01);
            labelMAC01.Location = new System.Drawing.Point(5, PosYMAC);
            labelMAC01.Font = new Font(labelMAC01.Font.Name, 9.0F);
            labelMAC01.AutoSize = true;
            labelMAC01.Visible = false;
        }

        /// <summary>
        /// Label for the second remote's name, at PosYRemoteName with a 10.5 pt font.
        /// </summary>
        private void Creat_labelLadyBugName01()
        {  
            if (labelLadyBugName01 != null) { this.labelLadyBugName01.Dispose(); }
            labelLadyBugName01 = new Label();
            panelLadyBug01.Controls.Add(this.labelLadyBugName01);
            labelLadyBugName01.Location = new System.Drawing.Point(5, PosYRemoteName);
            labelLadyBugName01.Font = new Font(labelLadyBugName01.Font.Name, 10.5F);
            labelLadyBugName01.AutoSize = true;
            labelLadyBugName01.Visible = false;
        }

        /// <summary>
        /// Label for the second remote's site, at PosYRemoteSite, just like the name label.
        /// </summary>
        private void Creat_labelLadyBugSite01()
        {  
            if (labelLadyBugSite01 != null) { this.labelLadyBugSite01.Dispose(); }
            labelLadyBugSite01 = new Label();
            panelLadyBug01.Controls.Add(this.labelLadyBugSite01);
            labelLadyBugSite01.Location = new System.Drawing.Point(5, PosYRemoteSite);
            labelLadyBugSite01.Font = new Font(labelLadyBugSite01.Font.Name, 10.5F);
            labelLadyBugSite01.AutoSize = true;
            labelLadyBugSite01.Visible = false;
        }

        /// <summary>
        /// Warning button in the 115x50 sensor-button box at PosWarningY, with a red border on a
        /// pink background. Its text is taken from WarningText once, when the button is created.
        /// </summary>
        private void Creat_buttonWarning01()
        {  
            if (buttonWarning01 != null) { this.buttonWarning01.Dispose(); }
            buttonWarning01 = new Button();
            panelLadyBug01.Controls.Add(this.buttonWarning01);
            buttonWarning01.FlatStyle = FlatStyle.Flat;
            buttonWarning01.Location = new System.Drawing.Point(5, PosWarningY);
            buttonWarning01.Size = new System.Drawing.Size(115, 50);
            buttonWarning01.FlatAppearance.BorderSize = 2;
            buttonWarning01.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Red");
            buttonWarning01.BackColor = System.Drawing.Color.FromName("Pink");
            buttonWarning01.Font = new Font(buttonWarning01.Font.Name, 24.0F);
            buttonWarning01.Text = WarningText;
            buttonWarning01.Click += new EventHandler(this.buttonWarning01_Click);
            buttonWarning01.MouseHover += new EventHandler(this.buttonWarning01_MouseHover);
            buttonWarning01.Visible = false;
        }

        /// <summary>
        /// Graph area of 460x260 at PosXGraph, PosYGraph. Its content comes from
        /// GraphBoxLadyBug01_Paint each time the box repaints, and a click goes to
        /// GraphBoxLadyBug01_Click.
        /// </summary>
        private void Creat_GraphBoxLadyBug01()
        {  
            if (GraphBoxLadyBug01 != null) { this.GraphBoxLadyBug01.Dispose(); }
            GraphBoxLadyBug01 = new PictureBox();
            panelLadyBug01.Controls.Add(this.GraphBoxLadyBug01);   
            GraphBoxLadyBug01.Location = new System.Drawing.Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug01.Size = new System.Drawing.Size(460, 260);
            GraphBoxLadyBug01.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug01.BackColor = Color.FromName("Gray");
            GraphBoxLadyBug01.Paint += new PaintEventHandler(GraphBoxLadyBug01_Paint);
            GraphBoxLadyBug01.Click += new EventHandler(GraphBoxLadyBug01_Click);
            GraphBoxLadyBug01.Visible = false;
        }

        /// <summary>
        /// Upper permitted-limit label at PosXUpperLimit. It shares the PosYLimit row with the
        /// lower-limit label.
        /// </summary>
        private void Creat_labelPermitMax01()
        {  
            if (labelPermitMax01 != null) { this.labelPermitMax01.Dispose(); }
                labelPermitMax01 = new Label();
                panelLadyBug01.Controls.Add(this.labelPermitMax01);
                labelPermitMax01.Location = new System.Drawing.Point(PosXUpperLimit, PosYLimit);
                labelPermitMax01.Font = new Font(labelPermitMax01.Font.Name, 10.5F);
                labelPermitMax01.AutoSize = true;
                labelPermitMax01.Visible = false;
        }
    }
}
