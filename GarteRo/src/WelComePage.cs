/*
 * Shows a fixed-size startup form with a read-only title text box and a wait cursor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteRo;

namespace GarteRo
{
    //ソフトウェア初期起動時に表示するフォーム
    public class WelComePage : Form
    {
        private IContainer components;
        private TextBox textBox1;

        /// <summary>
        /// Disposes the designer's component container as well as the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        //起動画面各コントロール配置
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WelComePage));
            this.textBox1 = new TextBox();
            base.SuspendLayout();

            //文字列表示設定
            //環境変数監視無線ネットワーク
            this.textBox1.Font = new Font("MS UI Gothic", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.textBox1.Location = new Point(0x5c, 0x1a);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(0x149, 0x1f);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "半田槽温度監視無線ネットワーク";
            this.textBox1.UseWaitCursor = true;
            
            //フォーム内のコントローラ設定
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSize = true;
            base.ClientSize = new Size(0x216, 0x52);
            base.ControlBox = false;
            base.Controls.Add(this.textBox1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "WelComePage";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ソフトウエア起動中";
            base.UseWaitCursor = true;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public WelComePage()
        {
            this.InitializeComponent();

            // This replaces the text set in InitializeComponent, so this string is the one shown.
            this.textBox1.Text = "環境変数監視無線ネットワーク";
        }
    }
}
