/*
 * Lists every row of TAB_SETOR as a checked list and writes each box back to the
 * MOSTRA_PRODUTO_P_VENDA column. Load reads the sectors into a table kept for the life of the
 * form. The save button then walks that same table and updates each sector inside one transaction.
 * Row i of the table is matched to item i of the list, so both must stay in the same order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Setores (TAB_SETOR) oferecidos como departamentos abertos na venda: MOSTRA_PRODUTO_P_VENDA.
    public partial class Form_Deptos_Abertos : Form
    {
        /// <summary>
        /// Filled once on Load. Its row order is the order of the list items, and the save loop
        /// relies on that to pair each box with its SETOR.
        /// </summary>
        DataTable SETORES = new DataTable();

        public Form_Deptos_Abertos()
        {
            InitializeComponent();
        }

        private void Form_Deptos_Abertos_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            try
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                // Ordered by SETOR, so the list and the table share one order.
                new OleDbDataAdapter(new OleDbCommand("select SETOR,NOME_SETOR,MOSTRA_PRODUTO_P_VENDA from TAB_SETOR order by SETOR", conn, trans)).Fill(SETORES);
                trans.Commit();
                foreach (DataRow dr in SETORES.Rows)
                {
                    // Shows the sector padded to three digits (7 becomes "007 - NAME"). The box
                    // starts checked only when the column's text is exactly "1".
                    lst_setores.Items.Add(Convert.ToInt32(dr["SETOR"]).ToString("000") + " - " + dr["NOME_SETOR"].ToString().Trim(), dr["MOSTRA_PRODUTO_P_VENDA"].ToString() == "1");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            try
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                try
                {
                    for (int i = 0; i < SETORES.Rows.Count; i++)
                    {
                        // OleDb binds parameters by position, so the two AddWithValue calls must
                        // follow the order the markers appear in the SQL.
                        OleDbCommand cmd = new OleDbCommand("update TAB_SETOR set MOSTRA_PRODUTO_P_VENDA=:MOSTRA_PRODUTO_P_VENDA where SETOR=:SETOR", conn, trans);
                        cmd.Parameters.AddWithValue("MOSTRA_PRODUTO_P_VENDA", lst_setores.GetItemChecked(i) ? 1 : 0);
                        cmd.Parameters.AddWithValue("SETOR", SETORES.Rows[i]["SETOR"]);
                        cmd.ExecuteNonQuery();
                    }
                    // Commits only after every row has been updated. Any failure rolls all of them
                    // back and rethrows to the outer catch, which shows the error and leaves the
                    // form open.
                    trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
                MessageBox.Show("DADOS GRAVADOS", "Departamentos Abertos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reached only after a successful commit.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
