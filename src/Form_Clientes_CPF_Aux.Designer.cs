namespace quaroNix
{
    partial class Form_Clientes_CPF_Aux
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Clientes_CPF_Aux));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tx_numero = new System.Windows.Forms.TextBox();
            this.tx_endereco = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tx_razao = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_cnpj = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.butt_sair = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_fantasia = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_telefone = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_buscar_web = new DevExpress.XtraEditors.SimpleButton();
            this.tx_complemento = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tx_ie = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tx_bairro = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tx_cidade = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tx_uf = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tx_ibge_uf = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tx_ibge = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tx_siafi = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tx_email = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tx_cep = new System.Windows.Forms.MaskedTextBox();
            this.ck_isento = new System.Windows.Forms.CheckBox();
            this.ck_nao_contribuinte = new System.Windows.Forms.CheckBox();
            this.ck_contribuinte = new System.Windows.Forms.CheckBox();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tx_numero
            // 
            this.tx_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_numero.Location = new System.Drawing.Point(189, 189);
            this.tx_numero.MaxLength = 10;
            this.tx_numero.Name = "tx_numero";
            this.tx_numero.Size = new System.Drawing.Size(88, 20);
            this.tx_numero.TabIndex = 8;
            this.tx_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_numero.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_numero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_numero.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_numero_KeyUp);
            this.tx_numero.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // tx_endereco
            // 
            this.tx_endereco.AcceptsReturn = true;
            this.tx_endereco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_endereco.Location = new System.Drawing.Point(189, 163);
            this.tx_endereco.MaxLength = 80;
            this.tx_endereco.Name = "tx_endereco";
            this.tx_endereco.Size = new System.Drawing.Size(420, 20);
            this.tx_endereco.TabIndex = 7;
            this.tx_endereco.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_endereco.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_endereco_KeyUp);
            this.tx_endereco.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(118, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "NÚMERO:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(104, 166);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "ENDEREÇO:";
            // 
            // tx_razao
            // 
            this.tx_razao.AcceptsReturn = true;
            this.tx_razao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_razao.Location = new System.Drawing.Point(189, 85);
            this.tx_razao.MaxLength = 80;
            this.tx_razao.Name = "tx_razao";
            this.tx_razao.Size = new System.Drawing.Size(420, 20);
            this.tx_razao.TabIndex = 4;
            this.tx_razao.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_razao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_razao_KeyUp);
            this.tx_razao.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(32, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(151, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "NOME / RAZÃO SOCIAL:";
            // 
            // tx_cnpj
            // 
            this.tx_cnpj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_cnpj.Location = new System.Drawing.Point(189, 33);
            this.tx_cnpj.Name = "tx_cnpj";
            this.tx_cnpj.Size = new System.Drawing.Size(158, 20);
            this.tx_cnpj.TabIndex = 2;
            this.tx_cnpj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_cnpj.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_cnpj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_cnpj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_cnpj_KeyUp);
            this.tx_cnpj.Leave += new System.EventHandler(this.tx_cnpj_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(141, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "CNPJ:";
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new System.Drawing.Point(580, 533);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(194, 70);
            this.butt_sair.TabIndex = 22;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Visible = false;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.butt_sair.Enter += new System.EventHandler(this.Controle_Enter);
            this.butt_sair.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(644, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(265, 19);
            this.label3.TabIndex = 20;
            this.label3.Text = "PARA CANCELAR, TECLE <ESC>";
            // 
            // tx_fantasia
            // 
            this.tx_fantasia.AcceptsReturn = true;
            this.tx_fantasia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_fantasia.Location = new System.Drawing.Point(189, 111);
            this.tx_fantasia.MaxLength = 80;
            this.tx_fantasia.Name = "tx_fantasia";
            this.tx_fantasia.Size = new System.Drawing.Size(267, 20);
            this.tx_fantasia.TabIndex = 5;
            this.tx_fantasia.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_fantasia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_fantasia_KeyUp);
            this.tx_fantasia.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(72, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "NOME FANTASIA:";
            // 
            // tx_telefone
            // 
            this.tx_telefone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_telefone.Location = new System.Drawing.Point(189, 137);
            this.tx_telefone.MaxLength = 10;
            this.tx_telefone.Name = "tx_telefone";
            this.tx_telefone.Size = new System.Drawing.Size(158, 20);
            this.tx_telefone.TabIndex = 6;
            this.tx_telefone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_telefone.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_telefone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_telefone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_telefone_KeyUp);
            this.tx_telefone.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(108, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "TELEFONE:";
            // 
            // btn_buscar_web
            // 
            this.btn_buscar_web.Location = new System.Drawing.Point(350, 33);
            this.btn_buscar_web.Name = "btn_buscar_web";
            this.btn_buscar_web.Size = new System.Drawing.Size(175, 20);
            this.btn_buscar_web.TabIndex = 48;
            this.btn_buscar_web.Text = "Buscar na Web";
            this.btn_buscar_web.Click += new System.EventHandler(this.btn_buscar_web_Click);
            // 
            // tx_complemento
            // 
            this.tx_complemento.AcceptsReturn = true;
            this.tx_complemento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_complemento.Location = new System.Drawing.Point(189, 215);
            this.tx_complemento.MaxLength = 80;
            this.tx_complemento.Name = "tx_complemento";
            this.tx_complemento.Size = new System.Drawing.Size(420, 20);
            this.tx_complemento.TabIndex = 9;
            this.tx_complemento.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_complemento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_complemento_KeyUp);
            this.tx_complemento.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(78, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "COMPLEMENTO:";
            // 
            // tx_ie
            // 
            this.tx_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tx_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_ie.Location = new System.Drawing.Point(189, 59);
            this.tx_ie.MaxLength = 10;
            this.tx_ie.Name = "tx_ie";
            this.tx_ie.Size = new System.Drawing.Size(158, 20);
            this.tx_ie.TabIndex = 3;
            this.tx_ie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_ie.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_ie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_ie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ie_KeyUp);
            this.tx_ie.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(160, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 13);
            this.label11.TabIndex = 52;
            this.label11.Text = "IE:";
            // 
            // tx_bairro
            // 
            this.tx_bairro.AcceptsReturn = true;
            this.tx_bairro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_bairro.Location = new System.Drawing.Point(189, 241);
            this.tx_bairro.MaxLength = 80;
            this.tx_bairro.Name = "tx_bairro";
            this.tx_bairro.Size = new System.Drawing.Size(420, 20);
            this.tx_bairro.TabIndex = 10;
            this.tx_bairro.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_bairro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_bairro_KeyUp);
            this.tx_bairro.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(125, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 54;
            this.label12.Text = "BAIRRO:";
            // 
            // tx_cidade
            // 
            this.tx_cidade.AcceptsReturn = true;
            this.tx_cidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_cidade.Location = new System.Drawing.Point(189, 267);
            this.tx_cidade.MaxLength = 80;
            this.tx_cidade.Name = "tx_cidade";
            this.tx_cidade.Size = new System.Drawing.Size(420, 20);
            this.tx_cidade.TabIndex = 11;
            this.tx_cidade.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_cidade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_cidade_KeyUp);
            this.tx_cidade.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(126, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 56;
            this.label13.Text = "CIDADE:";
            // 
            // tx_uf
            // 
            this.tx_uf.AcceptsReturn = true;
            this.tx_uf.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tx_uf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_uf.Location = new System.Drawing.Point(189, 320);
            this.tx_uf.MaxLength = 80;
            this.tx_uf.Name = "tx_uf";
            this.tx_uf.Size = new System.Drawing.Size(98, 20);
            this.tx_uf.TabIndex = 13;
            this.tx_uf.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_uf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_uf_KeyUp);
            this.tx_uf.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(156, 323);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 13);
            this.label15.TabIndex = 60;
            this.label15.Text = "UF:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(148, 297);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 62;
            this.label16.Text = "CEP:";
            // 
            // tx_ibge_uf
            // 
            this.tx_ibge_uf.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tx_ibge_uf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_ibge_uf.Location = new System.Drawing.Point(189, 346);
            this.tx_ibge_uf.MaxLength = 10;
            this.tx_ibge_uf.Name = "tx_ibge_uf";
            this.tx_ibge_uf.Size = new System.Drawing.Size(98, 20);
            this.tx_ibge_uf.TabIndex = 14;
            this.tx_ibge_uf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_ibge_uf.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_ibge_uf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_ibge_uf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ibge_uf_KeyUp);
            this.tx_ibge_uf.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(102, 350);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 13);
            this.label18.TabIndex = 64;
            this.label18.Text = "IBGE DA UF:";
            // 
            // tx_ibge
            // 
            this.tx_ibge.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tx_ibge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_ibge.Location = new System.Drawing.Point(189, 372);
            this.tx_ibge.MaxLength = 10;
            this.tx_ibge.Name = "tx_ibge";
            this.tx_ibge.Size = new System.Drawing.Size(98, 20);
            this.tx_ibge.TabIndex = 15;
            this.tx_ibge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_ibge.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_ibge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_ibge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_ibge_KeyUp);
            this.tx_ibge.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(93, 379);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 13);
            this.label19.TabIndex = 66;
            this.label19.Text = "IBGE CIDADE:";
            // 
            // tx_siafi
            // 
            this.tx_siafi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tx_siafi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_siafi.Location = new System.Drawing.Point(189, 398);
            this.tx_siafi.MaxLength = 10;
            this.tx_siafi.Name = "tx_siafi";
            this.tx_siafi.Size = new System.Drawing.Size(98, 20);
            this.tx_siafi.TabIndex = 16;
            this.tx_siafi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_siafi.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_siafi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_siafi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_siafi_KeyUp);
            this.tx_siafi.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(141, 402);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 68;
            this.label20.Text = "SIAFI:";
            // 
            // tx_email
            // 
            this.tx_email.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.tx_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_email.Location = new System.Drawing.Point(189, 424);
            this.tx_email.MaxLength = 100;
            this.tx_email.Name = "tx_email";
            this.tx_email.Size = new System.Drawing.Size(314, 20);
            this.tx_email.TabIndex = 17;
            this.tx_email.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_email.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_email_KeyUp);
            this.tx_email.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(135, 428);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 13);
            this.label21.TabIndex = 70;
            this.label21.Text = "EMAIL:";
            // 
            // tx_cep
            // 
            this.tx_cep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_cep.Location = new System.Drawing.Point(189, 294);
            this.tx_cep.Mask = "00000-000";
            this.tx_cep.Name = "tx_cep";
            this.tx_cep.Size = new System.Drawing.Size(98, 20);
            this.tx_cep.TabIndex = 12;
            this.tx_cep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tx_cep.Enter += new System.EventHandler(this.Controle_Enter);
            this.tx_cep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.tx_cep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tx_cep_KeyUp);
            this.tx_cep.Leave += new System.EventHandler(this.Controle_Leave);
            // 
            // ck_isento
            // 
            this.ck_isento.AutoSize = true;
            this.ck_isento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_isento.ForeColor = System.Drawing.Color.Blue;
            this.ck_isento.Location = new System.Drawing.Point(529, 459);
            this.ck_isento.Name = "ck_isento";
            this.ck_isento.Size = new System.Drawing.Size(155, 20);
            this.ck_isento.TabIndex = 20;
            this.ck_isento.Text = "Contribuinte isento";
            this.ck_isento.UseVisualStyleBackColor = true;
            this.ck_isento.Visible = false;
            // 
            // ck_nao_contribuinte
            // 
            this.ck_nao_contribuinte.AutoSize = true;
            this.ck_nao_contribuinte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_nao_contribuinte.ForeColor = System.Drawing.Color.Blue;
            this.ck_nao_contribuinte.Location = new System.Drawing.Point(368, 459);
            this.ck_nao_contribuinte.Name = "ck_nao_contribuinte";
            this.ck_nao_contribuinte.Size = new System.Drawing.Size(145, 20);
            this.ck_nao_contribuinte.TabIndex = 19;
            this.ck_nao_contribuinte.Text = "NÃO Contribuinte";
            this.ck_nao_contribuinte.UseVisualStyleBackColor = true;
            this.ck_nao_contribuinte.Visible = false;
            // 
            // ck_contribuinte
            // 
            this.ck_contribuinte.AutoSize = true;
            this.ck_contribuinte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_contribuinte.ForeColor = System.Drawing.Color.Blue;
            this.ck_contribuinte.Location = new System.Drawing.Point(194, 459);
            this.ck_contribuinte.Name = "ck_contribuinte";
            this.ck_contribuinte.Size = new System.Drawing.Size(149, 20);
            this.ck_contribuinte.TabIndex = 18;
            this.ck_contribuinte.Text = "Contribuinte ICMS";
            this.ck_contribuinte.UseVisualStyleBackColor = true;
            this.ck_contribuinte.Visible = false;
            // 
            // butt_gravar
            // 
            this.butt_gravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_gravar.Image = global::quaroNix.Properties.Resources.blue_inclui;
            this.butt_gravar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_gravar.Location = new System.Drawing.Point(298, 533);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(194, 70);
            this.butt_gravar.TabIndex = 21;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // Form_Clientes_CPF_Aux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 635);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.ck_isento);
            this.Controls.Add(this.ck_nao_contribuinte);
            this.Controls.Add(this.ck_contribuinte);
            this.Controls.Add(this.tx_cep);
            this.Controls.Add(this.tx_email);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tx_siafi);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tx_ibge);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tx_ibge_uf);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tx_uf);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tx_cidade);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tx_bairro);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tx_ie);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tx_complemento);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btn_buscar_web);
            this.Controls.Add(this.tx_telefone);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tx_fantasia);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_numero);
            this.Controls.Add(this.tx_endereco);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tx_razao);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_cnpj);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Clientes_CPF_Aux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastra um Cliente";
            this.Load += new System.EventHandler(this.Form_Clientes_CPF_Aux_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TextBox tx_numero;
        private System.Windows.Forms.TextBox tx_endereco;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tx_razao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox tx_cnpj;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_fantasia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_telefone;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton btn_buscar_web;
        private System.Windows.Forms.TextBox tx_complemento;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tx_ie;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tx_bairro;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tx_cidade;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tx_uf;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tx_ibge_uf;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tx_ibge;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tx_siafi;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tx_email;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.MaskedTextBox tx_cep;
        private System.Windows.Forms.CheckBox ck_isento;
        private System.Windows.Forms.CheckBox ck_nao_contribuinte;
        private System.Windows.Forms.CheckBox ck_contribuinte;
        private System.Windows.Forms.Button butt_gravar;
    }
}
