namespace quaroNix
{
    partial class Form_Controle_SAT_30min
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Controle_SAT_30min));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.label2 = new System.Windows.Forms.Label();
            this.data_final = new System.Windows.Forms.MonthCalendar();
            this.label7 = new System.Windows.Forms.Label();
            this.data_inicio = new System.Windows.Forms.MonthCalendar();
            this.butt_atualizar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ID_ERRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PDV_ERRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEQUENCIAL_ERRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATA_ERRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RECUPERAR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RECEBE_CONVENIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXCLUIR_ERR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.VER_PRODUTOS_ERR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RECUPERAR_ERR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.SAT_RET_MENSAGEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATA_ERR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEQ_ERR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SAT_NCFE_ERRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PDV_ERR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_ERR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATAGRID_FALHA = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DESCRICAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATAGRID_PRODUTOS = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.butt_seleciona_bd_destino = new System.Windows.Forms.Button();
            this.tx_onde_salvar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.butt_logo = new System.Windows.Forms.Button();
            this.image_logo = new System.Windows.Forms.PictureBox();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sequencial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SAT_NCFE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SAT_RET_VALOR_TOTAL_CFE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SAT_DATA_DANFE_GERADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPF_CNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CPF_CNPJ_NOME_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEGUNDA_VIA = new System.Windows.Forms.DataGridViewButtonColumn();
            this.PDF = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Cancelar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATAGRID_FALHA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATAGRID_PRODUTOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 16);
            this.label2.TabIndex = 82;
            this.label2.Text = "Selecione uma Data FINAL";
            // 
            // data_final
            // 
            this.data_final.Location = new System.Drawing.Point(29, 220);
            this.data_final.Name = "data_final";
            this.data_final.TabIndex = 81;
            this.data_final.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.data_inicio_DateChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(18, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(202, 16);
            this.label7.TabIndex = 80;
            this.label7.Text = "Selecione uma Data INICIAL";
            // 
            // data_inicio
            // 
            this.data_inicio.Location = new System.Drawing.Point(29, 33);
            this.data_inicio.Name = "data_inicio";
            this.data_inicio.TabIndex = 79;
            this.data_inicio.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.data_inicio_DateChanged);
            // 
            // butt_atualizar
            // 
            this.butt_atualizar.Image = global::quaroNix.Properties.Resources.blue_alterai;
            this.butt_atualizar.Location = new System.Drawing.Point(1159, 291);
            this.butt_atualizar.Name = "butt_atualizar";
            this.butt_atualizar.Size = new System.Drawing.Size(145, 91);
            this.butt_atualizar.TabIndex = 77;
            this.butt_atualizar.Text = "Atualizar Tela";
            this.butt_atualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_atualizar.UseVisualStyleBackColor = true;
            this.butt_atualizar.Click += new System.EventHandler(this.butt_atualizar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.Location = new System.Drawing.Point(1162, 393);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(142, 81);
            this.butt_sair.TabIndex = 71;
            this.butt_sair.Text = "Sair";
            this.butt_sair.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Sequencial,
            this.SAT_NCFE,
            this.SAT_RET_VALOR_TOTAL_CFE,
            this.SAT_DATA_DANFE_GERADO,
            this.CPF_CNPJ,
            this.CPF_CNPJ_NOME_CLIENTE,
            this.SEGUNDA_VIA,
            this.PDF,
            this.Cancelar});
            this.dataGridView1.Location = new System.Drawing.Point(368, 15);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.Size = new System.Drawing.Size(862, 264);
            this.dataGridView1.TabIndex = 70;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // ID_ERRO
            // 
            this.ID_ERRO.DataPropertyName = "ID";
            this.ID_ERRO.HeaderText = "ID";
            this.ID_ERRO.Name = "ID_ERRO";
            this.ID_ERRO.Visible = false;
            // 
            // PDV_ERRO
            // 
            this.PDV_ERRO.DataPropertyName = "PDV";
            this.PDV_ERRO.HeaderText = "PDV";
            this.PDV_ERRO.Name = "PDV_ERRO";
            this.PDV_ERRO.Width = 50;
            // 
            // SEQUENCIAL_ERRO
            // 
            this.SEQUENCIAL_ERRO.DataPropertyName = "SEQUENCIAL";
            this.SEQUENCIAL_ERRO.HeaderText = "Sequencial";
            this.SEQUENCIAL_ERRO.Name = "SEQUENCIAL_ERRO";
            this.SEQUENCIAL_ERRO.Width = 80;
            // 
            // DATA_ERRO
            // 
            this.DATA_ERRO.DataPropertyName = "SAT_DATA_DANFE_GERADO";
            this.DATA_ERRO.HeaderText = "Data / Hora";
            this.DATA_ERRO.Name = "DATA_ERRO";
            // 
            // RECUPERAR
            // 
            this.RECUPERAR.HeaderText = "Tentar Recuperar";
            this.RECUPERAR.Name = "RECUPERAR";
            this.RECUPERAR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RECUPERAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RECUPERAR.Text = "Tentar Recuperar";
            this.RECUPERAR.Width = 120;
            // 
            // RECEBE_CONVENIO
            // 
            this.RECEBE_CONVENIO.HeaderText = "RECEBE_CONVENIO";
            this.RECEBE_CONVENIO.Name = "RECEBE_CONVENIO";
            this.RECEBE_CONVENIO.ReadOnly = true;
            this.RECEBE_CONVENIO.Visible = false;
            // 
            // EXCLUIR_ERR
            // 
            this.EXCLUIR_ERR.HeaderText = "Excluir";
            this.EXCLUIR_ERR.Name = "EXCLUIR_ERR";
            this.EXCLUIR_ERR.ReadOnly = true;
            this.EXCLUIR_ERR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EXCLUIR_ERR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.EXCLUIR_ERR.Text = "Excluir";
            this.EXCLUIR_ERR.UseColumnTextForButtonValue = true;
            this.EXCLUIR_ERR.Width = 70;
            // 
            // VER_PRODUTOS_ERR
            // 
            this.VER_PRODUTOS_ERR.HeaderText = "Ver Produtos";
            this.VER_PRODUTOS_ERR.Name = "VER_PRODUTOS_ERR";
            this.VER_PRODUTOS_ERR.ReadOnly = true;
            this.VER_PRODUTOS_ERR.Text = "Ver Produtos";
            this.VER_PRODUTOS_ERR.UseColumnTextForButtonValue = true;
            this.VER_PRODUTOS_ERR.Width = 75;
            // 
            // RECUPERAR_ERR
            // 
            this.RECUPERAR_ERR.HeaderText = "Tentar Recuperar";
            this.RECUPERAR_ERR.Name = "RECUPERAR_ERR";
            this.RECUPERAR_ERR.ReadOnly = true;
            this.RECUPERAR_ERR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RECUPERAR_ERR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RECUPERAR_ERR.Text = "Tentar Recuperar";
            this.RECUPERAR_ERR.UseColumnTextForButtonValue = true;
            // 
            // SAT_RET_MENSAGEM
            // 
            this.SAT_RET_MENSAGEM.DataPropertyName = "SAT_RET_MENSAGEM";
            this.SAT_RET_MENSAGEM.HeaderText = "Mensagem Erro";
            this.SAT_RET_MENSAGEM.Name = "SAT_RET_MENSAGEM";
            this.SAT_RET_MENSAGEM.ReadOnly = true;
            this.SAT_RET_MENSAGEM.Width = 225;
            // 
            // DATA_ERR
            // 
            this.DATA_ERR.DataPropertyName = "SAT_DATA_DANFE_GERADO";
            this.DATA_ERR.HeaderText = "Data / Hora";
            this.DATA_ERR.Name = "DATA_ERR";
            this.DATA_ERR.ReadOnly = true;
            this.DATA_ERR.Width = 110;
            // 
            // SEQ_ERR
            // 
            this.SEQ_ERR.DataPropertyName = "SEQUENCIAL_CONTA";
            this.SEQ_ERR.HeaderText = "Seq";
            this.SEQ_ERR.Name = "SEQ_ERR";
            this.SEQ_ERR.ReadOnly = true;
            this.SEQ_ERR.Width = 50;
            // 
            // SAT_NCFE_ERRO
            // 
            this.SAT_NCFE_ERRO.DataPropertyName = "SAT_NCFE";
            this.SAT_NCFE_ERRO.HeaderText = "Extrato";
            this.SAT_NCFE_ERRO.Name = "SAT_NCFE_ERRO";
            this.SAT_NCFE_ERRO.ReadOnly = true;
            this.SAT_NCFE_ERRO.Width = 50;
            // 
            // PDV_ERR
            // 
            this.PDV_ERR.DataPropertyName = "PDV";
            this.PDV_ERR.HeaderText = "Pdv";
            this.PDV_ERR.Name = "PDV_ERR";
            this.PDV_ERR.ReadOnly = true;
            this.PDV_ERR.Width = 30;
            // 
            // ID_ERR
            // 
            this.ID_ERR.DataPropertyName = "ID";
            this.ID_ERR.HeaderText = "ID";
            this.ID_ERR.Name = "ID_ERR";
            this.ID_ERR.ReadOnly = true;
            this.ID_ERR.Visible = false;
            // 
            // DATAGRID_FALHA
            // 
            this.DATAGRID_FALHA.AllowUserToAddRows = false;
            this.DATAGRID_FALHA.AllowUserToDeleteRows = false;
            this.DATAGRID_FALHA.AllowUserToOrderColumns = true;
            this.DATAGRID_FALHA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DATAGRID_FALHA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_ERR,
            this.PDV_ERR,
            this.SAT_NCFE_ERRO,
            this.SEQ_ERR,
            this.DATA_ERR,
            this.SAT_RET_MENSAGEM,
            this.RECUPERAR_ERR,
            this.VER_PRODUTOS_ERR,
            this.EXCLUIR_ERR,
            this.RECEBE_CONVENIO});
            this.DATAGRID_FALHA.Location = new System.Drawing.Point(308, 500);
            this.DATAGRID_FALHA.Name = "DATAGRID_FALHA";
            this.DATAGRID_FALHA.ReadOnly = true;
            this.DATAGRID_FALHA.RowHeadersWidth = 10;
            this.DATAGRID_FALHA.Size = new System.Drawing.Size(739, 172);
            this.DATAGRID_FALHA.TabIndex = 76;
            this.DATAGRID_FALHA.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DATAGRID_FALHA_CellContentClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(310, 440);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(636, 14);
            this.label3.TabIndex = 73;
            this.label3.Text = "Normalmente em 99% dos casos é devido a problemas no cadastro dos produtos, OU PROGRAMA DO SERVIDOR \'SAT\' DESLIGADO !!";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(310, 460);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(583, 14);
            this.label4.TabIndex = 74;
            this.label4.Text = "Click em \'Ver Produtos\', e vá ao cadastro destes itens verificar a programação do" +
    "s dados fiscais. Faça as alterações necessárias.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(310, 480);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(857, 14);
            this.label5.TabIndex = 75;
            this.label5.Text = "VERIFIQUE SE O PROGRAMA SERVIDOR SAT ESTÁ ATIVADO, CLICK ANTES EM \'ATUALIZAR TELA\'" +
    "  e se persistir, Click em \'Tentar Recuperar\', ou EXCLUIR definitivamente";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.DataPropertyName = "DESCRICAO";
            this.DESCRICAO.HeaderText = "Descrição";
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.Width = 140;
            // 
            // CODIGO
            // 
            this.CODIGO.DataPropertyName = "CODIGO";
            this.CODIGO.HeaderText = "Código";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Width = 80;
            // 
            // DATAGRID_PRODUTOS
            // 
            this.DATAGRID_PRODUTOS.AllowUserToAddRows = false;
            this.DATAGRID_PRODUTOS.AllowUserToDeleteRows = false;
            this.DATAGRID_PRODUTOS.AllowUserToOrderColumns = true;
            this.DATAGRID_PRODUTOS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DATAGRID_PRODUTOS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CODIGO,
            this.DESCRICAO});
            this.DATAGRID_PRODUTOS.Location = new System.Drawing.Point(1053, 500);
            this.DATAGRID_PRODUTOS.Name = "DATAGRID_PRODUTOS";
            this.DATAGRID_PRODUTOS.RowHeadersWidth = 10;
            this.DATAGRID_PRODUTOS.Size = new System.Drawing.Size(251, 172);
            this.DATAGRID_PRODUTOS.TabIndex = 72;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(310, 422);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(225, 14);
            this.label6.TabIndex = 78;
            this.label6.Text = "Abaixo a relação dos XML/Danfes não gerados.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(362, 351);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(449, 14);
            this.label9.TabIndex = 87;
            this.label9.Text = "XML da NFCe é salvo com Número da Chave, ex: \"352303112223330001816500100-nfe.pdf" +
    "\"";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butt_seleciona_bd_destino
            // 
            this.butt_seleciona_bd_destino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.butt_seleciona_bd_destino.ForeColor = System.Drawing.Color.White;
            this.butt_seleciona_bd_destino.Location = new System.Drawing.Point(734, 299);
            this.butt_seleciona_bd_destino.Name = "butt_seleciona_bd_destino";
            this.butt_seleciona_bd_destino.Size = new System.Drawing.Size(170, 30);
            this.butt_seleciona_bd_destino.TabIndex = 85;
            this.butt_seleciona_bd_destino.Text = "Onde Salvar PDF";
            this.butt_seleciona_bd_destino.UseVisualStyleBackColor = false;
            this.butt_seleciona_bd_destino.Click += new System.EventHandler(this.butt_seleciona_bd_destino_Click);
            // 
            // tx_onde_salvar
            // 
            this.tx_onde_salvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_onde_salvar.Location = new System.Drawing.Point(423, 303);
            this.tx_onde_salvar.Name = "tx_onde_salvar";
            this.tx_onde_salvar.Size = new System.Drawing.Size(305, 22);
            this.tx_onde_salvar.TabIndex = 84;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(348, 308);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Onde Salvar:";
            // 
            // butt_logo
            // 
            this.butt_logo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_logo.Location = new System.Drawing.Point(1002, 408);
            this.butt_logo.Name = "butt_logo";
            this.butt_logo.Size = new System.Drawing.Size(136, 39);
            this.butt_logo.TabIndex = 88;
            this.butt_logo.Text = "Logo Danfe";
            this.butt_logo.UseVisualStyleBackColor = true;
            this.butt_logo.Click += new System.EventHandler(this.butt_logo_Click);
            // 
            // image_logo
            // 
            this.image_logo.BackColor = System.Drawing.Color.Transparent;
            this.image_logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.image_logo.Location = new System.Drawing.Point(1002, 291);
            this.image_logo.Name = "image_logo";
            this.image_logo.Size = new System.Drawing.Size(136, 111);
            this.image_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.image_logo.TabIndex = 89;
            this.image_logo.TabStop = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // Sequencial
            // 
            this.Sequencial.DataPropertyName = "SEQUENCIAL_CONTA";
            this.Sequencial.HeaderText = "Sequencial";
            this.Sequencial.Name = "Sequencial";
            this.Sequencial.Width = 80;
            // 
            // SAT_NCFE
            // 
            this.SAT_NCFE.DataPropertyName = "SAT_NCFE";
            this.SAT_NCFE.HeaderText = "Extrato";
            this.SAT_NCFE.Name = "SAT_NCFE";
            this.SAT_NCFE.Width = 80;
            // 
            // SAT_RET_VALOR_TOTAL_CFE
            // 
            this.SAT_RET_VALOR_TOTAL_CFE.DataPropertyName = "SAT_RET_VALOR_TOTAL_CFE";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.SAT_RET_VALOR_TOTAL_CFE.DefaultCellStyle = dataGridViewCellStyle1;
            this.SAT_RET_VALOR_TOTAL_CFE.HeaderText = "Valor do Cupom";
            this.SAT_RET_VALOR_TOTAL_CFE.Name = "SAT_RET_VALOR_TOTAL_CFE";
            this.SAT_RET_VALOR_TOTAL_CFE.Width = 110;
            // 
            // SAT_DATA_DANFE_GERADO
            // 
            this.SAT_DATA_DANFE_GERADO.DataPropertyName = "SAT_DATA_DANFE_GERADO";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SAT_DATA_DANFE_GERADO.DefaultCellStyle = dataGridViewCellStyle2;
            this.SAT_DATA_DANFE_GERADO.HeaderText = "Data / Hora";
            this.SAT_DATA_DANFE_GERADO.Name = "SAT_DATA_DANFE_GERADO";
            // 
            // CPF_CNPJ
            // 
            this.CPF_CNPJ.DataPropertyName = "CPF_CNPJ";
            this.CPF_CNPJ.HeaderText = "Cpf / Cnpj";
            this.CPF_CNPJ.Name = "CPF_CNPJ";
            // 
            // CPF_CNPJ_NOME_CLIENTE
            // 
            this.CPF_CNPJ_NOME_CLIENTE.DataPropertyName = "CPF_CNPJ_NOME_CLIENTE";
            this.CPF_CNPJ_NOME_CLIENTE.HeaderText = "Nome";
            this.CPF_CNPJ_NOME_CLIENTE.Name = "CPF_CNPJ_NOME_CLIENTE";
            this.CPF_CNPJ_NOME_CLIENTE.Width = 200;
            // 
            // SEGUNDA_VIA
            // 
            this.SEGUNDA_VIA.HeaderText = "2a Via";
            this.SEGUNDA_VIA.Name = "SEGUNDA_VIA";
            this.SEGUNDA_VIA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SEGUNDA_VIA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SEGUNDA_VIA.Text = "2a Via";
            this.SEGUNDA_VIA.UseColumnTextForButtonValue = true;
            this.SEGUNDA_VIA.Width = 80;
            // 
            // PDF
            // 
            this.PDF.HeaderText = "PDF";
            this.PDF.Name = "PDF";
            this.PDF.Text = "PDF";
            this.PDF.UseColumnTextForButtonValue = true;
            this.PDF.Width = 70;
            // 
            // Cancelar
            // 
            this.Cancelar.HeaderText = "Cancelar";
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.UseColumnTextForButtonValue = true;
            this.Cancelar.Width = 70;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(362, 332);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(427, 14);
            this.label8.TabIndex = 86;
            this.label8.Text = "XML SAT é salvo com o Sequencial + CPF/CNPJ se houver, ex: \"1456_12345678909.pdf" +
    "\"";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Controle_SAT_30min
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1342, 702);
            this.Controls.Add(this.butt_logo);
            this.Controls.Add(this.image_logo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.butt_seleciona_bd_destino);
            this.Controls.Add(this.tx_onde_salvar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.data_final);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.data_inicio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.butt_atualizar);
            this.Controls.Add(this.DATAGRID_PRODUTOS);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DATAGRID_FALHA);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Controle_SAT_30min";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Segunda Via antes 30 min";
            this.Load += new System.EventHandler(this.Form_Controle_SAT_30min_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATAGRID_FALHA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATAGRID_PRODUTOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.image_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MonthCalendar data_final;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MonthCalendar data_inicio;
        private System.Windows.Forms.Button butt_atualizar;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_ERRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PDV_ERRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEQUENCIAL_ERRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DATA_ERRO;
        private System.Windows.Forms.DataGridViewButtonColumn RECUPERAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn RECEBE_CONVENIO;
        private System.Windows.Forms.DataGridViewButtonColumn EXCLUIR_ERR;
        private System.Windows.Forms.DataGridViewButtonColumn VER_PRODUTOS_ERR;
        private System.Windows.Forms.DataGridViewButtonColumn RECUPERAR_ERR;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAT_RET_MENSAGEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn DATA_ERR;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEQ_ERR;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAT_NCFE_ERRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PDV_ERR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_ERR;
        private System.Windows.Forms.DataGridView DATAGRID_FALHA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRICAO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO;
        private System.Windows.Forms.DataGridView DATAGRID_PRODUTOS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button butt_seleciona_bd_destino;
        private System.Windows.Forms.TextBox tx_onde_salvar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button butt_logo;
        private System.Windows.Forms.PictureBox image_logo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sequencial;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAT_NCFE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAT_RET_VALOR_TOTAL_CFE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAT_DATA_DANFE_GERADO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CPF_CNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn CPF_CNPJ_NOME_CLIENTE;
        private System.Windows.Forms.DataGridViewButtonColumn SEGUNDA_VIA;
        private System.Windows.Forms.DataGridViewButtonColumn PDF;
        private System.Windows.Forms.DataGridViewButtonColumn Cancelar;
        private System.Windows.Forms.Label label8;
    }
}
