/*
 * Declares the fields of a Windows Forms window class, marked partial: an OLE DB connection,
 * command and transaction, a few boolean flags, and the many menu items, separators, status labels
 * and pictures that make up its menus and status bar. The constructor only calls
 * InitializeComponent. CheckForInternetConnection tests reachability with a TCP handshake to a web
 * host on port 80, waiting at most one second. Every instance method of the class shares the OLE
 * DB fields, so a command that must run inside the open transaction needs the same connection and
 * transaction attached to it.
 */
using System;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.Runtime.InteropServices; // para DLL
using System.Windows.Forms;
using System.Media;
using System.Security.Policy;
using FTD2XX_NET;
using System.Data.OleDb;
using System.Drawing.Drawing2D;

using Newtonsoft.Json;

using ACBrLib.NFe;
using System.Xml.Serialization;

using System.Security.Cryptography.X509Certificates;


using System.Security.Cryptography;   // para RIJNDael
using System.Windows;




using Microsoft.Win32; // registro do windows

using System.Drawing.Printing;


using System.ComponentModel.Design;



using ACBrLib.Sat;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Drawing.Text;

using System.Net.Http;


using System.Security.Cryptography.X509Certificates;

using DevExpress.XtraPrinting;

using DevExpress.Utils;

namespace quaroNix
{
    public partial class Form_Main_Retaguarda : System.Windows.Forms.Form
    {


        /// <summary>
        /// Public, so code outside the form can read or set it. It starts as false for every new
        /// instance of the form and is reset only by assignment.
        /// </summary>
        public bool PEGUEI_SENHA_MESTRE = false;

        /// <summary>
        /// Shared OLE DB connection for the class's methods. It stays null until some method
        /// assigns it, so code using it has to create and open it first.
        /// </summary>
        System.Data.OleDb.OleDbConnection conn;
        /// <summary>
        /// Shared command object. Under OLE DB, when the connection has a pending transaction, a
        /// command run on that connection must have its Transaction property set to that
        /// transaction, or execution throws InvalidOperationException.
        /// </summary>
        System.Data.OleDb.OleDbCommand cmd;
        /// <summary>
        /// Shared transaction handle. A transaction belongs to the connection that began it, so it
        /// is only valid with conn and only until it is committed or rolled back.
        /// </summary>
        System.Data.OleDb.OleDbTransaction trans;


        /// <summary>
        /// Private flag, false for every new instance. It changes only where the class assigns it.
        /// </summary>
        private bool programa_foi_atualizado_hoje = false;

        /// <summary>
        /// Flag with no access modifier, so it is private to the class. Like the flags above, it
        /// starts as false on construction.
        /// </summary>
        bool falhou_xml = false;


