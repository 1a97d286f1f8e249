/*
 * Loads the product form's lookup data over the shared OLE DB connection `conn`. It fills the
 * ingredient grid and the supplier grid for the code typed in `tx_codigo`, plus the unit, sector,
 * supplier and comanda combo boxes. Each loader opens `conn` if it is closed, runs one SELECT
 * inside a transaction and fills a DataTable through an OleDbDataAdapter. On success it commits
 * and closes the connection, so every call reopens it. The combo loaders add a trailing "register
 * new" item after the data rows, and the unit, sector and supplier loaders close the form when
 * their table is empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
	/// <summary>
	/// Sumary description for Form_Produtos_Aux
	/// </summary>
	public partial class Form_Produtos_Aux : System.Windows.Forms.Form
	{
		/// <summary>
		/// Mode flag read by butt_incluir_Enter: 1 and 3 show the include-product hint, and any
		/// other value shows the save-changes hint.
		/// </summary>
		private byte O_QUE_FAZER;

        // PREENCHE O GRID COM OS DADOS DA FICHA TÉCNICA DO PRODUTO SELECIONADO...
        public void Preenche_Datagrid_Ingredientes()
		{
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            // The command must receive this transaction, because OLE DB refuses to run a command
            // that lacks the pending transaction on its connection.
            OleDbTransaction trans = conn.BeginTransaction();

			// TAB_PRODUTOS is joined twice: on CODIGO for the product's own description
			// (DESCR_CODIGO), and as TAB_PRODUTOS_1 on COD_INGREDIENTE for each ingredient's
			// description (DESCR_FICHA). Grouping by every selected column merges identical rows,
			// HAVING keeps only the requested product, and the rows come ordered by ingredient
			// code.
			OleDbCommand cmd = new OleDbCommand("SELECT TAB_PRD_INDICE_TEC.CODIGO, TAB_PRODUTOS.DESCRICAO AS DESCR_CODIGO, TAB_PRD_INDICE_TEC.COD_INGREDIENTE,TAB_PRODUTOS_1.DESCRICAO AS DESCR_FICHA, TAB_PRD_INDICE_TEC.QTE_INGREDIENTE FROM (TAB_PRD_INDICE_TEC INNER JOIN TAB_PRODUTOS ON TAB_PRD_INDICE_TEC.CODIGO = TAB_PRODUTOS.CODIGO) INNER JOIN TAB_PRODUTOS AS TAB_PRODUTOS_1 ON TAB_PRD_INDICE_TEC.COD_INGREDIENTE = TAB_PRODUTOS_1.CODIGO GROUP BY TAB_PRD_INDICE_TEC.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRD_INDICE_TEC.COD_INGREDIENTE,TAB_PRODUTOS_1.DESCRICAO, TAB_PRD_INDICE_TEC.QTE_INGREDIENTE HAVING TAB_PRD_INDICE_TEC.CODIGO=? ORDER BY TAB_PRD_INDICE_TEC.COD_INGREDIENTE asc", conn, trans);
			// OLE DB binds by position to the single ?, so the parameter name is not used. The
			// code is trimmed here, but the supplier query passes tx_codigo.Text as typed.
			cmd.Parameters.AddWithValue("@CODIGO", tx_codigo.Text.Trim());
			
			DataTable dt = new DataTable();
			OleDbDataAdapter da = new OleDbDataAdapter(cmd);
			da.Fill(dt);
			// An empty result still binds, so the grid shows its columns with no rows.
			dataGridView_ficha_tec.DataSource = dt;

            trans.Commit();conn.Close();
        }


		public void Preenche_Datagrid_Fornecedores() 
		{
            // Declared outside the try so the catch can tell whether a transaction was actually
            // begun before rolling it back.
            OleDbTransaction trans = null;
            try
            {
                // VERIFICA SE OS FORNECEDORES ESTÃO CADASTRADO  ( FILL DATAGRID)
                // ====================================================================================================================
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                trans = conn.BeginTransaction();

                // Supplier links are stored in TAB_FORNECEDORES_DO_PROD, whose CODIGO_FORNECEDOR
                // matches TAB_FORNECEDOR.ID.
                OleDbCommand cmd = new OleDbCommand("SELECT TAB_FORNECEDORES_DO_PROD.CODIGO, TAB_FORNECEDORES_DO_PROD.CODIGO_FORNECEDOR, TAB_FORNECEDOR.NOME,TAB_FORNECEDOR.ID as ID, TAB_FORNECEDOR.TELEFONE1,TAB_FORNECEDOR.CONTATO FROM TAB_FORNECEDORES_DO_PROD INNER JOIN TAB_FORNECEDOR ON TAB_FORNECEDORES_DO_PROD.CODIGO_FORNECEDOR = TAB_FORNECEDOR.ID WHERE TAB_FORNECEDORES_DO_PROD.CODIGO=?", conn, trans);
                cmd.Parameters.AddWithValue("@CODIGO", tx_codigo.Text);
             
                DataTable dt = new DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    dataGridView_fornecedor.DataSource = dt;
                }
                else
                {
                    // With no linked suppliers the grid is unbound entirely rather than shown
                    // empty.
                    dataGridView_fornecedor.DataSource = null;
                }

                trans.Commit(); 
                // Clearing trans after the commit keeps the catch from rolling back a transaction
                // that is already committed.
                trans = null;
                conn.Close(); 

            }
            catch (Exception)
            {
                // Any exception shows this fixed message, whatever its real cause.
                MessageBox.Show("Provavelmente existem FORNECEDOR cadastrado em item com código contendo somente ESPAÇOS. Use IBEXPERT para verificar as tabelas dos fornecedores do produto", "Erro em cadastro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (trans != null)
                {
                    trans.Rollback(); 
                }
            }
            finally
            {
                // Runs on every path, so the connection ends closed even after an error. Closing
                // an already closed OleDbConnection does nothing.
                conn.Close(); 
            }

        }
        //=====================================================================================================



        // metodos prop. para ser acesso...
        // ====================================
        // COMBO UNIDADES...
        // ===================================
        bool Preenche_Combo_Unidades()
		{

            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            // Here trans and cmd are class fields, not locals, and they are reused by each combo
            // loader.
            trans = conn.BeginTransaction();

            cmd = new OleDbCommand("select * from TAB_TIPO_UNIDADE order by UNIDADE", conn, trans);

            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(dt);

            trans.Commit(); 
            conn.Close(); 

            // With no units the form closes itself and the caller receives false, so it can stop
            // its setup.
            if (dt.Rows.Count == 0)
			{
				MessageBox.Show("NÃO EXISTE NENHUMA UNIDADE CADASTRADA.\r\n\r\nCADASTRAR AS UNIDADES PARA PODER USAR ESTA FUNÇÃO", "Cadastra / Altera produto", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
				return false;
			}

			tx_unidade.Items.Clear();
			foreach (DataRow row in dt.Rows)
			{
				string codigo = row["UNIDADE"].ToString();
				tx_unidade.Items.Add(codigo);
			}
			// The first unit is selected before the sentinel is appended, so the "new unit" entry
			// is always last and never preselected.
			tx_unidade.SelectedIndex = 0;

			tx_unidade.Items.Add("<Cadastrar uma NOVA Unidade>");
			return true;
		}

		// ===================================
		// COMBO SETORES...
		// ===================================
		bool Preenche_Combo_Setores()
		{
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            trans = conn.BeginTransaction();
            cmd = new OleDbCommand("select * from Tab_Setor order by SETOR", conn, trans);

			
			DataTable dt = new DataTable();
			OleDbDataAdapter da = new OleDbDataAdapter(cmd);
			da.Fill(dt);

            trans.Commit(); 
            conn.Close(); 

            if (dt.Rows.Count == 0)
			{
				MessageBox.Show("NÃO EXISTE NENHUM SETOR CADASTRADO.\r\n\r\nCADASTRAR OS SETORES PARA PODER USAR ESTA FUNÇÃO", "Cadastra / Altera produto", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
				return false;
			}

			tx_setor.Items.Clear();
			int s;
			foreach (DataRow row in dt.Rows)
			{
				// SETOR is parsed as an integer and padded to three digits: sector 7 named ABC
				// becomes "007 - ABC". Values above 999 keep all their digits, and a non-numeric
				// SETOR throws.
				s = Convert.ToInt32(row["SETOR"].ToString());
				string setor = s.ToString("000") + " - " + row["NOME_SETOR"].ToString();
				tx_setor.Items.Add(setor);
			}
			tx_setor.SelectedIndex = 0;

			tx_setor.Items.Add("<Cadastrar um NOVO SETOR>");
			return true;
		}

	

        // ===================================
        // COMBO FORNECEDORES ...
        // ===================================
        bool Preenche_Combo_Fornecedores()
		{
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            trans = conn.BeginTransaction();
            cmd = new OleDbCommand("select * from Tab_Fornecedor order by ID", conn, trans);

			
			DataTable dt = new DataTable();
			OleDbDataAdapter da = new OleDbDataAdapter(cmd);
			da.Fill(dt);

            // The command runs a second time into a new table. Only this second result is used
            // below.
            dt = new DataTable();
            da = new OleDbDataAdapter(cmd);
            da.Fill(dt);

            trans.Commit(); 
            conn.Close(); 

            if (dt.Rows.Count == 0)
			{
				MessageBox.Show("NÃO EXISTE NENHUM FORNECEDOR CADASTRADO.\r\n\r\nCADASTRAR PELO MENOS UM FORNECEDOR PARA PODER USAR ESTA FUNÇÃO", "Cadastra / Altera produto", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
				return false;
			}

			tx_fornecedor.Items.Clear();
			int f;
			foreach (DataRow row in dt.Rows)
			{
				f=Convert.ToInt32(row["ID"].ToString());
				string id_fornecedor = f.ToString("000")+" - "+row["NOME"].ToString();
				tx_fornecedor.Items.Add(id_fornecedor);
			}
			tx_fornecedor.Items.Add("<Cadastrar um NOVO FORNECEDOR>");
			// Index 0 is still the first supplier even though the sentinel was added first,
			// because it goes at the end.
			tx_fornecedor.SelectedIndex = 0;
			// This line also resets the unit combo, which throws if that combo has no items, so
			// Preenche_Combo_Unidades must run first.
			tx_unidade.SelectedIndex = 0;
			return true;
		}

        // ===================================
        // COMBO COMADAS ...
        // ===================================
        bool Preenche_Combo_Comandas()
        {
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            trans = conn.BeginTransaction();
            cmd = new OleDbCommand("select * from Tab_Comandas order by COMANDA", conn, trans);


            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(dt);

            trans.Commit(); 
            conn.Close(); 

            // An empty comanda table does not close the form. The list is not cleared, only the
            // sentinel is added, and false is returned.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("NÃO EXISTE NENHUMA COMANDA CADASTRADA.\r\n\r\nCADASTRAR AS COMANDAS SE FOR UTILIZAR ESTE RECURSO", "Cadastra / Altera Comanda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tx_comanda.Items.Add("<Cadastrar NOVA COMANDA>");
                return false;
            }

            tx_comanda.Items.Clear();
            int c;
            foreach (DataRow row in dt.Rows)
            {
                c = Convert.ToInt32(row["COMANDA"].ToString());
                string comanda = c.ToString("000") + " - " + row["NOME_COMANDA"].ToString();
                tx_comanda.Items.Add(comanda);
            }
            tx_comanda.SelectedIndex = 0;

            tx_comanda.Items.Add("<Cadastrar NOVA COMANDA>");
            return true;
        }

		// ATUALIZA O DATAGRID PRODUTOS O FORM PAI (Form_Produtos_ ou Form_Produtos_Aux) -- USE ISTO PARA LIMPEZA PORQUE ESTA INSTRUÇÃO ESTÁ EM VARIOS SELECT CASE...
		void atualizar_datagrid()
		{
			// The parent grid is refreshed only when this form was opened with a parent.
			if (m_parent != null)
			{
				m_parent.Preenche_Datagrid();
			}
		}
		private void butt_incluir_Enter(object sender, System.EventArgs e)
		{
			butt_incluir.BackColor = Color.Aquamarine;
			// The hint depends on the mode: include a new product, or save changes to an existing
			// one.
			if ((O_QUE_FAZER == 1) || (O_QUE_FAZER == 3))
			{
				lbl_info.Text = "TECLE <ENTRA> PARA INCLUIR ESTE PRODUTO";
			}
			else
			{
				lbl_info.Text = "TECLE <ENTRA> PARA GRAVAR AS ALTERAÇÕES";
			}
		}

		private void butt_incluir_Leave(object sender, System.EventArgs e)
		{
			// Restores the default colour set aside by butt_incluir_Enter.
			butt_incluir.BackColor = SystemColors.Control;
		}
	}
}
