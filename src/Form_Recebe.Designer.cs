namespace quaroNix
{
    partial class Form_Recebe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbl_titulo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_valor = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.text_dinheiro = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.text_pix = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.text_cartao = new System.Windows.Forms.TextBox();
            this.combo_cartao = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_troco = new System.Windows.Forms.Label();
            this.butt_ok = new System.Windows.Forms.Button();
            this.butt_cancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_titulo
            // 
            this.lbl_titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_titulo.Location = new System.Drawing.Point(12, 10);
            this.lbl_titulo.Name = "lbl_titulo";
            this.lbl_titulo.Size = new System.Drawing.Size(440, 24);
            this.lbl_titulo.TabIndex = 0;
            this.lbl_titulo.Text = "RECEBIMENTO";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "Valor devido:";
            // 
            // lbl_valor
            // 
            this.lbl_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_valor.Location = new System.Drawing.Point(220, 48);
            this.lbl_valor.Name = "lbl_valor";
            this.lbl_valor.Size = new System.Drawing.Size(150, 24);
            this.lbl_valor.TabIndex = 2;
            this.lbl_valor.Text = "0,00";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "Dinheiro:";
            // 
            // text_dinheiro
            // 
            this.text_dinheiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.text_dinheiro.Location = new System.Drawing.Point(220, 80);
            this.text_dinheiro.Name = "text_dinheiro";
            this.text_dinheiro.Size = new System.Drawing.Size(150, 26);
            this.text_dinheiro.TabIndex = 4;
            this.text_dinheiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.text_dinheiro.TextChanged += new System.EventHandler(this.Calcula);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(12, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 24);
            this.label3.TabIndex = 5;
            this.label3.Text = "Pix / Cheque:";
            // 
            // text_pix
            // 
            this.text_pix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.text_pix.Location = new System.Drawing.Point(220, 116);
            this.text_pix.Name = "text_pix";
            this.text_pix.Size = new System.Drawing.Size(150, 26);
            this.text_pix.TabIndex = 6;
            this.text_pix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.text_pix.TextChanged += new System.EventHandler(this.Calcula);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(12, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 24);
            this.label4.TabIndex = 7;
            this.label4.Text = "Cartão:";
            // 
            // text_cartao
            // 
            this.text_cartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.text_cartao.Location = new System.Drawing.Point(220, 152);
            this.text_cartao.Name = "text_cartao";
            this.text_cartao.Size = new System.Drawing.Size(150, 26);
            this.text_cartao.TabIndex = 8;
            this.text_cartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.text_cartao.TextChanged += new System.EventHandler(this.Calcula);
            // 
            // combo_cartao
            // 
            this.combo_cartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.combo_cartao.Location = new System.Drawing.Point(220, 188);
            this.combo_cartao.Name = "combo_cartao";
            this.combo_cartao.Size = new System.Drawing.Size(230, 26);
            this.combo_cartao.TabIndex = 9;
            this.combo_cartao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(12, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 24);
            this.label5.TabIndex = 10;
            this.label5.Text = "Troco:";
            // 
            // lbl_troco
            // 
            this.lbl_troco.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_troco.Location = new System.Drawing.Point(220, 228);
            this.lbl_troco.Name = "lbl_troco";
            this.lbl_troco.Size = new System.Drawing.Size(150, 24);
            this.lbl_troco.TabIndex = 11;
            this.lbl_troco.Text = "0,00";
            // 
            // butt_ok
            // 
            this.butt_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.butt_ok.Location = new System.Drawing.Point(120, 270);
            this.butt_ok.Name = "butt_ok";
            this.butt_ok.Size = new System.Drawing.Size(121, 45);
            this.butt_ok.TabIndex = 12;
            this.butt_ok.Text = "&Confirmar";
            this.butt_ok.Click += new System.EventHandler(this.butt_ok_Click);
            // 
            // butt_cancelar
            // 
            this.butt_cancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.butt_cancelar.Location = new System.Drawing.Point(250, 270);
            this.butt_cancelar.Name = "butt_cancelar";
            this.butt_cancelar.Size = new System.Drawing.Size(121, 45);
            this.butt_cancelar.TabIndex = 13;
            this.butt_cancelar.Text = "Ca&ncelar";
            this.butt_cancelar.Click += new System.EventHandler(this.butt_cancelar_Click);
            // 
            // Form_Recebe
            // 
            this.AcceptButton = this.butt_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_cancelar;
            this.ClientSize = new System.Drawing.Size(464, 330);
            this.Controls.Add(this.lbl_titulo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_valor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.text_dinheiro);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.text_pix);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.text_cartao);
            this.Controls.Add(this.combo_cartao);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_troco);
            this.Controls.Add(this.butt_ok);
            this.Controls.Add(this.butt_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Recebe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recebimento";
            this.Load += new System.EventHandler(this.Form_Recebe_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lbl_titulo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_valor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox text_dinheiro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox text_pix;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox text_cartao;
        private System.Windows.Forms.ComboBox combo_cartao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_troco;
        private System.Windows.Forms.Button butt_ok;
        private System.Windows.Forms.Button butt_cancelar;
    }
}
