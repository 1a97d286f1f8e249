/*
 * Copies three local tables (messages, NCM codes and operators) to a remote store through
 * DatabaseHelper, for the CPF/CNPJ and store number typed on the form. The three methods follow
 * the same path: read the identifier from tx_cnpj or tx_cpf and the store from tx_loja, count and
 * load the local rows over an OleDb connection built by Variaveis_Globais.cria_conexao, call the
 * helper's delete-all for that table, then insert the rows. Messages and operators are sent one
 * row at a time, and NCM rows are sent in batches sized by the form's QTE_DIVERSOS_ENVIAR.
 * Progress goes to lbl_info and progressBar_tabela between awaits, so these methods must be
 * started on the form's UI thread. Each returns an empty string when it finishes or when the table
 * is empty, and otherwise returns an error text or whatever identifier the helper handed back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaroNix.Helpers;
using quaroNix.Models;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Returns "" when every row of TAB_MSG_ISATMOB was inserted or when the table is empty.
        /// Otherwise it returns a fixed error text, the identifier from a mismatched insert result,
        /// or the text of an exception thrown inside the upload block. Exceptions from opening the
        /// connection or counting rows are not caught here and reach the caller.
        /// </summary>
        private async Task<string> Upload_TAB_MSG()
        {
            string Ret = "";

            TAB_MSG tDados = new TAB_MSG();
            // A non-empty CNPJ box wins over the CPF box, and both values go through
            // Class_Rotinas.retira_so_numericos before use. With both boxes empty the method stops
            // before any database work.
            if (tx_cnpj.Text.Length > 0)
                tDados.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                tDados.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // A failed parse leaves iTemp at 0, which becomes store 1. For example, "abc" gives 1,
            // "0" gives 1 and "3" gives 3.
            int iTemp;
            int.TryParse(tx_loja.Text, out iTemp);
            if (iTemp == 0)
                iTemp = 1;
            tDados.NUMERO_LOJA = (int)iTemp;

            // This check runs after the parse, so an empty box still stops with "Falta Loja",
            // while non-numeric text goes on as store 1.
            if (tx_loja.Text.Length == 0)
                return "Falta Loja";

            // The using block disposes the connection on every exit, including the early returns
            // inside the loop below.
            using (OleDbConnection dbConn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            dbConn.Open();
            // The count runs in its own transaction, which is committed right away. Because of
            // that, NUMERO is read before the rows are loaded and may differ from tbl.Rows.Count.
            OleDbTransaction dbTrans = dbConn.BeginTransaction();
            OleDbCommand dbCommand = new OleDbCommand("select count(*) from TAB_MSG_ISATMOB", dbConn, dbTrans);
            int NUMERO = Convert.ToInt32(dbCommand.ExecuteScalar().ToString());
            // When the table has no rows, nothing is deleted remotely and the method returns the
            // empty Ret.
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                // Maximum comes from the count, so every Value set below has to stay within
                // 0..NUMERO.
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = dbConn.BeginTransaction();
                // The SELECT is bound to the second transaction because OleDb requires a command
                // to be enlisted in a connection's pending transaction.
                dbCommand = new OleDbCommand("select * from TAB_MSG_ISATMOB", dbConn, dbTrans);

                DataTable tbl = new DataTable();
                OleDbDataAdapter adapter = new OleDbDataAdapter(dbCommand);
                // Fill loads every row into memory before any remote call, so the remote delete
                // only happens once the local read has succeeded.
                adapter.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    // This try only covers the remote part. Any exception from the helper, from
                    // the column lookups or from the progress bar is turned into Ret and ends the
                    // loop.
                    try
                    {
                        // The helper gets the identifier and store through AUTORIZADO.CPF_CNPJ and
                        // LOJA_SELECIONADA. Each inserted msg never has these set directly.
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = tDados.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = tDados.NUMERO_LOJA;


                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The delete is given tDados, which carries the identifier and store
                        // number, and it runs once before any insert. Rows inserted after it
                        // therefore replace what was there instead of merging with it.
                        if (!await Helper.DeleteAllMensagem(tDados))
                        {
                            return "Erro ao apagar tabela das Mensagens";
                        }

                        TAB_MSG msg = new TAB_MSG();
                        int CONTADOR = 1;
                        foreach (DataRow linha in tbl.Rows)
                        {
                            msg.INX = 0; //faz o insert
                            // Each column is read by name and turned into text with ToString, so a
                            // DBNull value becomes "". Every message text then passes through
                            // Class_Rotinas.RemoverAcentuacao.
                            msg.MENSAGEM_1 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_1"].ToString());
                            msg.MENSAGEM_2 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_2"].ToString());
                            msg.MENSAGEM_3 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_3"].ToString());
                            msg.MENSAGEM_4 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_4"].ToString());
                            msg.MENSAGEM_5 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_5"].ToString());
                            msg.MENSAGEM_6 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_6"].ToString());
                            msg.MENSAGEM_7 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_7"].ToString());
                            msg.MENSAGEM_8 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_8"].ToString());
                            msg.MENSAGEM_AVISO_1 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_1"].ToString());
                            msg.MENSAGEM_AVISO_2 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_2"].ToString());
                            msg.MENSAGEM_AVISO_3 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_3"].ToString());
                            msg.MENSAGEM_AVISO_4 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_4"].ToString());
                            msg.MENSAGEM_AVISO_5 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_5"].ToString());
                            msg.MENSAGEM_AVISO_6 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_6"].ToString());
                            msg.MENSAGEM_AVISO_7 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_7"].ToString());
                            msg.MENSAGEM_AVISO_8 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_8"].ToString());
                            msg.MENSAGEM_AVISO_9 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_9"].ToString());
                            msg.MENSAGEM_AVISO_10 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_AVISO_10"].ToString());
                            msg.MSG_RPS1 = Class_Rotinas.RemoverAcentuacao(linha["MSG_RPS1"].ToString());
                            msg.MSG_RPS2 = Class_Rotinas.RemoverAcentuacao(linha["MSG_RPS2"].ToString());
                            msg.MSG_RPS3 = Class_Rotinas.RemoverAcentuacao(linha["MSG_RPS3"].ToString());
                            msg.MSG_RPS4 = Class_Rotinas.RemoverAcentuacao(linha["MSG_RPS4"].ToString());
                            msg.MSG_RPS5 = Class_Rotinas.RemoverAcentuacao(linha["MSG_RPS5"].ToString());
                            msg.MENSAGEM_CABECALHO = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_CABECALHO"].ToString());
                            msg.MENSAGEM_RODAPE = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_RODAPE"].ToString());
                            msg.MENSAGEM_ORCAMENTO_1 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_ORCAMENTO_1"].ToString());
                            msg.MENSAGEM_ORCAMENTO_2 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_ORCAMENTO_2"].ToString());
                            msg.MENSAGEM_ORCAMENTO_3 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_ORCAMENTO_3"].ToString());
                            msg.MENSAGEM_SIMPLES_1 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_SIMPLES_1"].ToString());
                            msg.MENSAGEM_SIMPLES_2 = Class_Rotinas.RemoverAcentuacao(linha["MENSAGEM_SIMPLES_2"].ToString());

                            // Inserts are awaited one by one, so rows reach the helper in
                            // DataTable order and a failure stops the later rows.
                            msg = await Helper.InsertMensagem(msg);

                            // A successful insert is recognised by the returned IDENTIFICADOR
                            // matching the entered one. Any other value, including an error text
                            // placed there, ends the upload and becomes the method's return value.
                            if (msg.IDENTIFICADOR != tDados.IDENTIFICADOR)
                            {
                                return msg.IDENTIFICADOR;
                            }
                            lbl_info.Text = "Enviando Mensagens " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            // The post-increment writes the current count before advancing it. The
                            // first row sets Value to 1 and the NUMERO-th row sets it to NUMERO.
                            progressBar_tabela.Value = CONTADOR++;

                        }

                    }
                    catch (Exception EE)
                    {
                        // The full exception text, including the stack trace, is returned instead
                        // of being rethrown, and rows already inserted stay in place.
                        Ret = EE.ToString();
                    }

                }
            }

            }
            // Ret is still "" unless the catch above ran.
            return Ret;
        }


        /// <summary>
        /// Uses the same identifier, store and connection steps as Upload_TAB_MSG, but gathers NCM
        /// rows into a list and sends each full batch in one InsertListNCM call. After each batch
        /// it shows an estimate of the remaining time.
        /// </summary>
        private async Task<string> Upload_TAB_NCM()
        {
            string Ret = "";

            TAB_NCM tDados = new TAB_NCM();
            if (tx_cnpj.Text.Length > 0)
                tDados.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                tDados.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            int iTemp;
            int.TryParse(tx_loja.Text, out iTemp);
            if (iTemp == 0)
                iTemp = 1;
            tDados.NUMERO_LOJA = (int)iTemp;

            if (tx_loja.Text.Length == 0)
                return "Falta Loja";

            using (OleDbConnection dbConn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            dbConn.Open();
            OleDbTransaction dbTrans = dbConn.BeginTransaction();
            // This count also drives the countdown in TOTAL_REGISTROS, which decides when the last
            // batch is sent.
            OleDbCommand dbCommand = new OleDbCommand("select count(*) from TAB_NCM", dbConn, dbTrans);
            int NUMERO = Convert.ToInt32(dbCommand.ExecuteScalar().ToString());
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = dbConn.BeginTransaction();
                dbCommand = new OleDbCommand("select * from TAB_NCM", dbConn, dbTrans);

                DataTable tbl = new DataTable();
                OleDbDataAdapter adapter = new OleDbDataAdapter(dbCommand);
                adapter.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = tDados.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = tDados.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // This delete receives tDados as well, so the helper is given the
                        // identifier and store both through its own properties and through the
                        // argument.
                        if (!await Helper.DeleteAllNCM(tDados))
                        {
                            return "Erro ao apagar tabela NCM";
                        }

                        // NCM is the batch buffer. CONTADOR counts the rows taken so far,
                        // Quantas_Foram counts the rows in the current batch, and TOTAL_REGISTROS
                        // counts down from NUMERO.
                        List<TAB_NCM> NCM = new List<TAB_NCM>();
                        int CONTADOR = 0;
                        int TOTAL_REGISTROS = NUMERO;
                        int Quantas_Foram = 0;
                        foreach (DataRow linha in tbl.Rows)
                        {
                            // Unlike the other uploads, each NCM item carries the identifier and
                            // store itself. Convert.ToInt64 throws on an empty or non-numeric NCM
                            // value, and the outer catch then ends the whole upload.
                            NCM.Add(new TAB_NCM()
                            {
                                IDENTIFICADOR = tDados.IDENTIFICADOR,
                                NUMERO_LOJA = tDados.NUMERO_LOJA,
                                NCM = Convert.ToInt64(linha["NCM"].ToString()),
                                DESCRICAO = linha["DESCRICAO"].ToString()
                            });

                            CONTADOR++;
                            Quantas_Foram++;
                            TOTAL_REGISTROS--;
                            // A batch is sent when it reaches QTE_DIVERSOS_ENVIAR rows or when the
                            // countdown reaches zero. With NUMERO = 250 and a batch size of 100,
                            // batches go out after rows 100, 200 and 250.
                            if (Quantas_Foram >= QTE_DIVERSOS_ENVIAR || TOTAL_REGISTROS <= 0)
                            {
                                // The form's stopwatch is reset for each batch, so it times only
                                // this one InsertListNCM call.
                                stopwatch.Reset();
                                stopwatch.Start();
                                TAB_NCM RetornoUpload = await Helper.InsertListNCM(NCM);
                                if (RetornoUpload.IDENTIFICADOR != tDados.IDENTIFICADOR)
                                {
                                    return RetornoUpload.IDENTIFICADOR;
                                }
                                Quantas_Foram = 0;
                                // The buffer is emptied only after the result has matched. On a
                                // mismatch the method has already returned.
                                NCM.Clear();
                                stopwatch.Stop();
                                // The remaining time is scaled from this batch's duration. For
                                // 4000 ms with NUMERO = 10000 and CONTADOR = 1000, the integer
                                // part gives 4000 × 9000 / 200 = 180000, which divided by 1000.0
                                // is 180 seconds.
                                TimeSpan t = TimeSpan.FromSeconds(stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / 200 / 1000.0);
                                // Only the Hours, Minutes and Seconds parts of the TimeSpan are
                                // printed, so 180 seconds shows as "00:03:00" and whole days are
                                // not shown.
                                string sTempo = string.Format("{0:D2}:{1:D2}:{2:D2}",
                                                           t.Hours,
                                                           t.Minutes,
                                                           t.Seconds);

                                lbl_info.Text = "Enviando NCM " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + sTempo;
                                // Here Value already equals CONTADOR because CONTADOR was
                                // incremented before the check.
                                progressBar_tabela.Value = CONTADOR;
                            }
                        }

                        // This sends any rows left in the buffer after the loop. That happens when
                        // the loaded table holds fewer rows than the count, so TOTAL_REGISTROS
                        // never reached zero on the last row.
                        if (NCM.Count > 0)
                        {
                            TAB_NCM RetornoUpload = await Helper.InsertListNCM(NCM);
                            if (RetornoUpload.IDENTIFICADOR != tDados.IDENTIFICADOR)
                            {
                                return RetornoUpload.IDENTIFICADOR;
                            }
                        }
                        // The bar is forced to full because, with batching, the last Value set may
                        // be below Maximum.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;
                    }
                    catch (Exception EE)
                    {
                        // As in the message upload, the exception text becomes the result, and
                        // batches already sent stay in place.
                        Ret = EE.ToString();
                    }
                }
            }
            }
            return Ret;
        }

        /// <summary>
        /// Uses the same identifier, store and connection steps as Upload_TAB_MSG and inserts
        /// operators one at a time. It copies the code, the name, the password and a long series of
        /// integer permission columns, where any value that cannot be read falls back to 0.
        /// </summary>
        private async Task<string> Upload_TAB_OPERADORES()
        {
            string Ret = "";

            TAB_OPERADORES tDados = new TAB_OPERADORES();
            if (tx_cnpj.Text.Length > 0)
                tDados.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                tDados.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // The same store rule applies here: an unparsable value or 0 becomes store 1, and an
            // empty box is rejected below.
            int iTemp;
            int.TryParse(tx_loja.Text, out iTemp);
            if (iTemp == 0)
                iTemp = 1;
            tDados.NUMERO_LOJA = (int)iTemp;

            if (tx_loja.Text.Length == 0)
                return "Falta Loja";

            using (OleDbConnection dbConn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            dbConn.Open();
            OleDbTransaction dbTrans = dbConn.BeginTransaction();
            OleDbCommand dbCommand = new OleDbCommand("select count(*) from TAB_OPERADORES", dbConn, dbTrans);
            int NUMERO = Convert.ToInt32(dbCommand.ExecuteScalar().ToString());
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = dbConn.BeginTransaction();
                dbCommand = new OleDbCommand("select * from TAB_OPERADORES", dbConn, dbTrans);

                DataTable tbl = new DataTable();
                OleDbDataAdapter adapter = new OleDbDataAdapter(dbCommand);
                adapter.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = tDados.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = tDados.NUMERO_LOJA;


                        // The label is updated before the delete is awaited, so it stays on screen
                        // until the delete finishes.
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        if (!await Helper.DeleteAllOperador(tDados))
                        {
                            return "Erro ao apagar tabela Operadores";
                        }

                        TAB_OPERADORES operadores = new TAB_OPERADORES();
                        int CONTADOR = 1;
                        foreach (DataRow linha in tbl.Rows)
                        {
                            // The operator code has no fallback. An empty or non-numeric code
                            // throws, and the outer catch then returns the prefixed message.
                            operadores.CODIGO_OPERADOR = Convert.ToInt32(linha["CODIGO_OPERADOR"].ToString());
                            // Only the name goes through RemoverAcentuacao. The password is copied
                            // exactly as it is stored.
                            operadores.NOME_OPERADOR = Class_Rotinas.RemoverAcentuacao(linha["NOME_OPERADOR"].ToString());
                            operadores.SENHA_OPERADOR = linha["SENHA_OPERADOR"].ToString();
                            // Each permission is read with its own try/catch so that one bad cell
                            // does not stop the row. A DBNull value gives "" and a
                            // FormatException, and a missing column makes the DataRow indexer
                            // throw; both cases end as 0. A stored "1" is kept as 1.
                            try
                            {
                                operadores.PODE_DESC_ACRES = Convert.ToInt32(linha["PODE_DESC_ACRES"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_DESC_ACRES = 0;
                            }

                            try
                            {
                                operadores.PODE_CANCELAR_ITEM_CUPOM = Convert.ToInt32(linha["PODE_CANCELAR_ITEM_CUPOM"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CANCELAR_ITEM_CUPOM = 0;
                            }

                            try
                            {
                                operadores.PODE_ROTINAS_FISCAIS = Convert.ToInt32(linha["PODE_ROTINAS_FISCAIS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_ROTINAS_FISCAIS = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_PRODUTO = Convert.ToInt32(linha["PODE_CADASTRAR_PRODUTO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_PRODUTO = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_SETOR = Convert.ToInt32(linha["PODE_CADASTRAR_SETOR"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_SETOR = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_FORNECEDOR = Convert.ToInt32(linha["PODE_CADASTRAR_FORNECEDOR"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_FORNECEDOR = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_OPERADOR = Convert.ToInt32(linha["PODE_CADASTRAR_OPERADOR"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_OPERADOR = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_VENDEDOR = Convert.ToInt32(linha["PODE_CADASTRAR_VENDEDOR"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_VENDEDOR = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_FOTO = Convert.ToInt32(linha["PODE_CADASTRAR_FOTO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_FOTO = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_SENHAS = Convert.ToInt32(linha["PODE_CADASTRAR_SENHAS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_SENHAS = 0;
                            }


                            try
                            {
                                operadores.PODE_DAR_ENTRADA_ESTOQUE = Convert.ToInt32(linha["PODE_DAR_ENTRADA_ESTOQUE"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_DAR_ENTRADA_ESTOQUE = 0;
                            }


                            try
                            {
                                operadores.PODE_ACERTAR_SALDO_ESTOQUE = Convert.ToInt32(linha["PODE_ACERTAR_SALDO_ESTOQUE"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_ACERTAR_SALDO_ESTOQUE = 0;
                            }


                            try
                            {
                                operadores.PODE_ALTERAR_BANCO_DADOS = Convert.ToInt32(linha["PODE_ALTERAR_BANCO_DADOS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_ALTERAR_BANCO_DADOS = 0;
                            }


                            try
                            {
                                operadores.PODE_ALTERAR_PARAMETROS = Convert.ToInt32(linha["PODE_ALTERAR_PARAMETROS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_ALTERAR_PARAMETROS = 0;
                            }


                            try
                            {
                                operadores.PODE_CONFIG_DEPTOS_ABERTOS = Convert.ToInt32(linha["PODE_CONFIG_DEPTOS_ABERTOS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CONFIG_DEPTOS_ABERTOS = 0;
                            }


                            try
                            {
                                operadores.PODE_IMPORTAR_EXPORTAR = Convert.ToInt32(linha["PODE_IMPORTAR_EXPORTAR"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_IMPORTAR_EXPORTAR = 0;
                            }


                            try
                            {
                                operadores.PODE_REAJUSTAR_PRECOS = Convert.ToInt32(linha["PODE_REAJUSTAR_PRECOS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_REAJUSTAR_PRECOS = 0;
                            }


                            try
                            {
                                operadores.PODE_VER_RELATORIOS = Convert.ToInt32(linha["PODE_VER_RELATORIOS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_VER_RELATORIOS = 0;
                            }


                            try
                            {
                                operadores.PODE_GERAR_ARQ_BALANCA = Convert.ToInt32(linha["PODE_GERAR_ARQ_BALANCA"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_GERAR_ARQ_BALANCA = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_CARTAO = Convert.ToInt32(linha["PODE_CADASTRAR_CARTAO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_CARTAO = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_CONVENIO = Convert.ToInt32(linha["PODE_CADASTRAR_CONVENIO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_CONVENIO = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_FICHA_TECNICA = Convert.ToInt32(linha["PODE_CADASTRAR_FICHA_TECNICA"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_FICHA_TECNICA = 0;
                            }


                            try
                            {
                                operadores.PODE_FAZER_FECHAMENTOS = Convert.ToInt32(linha["PODE_FAZER_FECHAMENTOS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_FAZER_FECHAMENTOS = 0;
                            }


                            try
                            {
                                operadores.PODE_RECEBER_CONVENIO = Convert.ToInt32(linha["PODE_RECEBER_CONVENIO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_RECEBER_CONVENIO = 0;
                            }


                            // The FRENTE_ columns follow the same read-or-0 rule as the PODE_
                            // columns.
                            try
                            {
                                operadores.FRENTE_PODE_ABRIR_GAVETA = Convert.ToInt32(linha["FRENTE_PODE_ABRIR_GAVETA"].ToString());
                            }
                            catch
                            {
                                operadores.FRENTE_PODE_ABRIR_GAVETA = 0;
                            }


                            try
                            {
                                operadores.FRENTE_PODE_VER_MOVIMENTOS = Convert.ToInt32(linha["FRENTE_PODE_VER_MOVIMENTOS"].ToString());
                            }
                            catch
                            {
                                operadores.FRENTE_PODE_VER_MOVIMENTOS = 0;
                            }


                            try
                            {
                                operadores.FRENTE_PODE_FAZER_FECHAMENTO = Convert.ToInt32(linha["FRENTE_PODE_FAZER_FECHAMENTO"].ToString());
                            }
                            catch
                            {
                                operadores.FRENTE_PODE_FAZER_FECHAMENTO = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_USUARIO = Convert.ToInt32(linha["PODE_CADASTRAR_USUARIO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_USUARIO = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_MSG = Convert.ToInt32(linha["PODE_CADASTRAR_MSG"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_MSG = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_COMANDAS = Convert.ToInt32(linha["PODE_CADASTRAR_COMANDAS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_COMANDAS = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_UNIDADE = Convert.ToInt32(linha["PODE_CADASTRAR_UNIDADE"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_UNIDADE = 0;
                            }


                            try
                            {
                                operadores.PODE_CADASTRAR_TAMANHOS = Convert.ToInt32(linha["PODE_CADASTRAR_TAMANHOS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_CADASTRAR_TAMANHOS = 0;
                            }


                            try
                            {
                                operadores.PODE_EXECUTAR_PROGRAMACAO = Convert.ToInt32(linha["PODE_EXECUTAR_PROGRAMACAO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_EXECUTAR_PROGRAMACAO = 0;
                            }


                            try
                            {
                                operadores.PODE_EXECUTAR_RECEBIMENTOS = Convert.ToInt32(linha["PODE_EXECUTAR_RECEBIMENTOS"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_EXECUTAR_RECEBIMENTOS = 0;
                            }


                            try
                            {
                                operadores.PODE_EXECUTAR_SANGRIA = Convert.ToInt32(linha["PODE_EXECUTAR_SANGRIA"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_EXECUTAR_SANGRIA = 0;
                            }


                            try
                            {
                                operadores.PODE_EXECUTAR_CORTESIA = Convert.ToInt32(linha["PODE_EXECUTAR_CORTESIA"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_EXECUTAR_CORTESIA = 0;
                            }


                            try
                            {
                                operadores.PODE_EXECUTAR_FECHAMENTO = Convert.ToInt32(linha["PODE_EXECUTAR_FECHAMENTO"].ToString());
                            }
                            catch
                            {
                                operadores.PODE_EXECUTAR_FECHAMENTO = 0;
                            }





                            // The insert result replaces the working object, and its IDENTIFICADOR
                            // is compared next.
                            operadores = await Helper.InsertOperador(operadores);

                            // As with messages, an identifier that differs from the entered one
                            // ends the upload and is returned as the result text.
                            if (operadores.IDENTIFICADOR != tDados.IDENTIFICADOR)
                            {
                                return operadores.IDENTIFICADOR;
                            }

                            lbl_info.Text = "Enviando Operadores " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            // The post-increment sets Value from 1 up to the number of rows sent,
                            // and Maximum was set from the earlier count.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception EE)
                    {
                        // The prefix is added only to exceptions caught here, for example from the
                        // operator code conversion or from the helper. The fixed "Erro ao apagar"
                        // text and a mismatched identifier are returned without it.
                        Ret = "Revisar cadastro dos Operadores.  " + EE.ToString();
                    }

                }
            }
            }
            // An empty string means the table was empty or every operator was inserted.
            return Ret;
        }
    }
}
