/*
 * Copies three local tables (TAB_PARAMETROS_ISATMOB, TAB_PRD_INDICE_TEC and TAB_SENHAS) into the
 * cloud store reached through DatabaseHelper, one method per table. Each method follows the same
 * steps: take the identifier from the CNPJ or CPF box and the store number from tx_loja, count the
 * local rows over OleDb, read them into a DataTable, ask the helper to delete every remote row for
 * that identifier and store, then insert the rows one at a time while updating lbl_info and
 * progressBar_tabela. Each method returns an empty string on success, or a message or exception
 * text that the caller can show.
 */
using quaroNix.Helpers;
using quaroNix.Models;
using System;
using System.Data;
using System.Data.OleDb;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Uploads the parameter rows. Returns an empty string when it finishes or when the local
        /// table is empty, and a message when input is missing, the remote delete fails, an insert
        /// comes back with another identifier, or a step inside the try throws.
        /// </summary>
        private async Task<string> Upload_TAB_PARAMETROS()
        {
            // Stays empty unless the catch below fills it; the early returns skip it entirely.
            string ret = "";

            TAB_PARAMETROS parametro = new TAB_PARAMETROS();

            // The CNPJ box wins over the CPF box; the chosen text goes through
            // Class_Rotinas.retira_so_numericos before it becomes the identifier sent to the
            // helper.
            if (tx_cnpj.Text.Length > 0) { parametro.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text); }
            else if (tx_cpf.Text.Length > 0) { parametro.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text); }
            else { return "Falta informar CPF / CNPJ"; }

            // Store number: "3" gives 3, while "0", "abc" or "" fail to give a positive number and
            // fall back to 1.
            int loja; int.TryParse(tx_loja.Text, out loja); if (loja == 0) { loja = 1; };
            // Only an empty box is rejected here, so "abc" goes ahead as store 1.
            parametro.NUMERO_LOJA = loja; if (tx_loja.Text.Length == 0) { return "Falta Loja"; }

            // Exceptions from opening the connection, counting or filling the table are outside
            // the try below, so they reach the caller instead of becoming the result string.
            using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conn.Open(); OleDbTransaction myTrans = conn.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("select count(*) from TAB_PARAMETROS_ISATMOB", conn, myTrans);
            // The count sets the progress bar's range and the "x de y" text; when it is 0 nothing
            // is deleted remotely and the method returns "".
            int NUMERO = Convert.ToInt32(cmd.ExecuteScalar().ToString()); myTrans.Commit();
            if (NUMERO > 0)
            {
                // Value is later set to 1, 2, ... per row and must stay within this Maximum, or
                // the ProgressBar throws and the catch turns that into the result.
                progressBar_tabela.Maximum = NUMERO;
                myTrans = conn.BeginTransaction();
                cmd = new OleDbCommand("select * from TAB_PARAMETROS_ISATMOB", conn, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter aTable2 = new OleDbDataAdapter(cmd);
                // Fill loads every row into memory before any remote call, so the loop below works
                // on this snapshot and not on the live table.
                aTable2.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        // The helper is told which identifier and store it acts for before the
                        // delete and the inserts, which run against that pair.
                        var Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = parametro.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = parametro.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The remote table is cleared before anything is inserted; if a later
                        // insert fails, the rows already sent stay and the deleted ones are not
                        // restored.
                        if (!await Helper.DeleteAllParametro(parametro))
                        {
                            return "Erro ao apagar tabela dos Parâmetros iSatMob";
                        }
                        // One object is reused for every row: each field is overwritten from the
                        // current DataRow, and the object the insert returns becomes p for the
                        // next row.
                        TAB_PARAMETROS p = new TAB_PARAMETROS();
                        int CONTADOR = 1;
                        foreach (DataRow item in tbl.Rows)
                        {
                            // Reset on every row so the object returned by the previous insert
                            // does not carry its INX into the next one.
                            p.INX = 0;

                            p.CONTROLA_VENDEDOR = Convert.ToInt32(item["CONTROLA_VENDEDOR"].ToString());
                            p.MODELO_SAT = Convert.ToInt32(item["MODELO_SAT"].ToString());
                            p.USA_MENSAGEM_SIMPLES = Convert.ToInt32(item["USA_MENSAGEM_SIMPLES"].ToString());
                            p.DESMEMBRA_ITENS = Convert.ToInt32(item["DESMEMBRA_ITENS"].ToString());
                            // Every numeric column goes through ToString and Convert, so a DBNull
                            // cell gives "" and throws FormatException; decimals are parsed with
                            // the current culture.
                            p.LIMITE_VALOR_VENDA = Convert.ToDecimal(item["LIMITE_VALOR_VENDA"].ToString());

                            p.LIMITE_QTE_VENDA = Convert.ToInt32(item["LIMITE_QTE_VENDA"].ToString());
                            p.LIMITE_AVISAR_FAZER_SANGRIA = Convert.ToDecimal(item["LIMITE_AVISAR_FAZER_SANGRIA"].ToString());
                            p.CAMPO_ASSINATURA = Convert.ToInt32(item["CAMPO_ASSINATURA"].ToString());
                            p.VIAS_ORCAMENTO = Convert.ToInt32(item["VIAS_ORCAMENTO"].ToString());
                            p.GERA_CUPOM_FISCAL = Convert.ToInt32(item["GERA_CUPOM_FISCAL"].ToString());

                            p.GERA_RPS = Convert.ToInt32(item["GERA_RPS"].ToString());
                            p.EMITE_2_ENTRADAS = Convert.ToInt32(item["EMITE_2_ENTRADAS"].ToString());
                            p.EMITE_RECIBO = Convert.ToInt32(item["EMITE_RECIBO"].ToString());
                            p.EMITE_2_RECIBOS = Convert.ToInt32(item["EMITE_2_RECIBOS"].ToString());
                            p.IMPRIME_MSG = Convert.ToInt32(item["IMPRIME_MSG"].ToString());

                            p.PERMITE_DAR_DESCONTO_ACRESCIMO = Convert.ToInt32(item["PERMITE_DAR_DESCONTO_ACRESCIMO"].ToString());
                            p.PERMITE_DAR_CORTESIA = Convert.ToInt32(item["PERMITE_DAR_CORTESIA"].ToString());
                            p.SERVICO_RPS = item["SERVICO_RPS"].ToString();
                            p.IMPRIME_CODIGO_BARRAS = Convert.ToInt32(item["IMPRIME_CODIGO_BARRAS"].ToString());
                            p.IMPRIME_CODIGO_QRCODE = Convert.ToInt32(item["IMPRIME_CODIGO_QRCODE"].ToString());

                            p.PERGUNTA_IMPRIME = Convert.ToInt32(item["PERGUNTA_IMPRIME"].ToString());
                            p.IMPRIME_CUPOM_ABERTURA = Convert.ToInt32(item["IMPRIME_CUPOM_ABERTURA"].ToString());
                            p.IMPOSTO_TOTAL_SERVICO = Convert.ToDecimal(item["IMPOSTO_TOTAL_SERVICO"].ToString());
                            p.ZERA_SEQ_ENTRADA = Convert.ToInt32(item["ZERA_SEQ_ENTRADA"].ToString());
                            p.USA_QTE_USA_FRACAO = Convert.ToInt32(item["USA_QTE_USA_FRACAO"].ToString());

                            p.USA_FOTO = Convert.ToInt32(item["USA_FOTO"].ToString());
                            p.USA_DEPTO_DIRETO = Convert.ToInt32(item["USA_DEPTO_DIRETO"].ToString());
                            p.SAT_CODIGO_SERVICO = item["SAT_CODIGO_SERVICO"].ToString();
                            p.SAT_SERVICO_COMO_ACRES = Convert.ToInt32(item["SAT_SERVICO_COMO_ACRES"].ToString());
                            p.SAT_SIMPLES_NACIONAL = Convert.ToInt32(item["SAT_SIMPLES_NACIONAL"].ToString());
                            // Each row is sent with its own awaited call, so N rows mean N round
                            // trips, in DataTable order.
                            p = await Helper.InsertParametro(p);
                            // A returned identifier different from the one taken from the form
                            // ends the upload, and that returned value is handed back to the
                            // caller as the result string.
                            if (p.IDENTIFICADOR != parametro.IDENTIFICADOR) { return p.IDENTIFICADOR; }
                            lbl_info.Text = ("Enviando Parâmetros " + CONTADOR.ToString() + " de " + NUMERO.ToString());
                            // Assigns the current count, then increments it, so after row 5 the
                            // bar shows 5 and the next label reads 6.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception erro)
                    {
                        // The full exception text, stack trace included, becomes the result; rows
                        // inserted before the failure stay in the cloud.
                        ret = erro.ToString();
                    }
                }
            }
            }
            return ret;
        }

        /// <summary>
        /// Same flow as Upload_TAB_PARAMETROS, for the technical sheet rows: product code,
        /// ingredient code and ingredient quantity.
        /// </summary>
        private async Task<string> Upload_TAB_PRD_INDICE_TEC()
        {
            string ret = "";

            TAB_PRD_INDICE_TEC indicetec = new TAB_PRD_INDICE_TEC();

            if (tx_cnpj.Text.Length > 0) { indicetec.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text); }
            else if (tx_cpf.Text.Length > 0) { indicetec.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text); }
            else { return "Falta informar CPF / CNPJ"; }

            // Same store rule: empty text stops the upload, and unparsable or zero text becomes
            // store 1.
            int loja; int.TryParse(tx_loja.Text, out loja); if (loja == 0) { loja = 1; };
            indicetec.NUMERO_LOJA = loja; if (tx_loja.Text.Length == 0) { return "Falta Loja"; }

            using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conn.Open(); OleDbTransaction myTrans = conn.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("select count(*) from TAB_PRD_INDICE_TEC", conn, myTrans);
            int NUMERO = Convert.ToInt32(cmd.ExecuteScalar().ToString()); myTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                myTrans = conn.BeginTransaction();
                cmd = new OleDbCommand("select * from TAB_PRD_INDICE_TEC", conn, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter aTable2 = new OleDbDataAdapter(cmd);
                aTable2.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        var Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = indicetec.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = indicetec.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // Clears the remote technical sheet for this identifier and store before
                        // the rows are sent again.
                        if (!await Helper.DeleteAllIndiceTecnico(indicetec))
                        {
                            return "Erro ao apagar tabela Ficha Técnica";
                        }

                        // Reused across rows like the parameter upload; only the three columns
                        // below are copied, so any other field keeps whatever the previous insert
                        // returned.
                        TAB_PRD_INDICE_TEC p = new TAB_PRD_INDICE_TEC();
                        int CONTADOR = 1;
                        foreach (DataRow item in tbl.Rows)
                        {
                            p.CODIGO = item["CODIGO"].ToString();
                            p.COD_INGREDIENTE = item["COD_INGREDIENTE"].ToString();
                            p.QTE_INGREDIENTE = Convert.ToDecimal(item["QTE_INGREDIENTE"].ToString());

                            // The returned object replaces p, and its IDENTIFICADOR is checked
                            // against the form's value on the next line.
                            p = await Helper.InsertIndiceTecnico(p);
                            if (p.IDENTIFICADOR != indicetec.IDENTIFICADOR) { return p.IDENTIFICADOR; }
                            lbl_info.Text = ("Enviando Ficha técnica " + CONTADOR.ToString() + " de " + NUMERO.ToString());
                            progressBar_tabela.Value = CONTADOR++;

                        }
                    }
                    catch (Exception erro)
                    {
                        ret = erro.ToString();
                    }
                }
            }
            }
            return ret;
        }

        /// <summary>
        /// Same flow again, for the password table: master and supervisor passwords, supervisor
        /// names and the numeric fields for reports and keys.
        /// </summary>
        private async Task<string> Upload_TAB_SENHAS()
        {
            string ret = "";

            TAB_SENHAS senhas = new TAB_SENHAS();

            if (tx_cnpj.Text.Length > 0) { senhas.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text); }
            else if (tx_cpf.Text.Length > 0) { senhas.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text); }
            else { return "Falta informar CPF / CNPJ"; }

            int loja; int.TryParse(tx_loja.Text, out loja); if (loja == 0) { loja = 1; };
            senhas.NUMERO_LOJA = loja; if (tx_loja.Text.Length == 0) { return "Falta Loja"; }

            using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conn.Open(); OleDbTransaction myTrans = conn.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("select count(*) from TAB_SENHAS", conn, myTrans);
            // A count of 0 skips the remote delete, so the cloud password table keeps its previous
            // rows.
            int NUMERO = Convert.ToInt32(cmd.ExecuteScalar().ToString()); myTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                myTrans = conn.BeginTransaction();
                cmd = new OleDbCommand("select * from TAB_SENHAS", conn, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter aTable2 = new OleDbDataAdapter(cmd);
                aTable2.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        var Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = senhas.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = senhas.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        if (!await Helper.DeleteAllSenha(senhas))
                        {
                            return "Erro ao apagar tabela Senhas";
                        }

                        // A single object is reused across rows; each insert's result replaces it.
                        TAB_SENHAS p = new TAB_SENHAS();
                        int CONTADOR = 1;
                        foreach (DataRow item in tbl.Rows)
                        {
                            // Password and name columns are copied as text; ToString turns a
                            // DBNull cell into an empty string instead of throwing.
                            p.SENHA_MESTRE = item["SENHA_MESTRE"].ToString();
                            p.SENHA_SUPERVISOR_1 = item["SENHA_SUPERVISOR_1"].ToString();
                            p.SENHA_SUPERVISOR_2 = item["SENHA_SUPERVISOR_2"].ToString();
                            p.SENHA_SUPERVISOR_3 = item["SENHA_SUPERVISOR_3"].ToString();
                            p.SENHA_SUPERVISOR_4 = item["SENHA_SUPERVISOR_4"].ToString();
                            p.SENHA_SUPERVISOR_5 = item["SENHA_SUPERVISOR_5"].ToString();
                            p.SENHA_SUPERVISOR_6 = item["SENHA_SUPERVISOR_6"].ToString();

                            p.NOME_SUPERVISOR_1 = item["NOME_SUPERVISOR_1"].ToString();
                            p.NOME_SUPERVISOR_2 = item["NOME_SUPERVISOR_2"].ToString();
                            p.NOME_SUPERVISOR_3 = item["NOME_SUPERVISOR_3"].ToString();
                            p.NOME_SUPERVISOR_4 = item["NOME_SUPERVISOR_4"].ToString();
                            p.NOME_SUPERVISOR_5 = item["NOME_SUPERVISOR_5"].ToString();
                            p.NOME_SUPERVISOR_6 = item["NOME_SUPERVISOR_6"].ToString();

                            // These five columns go through Convert.ToInt32, so an empty or
                            // non-integer cell throws and the catch returns the exception text.
                            p.SENHA_RELATORIOS = Convert.ToInt32(item["SENHA_RELATORIOS"].ToString());
                            p.SENHA_TECLA_PROG = Convert.ToInt32(item["SENHA_TECLA_PROG"].ToString());
                            p.SENHA_TECLA_CAN = Convert.ToInt32(item["SENHA_TECLA_CAN"].ToString());
                            p.SENHA_TECLA_RECEBE = Convert.ToInt32(item["SENHA_TECLA_RECEBE"].ToString());
                            p.SENHA_TECLA_PAG = Convert.ToInt32(item["SENHA_TECLA_PAG"].ToString());

                            // Sent one row at a time; a mismatched identifier on the result stops
                            // the loop with that value as the message.
                            p = await Helper.InsertSenha(p);
                            if (p.IDENTIFICADOR != senhas.IDENTIFICADOR) { return p.IDENTIFICADOR; }
                            lbl_info.Text = ("Enviando Senhas " + CONTADOR.ToString() + " de " + NUMERO.ToString());
                            progressBar_tabela.Value = CONTADOR++;

                        }
                    }
                    catch (Exception erro)
                    {
                        ret = erro.ToString();
                    }
                }
            }
            }
            // "" means finished or nothing to send; any other text is an error for the caller.
            return ret;
        }

    }
}
