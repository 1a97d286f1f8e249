namespace quaroNix
{
    partial class Form_Cartoes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Button butt_excluir;
        private System.Windows.Forms.Button butt_alterar;
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn setor;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_CREDENCIADORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOME_CREDENCIADORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNPJ_CREDENCIADORA;
        private System.Windows.Forms.Button butt_padrao;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Cartoes));
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            setor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CODIGO_CREDENCIADORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NOME_CREDENCIADORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CNPJ_CREDENCIADORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            butt_sair = new System.Windows.Forms.Button();
            butt_excluir = new System.Windows.Forms.Button();
            butt_alterar = new System.Windows.Forms.Button();
            butt_incluir = new System.Windows.Forms.Button();
            helpProvider1 = new System.Windows.Forms.HelpProvider();
            butt_padrao = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label4.ForeColor = System.Drawing.Color.Purple;
            label4.Location = new System.Drawing.Point(39, 91);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(586, 16);
            label4.TabIndex = 35;
            label4.Text = "Para EXCLUIR um CARTÃO, selecione com as SETAS abaixo e pressione DELETE.";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label3.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            label3.Location = new System.Drawing.Point(23, 64);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(582, 16);
            label3.TabIndex = 34;
            label3.Text = "Para ALTERAR um NOME de CARTÃO, selecione com as SETAS e pressione <F6>";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(174, 11);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(289, 16);
            label1.TabIndex = 32;
            label1.Text = "Tecle <ESC> para sair sem alterar nada.";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            label2.Location = new System.Drawing.Point(167, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(312, 16);
            label2.TabIndex = 33;
            label2.Text = "Tecle <F5> para INCLUIR um novo CARTÃO";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { setor, nome, CODIGO_CREDENCIADORA, NOME_CREDENCIADORA, CNPJ_CREDENCIADORA });
            dataGridView1.Location = new System.Drawing.Point(118, 115);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(486, 335);
            dataGridView1.TabIndex = 31;
            dataGridView1.DataError += dataGridView1_DataError;
            dataGridView1.KeyUp += dataGridView1_KeyUp;
            // 
            // setor
            // 
            setor.DataPropertyName = "ID";
            setor.FillWeight = 120F;
            setor.HeaderText = "Código do Cartão";
            setor.MaxInputLength = 3;
            setor.Name = "setor";
            setor.ReadOnly = true;
            setor.Width = 120;
            // 
            // nome
            // 
            nome.DataPropertyName = "NOME_CARTAO";
            nome.FillWeight = 300F;
            nome.HeaderText = "Nome do Cartão";
            nome.MaxInputLength = 30;
            nome.Name = "nome";
            nome.ReadOnly = true;
            nome.Width = 300;
            // 
            // CODIGO_CREDENCIADORA
            // 
            CODIGO_CREDENCIADORA.DataPropertyName = "CODIGO_CREDENCIADORA";
            CODIGO_CREDENCIADORA.HeaderText = "CODIGO_CREDENCIADORA";
            CODIGO_CREDENCIADORA.Name = "CODIGO_CREDENCIADORA";
            CODIGO_CREDENCIADORA.ReadOnly = true;
            CODIGO_CREDENCIADORA.Visible = false;
            // 
            // NOME_CREDENCIADORA
            // 
            NOME_CREDENCIADORA.DataPropertyName = "NOME_CREDENCIADORA";
            NOME_CREDENCIADORA.HeaderText = "NOME_CREDENCIADORA";
            NOME_CREDENCIADORA.Name = "NOME_CREDENCIADORA";
            NOME_CREDENCIADORA.ReadOnly = true;
            NOME_CREDENCIADORA.Visible = false;
            // 
            // CNPJ_CREDENCIADORA
            // 
            CNPJ_CREDENCIADORA.DataPropertyName = "CNPJ_CREDENCIADORA";
            CNPJ_CREDENCIADORA.HeaderText = "CNPJ_CREDENCIADORA";
            CNPJ_CREDENCIADORA.Name = "CNPJ_CREDENCIADORA";
            CNPJ_CREDENCIADORA.ReadOnly = true;
            CNPJ_CREDENCIADORA.Visible = false;
            // 
            // butt_sair
            // 
            butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            butt_sair.Image = Properties.Resources.blue_ok;
            butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            butt_sair.Location = new System.Drawing.Point(527, 460);
            butt_sair.Name = "butt_sair";
            butt_sair.Size = new System.Drawing.Size(121, 58);
            butt_sair.TabIndex = 39;
            butt_sair.Text = "&Sair";
            butt_sair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            butt_sair.UseVisualStyleBackColor = true;
            butt_sair.Visible = false;
            butt_sair.Click += butt_sair_Click;
            // 
            // butt_excluir
            // 
            butt_excluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            butt_excluir.Image = Properties.Resources.blue_excluii;
            butt_excluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            butt_excluir.Location = new System.Drawing.Point(402, 460);
            butt_excluir.Name = "butt_excluir";
            butt_excluir.Size = new System.Drawing.Size(121, 58);
            butt_excluir.TabIndex = 38;
            butt_excluir.Text = "&Excluir";
            butt_excluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            butt_excluir.UseVisualStyleBackColor = true;
            butt_excluir.Visible = false;
            butt_excluir.Click += butt_excluir_Click;
            // 
            // butt_alterar
            // 
            butt_alterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            butt_alterar.Image = Properties.Resources.blue_alterai2;
            butt_alterar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            butt_alterar.Location = new System.Drawing.Point(277, 460);
            butt_alterar.Name = "butt_alterar";
            butt_alterar.Size = new System.Drawing.Size(121, 58);
            butt_alterar.TabIndex = 37;
            butt_alterar.Text = "&Alterar";
            butt_alterar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            butt_alterar.UseVisualStyleBackColor = true;
            butt_alterar.Visible = false;
            butt_alterar.Click += butt_alterar_Click;
            // 
            // butt_incluir
            // 
            butt_incluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            butt_incluir.Image = Properties.Resources.blue_inclui;
            butt_incluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            butt_incluir.Location = new System.Drawing.Point(27, 460);
            butt_incluir.Name = "butt_incluir";
            butt_incluir.Size = new System.Drawing.Size(121, 58);
            butt_incluir.TabIndex = 36;
            butt_incluir.Text = "&Incluir";
            butt_incluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            butt_incluir.UseVisualStyleBackColor = true;
            butt_incluir.Visible = false;
            butt_incluir.Click += butt_incluir_Click;
            // 
            // butt_padrao
            // 
            butt_padrao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            butt_padrao.Image = Properties.Resources.blue_ok;
            butt_padrao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            butt_padrao.Location = new System.Drawing.Point(152, 460);
            butt_padrao.Name = "butt_padrao";
            butt_padrao.Size = new System.Drawing.Size(121, 58);
            butt_padrao.TabIndex = 40;
            butt_padrao.Text = "&Padrão";
            butt_padrao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            butt_padrao.UseVisualStyleBackColor = true;
            butt_padrao.Click += butt_padrao_Click;
            // 
            // Form_Cartoes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(717, 530);
            Controls.Add(butt_padrao);
            Controls.Add(butt_sair);
            Controls.Add(butt_excluir);
            Controls.Add(butt_alterar);
            Controls.Add(butt_incluir);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(dataGridView1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            helpProvider1.SetHelpKeyword(this, "260");
            helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Cartoes";
            helpProvider1.SetShowHelp(this, true);
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Cadastra Nome de Cartões";
            Load += Form_Cartoes_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
