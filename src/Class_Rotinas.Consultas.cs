/*
 * Database helpers on the partial Class_Rotinas. Two methods insert a single row, several read one
 * record into out parameters or a return value, and a family of Ve_Se_*_Pode_Ser_Apagado checks
 * decide whether a record may be deleted by counting rows that still refer to it in other tables.
 * Every method opens its own OleDb connection from Variaveis_Globais.cria_conexao(), runs its
 * statements inside a transaction that is committed immediately after, and closes the connection
 * before returning. Nothing is kept between calls; the only outside state read is the global
 * operator code and name used by Atualiza_Ocorrencias. Errors inside the try blocks become false,
 * an empty or default value, or, in the deletion checks, are skipped; errors from opening the
 * connection or starting the first transaction are not caught and reach the caller.
 */
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;


namespace quaroNix
{
    public partial class Class_Rotinas
    {
        /// <summary>
        /// Inserts one row into TAB_OCORRENCIAS describing an operation done by an attendant on an
        /// account and item, stamped with the current time and the logged-in operator, and returns
        /// true only after the insert has been committed.
        /// </summary>
        public static bool Atualiza_Ocorrencias(int ATENDENTE, string NOME_ATENDENTE, string OPERACAO_FEITA, string TIPO_CONTA, int CODIGO_CONTA, string CODIGO, string DESCRICAO,
            decimal UNITARIO, decimal QTE)
        {
            bool RESULTADO = false;

            // A fresh connection is created per call and opened outside the try, so a connection
            // failure throws to the caller instead of returning false.
            OleDbConnection con = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            con.Open();
            OleDbTransaction TRANSACAO = con.BeginTransaction();

            // The parameters below are added in the same order as these placeholders; OleDb binds
            // by position, so reordering the AddWithValue calls would put values into the wrong
            // columns.
            OleDbCommand INCLUIR = new OleDbCommand("insert into TAB_OCORRENCIAS " +
                "(DATA_HORA,OPERADOR,NOME_OPERADOR,ATENDENTE,NOME_ATENDENTE,OPERACAO_FEITA,TIPO_CONTA,CODIGO_CONTA,CODIGO,DESCRICAO,UNITARIO,QTE, RZ) " +
                "values" +
                "(:DATA_HORA,:OPERADOR,:NOME_OPERADOR,:ATENDENTE,:NOME_ATENDENTE,:OPERACAO_FEITA,:TIPO_CONTA,:CODIGO_CONTA,:CODIGO,:DESCRICAO,:UNITARIO,:QTE,:RZ) "
                , con, TRANSACAO);

            try
            {
                // Local machine time at the moment of the call, not a value supplied by the
                // caller.
                INCLUIR.Parameters.AddWithValue("DATA_HORA", DateTime.Now);
                // Operator code and name come from global state, so they must be set before this
                // is called or the row records whatever those globals hold.
                INCLUIR.Parameters.AddWithValue("OPERADOR", Variaveis_Globais.CODIGO_OPERADOR);
                INCLUIR.Parameters.AddWithValue("NOME_OPERADOR", Variaveis_Globais.NOME_OPERADOR);
                INCLUIR.Parameters.AddWithValue("ATENDENTE", ATENDENTE);
                INCLUIR.Parameters.AddWithValue("NOME_ATENDENTE", NOME_ATENDENTE);
                INCLUIR.Parameters.AddWithValue("OPERACAO_FEITA", OPERACAO_FEITA);
                INCLUIR.Parameters.AddWithValue("TIPO_CONTA", TIPO_CONTA);
                INCLUIR.Parameters.AddWithValue("CODIGO_CONTA", CODIGO_CONTA);
                INCLUIR.Parameters.AddWithValue("CODIGO", CODIGO);
                INCLUIR.Parameters.AddWithValue("DESCRICAO", DESCRICAO);
                INCLUIR.Parameters.AddWithValue("UNITARIO", UNITARIO);
                INCLUIR.Parameters.AddWithValue("QTE", QTE);
                // RZ is always written as 0 by this method; callers cannot set it.
                INCLUIR.Parameters.AddWithValue("RZ", 0);
                INCLUIR.ExecuteNonQuery();
                // Commit runs only when ExecuteNonQuery did not throw, so RESULTADO becomes true
                // only for a stored row.
                TRANSACAO.Commit();
                RESULTADO = true;
            }
            catch
            {
                // An insert failure is rolled back and not rethrown; the caller gets false.
                TRANSACAO.Rollback();
            }
            finally
            {
                // Runs on success and failure alike, so every path that got past Open closes the
                // connection.
                con.Close();
            }
            return RESULTADO;
        }

