namespace quaroNix
{
    partial class Form_Cad_Tam_Un_Fam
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
            this.tx_nome = new System.Windows.Forms.TextBox();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.butt_excluir = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tx_nome
            // 
            this.tx_nome.Location = new System.Drawing.Point(12, 12);
            this.tx_nome.Name = "tx_nome";
            this.tx_nome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tx_nome.MaxLength = 30;
            this.tx_nome.Size = new System.Drawing.Size(220, 20);
            this.tx_nome.TabIndex = 0;
            // 
            // butt_incluir
            // 
            this.butt_incluir.Location = new System.Drawing.Point(240, 8);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(100, 30);
            this.butt_incluir.TabIndex = 1;
            this.butt_incluir.Text = "&Incluir";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Size = new System.Drawing.Size(336, 320);
            this.dataGridView1.TabIndex = 2;
            // 
            // butt_excluir
            // 
            this.butt_excluir.Location = new System.Drawing.Point(12, 378);
            this.butt_excluir.Name = "butt_excluir";
            this.butt_excluir.Size = new System.Drawing.Size(100, 30);
            this.butt_excluir.TabIndex = 3;
            this.butt_excluir.Text = "&Excluir";
            this.butt_excluir.UseVisualStyleBackColor = true;
            this.butt_excluir.Click += new System.EventHandler(this.butt_excluir_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(248, 378);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 4;
            this.butt_sair.Text = "&Sair (Esc)";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Cad_Tam_Un_Fam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_excluir);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.tx_nome);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cad_Tam_Un_Fam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro";
            this.Load += new System.EventHandler(this.Form_Cad_Tam_Un_Fam_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Cad_Tam_Un_Fam_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tx_nome;
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button butt_excluir;
        private System.Windows.Forms.Button butt_sair;
    }
}
