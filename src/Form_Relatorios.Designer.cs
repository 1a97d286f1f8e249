namespace quaroNix
{
    partial class Form_Relatorios
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_data_inicio = new System.Windows.Forms.Label();
            this.data_inicio = new System.Windows.Forms.MonthCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_data_final = new System.Windows.Forms.Label();
            this.data_final = new System.Windows.Forms.MonthCalendar();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_setor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_fornecedor = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rd_cartao_por_credenciadora = new System.Windows.Forms.RadioButton();
            this.rd_vendidos_por_setores_inotas = new System.Windows.Forms.RadioButton();
            this.rd_vendidos_por_setores = new System.Windows.Forms.RadioButton();
            this.rd_vendidos_por_setores_CFOP = new System.Windows.Forms.RadioButton();
            this.rd_vendidos_SAT_por_setores = new System.Windows.Forms.RadioButton();
            this.rd_cancelados_por_setores = new System.Windows.Forms.RadioButton();
            this.rd_mais_vendidos = new System.Windows.Forms.RadioButton();
            this.rd_nunca_vendidos = new System.Windows.Forms.RadioButton();
            this.rd_custo_estoque = new System.Windows.Forms.RadioButton();
            this.rd_estoque_minimo = new System.Windows.Forms.RadioButton();
            this.rd_validade = new System.Windows.Forms.RadioButton();
            this.rd_mov_estoque = new System.Windows.Forms.RadioButton();
            this.rd_posicao_estoque = new System.Windows.Forms.RadioButton();
            this.rd_prod_vendidos_vendedor = new System.Windows.Forms.RadioButton();
            this.rd_caixa_operador = new System.Windows.Forms.RadioButton();
            this.rd_rel_precos = new System.Windows.Forms.RadioButton();
            this.rd_setores = new System.Windows.Forms.RadioButton();
            this.rd_convenios_pagos = new System.Windows.Forms.RadioButton();
            this.rd_debitos_convenios = new System.Windows.Forms.RadioButton();
            this.rd_relacao_danfes = new System.Windows.Forms.RadioButton();
            this.rd_relacao_danfes_cancelados = new System.Windows.Forms.RadioButton();
            this.rd_relacao_danfes_completo = new System.Windows.Forms.RadioButton();
            this.rd_relacao_danfes_completo_direto_pasta_xml = new System.Windows.Forms.RadioButton();
            this.rd_relacao_danfes_NFCE_completo_direto_pasta_xml = new System.Windows.Forms.RadioButton();
            this.rd_relacao_nfe = new System.Windows.Forms.RadioButton();
            this.rd_sat_nfe_naofiscal = new System.Windows.Forms.RadioButton();
            this.rd_rel_produtos_por_fornecedor = new System.Windows.Forms.RadioButton();
            this.rd_sped = new System.Windows.Forms.RadioButton();
            this.ck_salvarUTF8 = new System.Windows.Forms.CheckBox();
            this.tx_salvarUTF8 = new System.Windows.Forms.TextBox();
            this.butt_seleciona_bd_destino = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_lendo = new System.Windows.Forms.Label();
            this.butt_ver = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Data inicial:";
            // 
            // lbl_data_inicio
            // 
            this.lbl_data_inicio.AutoSize = true;
            this.lbl_data_inicio.Location = new System.Drawing.Point(100, 9);
            this.lbl_data_inicio.Name = "lbl_data_inicio";
            this.lbl_data_inicio.Text = "";
            // 
            // data_inicio
            // 
            this.data_inicio.Location = new System.Drawing.Point(12, 28);
            this.data_inicio.Name = "data_inicio";
            this.data_inicio.MaxSelectionCount = 1;
            this.data_inicio.TabIndex = 0;
            this.data_inicio.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.data_inicio_DateSelected);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 205);
            this.label2.Name = "label2";
            this.label2.Text = "Data final:";
            // 
            // lbl_data_final
            // 
            this.lbl_data_final.AutoSize = true;
            this.lbl_data_final.Location = new System.Drawing.Point(100, 205);
            this.lbl_data_final.Name = "lbl_data_final";
            this.lbl_data_final.Text = "";
            // 
            // data_final
            // 
            this.data_final.Location = new System.Drawing.Point(12, 224);
            this.data_final.Name = "data_final";
            this.data_final.MaxSelectionCount = 1;
            this.data_final.TabIndex = 1;
            this.data_final.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.data_inicio_DateSelected);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 400);
            this.label3.Name = "label3";
            this.label3.Text = "Setor:";
            // 
            // tx_setor
            // 
            this.tx_setor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tx_setor.Location = new System.Drawing.Point(12, 418);
            this.tx_setor.Name = "tx_setor";
            this.tx_setor.Size = new System.Drawing.Size(227, 21);
            this.tx_setor.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 448);
            this.label4.Name = "label4";
            this.label4.Text = "Fornecedor:";
            // 
            // tx_fornecedor
            // 
            this.tx_fornecedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tx_fornecedor.Location = new System.Drawing.Point(12, 466);
            this.tx_fornecedor.Name = "tx_fornecedor";
            this.tx_fornecedor.Size = new System.Drawing.Size(227, 21);
            this.tx_fornecedor.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rd_cartao_por_credenciadora);
            this.groupBox1.Controls.Add(this.rd_vendidos_por_setores_inotas);
            this.groupBox1.Controls.Add(this.rd_vendidos_por_setores);
            this.groupBox1.Controls.Add(this.rd_vendidos_por_setores_CFOP);
            this.groupBox1.Controls.Add(this.rd_vendidos_SAT_por_setores);
            this.groupBox1.Controls.Add(this.rd_cancelados_por_setores);
            this.groupBox1.Controls.Add(this.rd_mais_vendidos);
            this.groupBox1.Controls.Add(this.rd_nunca_vendidos);
            this.groupBox1.Controls.Add(this.rd_custo_estoque);
            this.groupBox1.Controls.Add(this.rd_estoque_minimo);
            this.groupBox1.Controls.Add(this.rd_validade);
            this.groupBox1.Controls.Add(this.rd_mov_estoque);
            this.groupBox1.Controls.Add(this.rd_posicao_estoque);
            this.groupBox1.Controls.Add(this.rd_prod_vendidos_vendedor);
            this.groupBox1.Controls.Add(this.rd_caixa_operador);
            this.groupBox1.Controls.Add(this.rd_rel_precos);
            this.groupBox1.Controls.Add(this.rd_setores);
            this.groupBox1.Controls.Add(this.rd_convenios_pagos);
            this.groupBox1.Controls.Add(this.rd_debitos_convenios);
            this.groupBox1.Controls.Add(this.rd_relacao_danfes);
            this.groupBox1.Controls.Add(this.rd_relacao_danfes_cancelados);
            this.groupBox1.Controls.Add(this.rd_relacao_danfes_completo);
            this.groupBox1.Controls.Add(this.rd_relacao_danfes_completo_direto_pasta_xml);
            this.groupBox1.Controls.Add(this.rd_relacao_danfes_NFCE_completo_direto_pasta_xml);
            this.groupBox1.Controls.Add(this.rd_relacao_nfe);
            this.groupBox1.Controls.Add(this.rd_sat_nfe_naofiscal);
            this.groupBox1.Controls.Add(this.rd_rel_produtos_por_fornecedor);
            this.groupBox1.Controls.Add(this.rd_sped);
            this.groupBox1.Location = new System.Drawing.Point(255, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 420);
            this.groupBox1.Text = "Relatórios";
            this.groupBox1.TabIndex = 4;
            // 
            // rd_cartao_por_credenciadora
            // 
            this.rd_cartao_por_credenciadora.AutoSize = true;
            this.rd_cartao_por_credenciadora.Location = new System.Drawing.Point(10, 20);
            this.rd_cartao_por_credenciadora.Name = "rd_cartao_por_credenciadora";
            this.rd_cartao_por_credenciadora.Text = "Cartões por credenciadora";
            this.rd_cartao_por_credenciadora.TabIndex = 0;
            // 
            // rd_vendidos_por_setores_inotas
            // 
            this.rd_vendidos_por_setores_inotas.AutoSize = true;
            this.rd_vendidos_por_setores_inotas.Location = new System.Drawing.Point(10, 48);
            this.rd_vendidos_por_setores_inotas.Name = "rd_vendidos_por_setores_inotas";
            this.rd_vendidos_por_setores_inotas.Text = "Vendidos por setores (iNotas)";
            this.rd_vendidos_por_setores_inotas.TabIndex = 1;
            // 
            // rd_vendidos_por_setores
            // 
            this.rd_vendidos_por_setores.AutoSize = true;
            this.rd_vendidos_por_setores.Location = new System.Drawing.Point(10, 76);
            this.rd_vendidos_por_setores.Name = "rd_vendidos_por_setores";
            this.rd_vendidos_por_setores.Text = "Vendidos por setores";
            this.rd_vendidos_por_setores.TabIndex = 2;
            // 
            // rd_vendidos_por_setores_CFOP
            // 
            this.rd_vendidos_por_setores_CFOP.AutoSize = true;
            this.rd_vendidos_por_setores_CFOP.Location = new System.Drawing.Point(10, 104);
            this.rd_vendidos_por_setores_CFOP.Name = "rd_vendidos_por_setores_CFOP";
            this.rd_vendidos_por_setores_CFOP.Text = "Vendidos por setores e CFOP";
            this.rd_vendidos_por_setores_CFOP.TabIndex = 3;
            // 
            // rd_vendidos_SAT_por_setores
            // 
            this.rd_vendidos_SAT_por_setores.AutoSize = true;
            this.rd_vendidos_SAT_por_setores.Location = new System.Drawing.Point(10, 132);
            this.rd_vendidos_SAT_por_setores.Name = "rd_vendidos_SAT_por_setores";
            this.rd_vendidos_SAT_por_setores.Text = "Vendidos no SAT por setores";
            this.rd_vendidos_SAT_por_setores.TabIndex = 4;
            // 
            // rd_cancelados_por_setores
            // 
            this.rd_cancelados_por_setores.AutoSize = true;
            this.rd_cancelados_por_setores.Location = new System.Drawing.Point(10, 160);
            this.rd_cancelados_por_setores.Name = "rd_cancelados_por_setores";
            this.rd_cancelados_por_setores.Text = "Cancelados por setores";
            this.rd_cancelados_por_setores.TabIndex = 5;
            // 
            // rd_mais_vendidos
            // 
            this.rd_mais_vendidos.AutoSize = true;
            this.rd_mais_vendidos.Location = new System.Drawing.Point(10, 188);
            this.rd_mais_vendidos.Name = "rd_mais_vendidos";
            this.rd_mais_vendidos.Text = "Mais vendidos";
            this.rd_mais_vendidos.TabIndex = 6;
            // 
            // rd_nunca_vendidos
            // 
            this.rd_nunca_vendidos.AutoSize = true;
            this.rd_nunca_vendidos.Location = new System.Drawing.Point(10, 216);
            this.rd_nunca_vendidos.Name = "rd_nunca_vendidos";
            this.rd_nunca_vendidos.Text = "Nunca vendidos";
            this.rd_nunca_vendidos.TabIndex = 7;
            // 
            // rd_custo_estoque
            // 
            this.rd_custo_estoque.AutoSize = true;
            this.rd_custo_estoque.Location = new System.Drawing.Point(10, 244);
            this.rd_custo_estoque.Name = "rd_custo_estoque";
            this.rd_custo_estoque.Text = "Custo do estoque";
            this.rd_custo_estoque.TabIndex = 8;
            // 
            // rd_estoque_minimo
            // 
            this.rd_estoque_minimo.AutoSize = true;
            this.rd_estoque_minimo.Location = new System.Drawing.Point(10, 272);
            this.rd_estoque_minimo.Name = "rd_estoque_minimo";
            this.rd_estoque_minimo.Text = "Estoque mínimo";
            this.rd_estoque_minimo.TabIndex = 9;
            // 
            // rd_validade
            // 
            this.rd_validade.AutoSize = true;
            this.rd_validade.Location = new System.Drawing.Point(10, 300);
            this.rd_validade.Name = "rd_validade";
            this.rd_validade.Text = "Validade dos produtos";
            this.rd_validade.TabIndex = 10;
            // 
            // rd_mov_estoque
            // 
            this.rd_mov_estoque.AutoSize = true;
            this.rd_mov_estoque.Location = new System.Drawing.Point(10, 328);
            this.rd_mov_estoque.Name = "rd_mov_estoque";
            this.rd_mov_estoque.Text = "Movimentação do estoque";
            this.rd_mov_estoque.TabIndex = 11;
            // 
            // rd_posicao_estoque
            // 
            this.rd_posicao_estoque.AutoSize = true;
            this.rd_posicao_estoque.Location = new System.Drawing.Point(10, 356);
            this.rd_posicao_estoque.Name = "rd_posicao_estoque";
            this.rd_posicao_estoque.Text = "Posição do estoque";
            this.rd_posicao_estoque.TabIndex = 12;
            // 
            // rd_prod_vendidos_vendedor
            // 
            this.rd_prod_vendidos_vendedor.AutoSize = true;
            this.rd_prod_vendidos_vendedor.Location = new System.Drawing.Point(10, 384);
            this.rd_prod_vendidos_vendedor.Name = "rd_prod_vendidos_vendedor";
            this.rd_prod_vendidos_vendedor.Text = "Produtos vendidos por vendedor";
            this.rd_prod_vendidos_vendedor.TabIndex = 13;
            // 
            // rd_caixa_operador
            // 
            this.rd_caixa_operador.AutoSize = true;
            this.rd_caixa_operador.Location = new System.Drawing.Point(275, 20);
            this.rd_caixa_operador.Name = "rd_caixa_operador";
            this.rd_caixa_operador.Text = "Caixa por operador";
            this.rd_caixa_operador.TabIndex = 14;
            // 
            // rd_rel_precos
            // 
            this.rd_rel_precos.AutoSize = true;
            this.rd_rel_precos.Location = new System.Drawing.Point(275, 48);
            this.rd_rel_precos.Name = "rd_rel_precos";
            this.rd_rel_precos.Text = "Relação de preços";
            this.rd_rel_precos.TabIndex = 15;
            // 
            // rd_setores
            // 
            this.rd_setores.AutoSize = true;
            this.rd_setores.Location = new System.Drawing.Point(275, 76);
            this.rd_setores.Name = "rd_setores";
            this.rd_setores.Text = "Relação de setores";
            this.rd_setores.TabIndex = 16;
            // 
            // rd_convenios_pagos
            // 
            this.rd_convenios_pagos.AutoSize = true;
            this.rd_convenios_pagos.Location = new System.Drawing.Point(275, 104);
            this.rd_convenios_pagos.Name = "rd_convenios_pagos";
            this.rd_convenios_pagos.Text = "Convênios pagos";
            this.rd_convenios_pagos.TabIndex = 17;
            // 
            // rd_debitos_convenios
            // 
            this.rd_debitos_convenios.AutoSize = true;
            this.rd_debitos_convenios.Location = new System.Drawing.Point(275, 132);
            this.rd_debitos_convenios.Name = "rd_debitos_convenios";
            this.rd_debitos_convenios.Text = "Débitos de convênios";
            this.rd_debitos_convenios.TabIndex = 18;
            // 
            // rd_relacao_danfes
            // 
            this.rd_relacao_danfes.AutoSize = true;
            this.rd_relacao_danfes.Location = new System.Drawing.Point(275, 160);
            this.rd_relacao_danfes.Name = "rd_relacao_danfes";
            this.rd_relacao_danfes.Text = "Relação de DANFEs";
            this.rd_relacao_danfes.TabIndex = 19;
            // 
            // rd_relacao_danfes_cancelados
            // 
            this.rd_relacao_danfes_cancelados.AutoSize = true;
            this.rd_relacao_danfes_cancelados.Location = new System.Drawing.Point(275, 188);
            this.rd_relacao_danfes_cancelados.Name = "rd_relacao_danfes_cancelados";
            this.rd_relacao_danfes_cancelados.Text = "DANFEs cancelados";
            this.rd_relacao_danfes_cancelados.TabIndex = 20;
            // 
            // rd_relacao_danfes_completo
            // 
            this.rd_relacao_danfes_completo.AutoSize = true;
            this.rd_relacao_danfes_completo.Location = new System.Drawing.Point(275, 216);
            this.rd_relacao_danfes_completo.Name = "rd_relacao_danfes_completo";
            this.rd_relacao_danfes_completo.Text = "Relação completa de DANFEs";
            this.rd_relacao_danfes_completo.TabIndex = 21;
            // 
            // rd_relacao_danfes_completo_direto_pasta_xml
            // 
            this.rd_relacao_danfes_completo_direto_pasta_xml.AutoSize = true;
            this.rd_relacao_danfes_completo_direto_pasta_xml.Location = new System.Drawing.Point(275, 244);
            this.rd_relacao_danfes_completo_direto_pasta_xml.Name = "rd_relacao_danfes_completo_direto_pasta_xml";
            this.rd_relacao_danfes_completo_direto_pasta_xml.Text = "DANFEs SAT da pasta de XML";
            this.rd_relacao_danfes_completo_direto_pasta_xml.TabIndex = 22;
            // 
            // rd_relacao_danfes_NFCE_completo_direto_pasta_xml
            // 
            this.rd_relacao_danfes_NFCE_completo_direto_pasta_xml.AutoSize = true;
            this.rd_relacao_danfes_NFCE_completo_direto_pasta_xml.Location = new System.Drawing.Point(275, 272);
            this.rd_relacao_danfes_NFCE_completo_direto_pasta_xml.Name = "rd_relacao_danfes_NFCE_completo_direto_pasta_xml";
            this.rd_relacao_danfes_NFCE_completo_direto_pasta_xml.Text = "DANFEs NFC-e da pasta de XML";
            this.rd_relacao_danfes_NFCE_completo_direto_pasta_xml.TabIndex = 23;
            // 
            // rd_relacao_nfe
            // 
            this.rd_relacao_nfe.AutoSize = true;
            this.rd_relacao_nfe.Location = new System.Drawing.Point(275, 300);
            this.rd_relacao_nfe.Name = "rd_relacao_nfe";
            this.rd_relacao_nfe.Text = "Relação de NF-e";
            this.rd_relacao_nfe.TabIndex = 24;
            // 
            // rd_sat_nfe_naofiscal
            // 
            this.rd_sat_nfe_naofiscal.AutoSize = true;
            this.rd_sat_nfe_naofiscal.Location = new System.Drawing.Point(275, 328);
            this.rd_sat_nfe_naofiscal.Name = "rd_sat_nfe_naofiscal";
            this.rd_sat_nfe_naofiscal.Text = "Vendas SAT / NF-e / não fiscal";
            this.rd_sat_nfe_naofiscal.TabIndex = 25;
            // 
            // rd_rel_produtos_por_fornecedor
            // 
            this.rd_rel_produtos_por_fornecedor.AutoSize = true;
            this.rd_rel_produtos_por_fornecedor.Location = new System.Drawing.Point(275, 356);
            this.rd_rel_produtos_por_fornecedor.Name = "rd_rel_produtos_por_fornecedor";
            this.rd_rel_produtos_por_fornecedor.Text = "Produtos por fornecedor";
            this.rd_rel_produtos_por_fornecedor.TabIndex = 26;
            // 
            // rd_sped
            // 
            this.rd_sped.AutoSize = true;
            this.rd_sped.Location = new System.Drawing.Point(275, 384);
            this.rd_sped.Name = "rd_sped";
            this.rd_sped.Text = "Posição do estoque (arquivo SPED)";
            this.rd_sped.TabIndex = 27;
            this.rd_sped.CheckedChanged += new System.EventHandler(this.rd_sped_CheckedChanged);
            // 
            // ck_salvarUTF8
            // 
            this.ck_salvarUTF8.AutoSize = true;
            this.ck_salvarUTF8.Location = new System.Drawing.Point(255, 440);
            this.ck_salvarUTF8.Name = "ck_salvarUTF8";
            this.ck_salvarUTF8.Text = "Salvar cópia UTF-8 dos XML lidos em:";
            this.ck_salvarUTF8.TabIndex = 5;
            this.ck_salvarUTF8.Click += new System.EventHandler(this.ck_salvarUTF8_Click);
            // 
            // tx_salvarUTF8
            // 
            this.tx_salvarUTF8.Location = new System.Drawing.Point(255, 463);
            this.tx_salvarUTF8.Name = "tx_salvarUTF8";
            this.tx_salvarUTF8.Size = new System.Drawing.Size(440, 20);
            this.tx_salvarUTF8.TabIndex = 6;
            // 
            // butt_seleciona_bd_destino
            // 
            this.butt_seleciona_bd_destino.Location = new System.Drawing.Point(700, 461);
            this.butt_seleciona_bd_destino.Name = "butt_seleciona_bd_destino";
            this.butt_seleciona_bd_destino.Size = new System.Drawing.Size(95, 23);
            this.butt_seleciona_bd_destino.Text = "Pasta...";
            this.butt_seleciona_bd_destino.TabIndex = 7;
            this.butt_seleciona_bd_destino.Click += new System.EventHandler(this.butt_seleciona_bd_destino_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(255, 495);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(440, 23);
            this.progressBar1.TabIndex = 8;
            // 
            // lbl_lendo
            // 
            this.lbl_lendo.AutoSize = true;
            this.lbl_lendo.Location = new System.Drawing.Point(700, 500);
            this.lbl_lendo.Name = "lbl_lendo";
            this.lbl_lendo.Text = "";
            // 
            // butt_ver
            // 
            this.butt_ver.Location = new System.Drawing.Point(255, 527);
            this.butt_ver.Name = "butt_ver";
            this.butt_ver.Size = new System.Drawing.Size(540, 30);
            this.butt_ver.Text = "&Visualizar";
            this.butt_ver.TabIndex = 9;
            this.butt_ver.Click += new System.EventHandler(this.Butt_ver_Click);
            // 
            // Form_Relatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 568);
            this.Controls.Add(this.butt_ver);
            this.Controls.Add(this.lbl_lendo);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.butt_seleciona_bd_destino);
            this.Controls.Add(this.tx_salvarUTF8);
            this.Controls.Add(this.ck_salvarUTF8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tx_fornecedor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_setor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.data_final);
            this.Controls.Add(this.lbl_data_final);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.data_inicio);
            this.Controls.Add(this.lbl_data_inicio);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form_Relatorios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios";
            this.Load += new System.EventHandler(this.Form_Relatorios_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_data_inicio;
        private System.Windows.Forms.MonthCalendar data_inicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_data_final;
        private System.Windows.Forms.MonthCalendar data_final;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox tx_setor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox tx_fornecedor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rd_cartao_por_credenciadora;
        private System.Windows.Forms.RadioButton rd_vendidos_por_setores_inotas;
        private System.Windows.Forms.RadioButton rd_vendidos_por_setores;
        private System.Windows.Forms.RadioButton rd_vendidos_por_setores_CFOP;
        private System.Windows.Forms.RadioButton rd_vendidos_SAT_por_setores;
        private System.Windows.Forms.RadioButton rd_cancelados_por_setores;
        private System.Windows.Forms.RadioButton rd_mais_vendidos;
        private System.Windows.Forms.RadioButton rd_nunca_vendidos;
        private System.Windows.Forms.RadioButton rd_custo_estoque;
        private System.Windows.Forms.RadioButton rd_estoque_minimo;
        private System.Windows.Forms.RadioButton rd_validade;
        private System.Windows.Forms.RadioButton rd_mov_estoque;
        private System.Windows.Forms.RadioButton rd_posicao_estoque;
        private System.Windows.Forms.RadioButton rd_prod_vendidos_vendedor;
        private System.Windows.Forms.RadioButton rd_caixa_operador;
        private System.Windows.Forms.RadioButton rd_rel_precos;
        private System.Windows.Forms.RadioButton rd_setores;
        private System.Windows.Forms.RadioButton rd_convenios_pagos;
        private System.Windows.Forms.RadioButton rd_debitos_convenios;
        private System.Windows.Forms.RadioButton rd_relacao_danfes;
        private System.Windows.Forms.RadioButton rd_relacao_danfes_cancelados;
        private System.Windows.Forms.RadioButton rd_relacao_danfes_completo;
        private System.Windows.Forms.RadioButton rd_relacao_danfes_completo_direto_pasta_xml;
        private System.Windows.Forms.RadioButton rd_relacao_danfes_NFCE_completo_direto_pasta_xml;
        private System.Windows.Forms.RadioButton rd_relacao_nfe;
        private System.Windows.Forms.RadioButton rd_sat_nfe_naofiscal;
        private System.Windows.Forms.RadioButton rd_rel_produtos_por_fornecedor;
        private System.Windows.Forms.RadioButton rd_sped;
        private System.Windows.Forms.CheckBox ck_salvarUTF8;
        private System.Windows.Forms.TextBox tx_salvarUTF8;
        private System.Windows.Forms.Button butt_seleciona_bd_destino;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_lendo;
        private System.Windows.Forms.Button butt_ver;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
