/*
 * Six async uploads on the form copy local tables to a remote store. Each one takes an identifier
 * from the digits of tx_cnpj, or of tx_cpf when that is empty, and a store number from tx_loja. It
 * counts and loads the local table through OleDb and hands both values to a DatabaseHelper. It
 * then deletes the remote table through the helper and sends the rows. Convênio, IBGE and IBPT go
 * in lists of up to QTE_DIVERSOS_ENVIAR rows, timed with the shared stopwatch to estimate
 * remaining time. Fornecedor, fornecedores do produto and grade famílias go one row per call. Each
 * returns "" when done or the table is empty, and otherwise a message, a differing identifier or
 * exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;
using ACBrLib.Sat;
using FTD2XX_NET;
using quaroNix.Helpers;
using quaroNix.Models;
using quaroNix.Properties;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        // ---------------------------------------------------------------------
        // UPLOAD CONVÊNIO
        private async Task<string> Upload_TAB_CONVENIO()
        {
            // An empty result means success; every failure path returns or stores a non-empty
            // string instead.
            string ret = "";
            TAB_CONVENIO convenio = new TAB_CONVENIO();

            // identificação
            if (tx_cnpj.Text.Length > 0)
                convenio.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                convenio.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // Parsing and the length check split the store cases: "abc" or "0" parse to 0 and
            // become store 1, while an empty box passes TryParse as 0 but is rejected just below
            // with "Falta Loja".
            int.TryParse(tx_loja.Text, out int lojaConv);
            if (lojaConv == 0) lojaConv = 1;
            convenio.NUMERO_LOJA = lojaConv;

            if (tx_loja.Text.Length == 0) return "Falta Loja";

            // conexão
            OleDbConnection conexao = new OleDbConnection(
                Variaveis_Globais.cria_conexao().ToString());
            // The using block disposes the connection on every exit, including the early returns
            // from inside the try when a delete or send fails.
            using (conexao)
            {
            conexao.Open();
            // The count runs inside a transaction because OleDb requires a command's Transaction
            // to be set while its connection has a local transaction pending; the same pattern
            // recurs for the select below.
            OleDbTransaction tr = conexao.BeginTransaction();

            // conta
            var sq = new OleDbCommand("select count(*) from TAB_CONVENIO", conexao, tr);
            // The count sizes the progress bar and seeds TOTAL_REGISTROS, which decides when the
            // last partial batch is flushed inside the loop.
            int NUMERO = Convert.ToInt32(sq.ExecuteScalar().ToString());
            tr.Commit();

            // leitura em lote
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                // A fresh transaction is needed because the previous one was committed, and the
                // select command must be enlisted in whichever transaction is current.
                tr = conexao.BeginTransaction();
                sq = new OleDbCommand("select * from TAB_CONVENIO", conexao, tr);
                DataTable tbl = new DataTable();
                OleDbDataAdapter adpt = new OleDbDataAdapter(sq);
                // Fill loads the whole table into memory before any remote work starts.
                adpt.Fill(tbl);

                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        // Identity and store go on the helper before the delete, so the delete and
                        // the inserts below are made with this CPF/CNPJ and store number.
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = convenio.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA    = convenio.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The remote table is emptied before any insert, so a failure partway
                        // through the sends leaves the remote side holding only the batches
                        // already sent.
                        if (!await Helper.DeleteAllConvenio(convenio))
                            return "Erro ao apagar tabela dos Convênios";

                        List<TAB_CONVENIO> CONV = new List<TAB_CONVENIO>();
                        int CONTADOR        = 0;
                        int TOTAL_REGISTROS = NUMERO;
                        int CONTADOR_ENVIOS = 0;

                        foreach (DataRow dr in tbl.Rows)
                        {
                            // Each row gets the identifier and store from the form. A DBNull date
                            // or decimal turns into "" through ToString, which makes Convert throw
                            // a FormatException; the catch below returns that as the method's
                            // text. Dates and decimals are parsed with the current culture.
                            CONV.Add(new TAB_CONVENIO
                            {
                                IDENTIFICADOR    = convenio.IDENTIFICADOR,
                                NUMERO_LOJA      = convenio.NUMERO_LOJA,
                                Id               = dr["ID"].ToString(),
                                NOME_RAZAO_SOCIAL= dr["NOME_RAZAO_SOCIAL"].ToString(),
                                CPF              = dr["CPF"].ToString(),
                                CNPJ             = dr["CNPJ"].ToString(),
                                IE               = dr["IE"].ToString(),
                                IM               = dr["IM"].ToString(),
                                RUA              = dr["RUA"].ToString(),
                                NUMERO           = dr["NUMERO"].ToString(),
                                COMPLEMENTO      = dr["COMPLEMENTO"].ToString(),
                                BAIRRO           = dr["BAIRRO"].ToString(),
                                CIDADE           = dr["CIDADE"].ToString(),
                                ESTADO           = dr["ESTADO"].ToString(),
                                CEP              = dr["CEP"].ToString(),
                                FAX              = dr["FAX"].ToString(),
                                TELEFONE         = dr["TELEFONE"].ToString(),
                                CONTATO          = dr["CONTATO"].ToString(),
                                EMAIL            = dr["EMAIL"].ToString(),
                                DATA_CADASTRO    = Convert.ToDateTime(dr["DATA_CADASTRO"].ToString()),
                                DATA_ULTIMA_COMPRA = Convert.ToDateTime(dr["DATA_ULTIMA_COMPRA"].ToString()),
                                DATA_ANIVERSARIO   = Convert.ToDateTime(dr["DATA_ANIVERSARIO"].ToString()),
                                LIMITE_CREDITO   = Convert.ToDecimal(dr["LIMITE_CREDITO"].ToString()),
                                CREDITO          = Convert.ToDecimal(dr["CREDITO"].ToString()),
                                DEBITO           = Convert.ToDecimal(dr["DEBITO"].ToString()),
                                COMENTARIOS      = dr["COMENTARIOS"].ToString()
                            });

                            // CONTADOR counts rows read, CONTADOR_ENVIOS counts rows in the
                            // pending list, and TOTAL_REGISTROS counts down from NUMERO.
                            CONTADOR++;
                            CONTADOR_ENVIOS++;
                            TOTAL_REGISTROS--;

                            // With NUMERO 250 and a batch size of 100, sends happen after rows 100
                            // and 200. After row 250 TOTAL_REGISTROS reaches 0, so the last 50
                            // also go out inside the loop.
                            if (CONTADOR_ENVIOS >= QTE_DIVERSOS_ENVIAR || TOTAL_REGISTROS <= 0)
                            {
                                // Only the send of this one batch is timed, and that time drives
                                // the remaining-time estimate.
                                stopwatch.Reset();
                                stopwatch.Start();

                                var r = await Helper.InsertListConvenio(CONV);
                                // The helper's reply is checked by its IDENTIFICADOR; any value
                                // other than the one sent is returned as the method's result and
                                // stops the upload.
                                if (r.IDENTIFICADOR != convenio.IDENTIFICADOR) return r.IDENTIFICADOR;

                                CONTADOR_ENVIOS = 0;
                                // The list is cleared only after a successful send and then reused
                                // for the next batch.
                                CONV.Clear();

                                stopwatch.Stop();
                                // The estimate is this batch's time times the rows left, divided
                                // by the batch size, so QTE_DIVERSOS_ENVIAR must be nonzero or
                                // this throws into the catch. Example: 2000 ms for a batch, NUMERO
                                // 250, CONTADOR 100, batch size 100 gives 2000*150/100 = 3000 ms.
                                long ms = stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / QTE_DIVERSOS_ENVIAR;
                                TimeSpan t = TimeSpan.FromSeconds(ms / 1000d);
                                // Only the Hours component is shown, so whole days are dropped; an
                                // estimate of 25 hours reads 01:00:00.
                                string est = $"{t.Hours:D2}:{t.Minutes:D2}:{t.Seconds:D2}";

                                lbl_info.Text = $"Enviando Convênio {CONTADOR} de {NUMERO} Restam {est}";
                                progressBar_tabela.Value = CONTADOR;
                            }
                        }

                        // resto
                        if (CONV.Count > 0)
                        {
                            // This runs only when the loop ended with rows still pending, which
                            // happens when the select returned fewer rows than NUMERO counted, so
                            // TOTAL_REGISTROS never reached zero.
                            var r = await Helper.InsertListConvenio(CONV);
                            if (r.IDENTIFICADOR != convenio.IDENTIFICADOR) return r.IDENTIFICADOR;
                        }
                        // The bar is set to full after the last send, whatever CONTADOR reached.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;
                    }
                    catch (Exception ex) { ret = ex.ToString(); }
                }
            }
            // NUMERO of zero skips all remote work, including the delete, and returns "".
            return ret;
            }
        }

        // ---------------------------------------------------------------------
        // UPLOAD FORNECEDOR  (loop)
        private async Task<string> Upload_TAB_FORNECEDOR()
        {
            string ret = "";
            TAB_FORNECEDOR fornecedor = new TAB_FORNECEDOR();

            // identificação
            if (tx_cnpj.Text.Length > 0)
                fornecedor.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                fornecedor.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            int.TryParse(tx_loja.Text, out int lojaForn);
            if (lojaForn == 0) lojaForn = 1;
            fornecedor.NUMERO_LOJA = lojaForn;

            // As in the other uploads, an empty store box is rejected here even though lojaForn
            // already defaulted to 1.
            if (tx_loja.Text.Length == 0) return "Falta Loja";

            // conexão
            OleDbConnection conexao = new OleDbConnection(
                Variaveis_Globais.cria_conexao().ToString());
            using (conexao)
            {
            conexao.Open();
            OleDbTransaction tr = conexao.BeginTransaction();
            OleDbCommand sq = new OleDbCommand("select count(*) from TAB_FORNECEDOR", conexao, tr);
            // ExecuteScalar's value goes through ToString and Convert, so a non-numeric result
            // would throw outside the try block.
            int NUMERO = Convert.ToInt32(sq.ExecuteScalar().ToString());
            tr.Commit();

            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                tr = conexao.BeginTransaction();
                sq = new OleDbCommand("select * from TAB_FORNECEDOR", conexao, tr);
                DataTable tbl = new DataTable();
                OleDbDataAdapter adpt = new OleDbDataAdapter(sq);
                adpt.Fill(tbl);

                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        // The helper is created inside the try, so failures from here on become
                        // exception text instead of propagating.
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = fornecedor.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA    = fornecedor.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // Deleting first means rows are re-sent from scratch each run rather than
                        // merged with what is already remote.
                        if (!await Helper.DeleteAllFornecedor(fornecedor))
                            return "Erro ao apagar tabela dos Fornecedores";

                        // One object is reused across rows. After each insert it is replaced by
                        // the helper's reply, and only the fields below are overwritten for the
                        // next row; any other field keeps whatever the reply carried.
                        TAB_FORNECEDOR FOR = new TAB_FORNECEDOR();
                        // CONTADOR starts at 1 so the label reads "1 de N" for the first row.
                        int CONTADOR = 1;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            FOR.NOME       = dr["NOME"].ToString();
                            FOR.TELEFONE1  = dr["TELEFONE1"].ToString();
                            FOR.TELEFONE2  = dr["TELEFONE2"].ToString();
                            FOR.CONTATO    = dr["CONTATO"].ToString();
                            FOR.EMAIL      = dr["EMAIL"].ToString();
                            FOR.WEBSITE    = dr["WEBSITE"].ToString();
                            FOR.FAX        = dr["FAX"].ToString();
                            FOR.CELULAR    = dr["CELULAR"].ToString();
                            FOR.CEP        = dr["CEP"].ToString();
                            FOR.ENDERECO   = dr["ENDERECO"].ToString();
                            FOR.NUMERO     = dr["NUMERO"].ToString();
                            FOR.BAIRRO     = dr["BAIRRO"].ToString();
                            FOR.CIDADE     = dr["CIDADE"].ToString();

                            // Each row is a separate awaited call, so upload time grows with one
                            // round trip per supplier.
                            FOR = await Helper.InsertFornecedor(FOR);
                            // A reply whose IDENTIFICADOR differs from the form's value ends the
                            // loop, and that value becomes the method's result.
                            if (FOR.IDENTIFICADOR != fornecedor.IDENTIFICADOR) return FOR.IDENTIFICADOR;

                            lbl_info.Text = $"Enviando Fornecedor {CONTADOR} de {NUMERO}";
                            // The postfix increment writes the current count to the bar and then
                            // advances it, so after row N the bar reads N.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception ex) { ret = ex.ToString(); }
                }
            }
            // The caught exception text, including its stack trace, is what the caller receives on
            // failure.
            return ret;
            }
        }

        // ---------------------------------------------------------------------
        // UPLOAD TAB_FORNECEDORES_DO_PROD (loop)
        private async Task<string> Upload_TAB_FORNECEDORES_DO_PROD()
        {
            string ret = "";
            // FFP only carries identity and store for the helper and the delete; the rows
            // themselves are sent through a separate object.
            TAB_FORNECEDORES_DO_PROD FFP = new TAB_FORNECEDORES_DO_PROD();

            // identificação
            if (tx_cnpj.Text.Length > 0)
                FFP.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                FFP.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            int.TryParse(tx_loja.Text, out int lojaFfp);
            if (lojaFfp == 0) lojaFfp = 1;
            FFP.NUMERO_LOJA = lojaFfp;

            if (tx_loja.Text.Length == 0) return "Falta Loja";

            OleDbConnection conexao = new OleDbConnection(
                Variaveis_Globais.cria_conexao().ToString());
            using (conexao)
            {
            conexao.Open();
            OleDbTransaction tr = conexao.BeginTransaction();
            // The count is taken before the rows are read, so NUMERO in the label can differ from
            // the rows actually read if the table changes in between.
            OleDbCommand sq = new OleDbCommand("select count(*) from TAB_FORNECEDORES_DO_PROD", conexao, tr);
            int NUMERO = Convert.ToInt32(sq.ExecuteScalar().ToString());
            tr.Commit();

            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                tr = conexao.BeginTransaction();
                sq = new OleDbCommand("select * from TAB_FORNECEDORES_DO_PROD", conexao, tr);
                DataTable tbl = new DataTable();
                OleDbDataAdapter adpt = new OleDbDataAdapter(sq);
                adpt.Fill(tbl);

                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = FFP.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA    = FFP.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The delete is checked by its boolean result; false aborts before any
                        // product-supplier row is sent.
                        if (!await Helper.DeleteAllFornecedorDoProd(FFP))
                            return "Erro ao apagar tabela das Fornecedor do Produto";

                        // As with suppliers, one object is reused and replaced by each reply, with
                        // only CODIGO and ID_FORNECEDOR refreshed per row.
                        TAB_FORNECEDORES_DO_PROD F = new TAB_FORNECEDORES_DO_PROD();
                        int CONTADOR = 1;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            F.CODIGO      = dr["CODIGO"].ToString();
                            // The local column CODIGO_FORNECEDOR is stored in ID_FORNECEDOR on the
                            // model.
                            F.ID_FORNECEDOR = dr["CODIGO_FORNECEDOR"].ToString();

                            F = await Helper.InsertFornecedorDoProd(F);
                            // Comparing against FFP's identifier ties each reply back to the
                            // CPF/CNPJ typed on the form.
                            if (F.IDENTIFICADOR != FFP.IDENTIFICADOR) return F.IDENTIFICADOR;

                            lbl_info.Text = $"Enviando Fornecedor do produto {CONTADOR} de {NUMERO}";
                            // The bar advances once per row sent, so it stays in step with the
                            // label text.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception ex) { ret = ex.ToString(); }
                }
            }
            return ret;
            }
        }

        // ---------------------------------------------------------------------
        // UPLOAD TAB_GRADE_FAMILIAS (loop)
        private async Task<string> Upload_TAB_GRADE_FAMILIAS()
        {
            string ret = "";
            // GFAM serves only as the identity and store carrier for the helper and the delete
            // call.
            TAB_GRADE_FAMILIAS GFAM = new TAB_GRADE_FAMILIAS();

            // identificação
            if (tx_cnpj.Text.Length > 0)
                GFAM.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                GFAM.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            int.TryParse(tx_loja.Text, out int lojaGrade);
            if (lojaGrade == 0) lojaGrade = 1;
            GFAM.NUMERO_LOJA = lojaGrade;

            // The store check follows the same order as the other uploads: parse, default to 1,
            // then reject empty text.
            if (tx_loja.Text.Length == 0) return "Falta Loja";

            OleDbConnection conexao = new OleDbConnection(
                Variaveis_Globais.cria_conexao().ToString());
            using (conexao)
            {
            conexao.Open();
            OleDbTransaction tr = conexao.BeginTransaction();
            OleDbCommand sq = new OleDbCommand("select count(*) from TAB_GRADE_FAMILIAS", conexao, tr);
            // A zero count skips the read, the delete and the sends, returning "".
            int NUMERO = Convert.ToInt32(sq.ExecuteScalar().ToString());
            tr.Commit();

            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                tr = conexao.BeginTransaction();
                sq = new OleDbCommand("select * from TAB_GRADE_FAMILIAS", conexao, tr);
                DataTable tbl = new DataTable();
                OleDbDataAdapter adpt = new OleDbDataAdapter(sq);
                adpt.Fill(tbl);

                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = GFAM.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA    = GFAM.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The whole remote grade table is removed before the families are sent
                        // again.
                        if (!await Helper.DeleteAllGradeFamilias(GFAM))
                            return "Erro ao apagar tabela das Grades de Familias";

                        // Only FAMILIAS is set from each row. Everything else on G comes from the
                        // previous reply, or from a fresh object for the first row.
                        TAB_GRADE_FAMILIAS G = new TAB_GRADE_FAMILIAS();
                        int CONTADOR = 1;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            G.FAMILIAS = dr["FAMILIAS"].ToString();

                            // The reply replaces G, so the next row is written onto the object the
                            // helper returned.
                            G = await Helper.InsertGradeFamilias(G);
                            if (G.IDENTIFICADOR != GFAM.IDENTIFICADOR) return G.IDENTIFICADOR;

                            lbl_info.Text = $"Enviando grade familias {CONTADOR} de {NUMERO}";
                            // CONTADOR ends one past the number of rows sent, because of the
                            // postfix increment.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception ex) { ret = ex.ToString(); }
                }
            }
            return ret;
            }
        }

        // Upload TAB_IBGE (Em lote) -------------------------------------------------------------
        private async Task<string> Upload_TAB_IBGE()
        {
            string ret = "";
            TAB_IBGE ibge = new TAB_IBGE();

            // identificação
            if (tx_cnpj.Text.Length > 0) ibge.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0) ibge.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else return "Falta informar CPF / CNPJ";

            // The store number follows the same rule as the other uploads: unparsable or zero text
            // becomes store 1, and empty text is rejected below.
            int.TryParse(tx_loja.Text, out int targetLoja);
            if (targetLoja == 0) targetLoja = 1;
            ibge.NUMERO_LOJA = targetLoja;

            if (tx_loja.Text.Length == 0) return "Falta Loja";

            OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            using (conexao)
            {
            conexao.Open();
            OleDbTransaction transacao = conexao.BeginTransaction();
            OleDbCommand sq = new OleDbCommand("select count(*) from TAB_IBGE", conexao, transacao);
            // NUMERO both caps the progress bar and drives the batch flush test through
            // TOTAL_REGISTROS.
            int NUMERO = Convert.ToInt32(sq.ExecuteScalar().ToString());
            transacao.Commit();

            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                transacao = conexao.BeginTransaction();
                sq = new OleDbCommand("select * from TAB_IBGE", conexao, transacao);
                DataTable tbl = new DataTable();
                OleDbDataAdapter adpt = new OleDbDataAdapter(sq);
                // All IBGE rows are held in the DataTable while the batches are built.
                adpt.Fill(tbl);

                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = ibge.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA    = ibge.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // Deleting before sending means a failed run must be repeated in full to
                        // restore the remote table.
                        if (!await Helper.DeleteAllIbge(ibge))
                            return "Erro ao apagar tabela IBGE";

                        List<TAB_IBGE> IBGE = new List<TAB_IBGE>();
                        int CONTADOR = 0;
                        int TOTAL_REGISTROS = NUMERO;
                        int CONTADOR_ENVIOS = 0;

                        foreach (DataRow Row in tbl.Rows)
                        {
                            // CODIGO is converted with ToInt64, so an empty or non-numeric code
                            // throws and the method returns the exception text.
                            IBGE.Add(new TAB_IBGE
                            {
                                IDENTIFICADOR = ibge.IDENTIFICADOR,
                                NUMERO_LOJA   = ibge.NUMERO_LOJA,
                                CODIGO        = Convert.ToInt64(Row["CODIGO"].ToString()),
                                UF            = Row["UF"].ToString(),
                                CIDADE        = Row["CIDADE"].ToString()
                            });
                            CONTADOR++;
                            CONTADOR_ENVIOS++;
                            TOTAL_REGISTROS--;

                            // Batches flush when full or when the counted total is used up, so a
                            // table whose row count matches NUMERO leaves nothing pending.
                            if (CONTADOR_ENVIOS >= QTE_DIVERSOS_ENVIAR || TOTAL_REGISTROS <= 0)
                            {
                                stopwatch.Reset();
                                stopwatch.Start();

                                // The list is sent whole in one call; the reply's IDENTIFICADOR is
                                // the only success check.
                                var r = await Helper.InsertListIbge(IBGE);
                                if (r.IDENTIFICADOR != ibge.IDENTIFICADOR) return r.IDENTIFICADOR;

                                CONTADOR_ENVIOS = 0;
                                IBGE.Clear();

                                stopwatch.Stop();
                                // Example: one batch took 500 ms, 400 of 1000 rows are done and
                                // the batch size is 100, so 500*600/100 = 3000 ms remain.
                                long ms = stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / QTE_DIVERSOS_ENVIAR;
                                TimeSpan t = TimeSpan.FromSeconds(ms / 1000d);
                                string remaining = $"{t.Hours:D2}:{t.Minutes:D2}:{t.Seconds:D2}";

                                lbl_info.Text = $"Enviando IBGE {CONTADOR} de {NUMERO} Restam {remaining}";
                                progressBar_tabela.Value = CONTADOR;
                            }
                        }

                        // This catches rows left over only when fewer rows were read than were
                        // counted.
                        if (IBGE.Count > 0)
                        {
                            var r = await Helper.InsertListIbge(IBGE);
                            if (r.IDENTIFICADOR != ibge.IDENTIFICADOR) return r.IDENTIFICADOR;
                        }
                        // The bar is filled at the end, even if CONTADOR stopped short of the
                        // maximum.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;
                    }
                    catch (Exception ex) { ret = ex.ToString(); }
                }
            }
            return ret;
            }
        }

        // Upload TAB_IBPT (Em lote) -------------------------------------------------------------
        private async Task<string> Upload_TAB_IBPT()
        {
            string ret = "";
            TAB_IBPT ibpt = new TAB_IBPT();

            // identificação
            if (tx_cnpj.Text.Length > 0) ibpt.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0) ibpt.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else return "Falta informar CPF / CNPJ";

            // The store rule is the same as in the IBGE upload.
            int.TryParse(tx_loja.Text, out int targetLoja);
            if (targetLoja == 0) targetLoja = 1;
            ibpt.NUMERO_LOJA = targetLoja;

            if (tx_loja.Text.Length == 0) return "Falta Loja";

            OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            using (conexao)
            {
            conexao.Open();
            OleDbTransaction transacao = conexao.BeginTransaction();
            OleDbCommand sq = new OleDbCommand("select count(*) from TAB_IBPT", conexao, transacao);
            // The count is committed and a new transaction is opened for the full read below.
            int NUMERO = Convert.ToInt32(sq.ExecuteScalar().ToString());
            transacao.Commit();

            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                transacao = conexao.BeginTransaction();
                sq = new OleDbCommand("select * from TAB_IBPT", conexao, transacao);
                DataTable tbl = new DataTable();
                OleDbDataAdapter adpt = new OleDbDataAdapter(sq);
                adpt.Fill(tbl);

                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = ibpt.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA    = ibpt.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // A false result from the delete stops the upload before any IBPT batch is
                        // built.
                        if (!await Helper.DeleteAllIBPT(ibpt))
                            return "Erro ao apagar tabela IBPT";

                        List<TAB_IBPT> IBPT = new List<TAB_IBPT>();
                        int CONTADOR = 0;
                        int TOTAL_REGISTROS = NUMERO;
                        int CONTADOR_ENVIOS = 0;

                        foreach (DataRow Row in tbl.Rows)
                        {
                            // Only NCM and IMPOSTO come from the local row; the four tax fields
                            // are always sent as zero. IMPOSTO is parsed with the current culture.
                            IBPT.Add(new TAB_IBPT
                            {
                                IDENTIFICADOR = ibpt.IDENTIFICADOR,
                                NUMERO_LOJA   = ibpt.NUMERO_LOJA,
                                NCM           = Convert.ToInt64(Row["NCM"].ToString()),
                                IMPOSTO       = Convert.ToDecimal(Row["IMPOSTO"].ToString()),
                                NAC_FEDERAL   = 0,
                                IMP_FEDERAL   = 0,
                                ESTADUAL      = 0,
                                MUNICIPAL     = 0
                            });
                            CONTADOR++;
                            CONTADOR_ENVIOS++;
                            TOTAL_REGISTROS--;

                            // The same flush rule as the IBGE upload applies, with batches of
                            // QTE_DIVERSOS_ENVIAR rows.
                            if (CONTADOR_ENVIOS >= QTE_DIVERSOS_ENVIAR || TOTAL_REGISTROS <= 0)
                            {
                                stopwatch.Reset();
                                stopwatch.Start();

                                var r = await Helper.InsertListIBPT(IBPT);
                                if (r.IDENTIFICADOR != ibpt.IDENTIFICADOR) return r.IDENTIFICADOR;

                                CONTADOR_ENVIOS = 0;
                                IBPT.Clear();

                                stopwatch.Stop();
                                // Integer arithmetic truncates the estimate to whole milliseconds
                                // before it is turned into a TimeSpan.
                                long ms = stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / QTE_DIVERSOS_ENVIAR;
                                TimeSpan t = TimeSpan.FromSeconds(ms / 1000d);
                                string remaining = $"{t.Hours:D2}:{t.Minutes:D2}:{t.Seconds:D2}";

                                lbl_info.Text = $"Enviando IBPT {CONTADOR} de {NUMERO} Restam {remaining}";
                                progressBar_tabela.Value = CONTADOR;
                            }
                        }

                        // Rows still pending after the loop are sent in one last call, with the
                        // same identifier check.
                        if (IBPT.Count > 0)
                        {
                            var r = await Helper.InsertListIBPT(IBPT);
                            if (r.IDENTIFICADOR != ibpt.IDENTIFICADOR) return r.IDENTIFICADOR;
                        }
                        progressBar_tabela.Value = progressBar_tabela.Maximum;
                    }
                    catch (Exception ex) { ret = ex.ToString(); }
                }
            }
            // The result is "" on success, a message, a differing identifier or exception text, as
            // in the other five uploads.
            return ret;
            }
        }
    }
}
