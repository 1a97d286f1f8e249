namespace quaroNix
{
    partial class Form_Altera_Precos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tx_codigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_descricao = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_preco_atual = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_preco_novo = new System.Windows.Forms.TextBox();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            // 
            // tx_codigo
            // 
            this.tx_codigo.Location = new System.Drawing.Point(110, 12);
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new System.Drawing.Size(150, 20);
            this.tx_codigo.TabIndex = 1;
            this.tx_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrição:";
            // 
            // tx_descricao
            // 
            this.tx_descricao.Location = new System.Drawing.Point(110, 42);
            this.tx_descricao.Name = "tx_descricao";
            this.tx_descricao.ReadOnly = true;
            this.tx_descricao.Size = new System.Drawing.Size(390, 20);
            this.tx_descricao.TabStop = false;
            this.tx_descricao.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Preço atual:";
            // 
            // tx_preco_atual
            // 
            this.tx_preco_atual.Location = new System.Drawing.Point(110, 72);
            this.tx_preco_atual.Name = "tx_preco_atual";
            this.tx_preco_atual.ReadOnly = true;
            this.tx_preco_atual.Size = new System.Drawing.Size(100, 20);
            this.tx_preco_atual.TabStop = false;
            this.tx_preco_atual.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Preço novo:";
            // 
            // tx_preco_novo
            // 
            this.tx_preco_novo.Location = new System.Drawing.Point(110, 102);
            this.tx_preco_novo.Name = "tx_preco_novo";
            this.tx_preco_novo.Size = new System.Drawing.Size(100, 20);
            this.tx_preco_novo.TabIndex = 7;
            this.tx_preco_novo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_preco_novo_KeyDown);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(400, 145);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 8;
            this.butt_sair.Text = "&Sair (Esc)";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Altera_Precos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 190);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.tx_preco_novo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_preco_atual);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_descricao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_codigo);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Altera_Precos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Altera preço de produto";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Altera_Precos_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_codigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_descricao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_preco_atual;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_preco_novo;
        private System.Windows.Forms.Button butt_sair;
    }
}
