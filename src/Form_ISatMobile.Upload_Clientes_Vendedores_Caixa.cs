/*
 * Reads whole tables from a local OleDb database and replaces the matching remote tables through
 * DatabaseHelper, with one method each for clients, sizes, unit types, sellers and the cash-sale
 * log. Each method takes the owner identifier from the CNPJ box, or else from the CPF box, and the
 * store number from tx_loja. It counts the local rows to size the progress bar, loads them into a
 * DataTable, has the helper delete all remote rows, then sends the rows one at a time, or in lists
 * of up to 400 for the cash log. An empty string means success; any other string is a message, the
 * identifier the helper sent back, or the text of a caught exception. The methods update lbl_info
 * and progressBar_tabela between awaits, so they are meant to be awaited from the form's UI
 * thread.
 */
using quaroNix.Helpers;
using quaroNix.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {

        /// <summary>
        /// Sends every local client that has a CPF or a CNPJ. Validation failures and identifier
        /// mismatches return early. Exceptions thrown after the helper is created become the
        /// returned text, while errors from opening the connection or from the count and select
        /// queries reach the caller.
        /// </summary>
        private async Task<string> Upload_TAB_CLIENTES()
        {
            // Stays empty unless the catch below stores an exception's text in it.
            string ret = "";
            TAB_CLIENTES_AVULSOS CliAvulsos = new TAB_CLIENTES_AVULSOS();
            // CNPJ wins when both boxes are filled; the CPF box is read only when the CNPJ box is
            // empty.
            if (tx_cnpj.Text.Length > 0)
            {
                CliAvulsos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                CliAvulsos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            Int32 loja;
            // TryParse leaves loja at 0 for empty or non-numeric text, and 0 is then turned into
            // store 1: "abc" gives 1 and "3" gives 3.
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            };
            // An empty box still stops here, even though loja was already defaulted above.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            };
            // The using block closes the connection on every exit, including the early returns
            // from inside the upload loop.
            using (OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conexao.Open();
            OleDbTransaction myTrans = conexao.BeginTransaction();
            // The count sets the progress bar maximum and the "x of y" text. It uses the same
            // filter as the select below.
            OleDbCommand query = new OleDbCommand("select count(*) from TAB_CLIENTE where CPF is not null or CNPJ is not null", conexao, myTrans);
            string NUMERO_STRING = query.ExecuteScalar().ToString();
            int NUMERO = Convert.ToInt32(NUMERO_STRING);
            // The count's transaction is committed before a second one is opened for reading the
            // rows.
            myTrans.Commit();
            // With no matching rows, nothing is deleted remotely and the method returns the empty
            // string.
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                // OleDb requires each command on a connection with a pending transaction to carry
                // that transaction, so the select command is built with it.
                myTrans = conexao.BeginTransaction();
                string strCmd = "select * from TAB_CLIENTE where CPF is not null or CNPJ is not null";
                query = new OleDbCommand(strCmd, conexao, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter MyDa = new OleDbDataAdapter(query);
                MyDa.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        // Clients are sent with LOJA_SELECIONADA 0, while the other uploads pass
                        // the parsed store number.
                        Helper.AUTORIZADO.CPF_CNPJ = CliAvulsos.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = 0;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The remote table is cleared before any insert, so if a later row fails,
                        // the remote side keeps only the rows sent up to that point.
                        if (!await Helper.DeleteAllClienteAvulso(CliAvulsos))
                        {
                            return "Erro ao apagar tabela dos Tamanhos";
                        };
                        // One object serves every row. Each field the loop sets is overwritten on
                        // each pass, and after each insert p is replaced by whatever the helper
                        // returns.
                        TAB_CLIENTES_AVULSOS p = new TAB_CLIENTES_AVULSOS();
                        int CONTADOR = 1;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            // A CPF is taken only when it has exactly 11 characters, otherwise a
                            // CNPJ only when it has exactly 14; any other shape sends an empty
                            // CPF_CNPJ. DBNull converts to an empty string, so a null column falls
                            // through to the next test.
                            if (dr["CPF"].ToString().Length == 11)
                            {
                                p.CPF_CNPJ = dr["CPF"].ToString();

                            }
                            else if (dr["CNPJ"].ToString().Length == 14)
                            {
                                p.CPF_CNPJ = dr["CNPJ"].ToString();
                            }
                            else
                            {
                                p.CPF_CNPJ = "";
                            };
                            p.NOME = dr["RAZAO_SOCIAL"].ToString();
                            p.RUA = dr["RUA"].ToString();
                            p.NUMERO = dr["NUMERO"].ToString();
                            p.COMPLEMENTO = dr["COMPLEMENTO"].ToString();
                            p.CEP = dr["CEP"].ToString();
                            p.TELEFONE = dr["TELEFONE"].ToString();
                            p.EMAIL = dr["EMAIL"].ToString();
                            p.TAXA_ENTREGA = 0;
                            p.BAIRRO = dr["BAIRRO"].ToString();
                            p.CIDADE = dr["CIDADE"].ToString();
                            p.ESTADO = dr["ESTADO"].ToString();
                            p.IE = dr["IE"].ToString();
                            // Maps the local TIPO_CONTRIBUINTE code to the remote one: 1 becomes
                            // 0, 2 becomes 1 and anything else becomes 2, but an 11-character CPF
                            // forces 2. A value that does not parse, including an empty or null
                            // column, also gives 2, because the conversion throws before the CPF
                            // check.
                            int tp = 0;
                            try
                            {
                                tp = Convert.ToInt32(dr["TIPO_CONTRIBUINTE"].ToString());
                                if (p.CPF_CNPJ.Length == 11)
                                {
                                    tp = 2;
                                }
                                else if (tp == 1)
                                {
                                    tp = 0;
                                }
                                else if (tp == 2)
                                {
                                    tp = 1;
                                }
                                else
                                {
                                    tp = 2;
                                }
                            }
                            catch
                            {
                                tp = 2;
                            }
                            p.TIPO_CONTRIBUINTE = tp;
                            // A missing or non-numeric CONSUMIDOR_FINAL falls back to 0.
                            try
                            {
                                p.CONSUMIDOR_FINAL = Convert.ToInt32(dr["CONSUMIDOR_FINAL"].ToString());
                            }
                            catch
                            {
                                p.CONSUMIDOR_FINAL = 0;
                            }
                            p.CODIGO_MUNICIPIO = dr["CODIGO_MUNICIPIO"].ToString();
                            // The returned object's IDENTIFICADOR serves as the status. When it
                            // differs from the owner identifier, it is returned as the result and
                            // the loop stops.
                            p = await Helper.InsertClienteAvulso(p);
                            if (p.IDENTIFICADOR != CliAvulsos.IDENTIFICADOR)
                            {
                                return p.IDENTIFICADOR;
                            };
                            lbl_info.Text = "Enviando Clientes " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            // CONTADOR is assigned before it is incremented, so the bar runs from
                            // 1 up to the row count.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The full exception text, including the stack trace, becomes the result
                        // handed to the caller.
                        ret = ex.ToString();
                    }
                }
            }
            }
            return ret;
        }

        /// <summary>
        /// Replaces the remote size table with the TAMANHOS column of every local row. It follows
        /// the same identifier, store, count, delete-then-insert sequence as the client upload.
        /// </summary>
        private async Task<string> Upload_TAB_TAMANHOS()
        {
            string ret = "";
            TAB_TAMANHOS Tam = new TAB_TAMANHOS();
            if (tx_cnpj.Text.Length > 0)
            {
                Tam.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                Tam.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            Int32 loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            };
            // Unlike the client upload, the parsed store number reaches the helper, through Tam.
            Tam.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            };
            using (OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conexao.Open();
            OleDbTransaction myTrans = conexao.BeginTransaction();
            OleDbCommand query = new OleDbCommand("select count(*) from TAB_TAMANHOS", conexao, myTrans);
            string NUMERO_STRING = query.ExecuteScalar().ToString();
            int NUMERO = Convert.ToInt32(NUMERO_STRING);
            myTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                myTrans = conexao.BeginTransaction();
                string strCmd = "select * from TAB_TAMANHOS";
                query = new OleDbCommand(strCmd, conexao, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter MyDa = new OleDbDataAdapter(query);
                MyDa.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = Tam.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = Tam.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // DeleteAllTamanhos receives Tam, which holds the identifier and store
                        // number set above.
                        if (!await Helper.DeleteAllTamanhos(Tam))
                        {
                            return "Erro ao apagar tabela dos Tamanhos";
                        };
                        // Only TAMANHOS is set for each row; the reused object otherwise keeps
                        // whatever the previous insert returned.
                        TAB_TAMANHOS p = new TAB_TAMANHOS();
                        int CONTADOR = 1;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            p.TAMANHOS = dr["TAMANHOS"].ToString();
                            p = await Helper.InsertTamanhos(p);
                            // A differing identifier from the helper ends the upload and is passed
                            // back as the message.
                            if (p.IDENTIFICADOR != Tam.IDENTIFICADOR)
                            {
                                return p.IDENTIFICADOR;
                            };
                            lbl_info.Text = "Enviando Tamanhos " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception ex)
                    {
                        ret = ex.ToString();
                    }
                }
            }
            }
            return ret;
        }

        /// <summary>
        /// Same sequence as the size upload, for the UNIDADE column of TAB_TIPO_UNIDADE.
        /// </summary>
        private async Task<string> Upload_TAB_TIPO_UNIDADE()
        {
            string ret = "";
            TAB_TIPO_UNIDADE Tipos = new TAB_TIPO_UNIDADE();
            if (tx_cnpj.Text.Length > 0)
            {
                Tipos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                Tipos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            Int32 loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            };
            Tipos.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            };
            using (OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conexao.Open();
            OleDbTransaction myTrans = conexao.BeginTransaction();
            OleDbCommand query = new OleDbCommand("select count(*) from TAB_TIPO_UNIDADE", conexao, myTrans);
            string NUMERO_STRING = query.ExecuteScalar().ToString();
            int NUMERO = Convert.ToInt32(NUMERO_STRING);
            myTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                myTrans = conexao.BeginTransaction();
                string strCmd = "select * from TAB_TIPO_UNIDADE";
                query = new OleDbCommand(strCmd, conexao, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter MyDa = new OleDbDataAdapter(query);
                MyDa.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = Tipos.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = Tipos.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        if (!await Helper.DeleteAllTipoUnidade(Tipos))
                        {
                            return "Erro ao apagar tabela dos Tipos de Unidade";
                        };
                        TAB_TIPO_UNIDADE p = new TAB_TIPO_UNIDADE();
                        int CONTADOR = 1;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            p.UNIDADE = dr["UNIDADE"].ToString();
                            // The helper's reply replaces p, so the next row's UNIDADE is written
                            // onto the returned object.
                            p = await Helper.InsertTipoUnidade(p);
                            if (p.IDENTIFICADOR != Tipos.IDENTIFICADOR)
                            {
                                return p.IDENTIFICADOR;
                            };
                            lbl_info.Text = "Enviando Unidades " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            // Postfix increment: the bar shows 1 after the first row and the row
                            // count after the last.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception ex)
                    {
                        ret = ex.ToString();
                    }
                }
            }
            }
            return ret;
        }

        /// <summary>
        /// Sends local sellers with code, name, password and commission percentage after clearing
        /// the remote seller table.
        /// </summary>
        private async Task<string> Upload_TAB_VENDEDOR()
        {
            string ret = "";
            TAB_VENDEDOR vend = new TAB_VENDEDOR();
            if (tx_cnpj.Text.Length > 0)
            {
                vend.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                vend.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            Int32 loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            };
            vend.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            };
            using (OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conexao.Open();
            OleDbTransaction myTrans = conexao.BeginTransaction();
            OleDbCommand query = new OleDbCommand("select count(*) from TAB_VENDEDOR", conexao, myTrans);
            string NUMERO_STRING = query.ExecuteScalar().ToString();
            int NUMERO = Convert.ToInt32(NUMERO_STRING);
            myTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                myTrans = conexao.BeginTransaction();
                string strCmd = "select * from TAB_VENDEDOR";
                query = new OleDbCommand(strCmd, conexao, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter MyDa = new OleDbDataAdapter(query);
                MyDa.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = vend.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = vend.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        if (!await Helper.DeleteAllVendedor(vend))
                        {
                            return "Erro ao apagar tabela dos vendedors";
                        };
                        TAB_VENDEDOR p = new TAB_VENDEDOR();
                        int CONTADOR = 1;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            // CODIGO and PERCENTUAL_COMISSAO go through Convert, so an empty or
                            // non-numeric cell throws. The catch below turns that into the
                            // returned text, and the rows already sent stay in the remote table.
                            p.CODIGO = Convert.ToInt32(dr["CODIGO"].ToString());
                            // Accents are stripped from the name through
                            // Class_Rotinas.RemoverAcentuacao before sending.
                            p.NOME = Class_Rotinas.RemoverAcentuacao(dr["NOME"].ToString());
                            p.SENHA_VENDEDOR = dr["SENHA_VENDEDOR"].ToString();
                            p.PERCENTUAL_COMISSAO = Convert.ToDecimal(dr["PERCENTUAL_COMISSAO"].ToString());
                            p = await Helper.InsertVendedor(p);
                            // A differing identifier from the helper ends the upload and is
                            // returned as the message.
                            if (p.IDENTIFICADOR != vend.IDENTIFICADOR)
                            {
                                return p.IDENTIFICADOR;
                            };
                            lbl_info.Text = "Enviando vendedores " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception ex)
                    {
                        ret = ex.ToString();
                    }
                }
            }
            }
            return ret;
        }

        /// <summary>
        /// Uploads the cash-sale log in batches. Each local row is mapped into a TAB_CAIXA and
        /// copied into a list, and the list is sent whenever it holds 400 entries or the counted
        /// rows run out. The label shows an estimate of the time left.
        /// </summary>
        private async Task<string> Upload_TAB_LOG_VENDA_CAIXA()
        {
            string ret = "";
            TAB_CAIXA caixa = new TAB_CAIXA();
            if (tx_cnpj.Text.Length > 0)
            {
                caixa.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                caixa.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            Int32 loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            };
            caixa.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            };
            using (OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conexao.Open();
            OleDbTransaction myTrans = conexao.BeginTransaction();
            OleDbCommand query = new OleDbCommand("select count(*) from TAB_LOG_VENDA_CAIXA", conexao, myTrans);
            string NUMERO_STRING = query.ExecuteScalar().ToString();
            int NUMERO = Convert.ToInt32(NUMERO_STRING);
            myTrans.Commit();
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;
                myTrans = conexao.BeginTransaction();
                string strCmd = "select * from TAB_LOG_VENDA_CAIXA";
                query = new OleDbCommand(strCmd, conexao, myTrans);
                DataTable tbl = new DataTable();
                OleDbDataAdapter MyDa = new OleDbDataAdapter(query);
                MyDa.Fill(tbl);
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = caixa.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = caixa.NUMERO_LOJA;
                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // DeleteAllCaixa takes no argument and is called only after the helper's
                        // CPF_CNPJ and LOJA_SELECIONADA have been set.
                        if (!await Helper.DeleteAllCaixa())
                        {
                            return "Erro ao apagar tabela do Caixa";
                        };
                        TAB_CAIXA p = new TAB_CAIXA();
                        List<TAB_CAIXA> CAIXA = new List<TAB_CAIXA>();
                        // CONTADOR counts the rows mapped so far, CONTADOR2 counts the rows in the
                        // current batch, and TOTAL_REGISTROS counts down from the earlier count so
                        // the last partial batch is sent inside the loop.
                        int CONTADOR = 0;
                        int TOTAL_REGISTROS = NUMERO;
                        int CONTADOR2 = 0;
                        foreach (DataRow dr in tbl.Rows)
                        {
                            // Identifier and store come from the form, not from the local row.
                            p.IDENTIFICADOR = caixa.IDENTIFICADOR;
                            p.NUMERO_LOJA = caixa.NUMERO_LOJA;
                            p.OPERADOR = Convert.ToInt32(dr["OPERADOR"].ToString());
                            p.NOME_OPERADOR = "";
                            p.VENDEDOR = Convert.ToInt32(dr["VENDEDOR"].ToString());
                            p.NOME_VENDEDOR = "";
                            p.SEQUENCIAL = Convert.ToInt32(dr["SEQUENCIAL"].ToString());
                            // DBNull converts to an empty string, so a null NUMERO_DANFE is sent
                            // as 0.
                            if (string.IsNullOrEmpty(dr["NUMERO_DANFE"].ToString()))
                            {
                                p.NUMERO_DANFE = 0;
                            }
                            else
                            {
                                p.NUMERO_DANFE = Convert.ToInt64(dr["NUMERO_DANFE"].ToString());
                            }
                            // DATA_MOVIMENTO keeps the time of day from DATA_HORA, while DATA is
                            // cut to midnight. Both are parsed from text using the current
                            // culture.
                            DateTime dt = Convert.ToDateTime(dr["DATA_HORA"].ToString());
                            p.DATA_MOVIMENTO = dt;
                            dt = Convert.ToDateTime(dr["DATA"].ToString());
                            p.DATA = dt.Date;
                            // Only the exact text "VENDA_SAT" maps to VENDA_SAT; every other
                            // value, including an empty one, is sent as VENDA_NF.
                            if (dr["MODELO_ECF"].ToString() == "VENDA_SAT")
                            {
                                p.TIPO_OPERACAO = VENDA_SAT;
                            }
                            else
                            {
                                p.TIPO_OPERACAO = VENDA_NF;
                            }
                            p.CPF_CNPJ_CLIENTE = dr["CPF_CNPJ"].ToString();

                            p.CANCELADO = Convert.ToInt32(dr["CANCELADO"].ToString());
                            p.VALOR_CANCELADO = Convert.ToDecimal(dr["VALOR_CANCELADO"].ToString());

                            p.VALOR_VENDA = Convert.ToDecimal(dr["VALOR_VENDA"].ToString());
                            p.TROCO = Convert.ToDecimal(dr["TROCO"].ToString());
                            p.DINHEIRO = Convert.ToDecimal(dr["DINHEIRO"].ToString());
                            p.CHEQUE = Convert.ToDecimal(dr["CHEQUE"].ToString());
                            p.COD_CARTAO = Convert.ToInt32(dr["COD_CARTAO"].ToString());
                            // Same empty-to-zero rule as NUMERO_DANFE.
                            if (string.IsNullOrEmpty(dr["COD_CREDENCIADORA"].ToString()))
                            {
                                p.COD_CREDENCIADORA = 0;
                            }
                            else
                            {
                                p.COD_CREDENCIADORA = Convert.ToInt32(dr["COD_CREDENCIADORA"].ToString());
                            }
                            // The names, courtesy, guard debit and QTE_TIPO_OPERACAO are sent as
                            // empty or zero rather than read from the row.
                            p.NOME_CARTAO = "";
                            p.CARTAO = Convert.ToDecimal(dr["CARTAO"].ToString());
                            p.CORTESIA = 0;
                            p.COD_CONVENIO = dr["COD_CONVENIO"].ToString();
                            p.NOME_CONVENIO = "";
                            p.CONVENIO = Convert.ToDecimal(dr["CONVENIO"].ToString());
                            p.CONVENIO_GUARDA_DEBITO = 0;
                            p.ACRESCIMO = Convert.ToDecimal(dr["ACRESCIMOS"].ToString());
                            p.DESCONTO = Convert.ToDecimal(dr["DESCONTOS"].ToString());

                            p.RZ = Convert.ToInt32(dr["RZ"].ToString());
                            p.QTE_TIPO_OPERACAO = 0;

                            // Because p is reused for every row, each list entry is built as a new
                            // TAB_CAIXA that holds the current values, so mapping the next row
                            // does not change earlier entries.
                            CAIXA.Add(new TAB_CAIXA()
                            {
                                IDENTIFICADOR = p.IDENTIFICADOR,
                                NUMERO_LOJA = p.NUMERO_LOJA,
                                OPERADOR = p.OPERADOR,
                                NOME_OPERADOR = p.NOME_OPERADOR,
                                VENDEDOR = p.VENDEDOR,
                                NOME_VENDEDOR = p.NOME_VENDEDOR,
                                SEQUENCIAL = p.SEQUENCIAL,
                                NUMERO_DANFE = p.NUMERO_DANFE,
                                DATA_MOVIMENTO = p.DATA_MOVIMENTO,
                                DATA = p.DATA,
                                TIPO_OPERACAO = p.TIPO_OPERACAO,
                                CPF_CNPJ_CLIENTE = p.CPF_CNPJ_CLIENTE,
                                CANCELADO = p.CANCELADO,
                                VALOR_CANCELADO = p.VALOR_CANCELADO,
                                VALOR_VENDA = p.VALOR_VENDA,
                                TROCO = p.TROCO,
                                DINHEIRO = p.DINHEIRO,
                                CHEQUE = p.CHEQUE,
                                COD_CARTAO = p.COD_CARTAO,
                                COD_CREDENCIADORA = p.COD_CREDENCIADORA,
                                NOME_CARTAO = p.NOME_CARTAO,
                                CARTAO = p.CARTAO,
                                CORTESIA = p.CORTESIA,
                                COD_CONVENIO = p.COD_CONVENIO,
                                NOME_CONVENIO = p.NOME_CONVENIO,
                                CONVENIO = p.CONVENIO,
                                CONVENIO_GUARDA_DEBITO = p.CONVENIO_GUARDA_DEBITO,
                                ACRESCIMO = p.ACRESCIMO,
                                DESCONTO = p.DESCONTO,
                                RZ = p.RZ,
                                QTE_TIPO_OPERACAO = p.QTE_TIPO_OPERACAO,
                            });

                            CONTADOR++;
                            CONTADOR2++;
                            TOTAL_REGISTROS--;

                            // Example with a count of 1000: batches go out after rows 400 and 800
                            // because CONTADOR2 reaches 400, and after row 1000 because
                            // TOTAL_REGISTROS reaches 0, giving three calls.
                            if (CONTADOR2 >= 400 || TOTAL_REGISTROS <= 0)
                            {
                                // The stopwatch is reset before each batch, so it times only this
                                // batch's send and list reset.
                                stopwatch.Reset();
                                stopwatch.Start();
                                p = await Helper.InsertListCaixa(CAIXA);
                                if (p.IDENTIFICADOR != caixa.IDENTIFICADOR)
                                {
                                    return p.IDENTIFICADOR;
                                }
                                CONTADOR2 = 0;
                                CAIXA.Clear();
                                stopwatch.Stop();
                                // The time left is the last batch's duration scaled to the rows
                                // not yet sent. A 2000 ms batch with 1000 counted and 400 sent
                                // gives 2000 * 600 / 400 / 1000.0 = 3 seconds, shown as 00:00:03.
                                // The product and the division by 400 use integer arithmetic
                                // before the division by 1000.0, and the Hours field ignores whole
                                // days.
                                TimeSpan tt = TimeSpan.FromSeconds(stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / 400 / 1000.0);
                                string timeString = string.Format("{0:D2}:{1:D2}:{2:D2}", tt.Hours, tt.Minutes, tt.Seconds);
                                lbl_info.Text = "Enviando Log Caixa " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + timeString;
                                progressBar_tabela.Value = CONTADOR;
                            }
                        }

                        // Sends whatever is left when the loop ends before TOTAL_REGISTROS reaches
                        // zero, for example when the select returns fewer rows than the count.
                        if (CAIXA.Count > 0)
                        {
                            p = await Helper.InsertListCaixa(CAIXA);
                            if (p.IDENTIFICADOR != caixa.IDENTIFICADOR)
                            {
                                return p.IDENTIFICADOR;
                            }
                        }
                        // Fills the bar at the end, since inside the loop it only moves when a
                        // batch is sent.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;
                    }
                    catch (Exception ex)
                    {
                        ret = ex.ToString();
                    }
                }
            }
            }
            return ret;
        }
    }
}
