using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
    partial class Form_Pede_Senha_Mestre
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox tx_senha;
        private Button btn_ok;
        private Button btn_cancelar;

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
            this.label1 = new Label();
            this.tx_senha = new TextBox();
            this.btn_ok = new Button();
            this.btn_cancelar = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Digite a senha:";
            // 
            // tx_senha
            // 
            this.tx_senha.Location = new Point(23, 40);
            this.tx_senha.Name = "tx_senha";
            this.tx_senha.PasswordChar = '*';
            this.tx_senha.Size = new Size(150, 20);
            this.tx_senha.TabIndex = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(190, 38);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(80, 24);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.DialogResult = DialogResult.Cancel;
            this.btn_cancelar.Location = new Point(280, 38);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new Size(80, 24);
            this.btn_cancelar.TabIndex = 2;
            this.btn_cancelar.Text = "Cancelar";
            // 
            // Form_Pede_Senha_Mestre
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_cancelar;
            this.ClientSize = new Size(380, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_senha);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pede_Senha_Mestre";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Senha Mestre";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
