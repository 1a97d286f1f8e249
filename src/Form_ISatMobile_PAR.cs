/*
 * Loads the stored parameters from TAB_PARAMETROS_ISATMOB into the check boxes and text boxes, and
 * writes them back when the user saves. The Load handler reads every row and sets existe, which
 * later makes the save handler choose between inserting a new row and updating the existing ones.
 * Check boxes are stored as 0/1 integers and read back with Convert.ToBoolean. Text boxes are
 * parsed as int or decimal before writing, so empty ones are first replaced with "0". The second
 * button closes the form without touching the database.
 */
using System;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;



namespace quaroNix
{
    public partial class Form_ISatMobile_PAR : Form
    {
        /// <summary>
        /// True when the select in the Load handler returned at least one row. butt_sair_Click
        /// reads it to choose UPDATE over INSERT. It stays false if Load has not run or found
        /// nothing.
        /// </summary>
        bool existe = false;
        public Form_ISatMobile_PAR()
        {
            // Must run first: it creates the controls the handlers below use and attaches the Load
            // and Click handlers.
            InitializeComponent();
        }

        private void Form_ISatMobile_PAR_Load(object sender, EventArgs e)
        {
            // The connection string is whatever Variaveis_Globais.cria_conexao() yields, turned
            // into text. The save handler builds its connections the same way.
            OleDbConnection vConexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            vConexao.Open();
            OleDbTransaction vTransacao = vConexao.BeginTransaction();
            // The command carries the transaction because OleDbCommand refuses to run on a
            // connection that has a pending transaction unless its Transaction is set.
            OleDbCommand cmd = new OleDbCommand("select * from TAB_PARAMETROS_ISATMOB", vConexao, vTransacao);
            DataTable Tabela = new DataTable();
            OleDbDataAdapter da_SQL = new OleDbDataAdapter(cmd);
            da_SQL.Fill(Tabela);
            // The data is already copied into Tabela, so the connection can close here. The select
            // changes nothing, so closing with the transaction still open loses no data.
            vConexao.Close();

            // Any row at all, even with null columns, puts the form in update mode. An empty table
            // leaves it in insert mode.
            if (Tabela.Rows.Count > 0)
            {
                existe = true;
                try
                {
                    // Each row overwrites the same controls, so with several rows the last row
                    // read is the one shown. Saving then writes that set over every row.
                    foreach (DataRow R in Tabela.Rows)
                    {
                        // Convert.ToBoolean maps a numeric 0 to false and any other number to
                        // true. A DBNull column throws InvalidCastException, which jumps to the
                        // catch. The controls not yet filled then keep their designer values:
                        // ck_usa_msg_simples checked, the other boxes unchecked, the text boxes
                        // empty.
                        ck_desmembra.Checked = Convert.ToBoolean(R["DESMEMBRA_ITENS"]);
                        ck_assinatura.Checked = Convert.ToBoolean(R["CAMPO_ASSINATURA"]);
                        ck_usa_msg_simples.Checked = Convert.ToBoolean(R["USA_MENSAGEM_SIMPLES"]);
                        ck_calcula_comissao.Checked = Convert.ToBoolean(R["CONTROLA_VENDEDOR"]);
                        ck_gera_cupom_fiscal.Checked = Convert.ToBoolean(R["GERA_CUPOM_FISCAL"]);
                        ck_gera_rps.Checked = Convert.ToBoolean(R["GERA_RPS"]);
                        ck_2_cupom.Checked = Convert.ToBoolean(R["EMITE_2_ENTRADAS"]);
                        ck_recibo.Checked = Convert.ToBoolean(R["EMITE_RECIBO"]);
                        ck_2_recibos.Checked = Convert.ToBoolean(R["EMITE_2_RECIBOS"]);
                        ck_mensagem.Checked = Convert.ToBoolean(R["IMPRIME_MSG"]);
                        ck_permite_desc_acres.Checked = Convert.ToBoolean(R["PERMITE_DAR_DESCONTO_ACRESCIMO"]);
                        ck_permite_cortesia.Checked = Convert.ToBoolean(R["PERMITE_DAR_CORTESIA"]);
                        ck_barcode.Checked = Convert.ToBoolean(R["IMPRIME_CODIGO_BARRAS"]);
                        ck_qrcode.Checked = Convert.ToBoolean(R["IMPRIME_CODIGO_QRCODE"]);
                        ck_pergunta_imoprime.Checked = Convert.ToBoolean(R["PERGUNTA_IMPRIME"]);
                        ck_cupom_abertura.Checked = Convert.ToBoolean(R["IMPRIME_CUPOM_ABERTURA"]);
                        ck_zera_sequencial.Checked = Convert.ToBoolean(R["ZERA_SEQ_ENTRADA"]);
                        ck_usa_qte_fracao.Checked = Convert.ToBoolean(R["USA_QTE_USA_FRACAO"]);
                        ck_usa_foto.Checked = Convert.ToBoolean(R["USA_FOTO"]);
                        ck_depto_diretos.Checked = Convert.ToBoolean(R["USA_DEPTO_DIRETO"]);

                        ck_sat_simples_nacional.Checked = Convert.ToBoolean(R["SAT_SIMPLES_NACIONAL"]);
                        ck_sat_serv_acres.Checked = Convert.ToBoolean(R["SAT_SERVICO_COMO_ACRES"]);
                        // DBNull.ToString() yields an empty string, so a null code shows as a
                        // blank box rather than throwing. Unlike the six boxes below, this box is
                        // not set to "0" here, only at save time.
                        tx_sat_cod_servico.Text = R["SAT_CODIGO_SERVICO"].ToString();

                        tx_limite_sangria.Text = R["LIMITE_AVISAR_FAZER_SANGRIA"].ToString();
                        tx_limite_qte.Text = R["LIMITE_QTE_VENDA"].ToString();
                        tx_limite_venda.Text = R["LIMITE_VALOR_VENDA"].ToString();

                        tx_imp_total_servico.Text = R["IMPOSTO_TOTAL_SERVICO"].ToString();
                        tx_vias_orcamento.Text = R["VIAS_ORCAMENTO"].ToString();
                        tx_servico_rps.Text = R["SERVICO_RPS"].ToString();



                    }
                }
                catch (Exception ex)
                {
                    // The exception is discarded without a message. The form still opens with
                    // whatever was loaded before the failure, and existe stays true.
                    ex.ToString();
                }
                // Blank boxes, from null columns or an aborted load, are shown as "0", the same
                // value the save handler would substitute.
                if (string.IsNullOrEmpty(tx_limite_sangria.Text))
                {
                    tx_limite_sangria.Text = "0";
                }
                if (string.IsNullOrEmpty(tx_limite_qte.Text))
                {
                    tx_limite_qte.Text = "0";
                }
                if (string.IsNullOrEmpty(tx_limite_venda.Text))
                {
                    tx_limite_venda.Text = "0";
                }
                if (string.IsNullOrEmpty(tx_imp_total_servico.Text))
                {
                    tx_imp_total_servico.Text = "0";
                }
                if (string.IsNullOrEmpty(tx_vias_orcamento.Text))
                {
                    tx_vias_orcamento.Text = "0";
                }
                if (string.IsNullOrEmpty(tx_servico_rps.Text))
                {
                    tx_servico_rps.Text = "0";
                }

            }
            else
            {
                // Leads butt_sair_Click to INSERT a first row instead of updating.
                existe = false;

            }


        }
        private void butt_sair_Click(object sender, EventArgs e)
        {
            // The same substitution as in Load, repeated because the user may have cleared a box.
            // Without it, Convert.ToInt32("") or Convert.ToDecimal("") would throw FormatException
            // inside the try below.
            if (string.IsNullOrEmpty(tx_limite_sangria.Text))
            {
                tx_limite_sangria.Text = "0";
            }
            if (string.IsNullOrEmpty(tx_limite_qte.Text))
            {
                tx_limite_qte.Text = "0";
            }
            if (string.IsNullOrEmpty(tx_limite_venda.Text))
            {
                tx_limite_venda.Text = "0";
            }
            if (string.IsNullOrEmpty(tx_imp_total_servico.Text))
            {
                tx_imp_total_servico.Text = "0";
            }
            if (string.IsNullOrEmpty(tx_vias_orcamento.Text))
            {
                tx_vias_orcamento.Text = "0";
            }
            if (string.IsNullOrEmpty(tx_servico_rps.Text))
            {
                tx_servico_rps.Text = "0";
            }
            if(string.IsNullOrEmpty(tx_sat_cod_servico.Text))
            {
                tx_sat_cod_servico.Text = "0";
            }

            // Created here but opened separately in each branch. Both branches close it before
            // returning.
            OleDbConnection vConexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            if (existe == false)
            {
                vConexao.Open();
                OleDbTransaction vTransacao = vConexao.BeginTransaction();
                // OleDbCommand binds parameters by position, not by name. The Add calls below must
                // follow the same order as the column list, and they do: 32 placeholders, 32
                // values.
                OleDbCommand cmd = new OleDbCommand("insert into TAB_PARAMETROS_ISATMOB (PDV,INX,CONTROLA_VENDEDOR,MODELO_SAT,USA_MENSAGEM_SIMPLES,DESMEMBRA_ITENS,LIMITE_VALOR_VENDA,LIMITE_QTE_VENDA,LIMITE_AVISAR_FAZER_SANGRIA,CAMPO_ASSINATURA,VIAS_ORCAMENTO,GERA_CUPOM_FISCAL,GERA_RPS,EMITE_2_ENTRADAS,EMITE_RECIBO,EMITE_2_RECIBOS,IMPRIME_MSG,PERMITE_DAR_DESCONTO_ACRESCIMO,PERMITE_DAR_CORTESIA,SERVICO_RPS,IMPRIME_CODIGO_BARRAS,IMPRIME_CODIGO_QRCODE,PERGUNTA_IMPRIME,IMPRIME_CUPOM_ABERTURA,IMPOSTO_TOTAL_SERVICO,ZERA_SEQ_ENTRADA,USA_QTE_USA_FRACAO,USA_FOTO,USA_DEPTO_DIRETO,SAT_SIMPLES_NACIONAL,SAT_SERVICO_COMO_ACRES,SAT_CODIGO_SERVICO) values(:PDV,:INX,:CONTROLA_VENDEDOR,:MODELO_SAT,:USA_MENSAGEM_SIMPLES,:DESMEMBRA_ITENS,:LIMITE_VALOR_VENDA,:LIMITE_QTE_VENDA,:LIMITE_AVISAR_FAZER_SANGRIA,:CAMPO_ASSINATURA,:VIAS_ORCAMENTO,:GERA_CUPOM_FISCAL,:GERA_RPS,:EMITE_2_ENTRADAS,:EMITE_RECIBO,:EMITE_2_RECIBOS,:IMPRIME_MSG,:PERMITE_DAR_DESCONTO_ACRESCIMO,:PERMITE_DAR_CORTESIA,:SERVICO_RPS,:IMPRIME_CODIGO_BARRAS,:IMPRIME_CODIGO_QRCODE,:PERGUNTA_IMPRIME,:IMPRIME_CUPOM_ABERTURA,:IMPOSTO_TOTAL_SERVICO,:ZERA_SEQ_ENTRADA,:USA_QTE_USA_FRACAO,:USA_FOTO,:USA_DEPTO_DIRETO,:SAT_SIMPLES_NACIONAL,:SAT_SERVICO_COMO_ACRES,:SAT_CODIGO_SERVICO)", vConexao, vTransacao);
                // Any exception in this block, including a parse failure above, rolls back the
                // whole insert. The error is shown and the form stays open with nothing written.
                try
                {
                    // PDV, INX and MODELO_SAT have no control on the form, so a new row always
                    // gets 0 for each.
                    cmd.Parameters.AddWithValue("PDV", 0);
                    cmd.Parameters.AddWithValue("INX", 0);
                    // Convert.ToInt32(bool) gives 1 for checked and 0 for unchecked. The Load
                    // handler turns these back into check states with Convert.ToBoolean.
                    cmd.Parameters.AddWithValue("CONTROLA_VENDEDOR", Convert.ToInt32(ck_calcula_comissao.Checked));
                    cmd.Parameters.AddWithValue("MODELO_SAT", 0);
                    cmd.Parameters.AddWithValue("USA_MENSAGEM_SIMPLES", Convert.ToInt32(ck_usa_msg_simples.Checked));
                    cmd.Parameters.AddWithValue("DESMEMBRA_ITENS", Convert.ToInt32(ck_desmembra.Checked));
                    // Convert.ToDecimal parses with the current culture. Under a comma-decimal
                    // culture "12,50" becomes 12.50, and under a dot-decimal culture "12.50" does.
                    cmd.Parameters.AddWithValue("LIMITE_VALOR_VENDA", Convert.ToDecimal(tx_limite_venda.Text));
                    // The box allows three characters, so values run from 0 to 999. A fraction
                    // such as "2.5" is not an integer string and throws FormatException.
                    cmd.Parameters.AddWithValue("LIMITE_QTE_VENDA", Convert.ToInt32(tx_limite_qte.Text));
                    cmd.Parameters.AddWithValue("LIMITE_AVISAR_FAZER_SANGRIA", Convert.ToDecimal(tx_limite_sangria.Text));
                    cmd.Parameters.AddWithValue("CAMPO_ASSINATURA", Convert.ToInt32(ck_assinatura.Checked));
                    // MaxLength 1 limits this to a single digit, 0 to 9. A lone non-digit throws
                    // FormatException.
                    cmd.Parameters.AddWithValue("VIAS_ORCAMENTO", Convert.ToInt32(tx_vias_orcamento.Text));
                    cmd.Parameters.AddWithValue("GERA_CUPOM_FISCAL", Convert.ToInt32(ck_gera_cupom_fiscal.Checked));
                    cmd.Parameters.AddWithValue("GERA_RPS", Convert.ToInt32(ck_gera_rps.Checked));
                    cmd.Parameters.AddWithValue("EMITE_2_ENTRADAS", Convert.ToInt32(ck_2_cupom.Checked));
                    cmd.Parameters.AddWithValue("EMITE_RECIBO", Convert.ToInt32(ck_recibo.Checked));
                    cmd.Parameters.AddWithValue("EMITE_2_RECIBOS", Convert.ToInt32(ck_2_recibos.Checked));
                    cmd.Parameters.AddWithValue("IMPRIME_MSG", Convert.ToInt32(ck_mensagem.Checked));
                    cmd.Parameters.AddWithValue("PERMITE_DAR_DESCONTO_ACRESCIMO", Convert.ToInt32(ck_permite_desc_acres.Checked));
                    cmd.Parameters.AddWithValue("PERMITE_DAR_CORTESIA", Convert.ToInt32(ck_permite_cortesia.Checked));
                    // Sent as raw text. A blank box was already turned into "0" above.
                    cmd.Parameters.AddWithValue("SERVICO_RPS", tx_servico_rps.Text);
                    cmd.Parameters.AddWithValue("IMPRIME_CODIGO_BARRAS", Convert.ToInt32(ck_barcode.Checked));
                    cmd.Parameters.AddWithValue("IMPRIME_CODIGO_QRCODE", Convert.ToInt32(ck_qrcode.Checked));
                    cmd.Parameters.AddWithValue("PERGUNTA_IMPRIME", Convert.ToInt32(ck_pergunta_imoprime.Checked));
                    cmd.Parameters.AddWithValue("IMPRIME_CUPOM_ABERTURA", Convert.ToInt32(ck_cupom_abertura.Checked));
                    // Passed to the insert as the raw string, so the insert itself does no numeric
                    // check here. The update branch parses the same box with Convert.ToDecimal.
                    cmd.Parameters.AddWithValue("IMPOSTO_TOTAL_SERVICO", tx_imp_total_servico.Text);
                    cmd.Parameters.AddWithValue("ZERA_SEQ_ENTRADA", Convert.ToInt32(ck_zera_sequencial.Checked));
                    cmd.Parameters.AddWithValue("USA_QTE_USA_FRACAO", Convert.ToInt32(ck_usa_qte_fracao.Checked));
                    cmd.Parameters.AddWithValue("USA_FOTO", Convert.ToInt32(ck_usa_foto.Checked));
                    cmd.Parameters.AddWithValue("USA_DEPTO_DIRETO", Convert.ToInt32(ck_depto_diretos.Checked));

                    // Because binding is positional, the "@" prefix on these three names has no
                    // effect on which placeholder they fill.
                    cmd.Parameters.AddWithValue("@SAT_SIMPLES_NACIONAL", Convert.ToInt32(ck_sat_simples_nacional.Checked));
                    cmd.Parameters.AddWithValue("@SAT_SERVICO_COMO_ACRES", Convert.ToInt32(ck_sat_serv_acres.Checked));
                    cmd.Parameters.AddWithValue("@SAT_CODIGO_SERVICO", tx_sat_cod_servico.Text);

                    // Commit runs only if ExecuteNonQuery succeeds. Otherwise control goes
                    // straight to the catch.
                    cmd.ExecuteNonQuery();
                    vTransacao.Commit();
                }
                catch (Exception ex)
                {
                    vTransacao.Rollback();
                    MessageBox.Show(ex.Message);
                    vConexao.Close();
                    return;
                }
                // The connection is closed again before this.Close() below. Calling Close on an
                // already closed OleDbConnection does nothing.
                vConexao.Close();

            }
            else
            {
                vConexao.Open();
                OleDbTransaction vTransacao = vConexao.BeginTransaction();
                // The UPDATE has no WHERE clause, so every row in the table gets these values. PDV
                // is not in the SET list and keeps its stored value in each row.
                OleDbCommand cmd = new OleDbCommand("update TAB_PARAMETROS_ISATMOB set INX=:INX,CONTROLA_VENDEDOR=:CONTROLA_VENDEDOR,MODELO_SAT=:MODELO_SAT,USA_MENSAGEM_SIMPLES=:USA_MENSAGEM_SIMPLES,DESMEMBRA_ITENS=:DESMEMBRA_ITENS,LIMITE_VALOR_VENDA=:LIMITE_VALOR_VENDA,LIMITE_QTE_VENDA=:LIMITE_QTE_VENDA,LIMITE_AVISAR_FAZER_SANGRIA=:LIMITE_AVISAR_FAZER_SANGRIA,CAMPO_ASSINATURA=:CAMPO_ASSINATURA,VIAS_ORCAMENTO=:VIAS_ORCAMENTO,GERA_CUPOM_FISCAL=:GERA_CUPOM_FISCAL,GERA_RPS=:GERA_RPS,EMITE_2_ENTRADAS=:EMITE_2_ENTRADAS,EMITE_RECIBO=:EMITE_RECIBO,EMITE_2_RECIBOS=:EMITE_2_RECIBOS,IMPRIME_MSG=:IMPRIME_MSG,PERMITE_DAR_DESCONTO_ACRESCIMO=:PERMITE_DAR_DESCONTO_ACRESCIMO,PERMITE_DAR_CORTESIA=:PERMITE_DAR_CORTESIA,SERVICO_RPS=:SERVICO_RPS,IMPRIME_CODIGO_BARRAS=:IMPRIME_CODIGO_BARRAS,IMPRIME_CODIGO_QRCODE=:IMPRIME_CODIGO_QRCODE,PERGUNTA_IMPRIME=:PERGUNTA_IMPRIME,IMPRIME_CUPOM_ABERTURA=:IMPRIME_CUPOM_ABERTURA,IMPOSTO_TOTAL_SERVICO=:IMPOSTO_TOTAL_SERVICO,ZERA_SEQ_ENTRADA=:ZERA_SEQ_ENTRADA,USA_QTE_USA_FRACAO=:USA_QTE_USA_FRACAO,USA_FOTO=:USA_FOTO,USA_DEPTO_DIRETO=:USA_DEPTO_DIRETO,SAT_SIMPLES_NACIONAL=:SAT_SIMPLES_NACIONAL,SAT_SERVICO_COMO_ACRES=:SAT_SERVICO_COMO_ACRES,SAT_CODIGO_SERVICO=:SAT_CODIGO_SERVICO", vConexao, vTransacao);
                try
                {
                    // The same positional rule as the insert applies: 31 placeholders, 31 Add
                    // calls in matching order, with PDV left out.
                    cmd.Parameters.AddWithValue("INX", 0);
                    cmd.Parameters.AddWithValue("CONTROLA_VENDEDOR", Convert.ToInt32(ck_calcula_comissao.Checked));
                    cmd.Parameters.AddWithValue("MODELO_SAT", 0);
                    cmd.Parameters.AddWithValue("USA_MENSAGEM_SIMPLES", Convert.ToInt32(ck_usa_msg_simples.Checked));
                    cmd.Parameters.AddWithValue("DESMEMBRA_ITENS", Convert.ToInt32(ck_desmembra.Checked));
                    cmd.Parameters.AddWithValue("LIMITE_VALOR_VENDA", Convert.ToDecimal(tx_limite_venda.Text));
                    cmd.Parameters.AddWithValue("LIMITE_QTE_VENDA", Convert.ToInt32(tx_limite_qte.Text));
                    cmd.Parameters.AddWithValue("LIMITE_AVISAR_FAZER_SANGRIA", Convert.ToDecimal(tx_limite_sangria.Text));
                    cmd.Parameters.AddWithValue("CAMPO_ASSINATURA", Convert.ToInt32(ck_assinatura.Checked));
                    cmd.Parameters.AddWithValue("VIAS_ORCAMENTO", Convert.ToInt32(tx_vias_orcamento.Text));
                    cmd.Parameters.AddWithValue("GERA_CUPOM_FISCAL", Convert.ToInt32(ck_gera_cupom_fiscal.Checked));
                    cmd.Parameters.AddWithValue("GERA_RPS", Convert.ToInt32(ck_gera_rps.Checked));
                    cmd.Parameters.AddWithValue("EMITE_2_ENTRADAS", Convert.ToInt32(ck_2_cupom.Checked));
                    cmd.Parameters.AddWithValue("EMITE_RECIBO", Convert.ToInt32(ck_recibo.Checked));
                    cmd.Parameters.AddWithValue("EMITE_2_RECIBOS", Convert.ToInt32(ck_2_recibos.Checked));
                    cmd.Parameters.AddWithValue("IMPRIME_MSG", Convert.ToInt32(ck_mensagem.Checked));
                    cmd.Parameters.AddWithValue("PERMITE_DAR_DESCONTO_ACRESCIMO", Convert.ToInt32(ck_permite_desc_acres.Checked));
                    cmd.Parameters.AddWithValue("PERMITE_DAR_CORTESIA", Convert.ToInt32(ck_permite_cortesia.Checked));
                    cmd.Parameters.AddWithValue("SERVICO_RPS", tx_servico_rps.Text);
                    cmd.Parameters.AddWithValue("IMPRIME_CODIGO_BARRAS", Convert.ToInt32(ck_barcode.Checked));
                    cmd.Parameters.AddWithValue("IMPRIME_CODIGO_QRCODE", Convert.ToInt32(ck_qrcode.Checked));
                    cmd.Parameters.AddWithValue("PERGUNTA_IMPRIME", Convert.ToInt32(ck_pergunta_imoprime.Checked));
                    cmd.Parameters.AddWithValue("IMPRIME_CUPOM_ABERTURA", Convert.ToInt32(ck_cupom_abertura.Checked));
                    // Parsed here, so a non-numeric value throws FormatException before the
                    // command runs and nothing is changed.
                    cmd.Parameters.AddWithValue("IMPOSTO_TOTAL_SERVICO", Convert.ToDecimal(tx_imp_total_servico.Text));
                    cmd.Parameters.AddWithValue("ZERA_SEQ_ENTRADA", Convert.ToInt32(ck_zera_sequencial.Checked));
                    cmd.Parameters.AddWithValue("USA_QTE_USA_FRACAO", Convert.ToInt32(ck_usa_qte_fracao.Checked));
                    cmd.Parameters.AddWithValue("USA_FOTO", Convert.ToInt32(ck_usa_foto.Checked));
                    cmd.Parameters.AddWithValue("USA_DEPTO_DIRETO", Convert.ToInt32(ck_depto_diretos.Checked));

                    cmd.Parameters.AddWithValue("SAT_SIMPLES_NACIONAL", Convert.ToInt32(ck_sat_simples_nacional.Checked));
                    cmd.Parameters.AddWithValue("SAT_SERVICO_COMO_ACRES", Convert.ToInt32(ck_sat_serv_acres.Checked));
                    cmd.Parameters.AddWithValue("SAT_CODIGO_SERVICO", tx_sat_cod_servico.Text);

                    cmd.ExecuteNonQuery();
                    vTransacao.Commit();
                }
                catch (Exception ex)
                {
                    // Rolling back leaves every row as it was before the click. The return keeps
                    // the form open so the user can correct the values.
                    vTransacao.Rollback();
                    MessageBox.Show(ex.Message);
                    vConexao.Close();
                    return;
                }
            }
            // Reached after either a successful insert or a successful update. Both failure paths
            // have already returned.
            vConexao.Close();
            // The form closes only after a commit. A rollback shows the error and keeps it open.
            this.Close();


        }





        /// <summary>
        /// Closes without saving. Any edits, including the "0" substitutions made during Load, stay
        /// only in the controls and never reach the table.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
