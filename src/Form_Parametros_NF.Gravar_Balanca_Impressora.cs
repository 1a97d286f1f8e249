/*
 * Saves the terminal's printer, scale, receipt and point-of-sale settings from the form's controls
 * into one row of Tab_Parametros, then refreshes part of the in-memory copy held in
 * Variaveis_Globais. Atualiza_Parametros does the save: it maps checkboxes to 1/0, parses numeric
 * fields with fixed fallbacks, runs one UPDATE inside a transaction, and updates the globals only
 * after the commit. Save is reached from the exit button or from F8 in any field whose KeyUp
 * handler is shown here, and it always ends by closing the form. Escape in those fields closes the
 * shared connection field conn, if it is open, and closes the form without saving. Enter and Leave
 * handlers show a hint in lbl_info and highlight the active field, and Return moves focus along a
 * fixed chain of fields.
 */
using quaroNix;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Parametros_NF : Form
    {
        /// <summary>
        /// Persists every setting on the form in a single UPDATE and then closes the form, whether
        /// or not the UPDATE succeeded. Callers need no preparation beyond filling the controls,
        /// but the service-code field is only defaulted to "0" by the exit button, so an F8 save
        /// stores an empty code as "0" in the database while the global keeps the empty text.
        /// </summary>
        private void Atualiza_Parametros()
        {
            // These locals exist only to receive the out values of Ve_Produto_Existe; the initial
            // 99 and 0 values are overwritten by that call and none of them is read after the
            // check.
            string nome_codigo = "";
            decimal preco_atual = 0m;
            int ref_aliquota = 99;
            int ed_ref_aliquota_pdv = 99;
            int ref_per_cst = 99;
            int ref_cfop = 99;
            int ref_cst = 99;
            decimal icms_base_calculo_cst_det = 0m;
            // The product lookup runs only when the service is not billed as a surcharge and the
            // code field parses as a long; "abc" or an empty field skips it. Parsing and then
            // calling ToString normalises the code, so "007" is looked up as "7".
            if (!ck_sat_serv_acres.Checked && long.TryParse(tx_sat_cod_servico.Text, out long res) && !new Class_Rotinas().Ve_Produto_Existe(res.ToString(), out nome_codigo, out preco_atual, out icms_base_calculo_cst_det, out ref_aliquota, out ed_ref_aliquota_pdv, out ref_per_cst, out ref_cfop, out ref_cst))
            {
                // The warning does not stop the save: the UPDATE below still runs with the missing
                // service code.
                MessageBox.Show("Para NFCe o SERVIÇO deve lançado como Serviço, então um código de Serviço com status de Serviço deve estar Cadastrado", "Necessita cadastrar um Produto SERVIÇO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            try //Atualiza a table.
            {
                // The connection goes into the form field conn rather than a local, so the finally
                // block and the Escape handlers can close it.
                OleDbConnectionStringBuilder conn_string = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(conn_string.ToString());
                conn.Open();
                // All parameters below are bound to this one command and executed together, so the
                // row changes completely or not at all when the commit is reached.
                OleDbTransaction trans = conn.BeginTransaction();
                // The WHERE clause selects the row whose ID equals NUMERO_PDV, so each terminal
                // number owns one parameter row. The number of affected rows is not checked, so a
                // missing row is saved silently. Parameters are added below in the same order as
                // the placeholders here; OleDb matches parameters by position, so any column added
                // or removed must keep both lists aligned.
                OleDbCommand command_upd = new OleDbCommand("update Tab_Parametros set CALCULA_COMISSAO=:CALCULA_COMISSAO,IMPRESSORA_NF=:IMPRESSORA_NF,PORTA_SERIAL_NF=:PORTA_SERIAL_NF,BAUDRATE_NF=:BAUDRATE_NF,MODELO_BALANCA=:MODELO_BALANCA,PORTA_SERIAL_BALANCA=:PORTA_SERIAL_BALANCA,BAUDRATE_BALANCA=:BAUDRATE_BALANCA,BALANCA_5_DIGITOS=:BALANCA_5_DIGITOS,ULTIMA_DATA_ALTERACAO=:ULTIMA_DATA_ALTERACAO,MENSAGEM_1=:MENSAGEM_1,MENSAGEM_2=:MENSAGEM_2,MENSAGEM_3=:MENSAGEM_3,MENSAGEM_4=:MENSAGEM_4,MENSAGEM_5=:MENSAGEM_5,MSG_ORCAMENTO_1=:MSG_ORCAMENTO_1,MSG_ORCAMENTO_2=:MSG_ORCAMENTO_2,MSG_ORCAMENTO_3=:MSG_ORCAMENTO_3,MSG_RODAPE_1=:MSG_RODAPE_1,MSG_RODAPE_2=:MSG_RODAPE_2,VIAS_ORCAMENTO=:VIAS_ORCAMENTO,USA_TELA_CPF=:USA_TELA_CPF,TEMPO_FECHAR_TELA_RECEBER=:TEMPO_FECHAR_TELA_RECEBER,FRENTE_CAIXA_USA_CARTAO=:FRENTE_CAIXA_USA_CARTAO,LINHAS_FINAL_CUPOM=:LINHAS_FINAL_CUPOM,SHUTDOWN=:SHUTDOWN,CODIGO_NUMERICO=:CODIGO_NUMERICO,FECHA_TELA_RECEB_APOS_RECEBER=:FECHA_TELA_RECEB_APOS_RECEBER,IMPRIME_NAO_IMPRIME_CUPOM=:IMPRIME_NAO_IMPRIME_CUPOM,IMPRIME_COPIA_CUPOM=:IMPRIME_COPIA_CUPOM,TEXTO_CARTAO_COMANDA=:TEXTO_CARTAO_COMANDA,DESMEMBRA_ITENS=:DESMEMBRA_ITENS,CAMPO_ASSINATURA=:CAMPO_ASSINATURA,FECHA_MOV_CTA_CARTAO_ABERTO=:FECHA_MOV_CTA_CARTAO_ABERTO,VENDA_CONV_PEGA_DATA_ENTREGA=:VENDA_CONV_PEGA_DATA_ENTREGA,EAN13_BANDEIRA2_SEMCOD=:EAN13_BANDEIRA2_SEMCOD,IP_IMPRESSORA=:IP_IMPRESSORA,SAT_SIMPLES_NACIONAL=:SAT_SIMPLES_NACIONAL,SAT_PRINT_PRODUTOS=:SAT_PRINT_PRODUTOS,SAT_SERVICO_COMO_ACRES=:SAT_SERVICO_COMO_ACRES,SAT_CODIGO_SERVICO=:SAT_CODIGO_SERVICO,COMPACTA_LINHAS_IMPRESSORA=:COMPACTA_LINHAS_IMPRESSORA,LIMITE_VALOR_VENDA=:LIMITE_VALOR_VENDA,LIMITE_QTE_VENDA=:LIMITE_QTE_VENDA,LIMITE_AVISAR_FAZER_SANGRIA=:LIMITE_AVISAR_FAZER_SANGRIA,AO_ABRIRCAIXA_FUNDOCX=:AO_ABRIRCAIXA_FUNDOCX,TROCA_TELA_RECEBE=:TROCA_TELA_RECEBE,IMPRESSORA_PADRAO_WINDOWS=:IMPRESSORA_PADRAO_WINDOWS,PEDE_OBS_NAO_FISCAL=:PEDE_OBS_NAO_FISCAL,IMPRIME_ABERTURA=:IMPRIME_ABERTURA,PERGUNTA_IMPRIME_CUPOM=:PERGUNTA_IMPRIME_CUPOM,BARRA_BALANCA_VALOR=:BARRA_BALANCA_VALOR,BARRA_BALANCA_5DIG=:BARRA_BALANCA_5DIG,NAO_USA_BANDEIRA_2=:NAO_USA_BANDEIRA_2,USA_PAYGO=:USA_PAYGO,DRIVE_MAPEADO_BACKUP=:DRIVE_MAPEADO_BACKUP,BLOQCONVNAOPAGO=:BLOQCONVNAOPAGO  WHERE ID =" + NUMERO_PDV.ToString(), conn, trans);
                // Each checkbox is stored as the integer 1 when checked and 0 when not; the same
                // pattern repeats for every flag column below.
                if (ck_calcula_comissao.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("CALCULA_COMISSAO", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("CALCULA_COMISSAO", 0);
                }
                string temp = tx_impressora_nao_fiscal.Text.ToString();
                // The printer model is cut to its first 20 characters before saving, so a
                // 25-character name keeps only characters 0 through 19. The name is not cut when
                // it is compared in the finally block.
                if (temp.Length > 20)
                {
                    temp = temp.Substring(0, 20);
                }
                command_upd.Parameters.AddWithValue("IMPRESSORA_NF", temp);
                command_upd.Parameters.AddWithValue("PORTA_SERIAL_NF", tx_porta_serial_impressora_nao_fiscal.Text.ToString());
                // An empty or non-numeric baud rate is stored as 9600, for example "abc" gives
                // 9600 and "19200" gives 19200. The variable result is reused for the scale baud
                // rate and the footer line count below.
                if (!long.TryParse(tx_baud_rate_impressora_nao_fiscal.Text, out long result))
                {
                    result = 9600L;
                }
                command_upd.Parameters.AddWithValue("BAUDRATE_NF", result);
                command_upd.Parameters.AddWithValue("MODELO_BALANCA", tx_modelo_balanca.Text.ToString());
                command_upd.Parameters.AddWithValue("PORTA_SERIAL_BALANCA", tx_porta_serial_balanca.Text.ToString());
                // Same 9600 fallback for the scale; this overwrites result, so the printer baud
                // rate is no longer held in it after this line.
                if (!long.TryParse(tx_baud_rate_balanca.Text, out result))
                {
                    result = 9600L;
                }
                command_upd.Parameters.AddWithValue("BAUDRATE_BALANCA", result);
                if (ck_balanca_5_digitos.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("BALANCA_5_DIGITOS", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("BALANCA_5_DIGITOS", 0);
                }
                // Stamps the change with the local clock of this machine, not a server time.
                command_upd.Parameters.AddWithValue("ULTIMA_DATA_ALTERACAO", DateTime.Now);
                command_upd.Parameters.AddWithValue("MENSAGEM_1", tx_mensagem_1.Text.ToString());
                command_upd.Parameters.AddWithValue("MENSAGEM_2", tx_mensagem_2.Text.ToString());
                command_upd.Parameters.AddWithValue("MENSAGEM_3", tx_mensagem_3.Text.ToString());
                command_upd.Parameters.AddWithValue("MENSAGEM_4", tx_mensagem_4.Text.ToString());
                command_upd.Parameters.AddWithValue("MENSAGEM_5", tx_mensagem_5.Text.ToString());
                command_upd.Parameters.AddWithValue("MSG_ORCAMENTO_1", MSG_ORCAMENTO_1.Text.ToString());
                command_upd.Parameters.AddWithValue("MSG_ORCAMENTO_2", MSG_ORCAMENTO_2.Text.ToString());
                command_upd.Parameters.AddWithValue("MSG_ORCAMENTO_3", MSG_ORCAMENTO_3.Text.ToString());
                command_upd.Parameters.AddWithValue("MSG_RODAPE_1", tx_rodape_1.Text.ToString());
                command_upd.Parameters.AddWithValue("MSG_RODAPE_2", tx_rodape_2.Text.ToString());
                try
                {
                    // Convert.ToInt32 throws on empty text, letters or values outside the int
                    // range, and the catch then stores 2 copies instead. For example "3" gives 3
                    // and "" gives 2.
                    command_upd.Parameters.AddWithValue("VIAS_ORCAMENTO", Convert.ToInt32(VIAS_ORCAMENTO.Text));
                }
                catch
                {
                    command_upd.Parameters.AddWithValue("VIAS_ORCAMENTO", 2);
                }
                if (ck_usa_tela_CPF.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("USA_TELA_CPF", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("USA_TELA_CPF", 0);
                }
                try
                {
                    // The close delay falls back to 2000 when the field cannot be converted; valid
                    // numbers, including 0 or negative ones, are stored unchanged.
                    command_upd.Parameters.AddWithValue("TEMPO_FECHAR_TELA_RECEBER", Convert.ToInt32(tx_tempo_fechar.Text));
                }
                catch
                {
                    command_upd.Parameters.AddWithValue("TEMPO_FECHAR_TELA_RECEBER", 2000);
                }
                if (ck_trabalha_com_cartao.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("FRENTE_CAIXA_USA_CARTAO", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("FRENTE_CAIXA_USA_CARTAO", 0);
                }
                // A footer line count that does not parse falls back to 5. This value in result is
                // what the existing comment further down relies on for LINHAS_RODAPE.
                if (!long.TryParse(tx_linhas_final_cupom.Text, out result))
                {
                    result = 5L;
                }
                command_upd.Parameters.AddWithValue("LINHAS_FINAL_CUPOM", result);
                if (ck_desliga_pc.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("SHUTDOWN", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("SHUTDOWN", 0);
                }
                if (ck_ordena_numerico.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("CODIGO_NUMERICO", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("CODIGO_NUMERICO", 0);
                }
                if (ck_fecha_tela_receb.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("FECHA_TELA_RECEB_APOS_RECEBER", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("FECHA_TELA_RECEB_APOS_RECEBER", 0);
                }
                if (ck_print_no_print_cupom.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("IMPRIME_NAO_IMPRIME_CUPOM", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("IMPRIME_NAO_IMPRIME_CUPOM", 0);
                }
                if (ck_print_copia_cupom.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("IMPRIME_COPIA_CUPOM", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("IMPRIME_COPIA_CUPOM", 0);
                }
                // The card label is stored without accents; an empty field stores the default
                // "CARTAO" instead.
                if (tx_cartao_comanda.Text.Length > 0)
                {
                    command_upd.Parameters.AddWithValue("TEXTO_CARTAO_COMANDA", Class_Rotinas.RemoverAcentuacao(tx_cartao_comanda.Text));
                }
                else
                {
                    command_upd.Parameters.AddWithValue("TEXTO_CARTAO_COMANDA", "CARTAO");
                }
                if (ck_desmembra.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("DESMEMBRA_ITENS", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("DESMEMBRA_ITENS", 0);
                }
                if (ck_assinatura.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("CAMPO_ASSINATURA", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("CAMPO_ASSINATURA", 0);
                }
                if (ck_fecha_cartao_aberto.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("FECHA_MOV_CTA_CARTAO_ABERTO", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("FECHA_MOV_CTA_CARTAO_ABERTO", 0);
                }
                if (ck_venda_conv_pede_data_entrega.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("VENDA_CONV_PEGA_DATA_ENTREGA", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("VENDA_CONV_PEGA_DATA_ENTREGA", 0);
                }
                // This code field and the printer IP are saved as typed, with no format check.
                command_upd.Parameters.AddWithValue("EAN13_BANDEIRA2_SEMCOD", tx_bandeira2_cod_zero.Text.ToString());
                command_upd.Parameters.AddWithValue("IP_IMPRESSORA", tx_ip_impressora.Text);
                if (ck_sat_simples_nacional.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("SAT_SIMPLES_NACIONAL", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("SAT_SIMPLES_NACIONAL", 0);
                }
                if (ck_imprime_prod_Danfe.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("SAT_PRINT_PRODUTOS", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("SAT_PRINT_PRODUTOS", 0);
                }
                if (ck_sat_serv_acres.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("SAT_SERVICO_COMO_ACRES", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("SAT_SERVICO_COMO_ACRES", 0);
                }
                // An empty service code is stored as the string "0". Any other text is stored as
                // typed, even if it failed the numeric lookup at the top of the method.
                if (tx_sat_cod_servico.Text == "")
                {
                    command_upd.Parameters.AddWithValue("SAT_CODIGO_SERVICO", "0");
                }
                else
                {
                    command_upd.Parameters.AddWithValue("SAT_CODIGO_SERVICO", tx_sat_cod_servico.Text);
                }
                if (ck_compacta_linhas.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("COMPACTA_LINHAS_IMPRESSORA", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("COMPACTA_LINHAS_IMPRESSORA", 0);
                }
                try
                {
                    // Convert.ToDecimal uses the current culture, so the decimal separator that is
                    // accepted depends on the Windows regional settings. Any text that fails to
                    // convert stores 0, and the same rule applies to the quantity and
                    // cash-withdrawal limits below.
                    decimal limite_val_venda = Convert.ToDecimal(tx_limite_venda.Text);
                    command_upd.Parameters.AddWithValue("LIMITE_VALOR_VENDA", limite_val_venda);
                }
                catch
                {
                    command_upd.Parameters.AddWithValue("LIMITE_VALOR_VENDA", 0);
                }
                try
                {
                    decimal limite_qte_venda = Convert.ToDecimal(tx_limite_qte.Text);
                    command_upd.Parameters.AddWithValue("LIMITE_QTE_VENDA", limite_qte_venda);
                }
                catch
                {
                    command_upd.Parameters.AddWithValue("LIMITE_QTE_VENDA", 0);
                }
                try
                {
                    decimal limite_aviso_sangria = Convert.ToDecimal(tx_limite_sangria.Text);
                    command_upd.Parameters.AddWithValue("LIMITE_AVISAR_FAZER_SANGRIA", limite_aviso_sangria);
                }
                catch
                {
                    command_upd.Parameters.AddWithValue("LIMITE_AVISAR_FAZER_SANGRIA", 0);
                }
                if (ck_pede_fundo_caixa.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("AO_ABRIRCAIXA_FUNDOCX", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("AO_ABRIRCAIXA_FUNDOCX", 0);
                }
                if (ck_troca_tela_recebe.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("TROCA_TELA_RECEBE", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("TROCA_TELA_RECEBE", 0);
                }
                if (ck_impressora_windows.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("IMPRESSORA_PADRAO_WINDOWS", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("IMPRESSORA_PADRAO_WINDOWS", 0);
                }
                if (ck_prevenda_abre_obs.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("PEDE_OBS_NAO_FISCAL", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("PEDE_OBS_NAO_FISCAL", 0);
                }
                if (ck_imprime_abertura.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("IMPRIME_ABERTURA", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("IMPRIME_ABERTURA", 0);
                }
                if (ck_pergunta_imprime.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("PERGUNTA_IMPRIME_CUPOM", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("PERGUNTA_IMPRIME_CUPOM", 0);
                }
                if (ck_etiqueta_bal_tem_valor.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("BARRA_BALANCA_VALOR", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("BARRA_BALANCA_VALOR", 0);
                }
                if (ck_etiqueta_bal_cod_5dig.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("BARRA_BALANCA_5DIG", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("BARRA_BALANCA_5DIG", 0);
                }
                if (ck_nao_usa_bandeira_2.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("NAO_USA_BANDEIRA_2", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("NAO_USA_BANDEIRA_2", 0);
                }
                if (ck_usa_paygo.Checked == true)
                {
                    command_upd.Parameters.AddWithValue("USA_PAYGO", 1);
                }
                else
                {
                    command_upd.Parameters.AddWithValue("USA_PAYGO", 0);
                }
                command_upd.Parameters.AddWithValue("DRIVE_MAPEADO_BACKUP", tx_drive_remoto_backup.Text);
                try
                {
                    // Convert.ToInt16 limits this value to -32768 through 32767. "40000" overflows
                    // and, like empty or non-numeric text, falls back to 60 in the catch.
                    int parametro = Convert.ToInt16(tx_bloqueia_convenio.Text);
                    command_upd.Parameters.AddWithValue("BLOQCONVNAOPAGO", parametro);
                }
                catch
                {
                    command_upd.Parameters.AddWithValue("BLOQCONVNAOPAGO", 60);
                }
                // An exception from the execute or the commit skips the commit and every global
                // update below, so memory keeps the previous settings.
                command_upd.ExecuteNonQuery();
                trans.Commit();
                //Atualiza a memoria
                Variaveis_Globais.MENSAGEM_1 = tx_mensagem_1.Text.ToString();
                // Only these messages and the footer messages are copied to memory; the budget
                // messages, scale and printer settings saved above are not refreshed here.
                Variaveis_Globais.MENSAGEM_2 = tx_mensagem_2.Text.ToString();
                Variaveis_Globais.MENSAGEM_3 = tx_mensagem_3.Text.ToString();
                Variaveis_Globais.MENSAGEM_4 = tx_mensagem_4.Text.ToString();
                Variaveis_Globais.MENSAGEM_5 = tx_mensagem_5.Text.ToString();
                Variaveis_Globais.MSG_RODAPE_1 = tx_rodape_1.Text.ToString();
                Variaveis_Globais.MSG_RODAPE_2 = tx_rodape_2.Text.ToString();
                // The value written to LINHAS_FINAL_CUPOM above, with its fallback of 5, so the
                // globals from this line onward are still updated after the commit.
                Variaveis_Globais.LINHAS_RODAPE = (int)result;
                // Convert.ToByte on a bool gives 1 or 0, the same encoding written to the database
                // columns above.
                Variaveis_Globais.SHUTDOWN = Convert.ToByte(ck_desliga_pc.Checked);
                Variaveis_Globais.FECHA_TELA_RECEB_APOS_RECEBER = Convert.ToByte(ck_fecha_tela_receb.Checked);
                // The global takes the accent-free text directly, without the "CARTAO" default
                // applied to the column, so an empty field leaves the global empty.
                Variaveis_Globais.TEXTO_CARTAO_COMANDA = Class_Rotinas.RemoverAcentuacao(tx_cartao_comanda.Text);
                Variaveis_Globais.DESMEMBRA_ITENS = Convert.ToByte(ck_desmembra.Checked);
                Variaveis_Globais.CAMPO_ASSINATURA = Convert.ToByte(ck_assinatura.Checked);
                Variaveis_Globais.FECHA_MOV_CTA_CARTAO_ABERTO = Convert.ToByte(ck_fecha_cartao_aberto.Checked);
                Variaveis_Globais.IP_IMPRESSORA = tx_ip_impressora.Text;
                Variaveis_Globais.COMPACTA_LINHAS_IMPRESSORA = Convert.ToByte(ck_compacta_linhas.Checked);
                Variaveis_Globais.SAT_PRINT_PRODUTOS = Convert.ToByte(ck_imprime_prod_Danfe.Checked);
                Variaveis_Globais.SAT_SIMPLES_NACIONAL = Convert.ToByte(ck_sat_simples_nacional.Checked);
                Variaveis_Globais.SAT_SERVICO_COMO_ACRES = Convert.ToByte(ck_sat_serv_acres.Checked);
                // Holds the raw field text; it is "0" when empty only if the exit button filled it
                // in before the save.
                Variaveis_Globais.SAT_CODIGO_SERVICO = tx_sat_cod_servico.Text;
                Variaveis_Globais.CODIGO_NUMERICO = Convert.ToByte(ck_ordena_numerico.Checked);
                Variaveis_Globais.USA_PAYGO = Convert.ToByte(ck_usa_paygo.Checked);
            }
            catch (Exception ex)
            {
                // Shows the whole exception text, including the stack trace. The save then counts
                // as failed, but the form still closes in the finally block.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // conn can already be closed if opening it failed, so the state check avoids
                // closing it twice.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                // Reminders depend on the exact, case-sensitive printer text as typed, not the
                // 20-character value saved; "Bematech" would not trigger the first one.
                string nao_fiscal = tx_impressora_nao_fiscal.Text;
                if (nao_fiscal == "BEMATECH")
                {
                    MessageBox.Show("Não esquecer de programar a Impressora Bematech para ESC/POS", "Impressora", MessageBoxButtons.OK);
                }
                if (nao_fiscal == "DIEBOLD")
                {
                    MessageBox.Show("Não esquecer de programar A impressora Diebold IM4X3T, você deve entrar no modo de configuração dela\r\ne reprogramar na opção '3', o numero de colunas para 57 colunas", "Reprogramar Diebold", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Runs on both success and failure, so any save attempt ends the form. GC.Collect
                // forces a full collection right after the form is released.
                Close();
                Dispose();
                GC.Collect();
            }
            // Placed after the finally, so it runs after the form is closed on both the success
            // and the error path. ToUpper makes the match case-insensitive, so "Elgin i9" also
            // triggers it.
            if (ck_impressora_windows.Checked == true && tx_impressora_nao_fiscal.Text.ToUpper().Contains("ELGIN"))
            {
                MessageBox.Show("Impressoras Elgin, dê preferência para modelo Serial ou Ethenet.\r\nNunca deixe faltar papel, pois dá problemas.", "Impressora Windows.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Exit button: fills an empty service code with "0" so the field and the global agree with
        /// what is stored, then saves and closes the form.
        /// </summary>
        private void butt_sair_Click(object sender, EventArgs e)
        {
            if (tx_sat_cod_servico.Text == "")
            {
                tx_sat_cod_servico.Text = "0";
            }
            Atualiza_Parametros();
        }

        /// <summary>
        /// The Enter handlers in this file share one pattern: a hint in lbl_info and an Aquamarine
        /// background, which the matching Leave handler restores to SystemColors.Window.
        /// </summary>
        private void tx_modelo_balanca_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Selecione a marca da Balança Eletrônica.";
            tx_modelo_balanca.BackColor = Color.Aquamarine;
        }

        private void tx_modelo_balanca_Leave(object sender, EventArgs e)
        {
            tx_modelo_balanca.BackColor = SystemColors.Window;
            // Requires the exact text "ELGIN SA-110"; any other spelling or case shows no setup
            // messages.
            if (tx_modelo_balanca.Text == "ELGIN SA-110")
            {
                MessageBox.Show("Programar no Modo '03RS1' -> '1010'", "Programar Balança", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                MessageBox.Show("IMPORTANTE: ESTA BALANÇA NÃO É DE BOA QUALIDADE, AO COLOCAR O PRODUTO NO PRATO AGUARDE PELO MENOS 5 SEGUNDOS ANTES DE ENVIAR O COMANDO 'B', POIS SE ENVIAR COMANDOS ANTES DESTES 5 SEGUNDOS, A BALANÇA SIMPLESMENTE 'TRAVA', OBRIGANDO A DESLIGAR E RELIGAR A BALANÇA", "ATENÇÃO !!!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The KeyUp handlers share one scheme: F8 saves and closes, Escape closes without saving,
        /// and Return moves focus to the next field in the chain.
        /// </summary>
        private void tx_modelo_balanca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape discards edits: the connection is closed only if a save left it open, and
                // no UPDATE runs.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                GC.Collect();
                Close();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Return here skips to the 5-digit checkbox, not to the scale serial port that
                // follows in the other handlers.
                ck_balanca_5_digitos.Focus();
            }
        }

        private void tx_porta_serial_balanca_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Selecione a porta serial onde está conectada a Balança.";
            tx_porta_serial_balanca.BackColor = Color.Aquamarine;
        }

        private void tx_porta_serial_balanca_Leave(object sender, EventArgs e)
        {
            tx_porta_serial_balanca.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Same F8, Escape and Return scheme; Return continues the chain to the scale baud rate.
        /// </summary>
        private void tx_porta_serial_balanca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                GC.Collect();
                Close();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // The focus order continues from the scale port to its baud rate, then to the
                // non-fiscal printer, its port, its baud rate, the commission checkbox and the
                // first header message.
                tx_baud_rate_balanca.Focus();
            }
        }

        private void tx_baud_rate_balanca_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Selecione a Velocidade da balança.";
            tx_baud_rate_balanca.BackColor = Color.Aquamarine;
        }

        private void tx_baud_rate_balanca_Leave(object sender, EventArgs e)
        {
            tx_baud_rate_balanca.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Same key scheme; Return goes to the non-fiscal printer model.
        /// </summary>
        private void tx_baud_rate_balanca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                GC.Collect();
                Close();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Leaving the scale section, Return jumps to the printer model field, whose Leave
                // handler only restores the colour.
                tx_impressora_nao_fiscal.Focus();
            }
        }

        private void tx_impressora_nao_fiscal_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Selecione o modelo da impressora não fiscal.";
            tx_impressora_nao_fiscal.BackColor = Color.Aquamarine;
        }

        private void tx_impressora_nao_fiscal_Leave(object sender, EventArgs e)
        {
            tx_impressora_nao_fiscal.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Same key scheme; Return goes to the printer serial port.
        /// </summary>
        private void tx_impressora_nao_fiscal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                GC.Collect();
                Close();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                tx_porta_serial_impressora_nao_fiscal.Focus();
            }
        }

        private void tx_porta_serial_impressora_nao_fiscal_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Selecione a porta serial onde está a impressora não fiscal.";
            tx_porta_serial_impressora_nao_fiscal.BackColor = Color.Aquamarine;
        }

        private void tx_porta_serial_impressora_nao_fiscal_Leave(object sender, EventArgs e)
        {
            tx_porta_serial_impressora_nao_fiscal.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Same key scheme; Return goes to the printer baud rate.
        /// </summary>
        private void tx_porta_serial_impressora_nao_fiscal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                GC.Collect();
                Close();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                tx_baud_rate_impressora_nao_fiscal.Focus();
            }
        }

        private void tx_baud_rate_impressora_nao_fiscal_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Selecione a Velocidade da impressora não fiscal.";
            tx_baud_rate_impressora_nao_fiscal.BackColor = Color.Aquamarine;
        }

        private void tx_baud_rate_impressora_nao_fiscal_Leave(object sender, EventArgs e)
        {
            tx_baud_rate_impressora_nao_fiscal.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Same key scheme; Return goes to the commission checkbox.
        /// </summary>
        private void tx_baud_rate_impressora_nao_fiscal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                GC.Collect();
                Close();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                ck_calcula_comissao.Focus();
            }
        }

        /// <summary>
        /// Hint for the commission flag, which is saved as CALCULA_COMISSAO but not copied to
        /// Variaveis_Globais after the save.
        /// </summary>
        private void ck_calcula_comissao_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Marque se PEDE VENDEDOR e calcula a comissão nos produtos vendidos.";
            ck_calcula_comissao.BackColor = Color.Aquamarine;
        }

        private void ck_calcula_comissao_Leave(object sender, EventArgs e)
        {
            ck_calcula_comissao.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Same key scheme for the checkbox; Return moves on to the first header message.
        /// </summary>
        private void ck_calcula_comissao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                Atualiza_Parametros();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
                GC.Collect();
                Close();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                tx_mensagem_1.Focus();
            }
        }

        private void tx_mensagem_1_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "Digite a mensagem 1 para o cabeçalho.";
            tx_mensagem_1.BackColor = Color.Aquamarine;
            // Selecting all the text lets typing replace the whole message at once.
            tx_mensagem_1.SelectAll();
        }

        private void tx_mensagem_1_Leave(object sender, EventArgs e)
        {
            // Accents are removed when the field loses focus, so the text the save reads is
            // already accent-free. A save started by a key while focus is still here could run
            // before this conversion.
            string mensagem = Class_Rotinas.RemoverAcentuacao(tx_mensagem_1.Text);
            tx_mensagem_1.Text = mensagem;
            tx_mensagem_1.BackColor = SystemColors.Window;
        }
    }
}
