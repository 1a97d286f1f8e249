namespace quaroNix
{
    partial class Form_ISatMobile_PAR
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

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label label27;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ISatMobile_PAR));
            this.ck_desmembra = new System.Windows.Forms.CheckBox();
            this.ck_assinatura = new System.Windows.Forms.CheckBox();
            this.ck_usa_msg_simples = new System.Windows.Forms.CheckBox();
            this.ck_calcula_comissao = new System.Windows.Forms.CheckBox();
            this.butt_sair = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ck_gera_cupom_fiscal = new System.Windows.Forms.CheckBox();
            this.ck_gera_rps = new System.Windows.Forms.CheckBox();
            this.ck_2_cupom = new System.Windows.Forms.CheckBox();
            this.ck_recibo = new System.Windows.Forms.CheckBox();
            this.ck_2_recibos = new System.Windows.Forms.CheckBox();
            this.ck_mensagem = new System.Windows.Forms.CheckBox();
            this.ck_permite_desc_acres = new System.Windows.Forms.CheckBox();
            this.ck_permite_cortesia = new System.Windows.Forms.CheckBox();
            this.ck_barcode = new System.Windows.Forms.CheckBox();
            this.ck_qrcode = new System.Windows.Forms.CheckBox();
            this.ck_pergunta_imoprime = new System.Windows.Forms.CheckBox();
            this.ck_cupom_abertura = new System.Windows.Forms.CheckBox();
            this.ck_zera_sequencial = new System.Windows.Forms.CheckBox();
            this.tx_limite_sangria = new System.Windows.Forms.TextBox();
            this.tx_limite_qte = new System.Windows.Forms.TextBox();
            this.tx_limite_venda = new System.Windows.Forms.TextBox();
            this.tx_imp_total_servico = new System.Windows.Forms.TextBox();
            this.tx_vias_orcamento = new System.Windows.Forms.TextBox();
            this.tx_servico_rps = new System.Windows.Forms.TextBox();
            this.ck_usa_qte_fracao = new System.Windows.Forms.CheckBox();
            this.ck_usa_foto = new System.Windows.Forms.CheckBox();
            this.ck_depto_diretos = new System.Windows.Forms.CheckBox();
            this.tx_sat_cod_servico = new System.Windows.Forms.TextBox();
            this.ck_sat_serv_acres = new System.Windows.Forms.CheckBox();
            this.ck_sat_simples_nacional = new System.Windows.Forms.CheckBox();
            this.panel42 = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            this.panel42.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(573, 77);
            label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(183, 15);
            label16.TabIndex = 107;
            label16.Text = "Limite Avisar fazer Sangria:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(591, 49);
            label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(165, 15);
            label13.TabIndex = 104;
            label13.Text = "Limite maximo para Qte:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(604, 21);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(152, 15);
            label1.TabIndex = 109;
            label1.Text = "Limite Valor da Venda:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(447, 131);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(309, 15);
            label2.TabIndex = 111;
            label2.Text = "Imposto Total de Serviço Lei da Transparência:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(604, 105);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(145, 15);
            label3.TabIndex = 112;
            label3.Text = "Vias para Orçamento:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(485, 158);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(271, 15);
            label4.TabIndex = 114;
            label4.Text = "Descritivo do Serviço Prestado para RPS:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.BackColor = System.Drawing.SystemColors.Control;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new System.Drawing.Point(517, 332);
            label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(262, 15);
            label26.TabIndex = 122;
            label26.Text = "CÓDIGO DO SERVIÇO PARA SAT / NFCe";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = System.Drawing.Color.Blue;
            label27.Location = new System.Drawing.Point(139, 9);
            label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(169, 15);
            label27.TabIndex = 56;
            label27.Text = "DADOS PARA SAT / NFCe";
            // 
            // ck_desmembra
            // 
            this.ck_desmembra.AutoSize = true;
            this.ck_desmembra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_desmembra.Location = new System.Drawing.Point(26, 73);
            this.ck_desmembra.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_desmembra.Name = "ck_desmembra";
            this.ck_desmembra.Size = new System.Drawing.Size(274, 17);
            this.ck_desmembra.TabIndex = 85;
            this.ck_desmembra.Text = "Desmembra produtos em Cupons individuais";
            this.ck_desmembra.UseVisualStyleBackColor = true;
            // 
            // ck_assinatura
            // 
            this.ck_assinatura.AutoSize = true;
            this.ck_assinatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_assinatura.Location = new System.Drawing.Point(26, 100);
            this.ck_assinatura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_assinatura.Name = "ck_assinatura";
            this.ck_assinatura.Size = new System.Drawing.Size(347, 17);
            this.ck_assinatura.TabIndex = 81;
            this.ck_assinatura.Text = "Marque se deseja campo de assinatura em todos cupons";
            this.ck_assinatura.UseVisualStyleBackColor = true;
            // 
            // ck_usa_msg_simples
            // 
            this.ck_usa_msg_simples.AutoSize = true;
            this.ck_usa_msg_simples.Checked = true;
            this.ck_usa_msg_simples.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_usa_msg_simples.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_usa_msg_simples.Location = new System.Drawing.Point(26, 46);
            this.ck_usa_msg_simples.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_usa_msg_simples.Name = "ck_usa_msg_simples";
            this.ck_usa_msg_simples.Size = new System.Drawing.Size(292, 17);
            this.ck_usa_msg_simples.TabIndex = 80;
            this.ck_usa_msg_simples.Text = "Marque se usa Mensagem do Simples Nacional";
            this.ck_usa_msg_simples.UseVisualStyleBackColor = true;
            // 
            // ck_calcula_comissao
            // 
            this.ck_calcula_comissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_calcula_comissao.Location = new System.Drawing.Point(26, 15);
            this.ck_calcula_comissao.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_calcula_comissao.Name = "ck_calcula_comissao";
            this.ck_calcula_comissao.Size = new System.Drawing.Size(385, 21);
            this.ck_calcula_comissao.TabIndex = 79;
            this.ck_calcula_comissao.Text = "Marque se Controla e Calcula Comissão do Vendedor";
            this.ck_calcula_comissao.UseVisualStyleBackColor = true;
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new System.Drawing.Point(704, 518);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(305, 47);
            this.butt_sair.TabIndex = 89;
            this.butt_sair.Text = "&Gravar e Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::quaroNix.Properties.Resources.blue_excluii;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(361, 518);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(305, 47);
            this.button1.TabIndex = 90;
            this.button1.Text = "&Sair sem Gravar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ck_gera_cupom_fiscal
            // 
            this.ck_gera_cupom_fiscal.AutoSize = true;
            this.ck_gera_cupom_fiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_gera_cupom_fiscal.Location = new System.Drawing.Point(26, 127);
            this.ck_gera_cupom_fiscal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_gera_cupom_fiscal.Name = "ck_gera_cupom_fiscal";
            this.ck_gera_cupom_fiscal.Size = new System.Drawing.Size(231, 17);
            this.ck_gera_cupom_fiscal.TabIndex = 91;
            this.ck_gera_cupom_fiscal.Text = "Marque se deve Gerar Cupom Fiscal";
            this.ck_gera_cupom_fiscal.UseVisualStyleBackColor = true;
            // 
            // ck_gera_rps
            // 
            this.ck_gera_rps.AutoSize = true;
            this.ck_gera_rps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_gera_rps.Location = new System.Drawing.Point(26, 154);
            this.ck_gera_rps.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_gera_rps.Name = "ck_gera_rps";
            this.ck_gera_rps.Size = new System.Drawing.Size(385, 17);
            this.ck_gera_rps.TabIndex = 92;
            this.ck_gera_rps.Text = "Marque se deve Gerar Cupom RPS qdo houver serviço lançado";
            this.ck_gera_rps.UseVisualStyleBackColor = true;
            // 
            // ck_2_cupom
            // 
            this.ck_2_cupom.AutoSize = true;
            this.ck_2_cupom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_2_cupom.Location = new System.Drawing.Point(26, 181);
            this.ck_2_cupom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_2_cupom.Name = "ck_2_cupom";
            this.ck_2_cupom.Size = new System.Drawing.Size(233, 17);
            this.ck_2_cupom.TabIndex = 93;
            this.ck_2_cupom.Text = "Marque se Emite 2 cupons de venda";
            this.ck_2_cupom.UseVisualStyleBackColor = true;
            // 
            // ck_recibo
            // 
            this.ck_recibo.AutoSize = true;
            this.ck_recibo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_recibo.Location = new System.Drawing.Point(26, 208);
            this.ck_recibo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_recibo.Name = "ck_recibo";
            this.ck_recibo.Size = new System.Drawing.Size(260, 17);
            this.ck_recibo.TabIndex = 94;
            this.ck_recibo.Text = "Marque se Emite Recibo de Recebimento";
            this.ck_recibo.UseVisualStyleBackColor = true;
            // 
            // ck_2_recibos
            // 
            this.ck_2_recibos.AutoSize = true;
            this.ck_2_recibos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_2_recibos.Location = new System.Drawing.Point(26, 235);
            this.ck_2_recibos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_2_recibos.Name = "ck_2_recibos";
            this.ck_2_recibos.Size = new System.Drawing.Size(277, 17);
            this.ck_2_recibos.TabIndex = 95;
            this.ck_2_recibos.Text = "Marque se Emite 2 Recibos de Recebimento";
            this.ck_2_recibos.UseVisualStyleBackColor = true;
            // 
            // ck_mensagem
            // 
            this.ck_mensagem.AutoSize = true;
            this.ck_mensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_mensagem.Location = new System.Drawing.Point(26, 262);
            this.ck_mensagem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_mensagem.Name = "ck_mensagem";
            this.ck_mensagem.Size = new System.Drawing.Size(276, 17);
            this.ck_mensagem.TabIndex = 96;
            this.ck_mensagem.Text = "Marque se Imprime Mensagens programadas";
            this.ck_mensagem.UseVisualStyleBackColor = true;
            // 
            // ck_permite_desc_acres
            // 
            this.ck_permite_desc_acres.AutoSize = true;
            this.ck_permite_desc_acres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_permite_desc_acres.Location = new System.Drawing.Point(26, 289);
            this.ck_permite_desc_acres.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_permite_desc_acres.Name = "ck_permite_desc_acres";
            this.ck_permite_desc_acres.Size = new System.Drawing.Size(283, 17);
            this.ck_permite_desc_acres.TabIndex = 97;
            this.ck_permite_desc_acres.Text = "Marque se permite dar Desconto e Acréscimo";
            this.ck_permite_desc_acres.UseVisualStyleBackColor = true;
            // 
            // ck_permite_cortesia
            // 
            this.ck_permite_cortesia.AutoSize = true;
            this.ck_permite_cortesia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_permite_cortesia.Location = new System.Drawing.Point(26, 316);
            this.ck_permite_cortesia.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_permite_cortesia.Name = "ck_permite_cortesia";
            this.ck_permite_cortesia.Size = new System.Drawing.Size(202, 17);
            this.ck_permite_cortesia.TabIndex = 98;
            this.ck_permite_cortesia.Text = "Marque se permite dar Cortesia";
            this.ck_permite_cortesia.UseVisualStyleBackColor = true;
            // 
            // ck_barcode
            // 
            this.ck_barcode.AutoSize = true;
            this.ck_barcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_barcode.Location = new System.Drawing.Point(26, 343);
            this.ck_barcode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_barcode.Name = "ck_barcode";
            this.ck_barcode.Size = new System.Drawing.Size(348, 17);
            this.ck_barcode.TabIndex = 99;
            this.ck_barcode.Text = "Marque se imprime Código de Barras no cupom de venda";
            this.ck_barcode.UseVisualStyleBackColor = true;
            // 
            // ck_qrcode
            // 
            this.ck_qrcode.AutoSize = true;
            this.ck_qrcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_qrcode.Location = new System.Drawing.Point(26, 370);
            this.ck_qrcode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_qrcode.Name = "ck_qrcode";
            this.ck_qrcode.Size = new System.Drawing.Size(293, 17);
            this.ck_qrcode.TabIndex = 100;
            this.ck_qrcode.Text = "Marque se imprime QrCode no cupom de venda";
            this.ck_qrcode.UseVisualStyleBackColor = true;
            // 
            // ck_pergunta_imoprime
            // 
            this.ck_pergunta_imoprime.AutoSize = true;
            this.ck_pergunta_imoprime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_pergunta_imoprime.Location = new System.Drawing.Point(26, 397);
            this.ck_pergunta_imoprime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_pergunta_imoprime.Name = "ck_pergunta_imoprime";
            this.ck_pergunta_imoprime.Size = new System.Drawing.Size(281, 17);
            this.ck_pergunta_imoprime.TabIndex = 101;
            this.ck_pergunta_imoprime.Text = "Marque se deve perguntar se Imprime Cupom";
            this.ck_pergunta_imoprime.UseVisualStyleBackColor = true;
            // 
            // ck_cupom_abertura
            // 
            this.ck_cupom_abertura.AutoSize = true;
            this.ck_cupom_abertura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cupom_abertura.Location = new System.Drawing.Point(26, 424);
            this.ck_cupom_abertura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_cupom_abertura.Name = "ck_cupom_abertura";
            this.ck_cupom_abertura.Size = new System.Drawing.Size(244, 17);
            this.ck_cupom_abertura.TabIndex = 102;
            this.ck_cupom_abertura.Text = "Marque se Imprime Cupom de Abertura";
            this.ck_cupom_abertura.UseVisualStyleBackColor = true;
            // 
            // ck_zera_sequencial
            // 
            this.ck_zera_sequencial.AutoSize = true;
            this.ck_zera_sequencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_zera_sequencial.Location = new System.Drawing.Point(26, 451);
            this.ck_zera_sequencial.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_zera_sequencial.Name = "ck_zera_sequencial";
            this.ck_zera_sequencial.Size = new System.Drawing.Size(360, 17);
            this.ck_zera_sequencial.TabIndex = 103;
            this.ck_zera_sequencial.Text = "Marque se Zera Sequencial de lançamento no Fechamento";
            this.ck_zera_sequencial.UseVisualStyleBackColor = true;
            // 
            // tx_limite_sangria
            // 
            this.tx_limite_sangria.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_limite_sangria.Location = new System.Drawing.Point(764, 75);
            this.tx_limite_sangria.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tx_limite_sangria.MaxLength = 15;
            this.tx_limite_sangria.Name = "tx_limite_sangria";
            this.tx_limite_sangria.Size = new System.Drawing.Size(84, 21);
            this.tx_limite_sangria.TabIndex = 106;
            this.tx_limite_sangria.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tx_limite_qte
            // 
            this.tx_limite_qte.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_limite_qte.Location = new System.Drawing.Point(764, 47);
            this.tx_limite_qte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tx_limite_qte.MaxLength = 3;
            this.tx_limite_qte.Name = "tx_limite_qte";
            this.tx_limite_qte.Size = new System.Drawing.Size(84, 21);
            this.tx_limite_qte.TabIndex = 105;
            this.tx_limite_qte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tx_limite_venda
            // 
            this.tx_limite_venda.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_limite_venda.Location = new System.Drawing.Point(764, 19);
            this.tx_limite_venda.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tx_limite_venda.MaxLength = 15;
            this.tx_limite_venda.Name = "tx_limite_venda";
            this.tx_limite_venda.Size = new System.Drawing.Size(84, 21);
            this.tx_limite_venda.TabIndex = 108;
            this.tx_limite_venda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tx_imp_total_servico
            // 
            this.tx_imp_total_servico.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_imp_total_servico.Location = new System.Drawing.Point(764, 129);
            this.tx_imp_total_servico.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tx_imp_total_servico.MaxLength = 15;
            this.tx_imp_total_servico.Name = "tx_imp_total_servico";
            this.tx_imp_total_servico.Size = new System.Drawing.Size(84, 21);
            this.tx_imp_total_servico.TabIndex = 110;
            this.tx_imp_total_servico.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tx_vias_orcamento
            // 
            this.tx_vias_orcamento.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_vias_orcamento.Location = new System.Drawing.Point(764, 100);
            this.tx_vias_orcamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tx_vias_orcamento.MaxLength = 1;
            this.tx_vias_orcamento.Name = "tx_vias_orcamento";
            this.tx_vias_orcamento.Size = new System.Drawing.Size(84, 21);
            this.tx_vias_orcamento.TabIndex = 113;
            this.tx_vias_orcamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tx_servico_rps
            // 
            this.tx_servico_rps.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_servico_rps.Location = new System.Drawing.Point(764, 156);
            this.tx_servico_rps.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tx_servico_rps.MaxLength = 100;
            this.tx_servico_rps.Name = "tx_servico_rps";
            this.tx_servico_rps.Size = new System.Drawing.Size(258, 21);
            this.tx_servico_rps.TabIndex = 115;
            this.tx_servico_rps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_usa_qte_fracao
            // 
            this.ck_usa_qte_fracao.AutoSize = true;
            this.ck_usa_qte_fracao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_usa_qte_fracao.Location = new System.Drawing.Point(26, 478);
            this.ck_usa_qte_fracao.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_usa_qte_fracao.Name = "ck_usa_qte_fracao";
            this.ck_usa_qte_fracao.Size = new System.Drawing.Size(257, 17);
            this.ck_usa_qte_fracao.TabIndex = 116;
            this.ck_usa_qte_fracao.Text = "Marque se USA quantidades com Fração";
            this.ck_usa_qte_fracao.UseVisualStyleBackColor = true;
            // 
            // ck_usa_foto
            // 
            this.ck_usa_foto.AutoSize = true;
            this.ck_usa_foto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_usa_foto.Location = new System.Drawing.Point(26, 501);
            this.ck_usa_foto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_usa_foto.Name = "ck_usa_foto";
            this.ck_usa_foto.Size = new System.Drawing.Size(217, 17);
            this.ck_usa_foto.TabIndex = 117;
            this.ck_usa_foto.Text = "Marque se USA foto nos produtos";
            this.ck_usa_foto.UseVisualStyleBackColor = true;
            // 
            // ck_depto_diretos
            // 
            this.ck_depto_diretos.AutoSize = true;
            this.ck_depto_diretos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_depto_diretos.Location = new System.Drawing.Point(26, 524);
            this.ck_depto_diretos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_depto_diretos.Name = "ck_depto_diretos";
            this.ck_depto_diretos.Size = new System.Drawing.Size(257, 17);
            this.ck_depto_diretos.TabIndex = 118;
            this.ck_depto_diretos.Text = "Marque se USA Teclas de acesso rápido";
            this.ck_depto_diretos.UseVisualStyleBackColor = true;
            // 
            // tx_sat_cod_servico
            // 
            this.tx_sat_cod_servico.BackColor = System.Drawing.Color.White;
            this.tx_sat_cod_servico.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_sat_cod_servico.Location = new System.Drawing.Point(787, 330);
            this.tx_sat_cod_servico.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tx_sat_cod_servico.MaxLength = 20;
            this.tx_sat_cod_servico.Name = "tx_sat_cod_servico";
            this.tx_sat_cod_servico.Size = new System.Drawing.Size(148, 21);
            this.tx_sat_cod_servico.TabIndex = 123;
            this.tx_sat_cod_servico.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ck_sat_serv_acres
            // 
            this.ck_sat_serv_acres.AutoSize = true;
            this.ck_sat_serv_acres.BackColor = System.Drawing.SystemColors.Control;
            this.ck_sat_serv_acres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_sat_serv_acres.Location = new System.Drawing.Point(518, 300);
            this.ck_sat_serv_acres.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_sat_serv_acres.Name = "ck_sat_serv_acres";
            this.ck_sat_serv_acres.Size = new System.Drawing.Size(371, 19);
            this.ck_sat_serv_acres.TabIndex = 121;
            this.ck_sat_serv_acres.Text = "LANÇA SERVIÇO COMO ACRÉSCIMO (rateio na conta)";
            this.ck_sat_serv_acres.UseVisualStyleBackColor = false;
            // 
            // ck_sat_simples_nacional
            // 
            this.ck_sat_simples_nacional.AutoSize = true;
            this.ck_sat_simples_nacional.BackColor = System.Drawing.SystemColors.Control;
            this.ck_sat_simples_nacional.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_sat_simples_nacional.Location = new System.Drawing.Point(518, 270);
            this.ck_sat_simples_nacional.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_sat_simples_nacional.Name = "ck_sat_simples_nacional";
            this.ck_sat_simples_nacional.Size = new System.Drawing.Size(251, 19);
            this.ck_sat_simples_nacional.TabIndex = 119;
            this.ck_sat_simples_nacional.Text = "EMPRESA NO SIMPLES NACIONAL";
            this.ck_sat_simples_nacional.UseVisualStyleBackColor = false;
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.Color.Transparent;
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Controls.Add(label27);
            this.panel42.Location = new System.Drawing.Point(503, 236);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(453, 124);
            this.panel42.TabIndex = 124;
            // 
            // Form_ISatMobile_PAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 608);
            this.Controls.Add(label26);
            this.Controls.Add(this.tx_sat_cod_servico);
            this.Controls.Add(this.ck_sat_serv_acres);
            this.Controls.Add(this.ck_sat_simples_nacional);
            this.Controls.Add(this.panel42);
            this.Controls.Add(this.ck_depto_diretos);
            this.Controls.Add(this.ck_usa_foto);
            this.Controls.Add(this.ck_usa_qte_fracao);
            this.Controls.Add(label4);
            this.Controls.Add(this.tx_servico_rps);
            this.Controls.Add(label3);
            this.Controls.Add(this.tx_vias_orcamento);
            this.Controls.Add(label2);
            this.Controls.Add(this.tx_imp_total_servico);
            this.Controls.Add(label1);
            this.Controls.Add(this.tx_limite_venda);
            this.Controls.Add(label16);
            this.Controls.Add(this.tx_limite_sangria);
            this.Controls.Add(label13);
            this.Controls.Add(this.tx_limite_qte);
            this.Controls.Add(this.ck_zera_sequencial);
            this.Controls.Add(this.ck_cupom_abertura);
            this.Controls.Add(this.ck_pergunta_imoprime);
            this.Controls.Add(this.ck_qrcode);
            this.Controls.Add(this.ck_barcode);
            this.Controls.Add(this.ck_permite_cortesia);
            this.Controls.Add(this.ck_permite_desc_acres);
            this.Controls.Add(this.ck_mensagem);
            this.Controls.Add(this.ck_2_recibos);
            this.Controls.Add(this.ck_recibo);
            this.Controls.Add(this.ck_2_cupom);
            this.Controls.Add(this.ck_gera_rps);
            this.Controls.Add(this.ck_gera_cupom_fiscal);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.ck_desmembra);
            this.Controls.Add(this.ck_assinatura);
            this.Controls.Add(this.ck_usa_msg_simples);
            this.Controls.Add(this.ck_calcula_comissao);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ISatMobile_PAR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastra Parâmetros para iNFCe Mobile";
            this.Load += new System.EventHandler(this.Form_ISatMobile_PAR_Load);
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox ck_desmembra;
        private System.Windows.Forms.CheckBox ck_assinatura;
        private System.Windows.Forms.CheckBox ck_usa_msg_simples;
        private System.Windows.Forms.CheckBox ck_calcula_comissao;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox ck_gera_cupom_fiscal;
        private System.Windows.Forms.CheckBox ck_gera_rps;
        private System.Windows.Forms.CheckBox ck_2_cupom;
        private System.Windows.Forms.CheckBox ck_recibo;
        private System.Windows.Forms.CheckBox ck_2_recibos;
        private System.Windows.Forms.CheckBox ck_mensagem;
        private System.Windows.Forms.CheckBox ck_permite_desc_acres;
        private System.Windows.Forms.CheckBox ck_permite_cortesia;
        private System.Windows.Forms.CheckBox ck_barcode;
        private System.Windows.Forms.CheckBox ck_qrcode;
        private System.Windows.Forms.CheckBox ck_pergunta_imoprime;
        private System.Windows.Forms.CheckBox ck_cupom_abertura;
        private System.Windows.Forms.CheckBox ck_zera_sequencial;
        private System.Windows.Forms.TextBox tx_limite_sangria;
        private System.Windows.Forms.TextBox tx_limite_qte;
        private System.Windows.Forms.TextBox tx_limite_venda;
        private System.Windows.Forms.TextBox tx_imp_total_servico;
        private System.Windows.Forms.TextBox tx_vias_orcamento;
        private System.Windows.Forms.TextBox tx_servico_rps;
        private System.Windows.Forms.CheckBox ck_usa_qte_fracao;
        private System.Windows.Forms.CheckBox ck_usa_foto;
        private System.Windows.Forms.CheckBox ck_depto_diretos;
        private System.Windows.Forms.TextBox tx_sat_cod_servico;
        private System.Windows.Forms.CheckBox ck_sat_serv_acres;
        private System.Windows.Forms.CheckBox ck_sat_simples_nacional;
        private System.Windows.Forms.Panel panel42;
    }
}
