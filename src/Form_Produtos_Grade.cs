using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace quaroNix
{
    // Gera os produtos da grade (familia, tamanhos e cores) a partir do produto do parent: um produto por
    // tamanho x cor, com codigos seguidos ao codigo do parent, pulando os que ja existem.
    public partial class Form_Produtos_Grade : Form
    {
        private Form_Produtos_Aux m_parent;

        public Form_Produtos_Grade(Form_Produtos_Aux parent)
        {
            m_parent = parent;
            InitializeComponent();
        }

        void Enche(ListControl lista, string sql)
        {
            foreach (DataRow r in Class_Consulta_BD.Consulta(sql).Rows)
            {
                if (lista is ComboBox) ((ComboBox)lista).Items.Add(r[0].ToString());
                else ((CheckedListBox)lista).Items.Add(r[0].ToString());
            }
        }

        private void Form_Produtos_Grade_Load(object sender, EventArgs e)
        {
            Enche(combo_familia, "select FAMILIAS from TAB_GRADE_FAMILIAS order by FAMILIAS");
            Enche(lista_tamanhos, "select TAMANHOS from TAB_TAMANHOS order by TAMANHOS");
            Enche(lista_cores, "select CORES from TAB_CORES order by CORES");
            lbl_produto.Text = m_parent.tx_codigo.Text + " - " + m_parent.tx_descricao.Text;
        }

        private void butt_gerar_Click(object sender, EventArgs e)
        {
            if (lista_tamanhos.CheckedItems.Count == 0 || lista_cores.CheckedItems.Count == 0)
            {
                MessageBox.Show("MARQUE AO MENOS UM TAMANHO E UMA COR.", "Grade de produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // o pai da grade é o produto do cadastro, gravado pelo próprio cadastro quando ainda não está
            string PAI = m_parent.tx_codigo.Text;
            if (Class_Consulta_BD.Consulta("select CODIGO from TAB_PRODUTOS where CODIGO = ?", PAI).Rows.Count == 0) m_parent.butt_incluir_Click(this, EventArgs.Empty);
            DataTable PRODUTO = Class_Consulta_BD.Consulta("select * from TAB_PRODUTOS where CODIGO = ?", PAI);
            if (PRODUTO.Rows.Count == 0) return;
            DataRow LINHA = PRODUTO.Rows[0];
            string INSERT = "insert into TAB_PRODUTOS (" + string.Join(",", PRODUTO.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + ") values (" + string.Join(",", PRODUTO.Columns.Cast<DataColumn>().Select(c => "?")) + ")";
            long CODIGO = Convert.ToInt64(PAI);
            int GERADOS = 0;
            foreach (object TAMANHO in lista_tamanhos.CheckedItems)
            {
                foreach (object COR in lista_cores.CheckedItems)
                {
                    while (Class_Consulta_BD.Consulta("select CODIGO from TAB_PRODUTOS where CODIGO = ?", CODIGO.ToString()).Rows.Count > 0) CODIGO++;
                    // cada produto da grade é o pai com seu código, cor, tamanho e família, sem estoque
                    LINHA["CODIGO"] = CODIGO.ToString();
                    LINHA["COR"] = COR.ToString();
                    LINHA["TAMANHO"] = TAMANHO.ToString();
                    LINHA["FAMILIA"] = combo_familia.Text;
                    LINHA["QTE_ESTOQUE"] = 0;
                    if (Class_Consulta_BD.Executa(INSERT, null, LINHA.ItemArray) < 0) break;
                    Class_Rotinas.Guarda_Preco_Alterado(CODIGO.ToString(), LINHA["DESCRICAO"].ToString(), Convert.ToDecimal(LINHA["UNITARIO"]));
                    GERADOS++;
                }
            }
            MessageBox.Show("FORAM GERADOS " + GERADOS + " PRODUTOS DA GRADE.", "Grade de produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
