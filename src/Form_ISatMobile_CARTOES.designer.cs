using System.Windows.Forms;

namespace quaroNix
{
    partial class Form_ISatMobile_CARTOES
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_CREDENCIADORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOME_CREDENCIADORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNPJ_CREDENCIADORA;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Button butt_excluir;
        private System.Windows.Forms.Button butt_alterar;
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Button butt_padrao;

        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ISatMobile_CARTOES));
            this.butt_sair = new System.Windows.Forms.Button();
            this.butt_excluir = new System.Windows.Forms.Button();
            this.butt_alterar = new System.Windows.Forms.Button();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.butt_padrao = new System.Windows.Forms.Button();
            this.setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_CREDENCIADORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOME_CREDENCIADORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CNPJ_CREDENCIADORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new System.Drawing.Point(726, 397);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(114, 58);
            this.butt_sair.TabIndex = 49;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Visible = false;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // butt_excluir
            // 
            this.butt_excluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_excluir.Image = global::quaroNix.Properties.Resources.blue_excluii;
            this.butt_excluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_excluir.Location = new System.Drawing.Point(577, 397);
            this.butt_excluir.Name = "butt_excluir";
            this.butt_excluir.Size = new System.Drawing.Size(114, 58);
            this.butt_excluir.TabIndex = 48;
            this.butt_excluir.Text = "&Excluir";
            this.butt_excluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butt_excluir.UseVisualStyleBackColor = true;
            this.butt_excluir.Visible = false;
            this.butt_excluir.Click += new System.EventHandler(this.butt_excluir_Click);
            // 
            // butt_alterar
            // 
            this.butt_alterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_alterar.Image = global::quaroNix.Properties.Resources.blue_alterai2;
            this.butt_alterar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_alterar.Location = new System.Drawing.Point(428, 397);
            this.butt_alterar.Name = "butt_alterar";
            this.butt_alterar.Size = new System.Drawing.Size(114, 58);
            this.butt_alterar.TabIndex = 47;
            this.butt_alterar.Text = "&Alterar";
            this.butt_alterar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butt_alterar.UseVisualStyleBackColor = true;
            this.butt_alterar.Visible = false;
            this.butt_alterar.Click += new System.EventHandler(this.butt_alterar_Click);
            // 
            // butt_incluir
            // 
            this.butt_incluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_incluir.Image = global::quaroNix.Properties.Resources.blue_inclui;
            this.butt_incluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_incluir.Location = new System.Drawing.Point(130, 397);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(114, 58);
            this.butt_incluir.TabIndex = 46;
            this.butt_incluir.Text = "&Incluir";
            this.butt_incluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Visible = false;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.setor,
            this.nome,
            this.CODIGO_CREDENCIADORA,
            this.NOME_CREDENCIADORA,
            this.CNPJ_CREDENCIADORA});
            this.dataGridView1.Location = new System.Drawing.Point(47, 18);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(936, 335);
            this.dataGridView1.TabIndex = 41;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // butt_padrao
            // 
            this.butt_padrao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_padrao.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_padrao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_padrao.Location = new System.Drawing.Point(279, 397);
            this.butt_padrao.Name = "butt_padrao";
            this.butt_padrao.Size = new System.Drawing.Size(114, 58);
            this.butt_padrao.TabIndex = 50;
            this.butt_padrao.Text = "&Padrão";
            this.butt_padrao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butt_padrao.UseVisualStyleBackColor = true;
            this.butt_padrao.Click += new System.EventHandler(this.butt_padrao_Click);
            // 
            // setor
            // 
            this.setor.DataPropertyName = "ID";
            this.setor.FillWeight = 120F;
            this.setor.HeaderText = "Código do Cartão";
            this.setor.MaxInputLength = 3;
            this.setor.Name = "setor";
            this.setor.ReadOnly = true;
            this.setor.Width = 120;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "NOME_CARTAO";
            this.nome.FillWeight = 300F;
            this.nome.HeaderText = "Nome do Cartão";
            this.nome.MaxInputLength = 30;
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 300;
            // 
            // CODIGO_CREDENCIADORA
            // 
            this.CODIGO_CREDENCIADORA.DataPropertyName = "CODIGO_CREDENCIADORA";
            this.CODIGO_CREDENCIADORA.HeaderText = "Cód Credenciadora";
            this.CODIGO_CREDENCIADORA.Name = "CODIGO_CREDENCIADORA";
            this.CODIGO_CREDENCIADORA.ReadOnly = true;
            this.CODIGO_CREDENCIADORA.Width = 150;
            // 
            // NOME_CREDENCIADORA
            // 
            this.NOME_CREDENCIADORA.DataPropertyName = "NOME_CREDENCIADORA";
            this.NOME_CREDENCIADORA.HeaderText = "Nome Credenciadora";
            this.NOME_CREDENCIADORA.Name = "NOME_CREDENCIADORA";
            this.NOME_CREDENCIADORA.ReadOnly = true;
            this.NOME_CREDENCIADORA.Width = 150;
            // 
            // CNPJ_CREDENCIADORA
            // 
            this.CNPJ_CREDENCIADORA.DataPropertyName = "CNPJ_CREDENCIADORA";
            this.CNPJ_CREDENCIADORA.HeaderText = "Cnpj Credenciadora";
            this.CNPJ_CREDENCIADORA.Name = "CNPJ_CREDENCIADORA";
            this.CNPJ_CREDENCIADORA.ReadOnly = true;
            this.CNPJ_CREDENCIADORA.Width = 150;
            // 
            // Form_ISatMobile_CARTOES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 492);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_excluir);
            this.Controls.Add(this.butt_alterar);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.butt_padrao);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_ISatMobile_CARTOES";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Programa Cartões para  iNFCe Mobile";
            this.Load += new System.EventHandler(this.Form_ISatMobile_CARTOES_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
