/*
 * Downloads one customer's DANFE log through DatabaseHelper's async count and page methods and
 * stores it in two local OLE DB tables, DANFE_NFCE_SAT and DANFE_NFCE_SAT_BK. The single method
 * first checks the form's CPF/CNPJ and store fields. It then runs two identical phases: get a row
 * count, empty the local table, then page through the rows using an offset and a page size taken
 * from QTE_DANFES_ENVIAR. Each row is inserted in its own committed transaction, and the label and
 * progress bar on the form report progress. The result string is empty on success; otherwise it
 * holds a validation message, a mismatch message or exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaroNix.Models;
using quaroNix.Helpers;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {

        

        /// <summary>
        /// Returns an empty string when both phases finish with no recorded error. Validation
        /// failures and an identifier mismatch on a fetched page return a fixed message at once. An
        /// insert failure does not stop the method: it records the exception text and the download
        /// carries on, so the caller sees the text of the last failure while other rows may still
        /// have been stored. It writes to lbl_info and progressBar_tabela between awaits, so it is
        /// meant to be started from the UI thread.
        /// </summary>
        private async Task<string> Download_DANFE_NFCE_SAT()
        {

            // Stays empty unless an exception is caught. Each later failure overwrites the
            // previous text, and nothing clears it again after a failure.
            string retorno = "";

            // Used only to hold the identifier and store number that scope the download; the
            // identifier is checked again against every fetched page.
            DANFE_NFCE_SAT danfes = new DANFE_NFCE_SAT();

            // The CNPJ field wins when both fields are filled. The CPF field is read only when the
            // CNPJ field is empty.
            if (tx_cnpj.Text.Length > 0)
            {
                // The CNPJ text, passed through Class_Rotinas.retira_so_numericos, becomes the
                // identifier handed to the helper and compared with each downloaded page.
                danfes.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                // Same path for the CPF field when no CNPJ was typed.
                danfes.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                // Returns before any connection is created, so both local tables stay as they
                // were.
                return "Falta informar CPF / CNPJ";
            }

            int IDLoja;

            // TryParse leaves IDLoja at 0 when the text is not an integer, so a non-numeric entry
            // and an explicit 0 both fall into the default below.
            Int32.TryParse(tx_loja.Text, out IDLoja);

            // For example, "abc" or "0" becomes store 1, while "7" stays 7.
            if (IDLoja == 0)

            {
                IDLoja = 1;
            }

            // Assigned before the empty-field check below, so the value is only used if that check
            // passes.
            danfes.NUMERO_LOJA = IDLoja;

            // This check runs after the default, so only a completely empty field is rejected. A
            // non-numeric value has already been turned into store 1 and passes.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }


            // The connection is created here, opened lazily before the first statement, and closed
            // near the end of the method after both phases.
            OleDbConnectionStringBuilder conexao = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexao.ToString());


            try
            {

                // Both values are set before the first count or page request made through this
                // helper. The identifier is compared again against each returned page.
                DatabaseHelper Helper = new DatabaseHelper();

                Helper.AUTORIZADO.CPF_CNPJ = danfes.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = danfes.NUMERO_LOJA;

                OleDbTransaction trans;
                OleDbCommand sql;

                // Reused for every page of both phases; each fetch replaces the whole list.
                List<DANFE_NFCE_SAT> dadosDanfe = new List<DANFE_NFCE_SAT>();


                
                // Faz Download da Danfe FISCAL
                int TOTAL_REGISTROS = await Helper.GetCountDanfe();
                // lbl_info names the phase in progress. This and the progress bar updates touch
                // form controls, so they depend on running on the UI thread.
                lbl_info.Text = ("Baixando Log Danfes");
                // The bar's Maximum equals the reported row count, and CONTADOR below counts
                // inserted rows toward it.
                this.progressBar_tabela.Maximum = TOTAL_REGISTROS;
                int OFFSET = 0;
                // QTE_DANFES_ENVIAR is the page size. It must be positive, because the loop below
                // only reduces TOTAL_REGISTROS by FETCH.
                int FETCH = QTE_DANFES_ENVIAR;
                // Starts at 1, so the first inserted row sets the bar to 1 and the last of N rows
                // sets it to N, which equals Maximum.
                int CONTADOR = 1;

                // The local table is emptied in its own committed transaction before any page is
                // fetched. It is therefore cleared even when the count is 0, and the delete stays
                // in effect if the download later fails.
                if (conn.State == ConnectionState.Closed) conn.Open();
                // This transaction wraps only the delete; inserts get their own transactions
                // below.
                trans = conn.BeginTransaction();
                sql = new OleDbCommand("delete from DANFE_NFCE_SAT", conn, trans);
                sql.ExecuteNonQuery();
                trans.Commit();

                
                if (TOTAL_REGISTROS > 0)
                {
                    // Paging example with TOTAL_REGISTROS 250 and FETCH 100: the pages are (offset
                    // 0, fetch 100), (100, 100) and (200, 50). After that the remaining count
                    // reaches 0 and the loop ends.
                    while (TOTAL_REGISTROS > 0)
                    {
                        
                        // A fresh PEDE_REL_CAIXA for each page carries the page size and offset to
                        // GetAllDanfePaginado.
                        PEDE_REL_CAIXA helper = new PEDE_REL_CAIXA();

                        // Shrinks the last page to the rows still expected. FETCH never grows
                        // back, which has no effect because this is always the final page.
                        if (TOTAL_REGISTROS < FETCH)
                        {
                            FETCH = TOTAL_REGISTROS;
                        }

                        helper.SQL_FETCH = FETCH;
                        helper.SQL_OFFSET = OFFSET;

                        // The page request is awaited, so the UI stays responsive while it runs.
                        // The inserts that follow run synchronously on the current thread.
                        dadosDanfe = await Helper.GetAllDanfePaginado(helper);

                        // Only the first row's IDENTIFICADOR is compared with the requested
                        // identifier. A mismatch returns this message at once, and rows from
                        // earlier pages stay in the local table. The index is read before the
                        // Count test, so an empty page throws, and the outer catch returns that
                        // exception text instead.
                        if (dadosDanfe[0].IDENTIFICADOR != danfes.IDENTIFICADOR) { return "Erro ao obter a tabela log das danfes"; } else


                        if (dadosDanfe.Count > 0)
                        {

                            // Each row gets its own transaction and command, so a failing row is
                            // rolled back alone and every row committed before it remains.
                            foreach (var del in dadosDanfe)
                            {
                                if (conn.State == ConnectionState.Closed) conn.Open();
                                trans = conn.BeginTransaction();
                                // Parameters are added in exactly the order of the column list.
                                // OLE DB binds command parameters by position rather than by name,
                                // so keep that order whenever a column is added or removed.
                                sql = new OleDbCommand("insert into DANFE_NFCE_SAT (PDV,SAT_COMANDO,TIPO_CONTA,CODIGO_CONTA,SEQUENCIAL_CONTA,CODIGO_OPERADOR,CPF_CNPJ,CPF_CNPJ_NOME_CLIENTE,CPF_CNPJ_END_CLIENTE,CPF_NUMERO_END_CLIENTE,TOTAL_RECEBIDO,TROCO,RECEBE_DINHEIRO,RECEBE_CHEQUE,RECEBE_CONVENIO,RECEBE_COD_CONVENIO,RECEBE_DESC_VALOR,RECEBE_ACRE_VALOR,RECEBE_DESC_PERC,RECEBE_ACRES_PERC,RECEBE_CARTAO_1,RECEBE_COD_CARTAO_1,RECEBE_COD_CREDENC_CARTAO_1,RECEBE_CNPJ_CREDENC_CARTAO_1,RECEBE_CARTAO_2,RECEBE_COD_CARTAO_2,RECEBE_COD_CREDENC_CARTAO_2,RECEBE_CNPJ_CREDENC_CARTAO_2,RECEBE_CARTAO_3,RECEBE_COD_CARTAO_3,RECEBE_COD_CREDENC_CARTAO_3,RECEBE_CNPJ_CREDENC_CARTAO_3,RECEBE_CARTAO_4,RECEBE_COD_CARTAO_4,RECEBE_COD_CREDENC_CARTAO_4,RECEBE_CNPJ_CREDENC_CARTAO_4,RECEBE_CARTAO_5,RECEBE_COD_CARTAO_5,RECEBE_COD_CREDENC_CARTAO_5,RECEBE_CNPJ_CREDENC_CARTAO_5,RECEBE_CARTAO_6,RECEBE_COD_CARTAO_6,RECEBE_COD_CREDENC_CARTAO_6,RECEBE_CNPJ_CREDENC_CARTAO_6,RECEBE_CARTAO_7,RECEBE_COD_CARTAO_7,RECEBE_COD_CREDENC_CARTAO_7,RECEBE_CNPJ_CREDENC_CARTAO_7,RECEBE_CARTAO_8,RECEBE_COD_CARTAO_8,RECEBE_COD_CREDENC_CARTAO_8,RECEBE_CNPJ_CREDENC_CARTAO_8,RECEBE_CARTAO_9,RECEBE_COD_CARTAO_9,RECEBE_COD_CREDENC_CARTAO_9,RECEBE_CNPJ_CREDENC_CARTAO_9,RECEBE_CARTAO_10,RECEBE_COD_CARTAO_10,RECEBE_COD_CREDENC_CARTAO_10,RECEBE_CNPJ_CREDENC_CARTAO_10,SAT_DANFE_GERADO,SAT_DATA,SAT_DATA_DANFE_GERADO,SAT_RET_NUMERO_SESSAO,SAT_RET_EEEEE,SAT_RET_CCCC,SAT_RET_COD,SAT_RET_MENSAGEM,SAT_RET_MENSAGEMSEFAZ,SAT_RET_TIMESTAMP,SAT_RET_VALOR_TOTAL_CFE,SAT_NCFE,SAT_CHAVE,SAT_ASSINATURA_QRCODE,SAT_XML,NFCE_CABECALHO,NFCE_PROTOCOLO) values(:PDV,:SAT_COMANDO,:TIPO_CONTA,:CODIGO_CONTA,:SEQUENCIAL_CONTA,:CODIGO_OPERADOR,:CPF_CNPJ,:CPF_CNPJ_NOME_CLIENTE,:CPF_CNPJ_END_CLIENTE,:CPF_NUMERO_END_CLIENTE,:TOTAL_RECEBIDO,:TROCO,:RECEBE_DINHEIRO,:RECEBE_CHEQUE,:RECEBE_CONVENIO,:RECEBE_COD_CONVENIO,:RECEBE_DESC_VALOR,:RECEBE_ACRE_VALOR,:RECEBE_DESC_PERC,:RECEBE_ACRES_PERC,:RECEBE_CARTAO_1,:RECEBE_COD_CARTAO_1,:RECEBE_COD_CREDENC_CARTAO_1,:RECEBE_CNPJ_CREDENC_CARTAO_1,:RECEBE_CARTAO_2,:RECEBE_COD_CARTAO_2,:RECEBE_COD_CREDENC_CARTAO_2,:RECEBE_CNPJ_CREDENC_CARTAO_2,:RECEBE_CARTAO_3,:RECEBE_COD_CARTAO_3,:RECEBE_COD_CREDENC_CARTAO_3,:RECEBE_CNPJ_CREDENC_CARTAO_3,:RECEBE_CARTAO_4,:RECEBE_COD_CARTAO_4,:RECEBE_COD_CREDENC_CARTAO_4,:RECEBE_CNPJ_CREDENC_CARTAO_4,:RECEBE_CARTAO_5,:RECEBE_COD_CARTAO_5,:RECEBE_COD_CREDENC_CARTAO_5,:RECEBE_CNPJ_CREDENC_CARTAO_5,:RECEBE_CARTAO_6,:RECEBE_COD_CARTAO_6,:RECEBE_COD_CREDENC_CARTAO_6,:RECEBE_CNPJ_CREDENC_CARTAO_6,:RECEBE_CARTAO_7,:RECEBE_COD_CARTAO_7,:RECEBE_COD_CREDENC_CARTAO_7,:RECEBE_CNPJ_CREDENC_CARTAO_7,:RECEBE_CARTAO_8,:RECEBE_COD_CARTAO_8,:RECEBE_COD_CREDENC_CARTAO_8,:RECEBE_CNPJ_CREDENC_CARTAO_8,:RECEBE_CARTAO_9,:RECEBE_COD_CARTAO_9,:RECEBE_COD_CREDENC_CARTAO_9,:RECEBE_CNPJ_CREDENC_CARTAO_9,:RECEBE_CARTAO_10,:RECEBE_COD_CARTAO_10,:RECEBE_COD_CREDENC_CARTAO_10,:RECEBE_CNPJ_CREDENC_CARTAO_10,:SAT_DANFE_GERADO,:SAT_DATA,:SAT_DATA_DANFE_GERADO,:SAT_RET_NUMERO_SESSAO,:SAT_RET_EEEEE,:SAT_RET_CCCC,:SAT_RET_COD,:SAT_RET_MENSAGEM,:SAT_RET_MENSAGEMSEFAZ,:SAT_RET_TIMESTAMP,:SAT_RET_VALOR_TOTAL_CFE,:SAT_NCFE,:SAT_CHAVE,:SAT_ASSINATURA_QRCODE,:SAT_XML,:NFCE_CABECALHO,:NFCE_PROTOCOLO) ", conn, trans);
                                try
                                {
                                    // Values go straight from the downloaded model into
                                    // AddWithValue with no conversion, so each parameter's type
                                    // comes from the model property's runtime value.
                                    sql.Parameters.AddWithValue("PDV", del.PDV);
                                    sql.Parameters.AddWithValue("SAT_COMANDO", del.SAT_COMANDO);
                                    sql.Parameters.AddWithValue("TIPO_CONTA", del.TIPO_CONTA);
                                    sql.Parameters.AddWithValue("CODIGO_CONTA", del.CODIGO_CONTA);
                                    sql.Parameters.AddWithValue("SEQUENCIAL_CONTA", del.SEQUENCIAL_CONTA);
                                    sql.Parameters.AddWithValue("CODIGO_OPERADOR", del.CODIGO_OPERADOR);
                                    sql.Parameters.AddWithValue("CPF_CNPJ", del.CPF_CNPJ);
                                    sql.Parameters.AddWithValue("CPF_CNPJ_NOME_CLIENTE", del.CPF_CNPJ_NOME_CLIENTE);
                                    sql.Parameters.AddWithValue("CPF_CNPJ_END_CLIENTE", del.CPF_CNPJ_END_CLIENTE);
                                    sql.Parameters.AddWithValue("CPF_NUMERO_END_CLIENTE", del.CPF_NUMERO_END_CLIENTE);
                                    sql.Parameters.AddWithValue("TOTAL_RECEBIDO", del.TOTAL_RECEBIDO);
                                    sql.Parameters.AddWithValue("TROCO", del.TROCO);
                                    sql.Parameters.AddWithValue("RECEBE_DINHEIRO", del.RECEBE_DINHEIRO);
                                    sql.Parameters.AddWithValue("RECEBE_CHEQUE", del.RECEBE_CHEQUE);
                                    sql.Parameters.AddWithValue("RECEBE_CONVENIO", del.RECEBE_CONVENIO);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CONVENIO", del.RECEBE_COD_CONVENIO);
                                    sql.Parameters.AddWithValue("RECEBE_DESC_VALOR", del.RECEBE_DESC_VALOR);
                                    sql.Parameters.AddWithValue("RECEBE_ACRE_VALOR", del.RECEBE_ACRE_VALOR);
                                    sql.Parameters.AddWithValue("RECEBE_DESC_PERC", del.RECEBE_DESC_PERC);
                                    sql.Parameters.AddWithValue("RECEBE_ACRES_PERC", del.RECEBE_ACRES_PERC);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_1", del.RECEBE_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_1", del.RECEBE_COD_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_1", del.RECEBE_COD_CREDENC_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_1", del.RECEBE_CNPJ_CREDENC_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_2", del.RECEBE_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_2", del.RECEBE_COD_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_2", del.RECEBE_COD_CREDENC_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_2", del.RECEBE_CNPJ_CREDENC_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_3", del.RECEBE_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_3", del.RECEBE_COD_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_3", del.RECEBE_COD_CREDENC_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_3", del.RECEBE_CNPJ_CREDENC_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_4", del.RECEBE_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_4", del.RECEBE_COD_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_4", del.RECEBE_COD_CREDENC_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_4", del.RECEBE_CNPJ_CREDENC_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_5", del.RECEBE_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_5", del.RECEBE_COD_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_5", del.RECEBE_COD_CREDENC_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_5", del.RECEBE_CNPJ_CREDENC_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_6", del.RECEBE_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_6", del.RECEBE_COD_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_6", del.RECEBE_COD_CREDENC_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_6", del.RECEBE_CNPJ_CREDENC_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_7", del.RECEBE_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_7", del.RECEBE_COD_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_7", del.RECEBE_COD_CREDENC_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_7", del.RECEBE_CNPJ_CREDENC_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_8", del.RECEBE_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_8", del.RECEBE_COD_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_8", del.RECEBE_COD_CREDENC_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_8", del.RECEBE_CNPJ_CREDENC_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_9", del.RECEBE_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_9", del.RECEBE_COD_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_9", del.RECEBE_COD_CREDENC_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_9", del.RECEBE_CNPJ_CREDENC_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_10", del.RECEBE_CARTAO_10);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_10", del.RECEBE_COD_CARTAO_10);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_10", del.RECEBE_COD_CREDENC_CARTAO_10);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_10", del.RECEBE_CNPJ_CREDENC_CARTAO_10);
                                    sql.Parameters.AddWithValue("SAT_DANFE_GERADO", del.SAT_DANFE_GERADO);
                                    sql.Parameters.AddWithValue("SAT_DATA", del.SAT_DATA);
                                    sql.Parameters.AddWithValue("SAT_DATA_DANFE_GERADO", del.SAT_DATA_DANFE_GERADO);
                                    sql.Parameters.AddWithValue("SAT_RET_NUMERO_SESSAO", del.SAT_RET_NUMERO_SESSAO);
                                    sql.Parameters.AddWithValue("SAT_RET_EEEEE", del.SAT_RET_EEEEE);
                                    sql.Parameters.AddWithValue("SAT_RET_CCCC", del.SAT_RET_CCCC);
                                    sql.Parameters.AddWithValue("SAT_RET_COD", del.SAT_RET_COD);
                                    sql.Parameters.AddWithValue("SAT_RET_MENSAGEM", del.SAT_RET_MENSAGEM);
                                    sql.Parameters.AddWithValue("SAT_RET_MENSAGEMSEFAZ", del.SAT_RET_MENSAGEMSEFAZ);
                                    // Only the first 18 characters of the timestamp are stored. A
                                    // 20-character value keeps its first 18; a value shorter than
                                    // 18 characters, or null, throws, and the catch below rolls
                                    // back this row.
                                    sql.Parameters.AddWithValue("SAT_RET_TIMESTAMP", del.SAT_RET_TIMESTAMP.Substring(0, 18));
                                    sql.Parameters.AddWithValue("SAT_RET_VALOR_TOTAL_CFE", del.SAT_RET_VALOR_TOTAL_CFE);
                                    // The SAT_NCFE column is filled from the model's SAT_NFCE
                                    // property.
                                    sql.Parameters.AddWithValue("SAT_NCFE", del.SAT_NFCE);
                                    sql.Parameters.AddWithValue("SAT_CHAVE", del.SAT_CHAVE);
                                    sql.Parameters.AddWithValue("SAT_ASSINATURA_QRCODE", del.SAT_ASSINATURA_QRCODE);
                                    sql.Parameters.AddWithValue("SAT_XML", del.SAT_XML);
                                    sql.Parameters.AddWithValue("NFCE_CABECALHO", del.NFCE_CABECALHO);
                                    sql.Parameters.AddWithValue("NFCE_PROTOCOLO", del.NFCE_PROTOCOLO);
                                    sql.ExecuteNonQuery();
                                    // Committing per row makes each inserted row permanent before
                                    // the next one starts.
                                    trans.Commit();
                                }
                                catch (Exception exi)
                                {
                                    // On failure the row is rolled back and its exception text is
                                    // kept in retorno. break leaves only this page's foreach: the
                                    // rest of the page is skipped, but OFFSET still advances, and
                                    // the next page and the BK phase still run.
                                    trans.Rollback();
                                    retorno = exi.ToString();
                                    break;
                                }
                                // Skipped for a failed row, so after a failure the bar stops short
                                // of Maximum. If a page returned more rows than FETCH, the value
                                // would pass Maximum and ProgressBar would throw.
                                this.progressBar_tabela.Value = CONTADOR++;
                            }
                        }
                        // OFFSET advances by the requested page size, not by the number of rows
                        // received or inserted.
                        OFFSET += FETCH;
                        // FETCH has already been clipped to TOTAL_REGISTROS, so this test is
                        // always true here and the remaining count drops by exactly one page.
                        if (TOTAL_REGISTROS >= FETCH) { TOTAL_REGISTROS = TOTAL_REGISTROS - FETCH; }
                    }
                }


                // Second phase: the same count, clear, page and insert cycle, using the BK count,
                // the BK page method and the local DANFE_NFCE_SAT_BK table. Paging state and the
                // progress counter are reset, while any error text already in retorno carries over
                // and may be overwritten.
                TOTAL_REGISTROS = await Helper.GetCountDanfeBK();
                lbl_info.Text = ("Baixando Log Danfes BK");
                this.progressBar_tabela.Maximum = TOTAL_REGISTROS;
                OFFSET = 0;
                FETCH = QTE_DANFES_ENVIAR;
                CONTADOR = 1;

                // DANFE_NFCE_SAT_BK is emptied and committed up front, like the first table,
                // whatever the count.
                if (conn.State == ConnectionState.Closed) conn.Open();
                trans = conn.BeginTransaction();
                sql = new OleDbCommand("delete from DANFE_NFCE_SAT_BK", conn, trans);
                sql.ExecuteNonQuery();
                trans.Commit();

                if (TOTAL_REGISTROS > 0)
                {
                    // Same paging arithmetic as the first phase. FETCH was reset above, so a
                    // clipped last page from the first phase does not shrink these pages.
                    while (TOTAL_REGISTROS > 0)
                    {

                        PEDE_REL_CAIXA helper = new PEDE_REL_CAIXA();

                        if (TOTAL_REGISTROS < FETCH)
                        {
                            FETCH = TOTAL_REGISTROS;
                        }

                        helper.SQL_FETCH = FETCH;
                        helper.SQL_OFFSET = OFFSET;

                        // The BK page method receives the same kind of offset and page size object
                        // as in the first phase.
                        dadosDanfe = await Helper.GetAllDanfePaginadoBK(helper);

                        // Same first-row identifier check as before, with its own message. An
                        // empty page again throws and ends in the outer catch.
                        if (dadosDanfe[0].IDENTIFICADOR != danfes.IDENTIFICADOR) { return "Erro ao obter a tabela log das danfes bk"; } else


                        if (dadosDanfe.Count > 0)
                        {

                            foreach (var del in dadosDanfe)
                            {
                                if (conn.State == ConnectionState.Closed) conn.Open();
                                // One transaction per row, as in the first phase.
                                trans = conn.BeginTransaction();
                                // Uses the same column list and parameter set as the first table's
                                // insert, so a schema change must be made in both statements.
                                sql = new OleDbCommand("insert into DANFE_NFCE_SAT_BK (PDV,SAT_COMANDO,TIPO_CONTA,CODIGO_CONTA,SEQUENCIAL_CONTA,CODIGO_OPERADOR,CPF_CNPJ,CPF_CNPJ_NOME_CLIENTE,CPF_CNPJ_END_CLIENTE,CPF_NUMERO_END_CLIENTE,TOTAL_RECEBIDO,TROCO,RECEBE_DINHEIRO,RECEBE_CHEQUE,RECEBE_CONVENIO,RECEBE_COD_CONVENIO,RECEBE_DESC_VALOR,RECEBE_ACRE_VALOR,RECEBE_DESC_PERC,RECEBE_ACRES_PERC,RECEBE_CARTAO_1,RECEBE_COD_CARTAO_1,RECEBE_COD_CREDENC_CARTAO_1,RECEBE_CNPJ_CREDENC_CARTAO_1,RECEBE_CARTAO_2,RECEBE_COD_CARTAO_2,RECEBE_COD_CREDENC_CARTAO_2,RECEBE_CNPJ_CREDENC_CARTAO_2,RECEBE_CARTAO_3,RECEBE_COD_CARTAO_3,RECEBE_COD_CREDENC_CARTAO_3,RECEBE_CNPJ_CREDENC_CARTAO_3,RECEBE_CARTAO_4,RECEBE_COD_CARTAO_4,RECEBE_COD_CREDENC_CARTAO_4,RECEBE_CNPJ_CREDENC_CARTAO_4,RECEBE_CARTAO_5,RECEBE_COD_CARTAO_5,RECEBE_COD_CREDENC_CARTAO_5,RECEBE_CNPJ_CREDENC_CARTAO_5,RECEBE_CARTAO_6,RECEBE_COD_CARTAO_6,RECEBE_COD_CREDENC_CARTAO_6,RECEBE_CNPJ_CREDENC_CARTAO_6,RECEBE_CARTAO_7,RECEBE_COD_CARTAO_7,RECEBE_COD_CREDENC_CARTAO_7,RECEBE_CNPJ_CREDENC_CARTAO_7,RECEBE_CARTAO_8,RECEBE_COD_CARTAO_8,RECEBE_COD_CREDENC_CARTAO_8,RECEBE_CNPJ_CREDENC_CARTAO_8,RECEBE_CARTAO_9,RECEBE_COD_CARTAO_9,RECEBE_COD_CREDENC_CARTAO_9,RECEBE_CNPJ_CREDENC_CARTAO_9,RECEBE_CARTAO_10,RECEBE_COD_CARTAO_10,RECEBE_COD_CREDENC_CARTAO_10,RECEBE_CNPJ_CREDENC_CARTAO_10,SAT_DANFE_GERADO,SAT_DATA,SAT_DATA_DANFE_GERADO,SAT_RET_NUMERO_SESSAO,SAT_RET_EEEEE,SAT_RET_CCCC,SAT_RET_COD,SAT_RET_MENSAGEM,SAT_RET_MENSAGEMSEFAZ,SAT_RET_TIMESTAMP,SAT_RET_VALOR_TOTAL_CFE,SAT_NCFE,SAT_CHAVE,SAT_ASSINATURA_QRCODE,SAT_XML,NFCE_CABECALHO,NFCE_PROTOCOLO) values(:PDV,:SAT_COMANDO,:TIPO_CONTA,:CODIGO_CONTA,:SEQUENCIAL_CONTA,:CODIGO_OPERADOR,:CPF_CNPJ,:CPF_CNPJ_NOME_CLIENTE,:CPF_CNPJ_END_CLIENTE,:CPF_NUMERO_END_CLIENTE,:TOTAL_RECEBIDO,:TROCO,:RECEBE_DINHEIRO,:RECEBE_CHEQUE,:RECEBE_CONVENIO,:RECEBE_COD_CONVENIO,:RECEBE_DESC_VALOR,:RECEBE_ACRE_VALOR,:RECEBE_DESC_PERC,:RECEBE_ACRES_PERC,:RECEBE_CARTAO_1,:RECEBE_COD_CARTAO_1,:RECEBE_COD_CREDENC_CARTAO_1,:RECEBE_CNPJ_CREDENC_CARTAO_1,:RECEBE_CARTAO_2,:RECEBE_COD_CARTAO_2,:RECEBE_COD_CREDENC_CARTAO_2,:RECEBE_CNPJ_CREDENC_CARTAO_2,:RECEBE_CARTAO_3,:RECEBE_COD_CARTAO_3,:RECEBE_COD_CREDENC_CARTAO_3,:RECEBE_CNPJ_CREDENC_CARTAO_3,:RECEBE_CARTAO_4,:RECEBE_COD_CARTAO_4,:RECEBE_COD_CREDENC_CARTAO_4,:RECEBE_CNPJ_CREDENC_CARTAO_4,:RECEBE_CARTAO_5,:RECEBE_COD_CARTAO_5,:RECEBE_COD_CREDENC_CARTAO_5,:RECEBE_CNPJ_CREDENC_CARTAO_5,:RECEBE_CARTAO_6,:RECEBE_COD_CARTAO_6,:RECEBE_COD_CREDENC_CARTAO_6,:RECEBE_CNPJ_CREDENC_CARTAO_6,:RECEBE_CARTAO_7,:RECEBE_COD_CARTAO_7,:RECEBE_COD_CREDENC_CARTAO_7,:RECEBE_CNPJ_CREDENC_CARTAO_7,:RECEBE_CARTAO_8,:RECEBE_COD_CARTAO_8,:RECEBE_COD_CREDENC_CARTAO_8,:RECEBE_CNPJ_CREDENC_CARTAO_8,:RECEBE_CARTAO_9,:RECEBE_COD_CARTAO_9,:RECEBE_COD_CREDENC_CARTAO_9,:RECEBE_CNPJ_CREDENC_CARTAO_9,:RECEBE_CARTAO_10,:RECEBE_COD_CARTAO_10,:RECEBE_COD_CREDENC_CARTAO_10,:RECEBE_CNPJ_CREDENC_CARTAO_10,:SAT_DANFE_GERADO,:SAT_DATA,:SAT_DATA_DANFE_GERADO,:SAT_RET_NUMERO_SESSAO,:SAT_RET_EEEEE,:SAT_RET_CCCC,:SAT_RET_COD,:SAT_RET_MENSAGEM,:SAT_RET_MENSAGEMSEFAZ,:SAT_RET_TIMESTAMP,:SAT_RET_VALOR_TOTAL_CFE,:SAT_NCFE,:SAT_CHAVE,:SAT_ASSINATURA_QRCODE,:SAT_XML,:NFCE_CABECALHO,:NFCE_PROTOCOLO) ", conn, trans);
                                try
                                {
                                    sql.Parameters.AddWithValue("PDV", del.PDV);
                                    sql.Parameters.AddWithValue("SAT_COMANDO", del.SAT_COMANDO);
                                    sql.Parameters.AddWithValue("TIPO_CONTA", del.TIPO_CONTA);
                                    sql.Parameters.AddWithValue("CODIGO_CONTA", del.CODIGO_CONTA);
                                    sql.Parameters.AddWithValue("SEQUENCIAL_CONTA", del.SEQUENCIAL_CONTA);
                                    sql.Parameters.AddWithValue("CODIGO_OPERADOR", del.CODIGO_OPERADOR);
                                    sql.Parameters.AddWithValue("CPF_CNPJ", del.CPF_CNPJ);
                                    sql.Parameters.AddWithValue("CPF_CNPJ_NOME_CLIENTE", del.CPF_CNPJ_NOME_CLIENTE);
                                    sql.Parameters.AddWithValue("CPF_CNPJ_END_CLIENTE", del.CPF_CNPJ_END_CLIENTE);
                                    sql.Parameters.AddWithValue("CPF_NUMERO_END_CLIENTE", del.CPF_NUMERO_END_CLIENTE);
                                    sql.Parameters.AddWithValue("TOTAL_RECEBIDO", del.TOTAL_RECEBIDO);
                                    sql.Parameters.AddWithValue("TROCO", del.TROCO);
                                    sql.Parameters.AddWithValue("RECEBE_DINHEIRO", del.RECEBE_DINHEIRO);
                                    sql.Parameters.AddWithValue("RECEBE_CHEQUE", del.RECEBE_CHEQUE);
                                    sql.Parameters.AddWithValue("RECEBE_CONVENIO", del.RECEBE_CONVENIO);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CONVENIO", del.RECEBE_COD_CONVENIO);
                                    sql.Parameters.AddWithValue("RECEBE_DESC_VALOR", del.RECEBE_DESC_VALOR);
                                    sql.Parameters.AddWithValue("RECEBE_ACRE_VALOR", del.RECEBE_ACRE_VALOR);
                                    sql.Parameters.AddWithValue("RECEBE_DESC_PERC", del.RECEBE_DESC_PERC);
                                    sql.Parameters.AddWithValue("RECEBE_ACRES_PERC", del.RECEBE_ACRES_PERC);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_1", del.RECEBE_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_1", del.RECEBE_COD_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_1", del.RECEBE_COD_CREDENC_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_1", del.RECEBE_CNPJ_CREDENC_CARTAO_1);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_2", del.RECEBE_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_2", del.RECEBE_COD_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_2", del.RECEBE_COD_CREDENC_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_2", del.RECEBE_CNPJ_CREDENC_CARTAO_2);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_3", del.RECEBE_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_3", del.RECEBE_COD_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_3", del.RECEBE_COD_CREDENC_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_3", del.RECEBE_CNPJ_CREDENC_CARTAO_3);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_4", del.RECEBE_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_4", del.RECEBE_COD_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_4", del.RECEBE_COD_CREDENC_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_4", del.RECEBE_CNPJ_CREDENC_CARTAO_4);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_5", del.RECEBE_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_5", del.RECEBE_COD_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_5", del.RECEBE_COD_CREDENC_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_5", del.RECEBE_CNPJ_CREDENC_CARTAO_5);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_6", del.RECEBE_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_6", del.RECEBE_COD_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_6", del.RECEBE_COD_CREDENC_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_6", del.RECEBE_CNPJ_CREDENC_CARTAO_6);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_7", del.RECEBE_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_7", del.RECEBE_COD_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_7", del.RECEBE_COD_CREDENC_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_7", del.RECEBE_CNPJ_CREDENC_CARTAO_7);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_8", del.RECEBE_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_8", del.RECEBE_COD_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_8", del.RECEBE_COD_CREDENC_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_8", del.RECEBE_CNPJ_CREDENC_CARTAO_8);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_9", del.RECEBE_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_9", del.RECEBE_COD_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_9", del.RECEBE_COD_CREDENC_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_9", del.RECEBE_CNPJ_CREDENC_CARTAO_9);
                                    sql.Parameters.AddWithValue("RECEBE_CARTAO_10", del.RECEBE_CARTAO_10);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CARTAO_10", del.RECEBE_COD_CARTAO_10);
                                    sql.Parameters.AddWithValue("RECEBE_COD_CREDENC_CARTAO_10", del.RECEBE_COD_CREDENC_CARTAO_10);
                                    sql.Parameters.AddWithValue("RECEBE_CNPJ_CREDENC_CARTAO_10", del.RECEBE_CNPJ_CREDENC_CARTAO_10);
                                    sql.Parameters.AddWithValue("SAT_DANFE_GERADO", del.SAT_DANFE_GERADO);
                                    sql.Parameters.AddWithValue("SAT_DATA", del.SAT_DATA);
                                    sql.Parameters.AddWithValue("SAT_DATA_DANFE_GERADO", del.SAT_DATA_DANFE_GERADO);
                                    sql.Parameters.AddWithValue("SAT_RET_NUMERO_SESSAO", del.SAT_RET_NUMERO_SESSAO);
                                    sql.Parameters.AddWithValue("SAT_RET_EEEEE", del.SAT_RET_EEEEE);
                                    sql.Parameters.AddWithValue("SAT_RET_CCCC", del.SAT_RET_CCCC);
                                    sql.Parameters.AddWithValue("SAT_RET_COD", del.SAT_RET_COD);
                                    sql.Parameters.AddWithValue("SAT_RET_MENSAGEM", del.SAT_RET_MENSAGEM);
                                    sql.Parameters.AddWithValue("SAT_RET_MENSAGEMSEFAZ", del.SAT_RET_MENSAGEMSEFAZ);
                                    // Same 18-character cut as for the first table. A shorter or
                                    // null timestamp fails only this row.
                                    sql.Parameters.AddWithValue("SAT_RET_TIMESTAMP", del.SAT_RET_TIMESTAMP.Substring(0, 18));
                                    sql.Parameters.AddWithValue("SAT_RET_VALOR_TOTAL_CFE", del.SAT_RET_VALOR_TOTAL_CFE);
                                    sql.Parameters.AddWithValue("SAT_NCFE", del.SAT_NFCE);
                                    sql.Parameters.AddWithValue("SAT_CHAVE", del.SAT_CHAVE);
                                    sql.Parameters.AddWithValue("SAT_ASSINATURA_QRCODE", del.SAT_ASSINATURA_QRCODE);
                                    sql.Parameters.AddWithValue("SAT_XML", del.SAT_XML);
                                    sql.Parameters.AddWithValue("NFCE_CABECALHO", del.NFCE_CABECALHO);
                                    sql.Parameters.AddWithValue("NFCE_PROTOCOLO", del.NFCE_PROTOCOLO);
                                    sql.ExecuteNonQuery();
                                    trans.Commit();
                                }
                                catch (Exception exi)
                                {
                                    // A failed row is rolled back and recorded, the rest of this
                                    // page is skipped, and paging continues.
                                    trans.Rollback();
                                    retorno = exi.ToString();
                                    break;
                                }
                                // Counts toward the BK bar's Maximum, restarted from 1 for this
                                // phase.
                                this.progressBar_tabela.Value = CONTADOR++;
                            }
                        }
                        // Advances by the requested size, as in the first phase.
                        OFFSET += FETCH;
                        if (TOTAL_REGISTROS >= FETCH) { TOTAL_REGISTROS = TOTAL_REGISTROS - FETCH; }
                    }
                }


            }
            catch (Exception ex)
            {
                // Catches anything outside the per-row handlers, such as a failed count or page
                // request, the open or delete steps, or an empty page. Both phases end at that
                // point.
                retorno = ex.ToString();
            }

            // Closes the connection once both phases have run or the outer catch has handled an
            // exception.
            conn.Close();

            // An empty string means no exception was recorded; otherwise the caller receives the
            // last recorded exception text.
            return retorno;

        }
    }
}
