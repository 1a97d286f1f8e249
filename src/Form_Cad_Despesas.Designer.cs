namespace quaroNix
{
    partial class Form_Cad_Despesas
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_codigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_descricao = new System.Windows.Forms.TextBox();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.butt_alterar = new System.Windows.Forms.Button();
            this.butt_excluir = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(496, 280);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 305);
            this.label1.Name = "label1";
            this.label1.Text = "Código";
            this.tx_codigo.Location = new System.Drawing.Point(80, 302);
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new System.Drawing.Size(80, 20);
            this.tx_codigo.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 305);
            this.label2.Name = "label2";
            this.label2.Text = "Descrição";
            this.tx_descricao.Location = new System.Drawing.Point(240, 302);
            this.tx_descricao.Name = "tx_descricao";
            this.tx_descricao.Size = new System.Drawing.Size(268, 20);
            this.tx_descricao.TabIndex = 4;
            this.butt_incluir.Location = new System.Drawing.Point(12, 378);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(110, 30);
            this.butt_incluir.TabIndex = 5;
            this.butt_incluir.Text = "&Incluir";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            this.butt_alterar.Location = new System.Drawing.Point(130, 378);
            this.butt_alterar.Name = "butt_alterar";
            this.butt_alterar.Size = new System.Drawing.Size(110, 30);
            this.butt_alterar.TabIndex = 6;
            this.butt_alterar.Text = "&Alterar";
            this.butt_alterar.UseVisualStyleBackColor = true;
            this.butt_alterar.Click += new System.EventHandler(this.butt_alterar_Click);
            this.butt_excluir.Location = new System.Drawing.Point(248, 378);
            this.butt_excluir.Name = "butt_excluir";
            this.butt_excluir.Size = new System.Drawing.Size(110, 30);
            this.butt_excluir.TabIndex = 7;
            this.butt_excluir.Text = "&Excluir";
            this.butt_excluir.UseVisualStyleBackColor = true;
            this.butt_excluir.Click += new System.EventHandler(this.butt_excluir_Click);
            this.butt_sair.Location = new System.Drawing.Point(388, 378);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 8;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_excluir);
            this.Controls.Add(this.butt_alterar);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.tx_descricao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_codigo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cad_Despesas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Despesas";
            this.Load += new System.EventHandler(this.Form_Cad_Despesas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_codigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_descricao;
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.Button butt_alterar;
        private System.Windows.Forms.Button butt_excluir;
        private System.Windows.Forms.Button butt_sair;
    }
}
