namespace quaroNix.Forms
{
    partial class Form_Operadores_Aux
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Operadores_Aux));
            this.label4 = new System.Windows.Forms.Label();
            this.tx_codigo = new System.Windows.Forms.TextBox();
            this.lbl_info = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_nome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_senha = new System.Windows.Forms.TextBox();
            this.ck_desc_acres = new System.Windows.Forms.CheckBox();
            this.ck_can_item = new System.Windows.Forms.CheckBox();
            this.ck_rotinas_fiscais = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.butt_sair = new System.Windows.Forms.Button();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.ck_cad_prod = new System.Windows.Forms.CheckBox();
            this.ck_cad_setor = new System.Windows.Forms.CheckBox();
            this.ck_cad_forn = new System.Windows.Forms.CheckBox();
            this.ck_cad_oper = new System.Windows.Forms.CheckBox();
            this.ck_cad_foto = new System.Windows.Forms.CheckBox();
            this.ck_cad_senha = new System.Windows.Forms.CheckBox();
            this.ck_estoque = new System.Windows.Forms.CheckBox();
            this.ck_saldo = new System.Windows.Forms.CheckBox();
            this.ck_bd = new System.Windows.Forms.CheckBox();
            this.ck_parametro = new System.Windows.Forms.CheckBox();
            this.ck_depto_aberto = new System.Windows.Forms.CheckBox();
            this.ck_balanca = new System.Windows.Forms.CheckBox();
            this.ck_export = new System.Windows.Forms.CheckBox();
            this.ck_reajusta = new System.Windows.Forms.CheckBox();
            this.ck_relat = new System.Windows.Forms.CheckBox();
            this.butt_libera = new System.Windows.Forms.Button();
            this.butt_bloqueia = new System.Windows.Forms.Button();
            this.butt_padrao = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.ck_cad_vendedor = new System.Windows.Forms.CheckBox();
            this.ck_cad_cartoes = new System.Windows.Forms.CheckBox();
            this.ck_cad_convenio = new System.Windows.Forms.CheckBox();
            this.ck_ficha_tecnica = new System.Windows.Forms.CheckBox();
            this.ck_fechamento = new System.Windows.Forms.CheckBox();
            this.ck_pode_recebe_convenio = new System.Windows.Forms.CheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.ck_frente_pode_gaveta = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ck_frente_pode_movimentos = new System.Windows.Forms.CheckBox();
            this.ck_frente_pode_fechamentos = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(42, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 16);
            this.label4.TabIndex = 34;
            this.label4.Text = "Código do OPERADOR:";
            // 
            // tx_codigo
            // 
            this.tx_codigo.BackColor = System.Drawing.SystemColors.Window;
            this.tx_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_codigo.Location = new System.Drawing.Point(233, 71);
            this.tx_codigo.MaxLength = 2;
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new System.Drawing.Size(67, 22);
            this.tx_codigo.TabIndex = 0;
            this.tx_codigo.Enter += new System.EventHandler(this.tx_codigo_Enter);
            this.tx_codigo.Leave += new System.EventHandler(this.tx_codigo_Leave);
            this.tx_codigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_codigo_KeyPress);
            this.tx_codigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_KeyUp);
            // 
            // lbl_info
            // 
            this.lbl_info.BackColor = System.Drawing.Color.Black;
            this.lbl_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info.ForeColor = System.Drawing.Color.Yellow;
            this.lbl_info.Location = new System.Drawing.Point(25, 30);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(1000, 29);
            this.lbl_info.TabIndex = 33;
            this.lbl_info.Text = "DIGITE O CÓDIGO DO OPERADOR E TECLE <ENTER>";
            this.lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(157, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 35;
            this.label1.Text = "NOME:";
            // 
            // tx_nome
            // 
            this.tx_nome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tx_nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_nome.Location = new System.Drawing.Point(234, 99);
            this.tx_nome.MaxLength = 30;
            this.tx_nome.Name = "tx_nome";
            this.tx_nome.Size = new System.Drawing.Size(279, 22);
            this.tx_nome.TabIndex = 1;
            this.tx_nome.Enter += new System.EventHandler(this.tx_nome_Enter);
            this.tx_nome.Leave += new System.EventHandler(this.tx_nome_Leave);
            this.tx_nome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_nome_KeyPress);
            this.tx_nome.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_nome_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(149, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 36;
            this.label2.Text = "SENHA:";
            // 
            // tx_senha
            // 
            this.tx_senha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_senha.Location = new System.Drawing.Point(234, 127);
            this.tx_senha.MaxLength = 20;
            this.tx_senha.Name = "tx_senha";
            this.tx_senha.Size = new System.Drawing.Size(229, 22);
            this.tx_senha.TabIndex = 2;
            this.tx_senha.Enter += new System.EventHandler(this.tx_senha_Enter);
            this.tx_senha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_senha_KeyUp);
            this.tx_senha.Leave += new System.EventHandler(this.tx_senha_Leave);
            // 
            // ck_desc_acres
            // 
            this.ck_desc_acres.AutoSize = true;
            this.ck_desc_acres.BackColor = System.Drawing.SystemColors.Control;
            this.ck_desc_acres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_desc_acres.Location = new System.Drawing.Point(276, 155);
            this.ck_desc_acres.Name = "ck_desc_acres";
            this.ck_desc_acres.Size = new System.Drawing.Size(266, 17);
            this.ck_desc_acres.TabIndex = 3;
            this.ck_desc_acres.Text = "PODE DAR DESCONTOS E ACRÉSCIMOS";
            this.ck_desc_acres.UseVisualStyleBackColor = false;
            this.ck_desc_acres.Enter += new System.EventHandler(this.ck_desc_acres_Enter);
            this.ck_desc_acres.Leave += new System.EventHandler(this.ck_desc_acres_Leave);
            this.ck_desc_acres.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_desc_acres_KeyUp);
            // 
            // ck_can_item
            // 
            this.ck_can_item.AutoSize = true;
            this.ck_can_item.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_can_item.Location = new System.Drawing.Point(276, 172);
            this.ck_can_item.Name = "ck_can_item";
            this.ck_can_item.Size = new System.Drawing.Size(223, 17);
            this.ck_can_item.TabIndex = 4;
            this.ck_can_item.Text = "PODE CANCELAR ITEM E CUPOM";
            this.ck_can_item.UseVisualStyleBackColor = true;
            this.ck_can_item.Enter += new System.EventHandler(this.ck_can_item_Enter);
            this.ck_can_item.Leave += new System.EventHandler(this.ck_can_item_Leave);
            this.ck_can_item.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_can_item_KeyUp);
            // 
            // ck_rotinas_fiscais
            // 
            this.ck_rotinas_fiscais.AutoSize = true;
            this.ck_rotinas_fiscais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_rotinas_fiscais.Location = new System.Drawing.Point(276, 189);
            this.ck_rotinas_fiscais.Name = "ck_rotinas_fiscais";
            this.ck_rotinas_fiscais.Size = new System.Drawing.Size(380, 17);
            this.ck_rotinas_fiscais.TabIndex = 5;
            this.ck_rotinas_fiscais.Text = "PODE EXECUTAR ROTINAS FISCAIS (Somente versão Fiscal)";
            this.ck_rotinas_fiscais.UseVisualStyleBackColor = true;
            this.ck_rotinas_fiscais.Enter += new System.EventHandler(this.ck_rotinas_fiscais_Enter);
            this.ck_rotinas_fiscais.Leave += new System.EventHandler(this.ck_rotinas_fiscais_Leave);
            this.ck_rotinas_fiscais.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_rotinas_fiscais_KeyUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(62, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(842, 15);
            this.label5.TabIndex = 32;
            this.label5.Text = "LEIA AS INSTRUÇÕES ABAIXO.    USE O MOUSE OU TECLA <ESPAÇO> PARA MARCAR / DESMARCAR." +
    "    PARA SAIR TECLE <ESC>";
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new System.Drawing.Point(516, 582);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(180, 59);
            this.butt_sair.TabIndex = 28;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Visible = false;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.butt_sair.Enter += new System.EventHandler(this.butt_sair_Enter);
            this.butt_sair.Leave += new System.EventHandler(this.butt_sair_Leave);
            // 
            // butt_incluir
            // 
            this.butt_incluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_incluir.Image = global::quaroNix.Properties.Resources.blue_inclui;
            this.butt_incluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_incluir.Location = new System.Drawing.Point(311, 582);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(180, 59);
            this.butt_incluir.TabIndex = 27;
            this.butt_incluir.Text = "&Incluir";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            this.butt_incluir.Enter += new System.EventHandler(this.butt_incluir_Enter);
            this.butt_incluir.Leave += new System.EventHandler(this.butt_incluir_Leave);
            this.butt_incluir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.butt_incluir_KeyUp);
            // 
            // ck_cad_prod
            // 
            this.ck_cad_prod.AutoSize = true;
            this.ck_cad_prod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_prod.Location = new System.Drawing.Point(276, 221);
            this.ck_cad_prod.Name = "ck_cad_prod";
            this.ck_cad_prod.Size = new System.Drawing.Size(212, 17);
            this.ck_cad_prod.TabIndex = 6;
            this.ck_cad_prod.Text = "PODE CADASTRAR PRODUTOS";
            this.ck_cad_prod.UseVisualStyleBackColor = true;
            this.ck_cad_prod.Enter += new System.EventHandler(this.ck_cad_prod_Enter);
            this.ck_cad_prod.Leave += new System.EventHandler(this.ck_cad_prod_Leave);
            this.ck_cad_prod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_prod_KeyUp);
            // 
            // ck_cad_setor
            // 
            this.ck_cad_setor.AutoSize = true;
            this.ck_cad_setor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_setor.Location = new System.Drawing.Point(276, 238);
            this.ck_cad_setor.Name = "ck_cad_setor";
            this.ck_cad_setor.Size = new System.Drawing.Size(456, 17);
            this.ck_cad_setor.TabIndex = 7;
            this.ck_cad_setor.Text = "PODE CADASTRAR SETORES/CORES/TAMANHOS/UNIDADES/FAMILIAS";
            this.ck_cad_setor.UseVisualStyleBackColor = true;
            this.ck_cad_setor.Enter += new System.EventHandler(this.ck_cad_setor_Enter);
            this.ck_cad_setor.Leave += new System.EventHandler(this.ck_cad_setor_Leave);
            this.ck_cad_setor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_setor_KeyUp);
            // 
            // ck_cad_forn
            // 
            this.ck_cad_forn.AutoSize = true;
            this.ck_cad_forn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_forn.Location = new System.Drawing.Point(276, 255);
            this.ck_cad_forn.Name = "ck_cad_forn";
            this.ck_cad_forn.Size = new System.Drawing.Size(244, 17);
            this.ck_cad_forn.TabIndex = 8;
            this.ck_cad_forn.Text = "PODE CADASTRAR FORNECEDORES";
            this.ck_cad_forn.UseVisualStyleBackColor = true;
            this.ck_cad_forn.Enter += new System.EventHandler(this.ck_cad_forn_Enter);
            this.ck_cad_forn.Leave += new System.EventHandler(this.ck_cad_forn_Leave);
            this.ck_cad_forn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_forn_KeyUp);
            // 
            // ck_cad_oper
            // 
            this.ck_cad_oper.AutoSize = true;
            this.ck_cad_oper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_oper.Location = new System.Drawing.Point(276, 272);
            this.ck_cad_oper.Name = "ck_cad_oper";
            this.ck_cad_oper.Size = new System.Drawing.Size(228, 17);
            this.ck_cad_oper.TabIndex = 9;
            this.ck_cad_oper.Text = "PODE CADASTRAR OPERADORES";
            this.ck_cad_oper.UseVisualStyleBackColor = true;
            this.ck_cad_oper.Enter += new System.EventHandler(this.ck_cad_oper_Enter);
            this.ck_cad_oper.Leave += new System.EventHandler(this.ck_cad_oper_Leave);
            this.ck_cad_oper.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_oper_KeyUp);
            // 
            // ck_cad_foto
            // 
            this.ck_cad_foto.AutoSize = true;
            this.ck_cad_foto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_foto.Location = new System.Drawing.Point(276, 340);
            this.ck_cad_foto.Name = "ck_cad_foto";
            this.ck_cad_foto.Size = new System.Drawing.Size(287, 17);
            this.ck_cad_foto.TabIndex = 13;
            this.ck_cad_foto.Text = "PODE CADASTRAR FOTOS DOS PRODUTOS";
            this.ck_cad_foto.UseVisualStyleBackColor = true;
            this.ck_cad_foto.Enter += new System.EventHandler(this.ck_cad_foto_Enter);
            this.ck_cad_foto.Leave += new System.EventHandler(this.ck_cad_foto_Leave);
            this.ck_cad_foto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_foto_KeyUp);
            // 
            // ck_cad_senha
            // 
            this.ck_cad_senha.AutoSize = true;
            this.ck_cad_senha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_senha.Location = new System.Drawing.Point(276, 357);
            this.ck_cad_senha.Name = "ck_cad_senha";
            this.ck_cad_senha.Size = new System.Drawing.Size(264, 17);
            this.ck_cad_senha.TabIndex = 14;
            this.ck_cad_senha.Text = "PODE CADASTRAR / ALTERAR SENHAS";
            this.ck_cad_senha.UseVisualStyleBackColor = true;
            this.ck_cad_senha.Enter += new System.EventHandler(this.ck_cad_senha_Enter);
            this.ck_cad_senha.Leave += new System.EventHandler(this.ck_cad_senha_Leave);
            this.ck_cad_senha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_senha_KeyUp);
            // 
            // ck_estoque
            // 
            this.ck_estoque.AutoSize = true;
            this.ck_estoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_estoque.Location = new System.Drawing.Point(276, 374);
            this.ck_estoque.Name = "ck_estoque";
            this.ck_estoque.Size = new System.Drawing.Size(320, 17);
            this.ck_estoque.TabIndex = 15;
            this.ck_estoque.Text = "PODE EXECUTAR ENTRADA/SAIDA DE ESTOQUE";
            this.ck_estoque.UseVisualStyleBackColor = true;
            this.ck_estoque.Enter += new System.EventHandler(this.ck_estoque_Enter);
            this.ck_estoque.Leave += new System.EventHandler(this.ck_estoque_Leave);
            this.ck_estoque.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_estoque_KeyUp);
            // 
            // ck_saldo
            // 
            this.ck_saldo.AutoSize = true;
            this.ck_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_saldo.Location = new System.Drawing.Point(276, 391);
            this.ck_saldo.Name = "ck_saldo";
            this.ck_saldo.Size = new System.Drawing.Size(252, 17);
            this.ck_saldo.TabIndex = 16;
            this.ck_saldo.Text = "PODE ACERTAR SALDO DO ESTOQUE";
            this.ck_saldo.UseVisualStyleBackColor = true;
            this.ck_saldo.Enter += new System.EventHandler(this.ck_saldo_Enter);
            this.ck_saldo.Leave += new System.EventHandler(this.ck_saldo_Leave);
            this.ck_saldo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_saldo_KeyUp);
            // 
            // ck_bd
            // 
            this.ck_bd.AutoSize = true;
            this.ck_bd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_bd.Location = new System.Drawing.Point(276, 408);
            this.ck_bd.Name = "ck_bd";
            this.ck_bd.Size = new System.Drawing.Size(300, 17);
            this.ck_bd.TabIndex = 17;
            this.ck_bd.Text = "PODE ALTERAR LOCAL DO BANCO DE DADOS";
            this.ck_bd.UseVisualStyleBackColor = true;
            this.ck_bd.Enter += new System.EventHandler(this.ck_bd_Enter);
            this.ck_bd.Leave += new System.EventHandler(this.ck_bd_Leave);
            this.ck_bd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_bd_KeyUp);
            // 
            // ck_parametro
            // 
            this.ck_parametro.AutoSize = true;
            this.ck_parametro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_parametro.Location = new System.Drawing.Point(276, 425);
            this.ck_parametro.Name = "ck_parametro";
            this.ck_parametro.Size = new System.Drawing.Size(302, 17);
            this.ck_parametro.TabIndex = 18;
            this.ck_parametro.Text = "PODE ALTERAR PARÂMETROS DE OPERAÇÃO";
            this.ck_parametro.UseVisualStyleBackColor = true;
            this.ck_parametro.Enter += new System.EventHandler(this.ck_parametro_Enter);
            this.ck_parametro.Leave += new System.EventHandler(this.ck_parametro_Leave);
            this.ck_parametro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_parametro_KeyUp);
            // 
            // ck_depto_aberto
            // 
            this.ck_depto_aberto.AutoSize = true;
            this.ck_depto_aberto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_depto_aberto.Location = new System.Drawing.Point(276, 442);
            this.ck_depto_aberto.Name = "ck_depto_aberto";
            this.ck_depto_aberto.Size = new System.Drawing.Size(393, 17);
            this.ck_depto_aberto.TabIndex = 19;
            this.ck_depto_aberto.Text = "PODE CONFIGURAR TECLAS DE DEPARTAMENTOS ABERTOS";
            this.ck_depto_aberto.UseVisualStyleBackColor = true;
            this.ck_depto_aberto.Enter += new System.EventHandler(this.ck_depto_aberto_Enter);
            this.ck_depto_aberto.Leave += new System.EventHandler(this.ck_depto_aberto_Leave);
            this.ck_depto_aberto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_depto_aberto_KeyUp);
            // 
            // ck_balanca
            // 
            this.ck_balanca.AutoSize = true;
            this.ck_balanca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_balanca.Location = new System.Drawing.Point(276, 459);
            this.ck_balanca.Name = "ck_balanca";
            this.ck_balanca.Size = new System.Drawing.Size(280, 17);
            this.ck_balanca.TabIndex = 20;
            this.ck_balanca.Text = "PODE GERAR ARQUIVOS PARA BALANÇAS";
            this.ck_balanca.UseVisualStyleBackColor = true;
            this.ck_balanca.Enter += new System.EventHandler(this.ck_balanca_Enter);
            this.ck_balanca.Leave += new System.EventHandler(this.ck_balanca_Leave);
            this.ck_balanca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_balanca_KeyUp);
            // 
            // ck_export
            // 
            this.ck_export.AutoSize = true;
            this.ck_export.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_export.Location = new System.Drawing.Point(276, 476);
            this.ck_export.Name = "ck_export";
            this.ck_export.Size = new System.Drawing.Size(447, 17);
            this.ck_export.TabIndex = 21;
            this.ck_export.Text = "PODE EXPORTAR / IMPORTAR PRODUTOS PARA O BANCO DE DADOS";
            this.ck_export.UseVisualStyleBackColor = true;
            this.ck_export.Enter += new System.EventHandler(this.ck_export_Enter);
            this.ck_export.Leave += new System.EventHandler(this.ck_export_Leave);
            this.ck_export.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_export_KeyUp);
            // 
            // ck_reajusta
            // 
            this.ck_reajusta.AutoSize = true;
            this.ck_reajusta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_reajusta.Location = new System.Drawing.Point(276, 493);
            this.ck_reajusta.Name = "ck_reajusta";
            this.ck_reajusta.Size = new System.Drawing.Size(191, 17);
            this.ck_reajusta.TabIndex = 22;
            this.ck_reajusta.Text = "PODE REAJUSTAR PREÇOS";
            this.ck_reajusta.UseVisualStyleBackColor = true;
            this.ck_reajusta.Enter += new System.EventHandler(this.ck_reajusta_Enter);
            this.ck_reajusta.Leave += new System.EventHandler(this.ck_reajusta_Leave);
            this.ck_reajusta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_reajusta_KeyUp);
            // 
            // ck_relat
            // 
            this.ck_relat.AutoSize = true;
            this.ck_relat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_relat.Location = new System.Drawing.Point(276, 510);
            this.ck_relat.Name = "ck_relat";
            this.ck_relat.Size = new System.Drawing.Size(382, 17);
            this.ck_relat.TabIndex = 23;
            this.ck_relat.Text = "PODE VISUALIZAR E IMPRIMIR RELATÓRIOS / CONSULTAS";
            this.ck_relat.UseVisualStyleBackColor = true;
            this.ck_relat.Enter += new System.EventHandler(this.ck_relat_Enter);
            this.ck_relat.Leave += new System.EventHandler(this.ck_relat_Leave);
            this.ck_relat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_relat_KeyUp);
            // 
            // butt_libera
            // 
            this.butt_libera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_libera.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_libera.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_libera.Location = new System.Drawing.Point(15, 189);
            this.butt_libera.Name = "butt_libera";
            this.butt_libera.Size = new System.Drawing.Size(236, 82);
            this.butt_libera.TabIndex = 31;
            this.butt_libera.Text = "&Libera TUDO ou Tecle <F5>";
            this.butt_libera.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_libera.UseVisualStyleBackColor = true;
            this.butt_libera.Click += new System.EventHandler(this.butt_libera_Click);
            // 
            // butt_bloqueia
            // 
            this.butt_bloqueia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_bloqueia.Image = global::quaroNix.Properties.Resources.blue_excluii;
            this.butt_bloqueia.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_bloqueia.Location = new System.Drawing.Point(15, 277);
            this.butt_bloqueia.Name = "butt_bloqueia";
            this.butt_bloqueia.Size = new System.Drawing.Size(236, 82);
            this.butt_bloqueia.TabIndex = 30;
            this.butt_bloqueia.Text = "&Bloqueia TUDO ou Tecle <F6>";
            this.butt_bloqueia.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_bloqueia.UseVisualStyleBackColor = true;
            this.butt_bloqueia.Click += new System.EventHandler(this.butt_bloqueia_Click);
            // 
            // butt_padrao
            // 
            this.butt_padrao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_padrao.Image = global::quaroNix.Properties.Resources.blue_alterai2;
            this.butt_padrao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_padrao.Location = new System.Drawing.Point(15, 365);
            this.butt_padrao.Name = "butt_padrao";
            this.butt_padrao.Size = new System.Drawing.Size(236, 82);
            this.butt_padrao.TabIndex = 29;
            this.butt_padrao.Text = "&Padrão Caixa ou Tecle <F7>";
            this.butt_padrao.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_padrao.UseVisualStyleBackColor = true;
            this.butt_padrao.Click += new System.EventHandler(this.butt_padrao_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Olive;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(276, 210);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 6);
            this.panel1.TabIndex = 37;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Olive;
            this.panel2.Location = new System.Drawing.Point(685, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(80, 6);
            this.panel2.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(329, 206);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(371, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "ROTINAS QUE PODEM SER EXECUTADAS NO GERENCIADOR";
            // 
            // ck_cad_vendedor
            // 
            this.ck_cad_vendedor.AutoSize = true;
            this.ck_cad_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_vendedor.Location = new System.Drawing.Point(276, 289);
            this.ck_cad_vendedor.Name = "ck_cad_vendedor";
            this.ck_cad_vendedor.Size = new System.Drawing.Size(228, 17);
            this.ck_cad_vendedor.TabIndex = 10;
            this.ck_cad_vendedor.Text = "PODE CADASTRAR VENDEDORES";
            this.ck_cad_vendedor.UseVisualStyleBackColor = true;
            this.ck_cad_vendedor.Enter += new System.EventHandler(this.ck_cad_vendedor_Enter);
            this.ck_cad_vendedor.Leave += new System.EventHandler(this.ck_cad_vendedor_Leave);
            this.ck_cad_vendedor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_vendedor_KeyUp);
            // 
            // ck_cad_cartoes
            // 
            this.ck_cad_cartoes.AutoSize = true;
            this.ck_cad_cartoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_cartoes.Location = new System.Drawing.Point(276, 306);
            this.ck_cad_cartoes.Name = "ck_cad_cartoes";
            this.ck_cad_cartoes.Size = new System.Drawing.Size(201, 17);
            this.ck_cad_cartoes.TabIndex = 11;
            this.ck_cad_cartoes.Text = "PODE CADASTRAR CARTÕES";
            this.ck_cad_cartoes.UseVisualStyleBackColor = true;
            this.ck_cad_cartoes.Enter += new System.EventHandler(this.ck_cad_cartoes_Enter);
            this.ck_cad_cartoes.Leave += new System.EventHandler(this.ck_cad_cartoes_Leave);
            this.ck_cad_cartoes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_cartoes_KeyUp);
            // 
            // ck_cad_convenio
            // 
            this.ck_cad_convenio.AutoSize = true;
            this.ck_cad_convenio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_cad_convenio.Location = new System.Drawing.Point(276, 323);
            this.ck_cad_convenio.Name = "ck_cad_convenio";
            this.ck_cad_convenio.Size = new System.Drawing.Size(215, 17);
            this.ck_cad_convenio.TabIndex = 12;
            this.ck_cad_convenio.Text = "PODE CADASTRAR CONVÊNIOS";
            this.ck_cad_convenio.UseVisualStyleBackColor = true;
            this.ck_cad_convenio.Enter += new System.EventHandler(this.ck_cad_convenio_Enter);
            this.ck_cad_convenio.Leave += new System.EventHandler(this.ck_cad_convenio_Leave);
            this.ck_cad_convenio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ck_cad_convenio_KeyUp);
            // 
            // ck_ficha_tecnica
            // 
            this.ck_ficha_tecnica.AutoSize = true;
            this.ck_ficha_tecnica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_ficha_tecnica.Location = new System.Drawing.Point(276, 527);
            this.ck_ficha_tecnica.Name = "ck_ficha_tecnica";
            this.ck_ficha_tecnica.Size = new System.Drawing.Size(322, 17);
            this.ck_ficha_tecnica.TabIndex = 24;
            this.ck_ficha_tecnica.Text = "PODE CADASTRAR FICHA TÉCNICA DE PRODUTO";
            this.ck_ficha_tecnica.UseVisualStyleBackColor = true;
            // 
            // ck_fechamento
            // 
            this.ck_fechamento.AutoSize = true;
            this.ck_fechamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_fechamento.Location = new System.Drawing.Point(276, 544);
            this.ck_fechamento.Name = "ck_fechamento";
            this.ck_fechamento.Size = new System.Drawing.Size(298, 17);
            this.ck_fechamento.TabIndex = 25;
            this.ck_fechamento.Text = "PODE EXECUTAR ROTINAS DE FECHAMENTO";
            this.ck_fechamento.UseVisualStyleBackColor = true;
            // 
            // ck_pode_recebe_convenio
            // 
            this.ck_pode_recebe_convenio.AutoSize = true;
            this.ck_pode_recebe_convenio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_pode_recebe_convenio.Location = new System.Drawing.Point(276, 561);
            this.ck_pode_recebe_convenio.Name = "ck_pode_recebe_convenio";
            this.ck_pode_recebe_convenio.Size = new System.Drawing.Size(190, 17);
            this.ck_pode_recebe_convenio.TabIndex = 26;
            this.ck_pode_recebe_convenio.Text = "PODE RECEBER CONVÊNIO";
            this.ck_pode_recebe_convenio.UseVisualStyleBackColor = true;
            // 
            // ck_frente_pode_gaveta
            // 
            this.ck_frente_pode_gaveta.AutoSize = true;
            this.ck_frente_pode_gaveta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_frente_pode_gaveta.Location = new System.Drawing.Point(786, 222);
            this.ck_frente_pode_gaveta.Name = "ck_frente_pode_gaveta";
            this.ck_frente_pode_gaveta.Size = new System.Drawing.Size(155, 17);
            this.ck_frente_pode_gaveta.TabIndex = 40;
            this.ck_frente_pode_gaveta.Text = "PODE ABRIR GAVETA";
            this.ck_frente_pode_gaveta.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(758, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "E NO FRENTE DE CAIXA";
            // 
            // ck_frente_pode_movimentos
            // 
            this.ck_frente_pode_movimentos.AutoSize = true;
            this.ck_frente_pode_movimentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_frente_pode_movimentos.Location = new System.Drawing.Point(786, 238);
            this.ck_frente_pode_movimentos.Name = "ck_frente_pode_movimentos";
            this.ck_frente_pode_movimentos.Size = new System.Drawing.Size(236, 17);
            this.ck_frente_pode_movimentos.TabIndex = 42;
            this.ck_frente_pode_movimentos.Text = "PODE LISTAR E VER MOVIMENTOS";
            this.ck_frente_pode_movimentos.UseVisualStyleBackColor = true;
            // 
            // ck_frente_pode_fechamentos
            // 
            this.ck_frente_pode_fechamentos.AutoSize = true;
            this.ck_frente_pode_fechamentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_frente_pode_fechamentos.Location = new System.Drawing.Point(786, 255);
            this.ck_frente_pode_fechamentos.Name = "ck_frente_pode_fechamentos";
            this.ck_frente_pode_fechamentos.Size = new System.Drawing.Size(200, 17);
            this.ck_frente_pode_fechamentos.TabIndex = 43;
            this.ck_frente_pode_fechamentos.Text = "PODE FAZER FECHAMENTOS";
            this.ck_frente_pode_fechamentos.UseVisualStyleBackColor = true;
            // 
            // Form_Operadores_Aux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 653);
            this.Controls.Add(this.ck_frente_pode_fechamentos);
            this.Controls.Add(this.ck_frente_pode_movimentos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ck_frente_pode_gaveta);
            this.Controls.Add(this.ck_pode_recebe_convenio);
            this.Controls.Add(this.ck_fechamento);
            this.Controls.Add(this.ck_ficha_tecnica);
            this.Controls.Add(this.ck_cad_convenio);
            this.Controls.Add(this.ck_cad_cartoes);
            this.Controls.Add(this.ck_cad_vendedor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.butt_padrao);
            this.Controls.Add(this.butt_bloqueia);
            this.Controls.Add(this.butt_libera);
            this.Controls.Add(this.ck_relat);
            this.Controls.Add(this.ck_reajusta);
            this.Controls.Add(this.ck_export);
            this.Controls.Add(this.ck_balanca);
            this.Controls.Add(this.ck_depto_aberto);
            this.Controls.Add(this.ck_parametro);
            this.Controls.Add(this.ck_bd);
            this.Controls.Add(this.ck_saldo);
            this.Controls.Add(this.ck_estoque);
            this.Controls.Add(this.ck_cad_senha);
            this.Controls.Add(this.ck_cad_foto);
            this.Controls.Add(this.ck_cad_oper);
            this.Controls.Add(this.ck_cad_forn);
            this.Controls.Add(this.ck_cad_setor);
            this.Controls.Add(this.ck_cad_prod);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.ck_rotinas_fiscais);
            this.Controls.Add(this.ck_can_item);
            this.Controls.Add(this.ck_desc_acres);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_senha);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_codigo);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_nome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.helpProvider1.SetHelpKeyword(this, "230");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Operadores_Aux";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastra Operador";
            this.Load += new System.EventHandler(this.Form_Operadores_Aux_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
