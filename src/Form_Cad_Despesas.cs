/*
 * Maintains the expense types in TAB_DESPESAS through one grid and two text boxes. Lista reloads
 * the grid on load and after each change that reports affected rows. Clicking a row copies its
 * code and description into the boxes, and the buttons act on whatever code is typed there, as
 * parsed by Pega_Codigo. A type cannot be deleted while any launch in TAB_DESPESAS_LANCAMENTOS
 * still uses its code.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Cadastro dos tipos de despesa (TAB_DESPESAS: CODIGO, DESCRICAO).
    public partial class Form_Cad_Despesas : Form
    {
        public Form_Cad_Despesas()
        {
            InitializeComponent();
        }

        private void Form_Cad_Despesas_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            dataGridView1.DataSource = Class_Consulta_BD.Consulta("SELECT CODIGO, DESCRICAO FROM TAB_DESPESAS ORDER BY CODIGO");
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, so there is no row to copy.
            if (e.RowIndex < 0) return;
            tx_codigo.Text = dataGridView1.Rows[e.RowIndex].Cells["CODIGO"].Value.ToString();
            tx_descricao.Text = dataGridView1.Rows[e.RowIndex].Cells["DESCRICAO"].Value.ToString();
        }

        /// <summary>
        /// Parses the trimmed code box, so "  12 " gives 12. On failure, such as "A1", it warns and
        /// returns false, and callers then simply stop.
        /// </summary>
        private bool Pega_Codigo(out int CODIGO)
        {
            if (int.TryParse(tx_codigo.Text.Trim(), out CODIGO)) return true;
            MessageBox.Show("INFORME O CÓDIGO DA DESPESA.", "Cadastro de Despesas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            int CODIGO;
            // The grid is reloaded only when Executa reports more than zero rows, so a rejected
            // insert leaves the list unchanged.
            if (Pega_Codigo(out CODIGO) && Class_Consulta_BD.Executa("insert into TAB_DESPESAS (CODIGO,DESCRICAO) values(?,?)", null, CODIGO, tx_descricao.Text.Trim()) > 0)
                Lista();
        }

        private void butt_alterar_Click(object sender, EventArgs e)
        {
            int CODIGO;
            // The arguments follow the order of the ? marks, so here the description comes before
            // the code.
            if (Pega_Codigo(out CODIGO) && Class_Consulta_BD.Executa("update TAB_DESPESAS set DESCRICAO=? where CODIGO=?", null, tx_descricao.Text.Trim(), CODIGO) > 0)
                Lista();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            int CODIGO;
            if (!Pega_Codigo(out CODIGO)) return;
            // Counts the launches that use this code; a count above zero blocks the delete.
            DataTable TB = Class_Consulta_BD.Consulta("select count(*) from TAB_DESPESAS_LANCAMENTOS where CODIGO_DESPESA=?", CODIGO);
            if (TB.Rows.Count == 0) return;
            if (Convert.ToInt32(TB.Rows[0][0]) > 0)
            {
                MessageBox.Show("ESTA DESPESA TEM LANÇAMENTOS E NÃO PODE SER EXCLUÍDA.", "Cadastro de Despesas", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("EXCLUIR A DESPESA " + CODIGO + " ?", "Cadastro de Despesas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                && Class_Consulta_BD.Executa("delete from TAB_DESPESAS where CODIGO=?", null, CODIGO) > 0)
            {
                // The boxes are cleared only after a delete that reported rows, so a declined or
                // failed delete leaves the code in place.
                tx_codigo.Text = tx_descricao.Text = "";
                Lista();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
