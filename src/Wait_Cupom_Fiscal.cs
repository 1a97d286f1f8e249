using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TextAlignment = System.Windows.TextAlignment;
using FontStyles = System.Windows.FontStyles;

namespace quaroNix
{
    // aguarda o servidor fiscal gerar o DANFE/extrato (SAT_DANFE_GERADO 1 = gerado, 99 = erro) e imprime o cupom
    public partial class Wait_Cupom_Fiscal : Form
    {
        /// <summary>
        /// RETORNO starts as the timeout message, so closing once ESPERA runs out reports it
        /// without being set again.
        /// </summary>
        string TIPO, RETORNO = "TEMPO ESGOTADO, O SERVIDOR NÃO GEROU O DANFE";
        /// <summary>
        /// ESPERA counts 1000 ms ticks: 60 ticks is about a minute, plus the query time, since the
        /// timer is stopped during each query.
        /// </summary>
        int SEQUENCIAL_CONTA, ESPERA = 60;
        DateTime DATA_GRAVADA;

        public Wait_Cupom_Fiscal(string tipo, int SEQUENCIAL_CONTA, DateTime DATA_GRAVADA)
        {
            InitializeComponent();
            TIPO = tipo;
            this.SEQUENCIAL_CONTA = SEQUENCIAL_CONTA;
            this.DATA_GRAVADA = DATA_GRAVADA;
            // Only the exact text "CANCELAMENTO" counts as a cancellation. Anything else is
            // treated as generation.
            lbl_mensagem.Text = (tipo == "CANCELAMENTO" ? "AGUARDE, CANCELANDO CUPOM " : "AGUARDE, GERANDO CUPOM ") + SEQUENCIAL_CONTA;
        }

        public string RESULTADO()
        {
            return RETORNO;
        }

        private void Wait_Cupom_Fiscal_Shown(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stops the timer while the database is queried, so a slow query is never overlapped
            // by the next Tick. It restarts only when the wait goes on.
            timer1.Stop();
            DataTable dt = new DataTable();
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            try
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                // Takes the newest row (highest ID) for this account, command and day. The date
                // part alone is compared.
                OleDbCommand cmd = new OleDbCommand("select FIRST 1 * from DANFE_NFCE_SAT where SEQUENCIAL_CONTA=:SEQUENCIAL_CONTA and SAT_COMANDO=:SAT_COMANDO and cast(SAT_DATA_DANFE_GERADO as date)=:DATA order by ID desc", conn, trans);
                cmd.Parameters.AddWithValue("SEQUENCIAL_CONTA", SEQUENCIAL_CONTA);
                // Command 2 is cancellation and 1 is generation, the same codes Imprime_Danfe_NFCe
                // checks for the heading.
                cmd.Parameters.AddWithValue("SAT_COMANDO", TIPO == "CANCELAMENTO" ? 2 : 1);
                cmd.Parameters.AddWithValue("DATA", DATA_GRAVADA.Date);
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Any database error ends the wait at once, with the exception text as the result.
                RETORNO = ex.Message;
                Close();
                return;
            }
            finally
            {
                conn.Close();
            }
            // No row yet counts as "0". Anything other than 1 or 99 keeps the wait going.
            string GERADO = dt.Rows.Count > 0 ? dt.Rows[0]["SAT_DANFE_GERADO"].ToString() : "0";
            if (GERADO == "1")
            {
                string msg;
                RETORNO = Imprime_Danfe_NFCe(dt, out msg) ? "OK" : msg;
                Close();
            }
            else if (GERADO == "99")
            {
                RETORNO = "ERRO NO SERVIDOR, SERVIDOR NÃO GEROU ESTE DANFE. " + dt.Rows[0]["SAT_RET_MENSAGEM"];
                Close();
            }
            else if (--ESPERA <= 0)
                Close();
            else
                timer1.Start();
        }

        // imprime na impressora de cupom o DANFE/extrato da linha de DANFE_NFCE_SAT(_BK) recebida
        public bool Imprime_Danfe_NFCe(DataTable dt, out string mensagem)
        {
            // mensagem stays empty when printing succeeds.
            mensagem = "";
            try
            {
                if (Class_CupomNF.verifica_inicializa_impressora_conectada() == 0)
                {
                    mensagem = "IMPRESSORA NÃO ESTÁ LIGADA OU NÃO ESTÁ CONFIGURADA";
                    return false;
                }
                // Needs at least one row. An empty table throws here and is reported as a print
                // error.
                DataRow row = dt.Rows[0];
                // Empty lines are skipped, such as unset MENSAGEM_LOTE fields or a null protocol.
                // A missing CPF_CNPJ prints the "not identified" line instead.
                foreach (string linha in new string[] {
                    Variaveis_Globais.MENSAGEM_LOTE1, Variaveis_Globais.MENSAGEM_LOTE2, Variaveis_Globais.MENSAGEM_LOTE3,
                    row["SAT_COMANDO"].ToString() == "2" ? "CANCELAMENTO DO CUPOM FISCAL" : "DANFE / EXTRATO DO CUPOM FISCAL",
                    "NUMERO: " + row["SAT_NCFE"], "DATA: " + row["SAT_DATA_DANFE_GERADO"],
                    row["CPF_CNPJ"].ToString().Length > 0 ? "CPF/CNPJ CONSUMIDOR: " + row["CPF_CNPJ"] : "CONSUMIDOR NAO IDENTIFICADO",
                    "VALOR TOTAL R$ " + row["SAT_RET_VALOR_TOTAL_CFE"], "CHAVE DE ACESSO:", row["SAT_CHAVE"].ToString(), row["NFCE_PROTOCOLO"].ToString() })
                    if (linha.Length > 0)
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, linha, 1);
                Class_CupomNF.rodape("");
                return true;
            }
            catch (Exception ex)
            {
                mensagem = "ERRO AO IMPRIMIR O DANFE: " + ex.Message;
                return false;
            }
        }
    }
}
