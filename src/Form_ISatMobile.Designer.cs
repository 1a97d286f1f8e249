namespace quaroNix
{
    partial class Form_ISatMobile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ISatMobile));
            this.tx_cnpj = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tx_cpf = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ck_tab_cartoes = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.butt_exportar = new System.Windows.Forms.Button();
            this.butt_importar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.ck_tab_cest = new System.Windows.Forms.CheckBox();
            this.ck_tab_cfop = new System.Windows.Forms.CheckBox();
            this.ck_tab_comandas = new System.Windows.Forms.CheckBox();
            this.ck_tab_combustivel = new System.Windows.Forms.CheckBox();
            this.ck_tab_convenio = new System.Windows.Forms.CheckBox();
            this.ck_tab_fornecedor = new System.Windows.Forms.CheckBox();
            this.ck_tab_fornecedor_do_prod = new System.Windows.Forms.CheckBox();
            this.ck_tab_grade_familias = new System.Windows.Forms.CheckBox();
            this.ck_tab_ibge = new System.Windows.Forms.CheckBox();
            this.ck_tab_ibpt = new System.Windows.Forms.CheckBox();
            this.ck_tab_msg = new System.Windows.Forms.CheckBox();
            this.ck_tab_ncm = new System.Windows.Forms.CheckBox();
            this.ck_operadores = new System.Windows.Forms.CheckBox();
            this.ck_tab_prd_indice_tec = new System.Windows.Forms.CheckBox();
            this.ck_tab_produtos = new System.Windows.Forms.CheckBox();
            this.ck_tab_setor = new System.Windows.Forms.CheckBox();
            this.ck_tab_tamanho = new System.Windows.Forms.CheckBox();
            this.ck_tab_tipo_unidade = new System.Windows.Forms.CheckBox();
            this.ck_tab_vendedor = new System.Windows.Forms.CheckBox();
            this.butt_marcar_todos = new System.Windows.Forms.Button();
            this.butt_desmarcar_todos = new System.Windows.Forms.Button();
            this.progressBar_total = new System.Windows.Forms.ProgressBar();
            this.progressBar_tabela = new System.Windows.Forms.ProgressBar();
            this.lbl_info = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_loja = new System.Windows.Forms.TextBox();
            this.ck_log_caixa = new System.Windows.Forms.CheckBox();
            this.ck_log_produtos = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ck_danfes = new System.Windows.Forms.CheckBox();
            this.ck_tab_parametros = new System.Windows.Forms.CheckBox();
            this.ck_tab_senhas = new System.Windows.Forms.CheckBox();
            this.lbl_validade = new System.Windows.Forms.Label();
            this.ck_tab_credenciadora_cartao = new System.Windows.Forms.CheckBox();
            this.ck_tab_clientes_avulsos = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.butt_impostos_Comum = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tx_cnpj
            // 
            this.tx_cnpj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_cnpj.Location = new System.Drawing.Point(167, 40);
            this.tx_cnpj.Mask = "00,000,000/0000-00";
            this.tx_cnpj.Name = "tx_cnpj";
            this.tx_cnpj.Size = new System.Drawing.Size(158, 20);
            this.tx_cnpj.TabIndex = 1;
            this.tx_cnpj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_cnpj.Leave += new System.EventHandler(this.tx_cnpj_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(122, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "CNPJ:";
            // 
            // tx_cpf
            // 
            this.tx_cpf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_cpf.Location = new System.Drawing.Point(412, 40);
            this.tx_cpf.Mask = "000,000,000-00";
            this.tx_cpf.Name = "tx_cpf";
            this.tx_cpf.Size = new System.Drawing.Size(158, 20);
            this.tx_cpf.TabIndex = 2;
            this.tx_cpf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(351, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 31;
            this.label6.Text = "ou   CPF:";
            // 
            // ck_tab_cartoes
            // 
            this.ck_tab_cartoes.AutoSize = true;
            this.ck_tab_cartoes.Location = new System.Drawing.Point(43, 102);
            this.ck_tab_cartoes.Name = "ck_tab_cartoes";
            this.ck_tab_cartoes.Size = new System.Drawing.Size(127, 17);
            this.ck_tab_cartoes.TabIndex = 3;
            this.ck_tab_cartoes.Text = "Cadastro dos Cartões";
            this.ck_tab_cartoes.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(122, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(449, 16);
            this.label1.TabIndex = 28;
            this.label1.Text = "Preencher o CNPJ ou CPF do Cliente cadastrado no iNFCe Mobile";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(142, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(381, 16);
            this.label2.TabIndex = 32;
            this.label2.Text = "Selecione as tabelas que deseja Importar ou Exportar";
            // 
            // butt_exportar
            // 
            this.butt_exportar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_exportar.Image = global::quaroNix.Properties.Resources.upload48;
            this.butt_exportar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_exportar.Location = new System.Drawing.Point(98, 490);
            this.butt_exportar.Name = "butt_exportar";
            this.butt_exportar.Size = new System.Drawing.Size(158, 78);
            this.butt_exportar.TabIndex = 25;
            this.butt_exportar.Text = "&Exportar";
            this.butt_exportar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_exportar.UseVisualStyleBackColor = true;
            this.butt_exportar.Click += new System.EventHandler(this.butt_exportar_ClickAsync);
            // 
            // butt_importar
            // 
            this.butt_importar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_importar.Image = global::quaroNix.Properties.Resources.download56;
            this.butt_importar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_importar.Location = new System.Drawing.Point(321, 490);
            this.butt_importar.Name = "butt_importar";
            this.butt_importar.Size = new System.Drawing.Size(158, 78);
            this.butt_importar.TabIndex = 26;
            this.butt_importar.Text = "&Importar";
            this.butt_importar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_importar.UseVisualStyleBackColor = true;
            this.butt_importar.Click += new System.EventHandler(this.butt_importar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_sair.Location = new System.Drawing.Point(544, 490);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(158, 78);
            this.butt_sair.TabIndex = 27;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // ck_tab_cest
            // 
            this.ck_tab_cest.AutoSize = true;
            this.ck_tab_cest.Location = new System.Drawing.Point(43, 125);
            this.ck_tab_cest.Name = "ck_tab_cest";
            this.ck_tab_cest.Size = new System.Drawing.Size(114, 17);
            this.ck_tab_cest.TabIndex = 4;
            this.ck_tab_cest.Text = "Cadastro de CEST";
            this.ck_tab_cest.UseVisualStyleBackColor = true;
            // 
            // ck_tab_cfop
            // 
            this.ck_tab_cfop.AutoSize = true;
            this.ck_tab_cfop.Location = new System.Drawing.Point(43, 148);
            this.ck_tab_cfop.Name = "ck_tab_cfop";
            this.ck_tab_cfop.Size = new System.Drawing.Size(119, 17);
            this.ck_tab_cfop.TabIndex = 5;
            this.ck_tab_cfop.Text = "Cadastro dos CFOP";
            this.ck_tab_cfop.UseVisualStyleBackColor = true;
            // 
            // ck_tab_comandas
            // 
            this.ck_tab_comandas.AutoSize = true;
            this.ck_tab_comandas.Location = new System.Drawing.Point(43, 171);
            this.ck_tab_comandas.Name = "ck_tab_comandas";
            this.ck_tab_comandas.Size = new System.Drawing.Size(141, 17);
            this.ck_tab_comandas.TabIndex = 6;
            this.ck_tab_comandas.Text = "Cadastro das Comandas";
            this.ck_tab_comandas.UseVisualStyleBackColor = true;
            // 
            // ck_tab_combustivel
            // 
            this.ck_tab_combustivel.AutoSize = true;
            this.ck_tab_combustivel.Location = new System.Drawing.Point(43, 194);
            this.ck_tab_combustivel.Name = "ck_tab_combustivel";
            this.ck_tab_combustivel.Size = new System.Drawing.Size(155, 17);
            this.ck_tab_combustivel.TabIndex = 7;
            this.ck_tab_combustivel.Text = "Cadastro dos Combustíveis";
            this.ck_tab_combustivel.UseVisualStyleBackColor = true;
            // 
            // ck_tab_convenio
            // 
            this.ck_tab_convenio.AutoSize = true;
            this.ck_tab_convenio.Location = new System.Drawing.Point(43, 217);
            this.ck_tab_convenio.Name = "ck_tab_convenio";
            this.ck_tab_convenio.Size = new System.Drawing.Size(141, 17);
            this.ck_tab_convenio.TabIndex = 8;
            this.ck_tab_convenio.Text = "Cadastro dos Convênios";
            this.ck_tab_convenio.UseVisualStyleBackColor = true;
            // 
            // ck_tab_fornecedor
            // 
            this.ck_tab_fornecedor.AutoSize = true;
            this.ck_tab_fornecedor.Location = new System.Drawing.Point(43, 240);
            this.ck_tab_fornecedor.Name = "ck_tab_fornecedor";
            this.ck_tab_fornecedor.Size = new System.Drawing.Size(156, 17);
            this.ck_tab_fornecedor.TabIndex = 9;
            this.ck_tab_fornecedor.Text = "Cadastro dos Fornecedores";
            this.ck_tab_fornecedor.UseVisualStyleBackColor = true;
            // 
            // ck_tab_fornecedor_do_prod
            // 
            this.ck_tab_fornecedor_do_prod.AutoSize = true;
            this.ck_tab_fornecedor_do_prod.Location = new System.Drawing.Point(43, 263);
            this.ck_tab_fornecedor_do_prod.Name = "ck_tab_fornecedor_do_prod";
            this.ck_tab_fornecedor_do_prod.Size = new System.Drawing.Size(211, 17);
            this.ck_tab_fornecedor_do_prod.TabIndex = 10;
            this.ck_tab_fornecedor_do_prod.Text = "Cadastro dos Fornecedores do Produto";
            this.ck_tab_fornecedor_do_prod.UseVisualStyleBackColor = true;
            // 
            // ck_tab_grade_familias
            // 
            this.ck_tab_grade_familias.AutoSize = true;
            this.ck_tab_grade_familias.Location = new System.Drawing.Point(43, 286);
            this.ck_tab_grade_familias.Name = "ck_tab_grade_familias";
            this.ck_tab_grade_familias.Size = new System.Drawing.Size(182, 17);
            this.ck_tab_grade_familias.TabIndex = 11;
            this.ck_tab_grade_familias.Text = "Cadastro das Grades de Famílias";
            this.ck_tab_grade_familias.UseVisualStyleBackColor = true;
            // 
            // ck_tab_ibge
            // 
            this.ck_tab_ibge.AutoSize = true;
            this.ck_tab_ibge.Location = new System.Drawing.Point(292, 102);
            this.ck_tab_ibge.Name = "ck_tab_ibge";
            this.ck_tab_ibge.Size = new System.Drawing.Size(157, 17);
            this.ck_tab_ibge.TabIndex = 12;
            this.ck_tab_ibge.Text = "Cadastro dos Códigos IBGE";
            this.ck_tab_ibge.UseVisualStyleBackColor = true;
            // 
            // ck_tab_ibpt
            // 
            this.ck_tab_ibpt.AutoSize = true;
            this.ck_tab_ibpt.Location = new System.Drawing.Point(292, 125);
            this.ck_tab_ibpt.Name = "ck_tab_ibpt";
            this.ck_tab_ibpt.Size = new System.Drawing.Size(160, 17);
            this.ck_tab_ibpt.TabIndex = 13;
            this.ck_tab_ibpt.Text = "Cadastro dos Impostos IBPT";
            this.ck_tab_ibpt.UseVisualStyleBackColor = true;
            // 
            // ck_tab_msg
            // 
            this.ck_tab_msg.AutoSize = true;
            this.ck_tab_msg.Location = new System.Drawing.Point(292, 148);
            this.ck_tab_msg.Name = "ck_tab_msg";
            this.ck_tab_msg.Size = new System.Drawing.Size(146, 17);
            this.ck_tab_msg.TabIndex = 14;
            this.ck_tab_msg.Text = "Cadastro das Mensagens";
            this.ck_tab_msg.UseVisualStyleBackColor = true;
            // 
            // ck_tab_ncm
            // 
            this.ck_tab_ncm.AutoSize = true;
            this.ck_tab_ncm.Location = new System.Drawing.Point(292, 171);
            this.ck_tab_ncm.Name = "ck_tab_ncm";
            this.ck_tab_ncm.Size = new System.Drawing.Size(156, 17);
            this.ck_tab_ncm.TabIndex = 15;
            this.ck_tab_ncm.Text = "Cadastro dos Códigos NCM";
            this.ck_tab_ncm.UseVisualStyleBackColor = true;
            // 
            // ck_operadores
            // 
            this.ck_operadores.AutoSize = true;
            this.ck_operadores.Checked = true;
            this.ck_operadores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_operadores.Location = new System.Drawing.Point(292, 194);
            this.ck_operadores.Name = "ck_operadores";
            this.ck_operadores.Size = new System.Drawing.Size(146, 17);
            this.ck_operadores.TabIndex = 16;
            this.ck_operadores.Text = "Cadastro dos Operadores";
            this.ck_operadores.UseVisualStyleBackColor = true;
            // 
            // ck_tab_prd_indice_tec
            // 
            this.ck_tab_prd_indice_tec.AutoSize = true;
            this.ck_tab_prd_indice_tec.Location = new System.Drawing.Point(292, 240);
            this.ck_tab_prd_indice_tec.Name = "ck_tab_prd_indice_tec";
            this.ck_tab_prd_indice_tec.Size = new System.Drawing.Size(234, 17);
            this.ck_tab_prd_indice_tec.TabIndex = 18;
            this.ck_tab_prd_indice_tec.Text = "Cadastro das Fichas Técnicas dos Produtos";
            this.ck_tab_prd_indice_tec.UseVisualStyleBackColor = true;
            // 
            // ck_tab_produtos
            // 
            this.ck_tab_produtos.AutoSize = true;
            this.ck_tab_produtos.Checked = true;
            this.ck_tab_produtos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_tab_produtos.Location = new System.Drawing.Point(292, 217);
            this.ck_tab_produtos.Name = "ck_tab_produtos";
            this.ck_tab_produtos.Size = new System.Drawing.Size(133, 17);
            this.ck_tab_produtos.TabIndex = 17;
            this.ck_tab_produtos.Text = "Cadastro dos Produtos";
            this.ck_tab_produtos.UseVisualStyleBackColor = true;
            // 
            // ck_tab_setor
            // 
            this.ck_tab_setor.AutoSize = true;
            this.ck_tab_setor.Checked = true;
            this.ck_tab_setor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_tab_setor.Location = new System.Drawing.Point(292, 263);
            this.ck_tab_setor.Name = "ck_tab_setor";
            this.ck_tab_setor.Size = new System.Drawing.Size(127, 17);
            this.ck_tab_setor.TabIndex = 19;
            this.ck_tab_setor.Text = "Cadastro dos Setores";
            this.ck_tab_setor.UseVisualStyleBackColor = true;
            // 
            // ck_tab_tamanho
            // 
            this.ck_tab_tamanho.AutoSize = true;
            this.ck_tab_tamanho.Location = new System.Drawing.Point(292, 286);
            this.ck_tab_tamanho.Name = "ck_tab_tamanho";
            this.ck_tab_tamanho.Size = new System.Drawing.Size(141, 17);
            this.ck_tab_tamanho.TabIndex = 20;
            this.ck_tab_tamanho.Text = "Cadastro dos Tamanhos";
            this.ck_tab_tamanho.UseVisualStyleBackColor = true;
            // 
            // ck_tab_tipo_unidade
            // 
            this.ck_tab_tipo_unidade.AutoSize = true;
            this.ck_tab_tipo_unidade.Location = new System.Drawing.Point(554, 149);
            this.ck_tab_tipo_unidade.Name = "ck_tab_tipo_unidade";
            this.ck_tab_tipo_unidade.Size = new System.Drawing.Size(175, 17);
            this.ck_tab_tipo_unidade.TabIndex = 21;
            this.ck_tab_tipo_unidade.Text = "Cadastro dos Tipos de Unidade";
            this.ck_tab_tipo_unidade.UseVisualStyleBackColor = true;
            // 
            // ck_tab_vendedor
            // 
            this.ck_tab_vendedor.AutoSize = true;
            this.ck_tab_vendedor.Location = new System.Drawing.Point(554, 172);
            this.ck_tab_vendedor.Name = "ck_tab_vendedor";
            this.ck_tab_vendedor.Size = new System.Drawing.Size(148, 17);
            this.ck_tab_vendedor.TabIndex = 22;
            this.ck_tab_vendedor.Text = "Cadastro dos Vendedores";
            this.ck_tab_vendedor.UseVisualStyleBackColor = true;
            // 
            // butt_marcar_todos
            // 
            this.butt_marcar_todos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.butt_marcar_todos.Location = new System.Drawing.Point(86, 353);
            this.butt_marcar_todos.Name = "butt_marcar_todos";
            this.butt_marcar_todos.Size = new System.Drawing.Size(157, 31);
            this.butt_marcar_todos.TabIndex = 23;
            this.butt_marcar_todos.Text = "Marcar Todos";
            this.butt_marcar_todos.UseVisualStyleBackColor = false;
            this.butt_marcar_todos.Click += new System.EventHandler(this.butt_marcar_todos_Click);
            // 
            // butt_desmarcar_todos
            // 
            this.butt_desmarcar_todos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.butt_desmarcar_todos.Location = new System.Drawing.Point(280, 353);
            this.butt_desmarcar_todos.Name = "butt_desmarcar_todos";
            this.butt_desmarcar_todos.Size = new System.Drawing.Size(158, 31);
            this.butt_desmarcar_todos.TabIndex = 24;
            this.butt_desmarcar_todos.Text = "Desmarcar Todos";
            this.butt_desmarcar_todos.UseVisualStyleBackColor = false;
            this.butt_desmarcar_todos.Click += new System.EventHandler(this.butt_desmarcar_todos_Click);
            // 
            // progressBar_total
            // 
            this.progressBar_total.ForeColor = System.Drawing.Color.Cyan;
            this.progressBar_total.Location = new System.Drawing.Point(47, 397);
            this.progressBar_total.Name = "progressBar_total";
            this.progressBar_total.Size = new System.Drawing.Size(745, 24);
            this.progressBar_total.TabIndex = 33;
            // 
            // progressBar_tabela
            // 
            this.progressBar_tabela.ForeColor = System.Drawing.Color.Lime;
            this.progressBar_tabela.Location = new System.Drawing.Point(47, 427);
            this.progressBar_tabela.Name = "progressBar_tabela";
            this.progressBar_tabela.Size = new System.Drawing.Size(745, 24);
            this.progressBar_tabela.TabIndex = 34;
            // 
            // lbl_info
            // 
            this.lbl_info.BackColor = System.Drawing.Color.Black;
            this.lbl_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info.ForeColor = System.Drawing.Color.Yellow;
            this.lbl_info.Location = new System.Drawing.Point(47, 456);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(745, 26);
            this.lbl_info.TabIndex = 35;
            this.lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "LOJA:";
            // 
            // tx_loja
            // 
            this.tx_loja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_loja.Location = new System.Drawing.Point(55, 40);
            this.tx_loja.MaxLength = 1;
            this.tx_loja.Name = "tx_loja";
            this.tx_loja.Size = new System.Drawing.Size(49, 22);
            this.tx_loja.TabIndex = 0;
            this.tx_loja.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_log_caixa
            // 
            this.ck_log_caixa.AutoSize = true;
            this.ck_log_caixa.Checked = true;
            this.ck_log_caixa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_log_caixa.Location = new System.Drawing.Point(556, 286);
            this.ck_log_caixa.Name = "ck_log_caixa";
            this.ck_log_caixa.Size = new System.Drawing.Size(122, 17);
            this.ck_log_caixa.TabIndex = 36;
            this.ck_log_caixa.Text = "Movimento do Caixa";
            this.ck_log_caixa.UseVisualStyleBackColor = true;
            // 
            // ck_log_produtos
            // 
            this.ck_log_produtos.AutoSize = true;
            this.ck_log_produtos.Checked = true;
            this.ck_log_produtos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_log_produtos.Location = new System.Drawing.Point(556, 309);
            this.ck_log_produtos.Name = "ck_log_produtos";
            this.ck_log_produtos.Size = new System.Drawing.Size(143, 17);
            this.ck_log_produtos.TabIndex = 37;
            this.ck_log_produtos.Text = "Movimento dos Produtos";
            this.ck_log_produtos.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(541, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 16);
            this.label4.TabIndex = 38;
            this.label4.Text = "Somente Importar.";
            // 
            // ck_danfes
            // 
            this.ck_danfes.AutoSize = true;
            this.ck_danfes.Checked = true;
            this.ck_danfes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_danfes.Location = new System.Drawing.Point(556, 330);
            this.ck_danfes.Name = "ck_danfes";
            this.ck_danfes.Size = new System.Drawing.Size(135, 17);
            this.ck_danfes.TabIndex = 39;
            this.ck_danfes.Text = "Movimento das Danfes";
            this.ck_danfes.UseVisualStyleBackColor = true;
            // 
            // ck_tab_parametros
            // 
            this.ck_tab_parametros.AutoSize = true;
            this.ck_tab_parametros.Location = new System.Drawing.Point(554, 102);
            this.ck_tab_parametros.Name = "ck_tab_parametros";
            this.ck_tab_parametros.Size = new System.Drawing.Size(209, 17);
            this.ck_tab_parametros.TabIndex = 40;
            this.ck_tab_parametros.Text = "Cadastro dos Parâmetros de Operação";
            this.ck_tab_parametros.UseVisualStyleBackColor = true;
            // 
            // ck_tab_senhas
            // 
            this.ck_tab_senhas.AutoSize = true;
            this.ck_tab_senhas.Location = new System.Drawing.Point(554, 125);
            this.ck_tab_senhas.Name = "ck_tab_senhas";
            this.ck_tab_senhas.Size = new System.Drawing.Size(127, 17);
            this.ck_tab_senhas.TabIndex = 41;
            this.ck_tab_senhas.Text = "Cadastro das Senhas";
            this.ck_tab_senhas.UseVisualStyleBackColor = true;
            // 
            // lbl_validade
            // 
            this.lbl_validade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl_validade.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_validade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_validade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_validade.Location = new System.Drawing.Point(593, 23);
            this.lbl_validade.Name = "lbl_validade";
            this.lbl_validade.Size = new System.Drawing.Size(205, 39);
            this.lbl_validade.TabIndex = 114;
            this.lbl_validade.Text = "Licenciamento";
            this.lbl_validade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ck_tab_credenciadora_cartao
            // 
            this.ck_tab_credenciadora_cartao.AutoSize = true;
            this.ck_tab_credenciadora_cartao.Location = new System.Drawing.Point(554, 194);
            this.ck_tab_credenciadora_cartao.Name = "ck_tab_credenciadora_cartao";
            this.ck_tab_credenciadora_cartao.Size = new System.Drawing.Size(214, 17);
            this.ck_tab_credenciadora_cartao.TabIndex = 115;
            this.ck_tab_credenciadora_cartao.Text = "Cadastro das Credenciadoras de Cartão";
            this.ck_tab_credenciadora_cartao.UseVisualStyleBackColor = true;
            // 
            // ck_tab_clientes_avulsos
            // 
            this.ck_tab_clientes_avulsos.AutoSize = true;
            this.ck_tab_clientes_avulsos.Location = new System.Drawing.Point(292, 309);
            this.ck_tab_clientes_avulsos.Name = "ck_tab_clientes_avulsos";
            this.ck_tab_clientes_avulsos.Size = new System.Drawing.Size(206, 17);
            this.ck_tab_clientes_avulsos.TabIndex = 116;
            this.ck_tab_clientes_avulsos.Text = "Cadastro dos Clientes com CPF/CNPJ";
            this.ck_tab_clientes_avulsos.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(541, 246);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 13);
            this.label5.TabIndex = 117;
            this.label5.Text = "Para evitar divergências";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(541, 264);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(268, 13);
            this.label7.TabIndex = 118;
            this.label7.Text = "Mantenha as opções selecionadas por padrão";
            // 
            // butt_impostos_Comum
            // 
            this.butt_impostos_Comum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_impostos_Comum.ForeColor = System.Drawing.Color.Red;
            this.butt_impostos_Comum.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_impostos_Comum.Location = new System.Drawing.Point(470, 353);
            this.butt_impostos_Comum.Name = "butt_impostos_Comum";
            this.butt_impostos_Comum.Size = new System.Drawing.Size(322, 31);
            this.butt_impostos_Comum.TabIndex = 119;
            this.butt_impostos_Comum.Text = "Exportar Impostos Comuns, Senha Técnica";
            this.butt_impostos_Comum.UseVisualStyleBackColor = true;
            this.butt_impostos_Comum.Click += new System.EventHandler(this.butt_impostos_Comum_Click);
            // 
            // Form_ISatMobile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 582);
            this.Controls.Add(this.butt_impostos_Comum);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ck_tab_clientes_avulsos);
            this.Controls.Add(this.ck_tab_credenciadora_cartao);
            this.Controls.Add(this.lbl_validade);
            this.Controls.Add(this.ck_tab_senhas);
            this.Controls.Add(this.ck_tab_parametros);
            this.Controls.Add(this.ck_danfes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ck_log_produtos);
            this.Controls.Add(this.ck_log_caixa);
            this.Controls.Add(this.tx_loja);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.progressBar_tabela);
            this.Controls.Add(this.progressBar_total);
            this.Controls.Add(this.butt_desmarcar_todos);
            this.Controls.Add(this.butt_marcar_todos);
            this.Controls.Add(this.ck_tab_vendedor);
            this.Controls.Add(this.ck_tab_tipo_unidade);
            this.Controls.Add(this.ck_tab_tamanho);
            this.Controls.Add(this.ck_tab_setor);
            this.Controls.Add(this.ck_tab_produtos);
            this.Controls.Add(this.ck_tab_prd_indice_tec);
            this.Controls.Add(this.ck_operadores);
            this.Controls.Add(this.ck_tab_ncm);
            this.Controls.Add(this.ck_tab_msg);
            this.Controls.Add(this.ck_tab_ibpt);
            this.Controls.Add(this.ck_tab_ibge);
            this.Controls.Add(this.ck_tab_grade_familias);
            this.Controls.Add(this.ck_tab_fornecedor_do_prod);
            this.Controls.Add(this.ck_tab_fornecedor);
            this.Controls.Add(this.ck_tab_convenio);
            this.Controls.Add(this.ck_tab_combustivel);
            this.Controls.Add(this.ck_tab_comandas);
            this.Controls.Add(this.ck_tab_cfop);
            this.Controls.Add(this.ck_tab_cest);
            this.Controls.Add(this.butt_exportar);
            this.Controls.Add(this.butt_importar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ck_tab_cartoes);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.tx_cnpj);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tx_cpf);
            this.Controls.Add(this.label6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ISatMobile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Exportar para App lordaFen iNotas";
            this.Load += new System.EventHandler(this.Form_ISatMobile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MaskedTextBox tx_cnpj;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox tx_cpf;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox ck_tab_cartoes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button butt_exportar;
        private System.Windows.Forms.Button butt_importar;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.CheckBox ck_tab_cest;
        private System.Windows.Forms.CheckBox ck_tab_cfop;
        private System.Windows.Forms.CheckBox ck_tab_comandas;
        private System.Windows.Forms.CheckBox ck_tab_combustivel;
        private System.Windows.Forms.CheckBox ck_tab_convenio;
        private System.Windows.Forms.CheckBox ck_tab_fornecedor;
        private System.Windows.Forms.CheckBox ck_tab_fornecedor_do_prod;
        private System.Windows.Forms.CheckBox ck_tab_grade_familias;
        private System.Windows.Forms.CheckBox ck_tab_ibge;
        private System.Windows.Forms.CheckBox ck_tab_ibpt;
        private System.Windows.Forms.CheckBox ck_tab_msg;
        private System.Windows.Forms.CheckBox ck_tab_ncm;
        private System.Windows.Forms.CheckBox ck_operadores;
        private System.Windows.Forms.CheckBox ck_tab_prd_indice_tec;
        private System.Windows.Forms.CheckBox ck_tab_produtos;
        private System.Windows.Forms.CheckBox ck_tab_setor;
        private System.Windows.Forms.CheckBox ck_tab_tamanho;
        private System.Windows.Forms.CheckBox ck_tab_tipo_unidade;
        private System.Windows.Forms.CheckBox ck_tab_vendedor;
        private System.Windows.Forms.Button butt_marcar_todos;
        private System.Windows.Forms.Button butt_desmarcar_todos;
        private System.Windows.Forms.ProgressBar progressBar_total;
        private System.Windows.Forms.ProgressBar progressBar_tabela;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_loja;
        private System.Windows.Forms.CheckBox ck_log_caixa;
        private System.Windows.Forms.CheckBox ck_log_produtos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ck_danfes;
        private System.Windows.Forms.CheckBox ck_tab_parametros;
        private System.Windows.Forms.CheckBox ck_tab_senhas;
        private System.Windows.Forms.Label lbl_validade;
        private System.Windows.Forms.CheckBox ck_tab_credenciadora_cartao;
        private System.Windows.Forms.CheckBox ck_tab_clientes_avulsos;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button butt_impostos_Comum;
    }
}
