/*
 * Handles the fields of a product entry form and writes stock balance adjustments. Each field's
 * Enter handler selects its text, colours it aquamarine and puts a hint in lbl_info, and its Leave
 * handler restores the colour and normalises or validates the value. Most KeyUp handlers share the
 * same keys: Escape closes the shared connection and the form, and Up, Down and Enter step focus
 * through a fixed field order. When the code field is left or confirmed, its value is checked and
 * then looked up with Ve_Se_Produto_Existe. Price and cost values are kept in UNITARIO and CUSTO
 * so the three-decimal checkbox can reformat them later. Database work goes through the shared
 * conn, trans and cmd fields.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;                     // for file and directory work
using System.Xml.Serialization;
namespace quaroNix
{
	public partial class Form_Produtos_Aux : System.Windows.Forms.Form
	{
        /// <summary>
        /// Records a balance change as a new TAB_ENTRADA row instead of editing a stored balance.
        /// QTE and SAIDA are zero, and only ACERTO_SALDO carries the change, which is the new
        /// balance minus the current one. All three dates are set to the current moment.
        /// </summary>
        private void atualiza_saldo(decimal SALDO_NOVO, decimal SALDO_ATUAL)
        {
            try 
            {
            // Opens the connection only when it is closed, so a connection a caller left open is
            // reused as is.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            // The transaction and the command are kept in the shared trans and cmd fields, which
            // replaces whatever an earlier call left there.
            trans = conn.BeginTransaction();

            // OleDb binds parameters by position, not by name, so the AddWithValue calls below
            // must follow the order of the VALUES list.
            cmd = new OleDbCommand("INSERT into TAB_ENTRADA (CODIGO,QTE,DATA_ENTRADA,SAIDA,DATA_SAIDA,ACERTO_SALDO,DATA_ACERTO)values(:CODIGO,:QTE,:DATA_ENTRADA,:SAIDA,:DATA_SAIDA,:ACERTO_SALDO,:DATA_ACERTO) ", conn, trans);

            try
            {
                cmd.Parameters.AddWithValue("CODIGO", tx_codigo.Text.ToString());
                cmd.Parameters.AddWithValue("QTE", 0);
                cmd.Parameters.AddWithValue("DATA_ENTRADA", DateTime.Now);
                cmd.Parameters.AddWithValue("SAIDA", 0);
                cmd.Parameters.AddWithValue("DATA_SAIDA", DateTime.Now);
                // For example, SALDO_NOVO 12 and SALDO_ATUAL 10 give 2, and 5 and 8 give -3.
                decimal ACERTO_SALDO = SALDO_NOVO - SALDO_ATUAL;
                cmd.Parameters.AddWithValue("ACERTO_SALDO", ACERTO_SALDO);
                cmd.Parameters.AddWithValue("DATA_ACERTO", DateTime.Now);
                cmd.ExecuteNonQuery();
                // The commit is reached only if the insert did not throw. Otherwise the catch
                // below rolls back.
                trans.Commit();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                trans.Rollback();
            }
            finally
            {
                // This inner finally closes the connection after either a commit or a rollback, so
                // on the normal path the outer finally finds it already closed.
                conn.Close();
            }
            }
            catch (Exception i)
            {
                // The outer catch handles failures that happen before the inner try, such as Open
                // or BeginTransaction throwing.
                MessageBox.Show(i.ToString());
                trans.Rollback();
            }
            finally
            {
                if (conn.State == ConnectionState.Open) 
                {
                    conn.Close();
                }
            }
        }
		/// <summary>
		/// This Escape pattern repeats in every KeyUp handler below: it closes the shared
		/// connection if it is open, forces a garbage collection, then closes the form.
		/// </summary>
		private void butt_incluir_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
		}
		private void butt_sair_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Selecting all the text lets typing replace the old code. The same select, highlight and
		/// hint steps appear in the other Enter handlers.
		/// </summary>
		private void tx_codigo_Enter(object sender, System.EventArgs e)
		{
			tx_codigo.SelectAll ();
			tx_codigo.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE O CÓDIGO DO PRODUTO, OU LEIA COM O SCANNER O CÓDIGO, TECLE <ESC> PARA SAIR. SE ESTIVER USANDO CÓDIGOS ALFA, NÃO USE ACENTUAÇÃO.";
		}
		private void tx_codigo_Leave(object sender, System.EventArgs e)
		{
			tx_codigo.BackColor = System.Drawing.SystemColors.Window;
			// Trimming comes before the checks, so " 123 " is validated and looked up as "123".
			tx_codigo.Text = tx_codigo.Text.Trim();
			if (tx_codigo.Text.Length > 0)
			{
				try
				{
					// The result is discarded and the conversion serves only as a test. Text such
					// as "12a", or a number beyond the Int64 range, throws and is handled below. A
					// signed value such as "-5" passes.
					Convert.ToInt64 (tx_codigo.Text);
				}
				catch
				{
					MessageBox.Show("ESTE PROGRAMA SÓ ACEITA NÚMEROS COMO CÓDIGO DE PRODUTO", "CADASTRA PRODUTOS",MessageBoxButtons.OK,MessageBoxIcon.Error );
					tx_codigo.Text = "";
					tx_codigo.Focus();
					return;
				}
				// A 13-character code that starts with 2 is refused. For example, "2001234567890"
				// is cleared, while "7891234567895" goes on to the lookup.
				if (tx_codigo.Text.Length == 13 && tx_codigo.Text.Substring(0,1) == "2")
				{
					MessageBox.Show("PRODUTOS DE BANDEIRA '2' NÃO DEVEM SEREM CADASTRADOS COMO PRODUTOS. A BALANÇA É QUEM MONTA AS ETIQUETAS", "BANDEIRA 2",MessageBoxButtons.OK,MessageBoxIcon.Error );
					tx_codigo.Text = "";
					tx_codigo.Focus();
					return;
				}
				// Reached only for a non-empty code that passed both checks.
				Ve_Se_Produto_Existe();
			}
		}
		
		private void tx_codigo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}
		/// <summary>
		/// Up moves focus back to butt_incluir and Down moves it to tx_codigo_interno. Enter and
		/// Tab trigger the lookup.
		/// </summary>
		private void tx_codigo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				butt_incluir.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_codigo_interno.Focus ();
			}
			else if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Tab))
			{
				if (tx_codigo.Text != "")
				{
					try
					{
						// A zero or negative value, such as "0" or "-3", clears the field.
						// Non-numeric text throws and is cleared by the catch without a message,
						// unlike in tx_codigo_Leave.
						if (Convert.ToInt64(tx_codigo.Text) <= 0)
						{
							tx_codigo.Text = "";
							tx_codigo.Focus();
							return;
						} 
						// tx_codigo_Leave also calls this lookup.
						Ve_Se_Produto_Existe();
					}
					catch
					{
						tx_codigo.Text = "";
						tx_codigo.Focus();
					}					
				}
			}
		}
		private void tx_descricao_Enter(object sender, System.EventArgs e)
		{
			tx_descricao.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE UMA DESCRIÇÃO PARA O PRODUTO. NÃO USE CARACTERES ACENTUADOS";
            tx_descricao.SelectAll();
		}
		private void tx_descricao_Leave(object sender, System.EventArgs e)
		{
			tx_descricao.Text = tx_descricao.Text.Trim();
			// The description is trimmed first, then passed through RemoverAcentuacao, and the
			// result is written back to the box.
			String NOVO_NOME = Class_Rotinas.RemoverAcentuacao(tx_descricao.Text);
			tx_descricao.Text = NOVO_NOME;
			tx_descricao.BackColor = System.Drawing.SystemColors.Window;
		}
		private void tx_descricao_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_codigo.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_setor.Focus ();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_descricao.Text != ""))
			{
				tx_setor.Focus();
			}
		}
		private void tx_setor_Enter(object sender, System.EventArgs e)
		{
			tx_setor.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "ESCOLHA USANDO AS SETAS + <ENTER>, UMA CLASSIFICAÇÃO PARA O PRODUTO";
            tx_setor.SelectAll();
		}
		private void tx_setor_Leave(object sender, System.EventArgs e)
		{
			tx_setor.BackColor = System.Drawing.SystemColors.Window;
		}
		private void tx_setor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_descricao.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_unitario.Focus ();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_setor.Text != ""))
			{
				tx_unitario.Focus();
			}
		}

		private void tx_fornecedor_Enter(object sender, System.EventArgs e)
		{
			lbl_info.Text = "ESCOLHA USANDO AS SETAS + <ENTER>, UM FORNECEDOR DO PRODUTO";
            tx_fornecedor.SelectAll();
            tx_fornecedor.BackColor = System.Drawing.Color.Aquamarine;
		}
		/// <summary>
		/// This combo lies outside the main chain: Up leads to tx_validade, and Down or Enter leads
		/// to butt_incluir.
		/// </summary>
		private void tx_fornecedor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_validade.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				butt_incluir.Focus();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_setor.Text != ""))
			{
				butt_incluir.Focus();
			}
		}
		private void tx_fornecedor_Leave(object sender, System.EventArgs e)
		{
			tx_fornecedor.BackColor = System.Drawing.SystemColors.Window;
		}

		private void tx_unitario_Enter(object sender, System.EventArgs e)
		{
            tx_unitario.SelectAll (); 
			tx_unitario.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE O PREÇO DE VENDA";
		}
		/// <summary>
		/// An empty box becomes "0,00" with UNITARIO set to 0. Unparsable text is cleared and
		/// refocused, and UNITARIO keeps its previous value.
		/// </summary>
		private void tx_unitario_Leave(object sender, System.EventArgs e)
		{
			tx_unitario.BackColor = System.Drawing.SystemColors.Window;
			if (tx_unitario.Text == "")
			{
				tx_unitario.Text = "0,00";
				UNITARIO = 0;
				return;
			}
			Decimal valor;
			// TryParse uses the current culture. The "0,00" default and the KeyPress filter both
			// assume a comma as the decimal separator.
			if (!Decimal.TryParse(tx_unitario.Text, out valor))
			{
				tx_unitario.Text = "";
				tx_unitario.Focus();
				return;
			}
            if (tx_3_digitos.Checked == true)
            {
                // Under a comma-decimal culture, 12,5 shows as "12,500". The N formats also add
                // group separators, so 1234,5 with N2 shows as "1.234,50".
                tx_unitario.Text = String.Format("{0:N3}", valor);
            }
            else
            {
                tx_unitario.Text = String.Format("{0:N2}", valor);
            }
            // The parsed value is stored at full precision. tx_3_digitos_CheckStateChanged
            // reformats from this field rather than from the displayed text.
            UNITARIO = valor;
		}
		private void tx_unitario_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits, the comma and Backspace get through. Any other character, including a
			// period or a minus sign, is swallowed.
			if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != ',')&&(e.KeyChar != (char)Keys.Back))
			{
				e.Handled = true;
			}
		}
		private void tx_unitario_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_setor.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_custo.Focus();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_unitario.Text != ""))
			{
				tx_custo.Focus();
			}
		}
		private void tx_custo_Enter(object sender, System.EventArgs e)
		{
			tx_custo.SelectAll();
			tx_custo.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE O PREÇO DE CUSTO";
		}
		/// <summary>
		/// Works the same way as tx_unitario_Leave, but stores the value in CUSTO.
		/// </summary>
		private void tx_custo_Leave(object sender, System.EventArgs e)
		{
			tx_custo.BackColor = System.Drawing.SystemColors.Window;
			if (tx_custo.Text == "")
			{
				tx_custo.Text = "0,00";
				CUSTO = 0;
				return;
			}
			Decimal valor;
			if (!Decimal.TryParse(tx_custo.Text, out valor))
			{
				tx_custo.Text = "";
				tx_custo.Focus();
				return;
			}
            if (tx_3_digitos.Checked == true)
            {
                tx_custo.Text = String.Format("{0:N3}", valor);
            }
            else
            {
                tx_custo.Text = String.Format("{0:N2}", valor);
            }
            CUSTO = valor;
		}
		private void tx_custo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_unitario.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_imposto.Focus ();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_unitario.Text != ""))
			{
				tx_imposto.Focus();
			}
		}
		private void tx_unidade_Enter(object sender, System.EventArgs e)
		{
            tx_unidade.SelectAll ();
			tx_unidade.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "ESCOLHA UM TIPO DE UNIDADE. USE AS SETAS + <ENTRA>";
		}
		private void tx_unidade_Leave(object sender, System.EventArgs e)
		{
			tx_unidade.BackColor = System.Drawing.SystemColors.Window;
			// An empty unit defaults to "un".
			if (tx_unidade.Text == "")
			{
				tx_unidade.Text = "un";
			}
		}
		/// <summary>
		/// This handler has no Up branch, so Up does not move focus out of the unit combo.
		/// </summary>
		private void tx_unidade_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_em_estoque.Focus();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_unidade.Text != ""))
			{
				tx_em_estoque.Focus();
			}
		}

		private void tx_em_estoque_Enter(object sender, System.EventArgs e)
		{
			tx_em_estoque.SelectAll ();	
			tx_em_estoque.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE A QUANTIDADE EM ESTOQUE. (OPCIONAL)";
		}
		private void tx_em_estoque_Leave(object sender, System.EventArgs e)
		{
			tx_em_estoque.BackColor = System.Drawing.SystemColors.Window;
			// Stock is optional: an empty box becomes "0".
			if (tx_em_estoque.Text == "")
			{
				tx_em_estoque.Text = "0";
				return;
			}
			Decimal valor = Convert.ToDecimal(tx_em_estoque.Text.ToString());
			// The "0.##" format keeps at most two decimals and drops trailing zeros. Under a
			// comma-decimal culture, 3,456 shows as "3,46" and 5,00 shows as "5".
			tx_em_estoque.Text = String.Format("{0:0.##}", valor);
		}
		private void tx_em_estoque_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_unidade.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_estoque_minimo.Focus ();
			}
			else if (e.KeyCode == Keys.Enter) 
			{
				tx_estoque_minimo.Focus();
			}
		}
		private void tx_estoque_minimo_Enter(object sender, System.EventArgs e)
		{
			tx_estoque_minimo.SelectAll ();
			tx_estoque_minimo.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE A QUANTIDADE MÍNIMA EM ESTOQUE PARA ESTE PRODUTO.";
		}
		private void tx_estoque_minimo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_em_estoque.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_comissao.Focus();
			}
			else if (e.KeyCode == Keys.Enter) 
			{
				tx_comissao.Focus();
			}
		}
		private void tx_estoque_minimo_Leave(object sender, System.EventArgs e)
		{
			tx_estoque_minimo.BackColor = System.Drawing.SystemColors.Window;
			// Uses the same empty default and "0.##" formatting as the stock quantity field.
			if (tx_estoque_minimo.Text == "")
			{
				tx_estoque_minimo.Text = "0";
				return;
			}
			Decimal valor = Convert.ToDecimal(tx_estoque_minimo.Text.ToString());
			tx_estoque_minimo.Text = String.Format("{0:0.##}", valor);
		}
		private void tx_comissao_Enter(object sender, System.EventArgs e)
		{
			tx_comissao.SelectAll ();
			tx_comissao.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE A COMISSÃO PAGA NESTE PRODUTO. (OPCIONAL)";
		}
		private void tx_comissao_Leave(object sender, System.EventArgs e)
		{
			// The ternary keeps an empty box from being passed to Convert.ToDecimal.
			Decimal valor = tx_comissao.Text == "" ? 0 : Convert.ToDecimal(tx_comissao.Text.ToString());
			tx_comissao.BackColor = System.Drawing.SystemColors.Window;
			// Values above 100 are reset, so 150 becomes "0,00". Exactly 100 is kept, and 7,5
			// shows as "7,50".
			if (tx_comissao.Text == "" || (valor > 100))
			{
				tx_comissao.Text = "0,00";
				return;
			}
			tx_comissao.Text = String.Format("{0:N2}", valor);
		}
		private void tx_comissao_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_estoque_minimo.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				// Focus moves on to the three-decimal checkbox, skipping tx_comanda.
				tx_3_digitos.Focus ();
			}
			else if (e.KeyCode == Keys.Enter) 
			{
				tx_3_digitos.Focus();
			}
		}

		private void tx_comanda_Enter(object sender, System.EventArgs e)
		{
			tx_comanda.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "ESCOLHA USANDO AS SETAS + <ENTER>, UMA COMANDA PARA O PRODUTO";
            tx_comanda.SelectAll();
		}
		private void tx_comanda_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_comissao.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_3_digitos.Focus();
			}
			else if (e.KeyCode == Keys.Enter) 
			{
				tx_3_digitos.Focus();
			}
		}
		private void tx_comanda_Leave(object sender, System.EventArgs e)
		{
			tx_comanda.BackColor = System.Drawing.SystemColors.Window;
		}
		/// <summary>
		/// Picking the sentinel item opens a dialog to create a comanda, then the combo is refilled
		/// so the new entry appears.
		/// </summary>
		private void tx_comanda_SelectedValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// If SelectedItem is null, ToString throws. That exception, like any error from
				// the dialog, is swallowed by the empty catch.
				if (tx_comanda.SelectedItem.ToString() == "<Cadastrar NOVA COMANDA>")
				{
					Form_Comanda jan = new Form_Comanda ();
					jan.ShowDialog();
					jan.Dispose();
					GC.Collect();
					Preenche_Combo_Comandas();
				}
			}
			catch
			{

			}
		}
		
		private void tx_3_digitos_Enter(object sender, System.EventArgs e)
		{
			tx_3_digitos.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> SE PODE ESTE PRODUTO TRABALHA COM 3 DÍGITOS NOS CENTAVOS.";			
		}
		/// <summary>
		/// Only Escape and Enter are handled. Enter moves focus to the next checkbox in the chain.
		/// </summary>
		private void tx_3_digitos_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				tx_ck_incide_desc_acr.Focus();
			}
		}
		private void tx_3_digitos_Leave(object sender, System.EventArgs e)
		{
			// The checkbox Leave handlers restore the Control colour rather than the Window colour
			// used by the text boxes.
			tx_3_digitos.BackColor = System.Drawing.SystemColors.Control;
		}
		/// <summary>
		/// The displayed text is rebuilt from the stored values, not reparsed. If 4,5678 was typed,
		/// N2 shows "4,57" while UNITARIO keeps 4,5678, and checking the box shows "4,568".
		/// </summary>
		private void tx_3_digitos_CheckStateChanged(object sender, System.EventArgs e)
		{
            if (tx_3_digitos.Checked == true)
            {
                tx_unitario.Text = String.Format("{0:N3}",UNITARIO);
                tx_custo.Text = String.Format("{0:N3}", CUSTO);
            }
            else
            {
                tx_unitario.Text = String.Format("{0:N2}", UNITARIO);
                tx_custo.Text = String.Format("{0:N2}", CUSTO);
            }
		}

		private void tx_ck_incide_desc_acr_Enter(object sender, System.EventArgs e)
		{
			tx_ck_incide_desc_acr.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> SE PODE DAR DESCONTO E ACRESCIMO NESTE PRODUTO";			
		}
		private void tx_ck_incide_desc_acr_Leave(object sender, System.EventArgs e)
		{
			tx_ck_incide_desc_acr.BackColor = System.Drawing.SystemColors.Control;
		}
		private void tx_ck_incide_desc_acr_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				tx_ck_balanca.Focus();
			}
		}
	
		private void tx_ck_balanca_Enter(object sender, System.EventArgs e)
		{
			tx_ck_balanca.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> SE DEVE PEGAR O PESO DIRETO NA BALANÇA";			
		}
		private void tx_ck_balanca_Leave(object sender, System.EventArgs e)
		{
			tx_ck_balanca.BackColor = System.Drawing.SystemColors.Control;
		}
		private void tx_ck_balanca_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				tx_ck_fabric_propria.Focus();
			}
		}

		private void tx_ck_fabric_propria_Enter(object sender, System.EventArgs e)
		{
			tx_ck_fabric_propria.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> SE ESTE PRODUTO É DE FABRICAÇÃO PRÓPRIA";			
		}
		private void tx_ck_fabric_propria_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				// ck_preco_informar is the last stop of the Enter chain in this file.
				ck_preco_informar.Focus();
			}
		}
		private void tx_ck_fabric_propria_Leave(object sender, System.EventArgs e)
		{
			tx_ck_fabric_propria.BackColor = System.Drawing.SystemColors.Control;
		} 
		private void listBox_aliquotas_Enter(object sender, System.EventArgs e)
		{
			// Entering the list box sends focus straight back to the code field, so the list never
			// keeps keyboard focus.
			tx_codigo.Focus();
		}
		/// <summary>
		/// Checks that a product code is not taken before the rest of the form is filled in. It
		/// acts only in include mode (O_QUE_FAZER == 1); any other value makes it do nothing.
		/// </summary>
		public void Ve_Se_Produto_Existe() 
		{
			if (O_QUE_FAZER == 1) // estou INCLUINDO
			{
				 try
				{
					if (conn.State == ConnectionState.Closed) 
					{
						conn.Open();
					}
					trans = conn.BeginTransaction();
					// The code is passed as a parameter, and the query counts the matching rows in
					// Tab_Produtos.
					cmd = new OleDbCommand ("select count(*) from Tab_Produtos WHERE CODIGO = :CODIGO",conn, trans);
					cmd.Parameters.AddWithValue("CODIGO", tx_codigo.Text.ToString().Trim());
					// ExecuteScalar returns the count, which is turned into a string and then into
					// an int.
					int NUM_REG = Convert.ToInt32 (cmd.ExecuteScalar().ToString());
					trans.Commit();
					// The transaction is committed and the connection closed before any message is
					// shown, so no dialog waits while the connection is open.
					conn.Close();
				
					// Any count other than zero means the code already exists. The field is
					// cleared and focus returns to it.
					if (NUM_REG != 0)
					{
						MessageBox.Show("ESTE CÓDIGO DE PRODUTO JÁ ESTÁ CADASTRADO.\r\nVOLTE PARA A TELA ANTERIOR E USE BOTÃO PARA ALTERAR.", "CADASTRA PRODUTOS",MessageBoxButtons.OK,MessageBoxIcon.Error );
						tx_codigo.Text = "";
						tx_codigo.Focus();
						return;
					}
					else
					{
						tx_descricao.Focus(); 
					}
				}
				catch
				{
					if (conn.State == ConnectionState.Open) 
					{
						conn.Close();
					}
					// Any exception in the block, including a failure to open the connection or
					// run the query, shows this numbers-only message and clears the code.
					MessageBox.Show("ESTE PROGRAMA SÓ ACEITA NÚMEROS COMO CÓDIGO DE PRODUTO", "CADASTRA PRODUTOS",MessageBoxButtons.OK,MessageBoxIcon.Error );
					tx_codigo.Text = "";
					tx_codigo.Focus();
				}
			}
		}
		/// <summary>
		/// Uses the same sentinel pattern as tx_comanda: the new-setor dialog is opened, disposed
		/// and followed by a refill of the setores combo.
		/// </summary>
		private void tx_setor_SelectedValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (tx_setor.SelectedItem.ToString() == "<Cadastrar um NOVO SETOR>")
				{
					Form_Setor jan = new Form_Setor();
					jan.ShowDialog();
					jan.Dispose();
					GC.Collect();
					Preenche_Combo_Setores();
				}
			}
			catch
			{

			}
		}
		private void tx_fornecedor_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Outside include mode, any selection change enables butt_inclui_fornecedor. This
			// happens before the sentinel check and even if that check throws.
			if (O_QUE_FAZER != 1) 
			{
				butt_inclui_fornecedor.Enabled = true;
			}
			try
			{
				if (tx_fornecedor.SelectedItem.ToString() == "<Cadastrar um NOVO FORNECEDOR>")
				{
					Form_Fornecedor jan = new Form_Fornecedor();
					jan.ShowDialog();
					jan.Dispose();
					GC.Collect();
					this.Preenche_Combo_Fornecedores();
				}
			}
			catch
			{

			}
		}

		private void tx_imposto_Enter(object sender, System.EventArgs e)
		{
			tx_imposto.SelectAll(); 
			tx_imposto.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE O IMPOSTO DESTE ITEM";
		}
		private void tx_imposto_total_Enter(object sender, System.EventArgs e)
		{
			tx_imposto_total.SelectAll (); 
			tx_imposto_total.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "DIGITE O PERCENTUAL QUE CORRESPONDE AO TOTAL DOS IMPOSTOS QUE SE PAGA NESTE ITEM (LEI 12.741)";
		}
		private void tx_imposto_Leave(object sender, System.EventArgs e)
		{
			tx_imposto.BackColor = System.Drawing.SystemColors.Window;
			if (tx_imposto.Text == "")
			{
				tx_imposto.Text = "0,00";
				return;
			}
			// Convert.ToDecimal uses the current culture, and N2 shows two decimals, so 7 becomes
			// "7,00".
			Decimal valor = Convert.ToDecimal(tx_imposto.Text.ToString());
			tx_imposto.Text = String.Format("{0:N2}", valor);
		}
		private void tx_imposto_total_Leave(object sender, System.EventArgs e)
		{
			tx_imposto_total.BackColor = System.Drawing.SystemColors.Window;
			if (tx_imposto_total.Text == "")
			{
				tx_imposto_total.Text = "0,00";
				return;
			}
			// Formatted the same way as tx_imposto. The value is not range-checked here.
			Decimal valor = Convert.ToDecimal(tx_imposto_total.Text.ToString());
			tx_imposto_total.Text = String.Format("{0:N2}", valor);
		}
		private void tx_imposto_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_custo.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_imposto_total.Focus ();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_imposto.Text != ""))
			{
				tx_imposto_total.Focus();
			}
		}
		private void tx_imposto_total_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_imposto.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				// Down and Enter lead on to tx_unidade, which continues the chain toward the stock
				// fields.
				tx_unidade.Focus();
			}
			else if ((e.KeyCode == Keys.Enter) && (tx_imposto_total.Text != ""))
			{
				tx_unidade.Focus();
			}
		}

		private void tx_validade_Enter(object sender, System.EventArgs e)
		{
			tx_validade.SelectAll ();
			tx_validade.BackColor = System.Drawing.Color.Aquamarine;
			lbl_info.Text = "Digite a qte de dias da validade, ou escolha uma data ao lado.";
		}
		private void tx_validade_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits, the slash and Backspace get through, which allows either a date or a
			// day count.
			if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != '/')&&(e.KeyChar != (char)Keys.Back))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Up leads to tx_comissao, and Down or Enter leads to tx_dias_validade.
		/// </summary>
		private void tx_validade_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)	// tecla <ESC>
			{
				if (conn.State == ConnectionState.Open) 
				{
					conn.Close();
				}
				GC.Collect();
				this.Close();
			}
			else if (e.KeyCode == Keys.Up)
			{
				tx_comissao.Focus();
			}
			else if (e.KeyCode == Keys.Down)
			{
				tx_dias_validade.Focus();
			}
			else if (e.KeyCode == Keys.Enter) 
			{
				tx_dias_validade.Focus();
			}
		}
		/// <summary>
		/// Accepts either a date or a number of days counted from now. Both end up as a short date
		/// string in the box.
		/// </summary>
		private void tx_validade_Leave(object sender, System.EventArgs e)
		{
			DateTime data_valida = System.DateTime.Now;  

			tx_validade.BackColor = System.Drawing.SystemColors.Window;
			try 
			{
				// Text that already reads as a date in the current culture, such as "25/12/2030",
				// is taken as the date itself.
				data_valida =  Convert.ToDateTime(tx_validade.Text);
			}
			catch
			{
				if (tx_validade.Text.Length == 0)
				{
					// An empty box is treated as zero days, which resolves to today and passes the
					// check below.
					tx_validade.Text = "0";
				}
				Int32 dias;
				if (!Int32.TryParse(tx_validade.Text, out dias))
				{
					tx_validade.Text = "";
					tx_validade.Focus();
					return;
				}
				// A day count such as "30" gives the current moment plus 30 days.
				data_valida = data_valida.AddDays(dias);
			}
			// The result is compared with today's date. Anything earlier clears the
			// field and keeps focus here.
			if (data_valida.Date < System.DateTime.Today)
			{
				tx_validade.Text = "";
				MessageBox.Show("Data de validade não pode ser menor que a data de HOJE","Data de Validade",MessageBoxButtons.OK, MessageBoxIcon.Information);
				tx_validade.Focus();
				return;
			}
			// Writing the value back as a short date means that leaving the field again parses it
			// as a date, not as a day count.
			tx_validade.Text = data_valida.ToShortDateString();
		}
		private void data_validade_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			// A date picked on the calendar replaces the text with the start of the selection.
			// tx_validade_Leave checks it when that field is next left.
			tx_validade.Text = data_validade.SelectionRange.Start.Date.ToShortDateString();
		}
	}
}
