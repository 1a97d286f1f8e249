/*
 * Queries and commands open a fresh connection per call and pass through Executa, which commits on
 * success; on failure it rolls back, shows the message in a dialog and returns -1 instead of
 * throwing. Soma then totals a column of a filled table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Comandos das telas de consulta, fechamento, consumo, orçamento, despesas, produtos e utilitários:
    // cada comando na sua conexão e transação, valores nos "?" pela ordem.
    public static class Class_Consulta_BD
    {
        /// <summary>
        /// On failure the table still comes back, empty or partly filled, never null, because
        /// Executa's -1 is discarded here.
        /// </summary>
        public static DataTable Consulta(string COMANDO, params object[] VALORES)
        {
            DataTable TB = new DataTable();
            Executa(COMANDO, TB, VALORES);
            return TB;
        }

        // Devolve as linhas afetadas, ou -1 quando o comando falha (desfeito e mostrado).
        public static int Executa(string COMANDO, DataTable TB, params object[] VALORES)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            OleDbTransaction trans = null;
            try
            {
                conn.Open();
                trans = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand(COMANDO, conn, trans);
                foreach (object VALOR in VALORES)
                    cmd.Parameters.AddWithValue("?", VALOR);
                // With a table, Fill's count of rows added is returned; without one,
                // ExecuteNonQuery's affected count.
                int LINHAS = TB == null ? cmd.ExecuteNonQuery() : new OleDbDataAdapter(cmd).Fill(TB);
                trans.Commit();
                return LINHAS;
            }
            catch (Exception ex)
            {
                // trans is still null when Open or BeginTransaction throws, so there is nothing to
                // roll back.
                if (trans != null) trans.Rollback();
                MessageBox.Show(ex.Message, "Erro de Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
            finally
            {
                conn.Close();
            }
        }

        public static decimal Soma(DataTable TB, string COLUNA)
        {
            decimal TOTAL = 0;
            foreach (DataRow LINHA in TB.Rows)
                if (LINHA[COLUNA] != DBNull.Value) TOTAL += Convert.ToDecimal(LINHA[COLUNA]);
            return TOTAL;
        }
    }
}