        /// <summary>
        /// Records a product price by inserting code, description, unit price and the current time
        /// into TAB_PRECOS_ALTERADOS; returns true only when the insert commits, and rolls back and
        /// returns false if it throws.
        /// </summary>
        public static bool Guarda_Preco_Alterado(string CODIGO, string DESCRICAO, decimal UNITARIO)
        {
            bool RESULTADO = false;

            OleDbConnection con = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            con.Open();
            OleDbTransaction TRANSACAO = con.BeginTransaction();

            // Four placeholders bound positionally; the AddWithValue order below must stay CODIGO,
            // DESCRICAO, UNITARIO, DATA.
            OleDbCommand INCLUIR = new OleDbCommand("INSERT into TAB_PRECOS_ALTERADOS " +
                "(CODIGO, DESCRICAO, UNITARIO,DATA)" +
                "values" +
                "(:CODIGO,:DESCRICAO,:UNITARIO,:DATA) "
                , con, TRANSACAO);

            try
            {
                INCLUIR.Parameters.AddWithValue("CODIGO", CODIGO);
                INCLUIR.Parameters.AddWithValue("DESCRICAO", DESCRICAO);
                INCLUIR.Parameters.AddWithValue("UNITARIO", UNITARIO);
                // The DATA column receives the local time of this call.
                INCLUIR.Parameters.AddWithValue("DATA", DateTime.Now);
                INCLUIR.ExecuteNonQuery();
                TRANSACAO.Commit();
                RESULTADO = true;
            }
            catch
            {
                TRANSACAO.Rollback();
            }
            finally
            {
                con.Close();
            }
            return RESULTADO;
        }

        /// <summary>
        /// Looks up a TAB_CONVENIO row by ID and copies its name and address fields into the out
        /// parameters; returns true when a row was found and read, false when none exists or the
        /// query fails.
        /// </summary>
        public bool Pega_Dados_do_Convenio(int ID_CONVENIO, out string NOME, out string ENDERECO, out string NUMERO, out string COMPLEMENTO, out string BAIRRO, out string CIDADE,
            out string ESTADO, out string CEP, out string TELEFONE, out string CONTATO)
        {
            bool RESULTADO = false;

            // Every out value starts as an empty string, so on a false result callers still get ""
            // rather than null.
            NOME = "";
            ENDERECO = "";
            NUMERO = "";
            COMPLEMENTO = "";
            BAIRRO = "";
            CIDADE = "";
            ESTADO = "";
            CEP = "";
            TELEFONE = "";
            CONTATO = "";

            OleDbConnection con = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            con.Open();
            OleDbTransaction TRANSACAO = con.BeginTransaction();

            // The id is concatenated into the SQL text; because it is an int its string form holds
            // only digits and an optional minus sign.
            OleDbDataAdapter PESQUISA = new System.Data.OleDb.OleDbDataAdapter(new System.Data.OleDb.OleDbCommand("select * from TAB_CONVENIO WHERE ID = " + ID_CONVENIO.ToString(), con, TRANSACAO));
            try
            {

                System.Data.DataTable RETORNO = new System.Data.DataTable();
                PESQUISA.Fill(RETORNO);
                // The transaction only wraps a read; committing it right after Fill ends it before
                // the connection closes.
                TRANSACAO.Commit();

                // No matching id leaves every output empty and returns false.
                if (RETORNO.Rows.Count == 0)
                    RESULTADO = false;
                else
                {
                    RESULTADO = true;
                    // Only the first row is used if several share the id; a NULL column becomes ""
                    // through DBNull's ToString.
                    NOME = RETORNO.Rows[0]["NOME_RAZAO_SOCIAL"].ToString();
                    ENDERECO = RETORNO.Rows[0]["RUA"].ToString();
                    NUMERO = RETORNO.Rows[0]["NUMERO"].ToString();
                    COMPLEMENTO = RETORNO.Rows[0]["COMPLEMENTO"].ToString();
                    BAIRRO = RETORNO.Rows[0]["BAIRRO"].ToString();
                    CIDADE = RETORNO.Rows[0]["CIDADE"].ToString();
                    ESTADO = RETORNO.Rows[0]["ESTADO"].ToString();
                    CEP = RETORNO.Rows[0]["CEP"].ToString();
                    TELEFONE = RETORNO.Rows[0]["TELEFONE"].ToString();
                    CONTATO = RETORNO.Rows[0]["CONTATO"].ToString();
                }
            }
            catch
            {
                // Any exception during the query or while reading a column yields false, but
                // outputs already assigned before the failure keep their values.
                RESULTADO = false;

            }
            finally
            {
                // Close is guarded by a state check here, unlike the other methods, which close
                // unconditionally.
                if (con.State == ConnectionState.Open)
                    con.Close();
            }

            return RESULTADO;
        }

