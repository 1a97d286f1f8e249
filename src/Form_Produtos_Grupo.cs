/*
 * Lists the sectors in a combo box and, on save, writes one CFOP and a set of tax-reform values to
 * every product of the chosen sector. The sector number travels through the combo text: Load
 * writes it as a three-digit prefix, and the save handler reads those three characters back. The
 * CFOP goes through a direct update of TAB_PRODUTOS. CST, cClassTrib and the CBS/IBS/IS rates are
 * passed to Class_RT_AtualizarBD only if that update succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using quaroNix.Retorma_Tributaria;

namespace quaroNix
{
    // Altera os impostos de um grupo de produtos (os de um setor): CFOP e CST / cClassTrib / CBS / IBS / IS da Reforma.
    public partial class Form_Produtos_Grupo : Form
    {
        public Form_Produtos_Grupo()
        {
            InitializeComponent();
        }

        private void Form_Produtos_Grupo_Load(object sender, EventArgs e)
        {
            DataTable dt = Class_Consulta_BD.Consulta("select SETOR, NOME_SETOR from TAB_SETOR order by SETOR");
            foreach (DataRow row in dt.Rows)
                combo_setor.Items.Add(Convert.ToInt32(row["SETOR"]).ToString("000") + " - " + row["NOME_SETOR"]);
        }

        /// <summary>
        /// Turns dots into commas before parsing with the current culture, so "12.5" reads as 12,5
        /// where the comma is the decimal separator; empty or unparseable text yields 0.
        /// </summary>
        static decimal Valor(TextBox tx)
        {
            decimal v;
            return decimal.TryParse(tx.Text.Replace('.', ','), out v) ? v : 0;
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            int CFOP;
            if (combo_setor.SelectedIndex < 0 || !int.TryParse(tx_cfop.Text, out CFOP) || tx_cst.Text == "" || tx_cclasstrib.Text == "")
            {
                MessageBox.Show("INFORME O SETOR, O CFOP, O CST E O CCLASSTRIB.", "Altera produtos em grupo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int SETOR = Convert.ToInt32(combo_setor.Text.Substring(0, 3));
            if (MessageBox.Show("CONFIRMA A ALTERAÇÃO DE TODOS OS PRODUTOS DO SETOR " + combo_setor.Text + " ?", "Altera produtos em grupo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // A negative result from Executa ends the save here, before the tax columns are
            // touched.
            if (Class_Consulta_BD.Executa("update TAB_PRODUTOS set SAT_CFOP = ? where SETOR = ?", null, CFOP, SETOR) < 0) return;
            Class_RT_AtualizarBD.Atualizar_Tab_PRODUTOS_CBS_IBSE_IBS_CST_CLASSTRIB_SETOR(SETOR, Valor(tx_cbs), Valor(tx_ibs_estadual), Valor(tx_ibs_municipal), Valor(tx_is), tx_cst.Text, tx_cclasstrib.Text);
            MessageBox.Show("PRODUTOS DO SETOR ALTERADOS.", "Altera produtos em grupo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
