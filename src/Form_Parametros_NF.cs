/*
 * Loads the setup of one point-of-sale terminal into a settings form. The constructor stores the
 * terminal number. The Load handler fills the printer and serial-port choice lists, then opens a
 * database connection built by Variaveis_Globais.cria_conexao. It counts Tab_Parametros rows whose
 * ID equals that number, and when there are none it inserts a row of defaults so the following
 * select has a row to read. That row is copied into the text boxes and check boxes, with flags
 * stored as 1 shown as checked. A failure shows the exception and a database error and closes the
 * form, and the finally block closes the connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.IO.Ports;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Parametros_NF : Form
    {
        /// <summary>
        /// Number of rows the parameter select returned; the field mapping below runs only when it
        /// is not zero.
        /// </summary>
        int QTE_REGISTROS;
        /// <summary>
        /// Terminal number given to the constructor; it is the ID of the Tab_Parametros row this
        /// form checks, creates and reads.
        /// </summary>
        int NUMERO_PDV;
        private IContainer components;
        private Button butt_sair;
        private CheckBox ck_calcula_comissao;
        private Label lbl_info;
        private TextBox tx_mensagem_5;
        private TextBox tx_mensagem_4;
        private TextBox tx_mensagem_3;
        private TextBox tx_mensagem_2;
        private TextBox tx_mensagem_1;
        private ComboBox tx_baud_rate_balanca;
        private ComboBox tx_modelo_balanca;
        private ComboBox tx_porta_serial_balanca;
        private ComboBox tx_baud_rate_impressora_nao_fiscal;
        private ComboBox tx_porta_serial_impressora_nao_fiscal;
        private ComboBox tx_impressora_nao_fiscal;
        private TextBox tx_bandeira2_cod_zero;
        private CheckBox ck_fecha_tela_receb;
        private HelpProvider helpProvider1;
        private CheckBox ck_usa_tela_CPF;
        private CheckBox ck_trabalha_com_cartao;
        private TextBox tx_tempo_fechar;
        private CheckBox ck_print_no_print_cupom;
        private TextBox tx_cartao_comanda;
        private CheckBox ck_print_copia_cupom;
        private CheckBox ck_desmembra;
        private CheckBox ck_assinatura;
        private CheckBox ck_fecha_cartao_aberto;
        private CheckBox ck_venda_conv_pede_data_entrega;
        private CheckBox ck_sat_simples_nacional;
        private CheckBox ck_imprime_prod_Danfe;
        private CheckBox ck_sat_serv_acres;
        private TextBox tx_sat_cod_servico;
        private Panel panel1;
        private TextBox tx_linhas_final_cupom;
        private CheckBox ck_compacta_linhas;
        private TextBox tx_ip_impressora;
        private CheckBox ck_pede_fundo_caixa;
        private TextBox tx_limite_venda;
        private TextBox tx_limite_qte;
        private CheckBox ck_troca_tela_recebe;
        private TextBox tx_limite_sangria;
        private TextBox MSG_ORCAMENTO_3;
        private TextBox MSG_ORCAMENTO_2;
        private TextBox MSG_ORCAMENTO_1;
        private TextBox VIAS_ORCAMENTO;
        private CheckBox ck_prevenda_abre_obs;
        private CheckBox ck_impressora_windows;
        private CheckBox ck_imprime_abertura;
        private CheckBox ck_pergunta_imprime;
        private TextBox tx_rodape_1;
        private TextBox tx_rodape_2;
        private CheckBox ck_etiqueta_bal_tem_valor;
        private CheckBox ck_etiqueta_bal_cod_5dig;
        private CheckBox ck_balanca_5_digitos;
        private CheckBox ck_nao_usa_bandeira_2;
        private CheckBox ck_ordena_numerico;
        private CheckBox ck_usa_paygo;
        private Button butt_mensagem_nao_fiscal;
        private CheckBox ck_desliga_pc;
        private TextBox tx_drive_remoto_backup;
        private TextBox tx_bloqueia_convenio;
        /// <summary>
        /// Replaced in the Load handler by a connection built from the shared settings; that
        /// handler's finally block closes it.
        /// </summary>
        OleDbConnection conn = new OleDbConnection();
        OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
        DataTable TB = new DataTable();

        /// <summary>
        /// InitializeComponent must run first because it creates every control that Load later
        /// fills. The terminal number is only stored here, and the database is not touched until
        /// the Load event.
        /// </summary>
        public Form_Parametros_NF(int N_PDV)
        {
            InitializeComponent();
            NUMERO_PDV = N_PDV;
        }

        /// <summary>
        /// Order matters: the choice lists are filled first, then a default row is ensured, then
        /// the stored row is written onto controls that already hold those lists. All database work
        /// sits in one try block, so a failure at any step skips the steps after it.
        /// </summary>
        private void Form_Parametros_NF_Load(object sender, EventArgs e)
        {
            // Fourteen fixed printer choices, added before the stored IMPRESSORA_NF value is
            // written to this combo's Text further down.
            tx_impressora_nao_fiscal.Items.Add("EPSON");
            tx_impressora_nao_fiscal.Items.Add("TANCA");
            tx_impressora_nao_fiscal.Items.Add("DARUMA");
            tx_impressora_nao_fiscal.Items.Add("BEMATECH");
            tx_impressora_nao_fiscal.Items.Add("SWEDA");
            tx_impressora_nao_fiscal.Items.Add("ELGIN");
            tx_impressora_nao_fiscal.Items.Add("URANO");
            tx_impressora_nao_fiscal.Items.Add("URANO ZP250");
            tx_impressora_nao_fiscal.Items.Add("CIS");
            tx_impressora_nao_fiscal.Items.Add("BEMA_4200-USB");
            tx_impressora_nao_fiscal.Items.Add("EPSON ETH");
            tx_impressora_nao_fiscal.Items.Add("TANCA ETH");
            tx_impressora_nao_fiscal.Items.Add("DARUMA ETH");
            tx_impressora_nao_fiscal.Items.Add("BEMATECH ETH");

            // The signature check box starts cleared and locked. The stored CAMPO_ASSINATURA value
            // may tick it later, but the user cannot change it on this form.
            ck_assinatura.Checked = false;
            ck_assinatura.Enabled = false;

            // Help requested through helpProvider1 is looked up in this help file.
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            butt_sair.Visible = true;

            // Every serial port the system reports is added to both the scale port list and the
            // printer port list, except a port named COM999.
            foreach (string sPortName in SerialPort.GetPortNames())
            {
                if (sPortName != "COM999")
                {
                    tx_porta_serial_balanca.Items.Add(sPortName);
                    tx_porta_serial_impressora_nao_fiscal.Items.Add(sPortName);
                }
            }
            // Setting Sorted after filling also sorts the items already added, so ports appear in
            // text order. For example, COM1, COM2 and COM10 are listed as COM1, COM10, COM2.
            tx_porta_serial_balanca.Sorted = true;
            tx_porta_serial_impressora_nao_fiscal.Sorted = true;

            try
            {
                // The connection string comes from the shared settings. The form's conn field is
                // replaced here, so this is the connection the finally block closes.
                OleDbConnectionStringBuilder conn_caminho = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(conn_caminho.ToString());
                conn.Open();

                // Counting first decides whether this terminal still needs a default row.
                OleDbTransaction transaction = conn.BeginTransaction();
                // NUMERO_PDV is an int, so the ID joined into the query text is a plain number.
                OleDbCommand cmd_select_existe_param = new OleDbCommand("select count(*) from Tab_Parametros WHERE ID = " + NUMERO_PDV, conn, transaction);
                // The scalar result goes through ToString and Convert.ToInt32. When no row has
                // this ID, s is 0 and the insert branch runs.
                int s = Convert.ToInt32(cmd_select_existe_param.ExecuteScalar().ToString());
                transaction.Commit();

                // First use of a terminal: a full row of defaults is inserted so the select below
                // finds a row to map.
                if (s == 0)
                {
                    transaction = conn.BeginTransaction();
                    // Columns and placeholders pair up one to one. OleDb binds parameters by
                    // position, so the AddWithValue calls below must follow this column order,
                    // whatever names they carry.
                    OleDbCommand cmd_insert_para = new OleDbCommand("INSERT into Tab_Parametros (ID,CALCULA_COMISSAO,PORTA_SERIAL_IF,BAUDRATE_IF,IMPRESSORA_NF,PORTA_SERIAL_NF,BAUDRATE_NF,MODELO_BALANCA,PORTA_SERIAL_BALANCA,BAUDRATE_BALANCA,BALANCA_5_DIGITOS,ULTIMA_DATA_ALTERACAO,USA_MENSAGEM_SIMPLES,MENSAGEM_SIMPLES1,MENSAGEM_SIMPLES2,MENSAGEM_1,MENSAGEM_2,MENSAGEM_3,MENSAGEM_4,MENSAGEM_5,MSG_ORCAMENTO_1,MSG_ORCAMENTO_2,MSG_ORCAMENTO_3,MSG_RODAPE_1, MSG_RODAPE_2,VIAS_ORCAMENTO,FINALIZADORA_DINHEIRO,FINALIZADORA_CHEQUE,FINALIZADORA_CARTAO,FINALIZADORA_POS,FINALIZADORA_CONVENIO,C_NF_NVINC_FUNDO_CAIXA,C_NF_NVINC_SANGRIA,C_NF_NVINC_PAGAMENTOS,C_NF_NVINC_REC_DIVERSOS,C_NF_NVINC_CONTRA_VALE,C_NF_NVINC_CONVENIO,C_NF_NVINC_TEF,RELATORIO_GERENCIAL,GERENCIAL_TEF,LINHAS_FINAL_CUPOM,SHUTDOWN,CODIGO_NUMERICO,FECHA_TELA_RECEB_APOS_RECEBER,EAN13_BANDEIRA2_SEMCOD,USA_TELA_CPF,TEMPO_FECHAR_TELA_RECEBER,IMPRIME_NAO_IMPRIME_CUPOM,IMPRIME_COPIA_CUPOM,TEXTO_CARTAO_COMANDA,DESMEMBRA_ITENS,CAMPO_ASSINATURA,FECHA_MOV_CTA_CARTAO_ABERTO,VENDA_CONV_PEGA_DATA_ENTREGA,FRENTE_CAIXA_USA_CARTAO,IP_IMPRESSORA,SAT_SIMPLES_NACIONAL,SAT_PRINT_PRODUTOS,SAT_SERVICO_COMO_ACRES,SAT_CODIGO_SERVICO,COMPACTA_LINHAS_IMPRESSORA,LIMITE_VALOR_VENDA,LIMITE_QTE_VENDA,AO_ABRIRCAIXA_FUNDOCX,TROCA_TELA_RECEBE,LIMITE_AVISAR_FAZER_SANGRIA,IMPRESSORA_PADRAO_WINDOWS,PEDE_OBS_NAO_FISCAL,IMPRIME_ABERTURA,BARRA_BALANCA_VALOR,BARRA_BALANCA_5DIG,NAO_USA_BANDEIRA_2,USA_PAYGO, DRIVE_MAPEADO_BACKUP, BLOQCONVNAOPAGO)VALUES" +
                    "(:ID,:CALCULA_COMISSAO,:PORTA_SERIAL_IF,:BAUDRATE_IF,:IMPRESSORA_NF,:PORTA_SERIAL_NF,:BAUDRATE_NF,:MODELO_BALANCA,:PORTA_SERIAL_BALANCA,:BAUDRATE_BALANCA,:BALANCA_5_DIGITOS,:ULTIMA_DATA_ALTERACAO,:USA_MENSAGEM_SIMPLES,:MENSAGEM_SIMPLES1,:MENSAGEM_SIMPLES2,:MENSAGEM_1,:MENSAGEM_2,:MENSAGEM_3,:MENSAGEM_4,:MENSAGEM_5,:MSG_ORCAMENTO_1,:MSG_ORCAMENTO_2,:MSG_ORCAMENTO_3,:MSG_RODAPE_1, :MSG_RODAPE_2,:VIAS_ORCAMENTO,:FINALIZADORA_DINHEIRO,:FINALIZADORA_CHEQUE,:FINALIZADORA_CARTAO,:FINALIZADORA_POS,:FINALIZADORA_CONVENIO,:C_NF_NVINC_FUNDO_CAIXA,:C_NF_NVINC_SANGRIA,:C_NF_NVINC_PAGAMENTOS,:C_NF_NVINC_REC_DIVERSOS,:C_NF_NVINC_CONTRA_VALE,:C_NF_NVINC_CONVENIO,:C_NF_NVINC_TEF,:RELATORIO_GERENCIAL,:GERENCIAL_TEF,:LINHAS_FINAL_CUPOM,:SHUTDOWN,:CODIGO_NUMERICO,:FECHA_TELA_RECEB_APOS_RECEBER,:EAN13_BANDEIRA2_SEMCOD,:USA_TELA_CPF,:TEMPO_FECHAR_TELA_RECEBER,:IMPRIME_NAO_IMPRIME_CUPOM,:IMPRIME_COPIA_CUPOM,:TEXTO_CARTAO_COMANDA,:DESMEMBRA_ITENS,:CAMPO_ASSINATURA,:FECHA_MOV_CTA_CARTAO_ABERTO,:VENDA_CONV_PEGA_DATA_ENTREGA,:FRENTE_CAIXA_USA_CARTAO,:IP_IMPRESSORA,:SAT_SIMPLES_NACIONAL,:SAT_PRINT_PRODUTOS,:SAT_SERVICO_COMO_ACRES,:SAT_CODIGO_SERVICO,:COMPACTA_LINHAS_IMPRESSORA,:LIMITE_VALOR_VENDA,:LIMITE_QTE_VENDA,:AO_ABRIRCAIXA_FUNDOCX,:TROCA_TELA_RECEBE,:LIMITE_AVISAR_FAZER_SANGRIA,:IMPRESSORA_PADRAO_WINDOWS,:PEDE_OBS_NAO_FISCAL,:IMPRIME_ABERTURA,:BARRA_BALANCA_VALOR,:BARRA_BALANCA_5DIG,:NAO_USA_BANDEIRA_2,:USA_PAYGO, :DRIVE_MAPEADO_BACKUP,:BLOQCONVNAOPAGO)", conn, transaction);
                    // A failed insert shows the exception and rolls back only this transaction;
                    // Load still goes on to the select.
                    try
                    {
                        cmd_insert_para.Parameters.AddWithValue("ID", NUMERO_PDV);
                        cmd_insert_para.Parameters.AddWithValue("CALCULA_COMISSAO", 0);
                        cmd_insert_para.Parameters.AddWithValue("PORTA_SERIAL_IF", "COM1");
                        cmd_insert_para.Parameters.AddWithValue("BAUDRATE_IF", 9600);
                        cmd_insert_para.Parameters.AddWithValue("IMPRESSORA_NF", "SELECIONAR");
                        cmd_insert_para.Parameters.AddWithValue("PORTA_SERIAL_NF", "COM1");
                        cmd_insert_para.Parameters.AddWithValue("BAUDRATE_NF", 9600);
                        cmd_insert_para.Parameters.AddWithValue("MODELO_BALANCA", "SELECIONAR");
                        cmd_insert_para.Parameters.AddWithValue("PORTA_SERIAL_BALANCA", "COM2");
                        cmd_insert_para.Parameters.AddWithValue("BAUDRATE_BALANCA", 9600);
                        
                        // The 5-digit scale flag is taken from the check box as it stands before
                        // any row has been read. Every other column gets a constant or the current
                        // time.
                        if (ck_balanca_5_digitos.Checked == true)
                            cmd_insert_para.Parameters.AddWithValue("BALANCA_5_DIGITOS", 1);
                        else
                            cmd_insert_para.Parameters.AddWithValue("BALANCA_5_DIGITOS", 0);

                        // The creation time is also stored as the last change time.
                        cmd_insert_para.Parameters.AddWithValue("ULTIMA_DATA_ALTERACAO", DateTime.Now);
                        cmd_insert_para.Parameters.AddWithValue("USA_MENSAGEM_SIMPLES", 1);
                        cmd_insert_para.Parameters.AddWithValue("MENSAGEM_SIMPLES1", "ICMS a ser recolhido conforme");
                        cmd_insert_para.Parameters.AddWithValue("MENSAGEM_SIMPLES2", "LC 123/2006 - Simples nacional");
                        // The default header lines carry leading spaces. These stay as stored,
                        // because the loader below copies message fields without Trim.
                        cmd_insert_para.Parameters.AddWithValue("MENSAGEM_1", "     Empresa Modelo S/A");
                        cmd_insert_para.Parameters.AddWithValue("MENSAGEM_2", "        Rua das Flores, 100");
                        cmd_insert_para.Parameters.AddWithValue("MENSAGEM_3", "           Centro");
                        cmd_insert_para.Parameters.AddWithValue("MENSAGEM_4", "             Cidade -UF");
                        cmd_insert_para.Parameters.AddWithValue("MENSAGEM_5", "  CEP: 00000-000    Fone: 00 0000-0000");
                        cmd_insert_para.Parameters.AddWithValue("MSG_ORCAMENTO_1", "");
                        cmd_insert_para.Parameters.AddWithValue("MSG_ORCAMENTO_2", "");
                        cmd_insert_para.Parameters.AddWithValue("MSG_ORCAMENTO_3", "");
                        cmd_insert_para.Parameters.AddWithValue("MSG_RODAPE_1", "");
                        cmd_insert_para.Parameters.AddWithValue("MSG_RODAPE_2", "");
                        // Defaults: two copies of a quote, and five lines at the end of a receipt
                        // (LINHAS_FINAL_CUPOM).
                        cmd_insert_para.Parameters.AddWithValue("VIAS_ORCAMENTO", 2);
                        cmd_insert_para.Parameters.AddWithValue("FINALIZADORA_DINHEIRO", 0);
                        cmd_insert_para.Parameters.AddWithValue("FINALIZADORA_CHEQUE", 0);
                        cmd_insert_para.Parameters.AddWithValue("FINALIZADORA_CARTAO", 0);
                        cmd_insert_para.Parameters.AddWithValue("FINALIZADORA_POS", 0);
                        cmd_insert_para.Parameters.AddWithValue("FINALIZADORA_CONVENIO", 0);
                        cmd_insert_para.Parameters.AddWithValue("C_NF_NVINC_FUNDO_CAIXA", 0);
                        cmd_insert_para.Parameters.AddWithValue("C_NF_NVINC_SANGRIA", 0);
                        cmd_insert_para.Parameters.AddWithValue("C_NF_NVINC_PAGAMENTOS", 0);
                        cmd_insert_para.Parameters.AddWithValue("C_NF_NVINC_REC_DIVERSOS", 0);
                        cmd_insert_para.Parameters.AddWithValue("C_NF_NVINC_CONTRA_VALE", 0);
                        cmd_insert_para.Parameters.AddWithValue("C_NF_NVINC_CONVENIO", 0);
                        cmd_insert_para.Parameters.AddWithValue("C_NF_NVINC_TEF", 0);
                        cmd_insert_para.Parameters.AddWithValue("RELATORIO_GERENCIAL", 0);
                        cmd_insert_para.Parameters.AddWithValue("GERENCIAL_TEF", 0);
                        cmd_insert_para.Parameters.AddWithValue("LINHAS_FINAL_CUPOM", 5);
                        cmd_insert_para.Parameters.AddWithValue("SHUTDOWN", 0);
                        cmd_insert_para.Parameters.AddWithValue("CODIGO_NUMERICO", 1);
                        cmd_insert_para.Parameters.AddWithValue("FECHA_TELA_RECEB_APOS_RECEBER", 0);
                        // This column gets the string "1", where the flag columns get the number
                        // 1. The loader reads it back as text into a text box, not into a check
                        // box.
                        cmd_insert_para.Parameters.AddWithValue("EAN13_BANDEIRA2_SEMCOD", "1");
                        cmd_insert_para.Parameters.AddWithValue("USA_TELA_CPF", 0);
                        // Default of 1500 for TEMPO_FECHAR_TELA_RECEBER, shown later unchanged in
                        // tx_tempo_fechar.
                        cmd_insert_para.Parameters.AddWithValue("TEMPO_FECHAR_TELA_RECEBER", 1500);
                        cmd_insert_para.Parameters.AddWithValue("IMPRIME_NAO_IMPRIME_CUPOM", 1);
                        cmd_insert_para.Parameters.AddWithValue("IMPRIME_COPIA_CUPOM", 1);
                        cmd_insert_para.Parameters.AddWithValue("TEXTO_CARTAO_COMANDA", "CARTAO");
                        cmd_insert_para.Parameters.AddWithValue("DESMEMBRA_ITENS", 0);
                        cmd_insert_para.Parameters.AddWithValue("CAMPO_ASSINATURA", 0);
                        cmd_insert_para.Parameters.AddWithValue("FECHA_MOV_CTA_CARTAO_ABERTO", 0);
                        cmd_insert_para.Parameters.AddWithValue("VENDA_CONV_PEGA_DATA_ENTREGA", 0);
                        cmd_insert_para.Parameters.AddWithValue("FRENTE_CAIXA_USA_CARTAO", 0);
                        cmd_insert_para.Parameters.AddWithValue("IP_IMPRESSORA", "192.168.1.168");
                        cmd_insert_para.Parameters.AddWithValue("SAT_SIMPLES_NACIONAL", 0);
                        cmd_insert_para.Parameters.AddWithValue("SAT_PRINT_PRODUTOS", 0);
                        cmd_insert_para.Parameters.AddWithValue("SAT_SERVICO_COMO_ACRES", 0);
                        cmd_insert_para.Parameters.AddWithValue("SAT_CODIGO_SERVICO", "0");
                        cmd_insert_para.Parameters.AddWithValue("COMPACTA_LINHAS_IMPRESSORA", 0);
                        cmd_insert_para.Parameters.AddWithValue("LIMITE_VALOR_VENDA", 0);
                        cmd_insert_para.Parameters.AddWithValue("LIMITE_QTE_VENDA", 0);
                        cmd_insert_para.Parameters.AddWithValue("AO_ABRIRCAIXA_FUNDOCX", 0);
                        cmd_insert_para.Parameters.AddWithValue("TROCA_TELA_RECEBE", 0);
                        cmd_insert_para.Parameters.AddWithValue("LIMITE_AVISAR_FAZER_SANGRIA", 0);
                        cmd_insert_para.Parameters.AddWithValue("IMPRESSORA_PADRAO_WINDOWS", 0);
                        cmd_insert_para.Parameters.AddWithValue("PEDE_OBS_NAO_FISCAL", 0);
                        cmd_insert_para.Parameters.AddWithValue("IMPRIME_ABERTURA", 0);
                        cmd_insert_para.Parameters.AddWithValue("BARRA_BALANCA_VALOR", 1);
                        cmd_insert_para.Parameters.AddWithValue("BARRA_BALANCA_5DIG", 0);
                        cmd_insert_para.Parameters.AddWithValue("NAO_USA_BANDEIRA_2", 0);
                        cmd_insert_para.Parameters.AddWithValue("USA_PAYGO", 0);
                        cmd_insert_para.Parameters.AddWithValue("DRIVE_MAPEADO_BACKUP", "");
                        // BLOQCONVNAOPAGO starts at 1. The loader puts 60 in the box only when the
                        // stored value is empty, so a row created here shows 1.
                        cmd_insert_para.Parameters.AddWithValue("BLOQCONVNAOPAGO", 1);
                        // The insert and its commit run together inside the inner try, so the
                        // catch rolls back exactly this insert.
                        cmd_insert_para.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        transaction.Rollback();
                    }
                }

                // Reopens the connection if it is closed, so the select below runs on an open
                // connection.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                // The select runs in its own transaction, which is committed right after the fill.
                OleDbTransaction tr1 = conn.BeginTransaction();

                OleDbCommand select_parametros = new OleDbCommand("select * from Tab_Parametros WHERE ID = " + NUMERO_PDV, conn, tr1);

                DataTable dt = new DataTable();

                OleDbDataAdapter adpt = new OleDbDataAdapter(select_parametros);
                adpt.Fill(dt);
                // All fields below come from this first row; if several rows shared the ID, only
                // this one would be shown.
                DataRow dr = dt.Rows[0];

                tr1.Commit();

                // Records how many rows the select returned; this count gates the mapping below.
                QTE_REGISTROS = dt.Rows.Count;

                if (QTE_REGISTROS != 0)
                {
                    // Printer, port and baud values are trimmed, which drops any surrounding
                    // spaces in the stored text. One stored short printer name is widened to a
                    // longer form before it is shown.
                    string imp_nf = dr["IMPRESSORA_NF"].ToString().Trim();
                    if (imp_nf == "PARALELA_DIEBOLD_TER")
                        imp_nf = "PARALELA_DIEBOLD_TERMICA";

                    tx_impressora_nao_fiscal.Text = imp_nf;
                    tx_porta_serial_impressora_nao_fiscal.Text = dr["PORTA_SERIAL_NF"].ToString().Trim();
                    tx_baud_rate_impressora_nao_fiscal.Text = dr["BAUDRATE_NF"].ToString().Trim();
                    tx_modelo_balanca.Text = dr["MODELO_BALANCA"].ToString().Trim();
                    tx_porta_serial_balanca.Text = dr["PORTA_SERIAL_BALANCA"].ToString().Trim();
                    tx_baud_rate_balanca.Text = dr["BAUDRATE_BALANCA"].ToString().Trim();

                    // Flag columns are compared with "1" as text. A stored 1 ticks the box, while
                    // 0, any other value, or a null (whose ToString gives an empty string) clears
                    // it. Each check box below follows the same pattern.
                    if (dr["BALANCA_5_DIGITOS"].ToString() == "1")
                        ck_balanca_5_digitos.Checked = true;
                    else
                        ck_balanca_5_digitos.Checked = false;

                    if (dr["BARRA_BALANCA_VALOR"].ToString() == "1")
                        ck_etiqueta_bal_tem_valor.Checked = true;
                    else
                        ck_etiqueta_bal_tem_valor.Checked = false;

                    if (dr["BARRA_BALANCA_5DIG"].ToString() == "1")
                        ck_etiqueta_bal_cod_5dig.Checked = true;
                    else
                        ck_etiqueta_bal_cod_5dig.Checked = false;

                    if (dr["CALCULA_COMISSAO"].ToString() == "1")
                        ck_calcula_comissao.Checked = true;
                    else
                        ck_calcula_comissao.Checked = false;

                    // Header, quote and footer messages are copied without Trim, so their leading
                    // spaces reach the text boxes unchanged.
                    tx_mensagem_1.Text = dr["MENSAGEM_1"].ToString();
                    tx_mensagem_2.Text = dr["MENSAGEM_2"].ToString();
                    tx_mensagem_3.Text = dr["MENSAGEM_3"].ToString();
                    tx_mensagem_4.Text = dr["MENSAGEM_4"].ToString();
                    tx_mensagem_5.Text = dr["MENSAGEM_5"].ToString();
                    MSG_ORCAMENTO_1.Text = dr["MSG_ORCAMENTO_1"].ToString();
                    MSG_ORCAMENTO_2.Text = dr["MSG_ORCAMENTO_2"].ToString();
                    MSG_ORCAMENTO_3.Text = dr["MSG_ORCAMENTO_3"].ToString();
                    tx_rodape_1.Text = dr["MSG_RODAPE_1"].ToString();
                    tx_rodape_2.Text = dr["MSG_RODAPE_2"].ToString();
                    // Numeric settings are shown in their text form; for example, a stored 2 for
                    // VIAS_ORCAMENTO appears as "2".
                    VIAS_ORCAMENTO.Text = dr["VIAS_ORCAMENTO"].ToString();
                    tx_linhas_final_cupom.Text = dr["LINHAS_FINAL_CUPOM"].ToString();

                    if (dr["SHUTDOWN"].ToString() == "1")
                        ck_desliga_pc.Checked = true;
                    else
                        ck_desliga_pc.Checked = false;

                    if (dr["FECHA_TELA_RECEB_APOS_RECEBER"].ToString() == "1")
                        ck_fecha_tela_receb.Checked = true;
                    else
                        ck_fecha_tela_receb.Checked = false;

                    tx_bandeira2_cod_zero.Text = dr["EAN13_BANDEIRA2_SEMCOD"].ToString();
                    tx_tempo_fechar.Text = dr["TEMPO_FECHAR_TELA_RECEBER"].ToString();

                    if (dr["USA_TELA_CPF"].ToString() == "1")
                        ck_usa_tela_CPF.Checked = true;
                    else
                        ck_usa_tela_CPF.Checked = false;

                    if (dr["FRENTE_CAIXA_USA_CARTAO"].ToString() == "1")
                        ck_trabalha_com_cartao.Checked = true;
                    else
                        ck_trabalha_com_cartao.Checked = false;

                    if (dr["IMPRIME_NAO_IMPRIME_CUPOM"].ToString() == "1")
                        ck_print_no_print_cupom.Checked = true;
                    else
                        ck_print_no_print_cupom.Checked = false;

                    // The insert above sets no PERGUNTA_IMPRIME_CUPOM value. For a row created
                    // there, this box follows whatever the column holds by default, and a null
                    // leaves it unchecked.
                    if (dr["PERGUNTA_IMPRIME_CUPOM"].ToString() == "1")
                        ck_pergunta_imprime.Checked = true;
                    else
                        ck_pergunta_imprime.Checked = false;

                    if (dr["IMPRIME_COPIA_CUPOM"].ToString() == "1")
                        ck_print_copia_cupom.Checked = true;
                    else
                        ck_print_copia_cupom.Checked = false;

                    if (dr["DESMEMBRA_ITENS"].ToString() == "1")
                        ck_desmembra.Checked = true;
                    else
                        ck_desmembra.Checked = false;

                    // The stored signature flag may tick the box that was locked at the start of
                    // Load; the user still cannot change it.
                    if (dr["CAMPO_ASSINATURA"].ToString() == "1")
                        ck_assinatura.Checked = true;
                    else
                        ck_assinatura.Checked = false;

                    if (dr["FECHA_MOV_CTA_CARTAO_ABERTO"].ToString() == "1")
                        ck_fecha_cartao_aberto.Checked = true;
                    else
                        ck_fecha_cartao_aberto.Checked = false;

                    if (dr["VENDA_CONV_PEGA_DATA_ENTREGA"].ToString() == "1")
                        ck_venda_conv_pede_data_entrega.Checked = true;
                    else
                        ck_venda_conv_pede_data_entrega.Checked = false;

                    tx_cartao_comanda.Text = dr["TEXTO_CARTAO_COMANDA"].ToString();
                    tx_ip_impressora.Text = dr["IP_IMPRESSORA"].ToString();

                    if (dr["SAT_SIMPLES_NACIONAL"].ToString() == "1")
                        ck_sat_simples_nacional.Checked = true;
                    else
                        ck_sat_simples_nacional.Checked = false;

                    if (dr["SAT_PRINT_PRODUTOS"].ToString() == "1")
                        ck_imprime_prod_Danfe.Checked = true;
                    else
                        ck_imprime_prod_Danfe.Checked = false;

                    if (dr["SAT_SERVICO_COMO_ACRES"].ToString() == "1")
                        ck_sat_serv_acres.Checked = true;
                    else
                        ck_sat_serv_acres.Checked = false;

                    if (dr["COMPACTA_LINHAS_IMPRESSORA"].ToString() == "1")
                        ck_compacta_linhas.Checked = true;
                    else
                        ck_compacta_linhas.Checked = false;

                    tx_sat_cod_servico.Text = dr["SAT_CODIGO_SERVICO"].ToString();
                    tx_limite_venda.Text = dr["LIMITE_VALOR_VENDA"].ToString();
                    tx_limite_qte.Text = dr["LIMITE_QTE_VENDA"].ToString();
                    tx_limite_sangria.Text = dr["LIMITE_AVISAR_FAZER_SANGRIA"].ToString();

                    if (dr["AO_ABRIRCAIXA_FUNDOCX"].ToString() == "1")
                        ck_pede_fundo_caixa.Checked = true;
                    else
                        ck_pede_fundo_caixa.Checked = false;

                    if (dr["TROCA_TELA_RECEBE"].ToString() == "1")
                        ck_troca_tela_recebe.Checked = true;
                    else
                        ck_troca_tela_recebe.Checked = false;

                    if (dr["IMPRESSORA_PADRAO_WINDOWS"].ToString() == "1")
                        ck_impressora_windows.Checked = true;
                    else
                        ck_impressora_windows.Checked = false;

                    if (dr["PEDE_OBS_NAO_FISCAL"].ToString() == "1")
                        ck_prevenda_abre_obs.Checked = true;
                    else
                        ck_prevenda_abre_obs.Checked = false;

                    if (dr["IMPRIME_ABERTURA"].ToString() == "1")
                        ck_imprime_abertura.Checked = true;
                    else
                        ck_imprime_abertura.Checked = false;

                    if (dr["NAO_USA_BANDEIRA_2"].ToString() == "1")
                        ck_nao_usa_bandeira_2.Checked = true;
                    else
                        ck_nao_usa_bandeira_2.Checked = false;

                    // CODIGO_NUMERICO drives ck_ordena_numerico; the insert default of 1 ticks it
                    // for newly created rows.
                    if (dr["CODIGO_NUMERICO"].ToString() == "1")
                        ck_ordena_numerico.Checked = true;
                    else
                        ck_ordena_numerico.Checked = false;

                    if (dr["USA_PAYGO"].ToString() == "1")
                        ck_usa_paygo.Checked = true;
                    else
                        ck_usa_paygo.Checked = false;

                    tx_drive_remoto_backup.Text = dr["DRIVE_MAPEADO_BACKUP"].ToString();

                    // Example: a null BLOQCONVNAOPAGO becomes an empty string and is replaced by
                    // 60. A stored 0 stays "0", since only the empty case is replaced.
                    tx_bloqueia_convenio.Text = dr["BLOQCONVNAOPAGO"].ToString();
                    if (tx_bloqueia_convenio.Text == "")
                        tx_bloqueia_convenio.Text = "60";
                }
            }
            catch (Exception ex)
            {
                // Any failure in the outer try, including the connection failing to open, shows
                // the full exception first. It then shows a message naming the expected database
                // file and the folder held in Variaveis_Globais, and closes the form.
                MessageBox.Show(ex.ToString());
                MessageBox.Show("Erro na conexão com o Banco de Dados...\r\n" +
                    "Verificar se o arquivo 'QUARONIX.FDB' existe em: \r\n" + Variaveis_Globais.BANCO_DE_DADOS, "Erro de Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            finally
            {
                // Runs whether or not loading failed. Checking the state first skips Close when
                // the connection never opened or is already closed.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }
    }
}
