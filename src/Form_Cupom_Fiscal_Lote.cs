/*
 * butt_gerar_Click checks the spreadsheet layout, splits its rows by distinct CUPOM and handles
 * each cupom on its own: Grava_Venda writes it in one transaction and hands back the SEQUENCIAL it
 * used, which together with the shared timestamp identifies the cupom to the modal
 * Wait_Cupom_Fiscal dialog. A failure at either step is listed as that cupom's result and the loop
 * moves on, so one bad cupom does not stop the batch. The header messages go both to
 * Variaveis_Globais and into the fiscal command row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace quaroNix
{
    // lê uma planilha de vendas (colunas CUPOM, CODIGO, QTE, UNITARIO e, se houver, CPF_CNPJ), grava cada cupom como
    // venda (TAB_LOG_VENDA_CAIXA / TAB_LOG_VENDA_PRODUTOS, baixa do estoque) e como comando ao servidor fiscal
    // (DANFE_NFCE_SAT, SAT_COMANDO=1) com as mensagens do cabeçalho, e espera o servidor gerar cada cupom
    public partial class Form_Cupom_Fiscal_Lote : Form
    {
        public Form_Cupom_Fiscal_Lote()
        {
            InitializeComponent();
        }

        private void butt_gerar_Click(object sender, EventArgs e)
        {
            OpenFileDialog arquivo = new OpenFileDialog();
            arquivo.Filter = "Planilhas (*.xls;*.xlsx;*.csv)|*.xls;*.xlsx;*.csv";
            if (arquivo.ShowDialog() != DialogResult.OK) return;
            DataTable dt;
            try
            {
                dt = Form_Importar_SAT_NFCe.Le_Planilha(arquivo.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO AO LER A PLANILHA: " + ex.Message, "Cupom em Lote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // CPF_CNPJ is optional and is looked up per cupom in Grava_Venda.
            foreach (string c in new[] { "CUPOM", "CODIGO", "QTE", "UNITARIO" })
                if (!dt.Columns.Contains(c))
                {
                    MessageBox.Show("PLANILHA FORA DO LAYOUT, FALTA A COLUNA " + c + ". COLUNAS: CUPOM, CODIGO, QTE, UNITARIO, CPF_CNPJ", "Cupom em Lote", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            Variaveis_Globais.MENSAGEM_LOTE1 = tx_mensagem1.Text;
            Variaveis_Globais.MENSAGEM_LOTE2 = tx_mensagem2.Text;
            Variaveis_Globais.MENSAGEM_LOTE3 = tx_mensagem3.Text;
            // ToTable with distinct true keeps one row per CUPOM value: rows for cupons 10, 10 and
            // 11 give two passes, 10 then 11.
            DataView cupons = new DataView(dt).ToTable(true, "CUPOM").DefaultView;
            progressBar1.Maximum = cupons.Count;
            progressBar1.Value = 0;
            lst_resultado.Items.Clear();
            int erros = 0;
            foreach (DataRowView cupom in cupons)
            {
                // Quotes are doubled so a cupom value containing an apostrophe still matches
                // literally in the filter expression.
                DataRow[] itens = dt.Select("CUPOM = '" + cupom["CUPOM"].ToString().Replace("'", "''") + "'");
                int SEQUENCIAL;
                // One timestamp per cupom, shared by every insert and by the wait dialog, so all
                // of them carry the same moment.
                DateTime AGORA = DateTime.Now;
                string erro = Grava_Venda(itens, AGORA, out SEQUENCIAL);
                if (erro == "")
                {
                    Wait_Cupom_Fiscal w = new Wait_Cupom_Fiscal("CUPOM", SEQUENCIAL, AGORA);
                    w.ShowDialog();
                    // Only the text "OK" counts as success; any other result is kept as the error.
                    erro = w.RESULTADO() == "OK" ? "" : w.RESULTADO();
                    w.Dispose();
                }
                if (erro != "") erros++;
                lst_resultado.Items.Add("CUPOM " + cupom["CUPOM"] + ": " + (erro == "" ? "GERADO, VENDA " + SEQUENCIAL : erro));
                progressBar1.Value++;
                // The loop runs on the UI thread; DoEvents lets the list and progress bar repaint
                // between cupons.
                Application.DoEvents();
            }
            MessageBox.Show("CUPONS PROCESSADOS: " + cupons.Count + ", COM ERRO: " + erros, "Cupom em Lote", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // grava a venda e o comando ao servidor fiscal numa transação; devolve "" ou o erro
        private string Grava_Venda(DataRow[] itens, DateTime AGORA, out int SEQUENCIAL)
        {
            // The out parameter must be set before the error path can return.
            SEQUENCIAL = 0;
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // Next number is the highest SEQUENCIAL plus one, read inside the transaction; an
                // empty table gives 1, a maximum of 41 gives 42.
                SEQUENCIAL = Convert.ToInt32(new OleDbCommand("select coalesce(max(SEQUENCIAL), 0) + 1 from TAB_LOG_VENDA_CAIXA", conn, trans).ExecuteScalar());
                // Taken from the first row of the cupom only; blank when the column is absent.
                string CPF_CNPJ = itens[0].Table.Columns.Contains("CPF_CNPJ") ? itens[0]["CPF_CNPJ"].ToString().Trim() : "";
                decimal TOTAL = 0;
                int ITEM = 0;
                foreach (DataRow item in itens)
                {
                    string CODIGO = item["CODIGO"].ToString().Trim();
                    // Commas become dots and parsing is culture-invariant, so "1,5" and "1.5" both
                    // give 1.5; an unparsable value throws and rolls back the whole cupom.
                    decimal QTE = decimal.Parse(item["QTE"].ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
                    decimal UNITARIO = decimal.Parse(item["UNITARIO"].ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
                    OleDbCommand cmd = new OleDbCommand("select DESCRICAO from TAB_PRODUTOS where CODIGO=?", conn, trans);
                    cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                    object DESCRICAO = cmd.ExecuteScalar();
                    // ExecuteScalar yields null when no product matches; the exception rolls back
                    // rows already inserted for this cupom and its message becomes the result.
                    if (DESCRICAO == null) throw new ApplicationException("PRODUTO " + CODIGO + " NÃO CADASTRADO");
                    cmd = new OleDbCommand("insert into TAB_LOG_VENDA_PRODUTOS (SEQUENCIAL,PDV,CODIGO,QTE,UNITARIO,DATA_HORA,DATA,ITEM_CANCELADO,OPERADOR,ITEM,DESCRICAO) values (?,?,?,?,?,?,?,0,?,?,?)", conn, trans);
                    foreach (object v in new object[] { SEQUENCIAL, Variaveis_Globais.NUMERO_PDV, CODIGO, QTE, UNITARIO, AGORA, AGORA.Date, Variaveis_Globais.CODIGO_OPERADOR, ++ITEM, DESCRICAO })
                        cmd.Parameters.AddWithValue("P" + cmd.Parameters.Count, v);
                    cmd.ExecuteNonQuery();
                    cmd = new OleDbCommand("UPDATE TAB_PRODUTOS SET QTE_ESTOQUE=QTE_ESTOQUE-? WHERE CODIGO=?", conn, trans);
                    cmd.Parameters.AddWithValue("QTE_ESTOQUE", QTE);
                    cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                    cmd.ExecuteNonQuery();
                    // Each line is rounded to cents before summing: 3 × 0.333 = 0.999 adds 1.00.
                    TOTAL += Math.Round(QTE * UNITARIO, 2);
                }
                OleDbCommand caixa = new OleDbCommand("insert into TAB_LOG_VENDA_CAIXA (SEQUENCIAL,PDV,VALOR_VENDA,DINHEIRO,DATA_HORA,DATA,OPERADOR,CANCELADO,CPF_CNPJ) values (?,?,?,?,?,?,?,0,?)", conn, trans);
                // TOTAL fills both VALOR_VENDA and DINHEIRO, so the whole sale is recorded as
                // cash.
                foreach (object v in new object[] { SEQUENCIAL, Variaveis_Globais.NUMERO_PDV, TOTAL, TOTAL, AGORA, AGORA.Date, Variaveis_Globais.CODIGO_OPERADOR, CPF_CNPJ })
                    caixa.Parameters.AddWithValue("P" + caixa.Parameters.Count, v);
                caixa.ExecuteNonQuery();
                // The received amount equals TOTAL with TROCO 0, and SAT_COMANDO 1 and
                // SAT_DANFE_GERADO 0 are literals in the SQL. The three messages are joined by
                // '|', so "A", "B" and an empty third give "A|B|".
                OleDbCommand danfe = new OleDbCommand("insert into DANFE_NFCE_SAT (PDV,SAT_COMANDO,TIPO_CONTA,SEQUENCIAL_CONTA,CODIGO_OPERADOR,CPF_CNPJ,TOTAL_RECEBIDO,TROCO,RECEBE_DINHEIRO,SAT_DANFE_GERADO,SAT_DATA,SAT_DATA_DANFE_GERADO,NFCE_CABECALHO) values (?,1,'BALCAO',?,?,?,?,0,?,0,?,?,?)", conn, trans);
                foreach (object v in new object[] { Variaveis_Globais.NUMERO_PDV, SEQUENCIAL, Variaveis_Globais.CODIGO_OPERADOR, CPF_CNPJ, TOTAL, TOTAL, AGORA, AGORA, tx_mensagem1.Text + "|" + tx_mensagem2.Text + "|" + tx_mensagem3.Text })
                    danfe.Parameters.AddWithValue("P" + danfe.Parameters.Count, v);
                danfe.ExecuteNonQuery();
                trans.Commit();
                return "";
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // Returning the message instead of throwing lets the caller log it and continue
                // with the next cupom.
                return ex.Message;
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
