/*
 * Lets the user choose a PDV number and opens Form_Parametros_NF for it. On load, the combo shows
 * the current global PDV number and lists every ID from TAB_PARAMETROS in ascending order. The
 * edit button checks that the text is an integer, opens the parameters dialog modally, then closes
 * this form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Escolhe o PDV (linha de TAB_PARAMETROS) e abre os seus Parâmetros de Operação.
    public partial class Form_Parametros_Edita : Form
    {
        public Form_Parametros_Edita()
        {
            InitializeComponent();
        }

        private void Form_Parametros_Edita_Load(object sender, EventArgs e)
        {
            // Set before the list is filled, so the current PDV still shows if the query fails.
            cb_pdv.Text = Variaveis_Globais.NUMERO_PDV.ToString();
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            try
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                DataTable PARAMETROS = new DataTable();
                // The command must carry the open transaction, because OleDb rejects commands on a
                // connection with a pending local transaction.
                new OleDbDataAdapter(new OleDbCommand("select ID from TAB_PARAMETROS order by ID", conn, trans)).Fill(PARAMETROS);
                trans.Commit();
                foreach (DataRow dr in PARAMETROS.Rows)
                {
                    cb_pdv.Items.Add(dr["ID"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                MessageBox.Show("PROBLEMA COM O CADASTRO DOS PARÂMETROS.\r\nVERIFICAR CADASTRO DE PARÂMETROS.", "CADASTRO DE PARÂMETROS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_editar_Click(object sender, EventArgs e)
        {
            int pdv;
            // Empty or non-numeric text stops here, but a typed number not in the list still
            // passes; for example, "7" opens PDV 7.
            if (!int.TryParse(cb_pdv.Text, out pdv))
            {
                MessageBox.Show("INFORME O NÚMERO DO PDV.", "Parâmetros de Operação", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cb_pdv.Focus();
                return;
            }
            Form_Parametros_NF f = new Form_Parametros_NF(pdv);
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
            // Closes once the dialog returns, so each opening of this form allows a single edit.
            Close();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
