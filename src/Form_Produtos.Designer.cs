namespace quaroNix
{
    partial class Form_Produtos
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
            this.tx_procura = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.butt_alterar = new System.Windows.Forms.Button();
            this.butt_clonar = new System.Windows.Forms.Button();
            this.butt_excluir = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Procurar:";
            // 
            // tx_procura
            // 
            this.tx_procura.Location = new System.Drawing.Point(75, 12);
            this.tx_procura.Name = "tx_procura";
            this.tx_procura.Size = new System.Drawing.Size(400, 20);
            this.tx_procura.TabIndex = 1;
            this.tx_procura.TextChanged += new System.EventHandler(this.tx_procura_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 40);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Size = new System.Drawing.Size(776, 420);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // butt_incluir
            // 
            this.butt_incluir.Location = new System.Drawing.Point(12, 475);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(110, 30);
            this.butt_incluir.TabIndex = 3;
            this.butt_incluir.Text = "&Incluir (F5)";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            // 
            // butt_alterar
            // 
            this.butt_alterar.Location = new System.Drawing.Point(130, 475);
            this.butt_alterar.Name = "butt_alterar";
            this.butt_alterar.Size = new System.Drawing.Size(110, 30);
            this.butt_alterar.TabIndex = 4;
            this.butt_alterar.Text = "&Alterar (F6)";
            this.butt_alterar.UseVisualStyleBackColor = true;
            this.butt_alterar.Click += new System.EventHandler(this.butt_alterar_Click);
            // 
            // butt_clonar
            // 
            this.butt_clonar.Location = new System.Drawing.Point(248, 475);
            this.butt_clonar.Name = "butt_clonar";
            this.butt_clonar.Size = new System.Drawing.Size(100, 30);
            this.butt_clonar.TabIndex = 5;
            this.butt_clonar.Text = "&Clonar";
            this.butt_clonar.UseVisualStyleBackColor = true;
            this.butt_clonar.Click += new System.EventHandler(this.butt_clonar_Click);
            // 
            // butt_excluir
            // 
            this.butt_excluir.Location = new System.Drawing.Point(356, 475);
            this.butt_excluir.Name = "butt_excluir";
            this.butt_excluir.Size = new System.Drawing.Size(110, 30);
            this.butt_excluir.TabIndex = 6;
            this.butt_excluir.Text = "&Excluir (Del)";
            this.butt_excluir.UseVisualStyleBackColor = true;
            this.butt_excluir.Click += new System.EventHandler(this.butt_excluir_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(688, 475);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 7;
            this.butt_sair.Text = "&Sair (Esc)";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Produtos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_excluir);
            this.Controls.Add(this.butt_clonar);
            this.Controls.Add(this.butt_alterar);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tx_procura);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Produtos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Produtos";
            this.Load += new System.EventHandler(this.Form_Produtos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Produtos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_procura;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.Button butt_alterar;
        private System.Windows.Forms.Button butt_clonar;
        private System.Windows.Forms.Button butt_excluir;
        private System.Windows.Forms.Button butt_sair;
    }
}
