namespace quaroNix
{
    partial class Form_Consulta_Orcamentos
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
            this.dataGridView_orcamento = new System.Windows.Forms.DataGridView();
            this.dataGridView_itens = new System.Windows.Forms.DataGridView();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_orcamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_itens)).BeginInit();
            this.SuspendLayout();
            this.dataGridView_orcamento.AllowUserToAddRows = false;
            this.dataGridView_orcamento.AllowUserToDeleteRows = false;
            this.dataGridView_orcamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_orcamento.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_orcamento.Name = "dataGridView_orcamento";
            this.dataGridView_orcamento.ReadOnly = true;
            this.dataGridView_orcamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_orcamento.Size = new System.Drawing.Size(760, 200);
            this.dataGridView_orcamento.TabIndex = 0;
            this.dataGridView_orcamento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_orcamento_CellClick);
            this.dataGridView_itens.AllowUserToAddRows = false;
            this.dataGridView_itens.AllowUserToDeleteRows = false;
            this.dataGridView_itens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_itens.Location = new System.Drawing.Point(12, 222);
            this.dataGridView_itens.Name = "dataGridView_itens";
            this.dataGridView_itens.ReadOnly = true;
            this.dataGridView_itens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_itens.Size = new System.Drawing.Size(760, 245);
            this.dataGridView_itens.TabIndex = 1;
            this.butt_sair.Location = new System.Drawing.Point(652, 478);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 2;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 520);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.dataGridView_itens);
            this.Controls.Add(this.dataGridView_orcamento);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Consulta_Orcamentos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orçamentos em Aberto";
            this.Load += new System.EventHandler(this.Form_Consulta_Orcamentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_orcamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_itens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_orcamento;
        private System.Windows.Forms.DataGridView dataGridView_itens;
        private System.Windows.Forms.Button butt_sair;
    }
}
