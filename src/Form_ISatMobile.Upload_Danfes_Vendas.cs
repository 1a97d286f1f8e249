/*
 * Uploads two local OleDb tables, DANFE_NFCE_SAT and TAB_LOG_VENDA_PRODUTOS, to a remote store
 * through DatabaseHelper. Each method takes the identifier from tx_cnpj or tx_cpf and the store
 * number from tx_loja, then counts and loads the local rows. It clears the remote copy for that
 * identifier and store, then sends the rows in batches. Between remote calls the methods update
 * lbl_info and progressBar_tabela, timing each batch with the form's shared stopwatch field to
 * estimate the time remaining. Each returns an empty string on success or when there is nothing to
 * send; otherwise it returns a message, exception text or the identifier the helper returned.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using quaroNix.Models;
using quaroNix.Helpers;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Validates the form fields, loads every local DANFE row and replaces the remote table
        /// with them, QTE_DANFES_ENVIAR rows per call. A row that fails conversion aborts the whole
        /// upload, and batches already sent stay on the remote side.
        /// </summary>
        private async Task<string> Upload_DANFE_NFCE_SAT()
        {
            // Stays empty unless the try block below catches an exception, so an empty result
            // covers both a finished upload and a local table with zero rows.
            string ret = "";
            DANFE_NFCE_SAT danfes = new DANFE_NFCE_SAT();
            
            // A filled CNPJ box wins over the CPF box; whichever is used is passed through
            // Class_Rotinas.retira_so_numericos before becoming the identifier sent with every
            // row.
            if (tx_cnpj.Text.Length > 0)
            {
                danfes.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                danfes.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }

            // Store number parsing: "3" gives 3, while "abc" fails TryParse and "0" parses to
            // zero; both of those end up as store 1 below.
            int a = 0;

            Int32.TryParse(tx_loja.Text, out a);

            if( a == 0)
            {
                a = 1;                
            }

            danfes.NUMERO_LOJA = a;

            // This check runs after the default, so an empty box returns "Falta Loja" before any
            // database work and the default of 1 only applies to non-empty text that is zero or
            // not a number.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }


            // The using block disposes the connection on every exit path, including the early
            // returns inside the batch loop.
            using (OleDbConnection vConexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            vConexao.Open();

            // The command is bound to this transaction because OleDb rejects commands on a
            // connection with a pending transaction unless they carry it.
            OleDbTransaction vTrans = vConexao.BeginTransaction();

            OleDbCommand Comando = new OleDbCommand("select count(*) from DANFE_NFCE_SAT", vConexao, vTrans);

            // The count sets the progress bar maximum and the starting value of the remaining-rows
            // counter, and it feeds the time estimate.
            int NUMERO = Convert.ToInt32(Comando.ExecuteScalar().ToString());

            vTrans.Commit();

            // With zero local rows nothing is deleted remotely and the method returns the empty
            // string.
            if(NUMERO > 0)
            {                
                progressBar_tabela.Maximum = NUMERO;

                // A new transaction is opened because the previous one was committed, and the
                // select below must carry an active one.
                vTrans = vConexao.BeginTransaction();

                Comando = new OleDbCommand("select * from DANFE_NFCE_SAT", vConexao, vTrans);

                DataTable tbl = new DataTable();

                OleDbDataAdapter da = new OleDbDataAdapter(Comando);
            
                // Fill loads the whole table into memory in one pass; the batching below only
                // limits how many rows go in each remote call.
                da.Fill(tbl);

                if(tbl.Rows.Count > 0)
                {
                    try
                    {
                        // Identifier and store are set on the helper before any remote call, so
                        // the delete and the inserts address the same remote data.
                        DatabaseHelper Helper = new DatabaseHelper();

                        Helper.AUTORIZADO.CPF_CNPJ = danfes.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = danfes.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";

                        // The remote table is cleared before the first insert; if the delete
                        // reports failure, a dialog is shown and nothing is uploaded.
                        if ( ! (await Helper.DeleteAllDanfe()))
                        {
                            MessageBox.Show("Erro ao apagar tabela das Danfes", "Erro servidor");

                            return "Erro ao apagar tabela das Danfes";
                        }
                        else
                        {
                            // DANFES holds the current batch, CONTADOR counts rows processed so
                            // far, TOTAL_REGISTROS counts down from the initial count, and QTEREGS
                            // counts rows in the current batch.
                            List<DANFE_NFCE_SAT> DANFES = new List<DANFE_NFCE_SAT>();
                            int CONTADOR = 0;
                            int TOTAL_REGISTROS = NUMERO;
                            int QTEREGS = 0;

                            foreach (DataRow dr in tbl.Rows)
                            {
                                // Each column is converted from its string form with Convert,
                                // which parses using the current culture. A DBNull column becomes
                                // an empty string, and the numeric and date conversions throw on
                                // that. The exception then ends the loop through the outer catch.
                                DANFES.Add(new DANFE_NFCE_SAT
                                {
                                    IDENTIFICADOR = danfes.IDENTIFICADOR,
                                    NUMERO_LOJA = danfes.NUMERO_LOJA,
                                    PDV = Convert.ToInt32(dr["PDV"].ToString()),
                                    SAT_COMANDO = Convert.ToInt32(dr["SAT_COMANDO"].ToString()),
                                    TIPO_CONTA = dr["TIPO_CONTA"].ToString(),
                                    CODIGO_CONTA = Convert.ToInt32(dr["CODIGO_CONTA"].ToString()),
                                    SEQUENCIAL_CONTA = Convert.ToInt32(dr["SEQUENCIAL_CONTA"].ToString()),
                                    CODIGO_OPERADOR = Convert.ToInt32(dr["CODIGO_OPERADOR"].ToString()),
                                    CPF_CNPJ = dr["CPF_CNPJ"].ToString(),
                                    CPF_CNPJ_NOME_CLIENTE = dr["CPF_CNPJ_NOME_CLIENTE"].ToString(),
                                    CPF_CNPJ_END_CLIENTE = dr["CPF_CNPJ_END_CLIENTE"].ToString(),
                                    CPF_NUMERO_END_CLIENTE = dr["CPF_NUMERO_END_CLIENTE"].ToString(),
                                    TOTAL_RECEBIDO = Convert.ToDecimal(dr["TOTAL_RECEBIDO"].ToString()), 
                                    TROCO = Convert.ToDecimal(dr["TROCO"].ToString()), 
                                    RECEBE_DINHEIRO = Convert.ToDecimal(dr["RECEBE_DINHEIRO"].ToString()), 
                                    RECEBE_CHEQUE = Convert.ToDecimal(dr["RECEBE_CHEQUE"].ToString()), 
                                    RECEBE_CONVENIO = Convert.ToDecimal(dr["RECEBE_CONVENIO"].ToString()), 
                                    RECEBE_COD_CONVENIO = Convert.ToInt32(dr["RECEBE_COD_CONVENIO"].ToString()), 
                                    RECEBE_DESC_VALOR = Convert.ToDecimal(dr["RECEBE_DESC_VALOR"].ToString()), 
                                    RECEBE_ACRE_VALOR = Convert.ToDecimal(dr["RECEBE_ACRE_VALOR"].ToString()), 
                                    RECEBE_DESC_PERC = Convert.ToDecimal(dr["RECEBE_DESC_PERC"].ToString()), 
                                    RECEBE_ACRES_PERC = Convert.ToDecimal(dr["RECEBE_ACRES_PERC"].ToString()), 
                                    RECEBE_CARTAO_1 = Convert.ToDecimal(dr["RECEBE_CARTAO_1"].ToString()), 
                                    RECEBE_COD_CARTAO_1 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_1"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_1 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_1"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_1 = dr["RECEBE_CNPJ_CREDENC_CARTAO_1"].ToString(), 
                                    RECEBE_CARTAO_2 = Convert.ToDecimal(dr["RECEBE_CARTAO_2"].ToString()), 
                                    RECEBE_COD_CARTAO_2 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_2"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_2 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_2"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_2 = dr["RECEBE_CNPJ_CREDENC_CARTAO_2"].ToString(), 
                                    RECEBE_CARTAO_3 = Convert.ToDecimal(dr["RECEBE_CARTAO_3"].ToString()), 
                                    RECEBE_COD_CARTAO_3 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_3"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_3 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_3"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_3 = dr["RECEBE_CNPJ_CREDENC_CARTAO_3"].ToString(), 
                                    RECEBE_CARTAO_4 = Convert.ToDecimal(dr["RECEBE_CARTAO_4"].ToString()), 
                                    RECEBE_COD_CARTAO_4 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_4"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_4 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_4"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_4 = dr["RECEBE_CNPJ_CREDENC_CARTAO_4"].ToString(), 
                                    RECEBE_CARTAO_5 = Convert.ToDecimal(dr["RECEBE_CARTAO_5"].ToString()), 
                                    RECEBE_COD_CARTAO_5 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_5"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_5 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_5"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_5 = dr["RECEBE_CNPJ_CREDENC_CARTAO_5"].ToString(), 
                                    RECEBE_CARTAO_6 = Convert.ToDecimal(dr["RECEBE_CARTAO_6"].ToString()), 
                                    RECEBE_COD_CARTAO_6 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_6"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_6 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_6"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_6 = dr["RECEBE_CNPJ_CREDENC_CARTAO_6"].ToString(), 
                                    RECEBE_CARTAO_7 = Convert.ToDecimal(dr["RECEBE_CARTAO_7"].ToString()), 
                                    RECEBE_COD_CARTAO_7 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_7"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_7 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_7"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_7 = dr["RECEBE_CNPJ_CREDENC_CARTAO_7"].ToString(), 
                                    RECEBE_CARTAO_8 = Convert.ToDecimal(dr["RECEBE_CARTAO_8"].ToString()), 
                                    RECEBE_COD_CARTAO_8 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_8"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_8 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_8"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_8 = dr["RECEBE_CNPJ_CREDENC_CARTAO_8"].ToString(), 
                                    RECEBE_CARTAO_9 = Convert.ToDecimal(dr["RECEBE_CARTAO_9"].ToString()), 
                                    RECEBE_COD_CARTAO_9 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_9"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_9 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_9"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_9 = dr["RECEBE_CNPJ_CREDENC_CARTAO_9"].ToString(), 
                                    RECEBE_CARTAO_10 = Convert.ToDecimal(dr["RECEBE_CARTAO_10"].ToString()), 
                                    RECEBE_COD_CARTAO_10 = Convert.ToInt32(dr["RECEBE_COD_CARTAO_10"].ToString()), 
                                    RECEBE_COD_CREDENC_CARTAO_10 = Convert.ToInt32(dr["RECEBE_COD_CREDENC_CARTAO_10"].ToString()), 
                                    RECEBE_CNPJ_CREDENC_CARTAO_10 = dr["RECEBE_CNPJ_CREDENC_CARTAO_10"].ToString(), 
                                    SAT_DANFE_GERADO = Convert.ToInt32(dr["SAT_DANFE_GERADO"].ToString()),
                                    SAT_DATA = Convert.ToDateTime(dr["SAT_DATA"].ToString()), 
                                    SAT_DATA_DANFE_GERADO = Convert.ToDateTime(dr["SAT_DATA_DANFE_GERADO"].ToString()), 
                                    SAT_RET_NUMERO_SESSAO = dr["SAT_RET_NUMERO_SESSAO"].ToString(),
                                    SAT_RET_EEEEE = dr["SAT_RET_EEEEE"].ToString(), 
                                    SAT_RET_CCCC = dr["SAT_RET_CCCC"].ToString(), 
                                    SAT_RET_COD = dr["SAT_RET_COD"].ToString(), 
                                    SAT_RET_MENSAGEM = dr["SAT_RET_MENSAGEM"].ToString(), 
                                    SAT_RET_MENSAGEMSEFAZ = dr["SAT_RET_MENSAGEMSEFAZ"].ToString(), 
                                    SAT_RET_TIMESTAMP = dr["SAT_RET_TIMESTAMP"].ToString(), 
                                    SAT_RET_VALOR_TOTAL_CFE = dr["SAT_RET_VALOR_TOTAL_CFE"].ToString(), 
                                    SAT_NFCE = dr["SAT_NCFE"].ToString(), 
                                    SAT_CHAVE = dr["SAT_CHAVE"].ToString(), 
                                    SAT_ASSINATURA_QRCODE = dr["SAT_ASSINATURA_QRCODE"].ToString(), 
                                    SAT_XML = dr["SAT_XML"].ToString(), 
                                    NFCE_CABECALHO = dr["NFCE_CABECALHO"].ToString(), 
                                    NFCE_PROTOCOLO = dr["NFCE_PROTOCOLO"].ToString(), 
                                });

                                // All three counters move together, once per row, so the batch
                                // test below sees the row just added.
                                CONTADOR++;
                                QTEREGS++;
                                TOTAL_REGISTROS--;

                                // A batch is sent when it reaches QTE_DANFES_ENVIAR rows or when
                                // the countdown hits zero. For example, with 250 rows and a batch
                                // size of 100, the calls carry 100, 100 and 50 rows.
                                if ((QTEREGS >= QTE_DANFES_ENVIAR) || (TOTAL_REGISTROS <= 0))
                                {
                                    // The stopwatch is restarted for each batch, so it measures
                                    // only this insert call.
                                    stopwatch.Reset();
                                    stopwatch.Start();

                                    // The helper signals success by returning an object whose
                                    // IDENTIFICADOR equals the one sent. Any other value is
                                    // returned to the caller as the result text, ending the upload
                                    // midway.
                                    DANFE_NFCE_SAT retorno = (await Helper.InsertListDanfe(DANFES));

                                    if (retorno.IDENTIFICADOR != danfes.IDENTIFICADOR)
                                    {
                                        return retorno.IDENTIFICADOR;
                                    }

                                    // The batch list is emptied only after a successful insert, so
                                    // the same rows are not sent twice.
                                    QTEREGS = 0;
                                    DANFES.Clear();

                                    stopwatch.Stop();
                                    // Remaining time is this batch's milliseconds times the
                                    // remaining rows, divided by the batch size and then by 1000.
                                    // For example, 2000 ms with 800 rows left and a batch of 100
                                    // gives 2000*800/100 = 16000, then 16 seconds, shown as
                                    // 00:00:16.
                                    TimeSpan ts = TimeSpan.FromSeconds(stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / QTE_DANFES_ENVIAR / 1000d);

                                    string elapsedTime = String.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);

                                    lbl_info.Text = "Enviando Danfes " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + elapsedTime;

                                    // The bar advances by whole batches, not per row.
                                    progressBar_tabela.Value = CONTADOR;
                                }
                            }

                            // Sends rows left over when the loop ends before the countdown reaches
                            // zero, which happens when the table returned fewer rows than the
                            // earlier count.
                            if (DANFES.Count > 0)
                            {
                                DANFE_NFCE_SAT retorno = (await Helper.InsertListDanfe(DANFES));

                                if (retorno.IDENTIFICADOR != danfes.IDENTIFICADOR)
                                {
                                    return retorno.IDENTIFICADOR;
                                }
                            }

                            // Sets the bar to full once all batches have been accepted.
                            progressBar_tabela.Value = progressBar_tabela.Maximum;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception inside the try, from a conversion or a helper call, is
                        // returned as its full text. Exceptions from opening the connection or the
                        // count query are not caught here and reach the caller.
                        ret = ex.ToString();
                    }
                }
            }

            }

            return ret;
        }


        /// <summary>
        /// Follows the same flow as the DANFE upload for the sold-products log, with three
        /// differences. Each field has its own fallback value, so a bad column does not abort the
        /// upload. Rows with a long UNITARIO text take their price from a product lookup, and
        /// batches are a fixed 400 rows.
        /// </summary>
        private async Task<string> Upload_TAB_LOG_VENDA_PRODUTOS()
        {
            // Empty on success, on a table with zero rows, or when the remote delete fails, since
            // that failure is stored here rather than returned at once.
            string ret = "";
            // Only carries the identifier and store number, which the loop copies into each row.
            TAB_LOG_VENDA_PRODUTOS prodsvendidos = new TAB_LOG_VENDA_PRODUTOS();

            // Same CNPJ-over-CPF choice as the DANFE upload.
            if (tx_cnpj.Text.Length > 0)
            {
                prodsvendidos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                prodsvendidos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }

            // Non-numeric or zero store text becomes store 1, as in the DANFE upload.
            int a = 0;

            Int32.TryParse(tx_loja.Text, out a);

            if( a == 0)
            {
                a = 1;                
            }

            prodsvendidos.NUMERO_LOJA = a;

            // An empty store box stops the upload before any database access.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }


            // Disposed on every exit, including the returns inside the batch loop.
            using (OleDbConnection vConexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            vConexao.Open();

            OleDbTransaction vTrans = vConexao.BeginTransaction();

            OleDbCommand Comando = new OleDbCommand("select count(*) from TAB_LOG_VENDA_PRODUTOS", vConexao, vTrans);

            // Sets the progress bar maximum, the countdown and the time estimate.
            int NUMERO = Convert.ToInt32(Comando.ExecuteScalar().ToString());

            vTrans.Commit();

            if(NUMERO > 0)
            {                
                progressBar_tabela.Maximum = NUMERO;

                // The select must carry an active transaction on this connection, so a new one is
                // opened after the commit.
                vTrans = vConexao.BeginTransaction();

                Comando = new OleDbCommand("select * from TAB_LOG_VENDA_PRODUTOS", vConexao, vTrans);

                DataTable tbl = new DataTable();

                OleDbDataAdapter da = new OleDbDataAdapter(Comando);
            
                da.Fill(tbl);

                if(tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();

                        Helper.AUTORIZADO.CPF_CNPJ = prodsvendidos.IDENTIFICADOR;
                        // Sets the remote scope for the delete and the inserts that follow.
                        Helper.LOJA_SELECIONADA = prodsvendidos.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";

                        if ( ! (await Helper.DeleteAllProdutoVendido()))
                        {
                            // Unlike the DANFE upload, no dialog is shown; the message leaves
                            // through the normal return at the end.
                            ret = "Erro ao apagar tabela do log produtos";
                        }
                        else
                        {
                            // p is a scratch object filled field by field for each row and then
                            // copied into a new list entry, so list items never share the scratch
                            // instance.
                            TAB_LOG_VENDA_PRODUTOS p = new TAB_LOG_VENDA_PRODUTOS();
                            List<TAB_LOG_VENDA_PRODUTOS> PRODS = new List<TAB_LOG_VENDA_PRODUTOS>();
                            int CONTADOR = 0;
                            int TOTAL_REGISTROS = NUMERO;
                            int QTEREGS = 0;

                            foreach (DataRow dr in tbl.Rows)
                            {

                                // Outputs of the product lookup; of these, UNITARIO replaces the
                                // row's unit price and feeds the partial total below.
                                bool BUSCA_PRODUTO = false;
                                string DESCRICAO = "";
                                decimal UNITARIO = 0;
                                int CASAS_DECIMAIS_QTE = 0;
                                int CASAS_DECIMAIS_UNITARIO = 0;
                                int ARREDONDA_TRUNCA = 0;
                                int CANCELA_ACRES_ITEM = 0;
                                int CANCELA_DESC_ITEM = 0;

                                decimal D_EAN = 0;

                                // Reset on every row because p may have been replaced by the
                                // object the helper returned after the previous batch.
                                p.IDENTIFICADOR = prodsvendidos.IDENTIFICADOR;
                                p.NUMERO_LOJA = prodsvendidos.NUMERO_LOJA;

                                // A UNITARIO text longer than 8 characters, such as "12345.678",
                                // triggers a lookup by CODIGO, whose price is used instead. A text
                                // such as "12.50" is used as it stands.
                                if (dr["UNITARIO"].ToString().Length > 8)
                                {
                                    BUSCA_PRODUTO = true;

                                    Class_Rotinas Rotinas = new Class_Rotinas();

                                    Rotinas.Ve_Produto_Existe(dr["CODIGO"].ToString(), out DESCRICAO, out UNITARIO, out D_EAN, out CASAS_DECIMAIS_QTE, out CASAS_DECIMAIS_UNITARIO, out ARREDONDA_TRUNCA, out CANCELA_ACRES_ITEM, out CANCELA_DESC_ITEM);
                                }

                                // Each numeric field is parsed in its own try, so a bad or empty
                                // value falls back to a default instead of aborting the upload as
                                // in the DANFE path.
                                try
                                {
                                    p.SEQUENCIAL = Convert.ToInt32(dr["SEQUENCIAL"].ToString());
                                }
                                catch
                                {
                                    p.SEQUENCIAL = 0;
                                }

                                try
                                {
                                    p.RZ = Convert.ToInt32(dr["RZ"].ToString());
                                }
                                catch
                                {
                                    p.RZ = 0;
                                }

                                try
                                {
                                    p.PDV = Convert.ToInt32(dr["PDV"].ToString());
                                }
                                catch
                                {
                                    p.PDV = 0;
                                }

                                try
                                {
                                    p.CRZ = Convert.ToInt32(dr["CRZ"].ToString());
                                }
                                catch
                                {
                                    p.CRZ = 0;
                                }

                                try
                                {
                                    p.COO = Convert.ToInt32(dr["COO"].ToString());
                                }
                                catch
                                {
                                    p.COO = 0;
                                }

                                try
                                {
                                    p.CCF = Convert.ToInt32(dr["CCF"].ToString());
                                }
                                catch
                                {
                                    p.CCF = 0;
                                }

                                try
                                {
                                    p.CRO = Convert.ToInt32(dr["CRO"].ToString());
                                }
                                catch
                                {
                                    p.CRO = 0;
                                }

                                try
                                {
                                    p.ITEM = Convert.ToInt32(dr["ITEM"].ToString());
                                }
                                catch
                                {
                                    p.ITEM = 0;
                                }

                                try
                                {
                                    // CODIGO is limited to 15 characters, so an 18-character code
                                    // keeps its first 15.
                                    if (dr["CODIGO"].ToString().Length <= 15)

                                        p.CODIGO = dr["CODIGO"].ToString();

                                    else

                                        p.CODIGO = dr["CODIGO"].ToString().Substring(0, 15);
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // A sector that cannot be parsed defaults to 1, not 0.
                                    p.SETOR = Convert.ToInt32(dr["SETOR"].ToString());
                                }
                                catch
                                {
                                    p.SETOR = 1;
                                }

                                try
                                {
                                    p.QTE = Convert.ToDecimal(dr["QTE"].ToString());
                                }
                                catch
                                {
                                    p.QTE = 0.0m;
                                }

                                try
                                {
                                    // Takes the price from the row unless the lookup above ran, in
                                    // which case the looked-up price is used.
                                    if (BUSCA_PRODUTO == false)
                                        p.UNITARIO = Convert.ToDecimal(dr["UNITARIO"].ToString());
                                    else
                                        p.UNITARIO = UNITARIO;
                                }
                                catch
                                {
                                    p.UNITARIO = 0.0m;
                                }

                                try
                                {
                                    p.DESCONTOS = Convert.ToDecimal(dr["DESCONTOS"].ToString());
                                }
                                catch
                                {
                                    p.DESCONTOS = 0.0m;
                                }

                                try
                                {
                                    p.ACRESCIMOS = Convert.ToDecimal(dr["ACRESCIMOS"].ToString());
                                }
                                catch
                                {
                                    p.ACRESCIMOS = 0.0m;
                                }

                                // DATA_HORA and DATA come from the upload moment, not from the
                                // row; DATA keeps only the date part, at midnight.
                                p.DATA_HORA = DateTime.Now;

                                p.DATA = DateTime.Now;

                                p.DATA = p.DATA.Date;

                                // Only the exact text "0" marks an item as not cancelled; any
                                // other value, including an empty string from DBNull, gives 1.
                                // This test has no own try, so a missing column falls to the outer
                                // catch.
                                if (dr["ITEM_CANCELADO"].ToString() == "0")
                                {
                                    p.ITEM_CANCELADO = 0;
                                }
                                else
                                {
                                    p.ITEM_CANCELADO = 1;
                                }

                                try
                                {
                                    // An operator that cannot be parsed defaults to 1.
                                    p.OPERADOR = Convert.ToInt32(dr["OPERADOR"].ToString());
                                }
                                catch
                                {
                                    p.OPERADOR = 1;
                                }

                                try
                                {
                                    p.VENDEDOR = Convert.ToInt32(dr["VENDEDOR"].ToString());
                                }
                                catch
                                {
                                    p.VENDEDOR = 0;
                                }

                                try
                                {
                                    // Descriptions under 80 characters are kept; anything longer
                                    // is cut to its first 80.
                                    if (dr["DESCRICAO"].ToString().Length < 80)

                                        p.DESCRICAO = dr["DESCRICAO"].ToString();

                                    else

                                        p.DESCRICAO = dr["DESCRICAO"].ToString().Substring(0, 80);
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // UNIDADE is limited to 2 characters.
                                    if (dr["UNIDADE"].ToString().Length <= 2)

                                        p.UNIDADE = dr["UNIDADE"].ToString();

                                    else

                                        p.UNIDADE = dr["UNIDADE"].ToString().Substring(0, 2);
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // "T" maps to 1 and any other value to 0, while a failure here
                                    // also gives 1.
                                    if (dr["PRODUCAO_PROPRIA_TERCEIROS"].ToString() == "T")
                                    {
                                        p.PRODUCAO_PROPRIA_TERCEIROS = 1;
                                    }
                                    else
                                    {
                                        p.PRODUCAO_PROPRIA_TERCEIROS = 0;
                                    }
                                }
                                catch
                                {
                                    p.PRODUCAO_PROPRIA_TERCEIROS = 1;
                                }

                                try
                                {
                                    // Decimal places for quantity and unit price default to 2 when
                                    // unparsable.
                                    p.CASAS_DECIMAIS_QTE = Convert.ToInt32(dr["CASAS_DECIMAIS_QTE"].ToString());
                                }
                                catch
                                {
                                    p.CASAS_DECIMAIS_QTE = 2;
                                }

                                try
                                {
                                    p.CASAS_DECIMAIS_UNITARIO = Convert.ToInt32(dr["CASAS_DECIMAIS_UNITARIO"].ToString());
                                }
                                catch
                                {
                                    p.CASAS_DECIMAIS_UNITARIO = 2;
                                }

                                try
                                {
                                    // This mapping runs the other way from the one above: "T"
                                    // gives 0, any other value gives 1, and a failure also gives
                                    // 1.
                                    if (dr["ARREDONDA_TRUNCA"].ToString() == "T")
                                    {
                                        p.ARREDONDA_TRUNCA = 0;
                                    }
                                    else
                                    {
                                        p.ARREDONDA_TRUNCA = 1;
                                    }
                                }
                                catch
                                {
                                    p.ARREDONDA_TRUNCA = 1;
                                }

                                try
                                {
                                    // Both cancel flags default to 0 when the column cannot be
                                    // parsed.
                                    p.CANCELA_ACRES_ITEM = Convert.ToInt32(dr["CANCELA_ACRES_ITEM"].ToString());
                                }
                                catch
                                {
                                    p.CANCELA_ACRES_ITEM = 0;
                                }

                                try
                                {
                                    p.CANCELA_DESC_ITEM = Convert.ToInt32(dr["CANCELA_DESC_ITEM"].ToString());
                                }
                                catch
                                {
                                    p.CANCELA_DESC_ITEM = 0;
                                }

                                try
                                {
                                    // With a looked-up price the partial total is recomputed as
                                    // price times quantity, for example 2.5 × 4 = 10. Otherwise
                                    // the row's own total is used.
                                    if (BUSCA_PRODUTO == false)
                                        p.TOTALIZADOR_PARCIAL = Convert.ToDecimal(dr["TOTALIZADOR_PARCIAL"].ToString());
                                    else
                                        p.TOTALIZADOR_PARCIAL = UNITARIO * p.QTE;
                                }
                                catch
                                {
                                    p.TOTALIZADOR_PARCIAL = 0;
                                }

                                try
                                {
                                    // ToString on a DBNull column yields an empty string, so this
                                    // catch only fires when the column is absent.
                                    p.NUMERO_SERIE = dr["NUMERO_SERIE"].ToString();
                                }
                                catch
                                {
                                    p.NUMERO_SERIE = "";
                                }
                                try
                                {
                                    p.OBS_ORCAMENTO = dr["OBS_ORCAMENTO"].ToString();
                                }
                                catch
                                {
                                    p.OBS_ORCAMENTO = "";
                                }

                                // A new object is built from p so that the list keeps its own
                                // values while p is reused for the next row.
                                PRODS.Add(new TAB_LOG_VENDA_PRODUTOS
                                {
                                    IDENTIFICADOR = p.IDENTIFICADOR,
                                    NUMERO_LOJA = p.NUMERO_LOJA,
                                    CODIGO = p.CODIGO,
                                    DESCRICAO = p.DESCRICAO,
                                    UNITARIO = p.UNITARIO,
                                    SEQUENCIAL = p.SEQUENCIAL,
                                    RZ = p.RZ,
                                    PDV = p.PDV,
                                    CRZ = p.CRZ,
                                    COO = p.COO,
                                    CCF = p.CCF,
                                    CRO = p.CRO,
                                    ITEM = p.ITEM,
                                    SETOR = p.SETOR,
                                    QTE = p.QTE,
                                    DESCONTOS = p.DESCONTOS,
                                    ACRESCIMOS = p.ACRESCIMOS,
                                    DATA_HORA = p.DATA_HORA,
                                    DATA = p.DATA,
                                    ITEM_CANCELADO = p.ITEM_CANCELADO,
                                    OPERADOR = p.OPERADOR,
                                    VENDEDOR = p.VENDEDOR,
                                    UNIDADE = p.UNIDADE,
                                    PRODUCAO_PROPRIA_TERCEIROS = p.PRODUCAO_PROPRIA_TERCEIROS,
                                    CASAS_DECIMAIS_QTE = p.CASAS_DECIMAIS_QTE,
                                    CASAS_DECIMAIS_UNITARIO = p.CASAS_DECIMAIS_UNITARIO,
                                    ARREDONDA_TRUNCA = p.ARREDONDA_TRUNCA,
                                    CANCELA_ACRES_ITEM = p.CANCELA_ACRES_ITEM,
                                    CANCELA_DESC_ITEM = p.CANCELA_DESC_ITEM,
                                    TOTALIZADOR_PARCIAL = p.TOTALIZADOR_PARCIAL,
                                    NUMERO_SERIE = p.NUMERO_SERIE,
                                    OBS_ORCAMENTO = p.OBS_ORCAMENTO,
                                });

                                // All counters advance once per row before the batch test.
                                CONTADOR++;
                                QTEREGS++;
                                TOTAL_REGISTROS--;

                                // ENVIA PARA NUVEM A CADA 400 REGISTROS
                                if ((QTEREGS >= 400) || (TOTAL_REGISTROS <= 0))
                                {
                                    // Times only the insert call for this batch.
                                    stopwatch.Reset();
                                    stopwatch.Start();

                                    // The helper's returned object replaces p, and its
                                    // IDENTIFICADOR must equal the one sent. Any other value is
                                    // returned to the caller, leaving earlier batches on the
                                    // remote side.
                                    p = (await Helper.InsertListProdutoVendido(PRODS));

                                    if (p.IDENTIFICADOR != prodsvendidos.IDENTIFICADOR)
                                    {
                                        return p.IDENTIFICADOR;
                                    }

                                    // Cleared only after the helper reports success, so no row is
                                    // sent twice.
                                    QTEREGS = 0;
                                    PRODS.Clear();

                                    stopwatch.Stop();
                                    // Same estimate as the DANFE upload with the batch size fixed
                                    // at 400. For example, 3000 ms with 1200 rows left gives
                                    // 3000*1200/400/1000 = 9 seconds.
                                    TimeSpan ts = TimeSpan.FromSeconds(stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / 400 / 1000d);

                                    string elapsedTime = String.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);

                                    lbl_info.Text = "Enviando Log Produtos " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + elapsedTime;

                                    progressBar_tabela.Value = CONTADOR;
                                }
                            }

                            // Sends a final partial batch when the loop ended before the countdown
                            // reached zero.
                            if (PRODS.Count > 0)
                            {

                                // Same success check as inside the loop.
                                p = (await Helper.InsertListProdutoVendido(PRODS));

                                if (p.IDENTIFICADOR != prodsvendidos.IDENTIFICADOR)
                                {
                                    return p.IDENTIFICADOR;
                                }
                            }

                            // Fills the bar once every row has been accepted.
                            progressBar_tabela.Value = progressBar_tabela.Maximum;

                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures of the remote calls and of steps outside the per-field
                        // tries, returning the full exception text.
                        ret = ex.ToString();
                    }
                }
            }

            }

            // Either empty, the delete-failure message, or exception text.
            return ret;
        }

    }
}
