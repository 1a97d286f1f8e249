namespace quaroNix
{
    partial class Form_Entrada_Estoque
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
            this.label1 = new System.Windows.Forms.Label();
            this.text_codigo = new System.Windows.Forms.TextBox();
            this.lbl_descricao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_estoque = new System.Windows.Forms.Label();
            this.label_qte = new System.Windows.Forms.Label();
            this.text_qte = new System.Windows.Forms.TextBox();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código do Produto:";
            // 
            // text_codigo
            // 
            this.text_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.text_codigo.Location = new System.Drawing.Point(220, 14);
            this.text_codigo.Name = "text_codigo";
            this.text_codigo.Size = new System.Drawing.Size(200, 26);
            this.text_codigo.TabIndex = 1;
            this.text_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_codigo_KeyDown);
            // 
            // lbl_descricao
            // 
            this.lbl_descricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_descricao.Location = new System.Drawing.Point(12, 52);
            this.lbl_descricao.Name = "lbl_descricao";
            this.lbl_descricao.Size = new System.Drawing.Size(560, 24);
            this.lbl_descricao.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Estoque atual:";
            // 
            // lbl_estoque
            // 
            this.lbl_estoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_estoque.Location = new System.Drawing.Point(220, 86);
            this.lbl_estoque.Name = "lbl_estoque";
            this.lbl_estoque.Size = new System.Drawing.Size(150, 24);
            this.lbl_estoque.TabIndex = 4;
            this.lbl_estoque.Text = "0";
            // 
            // label_qte
            // 
            this.label_qte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_qte.Location = new System.Drawing.Point(12, 126);
            this.label_qte.Name = "label_qte";
            this.label_qte.Size = new System.Drawing.Size(200, 20);
            this.label_qte.TabIndex = 5;
            this.label_qte.Text = "Quantidade:";
            // 
            // text_qte
            // 
            this.text_qte.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.text_qte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.text_qte.Location = new System.Drawing.Point(220, 122);
            this.text_qte.Name = "text_qte";
            this.text_qte.Size = new System.Drawing.Size(150, 26);
            this.text_qte.TabIndex = 6;
            this.text_qte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_qte_KeyDown);
            // 
            // butt_gravar
            // 
            this.butt_gravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.butt_gravar.Location = new System.Drawing.Point(220, 170);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(121, 50);
            this.butt_gravar.TabIndex = 7;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.butt_sair.Location = new System.Drawing.Point(350, 170);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(121, 50);
            this.butt_sair.TabIndex = 8;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Entrada_Estoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(590, 235);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.text_codigo);
            this.Controls.Add(this.lbl_descricao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_estoque);
            this.Controls.Add(this.label_qte);
            this.Controls.Add(this.text_qte);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.butt_sair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Entrada_Estoque";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entrada em Estoque";
            this.Load += new System.EventHandler(this.Form_Entrada_Estoque_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text_codigo;
        private System.Windows.Forms.Label lbl_descricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_estoque;
        private System.Windows.Forms.Label label_qte;
        private System.Windows.Forms.TextBox text_qte;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_sair;
    }
}
