namespace quaroNix
{
    partial class Form_Main_Retaguarda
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

        #region

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main_Retaguarda));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.cad_produtos = new System.Windows.Forms.ToolStripMenuItem();
            this.produtosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_CadastraAliquota = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.cad_ImpostoSeletivo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator73 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_altera_preco = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator62 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
            this.setorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator69 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.fornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.operadoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Cadastra_Convenio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.vendedoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_Clientes_CPF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator53 = new System.Windows.Forms.ToolStripSeparator();
            this.cartoesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripFichaTecnica = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.fotosDosProdutosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
            this.sENHASToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator68 = new System.Windows.Forms.ToolStripSeparator();
            this.despesasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator71 = new System.Windows.Forms.ToolStripSeparator();
            this.cadastroWhatsAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator72 = new System.Windows.Forms.ToolStripSeparator();
            this.cadastroServidorDeEMAILToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recebeConvênioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.estoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.entradaEmEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.saidaDoEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.acertoDoEstoqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametros = new System.Windows.Forms.ToolStripMenuItem();
            this.localDoBANCODEDADOSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.parâmetrosDeOperaçãoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.departamentosAbertosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.configuraMiniImpressoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.config = new System.Windows.Forms.ToolStripMenuItem();
            this.arquivosParaBalançaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarImportarParaExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.reajusteDePreçosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.BackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.importarProdutosDoWinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.limparCartõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.estornarItemDeCartãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.abreContaDeCartãoComandaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemOrcamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.etiquetasComCódigoDeBarrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.importarTabelasParaSATNFCe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripGerSAT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator55 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator67 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCopia_Danfe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator56 = new System.Windows.Forms.ToolStripSeparator();
            this.geraComandasParaTesteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.importarImpostosPlanilhaIBPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExtraiXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator60 = new System.Windows.Forms.ToolStripSeparator();
            this.enviarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator64 = new System.Windows.Forms.ToolStripSeparator();
            this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator65 = new System.Windows.Forms.ToolStripSeparator();
            this.validaXMLDoSATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.importaExcelEGeraCupomEmLoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator70 = new System.Windows.Forms.ToolStripSeparator();
            this.cadastroDeDespesasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendasAbertasAgoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.procuraPorUmCUPOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.posiçãoFinanceiraDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripVendasVendedor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.consultaDePreçoPorCódigoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.contasAbertasComCartãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.orçamentosEmAbertoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.encomendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator57 = new System.Windows.Forms.ToolStripSeparator();
            this.consultaPagamentosDeConvêniosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
            this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.Consultadespesas = new System.Windows.Forms.ToolStripMenuItem();
            this.relatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenu_Fechamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.fechamentoDoDIAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.fechamentoDoPERÍODOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.recupera_fechamento = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator63 = new System.Windows.Forms.ToolStripSeparator();
            this.cartoesDoDIA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_operador = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip_IP = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_banco_dados = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_PDV = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_validade = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_marcaimpressora = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.picture_nfce = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.appLordaFenINotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mensagensParaAppLordaFenINotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parâmetrosAppLordaFenINotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cartõesECredenciadoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarExportarParaAppLordaFenINotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.senhasAppLordaFenINotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licençaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_nfce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.AutoSize = false;
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cad_produtos,
            this.recebeConvênioToolStripMenuItem,
            this.estoqueToolStripMenuItem,
            this.parametros,
            this.config,
            this.consultasToolStripMenuItem,
            this.relatorios,
            this.toolStripMenu_Fechamentos});
            this.menuStrip.Location = new System.Drawing.Point(0, 24);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(1004, 43);
            this.menuStrip.Stretch = false;
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "MenuStrip";
            this.menuStrip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.menuStrip_KeyUp);
            // 
            // cad_produtos
            // 
            this.cad_produtos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.produtosToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenu_CadastraAliquota,
            this.toolStripSeparator20,
            this.cad_ImpostoSeletivo,
            this.toolStripSeparator73,
            this.toolStrip_altera_preco,
            this.toolStripSeparator62,
            this.toolStripMenuItem10,
            this.toolStripSeparator61,
            this.setorToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem2,
            this.toolStripSeparator30,
            this.toolStripMenuItem3,
            this.toolStripSeparator69,
            this.toolStripMenuItem4,
            this.toolStripSeparator32,
            this.toolStripMenuItem5,
            this.toolStripSeparator33,
            this.fornecedorToolStripMenuItem,
            this.toolStripSeparator4,
            this.operadoresToolStripMenuItem,
            this.toolStripSeparator5,
            this.Cadastra_Convenio,
            this.toolStripSeparator19,
            this.vendedoresToolStripMenuItem,
            this.toolStripSeparator6,
            this.toolStrip_Clientes_CPF,
            this.toolStripSeparator53,
            this.cartoesToolStripMenuItem,
            this.toolStripSeparator18,
            this.toolStripMenuItem8,
            this.toolStripSeparator42,
            this.toolStripFichaTecnica,
            this.toolStripSeparator21,
            this.fotosDosProdutosToolStripMenuItem,
            this.toolStripSeparator13,
            this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa,
            this.toolStripSeparator54,
            this.sENHASToolStripMenuItem,
            this.toolStripSeparator17,
            this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem,
            this.toolStripSeparator68,
            this.despesasToolStripMenuItem,
            this.toolStripSeparator71,
            this.cadastroWhatsAppToolStripMenuItem,
            this.toolStripSeparator72,
            this.cadastroServidorDeEMAILToolStripMenuItem});
            this.cad_produtos.Image = global::quaroNix.Properties.Resources.add_database_16x161;
            this.cad_produtos.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.cad_produtos.Name = "cad_produtos";
            this.cad_produtos.Size = new System.Drawing.Size(94, 39);
            this.cad_produtos.Text = "&Cadastros";
            // 
            // produtosToolStripMenuItem
            // 
            this.produtosToolStripMenuItem.Image = global::quaroNix.Properties.Resources.archive_48x48;
            this.produtosToolStripMenuItem.Name = "produtosToolStripMenuItem";
            this.produtosToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.produtosToolStripMenuItem.Text = "Produtos";
            this.produtosToolStripMenuItem.Click += new System.EventHandler(this.produtosToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripMenu_CadastraAliquota
            // 
            this.toolStripMenu_CadastraAliquota.Image = global::quaroNix.Properties.Resources._8;
            this.toolStripMenu_CadastraAliquota.Name = "toolStripMenu_CadastraAliquota";
            this.toolStripMenu_CadastraAliquota.Size = new System.Drawing.Size(425, 22);
            this.toolStripMenu_CadastraAliquota.Text = "Altera Produtos em GRUPO";
            this.toolStripMenu_CadastraAliquota.Click += new System.EventHandler(this.toolStripMenu_CadastraAliquota_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(422, 6);
            // 
            // cad_ImpostoSeletivo
            // 
            this.cad_ImpostoSeletivo.Image = global::quaroNix.Properties.Resources._32;
            this.cad_ImpostoSeletivo.Name = "cad_ImpostoSeletivo";
            this.cad_ImpostoSeletivo.Size = new System.Drawing.Size(425, 22);
            this.cad_ImpostoSeletivo.Text = "Cadastra Imposto Seletivo por NCM";
            this.cad_ImpostoSeletivo.Click += new System.EventHandler(this.cad_ImpostoSeletivo_Click);
            // 
            // toolStripSeparator73
            // 
            this.toolStripSeparator73.Name = "toolStripSeparator73";
            this.toolStripSeparator73.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStrip_altera_preco
            // 
            this.toolStrip_altera_preco.Image = global::quaroNix.Properties.Resources._19;
            this.toolStrip_altera_preco.Name = "toolStrip_altera_preco";
            this.toolStrip_altera_preco.Size = new System.Drawing.Size(425, 22);
            this.toolStrip_altera_preco.Text = "Altera Preço de Produto";
            this.toolStrip_altera_preco.Click += new System.EventHandler(this.toolStrip_altera_preco_Click);
            // 
            // toolStripSeparator62
            // 
            this.toolStripSeparator62.Name = "toolStripSeparator62";
            this.toolStripSeparator62.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Image = global::quaroNix.Properties.Resources._03;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(425, 22);
            this.toolStripMenuItem10.Text = "Verifica falta imposto";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripSeparator61
            // 
            this.toolStripSeparator61.Name = "toolStripSeparator61";
            this.toolStripSeparator61.Size = new System.Drawing.Size(422, 6);
            // 
            // setorToolStripMenuItem
            // 
            this.setorToolStripMenuItem.Image = global::quaroNix.Properties.Resources.add_image_16x16;
            this.setorToolStripMenuItem.Name = "setorToolStripMenuItem";
            this.setorToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.setorToolStripMenuItem.Text = "Setores";
            this.setorToolStripMenuItem.Click += new System.EventHandler(this.setorToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::quaroNix.Properties.Resources.folder_open_002;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(425, 22);
            this.toolStripMenuItem2.Text = "Tipos de Unidades";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::quaroNix.Properties.Resources.application64;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(425, 22);
            this.toolStripMenuItem3.Text = "Tamanhos para Grade";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator69
            // 
            this.toolStripSeparator69.Name = "toolStripSeparator69";
            this.toolStripSeparator69.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::quaroNix.Properties.Resources.pintura3;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(425, 22);
            this.toolStripMenuItem4.Text = "Cores para Grade";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::quaroNix.Properties.Resources.tasks_16x16;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(425, 22);
            this.toolStripMenuItem5.Text = "Familias para GRADE";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(422, 6);
            // 
            // fornecedorToolStripMenuItem
            // 
            this.fornecedorToolStripMenuItem.Image = global::quaroNix.Properties.Resources.add_notice_16x16;
            this.fornecedorToolStripMenuItem.Name = "fornecedorToolStripMenuItem";
            this.fornecedorToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.fornecedorToolStripMenuItem.Text = "Fornecedores";
            this.fornecedorToolStripMenuItem.Click += new System.EventHandler(this.fornecedorToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(422, 6);
            // 
            // operadoresToolStripMenuItem
            // 
            this.operadoresToolStripMenuItem.Image = global::quaroNix.Properties.Resources._78;
            this.operadoresToolStripMenuItem.Name = "operadoresToolStripMenuItem";
            this.operadoresToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.operadoresToolStripMenuItem.Text = "Operadores";
            this.operadoresToolStripMenuItem.Click += new System.EventHandler(this.operadoresToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(422, 6);
            // 
            // Cadastra_Convenio
            // 
            this.Cadastra_Convenio.Image = global::quaroNix.Properties.Resources.relatorio6;
            this.Cadastra_Convenio.Name = "Cadastra_Convenio";
            this.Cadastra_Convenio.Size = new System.Drawing.Size(425, 22);
            this.Cadastra_Convenio.Text = "Cadastra Convênio / Cliente";
            this.Cadastra_Convenio.Click += new System.EventHandler(this.Cadastra_Convenio_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(422, 6);
            // 
            // vendedoresToolStripMenuItem
            // 
            this.vendedoresToolStripMenuItem.Image = global::quaroNix.Properties.Resources._104;
            this.vendedoresToolStripMenuItem.Name = "vendedoresToolStripMenuItem";
            this.vendedoresToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.vendedoresToolStripMenuItem.Text = "Vendedores";
            this.vendedoresToolStripMenuItem.Click += new System.EventHandler(this.vendedoresToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStrip_Clientes_CPF
            // 
            this.toolStrip_Clientes_CPF.Image = global::quaroNix.Properties.Resources.large_icons_16x16;
            this.toolStrip_Clientes_CPF.Name = "toolStrip_Clientes_CPF";
            this.toolStrip_Clientes_CPF.Size = new System.Drawing.Size(425, 22);
            this.toolStrip_Clientes_CPF.Text = "Clientes que Informaram CPF/CNPJ";
            this.toolStrip_Clientes_CPF.Click += new System.EventHandler(this.toolStrip_Clientes_CPF_Click);
            // 
            // toolStripSeparator53
            // 
            this.toolStripSeparator53.Name = "toolStripSeparator53";
            this.toolStripSeparator53.Size = new System.Drawing.Size(422, 6);
            // 
            // cartoesToolStripMenuItem
            // 
            this.cartoesToolStripMenuItem.Image = global::quaroNix.Properties.Resources.visa_icon;
            this.cartoesToolStripMenuItem.Name = "cartoesToolStripMenuItem";
            this.cartoesToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.cartoesToolStripMenuItem.Text = "Cartões";
            this.cartoesToolStripMenuItem.Click += new System.EventHandler(this.cartoesToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::quaroNix.Properties.Resources.article_48x48;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(425, 22);
            this.toolStripMenuItem8.Text = "Comandas";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(422, 6);
            // 
            // toolStripFichaTecnica
            // 
            this.toolStripFichaTecnica.Image = global::quaroNix.Properties.Resources.contacts_16x16;
            this.toolStripFichaTecnica.Name = "toolStripFichaTecnica";
            this.toolStripFichaTecnica.Size = new System.Drawing.Size(425, 22);
            this.toolStripFichaTecnica.Text = "Ficha Técnica de Produto";
            this.toolStripFichaTecnica.Click += new System.EventHandler(this.toolStripFichaTecnica_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(422, 6);
            // 
            // fotosDosProdutosToolStripMenuItem
            // 
            this.fotosDosProdutosToolStripMenuItem.Image = global::quaroNix.Properties.Resources.ACUARELA_20PICTURES;
            this.fotosDosProdutosToolStripMenuItem.Name = "fotosDosProdutosToolStripMenuItem";
            this.fotosDosProdutosToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.fotosDosProdutosToolStripMenuItem.Text = "Fotos dos Produtos";
            this.fotosDosProdutosToolStripMenuItem.Click += new System.EventHandler(this.fotosDosProdutosToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(422, 6);
            // 
            // configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa
            // 
            this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa.Image = global::quaroNix.Properties.Resources._2885_128x128;
            this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa.Name = "configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa";
            this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa.Size = new System.Drawing.Size(425, 22);
            this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa.Text = "Configura Credenciadoras de Cartões para o Frente de Caixa";
            this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa.Click += new System.EventHandler(this.configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa_Click);
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(422, 6);
            // 
            // sENHASToolStripMenuItem
            // 
            this.sENHASToolStripMenuItem.Image = global::quaroNix.Properties.Resources.padlock_open_16x16;
            this.sENHASToolStripMenuItem.Name = "sENHASToolStripMenuItem";
            this.sENHASToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.sENHASToolStripMenuItem.Text = "Senhas";
            this.sENHASToolStripMenuItem.Click += new System.EventHandler(this.sENHASToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(422, 6);
            // 
            // incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem
            // 
            this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem.Image = global::quaroNix.Properties.Resources._19;
            this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem.Name = "incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem";
            this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem.Text = "Incluir NCM que não consta na tabela importada";
            this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem.Click += new System.EventHandler(this.incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem_Click);
            // 
            // toolStripSeparator68
            // 
            this.toolStripSeparator68.Name = "toolStripSeparator68";
            this.toolStripSeparator68.Size = new System.Drawing.Size(422, 6);
            // 
            // despesasToolStripMenuItem
            // 
            this.despesasToolStripMenuItem.Image = global::quaroNix.Properties.Resources._15;
            this.despesasToolStripMenuItem.Name = "despesasToolStripMenuItem";
            this.despesasToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.despesasToolStripMenuItem.Text = "Despesas";
            this.despesasToolStripMenuItem.Click += new System.EventHandler(this.CadastraDespesas_Click);
            // 
            // toolStripSeparator71
            // 
            this.toolStripSeparator71.Name = "toolStripSeparator71";
            this.toolStripSeparator71.Size = new System.Drawing.Size(422, 6);
            // 
            // cadastroWhatsAppToolStripMenuItem
            // 
            this.cadastroWhatsAppToolStripMenuItem.Enabled = false;
            this.cadastroWhatsAppToolStripMenuItem.Image = global::quaroNix.Properties.Resources.whats;
            this.cadastroWhatsAppToolStripMenuItem.Name = "cadastroWhatsAppToolStripMenuItem";
            this.cadastroWhatsAppToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.cadastroWhatsAppToolStripMenuItem.Text = "Cadastro WhatsApp";
            this.cadastroWhatsAppToolStripMenuItem.Click += new System.EventHandler(this.cadastroWhatsAppToolStripMenuItem_Click);
            // 
            // toolStripSeparator72
            // 
            this.toolStripSeparator72.Name = "toolStripSeparator72";
            this.toolStripSeparator72.Size = new System.Drawing.Size(422, 6);
            // 
            // cadastroServidorDeEMAILToolStripMenuItem
            // 
            this.cadastroServidorDeEMAILToolStripMenuItem.Image = global::quaroNix.Properties.Resources.email_pq;
            this.cadastroServidorDeEMAILToolStripMenuItem.Name = "cadastroServidorDeEMAILToolStripMenuItem";
            this.cadastroServidorDeEMAILToolStripMenuItem.Size = new System.Drawing.Size(425, 22);
            this.cadastroServidorDeEMAILToolStripMenuItem.Text = "Cadastro Servidor de EMAIL";
            this.cadastroServidorDeEMAILToolStripMenuItem.Click += new System.EventHandler(this.cadastroServidorDeEMAILToolStripMenuItem_Click);
            // 
            // recebeConvênioToolStripMenuItem
            // 
            this.recebeConvênioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator23});
            this.recebeConvênioToolStripMenuItem.Image = global::quaroNix.Properties.Resources._104;
            this.recebeConvênioToolStripMenuItem.Name = "recebeConvênioToolStripMenuItem";
            this.recebeConvênioToolStripMenuItem.Size = new System.Drawing.Size(114, 39);
            this.recebeConvênioToolStripMenuItem.Text = "Rec Convênio";
            this.recebeConvênioToolStripMenuItem.Click += new System.EventHandler(this.recebeConvênioToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(57, 6);
            // 
            // estoqueToolStripMenuItem
            // 
            this.estoqueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entradaEmEstoqueToolStripMenuItem,
            this.toolStripSeparator22,
            this.saidaDoEstoqueToolStripMenuItem,
            this.toolStripSeparator8,
            this.acertoDoEstoqueToolStripMenuItem});
            this.estoqueToolStripMenuItem.Image = global::quaroNix.Properties.Resources._22;
            this.estoqueToolStripMenuItem.Name = "estoqueToolStripMenuItem";
            this.estoqueToolStripMenuItem.Size = new System.Drawing.Size(83, 39);
            this.estoqueToolStripMenuItem.Text = "&Estoque";
            // 
            // entradaEmEstoqueToolStripMenuItem
            // 
            this.entradaEmEstoqueToolStripMenuItem.Image = global::quaroNix.Properties.Resources.add_to_basket_16x16;
            this.entradaEmEstoqueToolStripMenuItem.Name = "entradaEmEstoqueToolStripMenuItem";
            this.entradaEmEstoqueToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.entradaEmEstoqueToolStripMenuItem.Text = "Entrada em Estoque";
            this.entradaEmEstoqueToolStripMenuItem.Click += new System.EventHandler(this.entradaEmEstoqueToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(190, 6);
            // 
            // saidaDoEstoqueToolStripMenuItem
            // 
            this.saidaDoEstoqueToolStripMenuItem.Image = global::quaroNix.Properties.Resources._36;
            this.saidaDoEstoqueToolStripMenuItem.Name = "saidaDoEstoqueToolStripMenuItem";
            this.saidaDoEstoqueToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.saidaDoEstoqueToolStripMenuItem.Text = "Saida do Estoque";
            this.saidaDoEstoqueToolStripMenuItem.Click += new System.EventHandler(this.saidaDoEstoqueToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(190, 6);
            // 
            // acertoDoEstoqueToolStripMenuItem
            // 
            this.acertoDoEstoqueToolStripMenuItem.Image = global::quaroNix.Properties.Resources._321;
            this.acertoDoEstoqueToolStripMenuItem.Name = "acertoDoEstoqueToolStripMenuItem";
            this.acertoDoEstoqueToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.acertoDoEstoqueToolStripMenuItem.Text = "Acerto do Estoque";
            this.acertoDoEstoqueToolStripMenuItem.Click += new System.EventHandler(this.acertoDoEstoqueToolStripMenuItem_Click);
            // 
            // parametros
            // 
            this.parametros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localDoBANCODEDADOSToolStripMenuItem,
            this.toolStripSeparator15,
            this.parâmetrosDeOperaçãoToolStripMenuItem1,
            this.toolStripSeparator7,
            this.departamentosAbertosToolStripMenuItem1,
            this.toolStripSeparator16,
            this.configuraMiniImpressoraToolStripMenuItem});
            this.parametros.Image = global::quaroNix.Properties.Resources.large_icons_16x16;
            this.parametros.Name = "parametros";
            this.parametros.Size = new System.Drawing.Size(102, 39);
            this.parametros.Text = "&Parâmetros";
            // 
            // localDoBANCODEDADOSToolStripMenuItem
            // 
            this.localDoBANCODEDADOSToolStripMenuItem.Image = global::quaroNix.Properties.Resources.add_database_16x16;
            this.localDoBANCODEDADOSToolStripMenuItem.Name = "localDoBANCODEDADOSToolStripMenuItem";
            this.localDoBANCODEDADOSToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.localDoBANCODEDADOSToolStripMenuItem.Text = "Local do BANCO DE DADOS";
            this.localDoBANCODEDADOSToolStripMenuItem.Click += new System.EventHandler(this.localDoBANCODEDADOSToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(256, 6);
            // 
            // parâmetrosDeOperaçãoToolStripMenuItem1
            // 
            this.parâmetrosDeOperaçãoToolStripMenuItem1.Image = global::quaroNix.Properties.Resources.company_16x16;
            this.parâmetrosDeOperaçãoToolStripMenuItem1.Name = "parâmetrosDeOperaçãoToolStripMenuItem1";
            this.parâmetrosDeOperaçãoToolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.parâmetrosDeOperaçãoToolStripMenuItem1.Text = "Parâmetros de Operação";
            this.parâmetrosDeOperaçãoToolStripMenuItem1.Click += new System.EventHandler(this.parâmetrosDeOperaçãoToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(256, 6);
            // 
            // departamentosAbertosToolStripMenuItem1
            // 
            this.departamentosAbertosToolStripMenuItem1.Image = global::quaroNix.Properties.Resources.cascade2_16x16;
            this.departamentosAbertosToolStripMenuItem1.Name = "departamentosAbertosToolStripMenuItem1";
            this.departamentosAbertosToolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.departamentosAbertosToolStripMenuItem1.Text = "Departamentos Abertos";
            this.departamentosAbertosToolStripMenuItem1.Click += new System.EventHandler(this.departamentosAbertosToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(256, 6);
            // 
            // configuraMiniImpressoraToolStripMenuItem
            // 
            this.configuraMiniImpressoraToolStripMenuItem.Image = global::quaroNix.Properties.Resources.impressora_epson_nao_fiscal;
            this.configuraMiniImpressoraToolStripMenuItem.Name = "configuraMiniImpressoraToolStripMenuItem";
            this.configuraMiniImpressoraToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.configuraMiniImpressoraToolStripMenuItem.Text = "Configura Mini Impressora Local";
            this.configuraMiniImpressoraToolStripMenuItem.Click += new System.EventHandler(this.configuraMiniImpressoraToolStripMenuItem_Click);
            // 
            // config
            // 
            this.config.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivosParaBalançaToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportarImportarParaExcelToolStripMenuItem,
            this.toolStripSeparator9,
            this.reajusteDePreçosToolStripMenuItem1,
            this.toolStripSeparator14,
            this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem,
            this.toolStripSeparator24,
            this.BackupToolStripMenuItem,
            this.toolStripSeparator37,
            this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem,
            this.toolStripSeparator58,
            this.toolStripMenuItem9,
            this.toolStripSeparator38,
            this.importarProdutosDoWinterToolStripMenuItem,
            this.toolStripSeparator39,
            this.limparCartõesToolStripMenuItem,
            this.toolStripSeparator40,
            this.estornarItemDeCartãoToolStripMenuItem,
            this.toolStripSeparator41,
            this.abreContaDeCartãoComandaToolStripMenuItem,
            this.toolStripSeparator46,
            this.ToolStripMenuItemOrcamentos,
            this.toolStripSeparator47,
            this.etiquetasComCódigoDeBarrasToolStripMenuItem,
            this.toolStripSeparator49,
            this.importarTabelasParaSATNFCe,
            this.toolStripSeparator52,
            this.toolStripGerSAT,
            this.toolStripSeparator55,
            this.toolStripMenuItem11,
            this.toolStripSeparator67,
            this.toolStripCopia_Danfe,
            this.toolStripSeparator56,
            this.geraComandasParaTesteToolStripMenuItem,
            this.toolStripSeparator51,
            this.importarImpostosPlanilhaIBPTToolStripMenuItem,
            this.toolStripSeparator59,
            this.toolStripExtraiXML,
            this.toolStripSeparator60,
            this.enviarXML,
            this.toolStripSeparator64,
            this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem,
            this.toolStripSeparator65,
            this.validaXMLDoSATToolStripMenuItem,
            this.toolStripSeparator12,
            this.importaExcelEGeraCupomEmLoteToolStripMenuItem,
            this.toolStripSeparator70,
            this.cadastroDeDespesasToolStripMenuItem});
            this.config.Image = global::quaroNix.Properties.Resources.config_16x16;
            this.config.Name = "config";
            this.config.Size = new System.Drawing.Size(108, 39);
            this.config.Text = "&Ferramentas";
            // 
            // arquivosParaBalançaToolStripMenuItem
            // 
            this.arquivosParaBalançaToolStripMenuItem.Image = global::quaroNix.Properties.Resources.software_16x16;
            this.arquivosParaBalançaToolStripMenuItem.Name = "arquivosParaBalançaToolStripMenuItem";
            this.arquivosParaBalançaToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.arquivosParaBalançaToolStripMenuItem.Text = "Arquivos para Balança";
            this.arquivosParaBalançaToolStripMenuItem.Click += new System.EventHandler(this.arquivosParaBalançaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(405, 6);
            // 
            // exportarImportarParaExcelToolStripMenuItem
            // 
            this.exportarImportarParaExcelToolStripMenuItem.Image = global::quaroNix.Properties.Resources.excel_16x16;
            this.exportarImportarParaExcelToolStripMenuItem.Name = "exportarImportarParaExcelToolStripMenuItem";
            this.exportarImportarParaExcelToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.exportarImportarParaExcelToolStripMenuItem.Text = "Exportar / Importar para Excel e iNFCe";
            this.exportarImportarParaExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarParaExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(405, 6);
            // 
            // reajusteDePreçosToolStripMenuItem1
            // 
            this.reajusteDePreçosToolStripMenuItem1.Image = global::quaroNix.Properties.Resources.calculator_16x16;
            this.reajusteDePreçosToolStripMenuItem1.Name = "reajusteDePreçosToolStripMenuItem1";
            this.reajusteDePreçosToolStripMenuItem1.Size = new System.Drawing.Size(408, 22);
            this.reajusteDePreçosToolStripMenuItem1.Text = "Reajuste de Preços";
            this.reajusteDePreçosToolStripMenuItem1.Click += new System.EventHandler(this.reajusteDePreçosToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(405, 6);
            // 
            // descobreQualDB9ÉQualPortaCOMToolStripMenuItem
            // 
            this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem.Image = global::quaroNix.Properties.Resources._26;
            this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem.Name = "descobreQualDB9ÉQualPortaCOMToolStripMenuItem";
            this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem.Text = "Descobre qual DB9 é qual porta \"COM\"";
            this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem.Click += new System.EventHandler(this.descobreQualDB9ÉQualPortaCOMToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(405, 6);
            // 
            // BackupToolStripMenuItem
            // 
            this.BackupToolStripMenuItem.Image = global::quaroNix.Properties.Resources._3floppy_mount7;
            this.BackupToolStripMenuItem.Name = "BackupToolStripMenuItem";
            this.BackupToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.BackupToolStripMenuItem.Text = "Backup (Cópia de Segurança)";
            this.BackupToolStripMenuItem.Click += new System.EventHandler(this.BackupToolStripMenuItem_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(405, 6);
            // 
            // transfereProdutosParaMicroterminalLordaFenToolStripMenuItem
            // 
            this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem.Image = global::quaroNix.Properties.Resources.porca6;
            this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem.Name = "transfereProdutosParaMicroterminalLordaFenToolStripMenuItem";
            this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem.Text = "Transfere Produtos para Microterminal Expert";
            this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem.Click += new System.EventHandler(this.transfereProdutosParaMicroterminalLordaFenToolStripMenuItem_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            this.toolStripSeparator58.Size = new System.Drawing.Size(405, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Enabled = false;
            this.toolStripMenuItem9.Image = global::quaroNix.Properties.Resources.sat_lordafen2;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(408, 22);
            this.toolStripMenuItem9.Text = "Comunica via REDE com o Microterminal iNFCe / iNFCe";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(405, 6);
            // 
            // importarProdutosDoWinterToolStripMenuItem
            // 
            this.importarProdutosDoWinterToolStripMenuItem.Image = global::quaroNix.Properties.Resources.office1;
            this.importarProdutosDoWinterToolStripMenuItem.Name = "importarProdutosDoWinterToolStripMenuItem";
            this.importarProdutosDoWinterToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.importarProdutosDoWinterToolStripMenuItem.Text = "Importar produtos do Winter";
            this.importarProdutosDoWinterToolStripMenuItem.Click += new System.EventHandler(this.importarProdutosDoWinterToolStripMenuItem_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(405, 6);
            // 
            // limparCartõesToolStripMenuItem
            // 
            this.limparCartõesToolStripMenuItem.Image = global::quaroNix.Properties.Resources._3629_128x128;
            this.limparCartõesToolStripMenuItem.Name = "limparCartõesToolStripMenuItem";
            this.limparCartõesToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.limparCartõesToolStripMenuItem.Text = "Limpar Cartões de Consumo";
            this.limparCartõesToolStripMenuItem.Click += new System.EventHandler(this.limparCartõesToolStripMenuItem_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(405, 6);
            // 
            // estornarItemDeCartãoToolStripMenuItem
            // 
            this.estornarItemDeCartãoToolStripMenuItem.Image = global::quaroNix.Properties.Resources._4193_128x128;
            this.estornarItemDeCartãoToolStripMenuItem.Name = "estornarItemDeCartãoToolStripMenuItem";
            this.estornarItemDeCartãoToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.estornarItemDeCartãoToolStripMenuItem.Text = "Estornar Item de Cartão de Consumo";
            this.estornarItemDeCartãoToolStripMenuItem.Click += new System.EventHandler(this.estornarItemDeCartãoToolStripMenuItem_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(405, 6);
            // 
            // abreContaDeCartãoComandaToolStripMenuItem
            // 
            this.abreContaDeCartãoComandaToolStripMenuItem.Image = global::quaroNix.Properties.Resources.article_48x48;
            this.abreContaDeCartãoComandaToolStripMenuItem.Name = "abreContaDeCartãoComandaToolStripMenuItem";
            this.abreContaDeCartãoComandaToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.abreContaDeCartãoComandaToolStripMenuItem.Text = "Abre Conta de Cartão / Comanda";
            this.abreContaDeCartãoComandaToolStripMenuItem.Click += new System.EventHandler(this.abreContaDeCartãoComandaToolStripMenuItem_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(405, 6);
            // 
            // ToolStripMenuItemOrcamentos
            // 
            this.ToolStripMenuItemOrcamentos.Image = global::quaroNix.Properties.Resources._1215_128x128;
            this.ToolStripMenuItemOrcamentos.Name = "ToolStripMenuItemOrcamentos";
            this.ToolStripMenuItemOrcamentos.Size = new System.Drawing.Size(408, 22);
            this.ToolStripMenuItemOrcamentos.Text = "Orçamentos";
            this.ToolStripMenuItemOrcamentos.Click += new System.EventHandler(this.ToolStripMenuItemOrcamentos_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(405, 6);
            // 
            // etiquetasComCódigoDeBarrasToolStripMenuItem
            // 
            this.etiquetasComCódigoDeBarrasToolStripMenuItem.Image = global::quaroNix.Properties.Resources.barcode;
            this.etiquetasComCódigoDeBarrasToolStripMenuItem.Name = "etiquetasComCódigoDeBarrasToolStripMenuItem";
            this.etiquetasComCódigoDeBarrasToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.etiquetasComCódigoDeBarrasToolStripMenuItem.Text = "Etiquetas com Código de Barras";
            this.etiquetasComCódigoDeBarrasToolStripMenuItem.Click += new System.EventHandler(this.etiquetasComCódigoDeBarrasToolStripMenuItem_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(405, 6);
            // 
            // importarTabelasParaSATNFCe
            // 
            this.importarTabelasParaSATNFCe.Image = global::quaroNix.Properties.Resources.logo_sat_1;
            this.importarTabelasParaSATNFCe.Name = "importarTabelasParaSATNFCe";
            this.importarTabelasParaSATNFCe.Size = new System.Drawing.Size(408, 22);
            this.importarTabelasParaSATNFCe.Text = "Importar Tabelas Fiscais";
            this.importarTabelasParaSATNFCe.Click += new System.EventHandler(this.importarTabelasParaSATNFCe_Click);
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            this.toolStripSeparator52.Size = new System.Drawing.Size(405, 6);
            // 
            // toolStripGerSAT
            // 
            this.toolStripGerSAT.Image = global::quaroNix.Properties.Resources.config_16x16;
            this.toolStripGerSAT.Name = "toolStripGerSAT";
            this.toolStripGerSAT.Size = new System.Drawing.Size(408, 22);
            this.toolStripGerSAT.Text = "2a Via da Danfe, após 30 min";
            this.toolStripGerSAT.Click += new System.EventHandler(this.toolStripGerSAT_Click);
            // 
            // toolStripSeparator55
            // 
            this.toolStripSeparator55.Name = "toolStripSeparator55";
            this.toolStripSeparator55.Size = new System.Drawing.Size(405, 6);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Image = global::quaroNix.Properties.Resources.config_16x16;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(408, 22);
            this.toolStripMenuItem11.Text = "2a Via da Danfe e Cancelar antes de 30 min";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripSeparator67
            // 
            this.toolStripSeparator67.Name = "toolStripSeparator67";
            this.toolStripSeparator67.Size = new System.Drawing.Size(405, 6);
            // 
            // toolStripCopia_Danfe
            // 
            this.toolStripCopia_Danfe.Image = global::quaroNix.Properties.Resources.padlock_open_16x16;
            this.toolStripCopia_Danfe.Name = "toolStripCopia_Danfe";
            this.toolStripCopia_Danfe.Size = new System.Drawing.Size(408, 22);
            this.toolStripCopia_Danfe.Text = "Gera Cópia XML";
            this.toolStripCopia_Danfe.Click += new System.EventHandler(this.toolStripCopia_Danfe_Click);
            // 
            // toolStripSeparator56
            // 
            this.toolStripSeparator56.Name = "toolStripSeparator56";
            this.toolStripSeparator56.Size = new System.Drawing.Size(405, 6);
            // 
            // geraComandasParaTesteToolStripMenuItem
            // 
            this.geraComandasParaTesteToolStripMenuItem.Image = global::quaroNix.Properties.Resources._19;
            this.geraComandasParaTesteToolStripMenuItem.Name = "geraComandasParaTesteToolStripMenuItem";
            this.geraComandasParaTesteToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.geraComandasParaTesteToolStripMenuItem.Text = "Gera Comandas para Teste";
            this.geraComandasParaTesteToolStripMenuItem.Visible = false;
            this.geraComandasParaTesteToolStripMenuItem.Click += new System.EventHandler(this.geraComandasParaTesteToolStripMenuItem_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            this.toolStripSeparator51.Size = new System.Drawing.Size(405, 6);
            // 
            // importarImpostosPlanilhaIBPTToolStripMenuItem
            // 
            this.importarImpostosPlanilhaIBPTToolStripMenuItem.Image = global::quaroNix.Properties.Resources._03;
            this.importarImpostosPlanilhaIBPTToolStripMenuItem.Name = "importarImpostosPlanilhaIBPTToolStripMenuItem";
            this.importarImpostosPlanilhaIBPTToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.importarImpostosPlanilhaIBPTToolStripMenuItem.Text = "Importar Impostos Planilha IBPT";
            this.importarImpostosPlanilhaIBPTToolStripMenuItem.Click += new System.EventHandler(this.importarImpostosPlanilhaIBPTToolStripMenuItem_Click);
            // 
            // toolStripSeparator59
            // 
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            this.toolStripSeparator59.Size = new System.Drawing.Size(405, 6);
            // 
            // toolStripExtraiXML
            // 
            this.toolStripExtraiXML.Image = global::quaroNix.Properties.Resources._36;
            this.toolStripExtraiXML.Name = "toolStripExtraiXML";
            this.toolStripExtraiXML.Size = new System.Drawing.Size(408, 22);
            this.toolStripExtraiXML.Text = "Consulta e Extrai XML armazenados no Banco de Dados";
            this.toolStripExtraiXML.Click += new System.EventHandler(this.toolStripExtraiXML_Click);
            // 
            // toolStripSeparator60
            // 
            this.toolStripSeparator60.Name = "toolStripSeparator60";
            this.toolStripSeparator60.Size = new System.Drawing.Size(405, 6);
            // 
            // enviarXML
            // 
            this.enviarXML.Image = global::quaroNix.Properties.Resources._1;
            this.enviarXML.Name = "enviarXML";
            this.enviarXML.Size = new System.Drawing.Size(408, 22);
            this.enviarXML.Text = "Enviar XML por Email ao Contador";
            this.enviarXML.Click += new System.EventHandler(this.enviarXML_Click);
            // 
            // toolStripSeparator64
            // 
            this.toolStripSeparator64.Name = "toolStripSeparator64";
            this.toolStripSeparator64.Size = new System.Drawing.Size(405, 6);
            // 
            // reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem
            // 
            this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem.Image = global::quaroNix.Properties.Resources.database;
            this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem.Name = "reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem";
            this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem.Text = "Repara Banco de Dados com erro de \"Limit Transactions\"";
            this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem.Click += new System.EventHandler(this.reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem_Click);
            // 
            // toolStripSeparator65
            // 
            this.toolStripSeparator65.Name = "toolStripSeparator65";
            this.toolStripSeparator65.Size = new System.Drawing.Size(405, 6);
            // 
            // validaXMLDoSATToolStripMenuItem
            // 
            this.validaXMLDoSATToolStripMenuItem.Enabled = false;
            this.validaXMLDoSATToolStripMenuItem.Image = global::quaroNix.Properties.Resources.XML_pq;
            this.validaXMLDoSATToolStripMenuItem.Name = "validaXMLDoSATToolStripMenuItem";
            this.validaXMLDoSATToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.validaXMLDoSATToolStripMenuItem.Text = "Valida XML";
            this.validaXMLDoSATToolStripMenuItem.Click += new System.EventHandler(this.validaXMLDoSATToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(405, 6);
            // 
            // importaExcelEGeraCupomEmLoteToolStripMenuItem
            // 
            this.importaExcelEGeraCupomEmLoteToolStripMenuItem.Image = global::quaroNix.Properties.Resources.excel10;
            this.importaExcelEGeraCupomEmLoteToolStripMenuItem.Name = "importaExcelEGeraCupomEmLoteToolStripMenuItem";
            this.importaExcelEGeraCupomEmLoteToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.importaExcelEGeraCupomEmLoteToolStripMenuItem.Text = "Importa Excel e Gera Cupom em Lote";
            this.importaExcelEGeraCupomEmLoteToolStripMenuItem.Click += new System.EventHandler(this.importaExcelEGeraCupomEmLoteToolStripMenuItem_Click);
            // 
            // toolStripSeparator70
            // 
            this.toolStripSeparator70.Name = "toolStripSeparator70";
            this.toolStripSeparator70.Size = new System.Drawing.Size(405, 6);
            // 
            // cadastroDeDespesasToolStripMenuItem
            // 
            this.cadastroDeDespesasToolStripMenuItem.Image = global::quaroNix.Properties.Resources._15;
            this.cadastroDeDespesasToolStripMenuItem.Name = "cadastroDeDespesasToolStripMenuItem";
            this.cadastroDeDespesasToolStripMenuItem.Size = new System.Drawing.Size(408, 22);
            this.cadastroDeDespesasToolStripMenuItem.Text = "Lançamento  de Despesas";
            this.cadastroDeDespesasToolStripMenuItem.Click += new System.EventHandler(this.LancamentoDeDespesas_Click);
            // 
            // consultasToolStripMenuItem
            // 
            this.consultasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vendasAbertasAgoraToolStripMenuItem,
            this.toolStripSeparator25,
            this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem,
            this.toolStripSeparator27,
            this.procuraPorUmCUPOMToolStripMenuItem,
            this.toolStripSeparator28,
            this.posiçãoFinanceiraDeToolStripMenuItem,
            this.toolStripSeparator29,
            this.toolStripMenuItem1,
            this.toolStripSeparator26,
            this.toolStripMenuItem6,
            this.toolStripSeparator34,
            this.toolStripVendasVendedor,
            this.toolStripSeparator45,
            this.toolStripMenuItem7,
            this.toolStripSeparator35,
            this.consultaDePreçoPorCódigoToolStripMenuItem,
            this.toolStripSeparator36,
            this.contasAbertasComCartãoToolStripMenuItem,
            this.toolStripSeparator48,
            this.orçamentosEmAbertoToolStripMenuItem,
            this.toolStripSeparator50,
            this.encomendasToolStripMenuItem,
            this.toolStripSeparator57,
            this.consultaPagamentosDeConvêniosToolStripMenuItem,
            this.toolStripSeparator66,
            this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem,
            this.toolStripSeparator31,
            this.Consultadespesas});
            this.consultasToolStripMenuItem.Image = global::quaroNix.Properties.Resources.archive_48x481;
            this.consultasToolStripMenuItem.Name = "consultasToolStripMenuItem";
            this.consultasToolStripMenuItem.Size = new System.Drawing.Size(93, 39);
            this.consultasToolStripMenuItem.Text = "Consultas";
            // 
            // vendasAbertasAgoraToolStripMenuItem
            // 
            this.vendasAbertasAgoraToolStripMenuItem.Image = global::quaroNix.Properties.Resources.relatorio31;
            this.vendasAbertasAgoraToolStripMenuItem.Name = "vendasAbertasAgoraToolStripMenuItem";
            this.vendasAbertasAgoraToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.vendasAbertasAgoraToolStripMenuItem.Text = "Vendas Abertas agora no Frente de Caixa";
            this.vendasAbertasAgoraToolStripMenuItem.Click += new System.EventHandler(this.vendasAbertasAgoraToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(339, 6);
            // 
            // cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem
            // 
            this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem.Image = global::quaroNix.Properties.Resources._27__2_;
            this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem.Name = "cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem";
            this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem.Text = "Cancelamentos de Itens por Frente de Caixa";
            this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem.Click += new System.EventHandler(this.cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(339, 6);
            // 
            // procuraPorUmCUPOMToolStripMenuItem
            // 
            this.procuraPorUmCUPOMToolStripMenuItem.Image = global::quaroNix.Properties.Resources._03;
            this.procuraPorUmCUPOMToolStripMenuItem.Name = "procuraPorUmCUPOMToolStripMenuItem";
            this.procuraPorUmCUPOMToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.procuraPorUmCUPOMToolStripMenuItem.Text = "Procura por um CUPOM de Venda";
            this.procuraPorUmCUPOMToolStripMenuItem.Click += new System.EventHandler(this.procuraPorUmCUPOMToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(339, 6);
            // 
            // posiçãoFinanceiraDeToolStripMenuItem
            // 
            this.posiçãoFinanceiraDeToolStripMenuItem.Image = global::quaroNix.Properties.Resources._1215_128x128;
            this.posiçãoFinanceiraDeToolStripMenuItem.Name = "posiçãoFinanceiraDeToolStripMenuItem";
            this.posiçãoFinanceiraDeToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.posiçãoFinanceiraDeToolStripMenuItem.Text = "Posição Financeira no Frente de Caixa";
            this.posiçãoFinanceiraDeToolStripMenuItem.Click += new System.EventHandler(this.posiçãoFinanceiraDeToolStripMenuItem_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(339, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::quaroNix.Properties.Resources.add_to_basket_16x161;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(342, 22);
            this.toolStripMenuItem1.Text = "Venda por Produto";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(339, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = global::quaroNix.Properties.Resources._19;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(342, 22);
            this.toolStripMenuItem6.Text = "Consulta Entrada em Estoque";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(339, 6);
            // 
            // toolStripVendasVendedor
            // 
            this.toolStripVendasVendedor.Image = global::quaroNix.Properties.Resources.relatorio6;
            this.toolStripVendasVendedor.Name = "toolStripVendasVendedor";
            this.toolStripVendasVendedor.Size = new System.Drawing.Size(342, 22);
            this.toolStripVendasVendedor.Text = "Consulta Vendas por Vendedor";
            this.toolStripVendasVendedor.Click += new System.EventHandler(this.toolStripVendasVendedor_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(339, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::quaroNix.Properties.Resources._32;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(342, 22);
            this.toolStripMenuItem7.Text = "Consulta Saida de Estoque";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(339, 6);
            // 
            // consultaDePreçoPorCódigoToolStripMenuItem
            // 
            this.consultaDePreçoPorCódigoToolStripMenuItem.Image = global::quaroNix.Properties.Resources.barcode;
            this.consultaDePreçoPorCódigoToolStripMenuItem.Name = "consultaDePreçoPorCódigoToolStripMenuItem";
            this.consultaDePreçoPorCódigoToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.consultaDePreçoPorCódigoToolStripMenuItem.Text = "Consulta de Preço por Código";
            this.consultaDePreçoPorCódigoToolStripMenuItem.Click += new System.EventHandler(this.consultaDePreçoPorCódigoToolStripMenuItem_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(339, 6);
            // 
            // contasAbertasComCartãoToolStripMenuItem
            // 
            this.contasAbertasComCartãoToolStripMenuItem.Image = global::quaroNix.Properties.Resources.tab_16x16;
            this.contasAbertasComCartãoToolStripMenuItem.Name = "contasAbertasComCartãoToolStripMenuItem";
            this.contasAbertasComCartãoToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.contasAbertasComCartãoToolStripMenuItem.Text = "Contas Abertas com Cartão";
            this.contasAbertasComCartãoToolStripMenuItem.Click += new System.EventHandler(this.contasAbertasComCartãoToolStripMenuItem_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(339, 6);
            // 
            // orçamentosEmAbertoToolStripMenuItem
            // 
            this.orçamentosEmAbertoToolStripMenuItem.Image = global::quaroNix.Properties.Resources._19;
            this.orçamentosEmAbertoToolStripMenuItem.Name = "orçamentosEmAbertoToolStripMenuItem";
            this.orçamentosEmAbertoToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.orçamentosEmAbertoToolStripMenuItem.Text = "Orçamentos em Aberto";
            this.orçamentosEmAbertoToolStripMenuItem.Click += new System.EventHandler(this.orçamentosEmAbertoToolStripMenuItem_Click);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(339, 6);
            // 
            // encomendasToolStripMenuItem
            // 
            this.encomendasToolStripMenuItem.Image = global::quaroNix.Properties.Resources.article_48x48;
            this.encomendasToolStripMenuItem.Name = "encomendasToolStripMenuItem";
            this.encomendasToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.encomendasToolStripMenuItem.Text = "Encomendas";
            this.encomendasToolStripMenuItem.Click += new System.EventHandler(this.encomendasToolStripMenuItem_Click);
            // 
            // toolStripSeparator57
            // 
            this.toolStripSeparator57.Name = "toolStripSeparator57";
            this.toolStripSeparator57.Size = new System.Drawing.Size(339, 6);
            // 
            // consultaPagamentosDeConvêniosToolStripMenuItem
            // 
            this.consultaPagamentosDeConvêniosToolStripMenuItem.Image = global::quaroNix.Properties.Resources._104;
            this.consultaPagamentosDeConvêniosToolStripMenuItem.Name = "consultaPagamentosDeConvêniosToolStripMenuItem";
            this.consultaPagamentosDeConvêniosToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.consultaPagamentosDeConvêniosToolStripMenuItem.Text = "Consulta Pagamentos de Convênios";
            this.consultaPagamentosDeConvêniosToolStripMenuItem.Click += new System.EventHandler(this.consultaPagamentosDeConvêniosToolStripMenuItem_Click);
            // 
            // toolStripSeparator66
            // 
            this.toolStripSeparator66.Name = "toolStripSeparator66";
            this.toolStripSeparator66.Size = new System.Drawing.Size(339, 6);
            // 
            // consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem
            // 
            this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem.Image = global::quaroNix.Properties.Resources._321;
            this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem.Name = "consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem";
            this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem.Text = "Consulta Faturamento Cartão X Credenciadora";
            this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem.Click += new System.EventHandler(this.consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(339, 6);
            // 
            // Consultadespesas
            // 
            this.Consultadespesas.Image = global::quaroNix.Properties.Resources._15;
            this.Consultadespesas.Name = "Consultadespesas";
            this.Consultadespesas.Size = new System.Drawing.Size(342, 22);
            this.Consultadespesas.Text = "Consulta Despesas";
            this.Consultadespesas.Click += new System.EventHandler(this.ConsultaDespesas_Click);
            // 
            // relatorios
            // 
            this.relatorios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator10});
            this.relatorios.Image = global::quaroNix.Properties.Resources.report_pie_16x16;
            this.relatorios.Name = "relatorios";
            this.relatorios.Size = new System.Drawing.Size(93, 39);
            this.relatorios.Text = "&Relatórios";
            this.relatorios.Click += new System.EventHandler(this.relatorios_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(57, 6);
            // 
            // toolStripMenu_Fechamentos
            // 
            this.toolStripMenu_Fechamentos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fechamentoDoDIAToolStripMenuItem,
            this.toolStripSeparator11,
            this.fechamentoDoPERÍODOToolStripMenuItem,
            this.toolStripSeparator43,
            this.recupera_fechamento,
            this.toolStripSeparator63,
            this.cartoesDoDIA,
            this.toolStripSeparator44});
            this.toolStripMenu_Fechamentos.Image = global::quaroNix.Properties.Resources._5;
            this.toolStripMenu_Fechamentos.Name = "toolStripMenu_Fechamentos";
            this.toolStripMenu_Fechamentos.Size = new System.Drawing.Size(114, 39);
            this.toolStripMenu_Fechamentos.Text = "Fechamentos";
            // 
            // fechamentoDoDIAToolStripMenuItem
            // 
            this.fechamentoDoDIAToolStripMenuItem.Image = global::quaroNix.Properties.Resources.relatorio;
            this.fechamentoDoDIAToolStripMenuItem.Name = "fechamentoDoDIAToolStripMenuItem";
            this.fechamentoDoDIAToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.fechamentoDoDIAToolStripMenuItem.Text = "Fechamento do DIA";
            this.fechamentoDoDIAToolStripMenuItem.Click += new System.EventHandler(this.fechamentoDoDIAToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(317, 6);
            // 
            // fechamentoDoPERÍODOToolStripMenuItem
            // 
            this.fechamentoDoPERÍODOToolStripMenuItem.Image = global::quaroNix.Properties.Resources.relatorio7;
            this.fechamentoDoPERÍODOToolStripMenuItem.Name = "fechamentoDoPERÍODOToolStripMenuItem";
            this.fechamentoDoPERÍODOToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.fechamentoDoPERÍODOToolStripMenuItem.Text = "Fechamento do PERÍODO";
            this.fechamentoDoPERÍODOToolStripMenuItem.Click += new System.EventHandler(this.fechamentoDoPERÍODOToolStripMenuItem_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(317, 6);
            // 
            // recupera_fechamento
            // 
            this.recupera_fechamento.Image = global::quaroNix.Properties.Resources._1215_128x128;
            this.recupera_fechamento.Name = "recupera_fechamento";
            this.recupera_fechamento.Size = new System.Drawing.Size(320, 22);
            this.recupera_fechamento.Text = "Recupera Fechamento";
            this.recupera_fechamento.Click += new System.EventHandler(this.recupera_fechamento_Click);
            // 
            // toolStripSeparator63
            // 
            this.toolStripSeparator63.Name = "toolStripSeparator63";
            this.toolStripSeparator63.Size = new System.Drawing.Size(317, 6);
            // 
            // cartoesDoDIA
            // 
            this.cartoesDoDIA.Image = global::quaroNix.Properties.Resources.amex_icon;
            this.cartoesDoDIA.Name = "cartoesDoDIA";
            this.cartoesDoDIA.Size = new System.Drawing.Size(320, 22);
            this.cartoesDoDIA.Text = "Faturamento de Cartões do DIA/PERÍODO";
            this.cartoesDoDIA.Click += new System.EventHandler(this.cartoesDoDIA_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(317, 6);
            this.toolStripSeparator44.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabel_operador,
            this.toolStrip_IP,
            this.toolStripStatusLabel_banco_dados,
            this.toolStripStatusLabel_PDV,
            this.lbl_validade,
            this.toolStripStatusLabel_marcaimpressora});
            this.statusStrip.Location = new System.Drawing.Point(0, 689);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1004, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.AutoSize = false;
            this.toolStripStatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(150, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // toolStripStatusLabel_operador
            // 
            this.toolStripStatusLabel_operador.AutoSize = false;
            this.toolStripStatusLabel_operador.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_operador.Name = "toolStripStatusLabel_operador";
            this.toolStripStatusLabel_operador.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusLabel_operador.Text = "Operador";
            // 
            // toolStrip_IP
            // 
            this.toolStrip_IP.AutoSize = false;
            this.toolStrip_IP.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_IP.ForeColor = System.Drawing.Color.Black;
            this.toolStrip_IP.Name = "toolStrip_IP";
            this.toolStrip_IP.Size = new System.Drawing.Size(200, 17);
            this.toolStrip_IP.Text = "---";
            // 
            // toolStripStatusLabel_banco_dados
            // 
            this.toolStripStatusLabel_banco_dados.AutoSize = false;
            this.toolStripStatusLabel_banco_dados.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_banco_dados.Name = "toolStripStatusLabel_banco_dados";
            this.toolStripStatusLabel_banco_dados.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusLabel_banco_dados.Text = "local_BD";
            // 
            // toolStripStatusLabel_PDV
            // 
            this.toolStripStatusLabel_PDV.AutoSize = false;
            this.toolStripStatusLabel_PDV.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_PDV.Name = "toolStripStatusLabel_PDV";
            this.toolStripStatusLabel_PDV.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel_PDV.Text = "PDV";
            // 
            // lbl_validade
            // 
            this.lbl_validade.AutoSize = false;
            this.lbl_validade.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_validade.Name = "lbl_validade";
            this.lbl_validade.Size = new System.Drawing.Size(109, 17);
            // 
            // toolStripStatusLabel_marcaimpressora
            // 
            this.toolStripStatusLabel_marcaimpressora.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_marcaimpressora.Name = "toolStripStatusLabel_marcaimpressora";
            this.toolStripStatusLabel_marcaimpressora.Size = new System.Drawing.Size(101, 15);
            this.toolStripStatusLabel_marcaimpressora.Text = "Marca Impressora";
            // 
            // picture_nfce
            // 
            this.picture_nfce.BackColor = System.Drawing.Color.Transparent;
            this.picture_nfce.BackgroundImage = global::quaroNix.Properties.Resources.nfce;
            this.picture_nfce.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picture_nfce.Image = global::quaroNix.Properties.Resources.nfce4;
            this.picture_nfce.InitialImage = global::quaroNix.Properties.Resources.nfce4;
            this.picture_nfce.Location = new System.Drawing.Point(0, 548);
            this.picture_nfce.Name = "picture_nfce";
            this.picture_nfce.Size = new System.Drawing.Size(174, 159);
            this.picture_nfce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture_nfce.TabIndex = 6;
            this.picture_nfce.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Gray;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::quaroNix.Properties.Resources.Logo_Lordafen_logo_wwwifox;
            this.pictureBox2.Location = new System.Drawing.Point(0, 67);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1004, 622);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Gray;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 67);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1004, 622);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appLordaFenINotasToolStripMenuItem,
            this.licençaToolStripMenuItem,
            this.sobreToolStripMenuItem,
            this.sairToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(1004, 24);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip1";
            // 
            // appLordaFenINotasToolStripMenuItem
            // 
            this.appLordaFenINotasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mensagensParaAppLordaFenINotasToolStripMenuItem,
            this.parâmetrosAppLordaFenINotasToolStripMenuItem,
            this.cartõesECredenciadoraToolStripMenuItem,
            this.importarExportarParaAppLordaFenINotasToolStripMenuItem,
            this.senhasAppLordaFenINotasToolStripMenuItem});
            this.appLordaFenINotasToolStripMenuItem.Enabled = false;
            this.appLordaFenINotasToolStripMenuItem.Image = global::quaroNix.Properties.Resources.phone56;
            this.appLordaFenINotasToolStripMenuItem.Name = "appLordaFenINotasToolStripMenuItem";
            this.appLordaFenINotasToolStripMenuItem.Size = new System.Drawing.Size(119, 20);
            this.appLordaFenINotasToolStripMenuItem.Text = "App lordaFen iNotas";
            this.appLordaFenINotasToolStripMenuItem.Visible = false;
            // 
            // mensagensParaAppLordaFenINotasToolStripMenuItem
            // 
            this.mensagensParaAppLordaFenINotasToolStripMenuItem.Image = global::quaroNix.Properties.Resources._19;
            this.mensagensParaAppLordaFenINotasToolStripMenuItem.Name = "mensagensParaAppLordaFenINotasToolStripMenuItem";
            this.mensagensParaAppLordaFenINotasToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.mensagensParaAppLordaFenINotasToolStripMenuItem.Text = "Mensagens para App lordaFen iNotas";
            this.mensagensParaAppLordaFenINotasToolStripMenuItem.Click += new System.EventHandler(this.mensagensParaISatMobToolStripMenuItem_Click);
            // 
            // parâmetrosAppLordaFenINotasToolStripMenuItem
            // 
            this.parâmetrosAppLordaFenINotasToolStripMenuItem.Image = global::quaroNix.Properties.Resources._8;
            this.parâmetrosAppLordaFenINotasToolStripMenuItem.Name = "parâmetrosAppLordaFenINotasToolStripMenuItem";
            this.parâmetrosAppLordaFenINotasToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.parâmetrosAppLordaFenINotasToolStripMenuItem.Text = "Parâmetros App lordaFen iNotas";
            this.parâmetrosAppLordaFenINotasToolStripMenuItem.Click += new System.EventHandler(this.parâmetrosISatMobToolStripMenuItem_Click);
            // 
            // cartõesECredenciadoraToolStripMenuItem
            // 
            this.cartõesECredenciadoraToolStripMenuItem.Image = global::quaroNix.Properties.Resources.masterCard_icon;
            this.cartõesECredenciadoraToolStripMenuItem.Name = "cartõesECredenciadoraToolStripMenuItem";
            this.cartõesECredenciadoraToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.cartõesECredenciadoraToolStripMenuItem.Text = "Cartões e Credenciadora";
            this.cartõesECredenciadoraToolStripMenuItem.Click += new System.EventHandler(this.CartoesIsatMob_Click);
            // 
            // importarExportarParaAppLordaFenINotasToolStripMenuItem
            // 
            this.importarExportarParaAppLordaFenINotasToolStripMenuItem.Image = global::quaroNix.Properties.Resources.add_database_16x161;
            this.importarExportarParaAppLordaFenINotasToolStripMenuItem.Name = "importarExportarParaAppLordaFenINotasToolStripMenuItem";
            this.importarExportarParaAppLordaFenINotasToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.importarExportarParaAppLordaFenINotasToolStripMenuItem.Text = "Importar Exportar para App lordaFen iNotas";
            this.importarExportarParaAppLordaFenINotasToolStripMenuItem.Click += new System.EventHandler(this.importarExportarToolStripMenuItem_Click);
            // 
            // senhasAppLordaFenINotasToolStripMenuItem
            // 
            this.senhasAppLordaFenINotasToolStripMenuItem.Image = global::quaroNix.Properties.Resources._33_128x128;
            this.senhasAppLordaFenINotasToolStripMenuItem.Name = "senhasAppLordaFenINotasToolStripMenuItem";
            this.senhasAppLordaFenINotasToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.senhasAppLordaFenINotasToolStripMenuItem.Text = "Senhas App lordaFen iNotas";
            this.senhasAppLordaFenINotasToolStripMenuItem.Click += new System.EventHandler(this.senhasISatMobToolStripMenuItem_Click);
            // 
            // licençaToolStripMenuItem
            // 
            this.licençaToolStripMenuItem.Image = global::quaroNix.Properties.Resources._33_128x128;
            this.licençaToolStripMenuItem.Name = "licençaToolStripMenuItem";
            this.licençaToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.licençaToolStripMenuItem.Text = "Licença";
            this.licençaToolStripMenuItem.Click += new System.EventHandler(this.mnu_licenca_Click);
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Image = global::quaroNix.Properties.Resources._29_128x128;
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.sobreToolStripMenuItem.Text = "Sobre";
            this.sobreToolStripMenuItem.Click += new System.EventHandler(this.ajuda_Click);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Image = global::quaroNix.Properties.Resources.delete_16x16;
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.sairToolStripMenuItem.Text = "Sair";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairDoProgramaToolStripMenuItem_Click);
            // 
            // Form_Main_Retaguarda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(1004, 711);
            this.Controls.Add(this.picture_nfce);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.menuStrip2);
            this.helpProvider1.SetHelpKeyword(this, "100");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form_Main_Retaguarda";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "lordaFen PDV - Gerenciador";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDI_Ret_Load);
            this.Shown += new System.EventHandler(this.Form_Main_Retaguarda_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.menuStrip_KeyUp);
            this.Resize += new System.EventHandler(this.Form_Main_Retaguarda_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_nfce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
