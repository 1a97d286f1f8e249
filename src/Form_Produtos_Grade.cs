using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Gera os produtos da grade (familia, tamanhos e cores) a partir do produto do parent: um produto por
    // tamanho x cor, com codigos seguidos a partir do codigo do parent, pulando os que ja existem.
    public partial class Form_Produtos_Grade : Form
    {
        private Form_Produtos_Aux m_parent;

        public Form_Produtos_Grade(Form_Produtos_Aux parent)
        {
            m_parent = parent;
            InitializeComponent();
        }

        object Executa(string sql, params object[] valores)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn, trans);
                foreach (object v in valores) cmd.Parameters.AddWithValue("P" + cmd.Parameters.Count, v);
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                return dt;
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        void Enche(ListControl lista, string sql)
        {
            foreach (DataRow r in ((DataTable)Executa(sql)).Rows)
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
            long CODIGO = Convert.ToInt64(m_parent.tx_codigo.Text);
            int SETOR = Convert.ToInt32(m_parent.tx_setor.Text.Substring(0, 3));
            decimal UNITARIO = Convert.ToDecimal(m_parent.tx_unitario.Text);
            string UNIDADE = m_parent.tx_unidade.Text, DESCRICAO = m_parent.tx_descricao.Text, FAMILIA = combo_familia.Text;
            int GERADOS = 0;
            foreach (object TAMANHO in lista_tamanhos.CheckedItems)
            {
                foreach (object COR in lista_cores.CheckedItems)
                {
                    while (((DataTable)Executa("select CODIGO from TAB_PRODUTOS where CODIGO = ?", CODIGO.ToString())).Rows.Count > 0) CODIGO++;
                    Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, SETOR, UNITARIO, TIPO_UNIDADE, COR, TAMANHO, FAMILIA, ATIVO, QTE_ESTOQUE) values (?, ?, ?, ?, ?, ?, ?, ?, 1, 0)",
                        CODIGO.ToString(), DESCRICAO, SETOR, UNITARIO, UNIDADE, COR.ToString(), TAMANHO.ToString(), FAMILIA);
                    CODIGO++;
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