        /// <summary>
        /// Finds an active product by code and returns its display text, price, stock and four
        /// integer flags through out parameters; returns true only when a row was found and every
        /// conversion succeeded.
        /// </summary>
        public bool Ve_Produto_Existe(string CODIGO_PRODUTO, out string DESCRITIVO, out decimal PRECO_UNITARIO, out decimal EM_ESTOQUE, out int STATUS_PRECO_A_INFORMAR, out int TRES_DIGITOS,
            out int LISTA_NA_COMANDA, out int COMANDA, out int VENDE_SEM_ESTOQUE)
        {
            bool RETORNO = false;

            // Defaults are set first so a false result leaves zeros and an empty description in
            // the outputs.
            PRECO_UNITARIO = 0;
            STATUS_PRECO_A_INFORMAR = 0;
            DESCRITIVO = "";
            TRES_DIGITOS = 0;
            LISTA_NA_COMANDA = 0;
            COMANDA = 0;
            EM_ESTOQUE = 0;
            VENDE_SEM_ESTOQUE = 0;


            OleDbConnection con = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            con.Open();
            OleDbTransaction TRANSACAO = con.BeginTransaction();

            // Only rows with ATIVO=1 match, and the code is trimmed before binding, so " 123 "
            // finds the product stored as "123".
            OleDbCommand COMANDO_SQL = new System.Data.OleDb.OleDbCommand("SELECT * FROM TAB_PRODUTOS WHERE ATIVO=1 AND CODIGO=:CODIGO", con, TRANSACAO);
            COMANDO_SQL.Parameters.AddWithValue("CODIGO", CODIGO_PRODUTO.Trim());
            OleDbDataAdapter PESQUISA = new System.Data.OleDb.OleDbDataAdapter(COMANDO_SQL);
            try
            {
                System.Data.DataTable RESULTADO = new System.Data.DataTable();
                PESQUISA.Fill(RESULTADO);
                TRANSACAO.Commit();

                if (RESULTADO.Rows.Count == 0)
                {
                    RETORNO = false;
                }
                else
                {
                    System.Data.DataRow TABELA = RESULTADO.Rows[0];

                    string CODIGO = TABELA["CODIGO"].ToString();
                    // Description, colour and size are joined with single spaces; an empty colour
                    // still leaves its space, e.g. "SHIRT" + "" + "M" gives "SHIRT  M".
                    string NOME_PRODUTO_COMPLETO = TABELA["DESCRICAO"].ToString() + " " + TABELA["COR"].ToString() + " " + TABELA["TAMANHO"].ToString();

                    // Text is cut to at most 80 characters: a 78-character description plus " BL"
                    // (81 characters) becomes the first 80 characters.
                    if (NOME_PRODUTO_COMPLETO.Length > 80)
                        NOME_PRODUTO_COMPLETO = NOME_PRODUTO_COMPLETO.Substring(0, 80);

                    DESCRITIVO = NOME_PRODUTO_COMPLETO;

                    string temp = TABELA["UNITARIO"].ToString();
                    // The value goes through its string form, so Convert.ToDecimal parses with the
                    // current culture; a NULL column gives "" and throws, which makes the method
                    // return false.
                    PRECO_UNITARIO = Convert.ToDecimal(temp);

                    string temp_estoque = TABELA["QTE_ESTOQUE"].ToString();
                    EM_ESTOQUE = Convert.ToDecimal(temp_estoque);

                    string indice_acrescimo = TABELA["INCIDE_DESC_ACR"].ToString();

                    string BALANCA = TABELA["PEGA_BALANCA"].ToString();

                    string PRECO_INFORMAR = TABELA["INFORMAR_PRECO"].ToString();
                    // Same pattern for the integer flags: a NULL or non-numeric value throws
                    // FormatException and the lookup reports false.
                    STATUS_PRECO_A_INFORMAR = Convert.ToInt32(PRECO_INFORMAR);

                    string LISTA_COMANDA = TABELA["LISTA_NA_COMANDA"].ToString();
                    LISTA_NA_COMANDA = Convert.ToInt32(LISTA_COMANDA);

                    string PEGA_COMANDA = TABELA["COMANDA"].ToString();
                    COMANDA = Convert.ToInt32(PEGA_COMANDA);

                    string VENDE_NEGATIVO = TABELA["VENDE_SEM_ESTOQUE"].ToString();
                    VENDE_SEM_ESTOQUE = Convert.ToInt32(VENDE_NEGATIVO);

                    string ICMS = TABELA["IMPOSTO_ICMS"].ToString();
                    string TOTAL_IMPOSTOS = TABELA["IMPOSTO_TOTAL"].ToString();
                    string COR = TABELA["COR"].ToString();
                    string TAMANHO = TABELA["TAMANHO"].ToString();
                    string TIPO_UNIDADE = TABELA["TIPO_UNIDADE"].ToString();


                    // Reached only after every column read and conversion above succeeded.
                    RETORNO = true;
                }
            }
            catch
            {
                // On failure some outputs may already hold values from the row, e.g. DESCRITIVO
                // set while PRECO_UNITARIO is still 0, so callers should use them only when the
                // result is true.
                RETORNO = false;
            }
            finally
            {
                con.Close();
            }
            return RETORNO;
        }

