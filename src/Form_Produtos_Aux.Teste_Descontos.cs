/*
 * Empties the product catalogue and refills it with generated test items, and handles input for
 * the quantity-discount fields and several check boxes of the product form. The generator deletes
 * every row of TAB_PRODUTOS and asks how many items to create. For each item it writes a new code
 * and description into the form, inserts one product row built from whatever the other form
 * controls currently hold, and then adds one TAB_ENTRADA stock row. Every database step uses the
 * shared conn and trans fields: the connection is opened when closed, each step gets its own
 * transaction, and the connection is closed again afterwards. The field handlers highlight the
 * focused control, show a hint in lbl_info, move focus on Up, Down or Return, and close the form
 * on Escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;
using System.Media;
using System.Resources;
using System.Net.Sockets;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using ACBrLib.Core.DFe;
using System.Net.Http;

namespace quaroNix
{
    public partial class Form_Produtos_Aux : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs only after two Yes answers, and the second answer agrees to deleting the whole
        /// product table first. Each item then gets its own product transaction and stock
        /// transaction. A failure on one item shows a message, and the loop goes on with the next
        /// code instead of stopping.
        /// </summary>
        private void butt_gerar_teste_Click(object sender, EventArgs e)
        {//facilitador para gerar x itens para teste
            DialogResult result = MessageBox.Show("Gera x produtos para teste ", "Gera produtos para teste", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            DialogResult result1 = MessageBox.Show("Posso apagar os produtos cadastrados ?", "Gera produtos para teste", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if ( result1 == DialogResult.No)
            {
                return;
            }
            // Earlier handlers may have left the connection closed, so it is opened here; the
            // finally block below closes it again.
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }

            // The delete runs in its own transaction and is committed before any insert starts.
            trans = conn.BeginTransaction();
            OleDbCommand insertCommand = new OleDbCommand("DELETE FROM TAB_PRODUTOS", conn, trans);
            try
            {
                insertCommand.ExecuteNonQuery();
                trans.Commit();
            }
            catch
            {
                // If the delete fails it is undone and the method returns without generating
                // anything; the finally block still closes the connection.
                trans.Rollback();
                MessageBox.Show("Erro ao apagar tabela", "erro", MessageBoxButtons.OK);
                return;
            }
            finally
            {
                conn.Close();
            }
            // The count box defaults to 10000; text that is not a whole number ends the method
            // here, after the catalogue is already empty.
            string qte = Microsoft.VisualBasic.Interaction.InputBox("Informe qte de itens para teste", "Qte", "10000", 100, 200);
            // vezes counts the items processed, failed ones included, and only feeds the progress
            // bar.
            int vezes = 0;
            int maximo;
            if (!int.TryParse(qte, out maximo))
            {
                return;
            }
            // Codes count up from this 13-digit start, one per item: with a count of 3 the rows
            // get 9999999900001, 9999999900002 and 9999999900003.
            long codigoteste = 9999999900001;
            // A count of zero or below skips the loop entirely, so only the final message appears
            // and the progress division never runs with a zero divisor.
            for (int conta = 0; conta < maximo; conta++)
            {

                // The code and description are written into the form boxes because the product
                // insert and the stock entry read them back from tx_codigo and tx_descricao. Every
                // other column comes from the form as it stands, so all generated items share
                // those values.
                tx_codigo.Text = codigoteste.ToString(); 
                tx_descricao.Text = "Produto teste: " + codigoteste.ToString() ;
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                // A fresh transaction and command are created for each item; the shared trans
                // field is reassigned every time.
                trans = conn.BeginTransaction();
                // OleDb binds parameters by position, not by the names after the colons. The
                // AddWithValue calls below must therefore follow exactly the order of this column
                // list, and adding or moving a column means putting its AddWithValue call in the
                // same place.
                insertCommand = new OleDbCommand("insert into Tab_Produtos (CODIGO,SETOR,DESCRICAO,UNITARIO,CUSTO,INDICE_IF,TIPO_UNIDADE,FORNECEDOR,COR,TAMANHO,FAMILIA,QTE_ESTOQUE,QTE_VENDA_DIA,FAT_PROD_DIA,TRES_DIGITOS,INCIDE_DESC_ACR,PEGA_BALANCA,FAB_PROPRIA,COMISSAO,EST_MINIMO, IMPOSTO_ICMS, IMPOSTO_TOTAL,DATA_VALIDADE,ATIVO,INFORMAR_PRECO,VENDE_SEM_ESTOQUE,COMANDA,LISTA_NA_COMANDA,VAI_PARA_TABLET, SAT_PRODUTO_E_SERVICO, SAT_PRODUTO_E_COMBUSTIVEL, SAT_SITUACAO_TRIBUTARIA, SAT_ORIGEM, SAT_ISSQN, SAT_PIS, SAT_COFINS, SAT_ALIQUOTA_PIS, SAT_ALIQUOTA_COFINS, SAT_ALIQUOTA_ICMS, ALIQUOTA_FCP, SAT_NCM, SAT_CFOP, SAT_ISS_ALIQUOTA, SAT_ISS_COD_SERVICO, SAT_ISS_ITEM_LISTA_SERVICO, SAT_ISS_TEM_INCENTIVO, SAT_COD_COMBUSTIVEL, SAT_PROD_SUBSTITUICAO,NFCE_MOD_BASE_CALC,TEM_PROMOCAO_BRINDE,TEM_PROMOCAO_BRINDE_SETOR,DIAS_VALIDADE,CEST,NFE_MOD_BASE_CALC_ST,NFE_TIPO_CALCULO_P_V,NFE_IPI,PRODUTO_IMPORTADO,NFE_SITUACAO_TRIBUTARIA,NFE_PIS,NFE_COFINS,NFE_PREDBC,PART_NUMBER,PEDE_DESCR_ADICIONAL,TEM_DESCONTO_POR_QTE, QTE_DESCONTO_POR_QTE, PRECO_DESCONTO_POR_QTE)values(:CODIGO,:SETOR,:DESCRICAO,:UNITARIO,:CUSTO,:INDICE_IF,:TIPO_UNIDADE,:FORNECEDOR,:COR,:TAMANHO,:FAMILIA,:QTE_ESTOQUE,:QTE_VENDA_DIA,:FAT_PROD_DIA,:TRES_DIGITOS,:INCIDE_DESC_ACR,:PEGA_BALANCA,:FAB_PROPRIA,:COMISSAO,:EST_MINIMO,:IMPOSTO_ICMS,:IMPOSTO_TOTAL,:DATA_VALIDADE,:ATIVO,:INFORMAR_PRECO,:VENDE_SEM_ESTOQUE,:COMANDA,:LISTA_NA_COMANDA,:VAI_PARA_TABLET, :SAT_PRODUTO_E_SERVICO, :SAT_PRODUTO_E_COMBUSTIVEL, :SAT_SITUACAO_TRIBUTARIA, :SAT_ORIGEM, :SAT_ISSQN, :SAT_PIS, :SAT_COFINS, :SAT_ALIQUOTA_PIS, :SAT_ALIQUOTA_COFINS, :SAT_ALIQUOTA_ICMS,:ALIQUOTA_FCP, :SAT_NCM, :SAT_CFOP, :SAT_ISS_ALIQUOTA, :SAT_ISS_COD_SERVICO, :SAT_ISS_ITEM_LISTA_SERVICO, :SAT_ISS_TEM_INCENTIVO, :SAT_COD_COMBUSTIVEL, :SAT_PROD_SUBSTITUICAO,:NFCE_MOD_BASE_CALC,:TEM_PROMOCAO_BRINDE,:TEM_PROMOCAO_BRINDE_SETOR,:DIAS_VALIDADE,:CEST,:NFE_MOD_BASE_CALC_ST,:NFE_TIPO_CALCULO_P_V,:NFE_IPI,:PRODUTO_IMPORTADO,:NFE_SITUACAO_TRIBUTARIA,:NFE_PIS,:NFE_COFINS,:NFE_PREDBC,:PART_NUMBER,:PEDE_DESCR_ADICIONAL, :TEM_DESCONTO_POR_QTE, :QTE_DESCONTO_POR_QTE, :PRECO_DESCONTO_POR_QTE) ", conn, trans);
                // Erro holds a label for the field being converted so the catch at the end can
                // name it. Fields with no label of their own report whichever label was set last
                // before them.
                string Erro = "";
                double Porcento;
                try
                {
                    Erro = "No codigo";
                    insertCommand.Parameters.AddWithValue("CODIGO", tx_codigo.Text.ToString());
                    // The first three characters of the sector box are read as a byte, so the text
                    // must begin with a number from 0 to 255 written in three characters; "012
                    // ..." gives 12. Shorter text or a larger number throws, and because Erro is
                    // set only on the next line, the message then shows "No codigo".
                    int setorx = Convert.ToByte(tx_setor.Text.Substring(0, 3));//procura 3 digitos
                    Erro = "No Setor";
                    insertCommand.Parameters.AddWithValue("SETOR", setorx);
                    Erro = "Na Descrição";
                    insertCommand.Parameters.AddWithValue("DESCRICAO", tx_descricao.Text.ToString());
                    Erro = "No unitario";
                    // Convert.ToDecimal uses the current culture, so the money and quantity boxes
                    // must hold numbers in that culture's format. A failure jumps to the outer
                    // catch with the label set just above.
                    insertCommand.Parameters.AddWithValue("UNITARIO", Convert.ToDecimal(tx_unitario.Text.ToString()));
                    Erro = "No custo";
                    insertCommand.Parameters.AddWithValue("CUSTO", Convert.ToDecimal(tx_custo.Text.ToString()));
                    Erro = "No indice IF";
                    insertCommand.Parameters.AddWithValue("INDICE_IF", 0);
                    Erro = "No tipo unidade";
                    insertCommand.Parameters.AddWithValue("TIPO_UNIDADE", tx_unidade.Text.ToString());
                    Erro = "No fornecedor";
                    // Uses the same three-character byte read as the sector: "005 ..." gives 5,
                    // while anything above 255 or non-numeric throws.
                    int fornecedorx = Convert.ToByte(tx_fornecedor.Text.Substring(0, 3));//procura 3 digitos
                    insertCommand.Parameters.AddWithValue("FORNECEDOR", fornecedorx);
                    // COR, TAMANHO and FAMILIA are stored as empty strings for every generated
                    // item, just as INDICE_IF, QTE_VENDA_DIA and FAT_PROD_DIA are stored as zero.
                    insertCommand.Parameters.AddWithValue("COR", "");
                    insertCommand.Parameters.AddWithValue("TAMANHO", "");
                    insertCommand.Parameters.AddWithValue("FAMILIA", "");
                    Erro = "Na qte estoque";
                    insertCommand.Parameters.AddWithValue("QTE_ESTOQUE", Convert.ToDecimal(tx_em_estoque.Text.ToString()));
                    insertCommand.Parameters.AddWithValue("QTE_VENDA_DIA", 0);
                    insertCommand.Parameters.AddWithValue("FAT_PROD_DIA", 0);
                    // Each check box becomes 1 when checked and 0 otherwise; every flag column
                    // below follows this same pattern.
                    if (tx_3_digitos.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("TRES_DIGITOS", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("TRES_DIGITOS", 0);
                    }
                    if (tx_ck_incide_desc_acr.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("INCIDE_DESC_ACR", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("INCIDE_DESC_ACR", 0);
                    }
                    if (tx_ck_balanca.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("PEGA_BALANCA", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("PEGA_BALANCA", 0);
                    }
                    if (tx_ck_fabric_propria.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("FAB_PROPRIA", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("FAB_PROPRIA", 0);
                    }
                    Erro = "Na comissão";
                    insertCommand.Parameters.AddWithValue("COMISSAO", Convert.ToDecimal(tx_comissao.Text.ToString()));
                    Erro = "No estoque minimo";
                    insertCommand.Parameters.AddWithValue("EST_MINIMO", Convert.ToDecimal(tx_estoque_minimo.Text.ToString()));
                    Erro = "No imposto ICMS";
                    insertCommand.Parameters.AddWithValue("IMPOSTO_ICMS", Convert.ToDecimal(tx_imposto.Text.ToString()));
                    Erro = "No imposto total";
                    insertCommand.Parameters.AddWithValue("IMPOSTO_TOTAL", Convert.ToDecimal(tx_imposto_total.Text.ToString()));
                    // The validity date defaults to thirty days from now and is replaced only when
                    // tx_validade converts to a date. Only the date part is stored, without the
                    // time.
                    DateTime data_validade = DateTime.Now.AddDays(30);
                    try
                    {
                        data_validade = Convert.ToDateTime(tx_validade.Text);
                    }
                    catch
                    {

                    }
                    Erro = "Na data validade";
                    insertCommand.Parameters.AddWithValue("DATA_VALIDADE", data_validade.Date);
                    if (ck_ativo.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("ATIVO", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("ATIVO", 0);
                    }
                    if (ck_preco_informar.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("INFORMAR_PRECO", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("INFORMAR_PRECO", 0);
                    }
                    if (ck_vende_sem_estoque.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", 0);
                    }
                    int comandaX = 0;
                    try
                    {
                        // Uses the same three-character byte read, but a failure here is swallowed
                        // and COMANDA is stored as 0 instead of aborting the item.
                        comandaX = Convert.ToByte(tx_comanda.Text.Substring(0, 3));//procura 3 digitos
                    }
                    catch
                    {

                    }
                    Erro = "Na comanda";
                    insertCommand.Parameters.AddWithValue("COMANDA", comandaX);
                    if (ck_lista_comanda.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("LISTA_NA_COMANDA", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("LISTA_NA_COMANDA", 0);
                    }
                    if (ck_vai_para_tablet.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("VAI_PARA_TABLET", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("VAI_PARA_TABLET", 0);
                    }
                    if (ck_e_servico.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("SAT_PRODUTO_E_SERVICO", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("SAT_PRODUTO_E_SERVICO", 0);
                    }
                    if (ck_e_combustivel.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("SAT_PRODUTO_E_COMBUSTIVEL", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("SAT_PRODUTO_E_COMBUSTIVEL", 0);
                    }
                    //smart combo box
                    string tx = lista_situacao_tributaria.Text.ToString();//2 digitos e depois '-' usar o '-' para referencia de saida do codigo
                    // The code is the trimmed text before the first hyphen, so "41 - text" gives
                    // "41". With no hyphen, IndexOf returns -1, Substring throws, and the catch
                    // stores an empty string.
                    int ch = tx.IndexOf('-');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("SAT_SITUACAO_TRIBUTARIA", tx);
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("SAT_SITUACAO_TRIBUTARIA", "");
                    }
                    tx = lista_Origem.Text.ToString();//1 digito ante do ' '
                    // The origin is the text before the first space, converted to an int: "2 -
                    // text" gives 2. With no space, or with non-numeric text, the catch stores 0.
                    ch = tx.IndexOf(' ');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("SAT_ORIGEM", Convert.ToInt32(tx));
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("SAT_ORIGEM", 0);
                    }
                    tx = lista_ISSQN.Text.ToString();//1 digito ante do ' '
                    // ISSQN follows the same rule as the origin: the leading number before the
                    // first space, or 0 on any failure.
                    ch = tx.IndexOf(' ');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("SAT_ISSQN", Convert.ToInt32(tx));
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("SAT_ISSQN", 0);
                    }
                    tx = lista_PIS.Text.ToString();//2 digitos e depois '-' usar o '-' para referencia de saida do codigo
                    // PIS and COFINS codes use the hyphen rule above and are stored as strings, so
                    // a leading zero such as the one in "01" is kept.
                    ch = tx.IndexOf('-');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("SAT_PIS", tx);
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("SAT_PIS", "");
                    }
                    tx = lista_COFINS.Text.ToString();//2 digitos e depois '-' usar o '-' para referencia de saida do código
                    ch = tx.IndexOf('-');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("SAT_COFINS", tx);
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("SAT_COFINS", "");
                    }
                    // Each rate box has its dots turned into commas before conversion, so "7.6" is
                    // read as "7,6". A value that still fails to convert leaves y at 0, which is
                    // why y is reset before every box.
                    decimal y;
                    y = 0;
                    try
                    {
                        y = Convert.ToDecimal(tx_PIS.Text.ToString().Replace('.', ','));
                    }
                    catch
                    {
                    }
                    insertCommand.Parameters.AddWithValue("SAT_ALIQUOTA_PIS", y);
                    y = 0;
                    try
                    {
                        y = Convert.ToDecimal(tx_cofins.Text.ToString().Replace('.', ','));
                    }
                    catch
                    {
                    }
                    insertCommand.Parameters.AddWithValue("SAT_ALIQUOTA_COFINS", y);
                    y = 0;
                    try
                    {
                        y = Convert.ToDecimal(tx_ICMS.Text.ToString().Replace('.', ','));
                    }
                    catch
                    {
                    }
                    insertCommand.Parameters.AddWithValue("SAT_ALIQUOTA_ICMS", y);
                    y = 0;
                    try
                    {
                        y = Convert.ToDecimal(tx_aliquota_FCP.Text.ToString().Replace('.', ','));
                    }
                    catch
                    {
                    }
                    insertCommand.Parameters.AddWithValue("ALIQUOTA_FCP", y);
                    int ncm = 0;
                    // Non-numeric NCM or CFOP text stores 0 instead of failing the item.
                    if (!int.TryParse(tx_NCM.Text, out ncm))
                    {
                        ncm = 0;
                    }
                    insertCommand.Parameters.AddWithValue("SAT_NCM", ncm);
                    int cfop = 0;
                    if (!int.TryParse(tx_CFOP.Text, out cfop))
                    {
                        cfop = 0;
                    }
                    insertCommand.Parameters.AddWithValue("SAT_CFOP", cfop);
                    // Unlike the rates above, y is not reset before this try, so the catch sets it
                    // to 0 to keep the FCP rate from carrying over into the ISS rate.
                    try
                    {
                        y = Convert.ToDecimal(tx_ISS.Text.ToString().Replace('.', ','));
                    }
                    catch
                    {
                        y = 0;
                    }
                    insertCommand.Parameters.AddWithValue("SAT_ISS_ALIQUOTA", y);
                    Erro = "No sat iss codigo serviço";
                    insertCommand.Parameters.AddWithValue("SAT_ISS_COD_SERVICO", tx_ISS_cod_servico.Text);
                    tx = lista_serv_lc116_03.Text;//formato 00.00-C Codigo de servior de lista LC116/2003 vai para tabela é XX.XX
                    // The service item is the trimmed text before the hyphen, so "14.01-x" gives
                    // "14.01". A hyphen in the first position, or no hyphen at all, stores an
                    // empty string without raising any exception.
                    ch = tx.IndexOf('-');
                    if (ch > 0)
                    {
                        tx = tx.Substring(0, ch).Trim();//pega 2 ou 4 digitos
                    }
                    else
                    {
                        tx = "";
                    }
                    Erro = "No iss item lista serviço";
                    insertCommand.Parameters.AddWithValue("SAT_ISS_ITEM_LISTA_SERVICO", tx);
                    if (ck_iss_incentivo_fiscal.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("SAT_ISS_TEM_INCENTIVO", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("SAT_ISS_TEM_INCENTIVO", 0);
                    }
                    //combustivel
                    tx = lista_combustivel.Text;
                    ch = tx.IndexOf('-');
                    // The fuel code uses the same rule: the text before a hyphen that is not the
                    // first character, otherwise an empty string.
                    if (ch > 0)
                    {
                        tx = tx.Substring(0, ch).Trim();//pega 3 ou 4 digitos
                    }
                    else
                    {
                        tx = "";
                    }
                    insertCommand.Parameters.AddWithValue("SAT_COD_COMBUSTIVEL", tx);
                    if (ck_e_substituicao.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("SAT_PROD_SUBSTITUICAO", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("SAT_PROD_SUBSTITUICAO", 0);
                    }
                    tx = BASE_CALCULO.Text; //vai apenas primeiro Byte
                    int nfce_base_calc = 0;
                    try
                    {
                        // Only the first character counts, so "3 - text" gives 3; empty text or a
                        // first character that is not a digit keeps 0.
                        nfce_base_calc = Convert.ToInt32(tx.Substring(0,1));
                    }
                    catch
                    {

                    }
                    insertCommand.Parameters.AddWithValue("NFCE_MOD_BASE_CALC", nfce_base_calc);
                    insertCommand.Parameters.AddWithValue("TEM_PROMOCAO_BRINDE", 0);
                    insertCommand.Parameters.AddWithValue("TEM_PROMOCAO_BRINDE_SETOR", 0);
                    int dias = 0;
                    try
                    {
                        // A day count that is not a whole number stores 0.
                        dias = Convert.ToInt32(tx_dias_validade.Text);
                    }
                    catch
                    {
                        dias = 0;
                    }
                    insertCommand.Parameters.AddWithValue("DIAS_VALIDADE", dias);
                    Erro = "No CEST";
                    try
                    {
                        // CEST is passed as an int when the box converts and as an empty string
                        // otherwise, so the parameter type depends on the input.
                        insertCommand.Parameters.AddWithValue("CEST", Convert.ToInt32(tx_CEST.Text));//2000004 cest de exemplo
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("CEST", "");
                    }
                    tx = BASE_CALCULO_ST.Text;//vai apenas primeiro Byte
                    nfce_base_calc = 0;
                    try
                    {
                        // Uses the same first-character rule as NFCE_MOD_BASE_CALC, reusing that
                        // variable after resetting it to 0.
                        nfce_base_calc = Convert.ToInt32(tx.Substring(0, 1));
                    }
                    catch
                    {

                    }
                    insertCommand.Parameters.AddWithValue("NFE_MOD_BASE_CALC_ST", nfce_base_calc);
                    // The selected index is stored as it is; with nothing selected, a ComboBox
                    // reports -1.
                    insertCommand.Parameters.AddWithValue("NFE_TIPO_CALCULO_P_V", tx_tipo_calculo_cofins_st_normal.SelectedIndex);

                    // The IPI situation is stored as the whole combo text, without the hyphen
                    // split used for the other tax codes.
                    insertCommand.Parameters.AddWithValue("NFE_IPI", combo_situacao_tributaria_ipi.Text);

                    if (ck_produto_importado.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("PRODUTO_IMPORTADO", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("PRODUTO_IMPORTADO", 0);
                    }
                    tx = Situacao_Tributaria.Text.ToString();//2 digitos e depois '-' usar o '-' para referencia de saida do codigo
                    // The NFe situation, PIS and COFINS codes use the same hyphen rule as the SAT
                    // codes above, with an empty string on failure.
                    ch = tx.IndexOf('-');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("NFE_SITUACAO_TRIBUTARIA", tx);
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("NFE_SITUACAO_TRIBUTARIA", "");
                    }
                    tx = PIS.Text.ToString();//2 digitos e depois '-' usar o '-' para referencia de saida do codigo
                    ch = tx.IndexOf('-');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("NFE_PIS", tx);
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("NFE_PIS", "");
                    }
                    tx = COFINS.Text.ToString();//2 digitos e depois '-' usar o '-' para referencia de saida do código
                    ch = tx.IndexOf('-');
                    try
                    {
                        tx = tx.Substring(0, ch);
                        tx = tx.Trim();
                        insertCommand.Parameters.AddWithValue("NFE_COFINS", tx);
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("NFE_COFINS", "");
                    }

                    try
                    {
                        // Here dots are removed rather than turned into commas, so they are
                        // treated as group separators: "1.234,56" becomes "1234,56" before
                        // conversion. A failure stores 0.
                        insertCommand.Parameters.AddWithValue("NFE_PREDBC", Convert.ToDecimal(tx_perc_red_icms.Text.ToString().Replace(".", "")));//convert com . pode dar erro
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("NFE_PREDBC", 0);
                    }
                    insertCommand.Parameters.AddWithValue("PART_NUMBER", tx_part_number.Text);
                    if (ck_pede_descricao_adicional.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("PEDE_DESCR_ADICIONAL", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("PEDE_DESCR_ADICIONAL", 0);
                    }
                    if (ck_tem_desconto_qte.Checked == true)
                    {
                        insertCommand.Parameters.AddWithValue("TEM_DESCONTO_POR_QTE", 1);
                    }
                    else
                    {
                        insertCommand.Parameters.AddWithValue("TEM_DESCONTO_POR_QTE", 0);
                    }
                    try
                    {
                        // The discount quantity must convert as a whole number; comma text such as
                        // "2,5", which the key filter accepts, does not convert and stores 0.
                        insertCommand.Parameters.AddWithValue("QTE_DESCONTO_POR_QTE", Convert.ToInt32(tx_qte_desconto_qte.Text.ToString()));//convert com . pode dar erro
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("QTE_DESCONTO_POR_QTE", 0);
                    }
                    try
                    {
                        // Dots are stripped as in NFE_PREDBC, so a price that the Leave handler
                        // displayed with group separators, such as "1.250,00", is read as 1250,00.
                        insertCommand.Parameters.AddWithValue("PRECO_DESCONTO_POR_QTE", Convert.ToDecimal(tx_preco_desconto_qte.Text.ToString().Replace(".", "")));//convert com . pode dar erro
                    }
                    catch
                    {
                        insertCommand.Parameters.AddWithValue("PRECO_DESCONTO_POR_QTE", 0);
                    }

                    // The product row is committed before the stock entry starts, so a later stock
                    // failure does not undo the product.
                    insertCommand.ExecuteNonQuery();
                    trans.Commit();

                    //GRAVA EM ENTRADA ESTOQUE
                    if (conn.State == System.Data.ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    trans = conn.BeginTransaction();
                    // One TAB_ENTRADA row per item records the opening stock from tx_em_estoque
                    // under the new code.
                    insertCommand = new OleDbCommand("INSERT into TAB_ENTRADA (CODIGO,QTE,DATA_ENTRADA,SAIDA,DATA_SAIDA,ACERTO_SALDO,DATA_ACERTO)values(:CODIGO,:QTE,:DATA_ENTRADA,:SAIDA,:DATA_SAIDA,:ACERTO_SALDO,:DATA_ACERTO) ", conn, trans);
                    try
                    {
                        insertCommand.Parameters.AddWithValue("CODIGO", tx_codigo.Text.ToString());
                        insertCommand.Parameters.AddWithValue("QTE", Convert.ToDecimal(tx_em_estoque.Text.ToString()));
                        // All three date columns receive the current time, while SAIDA and
                        // ACERTO_SALDO are 0.
                        insertCommand.Parameters.AddWithValue("DATA_ENTRADA", DateTime.Now);
                        insertCommand.Parameters.AddWithValue("SAIDA", 0);
                        insertCommand.Parameters.AddWithValue("DATA_SAIDA", DateTime.Now);// nulo nao esta configurado nesse campo
                        insertCommand.Parameters.AddWithValue("ACERTO_SALDO", 0);
                        insertCommand.Parameters.AddWithValue("DATA_ACERTO", DateTime.Now);// nulo nao esta configurado nesse campo

                        insertCommand.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception EX)
                    {
                        // A stock failure shows the full exception text and rolls back only this
                        // second transaction, and the loop continues.
                        MessageBox.Show(EX.ToString());
                        trans.Rollback();
                    }
                    //TERMINOU DE GRAVAR NO ESTOQUE
                }
                catch (Exception O)
                {
                    O.ToString();
                    // Any conversion or insert failure for the product ends up here. The message
                    // names the Erro label, the transaction is rolled back, and the loop moves on
                    // to the next code.
                    MessageBox.Show("Erro no campo:" + Erro + " ou Produto já está cadastrado, faça o cadastro dos fornecedores e da ficha técnica se desejado, tecle <ALT> S ou click em SAIR", "Cadastro de produto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    trans.Rollback();
                }
                finally
                {
                    // The connection is closed after every item and reopened at the top of the
                    // next iteration.
                    conn.Close();
                }
                codigoteste++;
                vezes++;
                // Progress is the share of items processed so far: with maximo 10000, after item
                // 2500 it is 25.0, and the bar is set to 25.
                Porcento = ((double)vezes / (double)maximo * 100.0);
                progressBar1.Value = (int)Porcento;
                // Refresh repaints the bar at once, because the loop runs on the UI thread without
                // returning to the message loop.
                progressBar1.Refresh();
            }
            MessageBox.Show("Fim");
        }
        /// <summary>
        /// Selecting the existing text lets typing replace it; the box is highlighted and the hint
        /// is shown.
        /// </summary>
        private void tx_qte_desconto_qte_Enter(object sender, EventArgs e)
        {
            tx_qte_desconto_qte.SelectAll();
            tx_qte_desconto_qte.BackColor = System.Drawing.Color.Aquamarine;
            lbl_info.Text = "DIGITE A QUANTIDADE A PARTIR DA QUAL TEM DESCONTO POR QTE.";
        }
        private void tx_qte_desconto_qte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the comma and backspace (char 8) are accepted; any other typed
            // character is dropped by marking the event handled.
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != ',' && e.KeyChar != 8)
            {
                e.Handled = (true);
            }
        }
        private void tx_qte_desconto_qte_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the connection if it is open, forces a garbage collection and closes
            // the whole form, like every KeyUp handler in this file.
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                Close();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up and Down walk the field chain, with tx_custo above this box and
                // tx_preco_desconto_qte below it.
                tx_custo.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                tx_preco_desconto_qte.Focus();
            }
            else if (e.KeyCode == Keys.Return && tx_qte_desconto_qte.Text != "")
            {
                // Return on non-empty text focuses this same box, so focus stays where it is.
                tx_qte_desconto_qte.Focus();
            }
        }
        private void tx_qte_desconto_qte_Leave(object sender, EventArgs e)
        {
            tx_qte_desconto_qte.BackColor = System.Drawing.SystemColors.Window;
            // An emptied box is reset to "0", so it never stays blank after focus leaves.
            if (tx_qte_desconto_qte.Text == "")
            {
                tx_qte_desconto_qte.Text = "0";
            }
        }
        private void tx_preco_desconto_qte_Enter(object sender, EventArgs e)
        {
            tx_preco_desconto_qte.SelectAll();
            tx_preco_desconto_qte.BackColor = System.Drawing.Color.Aquamarine;
            lbl_info.Text = "DIGITE O NOVO PREÇO DE VENDA A PARTIR DA QUAL TEM DESCONTO POR QTE.";
        }
        private void tx_preco_desconto_qte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as the quantity box: digits, comma and backspace only.
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != ',' && e.KeyChar != 8)
            {
                e.Handled = (true);
            }
        }
        private void tx_preco_desconto_qte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                Close();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up goes back to the quantity box and Down goes on to tx_imposto.
                tx_qte_desconto_qte.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                tx_imposto.Focus();
            }
            else if (e.KeyCode == Keys.Return && tx_preco_desconto_qte.Text != "")
            {
                tx_preco_desconto_qte.Focus();
            }
        }
        private void tx_preco_desconto_qte_Leave(object sender, EventArgs e)
        {
            tx_preco_desconto_qte.BackColor = System.Drawing.SystemColors.Window;
            if (tx_preco_desconto_qte.Text == "")
            {
                // An emptied price box becomes "0,00".
                tx_preco_desconto_qte.Text = "0,00";
            }
            else
            {
                // Text that does not parse, such as a lone comma, which the key filter still
                // allows, is cleared and focus stays here.
                decimal valor;
                if (!decimal.TryParse(tx_preco_desconto_qte.Text, out valor))
                {
                    tx_preco_desconto_qte.Text = "";
                    tx_preco_desconto_qte.Focus();
                    return;
                }
                // A parsed price is shown with two decimals in the current culture, so under a
                // comma-decimal culture "12,5" becomes "12,50".
                tx_preco_desconto_qte.Text = (String.Format("{0:N2}", valor));
            }
        }
        private void ck_tem_desconto_qte_Enter(object sender, EventArgs e)
        {
            // Check boxes are highlighted on entry and return to the Control colour on leaving,
            // while text boxes return to Window.
            ck_tem_desconto_qte.BackColor = System.Drawing.Color.Aquamarine;
            lbl_info.Text = "MARQUE COM A TECLA <ESPAÇO> OU MOUSE SE O PRODUTO TEM DESCONTO PARA QTES ACIMA DE X QUANTIDADES";
        }
        private void ck_tem_desconto_qte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return on the check box jumps straight to the discount price box.
                tx_preco_desconto_qte.Focus();
            }
        }
        private void ck_tem_desconto_qte_Leave(object sender, EventArgs e)
        {
            ck_tem_desconto_qte.BackColor = System.Drawing.SystemColors.Control;
        }
        private void ck_vai_para_tablet_Enter(object sender, EventArgs e)
        {
            ck_vai_para_tablet.BackColor = System.Drawing.Color.Aquamarine;
            lbl_info.Text = "Marque se item aparece nos Lançadores.";
        }

        private void ck_vai_para_tablet_Leave(object sender, EventArgs e)
        {
            ck_vai_para_tablet.BackColor = System.Drawing.SystemColors.Control;
        }
        private void ck_vai_para_tablet_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return moves through the check boxes in order: tablet, then imported, then
                // additional description, and from there to tx_dias_validade.
                ck_produto_importado.Focus();
            }
        }
        private void ck_produto_importado_Enter(object sender, EventArgs e)
        {
            ck_produto_importado.BackColor = System.Drawing.Color.Aquamarine;
            // Shows the imported-item hint while the box is highlighted.
            lbl_info.Text = "Marque se item é Importado.";
        }
        private void ck_produto_importado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                ck_pede_descricao_adicional.Focus();
            }
        }
        private void ck_produto_importado_Leave(object sender, EventArgs e)
        {
            ck_produto_importado.BackColor = System.Drawing.SystemColors.Control;
        }

        private void ck_pede_descricao_adicional_Enter(object sender, EventArgs e)
        {
            ck_pede_descricao_adicional.BackColor = System.Drawing.Color.Aquamarine;
            // Shows the additional-description hint while the box is highlighted.
            lbl_info.Text = "Marque se pede Descrição adicional no Item quando for lançado.";
        }
        private void ck_pede_descricao_adicional_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                tx_dias_validade.Focus();
            }
        }
        private void ck_pede_descricao_adicional_Leave(object sender, EventArgs e)
        {
            ck_pede_descricao_adicional.BackColor = System.Drawing.SystemColors.Control;
        }
    }
}
