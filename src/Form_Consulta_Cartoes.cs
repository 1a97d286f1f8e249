/*
 * Lists open card accounts in two grids. On load it builds an OLE DB connection from the global
 * settings and fills the left grid with card codes and attendant names. Clicking a card row loads
 * that card's items, with their product descriptions, into the right grid. Both queries share the
 * form's conn: it is opened only when closed, the query runs inside a transaction, and the
 * connection is closed in finally. Any error is shown in a message box.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Consulta_Cartoes : Form
    {
        public Form_Consulta_Cartoes()
        {
            InitializeComponent();
        }

        private void Form_Consulta_Cartoes_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "ifox-pdv-gerenciador.chm";
            //Conexão da Base de dados por OLEBD
            OleDbConnectionStringBuilder myBuilder = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(myBuilder.ToString());

            dataGridView_cartao.AutoGenerateColumns = false;
            // With column generation off, only the designer columns appear, matched by
            // DataPropertyName, so columns such as CODIGO_VENDEDOR from the item query stay
            // hidden.
            dataGridView_compra.AutoGenerateColumns = false;
            atualiza_datagrid();
        }

        private void atualiza_datagrid()
        {
            // Inicia a conexão
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            trans = conn.BeginTransaction();
            string sqlQuery;
            // Grouping by card code and name gives one row per card and attendant pair. For
            // example, three item rows on card 12 from one attendant show as a single row.
            sqlQuery = "SELECT TAB_PEDIDO_TERMINAL.CODIGO_CARTAO, TAB_VENDEDOR.NOME FROM TAB_PEDIDO_TERMINAL INNER JOIN TAB_VENDEDOR ON TAB_PEDIDO_TERMINAL.CODIGO_VENDEDOR = TAB_VENDEDOR.CODIGO GROUP BY TAB_PEDIDO_TERMINAL.CODIGO_CARTAO, TAB_VENDEDOR.NOME ";
            cmd = new OleDbCommand(sqlQuery, conn, trans);

            try
            {
                DataTable linhaDaTabela = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(linhaDaTabela);
                trans.Commit();
        
                // The grid is bound only after Fill and Commit succeed, so on an error it keeps
                // its previous data source.
                this.dataGridView_cartao.DataSource = linhaDaTabela;
         }
            catch (Exception Erro)
            {
                MessageBox.Show(Erro.ToString());
                
            }
            finally
            {
                //Final da Conexão
              conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void dataGridView_cartao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Pega_Cupom_Venda();
            // After rebinding, the first item row would otherwise look selected, so the selection
            // and current cell are cleared.
            this.dataGridView_compra.ClearSelection();
            this.dataGridView_compra.CurrentCell = null;

        }

        private void Pega_Cupom_Venda()
        {
            // Inicia a conexão
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            
            try
            {
                // The card code comes from the row of the first selected cell, looked up by the
                // designer column name. A null cell value throws here, and the catch shows the
                // error.
                string codigo_cartao = this.dataGridView_cartao.Rows[this.dataGridView_cartao.SelectedCells[0].RowIndex].Cells["CODIGO_CARTAO"].Value.ToString();
                OleDbTransaction tran;
                tran = conn.BeginTransaction();
                string sqlQuery;
                sqlQuery = "SELECT TAB_PEDIDO_TERMINAL.CODIGO_CARTAO, TAB_PEDIDO_TERMINAL.CODIGO_VENDEDOR, TAB_PEDIDO_TERMINAL.CODIGO_PRODUTO, TAB_PEDIDO_TERMINAL.QUANTIDADE, TAB_PEDIDO_TERMINAL.UNITARIO, TAB_PRODUTOS.DESCRICAO FROM TAB_PEDIDO_TERMINAL INNER JOIN TAB_PRODUTOS ON TAB_PEDIDO_TERMINAL.CODIGO_PRODUTO = TAB_PRODUTOS.CODIGO WHERE TAB_PEDIDO_TERMINAL.CODIGO_CARTAO=?";
                cmd = new OleDbCommand(sqlQuery, conn, tran);
                // OLE DB binds ? placeholders by position, so the order in which parameters are
                // added is what counts, not their names.
                cmd.Parameters.AddWithValue("?", codigo_cartao);
                DataTable linhaDaTabela = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(linhaDaTabela);
                this.dataGridView_compra.DataSource = linhaDaTabela;
                tran.Commit();
                conn.Close();

            }
            catch (Exception Erro)
            {
                MessageBox.Show(Erro.ToString());

            }
            finally
            {
                //Final da Conexão
                conn.Close();
            }
        }
       
    }
}