        /// <summary>
        /// Returns a product's SETOR as an int; false when the code is unknown, the query fails or
        /// the value is not an integer.
        /// </summary>
        public bool Procura_Setor(string CODIGO_PRODUTO, out int SETOR)
        {
            bool RETORNO = false;

            SETOR = 0;

            OleDbConnection con = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            con.Open();
            OleDbTransaction TRANSACAO = con.BeginTransaction();

            // Unlike Ve_Produto_Existe there is no ATIVO filter, so inactive products also yield a
            // sector.
            OleDbCommand COMANDO_SQL = new System.Data.OleDb.OleDbCommand("SELECT * FROM TAB_PRODUTOS WHERE CODIGO=:CODIGO", con, TRANSACAO);
            COMANDO_SQL.Parameters.AddWithValue("CODIGO", CODIGO_PRODUTO.Trim());
            OleDbDataAdapter PESQUISA = new System.Data.OleDb.OleDbDataAdapter(COMANDO_SQL);
            try
            {
                System.Data.DataTable RESULTADO = new System.Data.DataTable();
                PESQUISA.Fill(RESULTADO);
                TRANSACAO.Commit();

                if (RESULTADO.Rows.Count == 0)
                {
                    RETORNO = false;
                }
                else
                {
                    string TEMP = RESULTADO.Rows[0]["SETOR"].ToString();
                    // A NULL SETOR becomes "" and Convert.ToInt32 throws, so the method returns
                    // false with SETOR left at 0.
                    SETOR = Convert.ToInt32(TEMP);


                    RETORNO = true;
                }
            }
            catch
            {
                RETORNO = false;
            }
            finally
            {
                con.Close();
            }
            return RETORNO;
        }

