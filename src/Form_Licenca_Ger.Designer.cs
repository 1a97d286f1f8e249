using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
    partial class Form_Licenca_Ger
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl_serial;
        private Label lbl_datas;
        private Label label1;
        private TextBox tx_codigo;
        private Button btn_ativar;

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
            this.lbl_serial = new Label();
            this.lbl_datas = new Label();
            this.label1 = new Label();
            this.tx_codigo = new TextBox();
            this.btn_ativar = new Button();
            this.SuspendLayout();
            // 
            // lbl_serial
            // 
            this.lbl_serial.AutoSize = true;
            this.lbl_serial.Location = new Point(20, 20);
            this.lbl_serial.Name = "lbl_serial";
            // 
            // lbl_datas
            // 
            this.lbl_datas.AutoSize = true;
            this.lbl_datas.Location = new Point(20, 45);
            this.lbl_datas.Name = "lbl_datas";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 75);
            this.label1.Name = "label1";
            this.label1.Text = "Código de Ativação:";
            // 
            // tx_codigo
            // 
            this.tx_codigo.Location = new Point(23, 95);
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new Size(330, 20);
            this.tx_codigo.TabIndex = 0;
            // 
            // btn_ativar
            // 
            this.btn_ativar.Location = new Point(363, 93);
            this.btn_ativar.Name = "btn_ativar";
            this.btn_ativar.Size = new Size(90, 24);
            this.btn_ativar.TabIndex = 1;
            this.btn_ativar.Text = "Ativar";
            this.btn_ativar.Click += new System.EventHandler(this.btn_ativar_Click);
            // 
            // Form_Licenca_Ger
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 140);
            this.Controls.Add(this.lbl_serial);
            this.Controls.Add(this.lbl_datas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_codigo);
            this.Controls.Add(this.btn_ativar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Licenca_Ger";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
