/*
 * Modal picker that lists either agreements (mode "CONVENIO") or card acquirers (any other mode).
 * On Load it reads rows through Form_Fornecedor.Le_Tabela and binds them to the grid. Typing
 * filters on the second column. Enter or a double click formats the current row into RETORNO and
 * closes the form, and Esc clears RETORNO and closes it. The caller reads Pega_Retorno after the
 * dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Seleciona um item do modo pedido: "CONVENIO" devolve "NNN - NOME_RAZAO_SOCIAL" e "CREDENCIADORA"
    /// devolve "CODIGO|CREDENCIADORA|CNPJ" (CNPJ só números); "" quando nada foi escolhido.
    /// </summary>
    public partial class Form_Pega_Item : Form
    {
        /// <summary>
        /// Set once in the constructor; chooses both the query in Load and the format in Escolhe.
        /// </summary>
        private string MODO;
        private string RETORNO = "";
        private DataTable Tabela;

        public Form_Pega_Item(string modo)
        {
            InitializeComponent();
            MODO = modo;
        }

        public string Pega_Retorno()
        {
            return RETORNO;
        }

        private void Form_Pega_Item_Load(object sender, EventArgs e)
        {
            Text = "Selecione " + MODO;
            if (MODO == "CONVENIO")
                Tabela = Form_Fornecedor.Le_Tabela("select ID, NOME_RAZAO_SOCIAL from TAB_CONVENIO order by ID");
            else
                Tabela = Form_Fornecedor.Le_Tabela("select CODIGO, CREDENCIADORA, CNPJ from TAB_CREDENCIADORA_CARTAO where MOSTRAR=1 order by CODIGO");
            dataGridView1.DataSource = Tabela;
            text_filtro.Focus();
        }

        private void text_filtro_TextChanged(object sender, EventArgs e)
        {
            // Filters on Columns[1], which is NOME_RAZAO_SOCIAL or CREDENCIADORA depending on the
            // query. Doubling single quotes keeps a typed apostrophe from breaking the filter
            // expression.
            Tabela.DefaultView.RowFilter = Tabela.Columns[1].ColumnName + " LIKE '%" + text_filtro.Text.Replace("'", "''") + "%'";
        }

        private void Escolhe()
        {
            // An empty filtered list has no current row, so Enter does nothing and the form stays
            // open.
            if (dataGridView1.CurrentRow == null) return;
            DataRow r = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            if (MODO == "CONVENIO")
                RETORNO = Convert.ToInt32(r[0]).ToString("000") + " - " + r[1];
            else
                RETORNO = r[0] + "|" + r[1] + "|" + Class_Rotinas.retira_so_numericos(r[2].ToString());
            Close();
        }

        private void Form_Pega_Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the Enter key from also reaching the focused control as a key press.
                e.SuppressKeyPress = true;
                Escolhe();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                RETORNO = "";
                Close();
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            Escolhe();
        }
    }
}