        /// <summary>
        /// Looks up the CEST text stored for an NCM in TAB_CEST; returns false with an empty CEST
        /// when none matches or the query fails.
        /// </summary>
        public bool Procura_CEST(string NCM, out string CEST)
        {
            bool RETORNO = false;

            CEST = "";

            OleDbConnection con = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            con.Open();
            OleDbTransaction TRANSACAO = con.BeginTransaction();

            OleDbCommand COMANDO_SQL = new System.Data.OleDb.OleDbCommand("SELECT * FROM TAB_CEST WHERE NCM=:NCM", con, TRANSACAO);
            // The NCM is bound exactly as passed, without trimming, so surrounding spaces or
            // different formatting prevent a match.
            COMANDO_SQL.Parameters.AddWithValue("NCM", NCM);
            OleDbDataAdapter PESQUISA = new System.Data.OleDb.OleDbDataAdapter(COMANDO_SQL);
            try
            {
                System.Data.DataTable RESULTADO = new System.Data.DataTable();
                PESQUISA.Fill(RESULTADO);
                TRANSACAO.Commit();

                if (RESULTADO.Rows.Count == 0)
                {
                    RETORNO = false;
                }
                else
                {
                    // When several rows share the NCM only the first returned is used.
                    System.Data.DataRow TABELA = RESULTADO.Rows[0];

                    CEST = TABELA["CEST"].ToString();


                    RETORNO = true;
                }
            }
            catch
            {
                RETORNO = false;
            }
            finally
            {
                con.Close();
            }
            return RETORNO;
        }

        /// <summary>
        /// Reads the IMPOSTO value for an NCM from TAB_IBPT as a decimal; false with 0 when no row
        /// matches, the query fails or the value cannot be parsed.
        /// </summary>
        public bool Procura_IBPT(string NCM, out decimal IMPOSTO_IBPT)
        {
            bool RETORNO = false;

            IMPOSTO_IBPT = 0;

            OleDbConnection con = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            con.Open();
            OleDbTransaction TRANSACAO = con.BeginTransaction();

            OleDbCommand COMANDO_SQL = new System.Data.OleDb.OleDbCommand("SELECT * FROM TAB_IBPT WHERE NCM=:NCM", con, TRANSACAO);
            COMANDO_SQL.Parameters.AddWithValue("NCM", NCM);
            OleDbDataAdapter PESQUISA = new System.Data.OleDb.OleDbDataAdapter(COMANDO_SQL);
            try
            {
                System.Data.DataTable RESULTADO = new System.Data.DataTable();
                PESQUISA.Fill(RESULTADO);
                TRANSACAO.Commit();

                if (RESULTADO.Rows.Count == 0)
                {
                    RETORNO = false;
                }
                else
                {
                    System.Data.DataRow TABELA = RESULTADO.Rows[0];

                    // Parsing goes through the column's string form with the current culture; a
                    // NULL value throws and the method returns false.
                    IMPOSTO_IBPT = Convert.ToDecimal(TABELA["IMPOSTO"].ToString());


                    RETORNO = true;
                }
            }
            catch
            {
                RETORNO = false;
            }
            finally
            {
                con.Close();
            }
            return RETORNO;
        }


