namespace quaroNix
{
    partial class Form_Produtos_Aux
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_codigo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_descricao = new System.Windows.Forms.TextBox();
            this.ck_ativo = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_setor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_unidade = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_fornecedor = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tx_comanda = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tx_unitario = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tx_custo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tx_em_estoque = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tx_estoque_minimo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tx_comissao = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tx_imposto = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tx_imposto_total = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tx_validade = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tx_dias_validade = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tx_posicao_aliquota = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tx_codigo_interno = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tx_codigo_pn = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tx_part_number = new System.Windows.Forms.TextBox();
            this.ck_tem_desconto_qte = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tx_qte_desconto_qte = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tx_preco_desconto_qte = new System.Windows.Forms.TextBox();
            this.lbl_escolha = new System.Windows.Forms.Label();
            this.tx_3_digitos = new System.Windows.Forms.CheckBox();
            this.tx_ck_balanca = new System.Windows.Forms.CheckBox();
            this.tx_ck_fabric_propria = new System.Windows.Forms.CheckBox();
            this.tx_ck_incide_desc_acr = new System.Windows.Forms.CheckBox();
            this.ck_preco_informar = new System.Windows.Forms.CheckBox();
            this.ck_vende_sem_estoque = new System.Windows.Forms.CheckBox();
            this.ck_lista_comanda = new System.Windows.Forms.CheckBox();
            this.ck_vai_para_tablet = new System.Windows.Forms.CheckBox();
            this.ck_pede_descricao_adicional = new System.Windows.Forms.CheckBox();
            this.ck_produto_importado = new System.Windows.Forms.CheckBox();
            this.data_validade = new System.Windows.Forms.MonthCalendar();
            this.listBox_aliquotas = new System.Windows.Forms.ListBox();
            this.lbl_tx_NCM = new System.Windows.Forms.Label();
            this.tx_NCM = new System.Windows.Forms.TextBox();
            this.butt_localizar_NCM = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.tx_CFOP = new System.Windows.Forms.TextBox();
            this.butt_localizar_CFOP = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.tx_CEST = new System.Windows.Forms.TextBox();
            this.butt_localizar_CEST = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.tx_qte_tributaria = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tx_aliquota_FCP = new System.Windows.Forms.TextBox();
            this.butt_at_fcp_todos_NCM = new System.Windows.Forms.Button();
            this.lbl_situacao_tributaria = new System.Windows.Forms.Label();
            this.lista_situacao_tributaria = new System.Windows.Forms.ComboBox();
            this.lbl_ORIGEM = new System.Windows.Forms.Label();
            this.lista_Origem = new System.Windows.Forms.ComboBox();
            this.lbl_tx_ICMS = new System.Windows.Forms.Label();
            this.tx_ICMS = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tx_perc_red_icms_NFCE = new System.Windows.Forms.TextBox();
            this.ck_e_substituicao = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lista_PIS = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tx_PIS = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lista_COFINS = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tx_cofins = new System.Windows.Forms.TextBox();
            this.ck_e_combustivel = new System.Windows.Forms.CheckBox();
            this.lbl_combustivel = new System.Windows.Forms.Label();
            this.lista_combustivel = new System.Windows.Forms.ComboBox();
            this.ck_e_servico = new System.Windows.Forms.CheckBox();
            this.lbl_ISSQN = new System.Windows.Forms.Label();
            this.lista_ISSQN = new System.Windows.Forms.ComboBox();
            this.lbl_iss_tx_aliq_ISS = new System.Windows.Forms.Label();
            this.tx_ISS = new System.Windows.Forms.TextBox();
            this.lbl_iss_tx_ISS_cod_servico = new System.Windows.Forms.Label();
            this.tx_ISS_cod_servico = new System.Windows.Forms.TextBox();
            this.ck_iss_incentivo_fiscal = new System.Windows.Forms.CheckBox();
            this.lbl_iss_lista_serv_lc116_03 = new System.Windows.Forms.Label();
            this.lista_serv_lc116_03 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Situacao_Tributaria = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.BASE_CALCULO = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.PIS = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.COFINS = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.BASE_CALCULO_ST = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tx_tipo_calculo_cofins_st_normal = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tx_perc_red_icms = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.combo_situacao_tributaria_ipi = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.rtcombo_uf = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.rtcombo_municipio = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.rttx_NCM = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.rttx_descrNCM = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.rttx_cst = new System.Windows.Forms.TextBox();
            this.rtbutt_buscarCST = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.rttx_cstDescricao = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.rttx_cClassTrib = new System.Windows.Forms.TextBox();
            this.rtbutt_buscarCCLASSTRIB = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.rxtx_cbs = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.rxtx_redcbs = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.rttx_IBSESTADUAL = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.rttx_REDIBSESTADUAL = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.rttx_IBSMUNICIPAL = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.rttx_REDIBSMUNICIPAL = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.rttx_IS_SELETIVO = new System.Windows.Forms.TextBox();
            this.rtbutt_gravarUM = new System.Windows.Forms.Button();
            this.butt_gravar_para_todos = new System.Windows.Forms.Button();
            this.butt_ajuda = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.dataGridView_fornecedor = new System.Windows.Forms.DataGridView();
            this.butt_inclui_fornecedor = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.dataGridView_ficha_tec = new System.Windows.Forms.DataGridView();
            this.butt_inc_ficha = new System.Windows.Forms.Button();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.butt_novo = new System.Windows.Forms.Button();
            this.butt_next = new System.Windows.Forms.Button();
            this.butt_grade = new System.Windows.Forms.Button();
            this.butt_gerar_teste = new System.Windows.Forms.Button();
            this.butt_dicas = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.lbl_info = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COD_INGREDIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCR_FICHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COD_PROD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ficha_tec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_fornecedor)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tx_codigo);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.tx_descricao);
            this.tabPage1.Controls.Add(this.ck_ativo);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.tx_setor);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.tx_unidade);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.tx_fornecedor);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.tx_comanda);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.tx_unitario);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.tx_custo);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.tx_em_estoque);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.tx_estoque_minimo);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.tx_comissao);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.tx_imposto);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.tx_imposto_total);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.tx_validade);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.tx_dias_validade);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.tx_posicao_aliquota);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.tx_codigo_interno);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.tx_codigo_pn);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.tx_part_number);
            this.tabPage1.Controls.Add(this.ck_tem_desconto_qte);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.tx_qte_desconto_qte);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.tx_preco_desconto_qte);
            this.tabPage1.Controls.Add(this.lbl_escolha);
            this.tabPage1.Controls.Add(this.tx_3_digitos);
            this.tabPage1.Controls.Add(this.tx_ck_balanca);
            this.tabPage1.Controls.Add(this.tx_ck_fabric_propria);
            this.tabPage1.Controls.Add(this.tx_ck_incide_desc_acr);
            this.tabPage1.Controls.Add(this.ck_preco_informar);
            this.tabPage1.Controls.Add(this.ck_vende_sem_estoque);
            this.tabPage1.Controls.Add(this.ck_lista_comanda);
            this.tabPage1.Controls.Add(this.ck_vai_para_tablet);
            this.tabPage1.Controls.Add(this.ck_pede_descricao_adicional);
            this.tabPage1.Controls.Add(this.ck_produto_importado);
            this.tabPage1.Controls.Add(this.data_validade);
            this.tabPage1.Controls.Add(this.listBox_aliquotas);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(876, 474);
            this.tabPage1.Text = "Produto";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lbl_tx_NCM);
            this.tabPage2.Controls.Add(this.tx_NCM);
            this.tabPage2.Controls.Add(this.butt_localizar_NCM);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.tx_CFOP);
            this.tabPage2.Controls.Add(this.butt_localizar_CFOP);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.tx_CEST);
            this.tabPage2.Controls.Add(this.butt_localizar_CEST);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.tx_qte_tributaria);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.tx_aliquota_FCP);
            this.tabPage2.Controls.Add(this.butt_at_fcp_todos_NCM);
            this.tabPage2.Controls.Add(this.lbl_situacao_tributaria);
            this.tabPage2.Controls.Add(this.lista_situacao_tributaria);
            this.tabPage2.Controls.Add(this.lbl_ORIGEM);
            this.tabPage2.Controls.Add(this.lista_Origem);
            this.tabPage2.Controls.Add(this.lbl_tx_ICMS);
            this.tabPage2.Controls.Add(this.tx_ICMS);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.tx_perc_red_icms_NFCE);
            this.tabPage2.Controls.Add(this.ck_e_substituicao);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.lista_PIS);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.tx_PIS);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.lista_COFINS);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.tx_cofins);
            this.tabPage2.Controls.Add(this.ck_e_combustivel);
            this.tabPage2.Controls.Add(this.lbl_combustivel);
            this.tabPage2.Controls.Add(this.lista_combustivel);
            this.tabPage2.Controls.Add(this.ck_e_servico);
            this.tabPage2.Controls.Add(this.lbl_ISSQN);
            this.tabPage2.Controls.Add(this.lista_ISSQN);
            this.tabPage2.Controls.Add(this.lbl_iss_tx_aliq_ISS);
            this.tabPage2.Controls.Add(this.tx_ISS);
            this.tabPage2.Controls.Add(this.lbl_iss_tx_ISS_cod_servico);
            this.tabPage2.Controls.Add(this.tx_ISS_cod_servico);
            this.tabPage2.Controls.Add(this.ck_iss_incentivo_fiscal);
            this.tabPage2.Controls.Add(this.lbl_iss_lista_serv_lc116_03);
            this.tabPage2.Controls.Add(this.lista_serv_lc116_03);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(876, 474);
            this.tabPage2.Text = "Fiscal SAT / NFC-e";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.Situacao_Tributaria);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.BASE_CALCULO);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.PIS);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.COFINS);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.BASE_CALCULO_ST);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.tx_tipo_calculo_cofins_st_normal);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.tx_perc_red_icms);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.combo_situacao_tributaria_ipi);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(876, 474);
            this.tabPage3.Text = "NF-e";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.rtcombo_uf);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.rtcombo_municipio);
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.rttx_NCM);
            this.tabPage4.Controls.Add(this.label42);
            this.tabPage4.Controls.Add(this.rttx_descrNCM);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.rttx_cst);
            this.tabPage4.Controls.Add(this.rtbutt_buscarCST);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.rttx_cstDescricao);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.rttx_cClassTrib);
            this.tabPage4.Controls.Add(this.rtbutt_buscarCCLASSTRIB);
            this.tabPage4.Controls.Add(this.label46);
            this.tabPage4.Controls.Add(this.rxtx_cbs);
            this.tabPage4.Controls.Add(this.label47);
            this.tabPage4.Controls.Add(this.rxtx_redcbs);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.rttx_IBSESTADUAL);
            this.tabPage4.Controls.Add(this.label49);
            this.tabPage4.Controls.Add(this.rttx_REDIBSESTADUAL);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.rttx_IBSMUNICIPAL);
            this.tabPage4.Controls.Add(this.label51);
            this.tabPage4.Controls.Add(this.rttx_REDIBSMUNICIPAL);
            this.tabPage4.Controls.Add(this.label52);
            this.tabPage4.Controls.Add(this.rttx_IS_SELETIVO);
            this.tabPage4.Controls.Add(this.rtbutt_gravarUM);
            this.tabPage4.Controls.Add(this.butt_gravar_para_todos);
            this.tabPage4.Controls.Add(this.butt_ajuda);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(876, 474);
            this.tabPage4.Text = "Reforma Tributária";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label53);
            this.tabPage5.Controls.Add(this.dataGridView_fornecedor);
            this.tabPage5.Controls.Add(this.butt_inclui_fornecedor);
            this.tabPage5.Controls.Add(this.label54);
            this.tabPage5.Controls.Add(this.dataGridView_ficha_tec);
            this.tabPage5.Controls.Add(this.butt_inc_ficha);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(876, 474);
            this.tabPage5.Text = "Fornecedores / Ficha Técnica";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // tx_codigo
            // 
            this.tx_codigo.Location = new System.Drawing.Point(10, 27);
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new System.Drawing.Size(130, 20);
            this.tx_codigo.TabIndex = 1;
            this.tx_codigo.Enter += new System.EventHandler(this.tx_codigo_Enter);
            this.tx_codigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_codigo_KeyPress);
            this.tx_codigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_KeyUp);
            this.tx_codigo.Leave += new System.EventHandler(this.tx_codigo_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(420, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrição";
            // 
            // tx_descricao
            // 
            this.tx_descricao.Location = new System.Drawing.Point(150, 27);
            this.tx_descricao.Name = "tx_descricao";
            this.tx_descricao.Size = new System.Drawing.Size(420, 20);
            this.tx_descricao.TabIndex = 3;
            this.tx_descricao.Enter += new System.EventHandler(this.tx_descricao_Enter);
            this.tx_descricao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_descricao_KeyUp);
            this.tx_descricao.Leave += new System.EventHandler(this.tx_descricao_Leave);
            // 
            // ck_ativo
            // 
            this.ck_ativo.AutoSize = true;
            this.ck_ativo.Checked = true;
            this.ck_ativo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_ativo.Location = new System.Drawing.Point(580, 10);
            this.ck_ativo.Name = "ck_ativo";
            this.ck_ativo.Size = new System.Drawing.Size(80, 24);
            this.ck_ativo.TabIndex = 4;
            this.ck_ativo.Text = "Ativo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Setor";
            // 
            // tx_setor
            // 
            this.tx_setor.Location = new System.Drawing.Point(10, 72);
            this.tx_setor.Name = "tx_setor";
            this.tx_setor.Size = new System.Drawing.Size(200, 21);
            this.tx_setor.TabIndex = 6;
            this.tx_setor.Enter += new System.EventHandler(this.tx_setor_Enter);
            this.tx_setor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_setor_KeyUp);
            this.tx_setor.Leave += new System.EventHandler(this.tx_setor_Leave);
            this.tx_setor.SelectedValueChanged += new System.EventHandler(this.tx_setor_SelectedValueChanged);
            this.tx_setor.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Unidade";
            // 
            // tx_unidade
            // 
            this.tx_unidade.Location = new System.Drawing.Point(220, 72);
            this.tx_unidade.Name = "tx_unidade";
            this.tx_unidade.Size = new System.Drawing.Size(120, 21);
            this.tx_unidade.TabIndex = 8;
            this.tx_unidade.Enter += new System.EventHandler(this.tx_unidade_Enter);
            this.tx_unidade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_unidade_KeyUp);
            this.tx_unidade.Leave += new System.EventHandler(this.tx_unidade_Leave);
            this.tx_unidade.SelectedValueChanged += new System.EventHandler(this.tx_unidade_SelectedValueChanged);
            this.tx_unidade.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(250, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Fornecedor";
            // 
            // tx_fornecedor
            // 
            this.tx_fornecedor.Location = new System.Drawing.Point(350, 72);
            this.tx_fornecedor.Name = "tx_fornecedor";
            this.tx_fornecedor.Size = new System.Drawing.Size(250, 21);
            this.tx_fornecedor.TabIndex = 10;
            this.tx_fornecedor.Enter += new System.EventHandler(this.tx_fornecedor_Enter);
            this.tx_fornecedor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_fornecedor_KeyUp);
            this.tx_fornecedor.Leave += new System.EventHandler(this.tx_fornecedor_Leave);
            this.tx_fornecedor.SelectedValueChanged += new System.EventHandler(this.tx_fornecedor_SelectedValueChanged);
            this.tx_fornecedor.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(610, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "Comanda";
            // 
            // tx_comanda
            // 
            this.tx_comanda.Location = new System.Drawing.Point(610, 72);
            this.tx_comanda.Name = "tx_comanda";
            this.tx_comanda.Size = new System.Drawing.Size(200, 21);
            this.tx_comanda.TabIndex = 12;
            this.tx_comanda.Enter += new System.EventHandler(this.tx_comanda_Enter);
            this.tx_comanda.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_comanda_KeyUp);
            this.tx_comanda.Leave += new System.EventHandler(this.tx_comanda_Leave);
            this.tx_comanda.SelectedValueChanged += new System.EventHandler(this.tx_comanda_SelectedValueChanged);
            this.tx_comanda.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 13;
            this.label7.Text = "Preço de venda";
            // 
            // tx_unitario
            // 
            this.tx_unitario.Location = new System.Drawing.Point(10, 118);
            this.tx_unitario.Name = "tx_unitario";
            this.tx_unitario.Size = new System.Drawing.Size(100, 20);
            this.tx_unitario.TabIndex = 14;
            this.tx_unitario.Enter += new System.EventHandler(this.tx_unitario_Enter);
            this.tx_unitario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_unitario_KeyPress);
            this.tx_unitario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_unitario_KeyUp);
            this.tx_unitario.Leave += new System.EventHandler(this.tx_unitario_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(120, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 15;
            this.label8.Text = "Custo";
            // 
            // tx_custo
            // 
            this.tx_custo.Location = new System.Drawing.Point(120, 118);
            this.tx_custo.Name = "tx_custo";
            this.tx_custo.Size = new System.Drawing.Size(100, 20);
            this.tx_custo.TabIndex = 16;
            this.tx_custo.Enter += new System.EventHandler(this.tx_custo_Enter);
            this.tx_custo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_custo_KeyUp);
            this.tx_custo.Leave += new System.EventHandler(this.tx_custo_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(230, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "Em estoque";
            // 
            // tx_em_estoque
            // 
            this.tx_em_estoque.Location = new System.Drawing.Point(230, 118);
            this.tx_em_estoque.Name = "tx_em_estoque";
            this.tx_em_estoque.Size = new System.Drawing.Size(90, 20);
            this.tx_em_estoque.TabIndex = 18;
            this.tx_em_estoque.Enter += new System.EventHandler(this.tx_em_estoque_Enter);
            this.tx_em_estoque.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_em_estoque_KeyUp);
            this.tx_em_estoque.Leave += new System.EventHandler(this.tx_em_estoque_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(330, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 16);
            this.label10.TabIndex = 19;
            this.label10.Text = "Estoque mínimo";
            // 
            // tx_estoque_minimo
            // 
            this.tx_estoque_minimo.Location = new System.Drawing.Point(330, 118);
            this.tx_estoque_minimo.Name = "tx_estoque_minimo";
            this.tx_estoque_minimo.Size = new System.Drawing.Size(90, 20);
            this.tx_estoque_minimo.TabIndex = 20;
            this.tx_estoque_minimo.Enter += new System.EventHandler(this.tx_estoque_minimo_Enter);
            this.tx_estoque_minimo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_estoque_minimo_KeyUp);
            this.tx_estoque_minimo.Leave += new System.EventHandler(this.tx_estoque_minimo_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(430, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 16);
            this.label11.TabIndex = 21;
            this.label11.Text = "Comissão %";
            // 
            // tx_comissao
            // 
            this.tx_comissao.Location = new System.Drawing.Point(430, 118);
            this.tx_comissao.Name = "tx_comissao";
            this.tx_comissao.Size = new System.Drawing.Size(80, 20);
            this.tx_comissao.TabIndex = 22;
            this.tx_comissao.Enter += new System.EventHandler(this.tx_comissao_Enter);
            this.tx_comissao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_comissao_KeyUp);
            this.tx_comissao.Leave += new System.EventHandler(this.tx_comissao_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(520, 101);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "Imposto %";
            // 
            // tx_imposto
            // 
            this.tx_imposto.Location = new System.Drawing.Point(520, 118);
            this.tx_imposto.Name = "tx_imposto";
            this.tx_imposto.Size = new System.Drawing.Size(80, 20);
            this.tx_imposto.TabIndex = 24;
            this.tx_imposto.Enter += new System.EventHandler(this.tx_imposto_Enter);
            this.tx_imposto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_imposto_KeyUp);
            this.tx_imposto.Leave += new System.EventHandler(this.tx_imposto_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(610, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 16);
            this.label13.TabIndex = 25;
            this.label13.Text = "Imposto total %";
            // 
            // tx_imposto_total
            // 
            this.tx_imposto_total.Location = new System.Drawing.Point(610, 118);
            this.tx_imposto_total.Name = "tx_imposto_total";
            this.tx_imposto_total.Size = new System.Drawing.Size(90, 20);
            this.tx_imposto_total.TabIndex = 26;
            this.tx_imposto_total.Enter += new System.EventHandler(this.tx_imposto_total_Enter);
            this.tx_imposto_total.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_imposto_total_KeyUp);
            this.tx_imposto_total.Leave += new System.EventHandler(this.tx_imposto_total_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 146);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 16);
            this.label14.TabIndex = 27;
            this.label14.Text = "Validade";
            // 
            // tx_validade
            // 
            this.tx_validade.Location = new System.Drawing.Point(10, 163);
            this.tx_validade.Name = "tx_validade";
            this.tx_validade.Size = new System.Drawing.Size(90, 20);
            this.tx_validade.TabIndex = 28;
            this.tx_validade.Enter += new System.EventHandler(this.tx_validade_Enter);
            this.tx_validade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_validade_KeyPress);
            this.tx_validade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_validade_KeyUp);
            this.tx_validade.Leave += new System.EventHandler(this.tx_validade_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(110, 146);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 16);
            this.label15.TabIndex = 29;
            this.label15.Text = "Dias de validade";
            // 
            // tx_dias_validade
            // 
            this.tx_dias_validade.Location = new System.Drawing.Point(110, 163);
            this.tx_dias_validade.Name = "tx_dias_validade";
            this.tx_dias_validade.Size = new System.Drawing.Size(90, 20);
            this.tx_dias_validade.TabIndex = 30;
            this.tx_dias_validade.Enter += new System.EventHandler(this.tx_dias_validade_Enter);
            this.tx_dias_validade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_dias_validade_KeyPress);
            this.tx_dias_validade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_dias_validade_KeyUp);
            this.tx_dias_validade.Leave += new System.EventHandler(this.tx_dias_validade_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(210, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 16);
            this.label16.TabIndex = 31;
            this.label16.Text = "Posição alíquota";
            // 
            // tx_posicao_aliquota
            // 
            this.tx_posicao_aliquota.Location = new System.Drawing.Point(210, 163);
            this.tx_posicao_aliquota.Name = "tx_posicao_aliquota";
            this.tx_posicao_aliquota.Size = new System.Drawing.Size(90, 20);
            this.tx_posicao_aliquota.TabIndex = 32;
            this.tx_posicao_aliquota.Enter += new System.EventHandler(this.tx_posicao_aliquota_Enter);
            this.tx_posicao_aliquota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_posicao_aliquota_KeyPress);
            this.tx_posicao_aliquota.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_posicao_aliquota_KeyUp);
            this.tx_posicao_aliquota.Leave += new System.EventHandler(this.tx_posicao_aliquota_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(310, 146);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 16);
            this.label17.TabIndex = 33;
            this.label17.Text = "Código interno";
            // 
            // tx_codigo_interno
            // 
            this.tx_codigo_interno.Location = new System.Drawing.Point(310, 163);
            this.tx_codigo_interno.Name = "tx_codigo_interno";
            this.tx_codigo_interno.Size = new System.Drawing.Size(110, 20);
            this.tx_codigo_interno.TabIndex = 34;
            this.tx_codigo_interno.Enter += new System.EventHandler(this.tx_codigo_interno_Enter);
            this.tx_codigo_interno.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_interno_KeyUp);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(430, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 16);
            this.label18.TabIndex = 35;
            this.label18.Text = "Código PN";
            // 
            // tx_codigo_pn
            // 
            this.tx_codigo_pn.Location = new System.Drawing.Point(430, 163);
            this.tx_codigo_pn.Name = "tx_codigo_pn";
            this.tx_codigo_pn.Size = new System.Drawing.Size(110, 20);
            this.tx_codigo_pn.TabIndex = 36;
            this.tx_codigo_pn.Enter += new System.EventHandler(this.tx_codigo_pn_Enter);
            this.tx_codigo_pn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_pn_KeyUp);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(550, 146);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 16);
            this.label19.TabIndex = 37;
            this.label19.Text = "Part Number";
            // 
            // tx_part_number
            // 
            this.tx_part_number.Location = new System.Drawing.Point(550, 163);
            this.tx_part_number.Name = "tx_part_number";
            this.tx_part_number.Size = new System.Drawing.Size(150, 20);
            this.tx_part_number.TabIndex = 38;
            // 
            // ck_tem_desconto_qte
            // 
            this.ck_tem_desconto_qte.AutoSize = true;
            this.ck_tem_desconto_qte.Location = new System.Drawing.Point(10, 191);
            this.ck_tem_desconto_qte.Name = "ck_tem_desconto_qte";
            this.ck_tem_desconto_qte.Size = new System.Drawing.Size(170, 24);
            this.ck_tem_desconto_qte.TabIndex = 39;
            this.ck_tem_desconto_qte.Text = "Desconto por quantidade";
            this.ck_tem_desconto_qte.Enter += new System.EventHandler(this.ck_tem_desconto_qte_Enter);
            this.ck_tem_desconto_qte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_tem_desconto_qte_KeyUp);
            this.ck_tem_desconto_qte.Leave += new System.EventHandler(this.ck_tem_desconto_qte_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(190, 191);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 16);
            this.label20.TabIndex = 40;
            this.label20.Text = "A partir da qte";
            // 
            // tx_qte_desconto_qte
            // 
            this.tx_qte_desconto_qte.Location = new System.Drawing.Point(190, 208);
            this.tx_qte_desconto_qte.Name = "tx_qte_desconto_qte";
            this.tx_qte_desconto_qte.Size = new System.Drawing.Size(90, 20);
            this.tx_qte_desconto_qte.TabIndex = 41;
            this.tx_qte_desconto_qte.Enter += new System.EventHandler(this.tx_qte_desconto_qte_Enter);
            this.tx_qte_desconto_qte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_qte_desconto_qte_KeyPress);
            this.tx_qte_desconto_qte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_qte_desconto_qte_KeyUp);
            this.tx_qte_desconto_qte.Leave += new System.EventHandler(this.tx_qte_desconto_qte_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(290, 191);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 16);
            this.label21.TabIndex = 42;
            this.label21.Text = "Preço com desconto";
            // 
            // tx_preco_desconto_qte
            // 
            this.tx_preco_desconto_qte.Location = new System.Drawing.Point(290, 208);
            this.tx_preco_desconto_qte.Name = "tx_preco_desconto_qte";
            this.tx_preco_desconto_qte.Size = new System.Drawing.Size(100, 20);
            this.tx_preco_desconto_qte.TabIndex = 43;
            this.tx_preco_desconto_qte.Enter += new System.EventHandler(this.tx_preco_desconto_qte_Enter);
            this.tx_preco_desconto_qte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_preco_desconto_qte_KeyPress);
            this.tx_preco_desconto_qte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_preco_desconto_qte_KeyUp);
            this.tx_preco_desconto_qte.Leave += new System.EventHandler(this.tx_preco_desconto_qte_Leave);
            // 
            // lbl_escolha
            // 
            this.lbl_escolha.AutoSize = true;
            this.lbl_escolha.Location = new System.Drawing.Point(400, 191);
            this.lbl_escolha.Name = "lbl_escolha";
            this.lbl_escolha.Size = new System.Drawing.Size(200, 20);
            this.lbl_escolha.TabIndex = 44;
            this.lbl_escolha.Text = "Escolha a data de validade";
            // 
            // tx_3_digitos
            // 
            this.tx_3_digitos.AutoSize = true;
            this.tx_3_digitos.Location = new System.Drawing.Point(10, 236);
            this.tx_3_digitos.Name = "tx_3_digitos";
            this.tx_3_digitos.Size = new System.Drawing.Size(140, 24);
            this.tx_3_digitos.TabIndex = 45;
            this.tx_3_digitos.Text = "3 dígitos";
            this.tx_3_digitos.CheckStateChanged += new System.EventHandler(this.tx_3_digitos_CheckStateChanged);
            this.tx_3_digitos.Enter += new System.EventHandler(this.tx_3_digitos_Enter);
            this.tx_3_digitos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_3_digitos_KeyUp);
            this.tx_3_digitos.Leave += new System.EventHandler(this.tx_3_digitos_Leave);
            // 
            // tx_ck_balanca
            // 
            this.tx_ck_balanca.AutoSize = true;
            this.tx_ck_balanca.Location = new System.Drawing.Point(160, 236);
            this.tx_ck_balanca.Name = "tx_ck_balanca";
            this.tx_ck_balanca.Size = new System.Drawing.Size(160, 24);
            this.tx_ck_balanca.TabIndex = 46;
            this.tx_ck_balanca.Text = "Pega peso da balança";
            this.tx_ck_balanca.Enter += new System.EventHandler(this.tx_ck_balanca_Enter);
            this.tx_ck_balanca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ck_balanca_KeyUp);
            this.tx_ck_balanca.Leave += new System.EventHandler(this.tx_ck_balanca_Leave);
            // 
            // tx_ck_fabric_propria
            // 
            this.tx_ck_fabric_propria.AutoSize = true;
            this.tx_ck_fabric_propria.Location = new System.Drawing.Point(330, 236);
            this.tx_ck_fabric_propria.Name = "tx_ck_fabric_propria";
            this.tx_ck_fabric_propria.Size = new System.Drawing.Size(150, 24);
            this.tx_ck_fabric_propria.TabIndex = 47;
            this.tx_ck_fabric_propria.Text = "Fabricação própria";
            this.tx_ck_fabric_propria.Enter += new System.EventHandler(this.tx_ck_fabric_propria_Enter);
            this.tx_ck_fabric_propria.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ck_fabric_propria_KeyUp);
            this.tx_ck_fabric_propria.Leave += new System.EventHandler(this.tx_ck_fabric_propria_Leave);
            // 
            // tx_ck_incide_desc_acr
            // 
            this.tx_ck_incide_desc_acr.AutoSize = true;
            this.tx_ck_incide_desc_acr.Location = new System.Drawing.Point(490, 236);
            this.tx_ck_incide_desc_acr.Name = "tx_ck_incide_desc_acr";
            this.tx_ck_incide_desc_acr.Size = new System.Drawing.Size(200, 24);
            this.tx_ck_incide_desc_acr.TabIndex = 48;
            this.tx_ck_incide_desc_acr.Text = "Incide desconto / acréscimo";
            this.tx_ck_incide_desc_acr.Enter += new System.EventHandler(this.tx_ck_incide_desc_acr_Enter);
            this.tx_ck_incide_desc_acr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ck_incide_desc_acr_KeyUp);
            this.tx_ck_incide_desc_acr.Leave += new System.EventHandler(this.tx_ck_incide_desc_acr_Leave);
            // 
            // ck_preco_informar
            // 
            this.ck_preco_informar.AutoSize = true;
            this.ck_preco_informar.Location = new System.Drawing.Point(10, 268);
            this.ck_preco_informar.Name = "ck_preco_informar";
            this.ck_preco_informar.Size = new System.Drawing.Size(180, 24);
            this.ck_preco_informar.TabIndex = 49;
            this.ck_preco_informar.Text = "Informar preço na venda";
            this.ck_preco_informar.Enter += new System.EventHandler(this.ck_preco_informar_Enter);
            this.ck_preco_informar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_preco_informar_KeyUp);
            this.ck_preco_informar.Leave += new System.EventHandler(this.ck_preco_informar_Leave);
            // 
            // ck_vende_sem_estoque
            // 
            this.ck_vende_sem_estoque.AutoSize = true;
            this.ck_vende_sem_estoque.Location = new System.Drawing.Point(200, 268);
            this.ck_vende_sem_estoque.Name = "ck_vende_sem_estoque";
            this.ck_vende_sem_estoque.Size = new System.Drawing.Size(150, 24);
            this.ck_vende_sem_estoque.TabIndex = 50;
            this.ck_vende_sem_estoque.Text = "Vende sem estoque";
            this.ck_vende_sem_estoque.Enter += new System.EventHandler(this.ck_vende_sem_estoque_Enter);
            this.ck_vende_sem_estoque.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_vende_sem_estoque_KeyUp);
            this.ck_vende_sem_estoque.Leave += new System.EventHandler(this.ck_vende_sem_estoque_Leave);
            // 
            // ck_lista_comanda
            // 
            this.ck_lista_comanda.AutoSize = true;
            this.ck_lista_comanda.Location = new System.Drawing.Point(360, 268);
            this.ck_lista_comanda.Name = "ck_lista_comanda";
            this.ck_lista_comanda.Size = new System.Drawing.Size(150, 24);
            this.ck_lista_comanda.TabIndex = 51;
            this.ck_lista_comanda.Text = "Lista na comanda";
            this.ck_lista_comanda.Enter += new System.EventHandler(this.ck_lista_comanda_Enter);
            this.ck_lista_comanda.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_lista_comanda_KeyUp);
            this.ck_lista_comanda.Leave += new System.EventHandler(this.ck_lista_comanda_Leave);
            // 
            // ck_vai_para_tablet
            // 
            this.ck_vai_para_tablet.AutoSize = true;
            this.ck_vai_para_tablet.Location = new System.Drawing.Point(520, 268);
            this.ck_vai_para_tablet.Name = "ck_vai_para_tablet";
            this.ck_vai_para_tablet.Size = new System.Drawing.Size(150, 24);
            this.ck_vai_para_tablet.TabIndex = 52;
            this.ck_vai_para_tablet.Text = "Vai para o tablet";
            this.ck_vai_para_tablet.Enter += new System.EventHandler(this.ck_vai_para_tablet_Enter);
            this.ck_vai_para_tablet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_vai_para_tablet_KeyUp);
            this.ck_vai_para_tablet.Leave += new System.EventHandler(this.ck_vai_para_tablet_Leave);
            // 
            // ck_pede_descricao_adicional
            // 
            this.ck_pede_descricao_adicional.AutoSize = true;
            this.ck_pede_descricao_adicional.Location = new System.Drawing.Point(10, 300);
            this.ck_pede_descricao_adicional.Name = "ck_pede_descricao_adicional";
            this.ck_pede_descricao_adicional.Size = new System.Drawing.Size(180, 24);
            this.ck_pede_descricao_adicional.TabIndex = 53;
            this.ck_pede_descricao_adicional.Text = "Pede descrição adicional";
            this.ck_pede_descricao_adicional.Enter += new System.EventHandler(this.ck_pede_descricao_adicional_Enter);
            this.ck_pede_descricao_adicional.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_pede_descricao_adicional_KeyUp);
            this.ck_pede_descricao_adicional.Leave += new System.EventHandler(this.ck_pede_descricao_adicional_Leave);
            // 
            // ck_produto_importado
            // 
            this.ck_produto_importado.AutoSize = true;
            this.ck_produto_importado.Location = new System.Drawing.Point(200, 300);
            this.ck_produto_importado.Name = "ck_produto_importado";
            this.ck_produto_importado.Size = new System.Drawing.Size(150, 24);
            this.ck_produto_importado.TabIndex = 54;
            this.ck_produto_importado.Text = "Produto importado";
            this.ck_produto_importado.Enter += new System.EventHandler(this.ck_produto_importado_Enter);
            this.ck_produto_importado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_produto_importado_KeyUp);
            this.ck_produto_importado.Leave += new System.EventHandler(this.ck_produto_importado_Leave);
            // 
            // data_validade
            // 
            this.data_validade.Location = new System.Drawing.Point(10, 332);
            this.data_validade.Name = "data_validade";
            this.data_validade.Size = new System.Drawing.Size(230, 162);
            this.data_validade.TabIndex = 55;
            this.data_validade.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.data_validade_DateChanged);
            // 
            // listBox_aliquotas
            // 
            this.listBox_aliquotas.Location = new System.Drawing.Point(250, 332);
            this.listBox_aliquotas.Name = "listBox_aliquotas";
            this.listBox_aliquotas.Size = new System.Drawing.Size(200, 160);
            this.listBox_aliquotas.TabIndex = 56;
            this.listBox_aliquotas.Enter += new System.EventHandler(this.listBox_aliquotas_Enter);
            // 
            // lbl_tx_NCM
            // 
            this.lbl_tx_NCM.AutoSize = true;
            this.lbl_tx_NCM.Location = new System.Drawing.Point(10, 10);
            this.lbl_tx_NCM.Name = "lbl_tx_NCM";
            this.lbl_tx_NCM.Size = new System.Drawing.Size(100, 16);
            this.lbl_tx_NCM.TabIndex = 57;
            this.lbl_tx_NCM.Text = "NCM";
            // 
            // tx_NCM
            // 
            this.tx_NCM.Location = new System.Drawing.Point(10, 27);
            this.tx_NCM.Name = "tx_NCM";
            this.tx_NCM.Size = new System.Drawing.Size(100, 20);
            this.tx_NCM.TabIndex = 58;
            this.tx_NCM.Enter += new System.EventHandler(this.tx_NCM_Enter);
            this.tx_NCM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_NCM_KeyUp);
            this.tx_NCM.Leave += new System.EventHandler(this.tx_NCM_Leave);
            // 
            // butt_localizar_NCM
            // 
            this.butt_localizar_NCM.Location = new System.Drawing.Point(120, 10);
            this.butt_localizar_NCM.Name = "butt_localizar_NCM";
            this.butt_localizar_NCM.Size = new System.Drawing.Size(30, 23);
            this.butt_localizar_NCM.TabIndex = 59;
            this.butt_localizar_NCM.Text = "...";
            this.butt_localizar_NCM.UseVisualStyleBackColor = true;
            this.butt_localizar_NCM.Click += new System.EventHandler(this.butt_localizar_NCM_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(160, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 16);
            this.label22.TabIndex = 60;
            this.label22.Text = "CFOP";
            // 
            // tx_CFOP
            // 
            this.tx_CFOP.Location = new System.Drawing.Point(160, 27);
            this.tx_CFOP.Name = "tx_CFOP";
            this.tx_CFOP.Size = new System.Drawing.Size(70, 20);
            this.tx_CFOP.TabIndex = 61;
            this.tx_CFOP.Enter += new System.EventHandler(this.tx_CFOP_Enter);
            this.tx_CFOP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_CFOP_KeyUp);
            this.tx_CFOP.Leave += new System.EventHandler(this.tx_CFOP_Leave);
            // 
            // butt_localizar_CFOP
            // 
            this.butt_localizar_CFOP.Location = new System.Drawing.Point(240, 10);
            this.butt_localizar_CFOP.Name = "butt_localizar_CFOP";
            this.butt_localizar_CFOP.Size = new System.Drawing.Size(30, 23);
            this.butt_localizar_CFOP.TabIndex = 62;
            this.butt_localizar_CFOP.Text = "...";
            this.butt_localizar_CFOP.UseVisualStyleBackColor = true;
            this.butt_localizar_CFOP.Click += new System.EventHandler(this.butt_localizar_CFOP_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(280, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 16);
            this.label23.TabIndex = 63;
            this.label23.Text = "CEST";
            // 
            // tx_CEST
            // 
            this.tx_CEST.Location = new System.Drawing.Point(280, 27);
            this.tx_CEST.Name = "tx_CEST";
            this.tx_CEST.Size = new System.Drawing.Size(90, 20);
            this.tx_CEST.TabIndex = 64;
            this.tx_CEST.Leave += new System.EventHandler(this.tx_CEST_Leave);
            // 
            // butt_localizar_CEST
            // 
            this.butt_localizar_CEST.Location = new System.Drawing.Point(380, 10);
            this.butt_localizar_CEST.Name = "butt_localizar_CEST";
            this.butt_localizar_CEST.Size = new System.Drawing.Size(30, 23);
            this.butt_localizar_CEST.TabIndex = 65;
            this.butt_localizar_CEST.Text = "...";
            this.butt_localizar_CEST.UseVisualStyleBackColor = true;
            this.butt_localizar_CEST.Click += new System.EventHandler(this.butt_localizar_CEST_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(420, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 16);
            this.label24.TabIndex = 66;
            this.label24.Text = "Qte tributária";
            // 
            // tx_qte_tributaria
            // 
            this.tx_qte_tributaria.Location = new System.Drawing.Point(420, 27);
            this.tx_qte_tributaria.Name = "tx_qte_tributaria";
            this.tx_qte_tributaria.Size = new System.Drawing.Size(90, 20);
            this.tx_qte_tributaria.TabIndex = 67;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(520, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 16);
            this.label25.TabIndex = 68;
            this.label25.Text = "% FCP";
            // 
            // tx_aliquota_FCP
            // 
            this.tx_aliquota_FCP.Location = new System.Drawing.Point(520, 27);
            this.tx_aliquota_FCP.Name = "tx_aliquota_FCP";
            this.tx_aliquota_FCP.Size = new System.Drawing.Size(70, 20);
            this.tx_aliquota_FCP.TabIndex = 69;
            this.tx_aliquota_FCP.Enter += new System.EventHandler(this.tx_aliquota_FCP_Enter);
            this.tx_aliquota_FCP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_aliquota_FCP_KeyUp);
            this.tx_aliquota_FCP.Leave += new System.EventHandler(this.tx_aliquota_FCP_Leave);
            // 
            // butt_at_fcp_todos_NCM
            // 
            this.butt_at_fcp_todos_NCM.Location = new System.Drawing.Point(600, 10);
            this.butt_at_fcp_todos_NCM.Name = "butt_at_fcp_todos_NCM";
            this.butt_at_fcp_todos_NCM.Size = new System.Drawing.Size(150, 23);
            this.butt_at_fcp_todos_NCM.TabIndex = 70;
            this.butt_at_fcp_todos_NCM.Text = "FCP p/ todos do NCM";
            this.butt_at_fcp_todos_NCM.UseVisualStyleBackColor = true;
            this.butt_at_fcp_todos_NCM.Click += new System.EventHandler(this.butt_at_fcp_todos_NCM_Click);
            // 
            // lbl_situacao_tributaria
            // 
            this.lbl_situacao_tributaria.AutoSize = true;
            this.lbl_situacao_tributaria.Location = new System.Drawing.Point(10, 55);
            this.lbl_situacao_tributaria.Name = "lbl_situacao_tributaria";
            this.lbl_situacao_tributaria.Size = new System.Drawing.Size(400, 16);
            this.lbl_situacao_tributaria.TabIndex = 71;
            this.lbl_situacao_tributaria.Text = "Sit Trib (CST)";
            // 
            // lista_situacao_tributaria
            // 
            this.lista_situacao_tributaria.Location = new System.Drawing.Point(10, 72);
            this.lista_situacao_tributaria.Name = "lista_situacao_tributaria";
            this.lista_situacao_tributaria.Size = new System.Drawing.Size(400, 21);
            this.lista_situacao_tributaria.TabIndex = 72;
            this.lista_situacao_tributaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lista_situacao_tributaria.SelectedIndexChanged += new System.EventHandler(this.lista_situacao_tributaria_SelectedIndexChanged);
            this.lista_situacao_tributaria.SelectedValueChanged += new System.EventHandler(this.lista_situacao_tributaria_SelectedValueChanged);
            this.lista_situacao_tributaria.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // lbl_ORIGEM
            // 
            this.lbl_ORIGEM.AutoSize = true;
            this.lbl_ORIGEM.Location = new System.Drawing.Point(420, 55);
            this.lbl_ORIGEM.Name = "lbl_ORIGEM";
            this.lbl_ORIGEM.Size = new System.Drawing.Size(400, 16);
            this.lbl_ORIGEM.TabIndex = 73;
            this.lbl_ORIGEM.Text = "Origem";
            // 
            // lista_Origem
            // 
            this.lista_Origem.Location = new System.Drawing.Point(420, 72);
            this.lista_Origem.Name = "lista_Origem";
            this.lista_Origem.Size = new System.Drawing.Size(400, 21);
            this.lista_Origem.TabIndex = 74;
            this.lista_Origem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lista_Origem.Leave += new System.EventHandler(this.lista_Origem_Leave);
            this.lista_Origem.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // lbl_tx_ICMS
            // 
            this.lbl_tx_ICMS.AutoSize = true;
            this.lbl_tx_ICMS.Location = new System.Drawing.Point(10, 101);
            this.lbl_tx_ICMS.Name = "lbl_tx_ICMS";
            this.lbl_tx_ICMS.Size = new System.Drawing.Size(70, 16);
            this.lbl_tx_ICMS.TabIndex = 75;
            this.lbl_tx_ICMS.Text = "% ICMS";
            // 
            // tx_ICMS
            // 
            this.tx_ICMS.Location = new System.Drawing.Point(10, 118);
            this.tx_ICMS.Name = "tx_ICMS";
            this.tx_ICMS.Size = new System.Drawing.Size(70, 20);
            this.tx_ICMS.TabIndex = 76;
            this.tx_ICMS.Enter += new System.EventHandler(this.tx_ICMS_Enter);
            this.tx_ICMS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ICMS_KeyUp);
            this.tx_ICMS.Leave += new System.EventHandler(this.tx_ICMS_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(90, 101);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 16);
            this.label26.TabIndex = 77;
            this.label26.Text = "% Red. BC ICMS";
            // 
            // tx_perc_red_icms_NFCE
            // 
            this.tx_perc_red_icms_NFCE.Location = new System.Drawing.Point(90, 118);
            this.tx_perc_red_icms_NFCE.Name = "tx_perc_red_icms_NFCE";
            this.tx_perc_red_icms_NFCE.Size = new System.Drawing.Size(90, 20);
            this.tx_perc_red_icms_NFCE.TabIndex = 78;
            this.tx_perc_red_icms_NFCE.Leave += new System.EventHandler(this.tx_perc_red_icms_NFCE_Leave);
            // 
            // ck_e_substituicao
            // 
            this.ck_e_substituicao.AutoSize = true;
            this.ck_e_substituicao.Location = new System.Drawing.Point(190, 101);
            this.ck_e_substituicao.Name = "ck_e_substituicao";
            this.ck_e_substituicao.Size = new System.Drawing.Size(180, 24);
            this.ck_e_substituicao.TabIndex = 79;
            this.ck_e_substituicao.Text = "Substituição tributária";
            this.ck_e_substituicao.Enter += new System.EventHandler(this.ck_e_substituicao_Enter);
            this.ck_e_substituicao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_e_substituicao_KeyUp);
            this.ck_e_substituicao.Leave += new System.EventHandler(this.ck_e_substituicao_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 146);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(330, 16);
            this.label27.TabIndex = 80;
            this.label27.Text = "PIS";
            // 
            // lista_PIS
            // 
            this.lista_PIS.Location = new System.Drawing.Point(10, 163);
            this.lista_PIS.Name = "lista_PIS";
            this.lista_PIS.Size = new System.Drawing.Size(330, 21);
            this.lista_PIS.TabIndex = 81;
            this.lista_PIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lista_PIS.Enter += new System.EventHandler(this.lista_PIS_Enter);
            this.lista_PIS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lista_PIS_KeyUp);
            this.lista_PIS.Leave += new System.EventHandler(this.lista_PIS_Leave);
            this.lista_PIS.SelectedIndexChanged += new System.EventHandler(this.lista_PIS_SelectedIndexChanged);
            this.lista_PIS.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(350, 146);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 16);
            this.label28.TabIndex = 82;
            this.label28.Text = "% PIS";
            // 
            // tx_PIS
            // 
            this.tx_PIS.Location = new System.Drawing.Point(350, 163);
            this.tx_PIS.Name = "tx_PIS";
            this.tx_PIS.Size = new System.Drawing.Size(70, 20);
            this.tx_PIS.TabIndex = 83;
            this.tx_PIS.Enter += new System.EventHandler(this.tx_PIS_Enter);
            this.tx_PIS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_PIS_KeyUp);
            this.tx_PIS.Leave += new System.EventHandler(this.tx_PIS_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(430, 146);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(330, 16);
            this.label29.TabIndex = 84;
            this.label29.Text = "COFINS";
            // 
            // lista_COFINS
            // 
            this.lista_COFINS.Location = new System.Drawing.Point(430, 163);
            this.lista_COFINS.Name = "lista_COFINS";
            this.lista_COFINS.Size = new System.Drawing.Size(330, 21);
            this.lista_COFINS.TabIndex = 85;
            this.lista_COFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lista_COFINS.Leave += new System.EventHandler(this.lista_COFINS_Leave);
            this.lista_COFINS.SelectedIndexChanged += new System.EventHandler(this.lista_COFINS_SelectedIndexChanged);
            this.lista_COFINS.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(770, 146);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 16);
            this.label30.TabIndex = 86;
            this.label30.Text = "% COFINS";
            // 
            // tx_cofins
            // 
            this.tx_cofins.Location = new System.Drawing.Point(770, 163);
            this.tx_cofins.Name = "tx_cofins";
            this.tx_cofins.Size = new System.Drawing.Size(70, 20);
            this.tx_cofins.TabIndex = 87;
            this.tx_cofins.Enter += new System.EventHandler(this.tx_cofins_Enter);
            this.tx_cofins.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_cofins_KeyUp);
            this.tx_cofins.Leave += new System.EventHandler(this.tx_cofins_Leave);
            // 
            // ck_e_combustivel
            // 
            this.ck_e_combustivel.AutoSize = true;
            this.ck_e_combustivel.Location = new System.Drawing.Point(10, 192);
            this.ck_e_combustivel.Name = "ck_e_combustivel";
            this.ck_e_combustivel.Size = new System.Drawing.Size(120, 24);
            this.ck_e_combustivel.TabIndex = 88;
            this.ck_e_combustivel.Text = "É combustível";
            this.ck_e_combustivel.Click += new System.EventHandler(this.ck_e_combustivel_Click);
            this.ck_e_combustivel.Enter += new System.EventHandler(this.ck_e_combustivel_Enter);
            this.ck_e_combustivel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_e_combustivel_KeyUp);
            this.ck_e_combustivel.Leave += new System.EventHandler(this.ck_e_combustivel_Leave);
            // 
            // lbl_combustivel
            // 
            this.lbl_combustivel.AutoSize = true;
            this.lbl_combustivel.Location = new System.Drawing.Point(140, 192);
            this.lbl_combustivel.Name = "lbl_combustivel";
            this.lbl_combustivel.Size = new System.Drawing.Size(400, 16);
            this.lbl_combustivel.TabIndex = 89;
            this.lbl_combustivel.Text = "Combustível";
            // 
            // lista_combustivel
            // 
            this.lista_combustivel.Location = new System.Drawing.Point(140, 209);
            this.lista_combustivel.Name = "lista_combustivel";
            this.lista_combustivel.Size = new System.Drawing.Size(400, 21);
            this.lista_combustivel.TabIndex = 90;
            this.lista_combustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lista_combustivel.Leave += new System.EventHandler(this.lista_combustivel_Leave);
            this.lista_combustivel.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // ck_e_servico
            // 
            this.ck_e_servico.AutoSize = true;
            this.ck_e_servico.Location = new System.Drawing.Point(10, 238);
            this.ck_e_servico.Name = "ck_e_servico";
            this.ck_e_servico.Size = new System.Drawing.Size(100, 24);
            this.ck_e_servico.TabIndex = 91;
            this.ck_e_servico.Text = "É serviço";
            this.ck_e_servico.Click += new System.EventHandler(this.ck_e_servico_Click);
            this.ck_e_servico.Enter += new System.EventHandler(this.ck_e_servico_Enter);
            this.ck_e_servico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_e_servico_KeyUp);
            this.ck_e_servico.Leave += new System.EventHandler(this.ck_e_servico_Leave);
            // 
            // lbl_ISSQN
            // 
            this.lbl_ISSQN.AutoSize = true;
            this.lbl_ISSQN.Location = new System.Drawing.Point(120, 238);
            this.lbl_ISSQN.Name = "lbl_ISSQN";
            this.lbl_ISSQN.Size = new System.Drawing.Size(300, 16);
            this.lbl_ISSQN.TabIndex = 92;
            this.lbl_ISSQN.Text = "ISSQN";
            // 
            // lista_ISSQN
            // 
            this.lista_ISSQN.Location = new System.Drawing.Point(120, 255);
            this.lista_ISSQN.Name = "lista_ISSQN";
            this.lista_ISSQN.Size = new System.Drawing.Size(300, 21);
            this.lista_ISSQN.TabIndex = 93;
            this.lista_ISSQN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lista_ISSQN.Enter += new System.EventHandler(this.lista_ISSQN_Enter);
            this.lista_ISSQN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lista_ISSQN_KeyUp);
            this.lista_ISSQN.Leave += new System.EventHandler(this.lista_ISSQN_Leave);
            this.lista_ISSQN.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // lbl_iss_tx_aliq_ISS
            // 
            this.lbl_iss_tx_aliq_ISS.AutoSize = true;
            this.lbl_iss_tx_aliq_ISS.Location = new System.Drawing.Point(430, 238);
            this.lbl_iss_tx_aliq_ISS.Name = "lbl_iss_tx_aliq_ISS";
            this.lbl_iss_tx_aliq_ISS.Size = new System.Drawing.Size(70, 16);
            this.lbl_iss_tx_aliq_ISS.TabIndex = 94;
            this.lbl_iss_tx_aliq_ISS.Text = "% ISS";
            // 
            // tx_ISS
            // 
            this.tx_ISS.Location = new System.Drawing.Point(430, 255);
            this.tx_ISS.Name = "tx_ISS";
            this.tx_ISS.Size = new System.Drawing.Size(70, 20);
            this.tx_ISS.TabIndex = 95;
            this.tx_ISS.Enter += new System.EventHandler(this.tx_ISS_Enter);
            this.tx_ISS.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ISS_KeyUp);
            this.tx_ISS.Leave += new System.EventHandler(this.tx_ISS_Leave);
            // 
            // lbl_iss_tx_ISS_cod_servico
            // 
            this.lbl_iss_tx_ISS_cod_servico.AutoSize = true;
            this.lbl_iss_tx_ISS_cod_servico.Location = new System.Drawing.Point(510, 238);
            this.lbl_iss_tx_ISS_cod_servico.Name = "lbl_iss_tx_ISS_cod_servico";
            this.lbl_iss_tx_ISS_cod_servico.Size = new System.Drawing.Size(100, 16);
            this.lbl_iss_tx_ISS_cod_servico.TabIndex = 96;
            this.lbl_iss_tx_ISS_cod_servico.Text = "Cód. serviço";
            // 
            // tx_ISS_cod_servico
            // 
            this.tx_ISS_cod_servico.Location = new System.Drawing.Point(510, 255);
            this.tx_ISS_cod_servico.Name = "tx_ISS_cod_servico";
            this.tx_ISS_cod_servico.Size = new System.Drawing.Size(100, 20);
            this.tx_ISS_cod_servico.TabIndex = 97;
            this.tx_ISS_cod_servico.Enter += new System.EventHandler(this.tx_ISS_cod_servico_Enter);
            this.tx_ISS_cod_servico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ISS_cod_servico_KeyUp);
            this.tx_ISS_cod_servico.Leave += new System.EventHandler(this.tx_ISS_cod_servico_Leave);
            // 
            // ck_iss_incentivo_fiscal
            // 
            this.ck_iss_incentivo_fiscal.AutoSize = true;
            this.ck_iss_incentivo_fiscal.Location = new System.Drawing.Point(620, 238);
            this.ck_iss_incentivo_fiscal.Name = "ck_iss_incentivo_fiscal";
            this.ck_iss_incentivo_fiscal.Size = new System.Drawing.Size(130, 24);
            this.ck_iss_incentivo_fiscal.TabIndex = 98;
            this.ck_iss_incentivo_fiscal.Text = "Incentivo fiscal";
            this.ck_iss_incentivo_fiscal.Enter += new System.EventHandler(this.ck_iss_incentivo_fiscal_Enter);
            this.ck_iss_incentivo_fiscal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_iss_incentivo_fiscal_KeyUp);
            this.ck_iss_incentivo_fiscal.Leave += new System.EventHandler(this.ck_iss_incentivo_fiscal_Leave);
            // 
            // lbl_iss_lista_serv_lc116_03
            // 
            this.lbl_iss_lista_serv_lc116_03.AutoSize = true;
            this.lbl_iss_lista_serv_lc116_03.Location = new System.Drawing.Point(10, 284);
            this.lbl_iss_lista_serv_lc116_03.Name = "lbl_iss_lista_serv_lc116_03";
            this.lbl_iss_lista_serv_lc116_03.Size = new System.Drawing.Size(600, 16);
            this.lbl_iss_lista_serv_lc116_03.TabIndex = 99;
            this.lbl_iss_lista_serv_lc116_03.Text = "Lista de serviços LC 116/03";
            // 
            // lista_serv_lc116_03
            // 
            this.lista_serv_lc116_03.Location = new System.Drawing.Point(10, 301);
            this.lista_serv_lc116_03.Name = "lista_serv_lc116_03";
            this.lista_serv_lc116_03.Size = new System.Drawing.Size(600, 21);
            this.lista_serv_lc116_03.TabIndex = 100;
            this.lista_serv_lc116_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lista_serv_lc116_03.Leave += new System.EventHandler(this.lista_serv_lc116_03_Leave);
            this.lista_serv_lc116_03.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(400, 16);
            this.label31.TabIndex = 101;
            this.label31.Text = "Situação tributária";
            // 
            // Situacao_Tributaria
            // 
            this.Situacao_Tributaria.Location = new System.Drawing.Point(10, 27);
            this.Situacao_Tributaria.Name = "Situacao_Tributaria";
            this.Situacao_Tributaria.Size = new System.Drawing.Size(400, 21);
            this.Situacao_Tributaria.TabIndex = 102;
            this.Situacao_Tributaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Situacao_Tributaria.SelectedIndexChanged += new System.EventHandler(this.Situacao_Tributaria_SelectedIndexChanged);
            this.Situacao_Tributaria.SelectedValueChanged += new System.EventHandler(this.Situacao_Tributaria_SelectedValueChanged);
            this.Situacao_Tributaria.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(420, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(250, 16);
            this.label32.TabIndex = 103;
            this.label32.Text = "Modalidade BC ICMS";
            // 
            // BASE_CALCULO
            // 
            this.BASE_CALCULO.Location = new System.Drawing.Point(420, 27);
            this.BASE_CALCULO.Name = "BASE_CALCULO";
            this.BASE_CALCULO.Size = new System.Drawing.Size(250, 21);
            this.BASE_CALCULO.TabIndex = 104;
            this.BASE_CALCULO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BASE_CALCULO.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 56);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(400, 16);
            this.label33.TabIndex = 105;
            this.label33.Text = "CST PIS";
            // 
            // PIS
            // 
            this.PIS.Location = new System.Drawing.Point(10, 73);
            this.PIS.Name = "PIS";
            this.PIS.Size = new System.Drawing.Size(400, 21);
            this.PIS.TabIndex = 106;
            this.PIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PIS.SelectedIndexChanged += new System.EventHandler(this.PIS_SelectedIndexChanged);
            this.PIS.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(420, 56);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(400, 16);
            this.label34.TabIndex = 107;
            this.label34.Text = "CST COFINS";
            // 
            // COFINS
            // 
            this.COFINS.Location = new System.Drawing.Point(420, 73);
            this.COFINS.Name = "COFINS";
            this.COFINS.Size = new System.Drawing.Size(400, 21);
            this.COFINS.TabIndex = 108;
            this.COFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COFINS.SelectedIndexChanged += new System.EventHandler(this.COFINS_SelectedIndexChanged);
            this.COFINS.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 102);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(250, 16);
            this.label35.TabIndex = 109;
            this.label35.Text = "Modalidade BC ICMS ST";
            // 
            // BASE_CALCULO_ST
            // 
            this.BASE_CALCULO_ST.Location = new System.Drawing.Point(10, 119);
            this.BASE_CALCULO_ST.Name = "BASE_CALCULO_ST";
            this.BASE_CALCULO_ST.Size = new System.Drawing.Size(250, 21);
            this.BASE_CALCULO_ST.TabIndex = 110;
            this.BASE_CALCULO_ST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BASE_CALCULO_ST.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(270, 102);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(120, 16);
            this.label36.TabIndex = 111;
            this.label36.Text = "Tipo de cálculo";
            // 
            // tx_tipo_calculo_cofins_st_normal
            // 
            this.tx_tipo_calculo_cofins_st_normal.Location = new System.Drawing.Point(270, 119);
            this.tx_tipo_calculo_cofins_st_normal.Name = "tx_tipo_calculo_cofins_st_normal";
            this.tx_tipo_calculo_cofins_st_normal.Size = new System.Drawing.Size(120, 21);
            this.tx_tipo_calculo_cofins_st_normal.TabIndex = 112;
            this.tx_tipo_calculo_cofins_st_normal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tx_tipo_calculo_cofins_st_normal.Items.AddRange(new object[] {
            "Percentual",
            "Valor"});
            this.tx_tipo_calculo_cofins_st_normal.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(400, 102);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 16);
            this.label37.TabIndex = 113;
            this.label37.Text = "% Red. BC ICMS";
            // 
            // tx_perc_red_icms
            // 
            this.tx_perc_red_icms.Location = new System.Drawing.Point(400, 119);
            this.tx_perc_red_icms.Name = "tx_perc_red_icms";
            this.tx_perc_red_icms.Size = new System.Drawing.Size(90, 20);
            this.tx_perc_red_icms.TabIndex = 114;
            this.tx_perc_red_icms.Leave += new System.EventHandler(this.tx_perc_red_icms_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 148);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(400, 16);
            this.label38.TabIndex = 115;
            this.label38.Text = "Situação tributária IPI";
            // 
            // combo_situacao_tributaria_ipi
            // 
            this.combo_situacao_tributaria_ipi.Location = new System.Drawing.Point(10, 165);
            this.combo_situacao_tributaria_ipi.Name = "combo_situacao_tributaria_ipi";
            this.combo_situacao_tributaria_ipi.Size = new System.Drawing.Size(400, 21);
            this.combo_situacao_tributaria_ipi.TabIndex = 116;
            this.combo_situacao_tributaria_ipi.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(250, 16);
            this.label39.TabIndex = 117;
            this.label39.Text = "UF";
            // 
            // rtcombo_uf
            // 
            this.rtcombo_uf.Location = new System.Drawing.Point(10, 27);
            this.rtcombo_uf.Name = "rtcombo_uf";
            this.rtcombo_uf.Size = new System.Drawing.Size(250, 21);
            this.rtcombo_uf.TabIndex = 118;
            this.rtcombo_uf.SelectionChangeCommitted += new System.EventHandler(this.rtcombo_uf_SelectionChangeCommitted);
            this.rtcombo_uf.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(270, 10);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(300, 16);
            this.label40.TabIndex = 119;
            this.label40.Text = "Município";
            // 
            // rtcombo_municipio
            // 
            this.rtcombo_municipio.Location = new System.Drawing.Point(270, 27);
            this.rtcombo_municipio.Name = "rtcombo_municipio";
            this.rtcombo_municipio.Size = new System.Drawing.Size(300, 21);
            this.rtcombo_municipio.TabIndex = 120;
            this.rtcombo_municipio.SelectionChangeCommitted += new System.EventHandler(this.rtcombo_municipio_SelectionChangeCommitted);
            this.rtcombo_municipio.DropDown += new System.EventHandler(this.AdjustWidthComboBox_DropDown);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 56);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(100, 16);
            this.label41.TabIndex = 121;
            this.label41.Text = "NCM";
            // 
            // rttx_NCM
            // 
            this.rttx_NCM.Location = new System.Drawing.Point(10, 73);
            this.rttx_NCM.Name = "rttx_NCM";
            this.rttx_NCM.Size = new System.Drawing.Size(100, 20);
            this.rttx_NCM.TabIndex = 122;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(120, 56);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(600, 16);
            this.label42.TabIndex = 123;
            this.label42.Text = "Descrição do NCM";
            // 
            // rttx_descrNCM
            // 
            this.rttx_descrNCM.Location = new System.Drawing.Point(120, 73);
            this.rttx_descrNCM.Name = "rttx_descrNCM";
            this.rttx_descrNCM.Size = new System.Drawing.Size(600, 20);
            this.rttx_descrNCM.TabIndex = 124;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 101);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(70, 16);
            this.label43.TabIndex = 125;
            this.label43.Text = "CST";
            // 
            // rttx_cst
            // 
            this.rttx_cst.Location = new System.Drawing.Point(10, 118);
            this.rttx_cst.Name = "rttx_cst";
            this.rttx_cst.Size = new System.Drawing.Size(70, 20);
            this.rttx_cst.TabIndex = 126;
            // 
            // rtbutt_buscarCST
            // 
            this.rtbutt_buscarCST.Location = new System.Drawing.Point(90, 101);
            this.rtbutt_buscarCST.Name = "rtbutt_buscarCST";
            this.rtbutt_buscarCST.Size = new System.Drawing.Size(30, 23);
            this.rtbutt_buscarCST.TabIndex = 127;
            this.rtbutt_buscarCST.Text = "...";
            this.rtbutt_buscarCST.UseVisualStyleBackColor = true;
            this.rtbutt_buscarCST.Click += new System.EventHandler(this.rtbutt_buscarCST_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(130, 101);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(500, 16);
            this.label44.TabIndex = 128;
            this.label44.Text = "Descrição do CST";
            // 
            // rttx_cstDescricao
            // 
            this.rttx_cstDescricao.Location = new System.Drawing.Point(130, 118);
            this.rttx_cstDescricao.Name = "rttx_cstDescricao";
            this.rttx_cstDescricao.Size = new System.Drawing.Size(500, 20);
            this.rttx_cstDescricao.TabIndex = 129;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 146);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(100, 16);
            this.label45.TabIndex = 130;
            this.label45.Text = "cClassTrib";
            // 
            // rttx_cClassTrib
            // 
            this.rttx_cClassTrib.Location = new System.Drawing.Point(10, 163);
            this.rttx_cClassTrib.Name = "rttx_cClassTrib";
            this.rttx_cClassTrib.Size = new System.Drawing.Size(100, 20);
            this.rttx_cClassTrib.TabIndex = 131;
            // 
            // rtbutt_buscarCCLASSTRIB
            // 
            this.rtbutt_buscarCCLASSTRIB.Location = new System.Drawing.Point(120, 146);
            this.rtbutt_buscarCCLASSTRIB.Name = "rtbutt_buscarCCLASSTRIB";
            this.rtbutt_buscarCCLASSTRIB.Size = new System.Drawing.Size(30, 23);
            this.rtbutt_buscarCCLASSTRIB.TabIndex = 132;
            this.rtbutt_buscarCCLASSTRIB.Text = "...";
            this.rtbutt_buscarCCLASSTRIB.UseVisualStyleBackColor = true;
            this.rtbutt_buscarCCLASSTRIB.Click += new System.EventHandler(this.rtbutt_buscarCCLASSTRIB_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 191);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(80, 16);
            this.label46.TabIndex = 133;
            this.label46.Text = "% CBS";
            // 
            // rxtx_cbs
            // 
            this.rxtx_cbs.Location = new System.Drawing.Point(10, 208);
            this.rxtx_cbs.Name = "rxtx_cbs";
            this.rxtx_cbs.Size = new System.Drawing.Size(80, 20);
            this.rxtx_cbs.TabIndex = 134;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(100, 191);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(80, 16);
            this.label47.TabIndex = 135;
            this.label47.Text = "% Red. CBS";
            // 
            // rxtx_redcbs
            // 
            this.rxtx_redcbs.Location = new System.Drawing.Point(100, 208);
            this.rxtx_redcbs.Name = "rxtx_redcbs";
            this.rxtx_redcbs.Size = new System.Drawing.Size(80, 20);
            this.rxtx_redcbs.TabIndex = 136;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(190, 191);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(80, 16);
            this.label48.TabIndex = 137;
            this.label48.Text = "% IBS UF";
            // 
            // rttx_IBSESTADUAL
            // 
            this.rttx_IBSESTADUAL.Location = new System.Drawing.Point(190, 208);
            this.rttx_IBSESTADUAL.Name = "rttx_IBSESTADUAL";
            this.rttx_IBSESTADUAL.Size = new System.Drawing.Size(80, 20);
            this.rttx_IBSESTADUAL.TabIndex = 138;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(280, 191);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 16);
            this.label49.TabIndex = 139;
            this.label49.Text = "% Red. IBS UF";
            // 
            // rttx_REDIBSESTADUAL
            // 
            this.rttx_REDIBSESTADUAL.Location = new System.Drawing.Point(280, 208);
            this.rttx_REDIBSESTADUAL.Name = "rttx_REDIBSESTADUAL";
            this.rttx_REDIBSESTADUAL.Size = new System.Drawing.Size(80, 20);
            this.rttx_REDIBSESTADUAL.TabIndex = 140;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(370, 191);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(80, 16);
            this.label50.TabIndex = 141;
            this.label50.Text = "% IBS Mun.";
            // 
            // rttx_IBSMUNICIPAL
            // 
            this.rttx_IBSMUNICIPAL.Location = new System.Drawing.Point(370, 208);
            this.rttx_IBSMUNICIPAL.Name = "rttx_IBSMUNICIPAL";
            this.rttx_IBSMUNICIPAL.Size = new System.Drawing.Size(80, 20);
            this.rttx_IBSMUNICIPAL.TabIndex = 142;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(460, 191);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 16);
            this.label51.TabIndex = 143;
            this.label51.Text = "% Red. IBS Mun.";
            // 
            // rttx_REDIBSMUNICIPAL
            // 
            this.rttx_REDIBSMUNICIPAL.Location = new System.Drawing.Point(460, 208);
            this.rttx_REDIBSMUNICIPAL.Name = "rttx_REDIBSMUNICIPAL";
            this.rttx_REDIBSMUNICIPAL.Size = new System.Drawing.Size(90, 20);
            this.rttx_REDIBSMUNICIPAL.TabIndex = 144;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(560, 191);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(80, 16);
            this.label52.TabIndex = 145;
            this.label52.Text = "% IS";
            // 
            // rttx_IS_SELETIVO
            // 
            this.rttx_IS_SELETIVO.Location = new System.Drawing.Point(560, 208);
            this.rttx_IS_SELETIVO.Name = "rttx_IS_SELETIVO";
            this.rttx_IS_SELETIVO.Size = new System.Drawing.Size(80, 20);
            this.rttx_IS_SELETIVO.TabIndex = 146;
            // 
            // rtbutt_gravarUM
            // 
            this.rtbutt_gravarUM.Location = new System.Drawing.Point(10, 236);
            this.rtbutt_gravarUM.Name = "rtbutt_gravarUM";
            this.rtbutt_gravarUM.Size = new System.Drawing.Size(170, 23);
            this.rtbutt_gravarUM.TabIndex = 147;
            this.rtbutt_gravarUM.Text = "Gravar neste produto";
            this.rtbutt_gravarUM.UseVisualStyleBackColor = true;
            this.rtbutt_gravarUM.Click += new System.EventHandler(this.rtbutt_gravarUM_Click);
            // 
            // butt_gravar_para_todos
            // 
            this.butt_gravar_para_todos.Location = new System.Drawing.Point(190, 236);
            this.butt_gravar_para_todos.Name = "butt_gravar_para_todos";
            this.butt_gravar_para_todos.Size = new System.Drawing.Size(190, 23);
            this.butt_gravar_para_todos.TabIndex = 148;
            this.butt_gravar_para_todos.Text = "Gravar para todos do NCM";
            this.butt_gravar_para_todos.UseVisualStyleBackColor = true;
            this.butt_gravar_para_todos.Click += new System.EventHandler(this.butt_gravar_para_todos_Click);
            // 
            // butt_ajuda
            // 
            this.butt_ajuda.Location = new System.Drawing.Point(390, 236);
            this.butt_ajuda.Name = "butt_ajuda";
            this.butt_ajuda.Size = new System.Drawing.Size(90, 23);
            this.butt_ajuda.TabIndex = 149;
            this.butt_ajuda.Text = "Ajuda";
            this.butt_ajuda.UseVisualStyleBackColor = true;
            this.butt_ajuda.Click += new System.EventHandler(this.butt_ajuda_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 10);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(840, 16);
            this.label53.TabIndex = 150;
            this.label53.Text = "Fornecedores do produto";
            // 
            // dataGridView_fornecedor
            // 
            this.dataGridView_fornecedor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COD_PROD});
            this.dataGridView_fornecedor.Location = new System.Drawing.Point(10, 27);
            this.dataGridView_fornecedor.Name = "dataGridView_fornecedor";
            this.dataGridView_fornecedor.Size = new System.Drawing.Size(840, 150);
            this.dataGridView_fornecedor.TabIndex = 151;
            this.dataGridView_fornecedor.AllowUserToAddRows = false;
            this.dataGridView_fornecedor.ReadOnly = true;
            this.dataGridView_fornecedor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_fornecedor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_fornecedor_CellClick);
            // 
            // butt_inclui_fornecedor
            // 
            this.butt_inclui_fornecedor.Location = new System.Drawing.Point(10, 185);
            this.butt_inclui_fornecedor.Name = "butt_inclui_fornecedor";
            this.butt_inclui_fornecedor.Size = new System.Drawing.Size(160, 23);
            this.butt_inclui_fornecedor.TabIndex = 152;
            this.butt_inclui_fornecedor.Text = "Incluir fornecedor";
            this.butt_inclui_fornecedor.UseVisualStyleBackColor = true;
            this.butt_inclui_fornecedor.Click += new System.EventHandler(this.butt_inclui_fornecedor_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 216);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(840, 16);
            this.label54.TabIndex = 153;
            this.label54.Text = "Ficha técnica";
            // 
            // dataGridView_ficha_tec
            // 
            this.dataGridView_ficha_tec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CODIGO,
            this.COD_INGREDIENTE,
            this.DESCR_FICHA});
            this.dataGridView_ficha_tec.Location = new System.Drawing.Point(10, 233);
            this.dataGridView_ficha_tec.Name = "dataGridView_ficha_tec";
            this.dataGridView_ficha_tec.Size = new System.Drawing.Size(840, 150);
            this.dataGridView_ficha_tec.TabIndex = 154;
            this.dataGridView_ficha_tec.AllowUserToAddRows = false;
            this.dataGridView_ficha_tec.ReadOnly = true;
            this.dataGridView_ficha_tec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ficha_tec.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ficha_tec_CellClick);
            // 
            // butt_inc_ficha
            // 
            this.butt_inc_ficha.Location = new System.Drawing.Point(10, 391);
            this.butt_inc_ficha.Name = "butt_inc_ficha";
            this.butt_inc_ficha.Size = new System.Drawing.Size(160, 23);
            this.butt_inc_ficha.TabIndex = 155;
            this.butt_inc_ficha.Text = "Incluir ingrediente";
            this.butt_inc_ficha.UseVisualStyleBackColor = true;
            this.butt_inc_ficha.Click += new System.EventHandler(this.butt_inc_ficha_Click);
            // 
            // butt_incluir
            // 
            this.butt_incluir.Location = new System.Drawing.Point(10, 520);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(160, 30);
            this.butt_incluir.TabIndex = 156;
            this.butt_incluir.Text = "&Incluir este produto";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            this.butt_incluir.Enter += new System.EventHandler(this.butt_incluir_Enter);
            this.butt_incluir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.butt_incluir_KeyUp);
            this.butt_incluir.Leave += new System.EventHandler(this.butt_incluir_Leave);
            // 
            // butt_novo
            // 
            this.butt_novo.Location = new System.Drawing.Point(178, 520);
            this.butt_novo.Name = "butt_novo";
            this.butt_novo.Size = new System.Drawing.Size(90, 30);
            this.butt_novo.TabIndex = 157;
            this.butt_novo.Text = "&Novo";
            this.butt_novo.UseVisualStyleBackColor = true;
            this.butt_novo.Click += new System.EventHandler(this.butt_novo_Click);
            // 
            // butt_next
            // 
            this.butt_next.Location = new System.Drawing.Point(276, 520);
            this.butt_next.Name = "butt_next";
            this.butt_next.Size = new System.Drawing.Size(120, 30);
            this.butt_next.TabIndex = 158;
            this.butt_next.Text = "Próximo código";
            this.butt_next.UseVisualStyleBackColor = true;
            this.butt_next.Click += new System.EventHandler(this.butt_next_Click);
            // 
            // butt_grade
            // 
            this.butt_grade.Location = new System.Drawing.Point(404, 520);
            this.butt_grade.Name = "butt_grade";
            this.butt_grade.Size = new System.Drawing.Size(90, 30);
            this.butt_grade.TabIndex = 159;
            this.butt_grade.Text = "&Grade";
            this.butt_grade.UseVisualStyleBackColor = true;
            this.butt_grade.Click += new System.EventHandler(this.butt_grade_Click);
            // 
            // butt_gerar_teste
            // 
            this.butt_gerar_teste.Location = new System.Drawing.Point(502, 520);
            this.butt_gerar_teste.Name = "butt_gerar_teste";
            this.butt_gerar_teste.Size = new System.Drawing.Size(100, 30);
            this.butt_gerar_teste.TabIndex = 160;
            this.butt_gerar_teste.Text = "Gerar teste";
            this.butt_gerar_teste.UseVisualStyleBackColor = true;
            this.butt_gerar_teste.Click += new System.EventHandler(this.butt_gerar_teste_Click);
            // 
            // butt_dicas
            // 
            this.butt_dicas.Location = new System.Drawing.Point(610, 520);
            this.butt_dicas.Name = "butt_dicas";
            this.butt_dicas.Size = new System.Drawing.Size(80, 30);
            this.butt_dicas.TabIndex = 161;
            this.butt_dicas.Text = "Dicas";
            this.butt_dicas.UseVisualStyleBackColor = true;
            this.butt_dicas.Click += new System.EventHandler(this.butt_dicas_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(698, 520);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(90, 30);
            this.butt_sair.TabIndex = 162;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // lbl_info
            // 
            this.lbl_info.AutoSize = false;
            this.lbl_info.Location = new System.Drawing.Point(10, 560);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(870, 18);
            this.lbl_info.TabIndex = 163;
            this.lbl_info.Text = "";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 582);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(870, 14);
            this.progressBar1.TabIndex = 164;
            // 
            // CODIGO
            // 
            this.CODIGO.DataPropertyName = "CODIGO";
            this.CODIGO.HeaderText = "Código";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            // 
            // COD_INGREDIENTE
            // 
            this.COD_INGREDIENTE.DataPropertyName = "COD_INGREDIENTE";
            this.COD_INGREDIENTE.HeaderText = "Ingrediente";
            this.COD_INGREDIENTE.Name = "COD_INGREDIENTE";
            this.COD_INGREDIENTE.ReadOnly = true;
            // 
            // DESCR_FICHA
            // 
            this.DESCR_FICHA.DataPropertyName = "DESCR_FICHA";
            this.DESCR_FICHA.HeaderText = "Descrição";
            this.DESCR_FICHA.Name = "DESCR_FICHA";
            this.DESCR_FICHA.ReadOnly = true;
            // 
            // COD_PROD
            // 
            this.COD_PROD.DataPropertyName = "CODIGO";
            this.COD_PROD.HeaderText = "Produto";
            this.COD_PROD.Name = "COD_PROD";
            this.COD_PROD.ReadOnly = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_Produtos_Aux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 604);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.butt_novo);
            this.Controls.Add(this.butt_next);
            this.Controls.Add(this.butt_grade);
            this.Controls.Add(this.butt_gerar_teste);
            this.Controls.Add(this.butt_dicas);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Produtos_Aux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastra / Altera produto";
            this.Load += new System.EventHandler(this.Form_Produtos_Aux_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ficha_tec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_fornecedor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ck_ativo;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox tx_setor;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox tx_unidade;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox tx_comanda;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox tx_unitario;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tx_custo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tx_em_estoque;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tx_estoque_minimo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tx_comissao;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tx_imposto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tx_posicao_aliquota;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tx_part_number;
        private System.Windows.Forms.CheckBox ck_tem_desconto_qte;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tx_qte_desconto_qte;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tx_preco_desconto_qte;
        private System.Windows.Forms.Label lbl_escolha;
        private System.Windows.Forms.CheckBox tx_3_digitos;
        private System.Windows.Forms.CheckBox tx_ck_balanca;
        private System.Windows.Forms.CheckBox tx_ck_fabric_propria;
        private System.Windows.Forms.CheckBox tx_ck_incide_desc_acr;
        private System.Windows.Forms.CheckBox ck_preco_informar;
        private System.Windows.Forms.CheckBox ck_vende_sem_estoque;
        private System.Windows.Forms.CheckBox ck_lista_comanda;
        private System.Windows.Forms.CheckBox ck_vai_para_tablet;
        private System.Windows.Forms.CheckBox ck_pede_descricao_adicional;
        private System.Windows.Forms.CheckBox ck_produto_importado;
        private System.Windows.Forms.MonthCalendar data_validade;
        private System.Windows.Forms.ListBox listBox_aliquotas;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button butt_localizar_CFOP;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button butt_localizar_CEST;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tx_qte_tributaria;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tx_aliquota_FCP;
        private System.Windows.Forms.Button butt_at_fcp_todos_NCM;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox ck_e_substituicao;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox BASE_CALCULO_ST;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox tx_tipo_calculo_cofins_st_normal;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox combo_situacao_tributaria_ipi;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox rtcombo_uf;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox rtcombo_municipio;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox rttx_cst;
        private System.Windows.Forms.Button rtbutt_buscarCST;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox rttx_cstDescricao;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox rttx_cClassTrib;
        private System.Windows.Forms.Button rtbutt_buscarCCLASSTRIB;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox rxtx_cbs;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox rxtx_redcbs;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox rttx_IBSESTADUAL;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox rttx_REDIBSESTADUAL;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox rttx_IBSMUNICIPAL;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox rttx_REDIBSMUNICIPAL;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox rttx_IS_SELETIVO;
        private System.Windows.Forms.Button rtbutt_gravarUM;
        private System.Windows.Forms.Button butt_gravar_para_todos;
        private System.Windows.Forms.Button butt_ajuda;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.DataGridView dataGridView_fornecedor;
        private System.Windows.Forms.Button butt_inclui_fornecedor;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button butt_inc_ficha;
        private System.Windows.Forms.Button butt_novo;
        private System.Windows.Forms.Button butt_next;
        private System.Windows.Forms.Button butt_grade;
        private System.Windows.Forms.Button butt_gerar_teste;
        private System.Windows.Forms.Button butt_dicas;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn COD_PROD;
    }
}
