using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
    partial class Form_Aguarde
    {
        private System.ComponentModel.IContainer components = null;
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
            this.lbl_obs = new Label();
            this.SuspendLayout();
            // 
            // lbl_obs
            // 
            this.lbl_obs.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_obs.ForeColor = Color.FromArgb(0, 0, 192);
            this.lbl_obs.Location = new Point(43, 75);
            this.lbl_obs.Name = "lbl_obs";
            this.lbl_obs.Size = new Size(599, 29);
            this.lbl_obs.TabIndex = 1;
            this.lbl_obs.Text = "Aguarde...";
            this.lbl_obs.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_Aguarde
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(685, 120);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_obs);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Aguarde";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
