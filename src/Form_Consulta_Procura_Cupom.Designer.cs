namespace quaroNix
{
    partial class Form_Consulta_Procura_Cupom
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
            this.tx_cupom = new System.Windows.Forms.TextBox();
            this.butt_procurar = new System.Windows.Forms.Button();
            this.dataGridView_caixa = new System.Windows.Forms.DataGridView();
            this.dataGridView_itens = new System.Windows.Forms.DataGridView();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_caixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_itens)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Número do Cupom (Sequencial)";
            this.tx_cupom.Location = new System.Drawing.Point(180, 12);
            this.tx_cupom.Name = "tx_cupom";
            this.tx_cupom.Size = new System.Drawing.Size(120, 20);
            this.tx_cupom.TabIndex = 1;
            this.tx_cupom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_cupom_KeyDown);
            this.butt_procurar.Location = new System.Drawing.Point(310, 8);
            this.butt_procurar.Name = "butt_procurar";
            this.butt_procurar.Size = new System.Drawing.Size(120, 28);
            this.butt_procurar.TabIndex = 2;
            this.butt_procurar.Text = "&Procurar";
            this.butt_procurar.UseVisualStyleBackColor = true;
            this.butt_procurar.Click += new System.EventHandler(this.butt_procurar_Click);
            this.dataGridView_caixa.AllowUserToAddRows = false;
            this.dataGridView_caixa.AllowUserToDeleteRows = false;
            this.dataGridView_caixa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_caixa.Location = new System.Drawing.Point(12, 45);
            this.dataGridView_caixa.Name = "dataGridView_caixa";
            this.dataGridView_caixa.ReadOnly = true;
            this.dataGridView_caixa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_caixa.Size = new System.Drawing.Size(760, 150);
            this.dataGridView_caixa.TabIndex = 3;
            this.dataGridView_itens.AllowUserToAddRows = false;
            this.dataGridView_itens.AllowUserToDeleteRows = false;
            this.dataGridView_itens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_itens.Location = new System.Drawing.Point(12, 205);
            this.dataGridView_itens.Name = "dataGridView_itens";
            this.dataGridView_itens.ReadOnly = true;
            this.dataGridView_itens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_itens.Size = new System.Drawing.Size(760, 260);
            this.dataGridView_itens.TabIndex = 4;
            this.butt_sair.Location = new System.Drawing.Point(652, 478);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 5;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 520);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.dataGridView_itens);
            this.Controls.Add(this.dataGridView_caixa);
            this.Controls.Add(this.butt_procurar);
            this.Controls.Add(this.tx_cupom);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Consulta_Procura_Cupom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Procura por um CUPOM de Venda";
            this.Load += new System.EventHandler(this.Form_Consulta_Procura_Cupom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_caixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_itens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_cupom;
        private System.Windows.Forms.Button butt_procurar;
        private System.Windows.Forms.DataGridView dataGridView_caixa;
        private System.Windows.Forms.DataGridView dataGridView_itens;
        private System.Windows.Forms.Button butt_sair;
    }
}
