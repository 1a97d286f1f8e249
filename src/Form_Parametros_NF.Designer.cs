namespace quaroNix
{
    partial class Form_Parametros_NF
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.GroupBox groupBox2;
            System.Windows.Forms.GroupBox groupBox3;
            System.Windows.Forms.GroupBox groupBox4;
            System.Windows.Forms.GroupBox groupBox5;
            System.Windows.Forms.GroupBox groupBox6;
            System.Windows.Forms.GroupBox groupBox7;
            this.tx_modelo_balanca = new System.Windows.Forms.ComboBox();
            this.tx_porta_serial_balanca = new System.Windows.Forms.ComboBox();
            this.tx_baud_rate_balanca = new System.Windows.Forms.ComboBox();
            this.ck_balanca_5_digitos = new System.Windows.Forms.CheckBox();
            this.ck_etiqueta_bal_tem_valor = new System.Windows.Forms.CheckBox();
            this.ck_etiqueta_bal_cod_5dig = new System.Windows.Forms.CheckBox();
            this.ck_nao_usa_bandeira_2 = new System.Windows.Forms.CheckBox();
            this.tx_bandeira2_cod_zero = new System.Windows.Forms.TextBox();
            this.tx_impressora_nao_fiscal = new System.Windows.Forms.ComboBox();
            this.tx_porta_serial_impressora_nao_fiscal = new System.Windows.Forms.ComboBox();
            this.tx_baud_rate_impressora_nao_fiscal = new System.Windows.Forms.ComboBox();
            this.tx_ip_impressora = new System.Windows.Forms.TextBox();
            this.tx_linhas_final_cupom = new System.Windows.Forms.TextBox();
            this.ck_compacta_linhas = new System.Windows.Forms.CheckBox();
            this.ck_impressora_windows = new System.Windows.Forms.CheckBox();
            this.tx_mensagem_1 = new System.Windows.Forms.TextBox();
            this.tx_mensagem_2 = new System.Windows.Forms.TextBox();
            this.tx_mensagem_3 = new System.Windows.Forms.TextBox();
            this.tx_mensagem_4 = new System.Windows.Forms.TextBox();
            this.tx_mensagem_5 = new System.Windows.Forms.TextBox();
            this.tx_rodape_1 = new System.Windows.Forms.TextBox();
            this.tx_rodape_2 = new System.Windows.Forms.TextBox();
            this.butt_mensagem_nao_fiscal = new System.Windows.Forms.Button();
            this.ck_calcula_comissao = new System.Windows.Forms.CheckBox();
            this.ck_desliga_pc = new System.Windows.Forms.CheckBox();
            this.ck_fecha_tela_receb = new System.Windows.Forms.CheckBox();
            this.ck_usa_tela_CPF = new System.Windows.Forms.CheckBox();
            this.ck_trabalha_com_cartao = new System.Windows.Forms.CheckBox();
            this.ck_print_no_print_cupom = new System.Windows.Forms.CheckBox();
            this.ck_pergunta_imprime = new System.Windows.Forms.CheckBox();
            this.ck_print_copia_cupom = new System.Windows.Forms.CheckBox();
            this.ck_imprime_abertura = new System.Windows.Forms.CheckBox();
            this.ck_desmembra = new System.Windows.Forms.CheckBox();
            this.ck_assinatura = new System.Windows.Forms.CheckBox();
            this.ck_fecha_cartao_aberto = new System.Windows.Forms.CheckBox();
            this.ck_venda_conv_pede_data_entrega = new System.Windows.Forms.CheckBox();
            this.ck_pede_fundo_caixa = new System.Windows.Forms.CheckBox();
            this.ck_troca_tela_recebe = new System.Windows.Forms.CheckBox();
            this.ck_prevenda_abre_obs = new System.Windows.Forms.CheckBox();
            this.ck_ordena_numerico = new System.Windows.Forms.CheckBox();
            this.ck_usa_paygo = new System.Windows.Forms.CheckBox();
            this.tx_cartao_comanda = new System.Windows.Forms.TextBox();
            this.tx_tempo_fechar = new System.Windows.Forms.TextBox();
            this.tx_limite_venda = new System.Windows.Forms.TextBox();
            this.tx_limite_qte = new System.Windows.Forms.TextBox();
            this.tx_limite_sangria = new System.Windows.Forms.TextBox();
            this.tx_bloqueia_convenio = new System.Windows.Forms.TextBox();
            this.ck_sat_simples_nacional = new System.Windows.Forms.CheckBox();
            this.ck_imprime_prod_Danfe = new System.Windows.Forms.CheckBox();
            this.ck_sat_serv_acres = new System.Windows.Forms.CheckBox();
            this.tx_sat_cod_servico = new System.Windows.Forms.TextBox();
            this.MSG_ORCAMENTO_1 = new System.Windows.Forms.TextBox();
            this.MSG_ORCAMENTO_2 = new System.Windows.Forms.TextBox();
            this.MSG_ORCAMENTO_3 = new System.Windows.Forms.TextBox();
            this.VIAS_ORCAMENTO = new System.Windows.Forms.TextBox();
            this.tx_drive_remoto_backup = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_info = new System.Windows.Forms.Label();
            this.butt_sair = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            groupBox6 = new System.Windows.Forms.GroupBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(136, 13);
            label1.TabIndex = 0;
            label1.Text = "Modelo da Balança:";
            // 
            // tx_modelo_balanca
            // 
            this.tx_modelo_balanca.Items.AddRange(new object[] {
            "TOLEDO",
            "FILIZOLA",
            "URANO",
            "ELGIN SA-110"});
            this.tx_modelo_balanca.Location = new System.Drawing.Point(150, 22);
            this.tx_modelo_balanca.Name = "tx_modelo_balanca";
            this.tx_modelo_balanca.Size = new System.Drawing.Size(200, 21);
            this.tx_modelo_balanca.TabIndex = 1;
            this.tx_modelo_balanca.Enter += new System.EventHandler(this.tx_modelo_balanca_Enter);
            this.tx_modelo_balanca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_modelo_balanca_KeyUp);
            this.tx_modelo_balanca.Leave += new System.EventHandler(this.tx_modelo_balanca_Leave);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(10, 52);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(136, 13);
            label2.TabIndex = 2;
            label2.Text = "Porta Serial:";
            // 
            // tx_porta_serial_balanca
            // 
            this.tx_porta_serial_balanca.Location = new System.Drawing.Point(150, 49);
            this.tx_porta_serial_balanca.Name = "tx_porta_serial_balanca";
            this.tx_porta_serial_balanca.Size = new System.Drawing.Size(90, 21);
            this.tx_porta_serial_balanca.TabIndex = 3;
            this.tx_porta_serial_balanca.Enter += new System.EventHandler(this.tx_porta_serial_balanca_Enter);
            this.tx_porta_serial_balanca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_porta_serial_balanca_KeyUp);
            this.tx_porta_serial_balanca.Leave += new System.EventHandler(this.tx_porta_serial_balanca_Leave);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(260, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(76, 13);
            label3.TabIndex = 4;
            label3.Text = "Velocidade:";
            // 
            // tx_baud_rate_balanca
            // 
            this.tx_baud_rate_balanca.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.tx_baud_rate_balanca.Location = new System.Drawing.Point(340, 49);
            this.tx_baud_rate_balanca.Name = "tx_baud_rate_balanca";
            this.tx_baud_rate_balanca.Size = new System.Drawing.Size(100, 21);
            this.tx_baud_rate_balanca.TabIndex = 5;
            this.tx_baud_rate_balanca.Enter += new System.EventHandler(this.tx_baud_rate_balanca_Enter);
            this.tx_baud_rate_balanca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_baud_rate_balanca_KeyUp);
            this.tx_baud_rate_balanca.Leave += new System.EventHandler(this.tx_baud_rate_balanca_Leave);
            // 
            // ck_balanca_5_digitos
            // 
            this.ck_balanca_5_digitos.AutoSize = true;
            this.ck_balanca_5_digitos.Location = new System.Drawing.Point(10, 76);
            this.ck_balanca_5_digitos.Name = "ck_balanca_5_digitos";
            this.ck_balanca_5_digitos.Size = new System.Drawing.Size(450, 17);
            this.ck_balanca_5_digitos.TabIndex = 6;
            this.ck_balanca_5_digitos.Text = "Protocolo da balança com 5 dígitos para o peso";
            this.ck_balanca_5_digitos.UseVisualStyleBackColor = true;
            this.ck_balanca_5_digitos.Enter += new System.EventHandler(this.ck_balanca_5_digitos_Enter);
            this.ck_balanca_5_digitos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_balanca_5_digitos_KeyUp);
            this.ck_balanca_5_digitos.Leave += new System.EventHandler(this.ck_balanca_5_digitos_Leave);
            // 
            // ck_etiqueta_bal_tem_valor
            // 
            this.ck_etiqueta_bal_tem_valor.AutoSize = true;
            this.ck_etiqueta_bal_tem_valor.Location = new System.Drawing.Point(10, 99);
            this.ck_etiqueta_bal_tem_valor.Name = "ck_etiqueta_bal_tem_valor";
            this.ck_etiqueta_bal_tem_valor.Size = new System.Drawing.Size(450, 17);
            this.ck_etiqueta_bal_tem_valor.TabIndex = 7;
            this.ck_etiqueta_bal_tem_valor.Text = "Etiqueta da balança tem VALOR no código de barras";
            this.ck_etiqueta_bal_tem_valor.UseVisualStyleBackColor = true;
            this.ck_etiqueta_bal_tem_valor.Enter += new System.EventHandler(this.ck_etiqueta_bal_tem_valor_Enter);
            this.ck_etiqueta_bal_tem_valor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_etiqueta_bal_tem_valor_KeyUp);
            this.ck_etiqueta_bal_tem_valor.Leave += new System.EventHandler(this.ck_etiqueta_bal_tem_valor_Leave);
            // 
            // ck_etiqueta_bal_cod_5dig
            // 
            this.ck_etiqueta_bal_cod_5dig.AutoSize = true;
            this.ck_etiqueta_bal_cod_5dig.Location = new System.Drawing.Point(10, 122);
            this.ck_etiqueta_bal_cod_5dig.Name = "ck_etiqueta_bal_cod_5dig";
            this.ck_etiqueta_bal_cod_5dig.Size = new System.Drawing.Size(450, 17);
            this.ck_etiqueta_bal_cod_5dig.TabIndex = 8;
            this.ck_etiqueta_bal_cod_5dig.Text = "Etiqueta da balança tem código do produto com 5 dígitos";
            this.ck_etiqueta_bal_cod_5dig.UseVisualStyleBackColor = true;
            this.ck_etiqueta_bal_cod_5dig.Enter += new System.EventHandler(this.ck_etiqueta_bal_cod_5dig_Enter);
            this.ck_etiqueta_bal_cod_5dig.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_etiqueta_bal_cod_5dig_KeyUp);
            this.ck_etiqueta_bal_cod_5dig.Leave += new System.EventHandler(this.ck_etiqueta_bal_cod_5dig_Leave);
            // 
            // ck_nao_usa_bandeira_2
            // 
            this.ck_nao_usa_bandeira_2.AutoSize = true;
            this.ck_nao_usa_bandeira_2.Location = new System.Drawing.Point(10, 145);
            this.ck_nao_usa_bandeira_2.Name = "ck_nao_usa_bandeira_2";
            this.ck_nao_usa_bandeira_2.Size = new System.Drawing.Size(450, 17);
            this.ck_nao_usa_bandeira_2.TabIndex = 9;
            this.ck_nao_usa_bandeira_2.Text = "NÃO usa EAN13 iniciado com '2' como etiqueta de balança";
            this.ck_nao_usa_bandeira_2.UseVisualStyleBackColor = true;
            this.ck_nao_usa_bandeira_2.Enter += new System.EventHandler(this.ck_nao_usa_bandeira_2_Enter);
            this.ck_nao_usa_bandeira_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_nao_usa_bandeira_2_KeyUp);
            this.ck_nao_usa_bandeira_2.Leave += new System.EventHandler(this.ck_nao_usa_bandeira_2_Leave);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(10, 174);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(246, 13);
            label4.TabIndex = 10;
            label4.Text = "Código p/ etiqueta '2' sem código:";
            // 
            // tx_bandeira2_cod_zero
            // 
            this.tx_bandeira2_cod_zero.MaxLength = 20;
            this.tx_bandeira2_cod_zero.Location = new System.Drawing.Point(260, 171);
            this.tx_bandeira2_cod_zero.Name = "tx_bandeira2_cod_zero";
            this.tx_bandeira2_cod_zero.Size = new System.Drawing.Size(150, 20);
            this.tx_bandeira2_cod_zero.TabIndex = 11;
            this.tx_bandeira2_cod_zero.Enter += new System.EventHandler(this.tx_bandeira2_cod_zero_Enter);
            this.tx_bandeira2_cod_zero.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_bandeira2_cod_zero_KeyUp);
            this.tx_bandeira2_cod_zero.Leave += new System.EventHandler(this.tx_bandeira2_cod_zero_Leave);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(this.tx_modelo_balanca);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(this.tx_porta_serial_balanca);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(this.tx_baud_rate_balanca);
            groupBox1.Controls.Add(this.ck_balanca_5_digitos);
            groupBox1.Controls.Add(this.ck_etiqueta_bal_tem_valor);
            groupBox1.Controls.Add(this.ck_etiqueta_bal_cod_5dig);
            groupBox1.Controls.Add(this.ck_nao_usa_bandeira_2);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(this.tx_bandeira2_cod_zero);
            groupBox1.Location = new System.Drawing.Point(12, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(480, 198);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Balança";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(10, 25);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(136, 13);
            label5.TabIndex = 0;
            label5.Text = "Impressora:";
            // 
            // tx_impressora_nao_fiscal
            // 
            this.tx_impressora_nao_fiscal.Location = new System.Drawing.Point(150, 22);
            this.tx_impressora_nao_fiscal.Name = "tx_impressora_nao_fiscal";
            this.tx_impressora_nao_fiscal.Size = new System.Drawing.Size(200, 21);
            this.tx_impressora_nao_fiscal.TabIndex = 1;
            this.tx_impressora_nao_fiscal.Enter += new System.EventHandler(this.tx_impressora_nao_fiscal_Enter);
            this.tx_impressora_nao_fiscal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_impressora_nao_fiscal_KeyUp);
            this.tx_impressora_nao_fiscal.Leave += new System.EventHandler(this.tx_impressora_nao_fiscal_Leave);
            this.tx_impressora_nao_fiscal.SelectedIndexChanged += new System.EventHandler(this.tx_impressora_nao_fiscal_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(10, 52);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(136, 13);
            label6.TabIndex = 2;
            label6.Text = "Porta Serial:";
            // 
            // tx_porta_serial_impressora_nao_fiscal
            // 
            this.tx_porta_serial_impressora_nao_fiscal.Location = new System.Drawing.Point(150, 49);
            this.tx_porta_serial_impressora_nao_fiscal.Name = "tx_porta_serial_impressora_nao_fiscal";
            this.tx_porta_serial_impressora_nao_fiscal.Size = new System.Drawing.Size(90, 21);
            this.tx_porta_serial_impressora_nao_fiscal.TabIndex = 3;
            this.tx_porta_serial_impressora_nao_fiscal.Enter += new System.EventHandler(this.tx_porta_serial_impressora_nao_fiscal_Enter);
            this.tx_porta_serial_impressora_nao_fiscal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_porta_serial_impressora_nao_fiscal_KeyUp);
            this.tx_porta_serial_impressora_nao_fiscal.Leave += new System.EventHandler(this.tx_porta_serial_impressora_nao_fiscal_Leave);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(260, 52);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(76, 13);
            label7.TabIndex = 4;
            label7.Text = "Velocidade:";
            // 
            // tx_baud_rate_impressora_nao_fiscal
            // 
            this.tx_baud_rate_impressora_nao_fiscal.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.tx_baud_rate_impressora_nao_fiscal.Location = new System.Drawing.Point(340, 49);
            this.tx_baud_rate_impressora_nao_fiscal.Name = "tx_baud_rate_impressora_nao_fiscal";
            this.tx_baud_rate_impressora_nao_fiscal.Size = new System.Drawing.Size(100, 21);
            this.tx_baud_rate_impressora_nao_fiscal.TabIndex = 5;
            this.tx_baud_rate_impressora_nao_fiscal.Enter += new System.EventHandler(this.tx_baud_rate_impressora_nao_fiscal_Enter);
            this.tx_baud_rate_impressora_nao_fiscal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_baud_rate_impressora_nao_fiscal_KeyUp);
            this.tx_baud_rate_impressora_nao_fiscal.Leave += new System.EventHandler(this.tx_baud_rate_impressora_nao_fiscal_Leave);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(10, 79);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(176, 13);
            label8.TabIndex = 6;
            label8.Text = "IP da Impressora (Ethernet):";
            // 
            // tx_ip_impressora
            // 
            this.tx_ip_impressora.MaxLength = 30;
            this.tx_ip_impressora.Location = new System.Drawing.Point(190, 76);
            this.tx_ip_impressora.Name = "tx_ip_impressora";
            this.tx_ip_impressora.Size = new System.Drawing.Size(150, 20);
            this.tx_ip_impressora.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(10, 106);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(206, 13);
            label9.TabIndex = 8;
            label9.Text = "Linhas a saltar no final do cupom:";
            // 
            // tx_linhas_final_cupom
            // 
            this.tx_linhas_final_cupom.MaxLength = 3;
            this.tx_linhas_final_cupom.Location = new System.Drawing.Point(220, 103);
            this.tx_linhas_final_cupom.Name = "tx_linhas_final_cupom";
            this.tx_linhas_final_cupom.Size = new System.Drawing.Size(50, 20);
            this.tx_linhas_final_cupom.TabIndex = 9;
            this.tx_linhas_final_cupom.Enter += new System.EventHandler(this.tx_linhas_final_cupom_Enter);
            this.tx_linhas_final_cupom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_linhas_final_cupom_KeyPress);
            this.tx_linhas_final_cupom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_linhas_final_cupom_KeyUp);
            this.tx_linhas_final_cupom.Leave += new System.EventHandler(this.tx_linhas_final_cupom_Leave);
            // 
            // ck_compacta_linhas
            // 
            this.ck_compacta_linhas.AutoSize = true;
            this.ck_compacta_linhas.Location = new System.Drawing.Point(10, 128);
            this.ck_compacta_linhas.Name = "ck_compacta_linhas";
            this.ck_compacta_linhas.Size = new System.Drawing.Size(230, 17);
            this.ck_compacta_linhas.TabIndex = 10;
            this.ck_compacta_linhas.Text = "Compacta as linhas na impressão";
            this.ck_compacta_linhas.UseVisualStyleBackColor = true;
            // 
            // ck_impressora_windows
            // 
            this.ck_impressora_windows.AutoSize = true;
            this.ck_impressora_windows.Location = new System.Drawing.Point(10, 150);
            this.ck_impressora_windows.Name = "ck_impressora_windows";
            this.ck_impressora_windows.Size = new System.Drawing.Size(230, 17);
            this.ck_impressora_windows.TabIndex = 11;
            this.ck_impressora_windows.Text = "Usa a impressora padrão do Windows";
            this.ck_impressora_windows.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(this.tx_impressora_nao_fiscal);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(this.tx_porta_serial_impressora_nao_fiscal);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(this.tx_baud_rate_impressora_nao_fiscal);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(this.tx_ip_impressora);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(this.tx_linhas_final_cupom);
            groupBox2.Controls.Add(this.ck_compacta_linhas);
            groupBox2.Controls.Add(this.ck_impressora_windows);
            groupBox2.Location = new System.Drawing.Point(12, 212);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(480, 172);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Impressora Não Fiscal";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(10, 25);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(76, 13);
            label10.TabIndex = 0;
            label10.Text = "Mensagem 1:";
            // 
            // tx_mensagem_1
            // 
            this.tx_mensagem_1.MaxLength = 100;
            this.tx_mensagem_1.Location = new System.Drawing.Point(90, 22);
            this.tx_mensagem_1.Name = "tx_mensagem_1";
            this.tx_mensagem_1.Size = new System.Drawing.Size(370, 20);
            this.tx_mensagem_1.TabIndex = 1;
            this.tx_mensagem_1.Enter += new System.EventHandler(this.tx_mensagem_1_Enter);
            this.tx_mensagem_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_mensagem_1_KeyUp);
            this.tx_mensagem_1.Leave += new System.EventHandler(this.tx_mensagem_1_Leave);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(10, 51);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(76, 13);
            label11.TabIndex = 2;
            label11.Text = "Mensagem 2:";
            // 
            // tx_mensagem_2
            // 
            this.tx_mensagem_2.MaxLength = 100;
            this.tx_mensagem_2.Location = new System.Drawing.Point(90, 48);
            this.tx_mensagem_2.Name = "tx_mensagem_2";
            this.tx_mensagem_2.Size = new System.Drawing.Size(370, 20);
            this.tx_mensagem_2.TabIndex = 3;
            this.tx_mensagem_2.Enter += new System.EventHandler(this.tx_mensagem_2_Enter);
            this.tx_mensagem_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_mensagem_2_KeyUp);
            this.tx_mensagem_2.Leave += new System.EventHandler(this.tx_mensagem_2_Leave);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(10, 77);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(76, 13);
            label12.TabIndex = 4;
            label12.Text = "Mensagem 3:";
            // 
            // tx_mensagem_3
            // 
            this.tx_mensagem_3.MaxLength = 100;
            this.tx_mensagem_3.Location = new System.Drawing.Point(90, 74);
            this.tx_mensagem_3.Name = "tx_mensagem_3";
            this.tx_mensagem_3.Size = new System.Drawing.Size(370, 20);
            this.tx_mensagem_3.TabIndex = 5;
            this.tx_mensagem_3.Enter += new System.EventHandler(this.tx_mensagem_3_Enter);
            this.tx_mensagem_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_mensagem_3_KeyUp);
            this.tx_mensagem_3.Leave += new System.EventHandler(this.tx_mensagem_3_Leave);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(10, 103);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(76, 13);
            label13.TabIndex = 6;
            label13.Text = "Mensagem 4:";
            // 
            // tx_mensagem_4
            // 
            this.tx_mensagem_4.MaxLength = 100;
            this.tx_mensagem_4.Location = new System.Drawing.Point(90, 100);
            this.tx_mensagem_4.Name = "tx_mensagem_4";
            this.tx_mensagem_4.Size = new System.Drawing.Size(370, 20);
            this.tx_mensagem_4.TabIndex = 7;
            this.tx_mensagem_4.Enter += new System.EventHandler(this.tx_mensagem_4_Enter);
            this.tx_mensagem_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_mensagem_4_KeyUp);
            this.tx_mensagem_4.Leave += new System.EventHandler(this.tx_mensagem_4_Leave);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(10, 129);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(76, 13);
            label14.TabIndex = 8;
            label14.Text = "Mensagem 5:";
            // 
            // tx_mensagem_5
            // 
            this.tx_mensagem_5.MaxLength = 100;
            this.tx_mensagem_5.Location = new System.Drawing.Point(90, 126);
            this.tx_mensagem_5.Name = "tx_mensagem_5";
            this.tx_mensagem_5.Size = new System.Drawing.Size(370, 20);
            this.tx_mensagem_5.TabIndex = 9;
            this.tx_mensagem_5.Enter += new System.EventHandler(this.tx_mensagem_5_Enter);
            this.tx_mensagem_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_mensagem_5_KeyUp);
            this.tx_mensagem_5.Leave += new System.EventHandler(this.tx_mensagem_5_Leave);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(10, 155);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(76, 13);
            label15.TabIndex = 10;
            label15.Text = "Rodapé 1:";
            // 
            // tx_rodape_1
            // 
            this.tx_rodape_1.MaxLength = 100;
            this.tx_rodape_1.Location = new System.Drawing.Point(90, 152);
            this.tx_rodape_1.Name = "tx_rodape_1";
            this.tx_rodape_1.Size = new System.Drawing.Size(370, 20);
            this.tx_rodape_1.TabIndex = 11;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(10, 181);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(76, 13);
            label16.TabIndex = 12;
            label16.Text = "Rodapé 2:";
            // 
            // tx_rodape_2
            // 
            this.tx_rodape_2.MaxLength = 100;
            this.tx_rodape_2.Location = new System.Drawing.Point(90, 178);
            this.tx_rodape_2.Name = "tx_rodape_2";
            this.tx_rodape_2.Size = new System.Drawing.Size(370, 20);
            this.tx_rodape_2.TabIndex = 13;
            // 
            // butt_mensagem_nao_fiscal
            // 
            this.butt_mensagem_nao_fiscal.Location = new System.Drawing.Point(90, 204);
            this.butt_mensagem_nao_fiscal.Name = "butt_mensagem_nao_fiscal";
            this.butt_mensagem_nao_fiscal.Size = new System.Drawing.Size(250, 32);
            this.butt_mensagem_nao_fiscal.TabIndex = 14;
            this.butt_mensagem_nao_fiscal.Text = "Mensagens do Cupom Não Fiscal";
            this.butt_mensagem_nao_fiscal.UseVisualStyleBackColor = true;
            this.butt_mensagem_nao_fiscal.Click += new System.EventHandler(this.butt_mensagem_nao_fiscal_Click);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(this.tx_mensagem_1);
            groupBox3.Controls.Add(label11);
            groupBox3.Controls.Add(this.tx_mensagem_2);
            groupBox3.Controls.Add(label12);
            groupBox3.Controls.Add(this.tx_mensagem_3);
            groupBox3.Controls.Add(label13);
            groupBox3.Controls.Add(this.tx_mensagem_4);
            groupBox3.Controls.Add(label14);
            groupBox3.Controls.Add(this.tx_mensagem_5);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(this.tx_rodape_1);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(this.tx_rodape_2);
            groupBox3.Controls.Add(this.butt_mensagem_nao_fiscal);
            groupBox3.Location = new System.Drawing.Point(12, 390);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(480, 248);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "Cabeçalho e Rodapé do Cupom";
            // 
            // ck_calcula_comissao
            // 
            this.ck_calcula_comissao.AutoSize = true;
            this.ck_calcula_comissao.Location = new System.Drawing.Point(10, 20);
            this.ck_calcula_comissao.Name = "ck_calcula_comissao";
            this.ck_calcula_comissao.Size = new System.Drawing.Size(230, 17);
            this.ck_calcula_comissao.TabIndex = 0;
            this.ck_calcula_comissao.Text = "Pede vendedor e calcula comissão";
            this.ck_calcula_comissao.UseVisualStyleBackColor = true;
            this.ck_calcula_comissao.Enter += new System.EventHandler(this.ck_calcula_comissao_Enter);
            this.ck_calcula_comissao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_calcula_comissao_KeyUp);
            this.ck_calcula_comissao.Leave += new System.EventHandler(this.ck_calcula_comissao_Leave);
            // 
            // ck_desliga_pc
            // 
            this.ck_desliga_pc.AutoSize = true;
            this.ck_desliga_pc.Location = new System.Drawing.Point(10, 42);
            this.ck_desliga_pc.Name = "ck_desliga_pc";
            this.ck_desliga_pc.Size = new System.Drawing.Size(230, 17);
            this.ck_desliga_pc.TabIndex = 1;
            this.ck_desliga_pc.Text = "Desliga o PC ao sair do programa";
            this.ck_desliga_pc.UseVisualStyleBackColor = true;
            this.ck_desliga_pc.Enter += new System.EventHandler(this.ck_desliga_pc_Enter);
            this.ck_desliga_pc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_desliga_pc_KeyUp);
            this.ck_desliga_pc.Leave += new System.EventHandler(this.ck_desliga_pc_Leave);
            // 
            // ck_fecha_tela_receb
            // 
            this.ck_fecha_tela_receb.AutoSize = true;
            this.ck_fecha_tela_receb.Location = new System.Drawing.Point(10, 64);
            this.ck_fecha_tela_receb.Name = "ck_fecha_tela_receb";
            this.ck_fecha_tela_receb.Size = new System.Drawing.Size(230, 17);
            this.ck_fecha_tela_receb.TabIndex = 2;
            this.ck_fecha_tela_receb.Text = "Fecha a tela de recebimento";
            this.ck_fecha_tela_receb.UseVisualStyleBackColor = true;
            this.ck_fecha_tela_receb.Enter += new System.EventHandler(this.ck_fecha_tela_receb_Enter);
            this.ck_fecha_tela_receb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_fecha_tela_receb_KeyUp);
            this.ck_fecha_tela_receb.Leave += new System.EventHandler(this.ck_fecha_tela_receb_Leave);
            // 
            // ck_usa_tela_CPF
            // 
            this.ck_usa_tela_CPF.AutoSize = true;
            this.ck_usa_tela_CPF.Location = new System.Drawing.Point(10, 86);
            this.ck_usa_tela_CPF.Name = "ck_usa_tela_CPF";
            this.ck_usa_tela_CPF.Size = new System.Drawing.Size(230, 17);
            this.ck_usa_tela_CPF.TabIndex = 3;
            this.ck_usa_tela_CPF.Text = "Pede CPF/CNPJ na abertura do cupom";
            this.ck_usa_tela_CPF.UseVisualStyleBackColor = true;
            this.ck_usa_tela_CPF.Enter += new System.EventHandler(this.ck_usa_tela_CPF_Enter);
            this.ck_usa_tela_CPF.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_usa_tela_CPF_KeyUp);
            this.ck_usa_tela_CPF.Leave += new System.EventHandler(this.ck_usa_tela_CPF_Leave);
            // 
            // ck_trabalha_com_cartao
            // 
            this.ck_trabalha_com_cartao.AutoSize = true;
            this.ck_trabalha_com_cartao.Location = new System.Drawing.Point(10, 108);
            this.ck_trabalha_com_cartao.Name = "ck_trabalha_com_cartao";
            this.ck_trabalha_com_cartao.Size = new System.Drawing.Size(230, 17);
            this.ck_trabalha_com_cartao.TabIndex = 4;
            this.ck_trabalha_com_cartao.Text = "Opera com CARTÕES (comandas)";
            this.ck_trabalha_com_cartao.UseVisualStyleBackColor = true;
            this.ck_trabalha_com_cartao.Enter += new System.EventHandler(this.ck_trabalha_com_cartao_Enter);
            this.ck_trabalha_com_cartao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_trabalha_com_cartao_KeyUp);
            this.ck_trabalha_com_cartao.Leave += new System.EventHandler(this.ck_trabalha_com_cartao_Leave);
            // 
            // ck_print_no_print_cupom
            // 
            this.ck_print_no_print_cupom.AutoSize = true;
            this.ck_print_no_print_cupom.Location = new System.Drawing.Point(10, 130);
            this.ck_print_no_print_cupom.Name = "ck_print_no_print_cupom";
            this.ck_print_no_print_cupom.Size = new System.Drawing.Size(230, 17);
            this.ck_print_no_print_cupom.TabIndex = 5;
            this.ck_print_no_print_cupom.Text = "Imprime o cupom";
            this.ck_print_no_print_cupom.UseVisualStyleBackColor = true;
            this.ck_print_no_print_cupom.Enter += new System.EventHandler(this.ck_print_no_print_cupom_Enter);
            this.ck_print_no_print_cupom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_print_no_print_cupom_KeyUp);
            this.ck_print_no_print_cupom.Leave += new System.EventHandler(this.ck_print_no_print_cupom_Leave);
            // 
            // ck_pergunta_imprime
            // 
            this.ck_pergunta_imprime.AutoSize = true;
            this.ck_pergunta_imprime.Location = new System.Drawing.Point(10, 152);
            this.ck_pergunta_imprime.Name = "ck_pergunta_imprime";
            this.ck_pergunta_imprime.Size = new System.Drawing.Size(230, 17);
            this.ck_pergunta_imprime.TabIndex = 6;
            this.ck_pergunta_imprime.Text = "Pergunta se imprime o cupom";
            this.ck_pergunta_imprime.UseVisualStyleBackColor = true;
            this.ck_pergunta_imprime.Enter += new System.EventHandler(this.ck_pergunta_imprime_Enter);
            this.ck_pergunta_imprime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_pergunta_imprime_KeyUp);
            this.ck_pergunta_imprime.Leave += new System.EventHandler(this.ck_pergunta_imprime_Leave);
            // 
            // ck_print_copia_cupom
            // 
            this.ck_print_copia_cupom.AutoSize = true;
            this.ck_print_copia_cupom.Location = new System.Drawing.Point(10, 174);
            this.ck_print_copia_cupom.Name = "ck_print_copia_cupom";
            this.ck_print_copia_cupom.Size = new System.Drawing.Size(230, 17);
            this.ck_print_copia_cupom.TabIndex = 7;
            this.ck_print_copia_cupom.Text = "Imprime cópia do cupom anterior";
            this.ck_print_copia_cupom.UseVisualStyleBackColor = true;
            this.ck_print_copia_cupom.Enter += new System.EventHandler(this.ck_print_copia_cupom_Enter);
            this.ck_print_copia_cupom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_print_copia_cupom_KeyUp);
            this.ck_print_copia_cupom.Leave += new System.EventHandler(this.ck_print_copia_cupom_Leave);
            // 
            // ck_imprime_abertura
            // 
            this.ck_imprime_abertura.AutoSize = true;
            this.ck_imprime_abertura.Location = new System.Drawing.Point(10, 196);
            this.ck_imprime_abertura.Name = "ck_imprime_abertura";
            this.ck_imprime_abertura.Size = new System.Drawing.Size(230, 17);
            this.ck_imprime_abertura.TabIndex = 8;
            this.ck_imprime_abertura.Text = "Imprime cupom de abertura";
            this.ck_imprime_abertura.UseVisualStyleBackColor = true;
            this.ck_imprime_abertura.Enter += new System.EventHandler(this.ck_imprime_abertura_Enter);
            this.ck_imprime_abertura.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_imprime_abertura_KeyUp);
            this.ck_imprime_abertura.Leave += new System.EventHandler(this.ck_imprime_abertura_Leave);
            // 
            // ck_desmembra
            // 
            this.ck_desmembra.AutoSize = true;
            this.ck_desmembra.Location = new System.Drawing.Point(245, 20);
            this.ck_desmembra.Name = "ck_desmembra";
            this.ck_desmembra.Size = new System.Drawing.Size(230, 17);
            this.ck_desmembra.TabIndex = 9;
            this.ck_desmembra.Text = "Desmembra itens em cupons";
            this.ck_desmembra.UseVisualStyleBackColor = true;
            this.ck_desmembra.Enter += new System.EventHandler(this.ck_desmembra_Enter);
            this.ck_desmembra.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_desmembra_KeyUp);
            this.ck_desmembra.Leave += new System.EventHandler(this.ck_desmembra_Leave);
            // 
            // ck_assinatura
            // 
            this.ck_assinatura.AutoSize = true;
            this.ck_assinatura.Location = new System.Drawing.Point(245, 42);
            this.ck_assinatura.Name = "ck_assinatura";
            this.ck_assinatura.Size = new System.Drawing.Size(230, 17);
            this.ck_assinatura.TabIndex = 10;
            this.ck_assinatura.Text = "Campo de assinatura";
            this.ck_assinatura.UseVisualStyleBackColor = true;
            this.ck_assinatura.Enter += new System.EventHandler(this.ck_assinatura_Enter);
            this.ck_assinatura.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_assinatura_KeyUp);
            this.ck_assinatura.Leave += new System.EventHandler(this.ck_assinatura_Leave);
            // 
            // ck_fecha_cartao_aberto
            // 
            this.ck_fecha_cartao_aberto.AutoSize = true;
            this.ck_fecha_cartao_aberto.Location = new System.Drawing.Point(245, 64);
            this.ck_fecha_cartao_aberto.Name = "ck_fecha_cartao_aberto";
            this.ck_fecha_cartao_aberto.Size = new System.Drawing.Size(230, 17);
            this.ck_fecha_cartao_aberto.TabIndex = 11;
            this.ck_fecha_cartao_aberto.Text = "Fecha com cartões em aberto";
            this.ck_fecha_cartao_aberto.UseVisualStyleBackColor = true;
            this.ck_fecha_cartao_aberto.Enter += new System.EventHandler(this.ck_fecha_cartao_aberto_Enter);
            this.ck_fecha_cartao_aberto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_fecha_cartao_aberto_KeyUp);
            this.ck_fecha_cartao_aberto.Leave += new System.EventHandler(this.ck_fecha_cartao_aberto_Leave);
            // 
            // ck_venda_conv_pede_data_entrega
            // 
            this.ck_venda_conv_pede_data_entrega.AutoSize = true;
            this.ck_venda_conv_pede_data_entrega.Location = new System.Drawing.Point(245, 86);
            this.ck_venda_conv_pede_data_entrega.Name = "ck_venda_conv_pede_data_entrega";
            this.ck_venda_conv_pede_data_entrega.Size = new System.Drawing.Size(230, 17);
            this.ck_venda_conv_pede_data_entrega.TabIndex = 12;
            this.ck_venda_conv_pede_data_entrega.Text = "Convênio pede data de entrega";
            this.ck_venda_conv_pede_data_entrega.UseVisualStyleBackColor = true;
            this.ck_venda_conv_pede_data_entrega.Enter += new System.EventHandler(this.ck_venda_conv_pede_data_entrega_Enter);
            this.ck_venda_conv_pede_data_entrega.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_venda_conv_pede_data_entrega_KeyUp);
            this.ck_venda_conv_pede_data_entrega.Leave += new System.EventHandler(this.ck_venda_conv_pede_data_entrega_Leave);
            // 
            // ck_pede_fundo_caixa
            // 
            this.ck_pede_fundo_caixa.AutoSize = true;
            this.ck_pede_fundo_caixa.Location = new System.Drawing.Point(245, 108);
            this.ck_pede_fundo_caixa.Name = "ck_pede_fundo_caixa";
            this.ck_pede_fundo_caixa.Size = new System.Drawing.Size(230, 17);
            this.ck_pede_fundo_caixa.TabIndex = 13;
            this.ck_pede_fundo_caixa.Text = "Pede fundo de caixa na abertura";
            this.ck_pede_fundo_caixa.UseVisualStyleBackColor = true;
            // 
            // ck_troca_tela_recebe
            // 
            this.ck_troca_tela_recebe.AutoSize = true;
            this.ck_troca_tela_recebe.Location = new System.Drawing.Point(245, 130);
            this.ck_troca_tela_recebe.Name = "ck_troca_tela_recebe";
            this.ck_troca_tela_recebe.Size = new System.Drawing.Size(230, 17);
            this.ck_troca_tela_recebe.TabIndex = 14;
            this.ck_troca_tela_recebe.Text = "Troca a tela de recebimento";
            this.ck_troca_tela_recebe.UseVisualStyleBackColor = true;
            // 
            // ck_prevenda_abre_obs
            // 
            this.ck_prevenda_abre_obs.AutoSize = true;
            this.ck_prevenda_abre_obs.Location = new System.Drawing.Point(245, 152);
            this.ck_prevenda_abre_obs.Name = "ck_prevenda_abre_obs";
            this.ck_prevenda_abre_obs.Size = new System.Drawing.Size(230, 17);
            this.ck_prevenda_abre_obs.TabIndex = 15;
            this.ck_prevenda_abre_obs.Text = "Pré-venda abre observação";
            this.ck_prevenda_abre_obs.UseVisualStyleBackColor = true;
            // 
            // ck_ordena_numerico
            // 
            this.ck_ordena_numerico.AutoSize = true;
            this.ck_ordena_numerico.Location = new System.Drawing.Point(245, 174);
            this.ck_ordena_numerico.Name = "ck_ordena_numerico";
            this.ck_ordena_numerico.Size = new System.Drawing.Size(230, 17);
            this.ck_ordena_numerico.TabIndex = 16;
            this.ck_ordena_numerico.Text = "Código numérico";
            this.ck_ordena_numerico.UseVisualStyleBackColor = true;
            // 
            // ck_usa_paygo
            // 
            this.ck_usa_paygo.AutoSize = true;
            this.ck_usa_paygo.Location = new System.Drawing.Point(245, 196);
            this.ck_usa_paygo.Name = "ck_usa_paygo";
            this.ck_usa_paygo.Size = new System.Drawing.Size(230, 17);
            this.ck_usa_paygo.TabIndex = 17;
            this.ck_usa_paygo.Text = "Usa PayGo (TEF)";
            this.ck_usa_paygo.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(10, 229);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(126, 13);
            label17.TabIndex = 18;
            label17.Text = "Texto Cartão/Comanda:";
            // 
            // tx_cartao_comanda
            // 
            this.tx_cartao_comanda.MaxLength = 30;
            this.tx_cartao_comanda.Location = new System.Drawing.Point(140, 226);
            this.tx_cartao_comanda.Name = "tx_cartao_comanda";
            this.tx_cartao_comanda.Size = new System.Drawing.Size(90, 20);
            this.tx_cartao_comanda.TabIndex = 19;
            this.tx_cartao_comanda.Enter += new System.EventHandler(this.tx_cartao_comanda_Enter);
            this.tx_cartao_comanda.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_cartao_comanda_KeyUp);
            this.tx_cartao_comanda.Leave += new System.EventHandler(this.tx_cartao_comanda_Leave);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(245, 229);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(126, 13);
            label18.TabIndex = 20;
            label18.Text = "Tempo fechar (ms):";
            // 
            // tx_tempo_fechar
            // 
            this.tx_tempo_fechar.MaxLength = 6;
            this.tx_tempo_fechar.Location = new System.Drawing.Point(375, 226);
            this.tx_tempo_fechar.Name = "tx_tempo_fechar";
            this.tx_tempo_fechar.Size = new System.Drawing.Size(90, 20);
            this.tx_tempo_fechar.TabIndex = 21;
            this.tx_tempo_fechar.Enter += new System.EventHandler(this.tx_tempo_fechar_Enter);
            this.tx_tempo_fechar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_tempo_fechar_KeyUp);
            this.tx_tempo_fechar.Leave += new System.EventHandler(this.tx_tempo_fechar_Leave);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(10, 255);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(126, 13);
            label19.TabIndex = 22;
            label19.Text = "Limite valor da venda:";
            // 
            // tx_limite_venda
            // 
            this.tx_limite_venda.MaxLength = 15;
            this.tx_limite_venda.Location = new System.Drawing.Point(140, 252);
            this.tx_limite_venda.Name = "tx_limite_venda";
            this.tx_limite_venda.Size = new System.Drawing.Size(90, 20);
            this.tx_limite_venda.TabIndex = 23;
            this.tx_limite_venda.Enter += new System.EventHandler(this.tx_limite_venda_Enter);
            this.tx_limite_venda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_limite_venda_KeyPress);
            this.tx_limite_venda.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_limite_venda_KeyUp);
            this.tx_limite_venda.Leave += new System.EventHandler(this.tx_limite_venda_Leave);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(245, 255);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(126, 13);
            label20.TabIndex = 24;
            label20.Text = "Limite qtde. por item:";
            // 
            // tx_limite_qte
            // 
            this.tx_limite_qte.MaxLength = 15;
            this.tx_limite_qte.Location = new System.Drawing.Point(375, 252);
            this.tx_limite_qte.Name = "tx_limite_qte";
            this.tx_limite_qte.Size = new System.Drawing.Size(90, 20);
            this.tx_limite_qte.TabIndex = 25;
            this.tx_limite_qte.Enter += new System.EventHandler(this.tx_limite_qte_Enter);
            this.tx_limite_qte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_limite_qte_KeyUp);
            this.tx_limite_qte.Leave += new System.EventHandler(this.tx_limite_qte_Leave);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(10, 281);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(126, 13);
            label21.TabIndex = 26;
            label21.Text = "Avisar sangria com:";
            // 
            // tx_limite_sangria
            // 
            this.tx_limite_sangria.MaxLength = 15;
            this.tx_limite_sangria.Location = new System.Drawing.Point(140, 278);
            this.tx_limite_sangria.Name = "tx_limite_sangria";
            this.tx_limite_sangria.Size = new System.Drawing.Size(90, 20);
            this.tx_limite_sangria.TabIndex = 27;
            this.tx_limite_sangria.Enter += new System.EventHandler(this.tx_limite_sangria_Enter);
            this.tx_limite_sangria.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_limite_sangria_KeyPress);
            this.tx_limite_sangria.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_limite_sangria_KeyUp);
            this.tx_limite_sangria.Leave += new System.EventHandler(this.tx_limite_sangria_Leave);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(245, 281);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(126, 13);
            label22.TabIndex = 28;
            label22.Text = "Bloq. convênio (dias):";
            // 
            // tx_bloqueia_convenio
            // 
            this.tx_bloqueia_convenio.MaxLength = 4;
            this.tx_bloqueia_convenio.Location = new System.Drawing.Point(375, 278);
            this.tx_bloqueia_convenio.Name = "tx_bloqueia_convenio";
            this.tx_bloqueia_convenio.Size = new System.Drawing.Size(90, 20);
            this.tx_bloqueia_convenio.TabIndex = 29;
            this.tx_bloqueia_convenio.Enter += new System.EventHandler(this.tx_bloqueia_convenio_Enter);
            this.tx_bloqueia_convenio.Leave += new System.EventHandler(this.tx_bloqueia_convenio_Leave);
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(this.ck_calcula_comissao);
            groupBox4.Controls.Add(this.ck_desliga_pc);
            groupBox4.Controls.Add(this.ck_fecha_tela_receb);
            groupBox4.Controls.Add(this.ck_usa_tela_CPF);
            groupBox4.Controls.Add(this.ck_trabalha_com_cartao);
            groupBox4.Controls.Add(this.ck_print_no_print_cupom);
            groupBox4.Controls.Add(this.ck_pergunta_imprime);
            groupBox4.Controls.Add(this.ck_print_copia_cupom);
            groupBox4.Controls.Add(this.ck_imprime_abertura);
            groupBox4.Controls.Add(this.ck_desmembra);
            groupBox4.Controls.Add(this.ck_assinatura);
            groupBox4.Controls.Add(this.ck_fecha_cartao_aberto);
            groupBox4.Controls.Add(this.ck_venda_conv_pede_data_entrega);
            groupBox4.Controls.Add(this.ck_pede_fundo_caixa);
            groupBox4.Controls.Add(this.ck_troca_tela_recebe);
            groupBox4.Controls.Add(this.ck_prevenda_abre_obs);
            groupBox4.Controls.Add(this.ck_ordena_numerico);
            groupBox4.Controls.Add(this.ck_usa_paygo);
            groupBox4.Controls.Add(label17);
            groupBox4.Controls.Add(this.tx_cartao_comanda);
            groupBox4.Controls.Add(label18);
            groupBox4.Controls.Add(this.tx_tempo_fechar);
            groupBox4.Controls.Add(label19);
            groupBox4.Controls.Add(this.tx_limite_venda);
            groupBox4.Controls.Add(label20);
            groupBox4.Controls.Add(this.tx_limite_qte);
            groupBox4.Controls.Add(label21);
            groupBox4.Controls.Add(this.tx_limite_sangria);
            groupBox4.Controls.Add(label22);
            groupBox4.Controls.Add(this.tx_bloqueia_convenio);
            groupBox4.Location = new System.Drawing.Point(504, 8);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(484, 310);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "Frente de Caixa";
            // 
            // ck_sat_simples_nacional
            // 
            this.ck_sat_simples_nacional.AutoSize = true;
            this.ck_sat_simples_nacional.Location = new System.Drawing.Point(10, 20);
            this.ck_sat_simples_nacional.Name = "ck_sat_simples_nacional";
            this.ck_sat_simples_nacional.Size = new System.Drawing.Size(230, 17);
            this.ck_sat_simples_nacional.TabIndex = 0;
            this.ck_sat_simples_nacional.Text = "EMPRESA NO SIMPLES NACIONAL";
            this.ck_sat_simples_nacional.UseVisualStyleBackColor = true;
            this.ck_sat_simples_nacional.Enter += new System.EventHandler(this.ck_sat_simples_nacional_Enter);
            this.ck_sat_simples_nacional.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_sat_simples_nacional_KeyUp);
            this.ck_sat_simples_nacional.Leave += new System.EventHandler(this.ck_sat_simples_nacional_Leave);
            // 
            // ck_imprime_prod_Danfe
            // 
            this.ck_imprime_prod_Danfe.AutoSize = true;
            this.ck_imprime_prod_Danfe.Location = new System.Drawing.Point(10, 43);
            this.ck_imprime_prod_Danfe.Name = "ck_imprime_prod_Danfe";
            this.ck_imprime_prod_Danfe.Size = new System.Drawing.Size(230, 17);
            this.ck_imprime_prod_Danfe.TabIndex = 1;
            this.ck_imprime_prod_Danfe.Text = "Imprime os produtos na DANFE";
            this.ck_imprime_prod_Danfe.UseVisualStyleBackColor = true;
            this.ck_imprime_prod_Danfe.Enter += new System.EventHandler(this.ck_imprime_prod_Danfe_Enter);
            this.ck_imprime_prod_Danfe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_imprime_prod_Danfe_KeyUp);
            this.ck_imprime_prod_Danfe.Leave += new System.EventHandler(this.ck_imprime_prod_Danfe_Leave);
            // 
            // ck_sat_serv_acres
            // 
            this.ck_sat_serv_acres.AutoSize = true;
            this.ck_sat_serv_acres.Location = new System.Drawing.Point(10, 66);
            this.ck_sat_serv_acres.Name = "ck_sat_serv_acres";
            this.ck_sat_serv_acres.Size = new System.Drawing.Size(450, 17);
            this.ck_sat_serv_acres.TabIndex = 2;
            this.ck_sat_serv_acres.Text = "LANÇA SERVIÇO COMO ACRÉSCIMO (rateio na conta)";
            this.ck_sat_serv_acres.UseVisualStyleBackColor = true;
            this.ck_sat_serv_acres.Enter += new System.EventHandler(this.ck_sat_serv_acres_Enter);
            this.ck_sat_serv_acres.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_sat_serv_acres_KeyUp);
            this.ck_sat_serv_acres.Leave += new System.EventHandler(this.ck_sat_serv_acres_Leave);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(10, 97);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(126, 13);
            label23.TabIndex = 3;
            label23.Text = "Código do Serviço:";
            // 
            // tx_sat_cod_servico
            // 
            this.tx_sat_cod_servico.MaxLength = 20;
            this.tx_sat_cod_servico.Location = new System.Drawing.Point(140, 94);
            this.tx_sat_cod_servico.Name = "tx_sat_cod_servico";
            this.tx_sat_cod_servico.Size = new System.Drawing.Size(150, 20);
            this.tx_sat_cod_servico.TabIndex = 4;
            this.tx_sat_cod_servico.Enter += new System.EventHandler(this.tx_sat_cod_servico_Enter);
            this.tx_sat_cod_servico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_sat_cod_servico_KeyUp);
            this.tx_sat_cod_servico.Leave += new System.EventHandler(this.tx_sat_cod_servico_Leave);
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(this.ck_sat_simples_nacional);
            groupBox5.Controls.Add(this.ck_imprime_prod_Danfe);
            groupBox5.Controls.Add(this.ck_sat_serv_acres);
            groupBox5.Controls.Add(label23);
            groupBox5.Controls.Add(this.tx_sat_cod_servico);
            groupBox5.Location = new System.Drawing.Point(504, 324);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(484, 122);
            groupBox5.TabIndex = 4;
            groupBox5.TabStop = false;
            groupBox5.Text = "SAT / NFCe";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(10, 25);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(76, 13);
            label24.TabIndex = 0;
            label24.Text = "Mensagem 1:";
            // 
            // MSG_ORCAMENTO_1
            // 
            this.MSG_ORCAMENTO_1.MaxLength = 100;
            this.MSG_ORCAMENTO_1.Location = new System.Drawing.Point(90, 22);
            this.MSG_ORCAMENTO_1.Name = "MSG_ORCAMENTO_1";
            this.MSG_ORCAMENTO_1.Size = new System.Drawing.Size(380, 20);
            this.MSG_ORCAMENTO_1.TabIndex = 1;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(10, 51);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(76, 13);
            label25.TabIndex = 2;
            label25.Text = "Mensagem 2:";
            // 
            // MSG_ORCAMENTO_2
            // 
            this.MSG_ORCAMENTO_2.MaxLength = 100;
            this.MSG_ORCAMENTO_2.Location = new System.Drawing.Point(90, 48);
            this.MSG_ORCAMENTO_2.Name = "MSG_ORCAMENTO_2";
            this.MSG_ORCAMENTO_2.Size = new System.Drawing.Size(380, 20);
            this.MSG_ORCAMENTO_2.TabIndex = 3;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(10, 77);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(76, 13);
            label26.TabIndex = 4;
            label26.Text = "Mensagem 3:";
            // 
            // MSG_ORCAMENTO_3
            // 
            this.MSG_ORCAMENTO_3.MaxLength = 100;
            this.MSG_ORCAMENTO_3.Location = new System.Drawing.Point(90, 74);
            this.MSG_ORCAMENTO_3.Name = "MSG_ORCAMENTO_3";
            this.MSG_ORCAMENTO_3.Size = new System.Drawing.Size(380, 20);
            this.MSG_ORCAMENTO_3.TabIndex = 5;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(10, 103);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(76, 13);
            label27.TabIndex = 6;
            label27.Text = "Vias:";
            // 
            // VIAS_ORCAMENTO
            // 
            this.VIAS_ORCAMENTO.MaxLength = 2;
            this.VIAS_ORCAMENTO.Location = new System.Drawing.Point(90, 100);
            this.VIAS_ORCAMENTO.Name = "VIAS_ORCAMENTO";
            this.VIAS_ORCAMENTO.Size = new System.Drawing.Size(50, 20);
            this.VIAS_ORCAMENTO.TabIndex = 7;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(label24);
            groupBox6.Controls.Add(this.MSG_ORCAMENTO_1);
            groupBox6.Controls.Add(label25);
            groupBox6.Controls.Add(this.MSG_ORCAMENTO_2);
            groupBox6.Controls.Add(label26);
            groupBox6.Controls.Add(this.MSG_ORCAMENTO_3);
            groupBox6.Controls.Add(label27);
            groupBox6.Controls.Add(this.VIAS_ORCAMENTO);
            groupBox6.Location = new System.Drawing.Point(504, 452);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(484, 128);
            groupBox6.TabIndex = 5;
            groupBox6.TabStop = false;
            groupBox6.Text = "Orçamento";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(10, 25);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(236, 13);
            label28.TabIndex = 0;
            label28.Text = "Drive para backup do banco de dados:";
            // 
            // tx_drive_remoto_backup
            // 
            this.tx_drive_remoto_backup.MaxLength = 1;
            this.tx_drive_remoto_backup.Location = new System.Drawing.Point(250, 22);
            this.tx_drive_remoto_backup.Name = "tx_drive_remoto_backup";
            this.tx_drive_remoto_backup.Size = new System.Drawing.Size(40, 20);
            this.tx_drive_remoto_backup.TabIndex = 1;
            this.tx_drive_remoto_backup.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(label28);
            groupBox7.Controls.Add(this.tx_drive_remoto_backup);
            groupBox7.Location = new System.Drawing.Point(504, 586);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(484, 52);
            groupBox7.TabIndex = 6;
            groupBox7.TabStop = false;
            groupBox7.Text = "Backup";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_info);
            this.panel1.Controls.Add(this.butt_sair);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 646);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 54);
            this.panel1.TabIndex = 7;
            // 
            // lbl_info
            // 
            this.lbl_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info.ForeColor = System.Drawing.Color.Blue;
            this.lbl_info.Location = new System.Drawing.Point(12, 8);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(820, 38);
            this.lbl_info.TabIndex = 1;
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Location = new System.Drawing.Point(840, 8);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(148, 38);
            this.butt_sair.TabIndex = 0;
            this.butt_sair.Text = "&Gravar e Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Parametros_NF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(groupBox1);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox4);
            this.Controls.Add(groupBox5);
            this.Controls.Add(groupBox6);
            this.Controls.Add(groupBox7);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Parametros_NF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parâmetros de Operação";
            this.Load += new System.EventHandler(this.Form_Parametros_NF_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
