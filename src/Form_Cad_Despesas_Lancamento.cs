/*
 * Records one expense launch in TAB_DESPESAS_LANCAMENTOS, with the type picked from TAB_DESPESAS
 * and the current operator's code. Load binds the combo to the types. Gravar validates the input,
 * inserts the launch and clears the text fields for the next entry.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Lançamento de uma despesa (data, tipo do cadastro, descrição, valor) em TAB_DESPESAS_LANCAMENTOS.
    public partial class Form_Cad_Despesas_Lancamento : Form
    {
        public Form_Cad_Despesas_Lancamento()
        {
            InitializeComponent();
        }

        private void Form_Cad_Despesas_Lancamento_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource, so the combo shows
            // DESCRICAO while SelectedValue yields CODIGO.
            cmb_despesa.DisplayMember = "DESCRICAO";
            cmb_despesa.ValueMember = "CODIGO";
            cmb_despesa.DataSource = Class_Consulta_BD.Consulta("SELECT CODIGO, DESCRICAO FROM TAB_DESPESAS ORDER BY DESCRICAO");
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            decimal VALOR;
            // SelectedValue is null when the type table is empty. The value is parsed in the
            // current culture, so whether a comma or a point is the decimal mark depends on system
            // settings.
            if (cmb_despesa.SelectedValue == null || !decimal.TryParse(tx_valor.Text.Trim(), out VALOR))
            {
                MessageBox.Show("ESCOLHA A DESPESA E INFORME O VALOR.", "Lançamento de Despesas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Value.Date drops the time of day, so DATA holds only the picked date and falls
            // inside the consultation's date bounds.
            if (Class_Consulta_BD.Executa("insert into TAB_DESPESAS_LANCAMENTOS (DATA,CODIGO_DESPESA,DESCRICAO,VALOR,OPERADOR) values(?,?,?,?,?)", null,
                dtp_data.Value.Date, cmb_despesa.SelectedValue, tx_descricao.Text.Trim(), VALOR, Variaveis_Globais.CODIGO_OPERADOR) > 0)
            {
                MessageBox.Show("DESPESA LANÇADA.", "Lançamento de Despesas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The date and type stay as they were, so several launches of the same type can be
                // entered one after another.
                tx_descricao.Text = tx_valor.Text = "";
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
