/*
 * Event handlers for the product form's secondary areas: the technical sheet button, the product's
 * supplier links, the grid-product launcher, the unit combo, and a keyboard-driven panel of sale
 * flags and tax fields. Supplier rows in TAB_FORNECEDORES_DO_PROD are added and removed through
 * the form-wide conn, trans and cmd fields. Each change runs in its own transaction, which is
 * committed or rolled back; the connection is then closed and the supplier grid reloaded. The flag
 * and tax fields share one pattern: entering a field highlights it and writes a hint to lbl_info,
 * leaving restores its colour, the Enter key jumps to the next field in a fixed chain, and Escape
 * closes the connection and the form. The NCM and CFOP boxes also look codes up through
 * Class_Rotinas to fill the CEST, the total tax estimate and a default CFOP.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace quaroNix
{

    public partial class Form_Produtos_Aux : Form
    {
        //*************************BOTOES do FICHA TÉCNICA*************************************
        private void butt_inc_ficha_Click ( object sender , EventArgs e )
        {
            // ajusta para que possa gravar 
            if ( O_QUE_FAZER == 1 )        // para não causar problemas se alterar 
            {
                // When the form is in insert mode (O_QUE_FAZER 1), the product is saved first by
                // running the include button's handler with null arguments. The mode then switches
                // to 2, so the technical sheet is attached to a product that already exists. In
                // any other mode nothing is saved here.
                butt_incluir_Click ( null , null ); // este evento estará confirmando a inclusão como se tivesse clickado no incluir
                O_QUE_FAZER = 2; // assim, poderá inserir ficha técnica sem problemas
            }
            // Checked after the possible save, so an empty code stops here even if the include
            // handler ran; the sheet dialog needs a product code to work on.
            if ( tx_codigo.Text.Length == 0 )
            {
                MessageBox.Show ( "Favor selecionar um código válido" , "Ficha Técnica" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                return;
            }
            // The dialog receives the product code, and its Tag "INCLUIR" names the operation. It
            // runs modally, so the ingredient grid is reloaded only after it closes and picks up
            // whatever the dialog stored.
            Form_Indice_Tec_Aux form = new Form_Indice_Tec_Aux ( null , null , tx_codigo.Text ) { Tag = ( "INCLUIR" ) };
            form.ShowDialog ();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            form.Dispose ();
            GC.Collect ();
            Preenche_Datagrid_Ingredientes ();
        }

        //********************** FORNECEDORES ************************
        //clique no botão que inclui um fornecedor
        private void butt_inclui_fornecedor_Click ( object sender , EventArgs e )
        {
            // verifica se tem produto e fornecedor para gravar 
            if ( tx_fornecedor.Text.Length == 0 )
            {
                // The supplier box must hold text before anything else is checked.
                MessageBox.Show ( "Selecione um fornecedor..." , "Falta fornecedor" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                return;
            }
            string codigo = tx_codigo.Text; // pega o código do produto gerenciado
            if ( codigo.Length == 0 )
            {
                // The product code is checked only after the supplier box, so the supplier message
                // wins when both are empty.
                MessageBox.Show ( "Para incluir um fornecedor, deve-se ter o CÓDIGO DO PRODUTO" , "Escolher Produto" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                return;
            }
            int cod_supri; // provisório, só para teste
            // The supplier box is expected to start with a three-digit code: "012 - ..." gives
            // cod_supri 12. Text shorter than three characters, or a non-numeric prefix such as
            // "AB1", is rejected with the same message as an empty box.
            if ( tx_fornecedor.Text.Length < 3 || !int.TryParse ( tx_fornecedor.Text.Substring ( 0 , 3 ) , out cod_supri ) )
            {
                MessageBox.Show ( "Selecione um fornecedor..." , "Falta fornecedor" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                return;
            }
            // se é uma alteração ou primeira inclusão de fornecedores, tem que apagar dados do produto, se tiver, antes de gravar
            if ( O_QUE_FAZER == 1 )
            {
                // In mode 1, the first supplier added during the session deletes every existing
                // supplier row for this product, so the list is rebuilt from the choices made now.
                // PRIMEIRA_VEZ is cleared before the delete, so later additions in the same
                // session only append, even if the delete fails.
                if ( PRIMEIRA_VEZ )
                {
                    PRIMEIRA_VEZ = false;
                    // tem que apaga os fornecedores antigos do produto
                    if ( conn.State == System.Data.ConnectionState.Closed )
                        conn.Open ();
                    trans = conn.BeginTransaction ();
                    // OleDb binds parameters by the order they are added, not by name, so the
                    // AddWithValue calls must follow the placeholder order in the SQL.
                    cmd = new OleDbCommand ( "delete from TAB_FORNECEDORES_DO_PROD where CODIGO=:CODIGO" , conn , trans );
                    try
                    {
                        cmd.Parameters.AddWithValue ( "CODIGO" , tx_codigo.Text );
                        cmd.ExecuteNonQuery ();
                        trans.Commit ();
                    }
                    catch ( Exception ex )
                    {
                        // A failed delete is shown in full and rolled back; execution still goes
                        // on to insert the new supplier.
                        MessageBox.Show ( ex.ToString () );
                        trans.Rollback ();
                    }
                    finally
                    {
                        // The connection is closed after every attempt; the insert below reopens
                        // it.
                        conn.Close ();
                    }
                }
            }
            // se produto foi escolhido, continua com a gravação dos dados
            // inclui o fornecedor na tabela de fornecedores do produto;
            if ( cod_supri > 0 )
            {
                // insere na tabela de fornecedores
                try
                {
                    // Only reached when the parsed code is above zero; a prefix of "000" parses to
                    // 0, and the click then does nothing further.
                    if ( conn.State == System.Data.ConnectionState.Closed )
                        conn.Open ();
                    // The shared trans and cmd fields are overwritten here, so no other command
                    // may still be using them.
                    trans = conn.BeginTransaction ();
                    cmd = new OleDbCommand ( "INSERT into TAB_FORNECEDORES_DO_PROD " +
                            "(CODIGO,CODIGO_FORNECEDOR) " +
                             "values(:CODIGO,:CODIGO_FORNECEDOR) " , conn , trans );
                    try
                    {
                        cmd.Parameters.AddWithValue ( "CODIGO" , codigo );
                        // The product code goes in as text and the supplier code as an int, in the
                        // same order as the column list CODIGO, CODIGO_FORNECEDOR.
                        cmd.Parameters.AddWithValue ( "CODIGO_FORNECEDOR" , cod_supri );
                        cmd.ExecuteNonQuery ();
                        trans.Commit ();
                    }
                    catch ( Exception )
                    {
                        // Any insert failure is reported as a possible duplicate of this supplier
                        // for the product, whatever its real cause, and the transaction is rolled
                        // back.
                        MessageBox.Show ( "Verifique se este fornecedor já está cadastrado como fornecedor" , "Fornecedor deste item" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                        trans.Rollback ();
                    }
                    finally
                    {
                        // After the close, the supplier grid is reloaded whether the insert
                        // committed or not, so it shows what the table now holds.
                        conn.Close ();
                    }
                    // mostra os fornecedores deste produto gerenciado
                    Preenche_Datagrid_Fornecedores ();
                }
                catch ( Exception ex )
                {
                    // Reached when opening the connection or starting the transaction throws; both
                    // the exception text and the duplicate hint are shown.
                    MessageBox.Show ( ex.ToString () );
                    MessageBox.Show ( "Verifique se este fornecedor já está cadastrado como fornecedor" , "Fornecedor deste item" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                }
            }
        }
        // limpa tela produto para um novo
        private void butt_novo_Click ( object sender , EventArgs e )
        {
            // Only the text boxes below are reset; O_QUE_FAZER, PRIMEIRA_VEZ and the grids are
            // left as they were.
            tx_codigo.Text = "";
            tx_custo.Text = "0,00";
            tx_descricao.Text = "";
            tx_em_estoque.Text = "0";
            tx_estoque_minimo.Text = "0";
            tx_unitario.Text = "0,00";
            // The default expiry is 30 days from today, written in the current culture's short
            // date format.
            tx_validade.Text = DateTime.Now.AddDays ( 30 ).ToShortDateString ();
            tx_codigo.Focus ();
        }

        //********************* PRODUTOS GRADE ******************************
        // glick no botão que cria os produtos de grade
        private void butt_grade_Click ( object sender , EventArgs e )
        {
            // fazer algumas verificações antes
            if ( tx_codigo.Text.Length == 0 )
            {
                MessageBox.Show ( "Informe um CÓDIGO INCIAL para os produtos da GRADE" , "Faltam dados" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                tx_codigo.Focus ();
                return;
            }
            if ( tx_descricao.Text.Length == 0 )
            {
                MessageBox.Show ( "Informe um descritivo básico para este produto de grade" , "Faltam dados" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                tx_descricao.Focus ();
                return;
            }
            // The first three characters of the sector box are read as its number, so a sector
            // starting with "000" counts as no sector.
            if ( tx_setor.Text.Length == 0 || Convert.ToInt32 ( tx_setor.Text.Substring ( 0 , 3 ) ) == 0 )
            {
                MessageBox.Show ( "Informe um setor para este produto de grade" , "Faltam dados" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                tx_setor.Focus ();
                return;
            }
            // The unit price is parsed in the current culture, so the "0,00" that butt_novo writes
            // counts as zero where the comma is the decimal separator, and the grid is blocked.
            if ( tx_unitario.Text.Length == 0 || Convert.ToDecimal ( tx_unitario.Text ) == 0 )
            {
                MessageBox.Show ( "Informe um preço unitário para este produto de grade" , "Faltam dados" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                tx_unitario.Focus ();
                return;
            }
            if ( tx_unidade.Text.Length == 0 )
            {
                MessageBox.Show ( "Informe uma unidade para este produto de grade" , "Faltam dados" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                tx_unidade.Focus ();
                return;
            }

            // All five checks must pass before the grid dialog opens. It receives this form
            // instance, and focus returns to the code box after it closes.
            Form_Produtos_Grade form = new Form_Produtos_Grade ( this );
            form.ShowDialog ();
            form.Dispose ();
            GC.Collect ();
            tx_codigo.Focus ();
        }
        // gerencia unidades 
        private void tx_unidade_SelectedValueChanged ( object sender , EventArgs e )
        {
            try
            {
                // The combo holds a special entry; choosing it opens the unit registration dialog
                // in UNIDADE mode and then reloads the combo so a newly created unit appears. If
                // nothing is selected, SelectedItem is null, and the resulting exception text is
                // shown by the catch below.
                if ( tx_unidade.SelectedItem.ToString () == "<Cadastrar uma NOVA Unidade>" )
                {
                    Form_Cad_Tam_Un_Fam form = new Form_Cad_Tam_Un_Fam ( "UNIDADE" , "" );
                    form.ShowDialog ();
                    form.Dispose ();
                    GC.Collect ();
                    Preenche_Combo_Unidades ();
                }
            }
            catch ( Exception ex )
            {
                MessageBox.Show ( ex.ToString () );
            }
        }
        // click em um fornecedor do produto para ver se ele deseja apagar
        private void dataGridView_fornecedor_CellClick ( object sender , DataGridViewCellEventArgs e )
        {
            // apaga o fornecedor deste produto
            try
            {
                // Clicking a header gives RowIndex -1. Indexing Rows with it throws, and the outer
                // empty catch ignores the click, as it does for a missing column or a null cell.
                int index = Convert.ToInt32 ( e.RowIndex.ToString () );
                // The grid must provide columns named ID, NOME and COD_PROD. ID is used as the
                // supplier code and COD_PROD as the product code in the delete.
                string cod = dataGridView_fornecedor.Rows [ index ].Cells ["ID"].Value.ToString ();
                string nome = dataGridView_fornecedor.Rows [ index ].Cells ["NOME"].Value.ToString ();
                string prd = dataGridView_fornecedor.Rows [ index ].Cells ["COD_PROD"].Value.ToString ();
                // Answering No leaves the row untouched; only Yes goes on to the delete.
                if ( MessageBox.Show ( "DESEJA MESMO APAGAR O FORNECEDOR: " + nome + ", DESTE PRODUTO ? " , "Apaga um Fornecedor" , MessageBoxButtons.YesNo , MessageBoxIcon.Question ) == DialogResult.No )
                    return;
                // Se chegou aqui deve apagar o fornecedor;
                OleDbConnectionStringBuilder cnb = Variaveis_Globais.cria_conexao ();
                // Unlike the insert path, this replaces the form-wide conn with a fresh connection
                // from Variaveis_Globais.cria_conexao. It also uses local trans and cmd variables,
                // which hide the fields of the same name.
                conn = new OleDbConnection ( cnb.ToString () );
                conn.Open ();
                OleDbTransaction trans = conn.BeginTransaction ();
                // Both the product and the supplier code are matched, so only this one link is
                // removed.
                OleDbCommand cmd = new OleDbCommand ( "delete from TAB_FORNECEDORES_DO_PROD where CODIGO=:CODIGO AND CODIGO_FORNECEDOR=:CODIGO_FORNECEDOR" , conn , trans );
                try
                {
                    cmd.Parameters.AddWithValue ( "CODIGO" , prd );
                    cmd.Parameters.AddWithValue ( "CODIGO_FORNECEDOR" , cod );
                    cmd.ExecuteNonQuery ();
                    trans.Commit ();
                }
                catch ( Exception ex )
                {
                    MessageBox.Show ( ex.ToString () );
                    trans.Rollback ();
                }
                finally
                {
                    // Runs after commit or rollback: the connection is closed if still open and
                    // the grid is reloaded, so the removed row disappears or the failed one stays.
                    if ( conn.State == ConnectionState.Open )
                        conn.Close ();
                    Preenche_Datagrid_Fornecedores ();
                }
            }
            catch ( Exception )
            {
            }
        }
        // MENU MAIS DADOS DO PRODUTO *****************************************
        private void ck_preco_informar_Enter ( object sender , EventArgs e )
        {
            // Highlight-and-hint pattern shared by the whole panel: entering a control paints it
            // Aquamarine and puts its instruction in lbl_info, and the Leave handler paints it
            // back.
            ck_preco_informar.BackColor = Color.Aquamarine;
            lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> SE ESTE PRODUTO PREÇO TEM QUE SER INFORMADO";
        }

        private void ck_preco_informar_KeyUp ( object sender , KeyEventArgs e )
        {
            // Escape pattern repeated in every KeyUp handler below: the shared connection is
            // closed if open, then the whole form is closed, and return skips the Enter check.
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // Enter moves along a fixed chain: ck_preco_informar, then ck_vende_sem_estoque, then
            // tx_validade.
            if ( e.KeyCode == Keys.Enter )
                ck_vende_sem_estoque.Focus ();
        }

        private void ck_preco_informar_Leave ( object sender , EventArgs e )
        {
            // Check boxes go back to the system Control colour, while the text boxes and lists
            // below go back to Window.
            ck_preco_informar.BackColor = Color.FromName ( "Control" );
        }

        private void ck_vende_sem_estoque_Enter ( object sender , EventArgs e )
        {
            ck_vende_sem_estoque.BackColor = Color.Aquamarine;
            lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> SE ESTE PRODUTO PODE SER VENDIDO SEM ESTOQUE";
        }

        private void ck_vende_sem_estoque_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_validade.Focus ();
        }

        private void ck_vende_sem_estoque_Leave ( object sender , EventArgs e )
        {
            ck_vende_sem_estoque.BackColor = Color.FromName ( "Control" );
        }

        private void tx_posicao_aliquota_Enter ( object sender , EventArgs e )
        {
        }

        private void tx_posicao_aliquota_KeyPress ( object sender , KeyPressEventArgs e )
        {
            // Only digits, '/' and Backspace (char 8) reach the box. "12/7" can be typed, while
            // letters, commas or dots are swallowed by setting Handled.
            if ( !char.IsDigit ( e.KeyChar ) && ( e.KeyChar != '/' && e.KeyChar != 8 ) )
            {
                e.Handled = true;
            }
        }

        private void tx_posicao_aliquota_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // Up and Down step between fields here: Up returns to tx_validade, while Down and
            // Enter both go to tx_fornecedor.
            if ( e.KeyCode == Keys.Up )
            {
                tx_validade.Focus ();
                return;
            }
            if ( e.KeyCode == Keys.Down )
            {
                tx_fornecedor.Focus ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_fornecedor.Focus ();
        }

        private void tx_posicao_aliquota_Leave ( object sender , EventArgs e )
        {
        }

        private void timer1_Tick ( object sender , EventArgs e )
        {
            // Each tick flips lbl_escolha's visibility: visible becomes hidden and returns, hidden
            // becomes visible. The label therefore blinks at the timer's interval.
            if ( lbl_escolha.Visible == true )
            {
                lbl_escolha.Visible = false;
                return;
            }
            lbl_escolha.Visible = true;
        }

        private void ck_lista_comanda_Enter ( object sender , EventArgs e )
        {
            ck_lista_comanda.BackColor = Color.Aquamarine;
            lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> SE O PRODUTO É LISTADO NAS COMANDAS ELETRÔNICAS";
        }

        private void ck_lista_comanda_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // From ck_lista_comanda, Enter jumps to tx_3_digitos.
            if ( e.KeyCode == Keys.Enter )
                tx_3_digitos.Focus ();
        }

        private void ck_lista_comanda_Leave ( object sender , EventArgs e )
        {
            ck_lista_comanda.BackColor = Color.FromName ( "Control" );
        }

        // SERVIÇO 
        private void ck_e_servico_Enter ( object sender , EventArgs e )
        {
            ck_e_servico.BackColor = Color.Aquamarine;
            lbl_info.Text = "MARQUE SE ESTE PRODUTO FOR UM CÓDIGO DE SERVIÇO";
        }

        private void ck_e_servico_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // Start of the tax chain, in order: ck_e_servico, ck_e_combustivel and
            // ck_e_substituicao; then the fuel, tax situation, origin, PIS and COFINS lists; then
            // the PIS, COFINS, ICMS and FCP rates, NCM, CFOP, the ISSQN list, the ISS rate, the
            // service code, the service list and ck_iss_incentivo_fiscal.
            if ( e.KeyCode == Keys.Enter )
                ck_e_combustivel.Focus ();
        }

        private void ck_e_servico_Leave ( object sender , EventArgs e )
        {
            ck_e_servico.BackColor = Color.FromName ( "Control" );
        }
        // COMBUSTÍVEIS
        private void ck_e_combustivel_Enter ( object sender , EventArgs e )
        {
            ck_e_combustivel.BackColor = Color.Aquamarine;
            lbl_info.Text = "MARQUE SE ESTE PRODUTO FOR UM CÓDIGO DE COMBUSTÍVEL";
        }

        private void ck_e_combustivel_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                ck_e_substituicao.Focus ();
        }

        private void ck_e_combustivel_Leave ( object sender , EventArgs e )
        {
            ck_e_combustivel.BackColor = Color.FromName ( "Control" );
        }
        //SUBSTITUIÇÃO TRIBUTÁRIA
        private void ck_e_substituicao_Enter ( object sender , EventArgs e )
        {
            ck_e_substituicao.BackColor = Color.Aquamarine;
            lbl_info.Text = "MARQUE SE ESTE PRODUTO POSSUIR SUBSTITUIÇÃO TRIBUTÁRIA";
        }

        private void ck_e_substituicao_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                lista_combustivel.Focus ();
        }

        private void ck_e_substituicao_Leave ( object sender , EventArgs e )
        {
            ck_e_substituicao.BackColor = Color.FromName ( "Control" );
        }

        // LISTAS FISCAIS
        // COMBUSTÍVEIS
        private void lista_combustivel_Enter ( object sender ,
                EventArgs e )
        {
            // The content is selected on entry, so typing replaces it instead of appending.
            lista_combustivel.SelectAll ();
            lista_combustivel.BackColor = Color.Aquamarine;
            lbl_info.Text = "SELECIONE O CÓDIGO PARA ESTE COMBUSTÍVEL. USE AS SETAS + <ENTRA>";
        }

        private void lista_combustivel_KeyUp ( object sender ,
                                                                KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                lista_situacao_tributaria.Focus ();
        }

        private void lista_combustivel_Leave ( object sender , EventArgs e )
        {
            // Lists and text boxes are restored to the Window colour.
            lista_combustivel.BackColor = Color.FromName ( "Window" );
        }
        // SITUAÇÃO TRIBUTÁRIA
        private void lista_situacao_tributaria_Enter ( object sender ,
                EventArgs e )
        {
            lista_situacao_tributaria.SelectAll ();
            lista_situacao_tributaria.BackColor = Color.Aquamarine;
            lbl_info.Text = "SELECIONE A SITUAÇÃO TRIBUTÁRIA DESTE PRODUTO. USE AS SETAS + <ENTRA>";
        }

        private void lista_situacao_tributaria_KeyUp ( object sender ,
                                                                KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                lista_Origem.Focus ();
        }

        private void lista_situacao_tributaria_Leave ( object sender ,
                                                                        EventArgs e )
        {
            lista_situacao_tributaria.BackColor = Color.FromName ( "Window" );
        }
        // ORIGEM

        private void lista_Origem_Enter ( object sender ,
                                                        EventArgs e )
        {
            lista_Origem.SelectAll ();
            lista_Origem.BackColor = Color.Aquamarine;
            lbl_info.Text = "SELECIONE A ORIGEM DESTE PRODUTO. USE AS SETAS + <ENTRA>";
        }

        private void lista_Origem_KeyUp ( object sender ,
                                                                KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                lista_PIS.Focus ();
        }

        private void lista_Origem_Leave ( object sender , EventArgs e )
        {
            lista_Origem.BackColor = Color.FromName ( "Window" );
        }
        // PIS

        private void lista_PIS_Enter ( object sender , EventArgs e )
        {
            lista_PIS.SelectAll ();
            lista_PIS.BackColor = Color.Aquamarine;
            lbl_info.Text = "SELECIONE A CLASSIFICAÇÃO DO PIS DESTE PRODUTO. USE AS SETAS + <ENTRA>";
        }

        private void lista_PIS_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                lista_COFINS.Focus ();
        }

        private void lista_PIS_Leave ( object sender , EventArgs e )
        {
            lista_PIS.BackColor = Color.FromName ( "Window" );
        }
        // COFINS

        private void lista_COFINS_Enter ( object sender ,
                                                        EventArgs e )
        {
            lista_COFINS.SelectAll ();
            lista_COFINS.BackColor = Color.Aquamarine;
            lbl_info.Text = "SELECIONE A CLASSIFICAÇÃO DO COFINS DESTE PRODUTO. USE AS SETAS + <ENTRA>";
        }

        private void lista_COFINS_KeyUp ( object sender ,
                                                                        KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_PIS.Focus ();
        }

        private void lista_COFINS_Leave ( object sender , EventArgs e )
        {
            lista_COFINS.BackColor = Color.FromName ( "Window" );
        }
        // percentual do PIS

        private void tx_PIS_Enter ( object sender , EventArgs e )
        {
            // The whole value is selected on entry, so a typed rate replaces the old one.
            tx_PIS.SelectAll ();
            tx_PIS.BackColor = Color.Aquamarine;
            lbl_info.Text = "INFORME A TAXA DO PIS EM PERCENTUAL.";
        }

        private void tx_PIS_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_cofins.Focus ();
        }

        private void tx_PIS_Leave ( object sender , EventArgs e )
        {
            tx_PIS.BackColor = Color.FromName ( "Window" );
        }
        // percentual do COFINS

        private void tx_cofins_Enter ( object sender , EventArgs e )
        {
            tx_cofins.SelectAll ();
            tx_cofins.BackColor = Color.Aquamarine;
            lbl_info.Text = "INFORME A TAXA DO COFINS EM PERCENTUAL.";
        }

        private void tx_cofins_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_ICMS.Focus ();
        }

        private void tx_cofins_Leave ( object sender , EventArgs e )
        {
            tx_cofins.BackColor = Color.FromName ( "Window" );
        }

        private void tx_ICMS_Enter ( object sender , EventArgs e )
        {
            tx_ICMS.SelectAll ();
            tx_ICMS.BackColor = Color.Aquamarine;
            lbl_info.Text = "INFORME A TAXA DO ICMS EM PERCENTUAL.";
        }

        private void tx_ICMS_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_aliquota_FCP.Focus ();
        }

        private void tx_ICMS_Leave ( object sender , EventArgs e )
        {
            tx_ICMS.BackColor = Color.FromName ( "Window" );
        }

        private void tx_aliquota_FCP_Enter ( object sender , EventArgs e )
        {
            // Unlike its neighbours, this field writes no hint, so lbl_info keeps the previous
            // field's text.
            tx_aliquota_FCP.BackColor = Color.Aquamarine;
        }

        private void tx_aliquota_FCP_Leave ( object sender , EventArgs e )
        {
            tx_aliquota_FCP.BackColor = Color.FromName ( "Window" );
        }

        private void tx_aliquota_FCP_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_NCM.Focus ();
        }

        private void tx_NCM_Enter ( object sender , EventArgs e )
        {
            tx_NCM.SelectAll ();
            tx_NCM.BackColor = Color.Aquamarine;
            lbl_info.Text = "INFORME O CÓDIGO DO NCM. SE NÃO SOUBER, CLICK NO BOTÃO AO LADO.";
        }

        private void tx_NCM_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // Keys.Return and Keys.Enter are the same key. The CEST and the IBPT rate are looked
            // up from the typed NCM before focus moves on.
            if ( e.KeyCode == Keys.Return ) // procura CEST se achou ponha o CEST na caixa de texto
            {
                string cest = "";
                Class_Rotinas busca = new Class_Rotinas ();
                if ( busca.Procura_CEST ( tx_NCM.Text , out cest ) )
                {
                    tx_CEST.Text = cest;
                }
                else
                {
                    // When no CEST matches the NCM, the box gets "0000000" rather than keeping an
                    // earlier value.
                    tx_CEST.Text = "0000000";
                }
                decimal aliquota = 0;
                // If the IBPT lookup fails, tx_imposto_total keeps its current text.
                if ( busca.Procura_IBPT ( tx_NCM.Text , out aliquota ) )
                {
                    // N2 gives two decimals with group separators in the current culture; for
                    // example, 31.456 becomes 31,46 where the comma is the decimal separator.
                    tx_imposto_total.Text = string.Format ( "{0:N2}" , aliquota ).ToString ();
                }
                // Moving focus to tx_CFOP fires tx_NCM_Leave, which checks the NCM and runs the
                // CEST lookup a second time.
                tx_CFOP.Focus ();
            }
        }
        // QUANDO SAI DO NCM = verificar se ele foi localizado na lista e broca o CEST

        private void tx_NCM_Leave ( object sender , EventArgs e )
        {
            tx_NCM.BackColor = Color.FromName ( "Window" );
            // rttx_NCM mirrors the code in black before the check and is cleared again if the NCM
            // is unknown.
            rttx_NCM.Text = tx_NCM.Text;
            rttx_NCM.ForeColor = Color.Black;
            string descricao = "";
            // An unknown NCM empties the box and its mirror, shows a warning, and returns before
            // the description, CEST or CFOP are touched.
            if ( !Class_Rotinas.Verifica_NCM_Existe ( tx_NCM.Text , out descricao ) )
            {
                tx_NCM.Text = "";
                rttx_NCM.Text = "";
                MessageBox.Show ( "Este NCM informado não foi localizado. Está mesmo correto ? Tabela dos NCM foi Importado ?" , "Corrigir NCM" );
                return;
            }
            rttx_descrNCM.Text = descricao;
            rttx_descrNCM.ForeColor = Color.Black;
            string cest = "";
            Class_Rotinas busca = new Class_Rotinas ();
            // A matching CEST also overwrites the CFOP box with "5405", replacing anything typed
            // there; without a match, the CFOP is left as it was.
            if ( busca.Procura_CEST ( tx_NCM.Text , out cest ) )
            {
                tx_CEST.Text = cest;
                tx_CFOP.Text = "5405";
            }
            else
            {
                tx_CEST.Text = "0000000";
            }
        }

        private void tx_CFOP_Enter ( object sender , EventArgs e )
        {
            tx_CFOP.SelectAll ();
            tx_CFOP.BackColor = Color.Aquamarine;
            lbl_info.Text = "INFORME O CFOP DESTE PRODUTO. SE NÃO SOUBER, CLICK NO BOTÃO AO LADO.";
        }

        private void tx_CFOP_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // Enter goes on to the ISSQN list.
            if ( e.KeyCode == Keys.Enter )
                lista_ISSQN.Focus ();
        }
        // sai da caixa de CFOP, verifica se o código está validado

        private void tx_CFOP_Leave ( object sender , EventArgs e )
        {
            tx_CFOP.BackColor = Color.FromName ( "Window" );
            // An unknown CFOP only triggers a warning: the text stays and focus moves on as
            // requested.
            if ( !Class_Rotinas.Verifica_CFOP_Existe ( tx_CFOP.Text ) )
                MessageBox.Show ( "Este CFOP informado não foi localizado. Está mesmo correto ? Tabela dos CFOP foi Importado ?" , "Corrigir CFOP" );
        }

        private void lista_ISSQN_Enter ( object sender , EventArgs e )
        {
            lista_ISSQN.SelectAll ();
            lista_ISSQN.BackColor = Color.Aquamarine;
            lbl_info.Text = "SELECIONE A TRIBUTAÇÃO DO ISS DESTE PRODUTO. USE AS SETAS + <ENTRA>";
        }

        private void lista_ISSQN_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                tx_ISS.Focus ();
        }

        private void lista_ISSQN_Leave ( object sender , EventArgs e )
        {
            lista_ISSQN.BackColor = Color.FromName ( "Window" );
        }

        private void tx_ISS_Enter ( object sender , EventArgs e )
        {
            tx_ISS.SelectAll ();
            tx_ISS.BackColor = Color.Aquamarine;
            lbl_info.Text = "INFORME A TAXA DO ISS EM % DESTE SERVIÇO.";
        }

        private void tx_ISS_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // Enter goes on to the service code box.
            if ( e.KeyCode == Keys.Enter )
                tx_ISS_cod_servico.Focus ();
        }

        private void tx_ISS_Leave ( object sender , EventArgs e )
        {
            tx_ISS.BackColor = Color.FromName ( "Window" );
        }

        private void tx_ISS_cod_servico_Enter ( object sender , EventArgs e )
        {
            tx_ISS_cod_servico.SelectAll ();
            tx_ISS_cod_servico.BackColor = Color.Aquamarine;
            lbl_info.Text = "INFORME CÓDIGO DA PREFEITURA PARA ESTE SERVIÇO.";
        }

        private void tx_ISS_cod_servico_KeyUp ( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            if ( e.KeyCode == Keys.Enter )
                lista_serv_lc116_03.Focus ();
        }

        private void tx_ISS_cod_servico_Leave ( object sender , EventArgs e )
        {
            tx_ISS_cod_servico.BackColor = Color.FromName ( "Window" );
        }

        private void lista_serv_lc116_03_Enter ( object sender ,
                    EventArgs e )
        {
            lista_serv_lc116_03.SelectAll ();
            lista_serv_lc116_03.BackColor = Color.Aquamarine;
            lbl_info.Text = "SELECIONE NA LISTA A CLASSIFICAÇÃO DESTE SERVIÇO. USE AS SETAS + <ENTRA>";
        }

        private void lista_serv_lc116_03_KeyUp ( object sender ,
                                                                KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Escape )
            {
                if ( conn.State == ConnectionState.Open )
                    conn.Close ();
                GC.Collect ();
                this.Close ();
                return;
            }
            // Enter from the service list leads to ck_iss_incentivo_fiscal.
            if ( e.KeyCode == Keys.Enter )
                ck_iss_incentivo_fiscal.Focus ();
        }

        private void lista_serv_lc116_03_Leave ( object sender , EventArgs e )
        {
            lista_serv_lc116_03.BackColor = Color.FromName ( "Window" );
        }

        private void ck_iss_incentivo_fiscal_Enter ( object sender , EventArgs e )
        {
            // Same highlight and hint as the other check boxes; its Leave colour is not restored
            // in this part of the class.
            ck_iss_incentivo_fiscal.BackColor = Color.Aquamarine;
            lbl_info.Text = "MARQUE SE ESTE SERVIÇO TEM INCENTIVO FISCAL";
        }

    }
}
