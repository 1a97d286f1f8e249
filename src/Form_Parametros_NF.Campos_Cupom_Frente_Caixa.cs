/*
 * Keyboard and focus handlers for the coupon, front-of-till and scale-label fields of
 * Form_Parametros_NF. Each field follows one pattern. On Enter it turns aquamarine and shows a
 * hint in lbl_info, and on Leave it goes back to the window colour. On KeyUp, F8 calls
 * Atualiza_Parametros, Escape closes the shared conn if it is open, forces a garbage collection
 * and closes the form, and Return moves focus to a fixed next control, so the Return presses form
 * chains of fields. Some handlers also change the text: Leave strips accents from the five message
 * fields and fills an empty service code with "0", and KeyPress filters limit the line count and
 * the two money limits to a small set of characters.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Parametros_NF : Form
    {

        /// <summary>
        /// First link of the message chain. The three keys are tested in an else-if chain, so one
        /// key release triggers at most one action, and any other key does nothing here.
        /// </summary>
        private void tx_mensagem_1_KeyUp(object sender, KeyEventArgs e)
        {
            // F8 only calls Atualiza_Parametros. This handler neither moves focus nor closes the
            // form afterwards, so the user stays in the same field.
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // conn is the form's shared connection field. It is closed only when its State is
                // Open, so Escape follows the same path whether or not a connection was ever
                // opened.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                // Forces a full collection before the form closes. This runs on every Escape,
                // including when conn was already closed.
                GC.Collect();

                // Closes the form from inside the key handler. The connection has already been
                // dealt with at this point, so nothing after the form closes depends on it.
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return moves to the second message line. The Leave handler for this first field
                // is not part of this class part, so no accent stripping is shown for it.
                tx_mensagem_2.Focus();
            }
        }

        /// <summary>
        /// SelectAll on entry means the first typed character replaces the whole old message
        /// instead of being added to it.
        /// </summary>
        private void tx_mensagem_2_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite a mensagem 2 para o cabeçalho.";
            tx_mensagem_2.BackColor = System.Drawing.Color.Aquamarine;
            tx_mensagem_2.SelectAll();
        }
        /// <summary>
        /// Leave runs whenever focus moves away, whether by Return, mouse or Tab. It writes back
        /// the result of Class_Rotinas.RemoverAcentuacao, so the box then shows exactly the text
        /// later reads of tx_mensagem_2.Text will get.
        /// </summary>
        private void tx_mensagem_2_Leave(object sender, EventArgs e)
        {
            String st1;
            // st1 is only a holder for the converted text. Assigning it to Text replaces the box's
            // whole contents in one step.
            st1 = Class_Rotinas.RemoverAcentuacao(tx_mensagem_2.Text);
            tx_mensagem_2.Text = st1;
            // Undoes the aquamarine highlight set on Enter.
            tx_mensagem_2.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// F8 fires while focus is still in this box, so tx_mensagem_2_Leave has not run yet and
        /// the text still holds any accents the user typed when Atualiza_Parametros is called.
        /// </summary>
        private void tx_mensagem_2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Moving focus on Return first triggers tx_mensagem_2_Leave, so message 2 is
                // stripped of accents before message 3's Enter highlights it.
                tx_mensagem_3.Focus();
            }
        }

        /// <summary>
        /// Same entry behaviour as message 2: a hint, the highlight and a full selection.
        /// </summary>
        private void tx_mensagem_3_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite a mensagem 3 para o cabeçalho.";
            tx_mensagem_3.BackColor = System.Drawing.Color.Aquamarine;
            tx_mensagem_3.SelectAll();
        }
        /// <summary>
        /// Same accent removal as message 2, applied to the third line on exit.
        /// </summary>
        private void tx_mensagem_3_Leave(object sender, EventArgs e)
        {
            String st1;
            st1 = Class_Rotinas.RemoverAcentuacao(tx_mensagem_3.Text);
            tx_mensagem_3.Text = st1;
            tx_mensagem_3.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return goes on to message 4. F8 and Escape behave as they do in every other field.
        /// </summary>
        private void tx_mensagem_3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Leaving for message 4 runs message 3's Leave first.
                tx_mensagem_4.Focus();
            }
        }

        /// <summary>
        /// Entry for the fourth header line.
        /// </summary>
        private void tx_mensagem_4_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite a mensagem 4 para o cabeçalho.";
            tx_mensagem_4.BackColor = System.Drawing.Color.Aquamarine;
            tx_mensagem_4.SelectAll();
        }
        /// <summary>
        /// On exit, the fourth line is rewritten without accents.
        /// </summary>
        private void tx_mensagem_4_Leave(object sender, EventArgs e)
        {
            String st1;
            st1 = Class_Rotinas.RemoverAcentuacao(tx_mensagem_4.Text);
            tx_mensagem_4.Text = st1;
            tx_mensagem_4.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return goes on to message 5.
        /// </summary>
        private void tx_mensagem_4_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                tx_mensagem_5.Focus();
            }
        }

        /// <summary>
        /// Entry for the fifth and last header line.
        /// </summary>
        private void tx_mensagem_5_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite a mensagem 5 para o cabeçalho.";
            tx_mensagem_5.BackColor = System.Drawing.Color.Aquamarine;
            tx_mensagem_5.SelectAll();
        }
        /// <summary>
        /// Last accent-stripping Leave handler. The fields that follow keep their text exactly as
        /// typed.
        /// </summary>
        private void tx_mensagem_5_Leave(object sender, EventArgs e)
        {
            String st1;
            st1 = Class_Rotinas.RemoverAcentuacao(tx_mensagem_5.Text);
            tx_mensagem_5.Text = st1;
            tx_mensagem_5.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return leaves the message block.
        /// </summary>
        private void tx_mensagem_5_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // The next stop is the count of blank lines at the end of the coupon.
                tx_linhas_final_cupom.Focus();
            }
        }

        /// <summary>
        /// This field has no SelectAll, unlike the message fields and the limit fields. The
        /// existing number is not selected, so typing adds to it.
        /// </summary>
        private void tx_linhas_final_cupom_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite a quantidade de linhas a saltar no final do cupom.";
            tx_linhas_final_cupom.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Only digits and char 8 (backspace) get through. For example, typing 2, comma, 5 leaves
        /// "25", because the comma is swallowed.
        /// </summary>
        private void tx_linhas_final_cupom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != (char)8)
            {
                // Handled = true stops the character from reaching the text box, so it never
                // appears.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same three-key scheme as the message fields.
        /// </summary>
        private void tx_linhas_final_cupom_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return continues to the default code for EAN13 flag-2 labels.
                tx_bandeira2_cod_zero.Focus();
            }
        }
        /// <summary>
        /// Only the colour is reset. An empty entry is left empty, unlike tx_sat_cod_servico, which
        /// gets a "0" on exit.
        /// </summary>
        private void tx_linhas_final_cupom_Leave(object sender, EventArgs e)
        {
            tx_linhas_final_cupom.BackColor = System.Drawing.SystemColors.Window;
        }


        /// <summary>
        /// No KeyPress filter is attached to this field here, so any character can be typed into
        /// the code.
        /// </summary>
        private void tx_bandeira2_cod_zero_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite um CÓDIGO a ser assumido quando a etiqueta EAN13 bandeira '2' estiver sem código";
            tx_bandeira2_cod_zero.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// F8 and Escape work as in the other fields.
        /// </summary>
        private void tx_bandeira2_cod_zero_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return hands focus to tx_impressora_nao_fiscal.
                tx_impressora_nao_fiscal.Focus();
            }

        }


        /// <summary>
        /// Only the highlight is removed. The code text is not checked or changed.
        /// </summary>
        private void tx_bandeira2_cod_zero_Leave(object sender, EventArgs e)
        {

            tx_bandeira2_cod_zero.BackColor = System.Drawing.SystemColors.Window;


        }

        /// <summary>
        /// Checkboxes use the same aquamarine highlight and hint as text boxes. There is no text to
        /// select, so SelectAll is not called.
        /// </summary>
        private void ck_desliga_pc_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se deseja que o PC seja desligado ao terminar o programa.";
            ck_desliga_pc.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Return only moves focus; this handler never changes Checked.
        /// </summary>
        private void ck_desliga_pc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next in the chain is the option to close the payment screen.
                ck_fecha_tela_receb.Focus();
            }

        }
        /// <summary>
        /// Resets the checkbox's background to the window colour.
        /// </summary>
        private void ck_desliga_pc_Leave(object sender, EventArgs e)
        {
            ck_desliga_pc.BackColor = System.Drawing.SystemColors.Window;


        }
        /// <summary>
        /// Hint and highlight for the close-payment-screen option.
        /// </summary>
        private void ck_fecha_tela_receb_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se deseja que a tela de recebimento feche automatico.";
            ck_fecha_tela_receb.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Same key handling, continuing the checkbox chain.
        /// </summary>
        private void ck_fecha_tela_receb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return goes to the CPF/CNPJ prompt option.
                ck_usa_tela_CPF.Focus();
            }

        }
        /// <summary>
        /// Clears the highlight.
        /// </summary>
        private void ck_fecha_tela_receb_Leave(object sender, EventArgs e)
        {
            ck_fecha_tela_receb.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Empty handler, so a new selection in tx_impressora_nao_fiscal triggers nothing in this
        /// class part.
        /// </summary>
        private void tx_impressora_nao_fiscal_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hint and highlight for the CPF/CNPJ prompt option.
        /// </summary>
        private void ck_usa_tela_CPF_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se deseja que seja solicitado CPF/CNPJ na abertura do cupom.";
            ck_usa_tela_CPF.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Same three keys. Return leads to the card option.
        /// </summary>
        private void ck_usa_tela_CPF_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_trabalha_com_cartao.
                ck_trabalha_com_cartao.Focus();
            }

        }

        /// <summary>
        /// Clears the highlight.
        /// </summary>
        private void ck_usa_tela_CPF_Leave(object sender, EventArgs e)
        {
            ck_usa_tela_CPF.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Hint and highlight for the card-operation option.
        /// </summary>
        private void ck_trabalha_com_cartao_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se o Frente de Caixa opera com CARTÕES";
            ck_trabalha_com_cartao.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Return continues to the print-coupon option.
        /// </summary>
        private void ck_trabalha_com_cartao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_print_no_print_cupom.
                ck_print_no_print_cupom.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_trabalha_com_cartao_Leave(object sender, EventArgs e)
        {
            ck_trabalha_com_cartao.BackColor = System.Drawing.SystemColors.Window;


        }

        /// <summary>
        /// Entry for the close-delay field, in milliseconds. There is no SelectAll here, and
        /// tx_tempo_fechar_KeyUp is empty, so F8, Escape and Return do nothing while this field has
        /// focus.
        /// </summary>
        private void tx_tempo_fechar_Enter(object sender, EventArgs e)
        {
            tx_tempo_fechar.BackColor = System.Drawing.Color.Aquamarine;
            // Setting the label after the colour, the reverse of the other Enter handlers, changes
            // nothing: both are plain property writes.
            lbl_info.Text = "Digite o tempo em milisegundos para mostrar o troco e fechar a tela do recebimento";
        }
        /// <summary>
        /// Only the colour is reset. The text is not checked as a number here.
        /// </summary>
        private void tx_tempo_fechar_Leave(object sender, EventArgs e)
        {
            tx_tempo_fechar.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Hint and highlight for printing the coupon.
        /// </summary>
        private void ck_print_no_print_cupom_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa IMPRIME o Cupom na Impressora, desmarcado não imprime";
            ck_print_no_print_cupom.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Return leads to the copy-of-last-coupon option.
        /// </summary>
        private void ck_print_no_print_cupom_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_print_copia_cupom.
                ck_print_copia_cupom.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_print_no_print_cupom_Leave(object sender, EventArgs e)
        {
            ck_print_no_print_cupom.BackColor = System.Drawing.SystemColors.Window;


        }

        /// <summary>
        /// Hint and highlight for the copy option.
        /// </summary>
        private void ck_print_copia_cupom_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa deixa opção de Imprimir CÓPIA do Cupom anterior, desmarcado não imprime";
            ck_print_copia_cupom.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Return continues to ck_desmembra. ck_pergunta_imprime also leads there, so two chains
        /// meet at that field.
        /// </summary>
        private void ck_print_copia_cupom_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Focus goes to the split-into-single-coupons option.
                ck_desmembra.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_print_copia_cupom_Leave(object sender, EventArgs e)
        {
            ck_print_copia_cupom.BackColor = System.Drawing.SystemColors.Window;


        }
        /// <summary>
        /// Only the colour changes here. lbl_info is not touched, so it keeps the hint of the
        /// previously focused field.
        /// </summary>
        private void tx_cartao_comanda_Enter(object sender, EventArgs e)
        {
            tx_cartao_comanda.BackColor = System.Drawing.Color.Aquamarine;

        }

        /// <summary>
        /// Clears the highlight and leaves the text as typed.
        /// </summary>
        private void tx_cartao_comanda_Leave(object sender, EventArgs e)
        {
            tx_cartao_comanda.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return starts the limit chain: tx_limite_venda, then tx_limite_qte, then
        /// tx_limite_sangria, then tx_tempo_fechar.
        /// </summary>
        private void tx_cartao_comanda_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is the maximum sale value.
                tx_limite_venda.Focus();
            }
        }


        /// <summary>
        /// Hint and highlight for splitting items into individual coupons.
        /// </summary>
        private void ck_desmembra_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa a cada item vendido os itens são desmembrados em cupons individuais.";
            ck_desmembra.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Reached both from ck_print_copia_cupom and from ck_pergunta_imprime. From here, Return
        /// always goes to ck_assinatura.
        /// </summary>
        private void ck_desmembra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is the signature option.
                ck_assinatura.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_desmembra_Leave(object sender, EventArgs e)
        {
            ck_desmembra.BackColor = System.Drawing.SystemColors.Window;


        }
        /// <summary>
        /// Hint and highlight for the signature field option.
        /// </summary>
        private void ck_assinatura_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa cria campo de assinatura quando for informado CPF / Nome.";
            ck_assinatura.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Return continues to the closing-with-open-card-accounts option.
        /// </summary>
        private void ck_assinatura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_fecha_cartao_aberto.
                ck_fecha_cartao_aberto.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_assinatura_Leave(object sender, EventArgs e)
        {
            ck_assinatura.BackColor = System.Drawing.SystemColors.Window;


        }
        /// <summary>
        /// Hint and highlight for closing with open card accounts.
        /// </summary>
        private void ck_fecha_cartao_aberto_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa deixa fazer Fechamento com Contas de Cartão em Aberto.";
            ck_fecha_cartao_aberto.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Return goes on to the delivery-date option for agreement sales.
        /// </summary>
        private void ck_fecha_cartao_aberto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_venda_conv_pede_data_entrega.
                ck_venda_conv_pede_data_entrega.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_fecha_cartao_aberto_Leave(object sender, EventArgs e)
        {
            ck_fecha_cartao_aberto.BackColor = System.Drawing.SystemColors.Window;


        }

        /// <summary>
        /// Hint and highlight for the delivery-date prompt.
        /// </summary>
        private void ck_venda_conv_pede_data_entrega_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa após receber em Convênio abre tela para pegar data da entrega.";
            ck_venda_conv_pede_data_entrega.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Return continues to the Simples Nacional option.
        /// </summary>
        private void ck_venda_conv_pede_data_entrega_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_sat_simples_nacional.
                ck_sat_simples_nacional.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_venda_conv_pede_data_entrega_Leave(object sender, EventArgs e)
        {
            ck_venda_conv_pede_data_entrega.BackColor = System.Drawing.SystemColors.Window;


        }
        /// <summary>
        /// Hint and highlight for the Simples Nacional flag.
        /// </summary>
        private void ck_sat_simples_nacional_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se a empresa opera no Simples Nacional.";
            ck_sat_simples_nacional.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_sat_simples_nacional_Leave(object sender, EventArgs e)
        {
            ck_sat_simples_nacional.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return goes to the DANFE product-printing option.
        /// </summary>
        private void ck_sat_simples_nacional_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_imprime_prod_Danfe.
                ck_imprime_prod_Danfe.Focus();
            }

        }
        /// <summary>
        /// Hint and highlight for printing products on the DANFE.
        /// </summary>
        private void ck_imprime_prod_Danfe_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se deseja a impressão dos produtos na DANFE.";
            ck_imprime_prod_Danfe.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_imprime_prod_Danfe_Leave(object sender, EventArgs e)
        {
            ck_imprime_prod_Danfe.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return continues to the service-as-surcharge option.
        /// </summary>
        private void ck_imprime_prod_Danfe_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_sat_serv_acres.
                ck_sat_serv_acres.Focus();
            }
        }

        /// <summary>
        /// Hint and highlight for charging service as a surcharge.
        /// </summary>
        private void ck_sat_serv_acres_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se o SERVIÇO é lançado como ACRÉSCIMO na Conta.";
            ck_sat_serv_acres.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_sat_serv_acres_Leave(object sender, EventArgs e)
        {
            ck_sat_serv_acres.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return moves to the service code text box.
        /// </summary>
        private void ck_sat_serv_acres_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is tx_sat_cod_servico, the only text field after the checkbox run.
                tx_sat_cod_servico.Focus();
            }
        }
        /// <summary>
        /// Hint and highlight for the service code.
        /// </summary>
        private void tx_sat_cod_servico_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Informe aqui o Código do SERVIÇO onde o Serviço será lançado.";
            tx_sat_cod_servico.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// This is the only Leave handler in this class part that fills a default value.
        /// </summary>
        private void tx_sat_cod_servico_Leave(object sender, EventArgs e)
        {
            tx_sat_cod_servico.BackColor = System.Drawing.SystemColors.Window;

            // The comparison is against "" exactly. An empty box becomes "0", but a box holding
            // just a space is not equal to "" and keeps the space.
            if (tx_sat_cod_servico.Text == "")
            {
                tx_sat_cod_servico.Text = "0";
            }
        }
        /// <summary>
        /// Return goes to butt_sair, the last stop of this chain.
        /// </summary>
        private void tx_sat_cod_servico_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                butt_sair.Focus();
            }

        }
        /// <summary>
        /// Allows digits, comma and backspace. For example, "150,75" gets through whole, while
        /// typing "150.75" drops the period and leaves "15075".
        /// </summary>
        private void tx_limite_venda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != ',' && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The hint says 0,00 means no limit. SelectAll lets a new value replace the old one.
        /// </summary>
        private void tx_limite_venda_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite o máximo valor para limitar uma venda. Deixe 0,00 para liberar";
            tx_limite_venda.BackColor = System.Drawing.Color.Aquamarine;
            tx_limite_venda.SelectAll();
        }
        /// <summary>
        /// Return leads on to the item quantity limit.
        /// </summary>
        private void tx_limite_venda_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is tx_limite_qte.
                tx_limite_qte.Focus();
            }

        }

        /// <summary>
        /// Only the colour is reset. The value is kept as typed, with no default filled in.
        /// </summary>
        private void tx_limite_venda_Leave(object sender, EventArgs e)
        {
            tx_limite_venda.BackColor = System.Drawing.SystemColors.Window;

        }

        /// <summary>
        /// No KeyPress filter is attached to tx_limite_qte here, unlike the two money limits around
        /// it. The hint says 0 means no limit.
        /// </summary>
        private void tx_limite_qte_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite a quantidade máxima para venda de um item. Deixe 0 para liberar";
            tx_limite_qte.BackColor = System.Drawing.Color.Aquamarine;
            tx_limite_qte.SelectAll();
        }
        /// <summary>
        /// Return continues to the cash-withdrawal warning limit.
        /// </summary>
        private void tx_limite_qte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is tx_limite_sangria.
                tx_limite_sangria.Focus();
            }

        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void tx_limite_qte_Leave(object sender, EventArgs e)
        {
            tx_limite_qte.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Empty, so key releases in tx_tempo_fechar have no effect. This is where the limit chain
        /// stops.
        /// </summary>
        private void tx_tempo_fechar_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Hint, highlight and full selection for the withdrawal warning value.
        /// </summary>
        private void tx_limite_sangria_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite valor limite para avisar operador fazer sangria";
            tx_limite_sangria.BackColor = System.Drawing.Color.Aquamarine;
            tx_limite_sangria.SelectAll();
        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void tx_limite_sangria_Leave(object sender, EventArgs e)
        {
            tx_limite_sangria.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Same rule as tx_limite_venda: digits, comma and backspace only. "500,00" gets through
        /// unchanged.
        /// </summary>
        private void tx_limite_sangria_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != ',' && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }


        }
        /// <summary>
        /// Return hands over to the close-delay field.
        /// </summary>
        private void tx_limite_sangria_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // After this move, Return has no further effect, because tx_tempo_fechar_KeyUp is
                // empty.
                tx_tempo_fechar.Focus();
            }

        }

        /// <summary>
        /// Hint and highlight for asking whether to print.
        /// </summary>
        private void ck_pergunta_imprime_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa pergunta se imprime ou não o cupom.";
            ck_pergunta_imprime.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_pergunta_imprime_Leave(object sender, EventArgs e)
        {
            ck_pergunta_imprime.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return joins the main chain at ck_desmembra, so the next Return presses go on through
        /// ck_assinatura and the fields after it.
        /// </summary>
        private void ck_pergunta_imprime_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Focus jumps to ck_desmembra instead of a neighbouring field.
                ck_desmembra.Focus();
            }
        }
        /// <summary>
        /// Hint and highlight for printing the operator's opening coupon.
        /// </summary>
        private void ck_imprime_abertura_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se no Frente de Caixa imprime cupom de abertura do operador.";
            ck_imprime_abertura.BackColor = System.Drawing.Color.Aquamarine;
        }
        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_imprime_abertura_Leave(object sender, EventArgs e)
        {
            ck_imprime_abertura.BackColor = System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Return goes straight to butt_sair.
        /// </summary>
        private void ck_imprime_abertura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Ends this chain at the exit button.
                butt_sair.Focus();
            }

        }

        /// <summary>
        /// Hint and highlight for scale labels that carry a value in the barcode.
        /// </summary>
        private void ck_etiqueta_bal_tem_valor_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se a etiqueta impressa pela balança tem VALOR no código de barras.";
            ck_etiqueta_bal_tem_valor.BackColor = System.Drawing.Color.Aquamarine;
        }


        /// <summary>
        /// Return leads to the five-digit product code option.
        /// </summary>
        private void ck_etiqueta_bal_tem_valor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Next is ck_etiqueta_bal_cod_5dig.
                ck_etiqueta_bal_cod_5dig.Focus();
            }
        }

        /// <summary>
        /// Resets the background.
        /// </summary>
        private void ck_etiqueta_bal_tem_valor_Leave(object sender, EventArgs e)
        {
            ck_etiqueta_bal_tem_valor.BackColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Hint and highlight for five-digit product codes on scale labels.
        /// </summary>
        private void ck_etiqueta_bal_cod_5dig_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se a etiqueta da balança tem código de barras do produto com 5 dígitos.";
            ck_etiqueta_bal_cod_5dig.BackColor = System.Drawing.Color.Aquamarine;


        }
        /// <summary>
        /// Return continues to ck_nao_usa_bandeira_2.
        /// </summary>
        private void ck_etiqueta_bal_cod_5dig_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                GC.Collect();

                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Focus goes to the flag-2 option.
                ck_nao_usa_bandeira_2.Focus();
            }

        }

        /// <summary>
        /// Resets the background, the last colour reset in this class part.
        /// </summary>
        private void ck_etiqueta_bal_cod_5dig_Leave(object sender, EventArgs e)
        {
            ck_etiqueta_bal_cod_5dig.BackColor = System.Drawing.SystemColors.Window;


        }
    }
}
