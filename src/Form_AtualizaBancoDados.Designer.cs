using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
    partial class Form_AtualizaBancoDados
    {
        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar1;
        private Label lbl_obs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.lbl_obs = new Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(43, 25);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(599, 41);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            // 
            // lbl_obs
            // 
            this.lbl_obs.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_obs.ForeColor = Color.FromArgb(0, 0, 192);
            this.lbl_obs.Location = new Point(43, 75);
            this.lbl_obs.Name = "lbl_obs";
            this.lbl_obs.Size = new Size(599, 29);
            this.lbl_obs.TabIndex = 1;
            this.lbl_obs.Text = "Atualizando banco de dados, aguarde...";
            this.lbl_obs.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_AtualizaBancoDados
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(685, 120);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_obs);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AtualizaBancoDados";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