        /// <summary>
        /// Returns false as soon as any of six tables still references the product code, checked in
        /// this order: sales log, technical index (as product or ingredient), temporary sale items,
        /// outgoing invoices, incoming invoices and product suppliers; true when none do.
        /// </summary>
        public static bool Ve_Se_Produto_Pode_Ser_Apagado(string CODIGO)
        {
            // Starts as true and is only ever changed to false, so a check that throws leaves the
            // answer as true.
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            // The connection was declared with using, so it is disposed when the method leaves by
            // any return, including the early ones.
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // LOG VENDAS
            try
            {
                // Each check opens its own transaction on the shared connection and commits it
                // before the next check begins.
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_PRODUTOS WHERE CODIGO = :CODIGO"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("CODIGO", CODIGO);
                // count(*) returns a single value; it is turned into text and back into an int
                // below.
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                // The first table with a nonzero count decides the answer and skips the remaining
                // checks.
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }


            // INDICE TECNICO
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                // Matches rows where the code appears in either column, so a product is blocked
                // both when it has its own index entries and when it is listed as an ingredient.
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRD_INDICE_TEC WHERE CODIGO = :CODIGO OR COD_INGREDIENTE=:COD_INGREDIENTE"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("CODIGO", CODIGO);
                // The same code is bound twice because each positional placeholder needs its own
                // parameter.
                CONTAGEM.Parameters.AddWithValue("COD_INGREDIENTE", CODIGO);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // venda_temp
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_TEMP_VENDA_PROD WHERE CODIGO = :CODIGO"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("CODIGO", CODIGO);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }


            // SAIDA NF
            try
            {
                // Outgoing invoice lines that mention the code block deletion.
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_SAIDA_NF WHERE CODIGO = :CODIGO"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("CODIGO", CODIGO);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // ENTRADAS
            try
            {
                // Incoming invoice lines are checked next.
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_ENTRADA_NF WHERE CODIGO = :CODIGO"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("CODIGO", CODIGO);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // FORNECEDORES DO PRODUTO
            try
            {
                // Last check: supplier links for the product.
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_FORNECEDORES_DO_PROD WHERE CODIGO = :CODIGO"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("CODIGO", CODIGO);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // Reached only when no check found a reference or every failing check was skipped by
            // its empty catch.
            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when any product, sales log row or temporary sale item still carries this
        /// sector, checked in that order; otherwise true.
        /// </summary>
        public static bool Ve_Se_Setor_Pode_Ser_Apagado(string SETOR)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_PRODUTOS
            try
            {
                // Products assigned to the sector are checked first, and a match ends the method
                // there.
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRODUTOS WHERE SETOR = :SETOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("SETOR", SETOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            // LOG VENDAS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_PRODUTOS WHERE SETOR = :SETOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("SETOR", SETOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // VENDA TEMP
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_TEMP_VENDA_PROD WHERE SETOR = :SETOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("SETOR", SETOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            // True also covers the case where every query threw, since each catch ignores its
            // error.
            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when any product or temporary sale item still uses this comanda value;
        /// otherwise true.
        /// </summary>
        public static bool Ve_Se_Comanda_Pode_Ser_Apagado(string COMANDA)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_PRODUTOS
            try
            {
                // Products linked to the comanda are checked before the temporary sale items.
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRODUTOS WHERE COMANDA = :COMANDA"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("COMANDA", COMANDA);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // VENDA TEMP
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_TEMP_VENDA_PROD WHERE COMANDA = :COMANDA"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("COMANDA", COMANDA);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when the supplier still appears on a product, an incoming invoice or a
        /// product-supplier link, checked in that order; otherwise true.
        /// </summary>
        public static bool Ve_Se_Fornecedor_Pode_Ser_Apagado(string FORNECEDOR)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_PRODUTOS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRODUTOS WHERE FORNECEDOR = :FORNECEDOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("FORNECEDOR", FORNECEDOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // ENTRADA  NF
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_ENTRADA_NF WHERE FORNECEDOR = :FORNECEDOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("FORNECEDOR", FORNECEDOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // FORNECEDORES DO PRODUTO
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                // In this table the supplier is matched through CODIGO_FORNECEDOR, whereas the
                // previous two queries use a FORNECEDOR column.
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_FORNECEDORES_DO_PROD WHERE CODIGO_FORNECEDOR = :CODIGO_FORNECEDOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("CODIGO_FORNECEDOR", FORNECEDOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when a product, sales log row or temporary sale item still uses this unit;
        /// otherwise true.
        /// </summary>
        public static bool Ve_Se_Unidade_Pode_Ser_Apagado(string UNIDADE)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_PRODUTOS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                // Both sides are upper-cased, so the check ignores case: "kg" passed in matches a
                // stored "Kg" or "KG".
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRODUTOS WHERE upper(TIPO_UNIDADE) = :UNIDADE"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("UNIDADE", UNIDADE.ToUpper());
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // LOG VENDAS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_PRODUTOS WHERE upper(UNIDADE) = :UNIDADE"
                    , CONEXAO_SQLITE, TRANSACAO);
                // The sales tables store the unit in a column named UNIDADE rather than
                // TIPO_UNIDADE, with the same case-insensitive match.
                CONTAGEM.Parameters.AddWithValue("UNIDADE", UNIDADE.ToUpper());
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // VENDA_TEMP
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_TEMP_VENDA_PROD WHERE upper(UNIDADE) = :UNIDADE"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("UNIDADE", UNIDADE.ToUpper());
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when any product still has this size, compared case-insensitively; only
        /// TAB_PRODUTOS is checked.
        /// </summary>
        public static bool Ve_Se_Tamanho_Pode_Ser_Apagado(string TAMANHO)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_PRODUTOS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRODUTOS WHERE upper(TAMANHO) = :TAMANHO"
                    , CONEXAO_SQLITE, TRANSACAO);
                // ToUpper follows the current culture, while the SQL upper() follows the
                // database's rules; both must agree for the case-insensitive match to hold.
                CONTAGEM.Parameters.AddWithValue("TAMANHO", TAMANHO.ToUpper());
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when any product still has this colour, compared case-insensitively
        /// against TAB_PRODUTOS only.
        /// </summary>
        public static bool Ve_Se_Cor_Pode_Ser_Apagado(string COR)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_PRODUTOS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRODUTOS WHERE UPPER(COR) = :COR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("COR", COR.ToUpper());
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when any product still belongs to this family, compared case-insensitively
        /// against TAB_PRODUTOS only.
        /// </summary>
        public static bool Ve_Se_Familia_Pode_Ser_Apagado(string FAMILIA)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;
            // TAB_PRODUTOS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_PRODUTOS WHERE upper(FAMILIA) = :FAMILIA"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("FAMILIA", FAMILIA.ToUpper());
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when the operator appears in the sale headers, sold-item log or temporary
        /// sale items, checked in that order; otherwise true.
        /// </summary>
        public static bool Ve_Se_Operador_Pode_Ser_Apagado(string OPERADOR)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_LOG_VENDA_CAIXA
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_CAIXA WHERE OPERADOR = :OPERADOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("OPERADOR", OPERADOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            // TAB_LOG_VENDA_PRODUTOS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_PRODUTOS WHERE OPERADOR = :OPERADOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("OPERADOR", OPERADOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // TAB_TEMP_VENDA_PROD
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_TEMP_VENDA_PROD WHERE OPERADOR = :OPERADOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("OPERADOR", OPERADOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            return RESPOSTA;
        }

        /// <summary>
        /// Returns false only while there are unpaid, non-cancelled sales tied to this value; paid
        /// or cancelled history does not block deletion.
        /// </summary>
        public static bool Ve_Se_Convenio_Pode_Ser_Apagado(string CONVENIO)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_CONVENIO_DETALHES
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                // Counts detail rows joined to their sale by sequencial, keeping only unpaid
                // details (STATUS_PAGO = 0) whose sale is not cancelled and where both id_cliente
                // and the sale's cod_convenio equal the value passed in.
                OleDbCommand CONTAGEM = new OleDbCommand("SELECT count(*) FROM TAB_CONVENIO_DETALHES inner join tab_log_venda_caixa on tab_convenio_detalhes.sequencial = tab_log_venda_caixa.sequencial " +
                    "WHERE TAB_CONVENIO_DETALHES.STATUS_PAGO = 0 " +
                    "AND TAB_CONVENIO_DETALHES.id_cliente=:ID_CLIENTE" +
                    " and tab_log_venda_caixa.cancelado = 0 and tab_log_venda_caixa.cod_convenio=:COD_CONVENIO"
                    , CONEXAO_SQLITE, TRANSACAO);
                // One value fills two positional placeholders, so it is compared against both the
                // detail's id_cliente and the sale's cod_convenio.
                CONTAGEM.Parameters.AddWithValue("ID_CLIENTE", CONVENIO);
                CONTAGEM.Parameters.AddWithValue("COD_CONVENIO", CONVENIO);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch (Exception e)
            {
                // The exception text is captured in a local only; the method still falls through
                // and returns true.
                string erro = e.ToString();
            }

            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when the salesperson appears in the sale headers, sold-item log or
        /// temporary sale items, checked in that order; otherwise true.
        /// </summary>
        public static bool Ve_Se_Vendedor_Pode_Ser_Apagado(string VENDEDOR)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_LOG_VENDA_CAIXA
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                // Each table's count is compared as text bound through the VENDEDOR parameter, so
                // the value must match the stored form exactly.
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_CAIXA WHERE VENDEDOR = :VENDEDOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("VENDEDOR", VENDEDOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            // TAB_LOG_VENDA_PRODUTOS
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_PRODUTOS WHERE VENDEDOR = :VENDEDOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("VENDEDOR", VENDEDOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            // TAB_TEMP_VENDA_PROD
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_TEMP_VENDA_PROD WHERE VENDEDOR = :VENDEDOR"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("VENDEDOR", VENDEDOR);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }

            return RESPOSTA;
        }

        /// <summary>
        /// Returns false when any sale header still refers to this card code; only
        /// TAB_LOG_VENDA_CAIXA is checked.
        /// </summary>
        public static bool Ve_Se_Cartao_Pode_Ser_Apagado(string CARTAO)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_LOG_VENDA_CAIXA
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_CAIXA WHERE COD_CARTAO = :COD_CARTAO"
                    , CONEXAO_SQLITE, TRANSACAO);
                CONTAGEM.Parameters.AddWithValue("COD_CARTAO", CARTAO);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            return RESPOSTA;
        }


        /// <summary>
        /// Returns false when any sale header carries this CPF_CNPJ; otherwise true.
        /// </summary>
        public static bool Ve_Se_Cliente_Pode_Ser_Apagado(string CPF_CNPJ)
        {
            bool RESPOSTA = true;

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();
            OleDbTransaction TRANSACAO;

            // TAB_LOG_VENDA_CAIXA
            try
            {
                TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbCommand CONTAGEM = new OleDbCommand("select count(*) from TAB_LOG_VENDA_CAIXA WHERE CPF_CNPJ=:CPF_CNPJ"
                    , CONEXAO_SQLITE, TRANSACAO);
                // Matched exactly, so a document passed with different punctuation than the stored
                // one, e.g. with dots versus digits only, finds no rows and allows deletion.
                CONTAGEM.Parameters.AddWithValue("CPF_CNPJ", CPF_CNPJ);
                string TEMP = CONTAGEM.ExecuteScalar().ToString();
                TRANSACAO.Commit();
                int QTE = Convert.ToInt32(TEMP);
                if (QTE != 0)
                {
                    RESPOSTA = false;
                    return RESPOSTA;
                }
            }
            catch { }
            return RESPOSTA;
        }

        /// <summary>
        /// Returns the NOME of the salesperson with this code, or an empty string when none is
        /// found or the query fails.
        /// </summary>
        public string Pega_Nome_Vendedor(int COD_VENDEDOR)
        {
            string RESPOSTA = "";

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();


            try
            {
                OleDbTransaction TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                // The integer code is concatenated into the SQL; the first matching row supplies
                // the name.
                OleDbDataAdapter PESQUISA = new OleDbDataAdapter(new OleDbCommand("select * from TAB_VENDEDOR WHERE CODIGO =" + COD_VENDEDOR.ToString()
                    , CONEXAO_SQLITE, TRANSACAO));
                DataTable RETORNO = new DataTable();
                PESQUISA.Fill(RETORNO);
                TRANSACAO.Commit();

                if (RETORNO.Rows.Count > 0)
                {
                    RESPOSTA = RETORNO.Rows[0]["NOME"].ToString();
                }
            }
            catch { }
            return RESPOSTA;
        }

        /// <summary>
        /// Returns the operator's name for this code, falling back to the literal "Operador" when
        /// the code is unknown or the query fails.
        /// </summary>
        public string Pega_Nome_Operador(int COD_OPER)
        {
            // The fallback is set up front, so a query with no rows leaves it unchanged.
            string RESPOSTA = "Operador";

            using OleDbConnection CONEXAO_SQLITE = new System.Data.OleDb.OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            CONEXAO_SQLITE.Open();


            try
            {
                OleDbTransaction TRANSACAO = CONEXAO_SQLITE.BeginTransaction();
                OleDbDataAdapter PESQUISA = new OleDbDataAdapter(new OleDbCommand("select * from TAB_OPERADORES WHERE CODIGO_OPERADOR =" + COD_OPER.ToString()
                    , CONEXAO_SQLITE, TRANSACAO));
                DataTable RETORNO = new DataTable();
                PESQUISA.Fill(RETORNO);
                TRANSACAO.Commit();

                if (RETORNO.Rows.Count > 0)
                {
                    RESPOSTA = RETORNO.Rows[0]["NOME_OPERADOR"].ToString();
                }
            }
            catch
            {
                // The error path resets to the same fallback, so a failure never returns a partly
                // read name.
                RESPOSTA = "Operador";
            }
            return RESPOSTA;
        }
    }
}
