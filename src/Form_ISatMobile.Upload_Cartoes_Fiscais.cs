/*
 * Copies six local tables (cards, card credentialers, CFOP, CEST, comandas and fuel) from the
 * OleDb database to a remote store reached through DatabaseHelper. Each upload method follows the
 * same path. It takes the identifier from the CNPJ box, or else the CPF box, keeps only its
 * digits, and reads the store number. It counts and loads the local rows, deletes the whole remote
 * table, then re-inserts the rows either one at a time or in lists of up to QTE_DIVERSOS_ENVIAR.
 * The form's progressBar_tabela, lbl_info and stopwatch are shared by all of them, so only one
 * upload should run at a time. Each method returns "" on success, or an error text.
 */
using System;   
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaroNix.Helpers;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Replaces the remote card table with the local TAB_CARTOES rows, one insert call per row.
        /// It returns "" when done or when there is nothing local to send. It returns a message
        /// when validation or the remote delete fails, the helper's IDENTIFICADOR when an insert
        /// answers with a different identifier, or the exception text from the upload loop.
        /// </summary>
        private async Task<string> Upload_TAB_CARTOES()
        {
            string RET = "";
            quaroNix.Models.TAB_CARTOES CARTAO = new quaroNix.Models.TAB_CARTOES();
            // CNPJ wins over CPF when both are filled; the digits-only value is what the helper
            // and the mismatch checks compare against later.
            if (tx_cnpj.Text.Length > 0)
            {
                CARTAO.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                CARTAO.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int LOJA;
            // TryParse leaves 0 for empty or non-numeric text, and that 0 becomes store 1. For
            // example, "abc" sends store 1, while "" is turned into 1 and then rejected by the
            // length check below.
            int.TryParse(tx_loja.Text, out LOJA);
            if (LOJA == 0)
            {
                LOJA = 1;
            }
            CARTAO.NUMERO_LOJA = LOJA;
            // This check looks at the raw text, so it only rejects a blank field; it comes after
            // the default so a non-blank but unparsable value still gets store 1.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            // The using block closes the connection on every return inside it, including the early
            // returns from the loop.
            using (OleDbConnection Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            Conn.Open();
            // Failures here (opening the connection or running the count) are outside the try
            // below, so they escape as a faulted Task instead of a returned string.
            OleDbTransaction dbTrans = Conn.BeginTransaction();
            OleDbCommand COMANDO = new OleDbCommand("select count(*) from TAB_CARTOES", Conn, dbTrans);
            int NUMERO = Convert.ToInt32(COMANDO.ExecuteScalar().ToString());
            // The count transaction is committed before a second one is begun on the same
            // connection, which OleDb does not allow to overlap.
            dbTrans.Commit();
            // With an empty local table the method returns "" without touching the remote side, so
            // the remote table keeps its old rows.
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = Conn.BeginTransaction();
                COMANDO = new OleDbCommand("select * from TAB_CARTOES", Conn, dbTrans);
                DataTable products = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(COMANDO);
                da.Fill(products);
                if (products.Rows.Count > 0)
                {
                    try {
                        // The helper must know the identifier and store before the delete and
                        // inserts, which run under that account and store.
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = CARTAO.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = CARTAO.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The label is set before the await so it shows while the delete runs. A
                        // false result stops the upload before any insert, leaving the remote
                        // table in whatever state the delete left it.
                        bool APAGAR = await Helper.DeleteAllCartao(CARTAO);
                        if (!APAGAR)
                        {
                            return "Erro ao apagar tabela dos cartões";
                        }
                        // One object is filled per row and then replaced by what InsertCartao
                        // returns, so each later row is written into the helper's returned
                        // instance.
                        Models.TAB_CARTOES_ISATMOB CARTAO_ENVIA = new Models.TAB_CARTOES_ISATMOB();
                        int CONTADOR = 1;
                        foreach (DataRow row in products.Rows)
                        {
                            CARTAO_ENVIA.COD_CARTAO = Convert.ToInt32(row["ID"].ToString());
                            // IDENTIFICADOR is blanked before each insert; a successful call is
                            // expected to come back carrying the account identifier, and the
                            // comparison below checks exactly that.
                            CARTAO_ENVIA.IDENTIFICADOR = "";
                            CARTAO_ENVIA.NOME_CARTAO = Class_Rotinas.RemoverAcentuacao(row["NOME_CARTAO"].ToString());
                            try
                            {
                                // A DBNull column gives "" from ToString, and Convert.ToInt32("")
                                // throws FormatException; this catch turns that (or any other
                                // parse failure) into 0 instead of aborting the upload.
                                CARTAO_ENVIA.CODIGO_CREDENCIADORA = Convert.ToInt32(row["CODIGO_CREDENCIADORA"].ToString());
                            }
                            catch
                            {
                                CARTAO_ENVIA.CODIGO_CREDENCIADORA = 0;
                            }
                            CARTAO_ENVIA.NOME_CREDENCIADORA = row["NOME_CREDENCIADORA"].ToString();
                            CARTAO_ENVIA.CNPJ_CREDENCIADORA = row["CNPJ_CREDENCIADORA"].ToString();


                            // The stopwatch is restarted per row, so it times only the latest
                            // insert; that duration is what the estimate extrapolates.
                            stopwatch.Reset();
                            stopwatch.Start();
                            CARTAO_ENVIA = await Helper.InsertCartao(CARTAO_ENVIA);
                            // A different identifier means the insert did not go through as
                            // expected. Rows sent before it stay remote, and the text the helper
                            // returned becomes the method's result.
                            if (CARTAO_ENVIA.IDENTIFICADOR != CARTAO.IDENTIFICADOR)
                            {
                                return CARTAO_ENVIA.IDENTIFICADOR;
                            }
                            stopwatch.Stop();
                            // Time left is the last insert's duration times the rows still to go.
                            // For example, 150 ms with NUMERO 100 and CONTADOR 20 gives 150 * 80 /
                            // 1000 = 12 s, shown as 00:00:12.
                            TimeSpan t = TimeSpan.FromSeconds((stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR)) / 1000d);
                            string FALTA = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
                            lbl_info.Text = "Enviando Cartões "+CONTADOR.ToString()+ " de "+NUMERO.ToString()+ " Restam "+ FALTA;
                            // The post-increment shows the row just sent; CONTADOR starts at 1, so
                            // the last of NUMERO rows sets the bar to its Maximum.
                            progressBar_tabela.Value = CONTADOR++;
                        }

                    } catch (Exception ex){
                        // Any exception inside the try, such as a non-numeric ID, ends the upload
                        // with its full text as the result; rows already inserted stay remote.
                        RET = ex.ToString();
                    }
                   
                }

            }
            }
            return RET;
        }
        /// <summary>
        /// Does the same delete-then-insert-per-row upload for TAB_CREDENCIADORA_CARTAO. Unlike the
        /// card upload, its delete call takes no model and relies on the identifier and store
        /// already set on the helper.
        /// </summary>
        private async Task<string> Upload_TAB_CREDENCIADORAS()
        {
            string RET = "";
            quaroNix.Models.TAB_CREDENCIADORA_CARTAO CREDENCIADORA = new quaroNix.Models.TAB_CREDENCIADORA_CARTAO();
            if (tx_cnpj.Text.Length > 0)
            {
                CREDENCIADORA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                CREDENCIADORA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int LOJA;
            int.TryParse(tx_loja.Text, out LOJA);
            if (LOJA == 0)
            {
                LOJA = 1;
            }
            CREDENCIADORA.NUMERO_LOJA = LOJA;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            using (OleDbConnection Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            Conn.Open();
            OleDbTransaction dbTrans = Conn.BeginTransaction();
            OleDbCommand COMANDO = new OleDbCommand("select count(*) from TAB_CREDENCIADORA_CARTAO", Conn, dbTrans);
            int NUMERO = Convert.ToInt32(COMANDO.ExecuteScalar().ToString());
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = Conn.BeginTransaction();
                COMANDO = new OleDbCommand("select * from TAB_CREDENCIADORA_CARTAO", Conn, dbTrans);
                DataTable credencs = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(COMANDO);
                da.Fill(credencs);
                if (credencs.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = CREDENCIADORA.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = CREDENCIADORA.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        bool APAGAR = await Helper.DeleteAllCredenciadora();
                        if (!APAGAR)
                        {
                            return "Erro ao apagar tabela dos credenciadoras";
                        }
                        // The identifier is never set on this object locally; after the first
                        // insert it holds whatever the helper returned, and that value is what the
                        // comparison below checks.
                        quaroNix.Models.TAB_CREDENCIADORA_CARTAO CREDENCIADORA_ENVIA = new quaroNix.Models.TAB_CREDENCIADORA_CARTAO();
                        int CONTADOR = 1;
                        foreach (DataRow row in credencs.Rows)
                        {
                            CREDENCIADORA_ENVIA.CODIGO = Convert.ToInt32(row["CODIGO"].ToString());
                            CREDENCIADORA_ENVIA.CREDENCIADORA = row["CREDENCIADORA"].ToString();
                            CREDENCIADORA_ENVIA.CNPJ = row["CNPJ"].ToString();
                            try
                            {
                                // An empty or non-numeric MOSTRAR falls back to 1, not 0, so rows
                                // without a value are sent as 1.
                                CREDENCIADORA_ENVIA.MOSTRAR = Convert.ToInt32(row["MOSTRAR"].ToString());
                            }
                            catch
                            {
                                CREDENCIADORA_ENVIA.MOSTRAR = 1;
                            }
                            stopwatch.Reset();
                            stopwatch.Start();
                            CREDENCIADORA_ENVIA = await Helper.InsertCredenciadora(CREDENCIADORA_ENVIA);
                            // Returning here leaves the rows sent before this one on the remote
                            // side and skips the rest.
                            if (CREDENCIADORA_ENVIA.IDENTIFICADOR != CREDENCIADORA.IDENTIFICADOR)
                            {
                                return CREDENCIADORA_ENVIA.IDENTIFICADOR;
                            }
                            stopwatch.Stop();
                            // The estimate uses the same per-row extrapolation as the card upload,
                            // based only on the last insert's time.
                            TimeSpan t = TimeSpan.FromSeconds((stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR)) / 1000d);
                            string FALTA = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
                            lbl_info.Text = "Enviando Credenciadora " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + FALTA;
                            progressBar_tabela.Value = CONTADOR++;
                        }

                    }
                    catch (Exception ex)
                    {
                        RET = ex.ToString();
                    }

                }

            }
            }
            return RET;
        }
        /// <summary>
        /// Uploads TAB_CFOP in lists rather than row by row. Every list item carries the identifier
        /// and store itself, rows are grouped up to QTE_DIVERSOS_ENVIAR per InsertListCfop call,
        /// and the bar is forced to full at the end.
        /// </summary>
        private async Task<string> Upload_TAB_CFOP()
        {
            string RET = "";
            quaroNix.Models.TAB_CFOP CFOP_ENVIA = new quaroNix.Models.TAB_CFOP();
            if (tx_cnpj.Text.Length > 0)
            {
                CFOP_ENVIA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                CFOP_ENVIA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int LOJA;
            int.TryParse(tx_loja.Text, out LOJA);
            if (LOJA == 0)
            {
                LOJA = 1;
            }
            CFOP_ENVIA.NUMERO_LOJA = LOJA;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            using (OleDbConnection Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            Conn.Open();
            OleDbTransaction dbTrans = Conn.BeginTransaction();
            OleDbCommand COMANDO = new OleDbCommand("select count(*) from TAB_CFOP", Conn, dbTrans);
            int NUMERO = Convert.ToInt32(COMANDO.ExecuteScalar().ToString());
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = Conn.BeginTransaction();
                COMANDO = new OleDbCommand("select * from TAB_CFOP", Conn, dbTrans);
                DataTable FILE_Table = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(COMANDO);
                da.Fill(FILE_Table);
                if (FILE_Table.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = CFOP_ENVIA.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = CFOP_ENVIA.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The delete receives CFOP_ENVIA, which at this point holds only the
                        // identifier and store.
                        bool APAGAR = await Helper.DeleteAllCfop(CFOP_ENVIA);
                        if (!APAGAR)
                        {
                            return "Erro ao apagar tabela dos cfop";
                        }
                        List<quaroNix.Models.TAB_CFOP> CFOP = new List<quaroNix.Models.TAB_CFOP>();
                        // CONTADOR counts rows added overall, NUM_CFOP counts rows in the pending
                        // list, and TOTAL_REGISTROS counts down from the earlier count to detect
                        // the last row.
                        int CONTADOR = 0;
                        int TOTAL_REGISTROS = NUMERO;
                        int NUM_CFOP = 0;
                        foreach (DataRow row in FILE_Table.Rows)
                        {
                            // Convert.ToInt32 on CFOP throws for an empty or non-numeric value,
                            // which ends the whole upload through the catch below.
                            CFOP.Add(new quaroNix.Models.TAB_CFOP()
                            {
                                IDENTIFICADOR = CFOP_ENVIA.IDENTIFICADOR,
                                NUMERO_LOJA = CFOP_ENVIA.NUMERO_LOJA,
                                CFOP = Convert.ToInt32(row["CFOP"].ToString()),
                                DESCRICAO = row["DESCRICAO"].ToString(),
                            }
                            );
                            CONTADOR++;
                            NUM_CFOP++;
                            TOTAL_REGISTROS--;
                            // A list is sent when it is full or when the counted total is
                            // exhausted. For example, with NUMERO 250 and a batch size of 100,
                            // sends happen after rows 100, 200 and 250. If more rows were loaded
                            // than counted, each extra row triggers a send of one item.
                            if((NUM_CFOP >= QTE_DIVERSOS_ENVIAR) || (TOTAL_REGISTROS <= 0))
                            {
                                stopwatch.Reset();
                                stopwatch.Start();
                                // A reply with a different identifier stops the upload; lists sent
                                // earlier stay remote.
                                quaroNix.Models.TAB_CFOP C = await Helper.InsertListCfop(CFOP);
                                if (C.IDENTIFICADOR != CFOP_ENVIA.IDENTIFICADOR)
                                {
                                    return C.IDENTIFICADOR;
                                }
                                NUM_CFOP = 0;
                                // The list is cleared only after a successful send, so the rows of
                                // a failed batch are not resent.
                                CFOP.Clear();
                                stopwatch.Stop();
                                // The batch time is scaled by rows left, integer-divided by 200,
                                // then turned into seconds. For example, 2000 ms with 150 rows
                                // left gives 2000 * 150 / 200 = 1500, then 1.5 s, shown as
                                // 00:00:01.
                                TimeSpan t = TimeSpan.FromSeconds((stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR)) / 200 / 1000d);
                                string FALTA = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
                                lbl_info.Text = "Enviando CFOP " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + FALTA;
                                progressBar_tabela.Value = CONTADOR;
                            }

                        }
                        // Sends a leftover list when the loaded rows ran out before
                        // TOTAL_REGISTROS reached zero, which happens when fewer rows were filled
                        // than counted.
                        if(CFOP.Count > 0)
                        {
                            quaroNix.Models.TAB_CFOP C = await Helper.InsertListCfop(CFOP);
                            if (C.IDENTIFICADOR != CFOP_ENVIA.IDENTIFICADOR)
                            {
                                return C.IDENTIFICADOR;
                            }
                        }
                        // The bar is set to full because the last in-loop update may stop short of
                        // Maximum when the row count and the earlier count differ.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;

                    }
                    catch (Exception ex)
                    {
                        RET = ex.ToString();
                    }

                }

            }
            }
            return RET;
        }

        /// <summary>
        /// Uploads TAB_CEST with the same batched scheme as the CFOP upload. CEST, NCM and
        /// DESCRICAO are all sent as text, so no column here can fail a numeric conversion.
        /// </summary>
        private async Task<string> Upload_TAB_CEST()
        {
            string RET = "";
            quaroNix.Models.TAB_CEST CEST_ENVIA = new quaroNix.Models.TAB_CEST();
            if (tx_cnpj.Text.Length > 0)
            {
                CEST_ENVIA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                CEST_ENVIA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int LOJA;
            int.TryParse(tx_loja.Text, out LOJA);
            if (LOJA == 0)
            {
                LOJA = 1;
            }
            CEST_ENVIA.NUMERO_LOJA = LOJA;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            using (OleDbConnection Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            Conn.Open();
            OleDbTransaction dbTrans = Conn.BeginTransaction();
            OleDbCommand COMANDO = new OleDbCommand("select count(*) from TAB_CEST", Conn, dbTrans);
            int NUMERO = Convert.ToInt32(COMANDO.ExecuteScalar().ToString());
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = Conn.BeginTransaction();
                COMANDO = new OleDbCommand("select * from TAB_CEST", Conn, dbTrans);
                DataTable FILE_Table = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(COMANDO);
                da.Fill(FILE_Table);
                if (FILE_Table.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = CEST_ENVIA.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = CEST_ENVIA.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        bool APAGAR = await Helper.DeleteAllCest(CEST_ENVIA);
                        if (!APAGAR)
                        {
                            return "Erro ao apagar tabela dos Cest";
                        }
                        List<quaroNix.Models.TAB_CEST> CEST = new List<quaroNix.Models.TAB_CEST>();
                        int CONTADOR = 0;
                        // TOTAL_REGISTROS starts from the count query, not from
                        // FILE_Table.Rows.Count, so the final-batch trigger depends on both
                        // agreeing.
                        int TOTAL_REGISTROS = NUMERO;
                        int NUM_CEST = 0;
                        foreach (DataRow row in FILE_Table.Rows)
                        {
                            CEST.Add(new quaroNix.Models.TAB_CEST()
                            {
                                IDENTIFICADOR = CEST_ENVIA.IDENTIFICADOR,
                                NUMERO_LOJA = CEST_ENVIA.NUMERO_LOJA,
                                CEST = row["CEST"].ToString(),
                                NCM = row["NCM"].ToString(),
                                DESCRICAO = row["DESCRICAO"].ToString(),
                            }
                            );
                            CONTADOR++;
                            NUM_CEST++;
                            TOTAL_REGISTROS--;
                            // The same flush rule as CFOP: a full list or the last counted row
                            // sends what is pending.
                            if ((NUM_CEST >= QTE_DIVERSOS_ENVIAR) || (TOTAL_REGISTROS <= 0))
                            {
                                stopwatch.Reset();
                                stopwatch.Start();
                                // The lists go through InsertListCest, and only the identifier in
                                // its reply is checked.
                                quaroNix.Models.TAB_CEST C = await Helper.InsertListCest(CEST);
                                if (C.IDENTIFICADOR != CEST_ENVIA.IDENTIFICADOR)
                                {
                                    return C.IDENTIFICADOR;
                                }
                                NUM_CEST = 0;
                                // Clearing here keeps the pending list and NUM_CEST in step for
                                // the next batch.
                                CEST.Clear();
                                stopwatch.Stop();
                                // Same estimate formula as CFOP, based on the latest batch only.
                                TimeSpan t = TimeSpan.FromSeconds((stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR)) / 200 / 1000d);
                                string FALTA = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
                                lbl_info.Text = "Enviando CEST " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + FALTA;
                                progressBar_tabela.Value = CONTADOR;
                            }

                        }
                        // A non-empty list after the loop can only remain when the rows ended
                        // before the count reached zero.
                        if (CEST.Count > 0)
                        {
                            quaroNix.Models.TAB_CEST C = await Helper.InsertListCest(CEST);
                            if (C.IDENTIFICADOR != CEST_ENVIA.IDENTIFICADOR)
                            {
                                return C.IDENTIFICADOR;
                            }
                        }
                        // Forces the bar to full regardless of the last CONTADOR value shown.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;

                    }
                    catch (Exception ex)
                    {
                        RET = ex.ToString();
                    }

                }

            }
            }
            return RET;
        }
        /// <summary>
        /// Uploads TAB_COMANDAS one row at a time with the same delete-first rule. It does not use
        /// the stopwatch, so the label shows only the position, with no time estimate.
        /// </summary>
        private async Task<string> Upload_TAB_COMANDAS()
        {
            string RET = "";
            quaroNix.Models.TAB_COMANDAS COMANDAS = new quaroNix.Models.TAB_COMANDAS();
            if (tx_cnpj.Text.Length > 0)
            {
                COMANDAS.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                COMANDAS.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int LOJA;
            int.TryParse(tx_loja.Text, out LOJA);
            if (LOJA == 0)
            {
                LOJA = 1;
            }
            COMANDAS.NUMERO_LOJA = LOJA;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            using (OleDbConnection Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            Conn.Open();
            OleDbTransaction dbTrans = Conn.BeginTransaction();
            OleDbCommand COMANDO = new OleDbCommand("select count(*) from TAB_COMANDAS", Conn, dbTrans);
            int NUMERO = Convert.ToInt32(COMANDO.ExecuteScalar().ToString());
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = Conn.BeginTransaction();
                COMANDO = new OleDbCommand("select * from TAB_COMANDAS", Conn, dbTrans);
                DataTable comands = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(COMANDO);
                da.Fill(comands);
                if (comands.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = COMANDAS.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = COMANDAS.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The delete receives COMANDAS, which holds only the identifier and store.
                        bool APAGAR = await Helper.DeleteAllComandas(COMANDAS);
                        if (!APAGAR)
                        {
                            return "Erro ao apagar tabela das Comandas";
                        }
                        quaroNix.Models.TAB_COMANDAS COMANDAS_ENVIA = new quaroNix.Models.TAB_COMANDAS();
                        int CONTADOR = 1;
                        foreach (DataRow row in comands.Rows)
                        {
                            // A non-numeric or empty COMANDA throws here, and because there is no
                            // per-field fallback, the whole upload ends in the catch with earlier
                            // rows already sent.
                            COMANDAS_ENVIA.COMANDA = Convert.ToInt32(row["COMANDA"].ToString());
                            COMANDAS_ENVIA.NOME_COMANDA = row["NOME_COMANDA"].ToString();
                            // The returned object replaces COMANDAS_ENVIA, so the next row is
                            // written into the helper's instance before the next call.
                            COMANDAS_ENVIA = await Helper.InsertComandas(COMANDAS_ENVIA);
                            if (COMANDAS_ENVIA.IDENTIFICADOR != COMANDAS.IDENTIFICADOR)
                            {
                                return COMANDAS_ENVIA.IDENTIFICADOR;
                            }
                            lbl_info.Text = "Enviando Comandas " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            // As in the card upload, CONTADOR starts at 1 and post-increments, so
                            // the bar ends at NUMERO.
                            progressBar_tabela.Value = CONTADOR++;
                        }

                    }
                    catch (Exception ex)
                    {
                        RET = ex.ToString();
                    }

                }

            }
            }
            return RET;
        }

        /// <summary>
        /// Uploads TAB_COMBUSTIVEL with the batched scheme. Each item carries the identifier and
        /// store, and CODIGO is sent as text rather than converted to a number.
        /// </summary>
        private async Task<string> Upload_TAB_COMBUSTIVEL()
        {
            string RET = "";
            quaroNix.Models.TAB_COMBUSTIVEL COMBUSTIVEL_ENVIA = new quaroNix.Models.TAB_COMBUSTIVEL();
            if (tx_cnpj.Text.Length > 0)
            {
                COMBUSTIVEL_ENVIA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                COMBUSTIVEL_ENVIA.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int LOJA;
            int.TryParse(tx_loja.Text, out LOJA);
            if (LOJA == 0)
            {
                LOJA = 1;
            }
            COMBUSTIVEL_ENVIA.NUMERO_LOJA = LOJA;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            using (OleDbConnection Conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            Conn.Open();
            OleDbTransaction dbTrans = Conn.BeginTransaction();
            OleDbCommand COMANDO = new OleDbCommand("select count(*) from TAB_COMBUSTIVEL", Conn, dbTrans);
            int NUMERO = Convert.ToInt32(COMANDO.ExecuteScalar().ToString());
            dbTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                dbTrans = Conn.BeginTransaction();
                COMANDO = new OleDbCommand("select * from TAB_COMBUSTIVEL", Conn, dbTrans);
                DataTable Combs = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(COMANDO);
                da.Fill(Combs);
                if (Combs.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = COMBUSTIVEL_ENVIA.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = COMBUSTIVEL_ENVIA.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        bool APAGAR = await Helper.DeleteAllCombustivel(COMBUSTIVEL_ENVIA);
                        if (!APAGAR)
                        {
                            return "Erro ao apagar tabela dos Combustíveis";
                        }
                        List<quaroNix.Models.TAB_COMBUSTIVEL> COMBS = new List<quaroNix.Models.TAB_COMBUSTIVEL>();
                        int CONTADOR = 0;
                        // The countdown starts from the count query; it decides when the final
                        // partial list is sent inside the loop.
                        int TOTAL_REGISTROS = NUMERO;
                        int NUM_COMBS = 0;
                        foreach (DataRow row in Combs.Rows)
                        {
                            COMBS.Add(new quaroNix.Models.TAB_COMBUSTIVEL()
                            {
                                IDENTIFICADOR = COMBUSTIVEL_ENVIA.IDENTIFICADOR,
                                NUMERO_LOJA = COMBUSTIVEL_ENVIA.NUMERO_LOJA,
                                CODIGO = row["CODIGO"].ToString(),
                                DESCRICAO = row["DESCRICAO"].ToString(),
                            }
                            );
                            CONTADOR++;
                            NUM_COMBS++;
                            TOTAL_REGISTROS--;
                            // With QTE_DIVERSOS_ENVIAR at 50 and NUMERO at 120, sends happen after
                            // rows 50, 100 and 120.
                            if ((NUM_COMBS >= QTE_DIVERSOS_ENVIAR) || (TOTAL_REGISTROS <= 0))
                            {
                                stopwatch.Reset();
                                stopwatch.Start();
                                // If the reply carries another identifier, the method returns it
                                // and the remaining rows are not sent.
                                quaroNix.Models.TAB_COMBUSTIVEL C = await Helper.InsertListCombustivel(COMBS);
                                if (C.IDENTIFICADOR != COMBUSTIVEL_ENVIA.IDENTIFICADOR)
                                {
                                    return C.IDENTIFICADOR;
                                }
                                NUM_COMBS = 0;
                                COMBS.Clear();
                                stopwatch.Stop();
                                // Same batch estimate as CFOP and CEST: last batch milliseconds
                                // times rows left, integer-divided by 200, then divided by 1000
                                // for seconds.
                                TimeSpan t = TimeSpan.FromSeconds((stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR)) / 200 / 1000d);
                                string FALTA = string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds);
                                lbl_info.Text = "Enviando Combustível " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam "+ FALTA;
                                progressBar_tabela.Value = CONTADOR;
                            }

                        }
                        // This sends whatever is still pending when the loaded rows ended before
                        // the counted total was reached.
                        if (COMBS.Count > 0)
                        {
                            quaroNix.Models.TAB_COMBUSTIVEL C = await Helper.InsertListCombustivel(COMBS);
                            if (C.IDENTIFICADOR != COMBUSTIVEL_ENVIA.IDENTIFICADOR)
                            {
                                return C.IDENTIFICADOR;
                            }
                        }
                        // Setting Maximum directly leaves the bar full even if the final in-loop
                        // update showed fewer rows.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;

                    }
                    catch (Exception ex)
                    {
                        RET = ex.ToString();
                    }

                }

            }
            }
            // RET is still "" unless the catch stored an exception text; the validation and helper
            // failures already returned earlier.
            return RET;
        }
    }
}
