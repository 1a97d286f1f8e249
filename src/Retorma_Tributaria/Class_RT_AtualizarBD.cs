/*
 * Reads and writes the tax-reform data kept in TAB_PRODUTOS and in the TAB_REFORMA_* and TAB_NCM
 * lookup tables over OleDb, using SQL written with SELECT FIRST 1 and colon-prefixed placeholders.
 * Every static method builds its own connection from Variaveis_Globais.cria_conexao(), so no
 * connection or other state is shared between calls and they may be called in any order. The read
 * methods fetch at most one row and return a default (blank object, empty string, false, or a date
 * one month back) when no row comes back or anything throws. The update methods each run one
 * UPDATE inside a transaction and report true only after the commit. Obtem_Impostos_RT splits
 * display strings for a state and a municipality, asks Class_Retorma_Tributaria for the rates, and
 * overlays the selective tax found for an NCM.
 */
using System;
using System.Data;
using System.Data.OleDb;
using velmeTix;

namespace quaroNix.Retorma_Tributaria
{
    /// <summary>
    /// Static helpers only; the class has no fields, so nothing done in one call is seen by the
    /// next except what was committed to the database.
    /// </summary>
    public class Class_RT_AtualizarBD
    {


        /// <summary>
        /// Looks up the CBS and IBS reduction percentages for one CST plus cClassTrib pair in
        /// TAB_REFORMA_REDUCOES and returns them in a TAB_SO_IMPOSTOS; any other members keep
        /// whatever the type's constructor sets.
        /// </summary>
        public static TAB_SO_IMPOSTOS PegaAliquotasReducaoCST(string CODIGO_CST, string CODIGO_CCLASSTRIB)
        {
            // Created before the try so a blank object is still returned when the query finds
            // nothing or fails.
            TAB_SO_IMPOSTOS RETORNO = new TAB_SO_IMPOSTOS();
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    // Both filters are exact matches, so a code passed with extra spaces or a
                    // different form finds no row and the defaults come back.
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 RED_CBS,RED_IBS FROM TAB_REFORMA_REDUCOES WHERE CST=:CST and CCLASSTRIB =:CCLASSTRIB", conn))
                    {
                        // OleDb binds parameters by position, not by name, so these must be added
                        // in the same order as the placeholders appear in the SQL: CST first, then
                        // CCLASSTRIB.
                        cmd.Parameters.AddWithValue("CST", CODIGO_CST);
                        cmd.Parameters.AddWithValue("CCLASSTRIB", CODIGO_CCLASSTRIB);
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // GetDecimal throws on a NULL column; the exception lands in the
                                // empty catch, so if RED_CBS is read and RED_IBS is NULL the
                                // result keeps REDCBS but leaves both IBS reductions at their
                                // defaults.
                                RETORNO.REDCBS = dr.GetDecimal(0);
                                // The one RED_IBS column (ordinal 1) feeds both the state and the
                                // municipal IBS reduction, so the two always come back equal.
                                RETORNO.IBS_REDESTADUAL = dr.GetDecimal(1);
                                RETORNO.IBS_REDMUNICIPAL = dr.GetDecimal(1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return RETORNO;
        }

        /// <summary>
        /// Runs two bulk UPDATEs on TAB_PRODUTOS, each on its own connection and without a shared
        /// transaction: first it fills RT_NCM from SAT_NCM, then it fills RT_NCM_DESCRICAO from
        /// TAB_NCM. If the second statement fails, the first one stays applied.
        /// </summary>
        public static bool Atualizar_SAT_NCM_PARA_RT_NCM()
        {
            // Stays false in every path of the method, so callers cannot use it to tell success
            // from failure.
            bool RETORNO = false;
            try
            {
                // Para cada linha da tab_produtos que o RT_NCM for vazio -> RT_NCM recebe SAT_NCM (colunas = RT_NCM e SAT_NCM na tab_produtos).

                OleDbConnectionStringBuilder conn_ = Variaveis_Globais.cria_conexao();

                // The builder from cria_conexao() is created once above and reused for both
                // connections.
                using (OleDbConnection conn = new OleDbConnection(conn_.ToString()))
                {
                    conn.Open();
                    // An RT_NCM that is NULL, blank, or the text '0' counts as empty and is
                    // overwritten. Rows whose SAT_NCM is itself NULL or blank are skipped, so no
                    // product ends up with a blank copied over a blank. For example, RT_NCM '0'
                    // with SAT_NCM '22030000' becomes '22030000'; RT_NCM '0' with SAT_NCM '' stays
                    // '0'.
                    using (OleDbCommand cmd = new OleDbCommand(
                        @"UPDATE TAB_PRODUTOS p SET p.RT_NCM = p.SAT_NCM WHERE (p.RT_NCM IS NULL OR TRIM(p.RT_NCM) = '' or p.RT_NCM = '0') AND p.SAT_NCM IS NOT NULL AND TRIM(p.SAT_NCM) <> '';", conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }



                //Para cada linha da tab_produtos com RT_NCM preenchido e RT_NCM_DESCRICAO vazia -> RT_NCM_DESCRICAO recebe a descrição da tab_ncm correspondente ao RT_NCM.
                using (OleDbConnection conn = new OleDbConnection(conn_.ToString()))
                {
                    // This must run after the copy above, because it keys on RT_NCM; products that
                    // only just received an NCM in the first step get their description in this
                    // step.
                    conn.Open();
                    // Matching trims both sides, so ' 22030000' in a product still finds
                    // '22030000' in TAB_NCM. The description is cut to its first 100 characters
                    // and cast to VARCHAR(100) to fit the target column. The EXISTS test keeps
                    // products with no matching NCM out of the update. Without it, the subquery
                    // would return NULL for them and the column would be written as NULL.
                    // Descriptions that are already filled are never replaced.
                    using (OleDbCommand cmd = new OleDbCommand(@"
                                UPDATE TAB_PRODUTOS p
                                   SET p.RT_NCM_DESCRICAO =
                                       CAST(
                                           SUBSTRING(
                                               (
                                                   SELECT FIRST 1 n.DESCRICAO
                                                     FROM TAB_NCM n
                                                    WHERE TRIM(n.NCM) = TRIM(p.RT_NCM)
                                               )
                                               FROM 1 FOR 100
                                           ) AS VARCHAR(100)
                                       )
                                 WHERE (p.RT_NCM IS NOT NULL AND TRIM(p.RT_NCM) <> '')
                                   AND (p.RT_NCM_DESCRICAO IS NULL OR TRIM(p.RT_NCM_DESCRICAO) = '')
                                   AND EXISTS (
                                         SELECT 1
                                           FROM TAB_NCM n2
                                          WHERE TRIM(n2.NCM) = TRIM(p.RT_NCM)
                                   );
                            ", conn))
                    {
                        // The number of affected rows is discarded; nothing here reports how many
                        // products changed.
                        cmd.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception ex)
            {

            }
            return RETORNO;
        }

        /// <summary>
        /// Returns the TAB_NCM description for an exact NCM value, or an empty string when there is
        /// no match, the column is NULL (GetString throws and the catch swallows it), or the
        /// connection fails.
        /// </summary>
        public static string PegaDescricaoNCM(string NCM)
        {
            string VRETORNO = "";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    // Unlike the bulk update above, this comparison does not trim, so padding on
                    // either side prevents a match.
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DESCRICAO FROM TAB_NCM WHERE NCM=:NCM", conn))
                    {
                        cmd.Parameters.AddWithValue("NCM", NCM);
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = dr.GetString(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }

        /// <summary>
        /// Returns the DATA value of the row the database yields first from TAB_REFORMA_CST, read
        /// as the time the CST table was last loaded. There is no ORDER BY, so the result depends
        /// on the stored rows all carrying the same date.
        /// </summary>
        public static DateTime PegaUltimoCarregamentoCST()
        {
            // Default used when the table is empty, DATA is NULL, or the query fails. For example,
            // called on 15 March at 10:00, it returns 15 February at 10:00, which presumably lets
            // callers read it as a load that is a month old.
            DateTime VRETORNO = DateTime.Now.AddMonths(-1);
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DATA FROM TAB_REFORMA_CST", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = dr.GetDateTime(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }

        /// <summary>
        /// Same pattern as PegaUltimoCarregamentoCST, reading DATA from TAB_REFORMA_CST_IS and
        /// falling back to one month before now.
        /// </summary>
        public static DateTime PegaUltimoCarregamentoCST_IS()
        {
            DateTime VRETORNO = DateTime.Now.AddMonths(-1);
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DATA FROM TAB_REFORMA_CST_IS", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = dr.GetDateTime(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }

        /// <summary>
        /// Same pattern against TAB_REFORMA_CCLASSTRIB: first row's DATA, or one month before now
        /// on empty table, NULL or error.
        /// </summary>
        public static DateTime PegaUltimoCarregamentoCClassTrib()
        {
            DateTime VRETORNO = DateTime.Now.AddMonths(-1);
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DATA FROM TAB_REFORMA_CCLASSTRIB", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = dr.GetDateTime(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }


        /// <summary>
        /// Same pattern against TAB_REFORMA_CCLASSTRIB_IS, with the same one-month-back fallback.
        /// </summary>
        public static DateTime PegaUltimoCarregamentoCClassTrib_IS()
        {
            DateTime VRETORNO = DateTime.Now.AddMonths(-1);
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DATA FROM TAB_REFORMA_CCLASSTRIB_IS", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = dr.GetDateTime(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }

        /// <summary>
        /// Same pattern against TAB_NCM itself, so every NCM row is expected to carry the DATA
        /// column this reads.
        /// </summary>
        public static DateTime PegaUltimoCarregamentoNCM()
        {
            DateTime VRETORNO = DateTime.Now.AddMonths(-1);
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DATA FROM TAB_NCM", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = dr.GetDateTime(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }



        /// <summary>
        /// Reports whether TAB_REFORMA_UF has at least one row by reading its NOME column.
        /// </summary>
        public static bool PegaExisteRegistroUFS()
        {
            bool VRETORNO = false;
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 NOME FROM TAB_REFORMA_UF", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // The value is read but not used. Because GetString runs before
                                // the flag is set, a first row whose NOME is NULL throws, the
                                // catch swallows it, and the method returns false even though a
                                // row exists.
                                string NOME = dr.GetString(0);
                                VRETORNO = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }


        /// <summary>
        /// Returns true when TAB_REFORMA_MUNICIPIO_UF yields a row with a readable NOME. The query
        /// has no WHERE clause, so any municipality row counts, whatever the UF argument holds.
        /// </summary>
        public static bool PegaExisteRegistroMunicipiosDestaUF(string UF)
        {
            bool VRETORNO = false;
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 NOME FROM TAB_REFORMA_MUNICIPIO_UF", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // As in PegaExisteRegistroUFS, a NULL NOME throws before the flag
                                // is set, so the result is false.
                                string NOME = dr.GetString(0);
                                VRETORNO = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }

        /// <summary>
        /// Reports whether TAB_REFORMA_UF has any row. Unlike PegaExisteRegistroUFS, it never reads
        /// a column value, so a NULL in the selected column cannot turn the answer to false.
        /// </summary>
        public static bool PegaTemUFS()
        {
            bool VRETORNO = false;
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 CODIGO FROM TAB_REFORMA_UF", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }


        /// <summary>
        /// Returns true when TAB_REFORMA_MUNICIPIO_UF has a row whose CODIGO equals the given code
        /// exactly. Only row presence matters; the selected DATA value is not read.
        /// </summary>
        public static bool PegaTemEstaCidade(string COD_MUNICIPIO)
        {
            bool VRETORNO = false;
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DATA FROM TAB_REFORMA_MUNICIPIO_UF where CODIGO=:CODIGO", conn))
                    {
                        cmd.Parameters.AddWithValue("CODIGO", COD_MUNICIPIO);
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }




        /// <summary>
        /// Same last-load pattern against TAB_REFORMA_IMPOSTOS, falling back to one month before
        /// now.
        /// </summary>
        public static DateTime PegaUltimoCarregamentoIMPSELETIVO()
        {
            DateTime VRETORNO = DateTime.Now.AddMonths(-1);
            try
            {
                using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
                {
                    conn.Open();
                    using (OleDbCommand cmd = new OleDbCommand("SELECT FIRST 1 DATA FROM TAB_REFORMA_IMPOSTOS", conn))
                    {
                        using (OleDbDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                VRETORNO = dr.GetDateTime(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return VRETORNO;
        }




        #region ATUALIZAÇÕES RT NA TAB_PRODUTOS

        /// <summary>
        /// Writes one state code into RT_UF_CODUF of every product; the UPDATE has no WHERE clause,
        /// so all rows of TAB_PRODUTOS receive the same value.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_CODUF_UF(string RT_UF_CODUF)
        {
            // Assigned an empty connection first so the outer catch can safely read conn.State
            // even when cria_conexao() or the second constructor throws before conn is reassigned.
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                // Disposing the transaction at the end of the using block rolls back anything left
                // uncommitted.
                using (myTrans = conn.BeginTransaction())
                {

                    myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_UF_CODUF=:RT_UF_CODUF", conn, myTrans);
                    // This inner catch handles failures of the UPDATE or the commit: it rolls back
                    // and swallows the error, so RETORNO stays false. The outer catch therefore
                    // mostly sees failures from opening the connection, from starting the
                    // transaction, or from the rollback itself.
                    try
                    {
                        myCommand.Parameters.AddWithValue("RT_UF_CODUF", RT_UF_CODUF);

                        myCommand.ExecuteNonQuery();
                        myTrans.Commit();
                        RETORNO = true;
                    }
                    catch
                    {
                        myTrans.Rollback();
                    }
                }
                // The connection is not in a using block, so it is closed explicitly here on the
                // normal path and in the outer catch on the error path.
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }


        /// <summary>
        /// Writes one municipality code into RT_MUNICIPIO_COD of every product. There is no WHERE
        /// clause, and it follows the same transaction and error pattern as
        /// Atualizar_Tab_PRODUTOS_CODUF_UF.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_RT_MUNICIPIO_COD(string RT_MUNICIPIO_COD)
        {
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                using (myTrans = conn.BeginTransaction())
                {

                    myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_MUNICIPIO_COD=:RT_MUNICIPIO_COD", conn, myTrans);
                    try
                    {
                        myCommand.Parameters.AddWithValue("RT_MUNICIPIO_COD", RT_MUNICIPIO_COD);

                        myCommand.ExecuteNonQuery();
                        myTrans.Commit();
                        RETORNO = true;
                    }
                    catch
                    {
                        myTrans.Rollback();
                    }
                }
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }
        /// <summary>
        /// Sets RT_NCM and RT_NCM_DESCRICAO together for the product whose CODIGO matches. Returns
        /// true once committed, even when no product has that code, because the affected-row count
        /// is not checked.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_RT_NCM_DESCRICAO(string NCM, string DESCRICAO, string QUAL_CODIGO)
        {
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                using (myTrans = conn.BeginTransaction())
                {

                    myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_NCM=:RT_NCM,RT_NCM_DESCRICAO=:RT_NCM_DESCRICAO WHERE CODIGO=:CODIGO", conn, myTrans);
                    try
                    {
                        // Positional binding: RT_NCM, then RT_NCM_DESCRICAO, then CODIGO, matching
                        // their order in the SQL text.
                        myCommand.Parameters.AddWithValue("RT_NCM", NCM);
                        myCommand.Parameters.AddWithValue("RT_NCM_DESCRICAO", DESCRICAO);
                        myCommand.Parameters.AddWithValue("CODIGO", QUAL_CODIGO);

                        myCommand.ExecuteNonQuery();
                        myTrans.Commit();
                        RETORNO = true;
                    }
                    catch
                    {
                        myTrans.Rollback();
                    }
                }
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }


        /// <summary>
        /// Sets RT_CST for the single product whose CODIGO matches; true after commit regardless of
        /// whether any row matched.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_RT_CST(string RT_CST, string QUAL_CODIGO)
        {
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                using (myTrans = conn.BeginTransaction())
                {

                    myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_CST=:RT_CST WHERE CODIGO=:CODIGO", conn, myTrans);
                    try
                    {
                        // The value comes before CODIGO, matching the order of the placeholders in
                        // the SQL, because OleDb binds by position.
                        myCommand.Parameters.AddWithValue("RT_CST", RT_CST);
                        myCommand.Parameters.AddWithValue("CODIGO", QUAL_CODIGO);

                        myCommand.ExecuteNonQuery();
                        myTrans.Commit();
                        RETORNO = true;
                    }
                    catch
                    {
                        myTrans.Rollback();
                    }
                }
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }


        /// <summary>
        /// Sets RT_CCLASSTRIB for the single product whose CODIGO matches, with the same
        /// transaction, rollback and return rules as the RT_CST update.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_RT_CCLASSTRIB(string RT_CCLASSTRIB, string QUAL_CODIGO)
        {
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                using (myTrans = conn.BeginTransaction())
                {

                    myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_CCLASSTRIB=:RT_CCLASSTRIB WHERE CODIGO=:CODIGO", conn, myTrans);
                    try
                    {
                        myCommand.Parameters.AddWithValue("RT_CCLASSTRIB", RT_CCLASSTRIB);
                        myCommand.Parameters.AddWithValue("CODIGO", QUAL_CODIGO);

                        myCommand.ExecuteNonQuery();
                        myTrans.Commit();
                        RETORNO = true;
                    }
                    catch
                    {
                        myTrans.Rollback();
                    }
                }
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }




        /// <summary>
        /// Writes the full set of rates, reductions, CST and cClassTrib either to one product or to
        /// all of them. A null or empty CODIGO selects the UPDATE without WHERE, so every row of
        /// TAB_PRODUTOS receives the same nine values.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_CBS_IBSE_IBS_CST_CLASSTRIB(string CODIGO, decimal CBS, decimal IBS_ESTADUAL, decimal IBS_MUNICIPAL, decimal IS_SELETIVO, decimal REDCBS, decimal IBS_REDESTADUAL, decimal IBS_REDMUNICIPAL, string RT_CST, string RT_CCLASSTRIB)
        {
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                using (myTrans = conn.BeginTransaction())
                {
                    // Example: CODIGO "" updates the whole table; CODIGO "123" updates only the
                    // product with code 123. A string of spaces is not empty, so it takes the
                    // per-product branch and most likely matches nothing.
                    if (string.IsNullOrEmpty(CODIGO))
                    {

                        myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_CBS=:RT_CBS, RT_IBS_ESTADUAL=:RT_IBS_ESTADUAL,RT_IBS_MUNICIPAL=:RT_IBS_MUNICIPAL,RT_IS_SELETIVO=:RT_IS_SELETIVO, RT_CST=:RT_CST, RT_CCLASSTRIB=:RT_CCLASSTRIB, RT_REDCBS=:RT_REDCBS,RT_REDIBS_ESTADUAL=:RT_REDIBS_ESTADUAL,RT_REDIBS_MUNICIPAL=:RT_REDIBS_MUNICIPAL ", conn, myTrans);
                        try
                        {
                            // The nine values are added in the same order as the placeholders in
                            // the SET list: RT_CBS through RT_REDIBS_MUNICIPAL. Reordering either
                            // the SQL or these calls would put values in the wrong columns.
                            myCommand.Parameters.AddWithValue("RT_CBS", CBS);
                            myCommand.Parameters.AddWithValue("RT_IBS_ESTADUAL", IBS_ESTADUAL);
                            myCommand.Parameters.AddWithValue("RT_IBS_MUNICIPAL", IBS_MUNICIPAL);
                            myCommand.Parameters.AddWithValue("RT_IS_SELETIVO", IS_SELETIVO);
                            myCommand.Parameters.AddWithValue("RT_CST", RT_CST);
                            myCommand.Parameters.AddWithValue("RT_CCLASSTRIB", RT_CCLASSTRIB);
                            myCommand.Parameters.AddWithValue("RT_REDCBS", REDCBS);
                            // The IBS_REDESTADUAL and IBS_REDMUNICIPAL arguments go into the
                            // columns named RT_REDIBS_ESTADUAL and RT_REDIBS_MUNICIPAL.
                            myCommand.Parameters.AddWithValue("RT_REDIBS_ESTADUAL", IBS_REDESTADUAL);
                            myCommand.Parameters.AddWithValue("RT_REDIBS_MUNICIPAL", IBS_REDMUNICIPAL);

                            myCommand.ExecuteNonQuery();
                            myTrans.Commit();
                            RETORNO = true;
                        }
                        catch
                        {
                            myTrans.Rollback();
                        }

                    }
                    else
                    {
                        myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_CBS=:RT_CBS, RT_IBS_ESTADUAL=:RT_IBS_ESTADUAL,RT_IBS_MUNICIPAL=:RT_IBS_MUNICIPAL,RT_IS_SELETIVO=:RT_IS_SELETIVO, RT_CST=:RT_CST, RT_CCLASSTRIB=:RT_CCLASSTRIB, RT_REDCBS=:RT_REDCBS,RT_REDIBS_ESTADUAL=:RT_REDIBS_ESTADUAL,RT_REDIBS_MUNICIPAL=:RT_REDIBS_MUNICIPAL WHERE CODIGO=:CODIGO", conn, myTrans);
                        try
                        {
                            myCommand.Parameters.AddWithValue("RT_CBS", CBS);
                            myCommand.Parameters.AddWithValue("RT_IBS_ESTADUAL", IBS_ESTADUAL);
                            myCommand.Parameters.AddWithValue("RT_IBS_MUNICIPAL", IBS_MUNICIPAL);
                            myCommand.Parameters.AddWithValue("RT_IS_SELETIVO", IS_SELETIVO);
                            myCommand.Parameters.AddWithValue("RT_CST", RT_CST);
                            myCommand.Parameters.AddWithValue("RT_CCLASSTRIB", RT_CCLASSTRIB);
                            myCommand.Parameters.AddWithValue("RT_REDCBS", REDCBS);
                            myCommand.Parameters.AddWithValue("RT_REDIBS_ESTADUAL", IBS_REDESTADUAL);
                            myCommand.Parameters.AddWithValue("RT_REDIBS_MUNICIPAL", IBS_REDMUNICIPAL);
                            // CODIGO is added last because its placeholder is last in the SQL,
                            // after the nine SET values.
                            myCommand.Parameters.AddWithValue("CODIGO", CODIGO);

                            myCommand.ExecuteNonQuery();
                            myTrans.Commit();
                            RETORNO = true;
                        }
                        catch
                        {
                            myTrans.Rollback();
                        }
                    }


                }
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }


        /// <summary>
        /// Applies the rates, CST and cClassTrib to every product in one SETOR. The three reduction
        /// columns are not written, so their old values stay in place.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_CBS_IBSE_IBS_CST_CLASSTRIB_SETOR(int SETOR, decimal CBS, decimal IBS_ESTADUAL, decimal IBS_MUNICIPAL, decimal IS_SELETIVO, string RT_CST, string RT_CCLASSTRIB)
        {
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                using (myTrans = conn.BeginTransaction())
                {
                    // For a SETOR of zero or less, no command runs. The transaction is disposed
                    // without commit, the connection closes, and the method returns false, so 0
                    // cannot be used to mean "all sectors".
                    if (SETOR > 0)
                    {
                        myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_CBS=:RT_CBS, RT_IBS_ESTADUAL=:RT_IBS_ESTADUAL,RT_IBS_MUNICIPAL=:RT_IBS_MUNICIPAL,RT_IS_SELETIVO=:RT_IS_SELETIVO, RT_CST=:RT_CST, RT_CCLASSTRIB=:RT_CCLASSTRIB WHERE SETOR=:SETOR", conn, myTrans);
                        try
                        {
                            myCommand.Parameters.AddWithValue("RT_CBS", CBS);
                            myCommand.Parameters.AddWithValue("RT_IBS_ESTADUAL", IBS_ESTADUAL);
                            myCommand.Parameters.AddWithValue("RT_IBS_MUNICIPAL", IBS_MUNICIPAL);
                            myCommand.Parameters.AddWithValue("RT_IS_SELETIVO", IS_SELETIVO);
                            myCommand.Parameters.AddWithValue("RT_CST", RT_CST);
                            myCommand.Parameters.AddWithValue("RT_CCLASSTRIB", RT_CCLASSTRIB);
                            // SETOR is bound last, after the six SET values, to match the WHERE
                            // placeholder's position.
                            myCommand.Parameters.AddWithValue("SETOR", SETOR);

                            myCommand.ExecuteNonQuery();
                            myTrans.Commit();
                            RETORNO = true;
                        }
                        catch
                        {
                            myTrans.Rollback();
                        }
                    }
                }
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }
        /// <summary>
        /// Same as the SETOR variant but filtered by SAT_CFOP. It writes rates, CST and cClassTrib
        /// only and leaves the reduction columns untouched.
        /// </summary>
        public static bool Atualizar_Tab_PRODUTOS_CBS_IBSE_IBS_CST_CLASSTRIB_CFOP(int SAT_CFOP, decimal CBS, decimal IBS_ESTADUAL, decimal IBS_MUNICIPAL, decimal IS_SELETIVO, string RT_CST, string RT_CCLASSTRIB)
        {
            OleDbConnection conn = new OleDbConnection();
            OleDbTransaction myTrans;
            OleDbCommand myCommand;
            bool RETORNO = false;

            try
            {
                conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();

                using (myTrans = conn.BeginTransaction())
                {
                    // A CFOP of zero or less skips the update and returns false without changing
                    // any rows.
                    if (SAT_CFOP > 0)
                    {
                        myCommand = new OleDbCommand("update TAB_PRODUTOS set RT_CBS=:RT_CBS, RT_IBS_ESTADUAL=:RT_IBS_ESTADUAL,RT_IBS_MUNICIPAL=:RT_IBS_MUNICIPAL,RT_IS_SELETIVO=:RT_IS_SELETIVO, RT_CST=:RT_CST, RT_CCLASSTRIB=:RT_CCLASSTRIB WHERE SAT_CFOP=:SAT_CFOP", conn, myTrans);
                        try
                        {
                            myCommand.Parameters.AddWithValue("RT_CBS", CBS);
                            myCommand.Parameters.AddWithValue("RT_IBS_ESTADUAL", IBS_ESTADUAL);
                            myCommand.Parameters.AddWithValue("RT_IBS_MUNICIPAL", IBS_MUNICIPAL);
                            myCommand.Parameters.AddWithValue("RT_IS_SELETIVO", IS_SELETIVO);
                            myCommand.Parameters.AddWithValue("RT_CST", RT_CST);
                            myCommand.Parameters.AddWithValue("RT_CCLASSTRIB", RT_CCLASSTRIB);
                            myCommand.Parameters.AddWithValue("SAT_CFOP", SAT_CFOP);

                            myCommand.ExecuteNonQuery();
                            myTrans.Commit();
                            RETORNO = true;
                        }
                        catch
                        {
                            myTrans.Rollback();
                        }
                    }
                }
                conn.Close();

            }
            catch (Exception e)
            {
                e.ToString();
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                return RETORNO;
            }
            return RETORNO;
        }


        #endregion



        /// <summary>
        /// Builds the tax rates for a sale location from two display strings plus CST, cClassTrib
        /// and NCM. The CST and CCLASSTRIB arguments are not read here; only the UF code, the
        /// municipality code and the NCM affect the result.
        /// </summary>
        public static TAB_SO_IMPOSTOS Obtem_Impostos_RT(string TUDO_UF, string TUDO_MUNICIPIO, string CST, string CCLASSTRIB, string NCM)
        {
            // The blank object created here is replaced by whatever ObterTabela_ImpostosReforma
            // returns.
            TAB_SO_IMPOSTOS RETORNO = new TAB_SO_IMPOSTOS();

            //retorna os impostos conforme os dados informados
            //EXTRAI DADOS SEPARADOS POR '-' ou '/ da string TUDO

            string[] TUDOPARTES = TUDO_UF.Split(new[] { '-', '/' }, StringSplitOptions.RemoveEmptyEntries);
            // The UF string is split on both '-' and '/' with empty pieces dropped. For example,
            // "35 - SP / SAO PAULO" gives "35", "SP" and "SAO PAULO" after trimming. With fewer
            // than three pieces, the indexing throws IndexOutOfRangeException; there is no try
            // block here, so the exception reaches the caller.
            string UFCODIGO = TUDOPARTES[0].Trim();
            string UF = TUDOPARTES[1].Trim();
            string UFDESC = TUDOPARTES[2].Trim();

            // The municipality string is split on '-' only and keeps empty pieces. For example,
            // "3550308 - SAO PAULO" gives code "3550308". Input without a hyphen throws on index
            // 1. A name that itself contains a hyphen keeps only its text before that hyphen,
            // which affects only the name, not the code.
            string[] TUDOPARTESMUNICIPIO = TUDO_MUNICIPIO.Split(new[] { '-' });
            string MUNICIPIOCODIGO = TUDOPARTESMUNICIPIO[0].Trim();
            string MUNICIPIONOME = TUDOPARTESMUNICIPIO[1].Trim();



            Class_Retorma_Tributaria RT = new Class_Retorma_Tributaria();

            // Only the numeric state code and the municipality code are passed on; the
            // abbreviation, description and municipality name parsed above do not influence the
            // result.
            RETORNO = RT.ObterTabela_ImpostosReforma(UFCODIGO, MUNICIPIOCODIGO);


            //resgata o imposto seletivo do ncm caso exista
            if (!String.IsNullOrEmpty(NCM))
            {
                // Skipped for a null or empty NCM, in which case IS_SELETIVO keeps whatever value
                // the rate lookup above set.
                imposto_seletivo_por_NCM IS = RT.busca_imposto_seletivo_por_NCM(NCM);
                // The ad valorem rate is used only when the flag compares equal to true; any other
                // flag value writes 0, overwriting any value set by the rate lookup.
                RETORNO.IS_SELETIVO = IS.tributadoPeloImpostoSeletivo == true ? IS.aliquotaAdValorem : 0;
            }


            return RETORNO;
        }

    }
}
