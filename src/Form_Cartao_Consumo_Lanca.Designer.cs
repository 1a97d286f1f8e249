namespace quaroNix
{
    partial class Form_Cartao_Consumo_Lanca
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
            this.tx_cartao = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_vendedor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_produto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_qte = new System.Windows.Forms.TextBox();
            this.butt_lancar = new System.Windows.Forms.Button();
            this.dataGridView_compra = new System.Windows.Forms.DataGridView();
            this.butt_sair = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_nome = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tx_telefone = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compra)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Cartão";
            this.tx_cartao.Location = new System.Drawing.Point(100, 12);
            this.tx_cartao.Name = "tx_cartao";
            this.tx_cartao.Size = new System.Drawing.Size(100, 20);
            this.tx_cartao.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 15);
            this.label2.Name = "label2";
            this.label2.Text = "Vendedor";
            this.tx_vendedor.Location = new System.Drawing.Point(290, 12);
            this.tx_vendedor.Name = "tx_vendedor";
            this.tx_vendedor.Size = new System.Drawing.Size(60, 20);
            this.tx_vendedor.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(360, 15);
            this.label5.Name = "label5";
            this.label5.Text = "Cliente";
            this.tx_nome.Location = new System.Drawing.Point(405, 12);
            this.tx_nome.Name = "tx_nome";
            this.tx_nome.Size = new System.Drawing.Size(110, 20);
            this.tx_nome.TabIndex = 4;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(520, 15);
            this.label6.Name = "label6";
            this.label6.Text = "Fone";
            this.tx_telefone.Location = new System.Drawing.Point(553, 12);
            this.tx_telefone.Name = "tx_telefone";
            this.tx_telefone.Size = new System.Drawing.Size(55, 20);
            this.tx_telefone.TabIndex = 4;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 45);
            this.label3.Name = "label3";
            this.label3.Text = "Produto";
            this.tx_produto.Location = new System.Drawing.Point(100, 42);
            this.tx_produto.Name = "tx_produto";
            this.tx_produto.Size = new System.Drawing.Size(100, 20);
            this.tx_produto.TabIndex = 5;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 45);
            this.label4.Name = "label4";
            this.label4.Text = "Quantidade";
            this.tx_qte.Location = new System.Drawing.Point(290, 42);
            this.tx_qte.Name = "tx_qte";
            this.tx_qte.Size = new System.Drawing.Size(60, 20);
            this.tx_qte.TabIndex = 7;
            this.tx_qte.Text = "1";
            this.butt_lancar.Location = new System.Drawing.Point(370, 38);
            this.butt_lancar.Name = "butt_lancar";
            this.butt_lancar.Size = new System.Drawing.Size(120, 28);
            this.butt_lancar.TabIndex = 8;
            this.butt_lancar.Text = "&Lançar";
            this.butt_lancar.UseVisualStyleBackColor = true;
            this.butt_lancar.Click += new System.EventHandler(this.butt_lancar_Click);
            this.dataGridView_compra.AllowUserToAddRows = false;
            this.dataGridView_compra.AllowUserToDeleteRows = false;
            this.dataGridView_compra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_compra.Location = new System.Drawing.Point(12, 75);
            this.dataGridView_compra.Name = "dataGridView_compra";
            this.dataGridView_compra.ReadOnly = true;
            this.dataGridView_compra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_compra.Size = new System.Drawing.Size(596, 290);
            this.dataGridView_compra.TabIndex = 9;
            this.butt_sair.Location = new System.Drawing.Point(488, 378);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 10;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.tx_telefone);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tx_nome);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataGridView_compra);
            this.Controls.Add(this.butt_lancar);
            this.Controls.Add(this.tx_qte);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_produto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_vendedor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_cartao);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cartao_Consumo_Lanca";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abre Conta de Cartão / Comanda";
            this.Load += new System.EventHandler(this.Form_Cartao_Consumo_Lanca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compra)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_cartao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_vendedor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_produto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_qte;
        private System.Windows.Forms.Button butt_lancar;
        private System.Windows.Forms.DataGridView dataGridView_compra;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tx_nome;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tx_telefone;
    }
}