        /// <summary>
        /// Designer-style control fields. Each is null until InitializeComponent creates and wires
        /// it, so touching one before that call throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem cad_produtos;
        private System.Windows.Forms.ToolStripMenuItem relatorios;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem produtosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fornecedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operadoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendedoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fotosDosProdutosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem config;
        private System.Windows.Forms.ToolStripMenuItem arquivosParaBalançaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametros;
        private System.Windows.Forms.ToolStripMenuItem parâmetrosDeOperaçãoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem departamentosAbertosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportarImportarParaExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reajusteDePreçosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem sENHASToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem localDoBANCODEDADOSToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        /// <summary>
        /// Status-bar labels like this one take their text at run time through their Text property,
        /// and the status strip updates as soon as the text is assigned.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_operador;
        private System.Windows.Forms.ToolStripStatusLabel toolStrip_IP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem descobreQualDB9ÉQualPortaCOMToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem toolStripFichaTecnica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_CadastraAliquota;
        private System.Windows.Forms.ToolStripMenuItem estoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem entradaEmEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saidaDoEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem acertoDoEstoqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem configuraMiniImpressoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_banco_dados;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_PDV;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_Fechamentos;
        private System.Windows.Forms.ToolStripMenuItem fechamentoDoDIAToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem fechamentoDoPERÍODOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Cadastra_Convenio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem recebeConvênioToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_validade;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem consultasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendasAbertasAgoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem procuraPorUmCUPOMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem posiçãoFinanceiraDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem BackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripMenuItem consultaDePreçoPorCódigoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem contasAbertasComCartãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem transfereProdutosParaMicroterminalLordaFenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarProdutosDoWinterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem limparCartõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem estornarItemDeCartãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abreContaDeCartãoComandaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem cartoesDoDIA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripMenuItem toolStripVendasVendedor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOrcamentos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripMenuItem geraComandasParaTesteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        private System.Windows.Forms.ToolStripMenuItem orçamentosEmAbertoToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_marcaimpressora;
        private System.Windows.Forms.ToolStripMenuItem etiquetasComCódigoDeBarrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator50;
        private System.Windows.Forms.ToolStripMenuItem encomendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator51;
        private System.Windows.Forms.ToolStripMenuItem importarTabelasParaSATNFCe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
        private System.Windows.Forms.ToolStripMenuItem toolStripGerSAT;
        private System.Windows.Forms.PictureBox picture_nfce;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_Clientes_CPF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator53;
        private System.Windows.Forms.ToolStripMenuItem configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator54;
        private System.Windows.Forms.ToolStripMenuItem importarImpostosPlanilhaIBPTToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator55;
        private System.Windows.Forms.ToolStripMenuItem toolStripCopia_Danfe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator56;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator57;
        private System.Windows.Forms.ToolStripMenuItem consultaPagamentosDeConvêniosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cartoesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator58;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem enviarXML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator59;
        private System.Windows.Forms.ToolStripMenuItem toolStripExtraiXML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator60;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator61;
        private System.Windows.Forms.ToolStripMenuItem toolStrip_altera_preco;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator62;
        private System.Windows.Forms.ToolStripMenuItem recupera_fechamento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator63;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator64;
        private System.Windows.Forms.ToolStripMenuItem reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator65;
        private System.Windows.Forms.ToolStripMenuItem validaXMLDoSATToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator66;
        private System.Windows.Forms.ToolStripMenuItem consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem;
        /// <summary>
        /// A second MenuStrip alongside menuStrip. Both are ordinary controls, so either can be
        /// shown, hidden or filled independently through its Items collection.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licençaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appLordaFenINotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mensagensParaAppLordaFenINotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parâmetrosAppLordaFenINotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cartõesECredenciadoraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarExportarParaAppLordaFenINotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem senhasAppLordaFenINotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem importaExcelEGeraCupomEmLoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator67;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator69;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator68;
        private System.Windows.Forms.ToolStripMenuItem despesasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem Consultadespesas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator70;
        private System.Windows.Forms.ToolStripMenuItem cadastroDeDespesasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator71;
        private System.Windows.Forms.ToolStripMenuItem cadastroWhatsAppToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator72;
        private System.Windows.Forms.ToolStripMenuItem cadastroServidorDeEMAILToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cad_ImpostoSeletivo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator73;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;

        /// <summary>
        /// Creates the window. No other setup happens after the control initialization, so any
        /// loading of data or connections has to happen in later calls or event handlers.
        /// </summary>
        public Form_Main_Retaguarda()
        {
            // Must stay the first call. By Windows Forms convention it builds the controls held in
            // the fields above, and code that used them before this line would find them null.
            InitializeComponent();

        }



        // Valida conexão com a internet
        public bool CheckForInternetConnection()
        {
            // A new client is made on each call, so no connection state carries over from one
            // check to the next.
            TcpClient tcpClient = new TcpClient();
            // BeginConnect starts the connect in the background, and AsyncWaitHandle.WaitOne
            // blocks the calling thread until it finishes or one second passes. On the UI thread
            // the window stops responding for up to that second. The bool that WaitOne returns is
            // discarded; the result comes from the Connected check below. Example: a 300 ms
            // handshake lets WaitOne return at about 300 ms with Connected true. A 1.5 s handshake
            // makes WaitOne give up at 1 s while Connected is still false, so the method returns
            // false.
            tcpClient.BeginConnect("www.google.com.br", 80, null, null).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(1));

            // Connected turns true only once the handshake has finished. A timeout, a refused
            // connection or an unreachable host all leave it false and take this branch.
            if (!tcpClient.Connected)
            {
                return false;
            }

            // Reached only when the handshake completed within the wait. It shows that a TCP path
            // to that host existed, not that any HTTP request would succeed.
            return true;
        }

    }
}
