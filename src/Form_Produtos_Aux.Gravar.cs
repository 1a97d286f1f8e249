/*
 * Saves the product typed into the form, either as a new row of Tab_Produtos or as an update of
 * the row whose CODIGO matches. The handler first rejects empty or malformed fields and checks the
 * quantity discount, then shows warnings that do not block the save: one for a CFOP that does not
 * fit the tax regime, and one for a CEST with an unexpected CFOP. O_QUE_FAZER picks the path.
 * Values 1 and 3 insert the product plus an opening stock row in TAB_ENTRADA; any other value
 * updates it and, if the stock changed, calls atualiza_saldo. Both paths use the form's shared
 * conn, trans and cmd, and close the connection in finally. Tax-code combo boxes are cut down to
 * their leading code at the first dash or space, and most failed parses fall back to zero or an
 * empty string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace quaroNix
{
    public partial class Form_Produtos_Aux : Form

    {
        /// <summary>
        /// Click handler for the save button. Any validation failure returns before the database is
        /// touched, leaving the form as typed. The CFOP and CEST checks only warn, so the save goes
        /// on after them. The class fields O_QUE_FAZER, UNITARIO, UNITARIO_ANTIGO, SALDO_ATUAL and
        /// SALDO_NOVO, and the shared impostos object, are read or written along the way.
        /// </summary>
        internal void butt_incluir_Click(object sender, EventArgs e)
        {
            // One compound check blocks the save when any of these holds: a required text box is
            // empty; the CEST is not "0", not empty and not seven characters long; the CBS or
            // state IBS rate reads zero with either a comma or a dot; or a fuel or service product
            // lacks its specific fields. Example: CEST "123456" (six characters) fails, while "0",
            // "" and "1234567" pass. Only the length is tested here, not the digits.
            if (String.IsNullOrEmpty(tx_codigo.Text) || String.IsNullOrEmpty(tx_descricao.Text) || String.IsNullOrEmpty(tx_unitario.Text) || String.IsNullOrEmpty(tx_setor.Text) || String.IsNullOrEmpty(tx_custo.Text) || String.IsNullOrEmpty(tx_imposto_total.Text) || String.IsNullOrEmpty(tx_unidade.Text) || String.IsNullOrEmpty(tx_em_estoque.Text) || String.IsNullOrEmpty(tx_estoque_minimo.Text) || String.IsNullOrEmpty(tx_comissao.Text)
                || ((tx_CEST.Text != "0" && (tx_CEST.Text.Length != 0) && tx_CEST.Text.Length != 7) || (String.IsNullOrEmpty(tx_cofins.Text) || String.IsNullOrEmpty(tx_PIS.Text)
                || String.IsNullOrEmpty(tx_ICMS.Text) || String.IsNullOrEmpty(lista_situacao_tributaria.Text) || String.IsNullOrEmpty(lista_Origem.Text)
                || String.IsNullOrEmpty(tx_NCM.Text) || String.IsNullOrEmpty(tx_CFOP.Text) || rxtx_cbs.Text == "0,00" || rxtx_cbs.Text == "0.00" || rttx_IBSESTADUAL.Text == "0,00" || rttx_IBSESTADUAL.Text == "0.00"
                || (ck_e_combustivel.Checked && lista_combustivel.Text == "")
                || (ck_e_servico.Checked && tx_ISS_cod_servico.Text == "")
                || (ck_e_servico.Checked && lista_serv_lc116_03.Text == "")
                || (ck_e_servico.Checked && lista_ISSQN.Text == "")
                || (ck_e_servico.Checked && tx_ISS.Text == ""))))
            {
                // The general box comes first. The checks below then add one box per failing
                // field, so the user may click through several boxes in a row before returning to
                // the form.
                MessageBox.Show("Produto inválido para ser inserido, existem campos sem preenchimento.", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (String.IsNullOrEmpty(tx_codigo.Text))
                { MessageBox.Show("Informar campo CÓDIGO", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                // A code such as "0123" gets this box, but only when the compound check above has
                // already failed. That check does not itself test for a leading zero.
                if (tx_codigo.Text.StartsWith("0"))
                { MessageBox.Show("Campo CÓDIGO não pode INICIAR com ZEROS.", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_descricao.Text))
                { MessageBox.Show("Informar campo DESCRIÇÃO", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_unitario.Text))
                { MessageBox.Show("Informar campo PREÇO UNITÁRIO", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_setor.Text))
                { MessageBox.Show("Informar campo SETOR", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                // The cost, tax, stock and commission boxes ask for 0,00 instead of an empty
                // field. Convert.ToDecimal throws on an empty string when these values are parsed
                // for the save further down.
                if (String.IsNullOrEmpty(tx_custo.Text))
                { MessageBox.Show("Informar campo CUSTO, mesmo que 0,00", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_imposto_total.Text))
                { MessageBox.Show("Informar campo IMPOSTO TOTAL, mesmo que 0,00", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_unidade.Text))
                { MessageBox.Show("Informar campo UNIDADE", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_em_estoque.Text))
                { MessageBox.Show("Informar campo EM ESTOQUE, mesmo que 0,00", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_estoque_minimo.Text))
                { MessageBox.Show("Informar campo ESTOQUE MÍNIMO, mesmo que 0,00", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_comissao.Text))
                { MessageBox.Show("Informar campo COMISSÃO, mesmo que 0,00", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                // The same CEST rule as in the compound check. "0" or empty passes; anything else
                // must be exactly seven characters long.
                if ((tx_CEST.Text != "0" && (tx_CEST.Text.Length != 0) && tx_CEST.Text.Length != 7))
                { MessageBox.Show("Informar campo CEST com 7 dígitos ou '0', ou '0000000'", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_cofins.Text))
                { MessageBox.Show("Informar campo COFINS", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_PIS.Text))
                { MessageBox.Show("Informar campo PIS", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_ICMS.Text))
                { MessageBox.Show("Informar campo ICMS, mesmo que 0,00", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(lista_situacao_tributaria.Text))
                { MessageBox.Show("Informar campo SITUAÇÃO TRIB", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(lista_Origem.Text))
                { MessageBox.Show("Informar campo ORIGEM", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_NCM.Text))
                { MessageBox.Show("Informar campo NCM válido", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                if (String.IsNullOrEmpty(tx_CFOP.Text))
                { MessageBox.Show("Informar campo CFOP", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                // Nothing has been written yet, so returning here leaves the database untouched
                // and the form ready for correction.
                return;
            }

            try
            {
                if (Convert.ToInt64(tx_codigo.Text.Length) == 0)
                {
                    MessageBox.Show("Produto inválido para ser inserido, usar NÚMEROS somente para os códigos", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Produto inválido para ser inserido, usar NÚMEROS somente para os códigos", "Cadastra Produto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // VERIFICA SE TEM DESCONTO POR QUANTIDADE. 
            // SE TEMOS DESCONTO POR QTE, NÃO PODE ESTAR MARCADO 'PREÇO A INFORMAR'
            // QUANTIDADE TEM QUE SER MAIOR QUE ZERO
            // PREÇO COM DESCONTO TEM QUE SER MENOR QUE O PREÇO DO PRODUTO
            if (ck_tem_desconto_qte.Checked)
            {
                // The 'preço a informar' option and a quantity discount exclude each other. This
                // is checked before any discount number is parsed, so the conflict is reported
                // first.
                if (ck_preco_informar.Checked)
                {
                    MessageBox.Show("Está marcado para DESCONTO por QTE, portanto NÃO PODE MARCAR 'PREÇO A INFORMAR.'", "Produto com Desconto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The three values start at zero. Each stays zero when its text does not parse,
                // and the checks below then treat a zero as missing or too low.
                int qte_DESC = 0;
                decimal preco_DESC = 0;
                decimal preco_UNITARIO = 0;

                try
                {
                    // The quantity must be a whole number. Text such as "2,5" or "abc" fails
                    // Convert.ToInt32 and leaves 0.
                    qte_DESC = Convert.ToInt32(tx_qte_desconto_qte.Text.ToString());
                }
                catch { }

                try
                {
                    // Dots are removed before parsing, so "1.250,00" becomes "1250,00", which
                    // reads as 1250 under a culture whose decimal separator is a comma. A failed
                    // parse keeps 0.
                    preco_DESC = Convert.ToDecimal(tx_preco_desconto_qte.Text.ToString().Replace(".", ""));
                }
                catch { }

                try
                {
                    // The unit price is parsed as typed, without removing dots as the discount
                    // price above does.
                    preco_UNITARIO = Convert.ToDecimal(tx_unitario.Text.ToString());
                }
                catch { }

                // Example: a unit price of 10,00 with a discount price of 9,50 passes, while 10,00
                // or more is rejected. When both texts fail to parse, 0 >= 0 holds, so this
                // message appears before the zero check below.
                if (preco_DESC >= preco_UNITARIO)
                {
                    MessageBox.Show("Preço do DESCONTO POR QTE não pode ser MAIOR que o preço UNITÁRIO.", "Programar dados do desconto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Reached only with a discount price below the unit price. A zero quantity or a
                // zero discount price still blocks the save, whether it was typed or came from a
                // failed parse.
                if (qte_DESC == 0 || preco_DESC == 0)
                {
                    MessageBox.Show("Está programado DESCONTO por QUANTIDADE.\r\nFavor informar QTE ACIMA para DESCONTO / PREÇO com DESCONTO", "Programar dados do desconto", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // VERIFICAR SE A TABELA DO ICMS É CORRETA
            int SIMPLES = Variaveis_Globais.SAT_SIMPLES_NACIONAL;
            // The global flag picks the regime passed to the CFOP check: 1 selects Simples
            // Nacional, and any other value selects the normal regime.
            ValidaCFOP_SITRIB.RegimeTributario regime;
            regime = 0;
            if (SIMPLES == 1)
            {
                regime = ValidaCFOP_SITRIB.RegimeTributario.SimplesNacional;
            }
            else
            {
                regime = ValidaCFOP_SITRIB.RegimeTributario.RegimeNormal;
            }


            // The text is split on spaces, dashes and slashes with empty entries dropped, and
            // index 1 takes the second token. For "A/102 - X" the tokens are "A", "102" and "X",
            // so SITRIB is "102". This line is outside any try, so the combo text needs at least
            // two tokens.
            string SITRIB = lista_situacao_tributaria.Text.Split(new char[] { ' ', '-', '/' }, StringSplitOptions.RemoveEmptyEntries)[1];

            ValidaCFOP_SITRIB.ValidationResult result;
            try
            {
                // Both codes go through Convert.ToInt16, which holds four-digit CFOPs such as
                // 5405. A non-numeric CFOP or SITRIB throws, and the empty catch below skips the
                // check without any message.
                result = ValidaCFOP_SITRIB.Validar(Convert.ToInt16(tx_CFOP.Text), Convert.ToInt16(SITRIB), regime);
                // An invalid CFOP and tax-situation pair only shows the reason returned by
                // ValidaCFOP_SITRIB. The save continues either way.
                if (!result.IsValid)
                {
                    MessageBox.Show("CFOP: PROBLEMA: " + result.Reason, "Verificar CFOP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            { }

            // TryParse leaves 0 on failure, so empty text, "0" and "0000000" all count as having
            // no CEST here. "1234567" gives a positive value.
            int cest_validar = 0;
            int.TryParse(tx_CEST.Text, out cest_validar);
            // A product with a positive CEST and a CFOP other than 5405, 5656 or 5667 gets a
            // warning only. The comparison is made on the CFOP text as typed.
            if (cest_validar > 0 && tx_CFOP.Text != "5405" && tx_CFOP.Text != "5656" && tx_CFOP.Text != "5667")
            {
                MessageBox.Show("Produto que possui CEST é produto de Subst Tributária e deve ter seu CFOP '5405/5656/5667'.", "Verificar CFOP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // An empty tax quantity becomes "1" before either path reads it. This matches the
            // fallback of 1 used when NFCE_QTRIB fails to parse.
            if (tx_qte_tributaria.Text == "")
            {
                tx_qte_tributaria.Text = "1";
            }

            // Modes 1 and 3 insert a new product. Every other value of O_QUE_FAZER takes the
            // update branch further down.
            if ((O_QUE_FAZER == 1 || O_QUE_FAZER == 3))
            {
                // timer1 is stopped before the save, and nothing in this method starts it again.
                timer1.Enabled = false;

                // The RT rates are copied into impostos only when all five selectors hold a real
                // value, meaning neither empty nor the text "obrigatório".
                if (
                    (rtcombo_uf.Text != "obrigatório" && rtcombo_uf.Text != "")
                    && (rtcombo_municipio.Text != "obrigatório" && rtcombo_municipio.Text != "")
                    && (rttx_cst.Text != "obrigatório" && rttx_cst.Text != "")
                    && (rttx_cClassTrib.Text != "obrigatório" && rttx_cClassTrib.Text != "")
                    && (rttx_NCM.Text != "obrigatório" && rttx_NCM.Text != "")
                    )
                {
                    {
                        decimal cbs;
                        // Each rate has its dots changed to commas before TryParse, so "8.8" and
                        // "8,8" both read as 8,8 under a comma-decimal culture. Null text stays
                        // null through ?. and makes TryParse fail, which gives zero. The same
                        // applies to the six rates below.
                        impostos.CBS = decimal.TryParse(rxtx_cbs.Text?.Replace('.', ','), out cbs) ? cbs : decimal.Zero;

                        decimal ibs_estadual;
                        impostos.IBS_ESTADUAL = decimal.TryParse(rttx_IBSESTADUAL.Text?.Replace('.', ','), out ibs_estadual) ? ibs_estadual : decimal.Zero;

                        decimal ibs_municipal;
                        impostos.IBS_MUNICIPAL = decimal.TryParse(rttx_IBSMUNICIPAL.Text?.Replace('.', ','), out ibs_municipal) ? ibs_municipal : decimal.Zero;

                        decimal red_cbs;
                        impostos.REDCBS = decimal.TryParse(rxtx_redcbs.Text?.Replace('.', ','), out red_cbs) ? red_cbs : decimal.Zero;

                        decimal ibs_redestadual;
                        impostos.IBS_REDESTADUAL = decimal.TryParse(rttx_REDIBSESTADUAL.Text?.Replace('.', ','), out ibs_redestadual) ? ibs_redestadual : decimal.Zero;

                        decimal ibs_redmunicipal;
                        impostos.IBS_REDMUNICIPAL = decimal.TryParse(rttx_REDIBSMUNICIPAL.Text?.Replace('.', ','), out ibs_redmunicipal) ? ibs_redmunicipal : decimal.Zero;

                        decimal is_seletivo;
                        impostos.IS_SELETIVO = decimal.TryParse(rttx_IS_SELETIVO.Text?.Replace('.', ','), out is_seletivo) ? is_seletivo : decimal.Zero;

                    }
                }
                else
                {
                    // This warning does not stop the insert. impostos is not reset on this path,
                    // so it keeps whatever values it held before, and the RT parameters further
                    // down send those values.
                    MessageBox.Show("Para calcular os impostos é obrigatório selecionar UF, Município, CST, CCLASSTRIB e NCM.", "Cálculo de Impostos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // conn is a form field shared with other methods and may already be open. Opening
                // it only when closed avoids the exception a second Open would raise.
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                // The new transaction is stored in the shared trans field. cmd is built with it,
                // because a command on a connection with a pending local transaction must be
                // enlisted in that transaction.
                trans = conn.BeginTransaction();

                // OleDb binds parameters by position, not by the names given to AddWithValue. The
                // calls below must therefore follow this column list exactly, one for one. Adding,
                // removing or moving a column means making the same move among the parameters.
                cmd = new OleDbCommand("insert into Tab_Produtos (CODIGO,SETOR,DESCRICAO,UNITARIO,CUSTO,INDICE_IF,TIPO_UNIDADE,FORNECEDOR,COR,TAMANHO,FAMILIA,QTE_ESTOQUE,QTE_VENDA_DIA,FAT_PROD_DIA,TRES_DIGITOS,INCIDE_DESC_ACR,PEGA_BALANCA,FAB_PROPRIA,COMISSAO,EST_MINIMO, IMPOSTO_ICMS, IMPOSTO_TOTAL,DATA_VALIDADE,ATIVO,INFORMAR_PRECO,VENDE_SEM_ESTOQUE,COMANDA,LISTA_NA_COMANDA,VAI_PARA_TABLET, SAT_PRODUTO_E_SERVICO, SAT_PRODUTO_E_COMBUSTIVEL, SAT_SITUACAO_TRIBUTARIA, SAT_ORIGEM, SAT_ISSQN, SAT_PIS, SAT_COFINS, SAT_ALIQUOTA_PIS, SAT_ALIQUOTA_COFINS, SAT_ALIQUOTA_ICMS, SAT_NCM, SAT_CFOP, SAT_ISS_ALIQUOTA, SAT_ISS_COD_SERVICO, SAT_ISS_ITEM_LISTA_SERVICO, SAT_ISS_TEM_INCENTIVO, SAT_COD_COMBUSTIVEL, SAT_PROD_SUBSTITUICAO,NFCE_MOD_BASE_CALC,TEM_PROMOCAO_BRINDE,TEM_PROMOCAO_BRINDE_SETOR,DIAS_VALIDADE,CEST,NFE_MOD_BASE_CALC_ST,NFE_TIPO_CALCULO_P_V,NFE_IPI,PRODUTO_IMPORTADO,NFE_SITUACAO_TRIBUTARIA,NFE_PIS,NFE_COFINS,NFE_PREDBC,PART_NUMBER,PEDE_DESCR_ADICIONAL,TEM_DESCONTO_POR_QTE, QTE_DESCONTO_POR_QTE, PRECO_DESCONTO_POR_QTE,RT_CBS, RT_IBS_ESTADUAL, RT_IBS_MUNICIPAL, RT_REDCBS, RT_REDIBS_ESTADUAL, RT_REDIBS_MUNICIPAL, RT_IS_SELETIVO, RT_UF_CODUF, RT_MUNICIPIO_COD, RT_NBS, RT_CST, RT_CCLASSTRIB, RT_CSTIS_SELETIVO, RT_CCLASSTRIBIS_SELETIVO, RT_NCM, RT_NCM_DESCRICAO, NFCE_QTRIB)values(:CODIGO,:SETOR,:DESCRICAO,:UNITARIO,:CUSTO,:INDICE_IF,:TIPO_UNIDADE,:FORNECEDOR,:COR,:TAMANHO,:FAMILIA,:QTE_ESTOQUE,:QTE_VENDA_DIA,:FAT_PROD_DIA,:TRES_DIGITOS,:INCIDE_DESC_ACR,:PEGA_BALANCA,:FAB_PROPRIA,:COMISSAO,:EST_MINIMO,:IMPOSTO_ICMS,:IMPOSTO_TOTAL,:DATA_VALIDADE,:ATIVO,:INFORMAR_PRECO,:VENDE_SEM_ESTOQUE,:COMANDA,:LISTA_NA_COMANDA,:VAI_PARA_TABLET, :SAT_PRODUTO_E_SERVICO, :SAT_PRODUTO_E_COMBUSTIVEL, :SAT_SITUACAO_TRIBUTARIA, :SAT_ORIGEM, :SAT_ISSQN, :SAT_PIS, :SAT_COFINS, :SAT_ALIQUOTA_PIS, :SAT_ALIQUOTA_COFINS, :SAT_ALIQUOTA_ICMS, :SAT_NCM, :SAT_CFOP, :SAT_ISS_ALIQUOTA, :SAT_ISS_COD_SERVICO, :SAT_ISS_ITEM_LISTA_SERVICO, :SAT_ISS_TEM_INCENTIVO, :SAT_COD_COMBUSTIVEL, :SAT_PROD_SUBSTITUICAO,:NFCE_MOD_BASE_CALC,:TEM_PROMOCAO_BRINDE,:TEM_PROMOCAO_BRINDE_SETOR,:DIAS_VALIDADE,:CEST,:NFE_MOD_BASE_CALC_ST,:NFE_TIPO_CALCULO_P_V,:NFE_IPI,:PRODUTO_IMPORTADO,:NFE_SITUACAO_TRIBUTARIA,:NFE_PIS,:NFE_COFINS,:NFE_PREDBC,:PART_NUMBER,:PEDE_DESCR_ADICIONAL, :TEM_DESCONTO_POR_QTE, :QTE_DESCONTO_POR_QTE, :PRECO_DESCONTO_POR_QTE, :RT_CBS, :RT_IBS_ESTADUAL, :RT_IBS_MUNICIPAL, :RT_REDCBS, :RT_REDIBS_ESTADUAL, :RT_REDIBS_MUNICIPAL, :RT_IS_SELETIVO, :RT_UF_CODUF, :RT_MUNICIPIO_COD, :RT_NBS, :RT_CST, :RT_CCLASSTRIB, :RT_CSTIS_SELETIVO, :RT_CCLASSTRIBIS_SELETIVO, :RT_NCM, :RT_NCM_DESCRICAO, :NFCE_QTRIB) ", conn, trans);
                // qual_campo holds a label for the step in progress, so the catch below can tell
                // the user which field raised the exception.
                string qual_campo = "";
                try
                {
                    qual_campo = "No codigo";
                    cmd.Parameters.AddWithValue("CODIGO", ((string)tx_codigo.Text.ToString()));
                    // The sector comes from the first three characters of tx_setor, converted to a
                    // byte, so "012 - X" gives 12. Text shorter than three characters, non-digits
                    // or a value above 255 throws into the outer catch, and nothing is inserted.
                    int sub_setor = Convert.ToByte(tx_setor.Text.Substring(0, 3));
                    qual_campo = "No Setor";
                    cmd.Parameters.AddWithValue("SETOR", sub_setor);
                    qual_campo = "Na Descrição";
                    cmd.Parameters.AddWithValue("DESCRICAO", ((string)tx_descricao.Text.ToString()));
                    qual_campo = "No unitario";
                    // Convert.ToDecimal follows the current culture. Malformed price or cost text
                    // throws and is reported with the label set just before it.
                    cmd.Parameters.AddWithValue("UNITARIO", Convert.ToDecimal(tx_unitario.Text.ToString()));
                    qual_campo = "No custo";
                    cmd.Parameters.AddWithValue("CUSTO", Convert.ToDecimal(tx_custo.Text.ToString()));
                    qual_campo = "No indice IF";
                    // INDICE_IF is always 0 here, as are QTE_VENDA_DIA and FAT_PROD_DIA below.
                    cmd.Parameters.AddWithValue("INDICE_IF", 0);
                    qual_campo = "No tipo unidade";
                    cmd.Parameters.AddWithValue("TIPO_UNIDADE", ((string)tx_unidade.Text.ToString()));
                    qual_campo = "No fornecedor";
                    // The supplier follows the sector rule. Here an empty tx_fornecedor makes
                    // Substring throw, so a new product needs a supplier entry, while the update
                    // path stores 0 for an empty supplier.
                    int cod_fornecedor = Convert.ToByte(tx_fornecedor.Text.Substring(0, 3));
                    cmd.Parameters.AddWithValue("FORNECEDOR", cod_fornecedor);
                    // COR, TAMANHO and FAMILIA are always written as empty strings by this insert.
                    cmd.Parameters.AddWithValue("COR", ((string)""));
                    cmd.Parameters.AddWithValue("TAMANHO", ((string)""));
                    cmd.Parameters.AddWithValue("FAMILIA", ((string)""));
                    qual_campo = "Na qte estoque";
                    // The opening stock goes to QTE_ESTOQUE here and, after the commit, also into
                    // TAB_ENTRADA as the product's first entry.
                    cmd.Parameters.AddWithValue("QTE_ESTOQUE", Convert.ToDecimal(tx_em_estoque.Text.ToString()));
                    // enviar zero fixo
                    cmd.Parameters.AddWithValue("QTE_VENDA_DIA", 0);
                    // enviar zero fixo
                    cmd.Parameters.AddWithValue("FAT_PROD_DIA", 0);
                    // Each check box on the form is stored as 1 when checked and 0 otherwise. The
                    // same pattern repeats for every flag column below.
                    if (tx_3_digitos.Checked)
                    {
                        cmd.Parameters.AddWithValue("TRES_DIGITOS", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("TRES_DIGITOS", 0);
                    }
                    if (tx_ck_incide_desc_acr.Checked)
                    {
                        cmd.Parameters.AddWithValue("INCIDE_DESC_ACR", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("INCIDE_DESC_ACR", 0);
                    }
                    if (tx_ck_balanca.Checked)
                    {
                        cmd.Parameters.AddWithValue("PEGA_BALANCA", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("PEGA_BALANCA", 0);
                    }
                    if (tx_ck_fabric_propria.Checked)
                    {
                        cmd.Parameters.AddWithValue("FAB_PROPRIA", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("FAB_PROPRIA", 0);
                    }
                    qual_campo = "Na comissão";
                    cmd.Parameters.AddWithValue("COMISSAO", Convert.ToDecimal(tx_comissao.Text.ToString()));
                    qual_campo = "No estoque minimo";
                    cmd.Parameters.AddWithValue("EST_MINIMO", Convert.ToDecimal(tx_estoque_minimo.Text.ToString()));
                    qual_campo = "No imposto ICMS";
                    // tx_imposto is not part of the validation at the top. An empty or malformed
                    // ICMS amount throws here, and the catch reports the ICMS label.
                    cmd.Parameters.AddWithValue("IMPOSTO_ICMS", Convert.ToDecimal(tx_imposto.Text.ToString()));
                    qual_campo = "No imposto total";
                    cmd.Parameters.AddWithValue("IMPOSTO_TOTAL", Convert.ToDecimal(tx_imposto_total.Text.ToString()));

                    // The expiry date defaults to thirty days after now. It is replaced by
                    // tx_validade when that text converts to a date, and .Date drops the time part
                    // so only the day is stored.
                    DateTime data_da_validade = DateTime.Now;
                    data_da_validade = data_da_validade.AddDays(30);
                    try
                    {
                        data_da_validade = Convert.ToDateTime(tx_validade.Text);
                    }
                    catch { }

                    qual_campo = "Na data validade";
                    cmd.Parameters.AddWithValue("DATA_VALIDADE", data_da_validade.Date);
                    if (ck_ativo.Checked)
                    {
                        cmd.Parameters.AddWithValue("ATIVO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("ATIVO", 0);
                    }
                    if (ck_preco_informar.Checked)
                    {
                        cmd.Parameters.AddWithValue("INFORMAR_PRECO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("INFORMAR_PRECO", 0);
                    }
                    if (ck_vende_sem_estoque.Checked)
                    {
                        cmd.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", 0);
                    }
                    int cod_comanda;
                    cod_comanda = 0;
                    // The comanda code also takes the first three characters as a byte. Unlike the
                    // sector, any failure, including empty or short text, is swallowed and 0 is
                    // sent.
                    try { cod_comanda = Convert.ToByte(tx_comanda.Text.Substring(0, 3)); } catch { };
                    qual_campo = "Na comanda";
                    cmd.Parameters.AddWithValue("COMANDA", cod_comanda);
                    if (ck_lista_comanda.Checked)
                    {
                        cmd.Parameters.AddWithValue("LISTA_NA_COMANDA", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("LISTA_NA_COMANDA", 0);
                    }
                    if (ck_vai_para_tablet.Checked)
                    {
                        cmd.Parameters.AddWithValue("VAI_PARA_TABLET", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("VAI_PARA_TABLET", 0);
                    }
                    // texto_combo and tamanho are reused for every combo box below. tamanho holds
                    // the index where the code in the combo text ends.
                    string texto_combo = "";
                    int tamanho;

                    if (ck_e_servico.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_SERVICO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_SERVICO", 0);
                    }
                    if (ck_e_combustivel.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_COMBUSTIVEL", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_COMBUSTIVEL", 0);
                    }
                    // The code is the text before the first dash, trimmed, so "12 - X" gives "12".
                    // With no dash, IndexOf returns -1, Substring throws, and the catch stores an
                    // empty string.
                    texto_combo = lista_situacao_tributaria.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("SAT_SITUACAO_TRIBUTARIA", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("SAT_SITUACAO_TRIBUTARIA", "");
                    }
                    // Origin and ISSQN cut at the first space instead and convert the result to an
                    // integer, so "2 X" gives 2. No space, or a non-numeric prefix, falls back to
                    // 0.
                    texto_combo = lista_Origem.Text.ToString();
                    tamanho = texto_combo.IndexOf(' ');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("SAT_ORIGEM", Convert.ToInt32(texto_combo));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("SAT_ORIGEM", 0);
                    }
                    // The same space rule applies. An empty ISSQN list has no space, so it is
                    // stored as 0.
                    texto_combo = lista_ISSQN.Text.ToString();
                    tamanho = texto_combo.IndexOf(' ');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("SAT_ISSQN", Convert.ToInt32(texto_combo));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("SAT_ISSQN", 0);
                    }
                    // PIS and COFINS codes follow the dash rule and stay as text, so leading zeros
                    // such as "01" are kept.
                    texto_combo = lista_PIS.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("SAT_PIS", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("SAT_PIS", "");
                    }
                    texto_combo = lista_COFINS.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("SAT_COFINS", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("SAT_COFINS", "");
                    }
                    // Each rate swaps '.' for ',' before Convert.ToDecimal, so "1.65" and "1,65"
                    // both give 1,65 under a comma-decimal culture. valor_DECIMAL is set back to 0
                    // before each rate, so a failed parse sends 0 and never the previous rate.
                    decimal valor_DECIMAL;
                    valor_DECIMAL = 0;
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_PIS.Text.ToString().Replace('.', ','));
                    }
                    catch { }
                    cmd.Parameters.AddWithValue("SAT_ALIQUOTA_PIS", valor_DECIMAL);
                    valor_DECIMAL = 0;
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_cofins.Text.ToString().Replace('.', ','));
                    }
                    catch { }
                    cmd.Parameters.AddWithValue("SAT_ALIQUOTA_COFINS", valor_DECIMAL);
                    valor_DECIMAL = 0;
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_ICMS.Text.ToString().Replace('.', ','));
                    }
                    catch { }
                    cmd.Parameters.AddWithValue("SAT_ALIQUOTA_ICMS", valor_DECIMAL);
                    int valor_int;
                    valor_int = 0;
                    // The NCM is stored as an int. An eight-digit code such as 12345678 fits, and
                    // non-numeric or empty text gives 0.
                    if (!int.TryParse(tx_NCM.Text, out valor_int))
                        valor_int = 0;
                    cmd.Parameters.AddWithValue("SAT_NCM", valor_int);
                    valor_int = 0;
                    // The CFOP is stored as a number, so the text "5405" becomes 5405, and empty
                    // text becomes 0.
                    if (!int.TryParse(tx_CFOP.Text, out valor_int))
                        valor_int = 0;
                    cmd.Parameters.AddWithValue("SAT_CFOP", valor_int);
                    valor_DECIMAL = 0;
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_ISS.Text.ToString().Replace('.', ','));
                    }
                    catch
                    {
                        valor_DECIMAL = 0;
                    }
                    cmd.Parameters.AddWithValue("SAT_ISS_ALIQUOTA", valor_DECIMAL);

                    qual_campo = "No sat iss codigo serviço";
                    // The service code is stored exactly as typed and is empty when the product is
                    // not marked as a service.
                    cmd.Parameters.AddWithValue("SAT_ISS_COD_SERVICO", tx_ISS_cod_servico.Text);


                    // The service-list item is the trimmed text before the first dash, taken only
                    // when that dash is past the first position. "01.02 - X" gives "01.02", while
                    // "-X" or text without a dash gives an empty string. Because IndexOf is
                    // checked first, this step cannot throw.
                    string raw = lista_serv_lc116_03.Text;

                    int dash = raw.IndexOf('-');
                    if (dash > 0)
                        raw = raw.Substring(0, dash).Trim();
                    else
                        raw = "";

                    qual_campo = "No iss item lista serviço";
                    cmd.Parameters.AddWithValue("SAT_ISS_ITEM_LISTA_SERVICO", raw);


                    if (ck_iss_incentivo_fiscal.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_ISS_TEM_INCENTIVO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_ISS_TEM_INCENTIVO", 0);
                    }
                    // The fuel code uses the same dash rule, so a product with an empty fuel list
                    // stores an empty string.
                    raw = lista_combustivel.Text;

                    dash = raw.IndexOf('-');
                    if (dash > 0)
                        raw = raw.Substring(0, dash).Trim();
                    else
                        raw = "";

                    cmd.Parameters.AddWithValue("SAT_COD_COMBUSTIVEL", raw);
                    if (ck_e_substituicao.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_PROD_SUBSTITUICAO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_PROD_SUBSTITUICAO", 0);
                    }
                    // The base-calculation mode is the first character of the combo text read as a
                    // digit, so "3 - X" gives 3. Empty text makes Substring throw, and a non-digit
                    // fails the conversion; both leave 0.
                    raw = BASE_CALCULO.Text;
                    int mod_bcalc = 0;
                    try
                    {
                        mod_bcalc = Convert.ToInt32(raw.Substring(0, 1));
                    }
                    catch
                    { }
                    cmd.Parameters.AddWithValue("NFCE_MOD_BASE_CALC", mod_bcalc);
                    // Both promotion flags are always cleared on insert. The update statement does
                    // not write these columns, so existing values survive an update.
                    cmd.Parameters.AddWithValue("TEM_PROMOCAO_BRINDE", 0);
                    cmd.Parameters.AddWithValue("TEM_PROMOCAO_BRINDE_SETOR", 0);
                    // Days of validity must be a whole number; anything else, including empty
                    // text, stores 0.
                    int val_int = 0;
                    try
                    {
                        val_int = Convert.ToInt32(tx_dias_validade.Text);
                    }
                    catch
                    {
                        val_int = 0;
                    }
                    cmd.Parameters.AddWithValue("DIAS_VALIDADE", val_int);
                    qual_campo = "No CEST";
                    try
                    {
                        // Convert.ToInt32 throws on an empty CEST, so an empty field is stored as
                        // an empty string here. "0000000" is stored as 0, and "1234567" as
                        // 1234567.
                        cmd.Parameters.AddWithValue("CEST", Convert.ToInt32(tx_CEST.Text));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("CEST", "");
                    }
                    // The ST base mode uses the same first-character rule as the base mode above.
                    raw = BASE_CALCULO_ST.Text;
                    mod_bcalc = 0;
                    try
                    {
                        mod_bcalc = Convert.ToInt32(raw.Substring(0, 1));
                    }
                    catch
                    {
                    }
                    cmd.Parameters.AddWithValue("NFE_MOD_BASE_CALC_ST", mod_bcalc);
                    // The selected index is stored as is, so the order of items in that combo box
                    // defines the stored value. No selection stores -1.
                    cmd.Parameters.AddWithValue("NFE_TIPO_CALCULO_P_V", tx_tipo_calculo_cofins_st_normal.SelectedIndex);
                    // The IPI situation is stored as the full combo text, without cutting at a
                    // dash.
                    cmd.Parameters.AddWithValue("NFE_IPI", combo_situacao_tributaria_ipi.Text);
                    if (ck_produto_importado.Checked)
                    {
                        cmd.Parameters.AddWithValue("PRODUTO_IMPORTADO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("PRODUTO_IMPORTADO", 0);
                    }


                    // The NF-e situation, PIS and COFINS repeat the dash rule on their own combo
                    // boxes, which are separate from the SAT lists used above.
                    texto_combo = Situacao_Tributaria.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("NFE_SITUACAO_TRIBUTARIA", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_SITUACAO_TRIBUTARIA", "");
                    }
                    texto_combo = PIS.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("NFE_PIS", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_PIS", "");
                    }
                    texto_combo = COFINS.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("NFE_COFINS", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_COFINS", "");
                    }
                    try
                    {
                        // Dots are removed before parsing, so "1.234,50" becomes 1234,50 under a
                        // comma-decimal culture. A failure stores 0.
                        cmd.Parameters.AddWithValue("NFE_PREDBC", Convert.ToDecimal(tx_perc_red_icms.Text.ToString().Replace(".", "")));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_PREDBC", 0);
                    }
                    cmd.Parameters.AddWithValue("PART_NUMBER", tx_part_number.Text);
                    if (ck_pede_descricao_adicional.Checked)
                    {
                        cmd.Parameters.AddWithValue("PEDE_DESCR_ADICIONAL", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("PEDE_DESCR_ADICIONAL", 0);
                    }
                    // The discount flag mirrors the check box. The quantity and price below are
                    // stored whether or not it is checked.
                    if (ck_tem_desconto_qte.Checked)
                    {
                        cmd.Parameters.AddWithValue("TEM_DESCONTO_POR_QTE", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("TEM_DESCONTO_POR_QTE", 0);
                    }
                    try
                    {
                        // The discount quantity and price are parsed as in the check at the top: a
                        // whole number for the quantity, and dots removed for the price. Any
                        // failure stores 0.
                        cmd.Parameters.AddWithValue("QTE_DESCONTO_POR_QTE", Convert.ToInt32(tx_qte_desconto_qte.Text.ToString()));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("QTE_DESCONTO_POR_QTE", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("PRECO_DESCONTO_POR_QTE", Convert.ToDecimal(tx_preco_desconto_qte.Text.ToString().Replace(".", "")));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("PRECO_DESCONTO_POR_QTE", 0);
                    }
                    //RT
                    cmd.Parameters.AddWithValue("RT_CBS", impostos.CBS);
                    // These RT values come from impostos, which holds fresh values from the text
                    // boxes only when the five RT selectors were all set.
                    cmd.Parameters.AddWithValue("RT_IBS_ESTADUAL", impostos.IBS_ESTADUAL);
                    cmd.Parameters.AddWithValue("RT_IBS_MUNICIPAL", impostos.IBS_MUNICIPAL);
                    cmd.Parameters.AddWithValue("RT_REDCBS", impostos.REDCBS);
                    cmd.Parameters.AddWithValue("RT_REDIBS_ESTADUAL", impostos.IBS_REDESTADUAL);
                    cmd.Parameters.AddWithValue("RT_REDIBS_MUNICIPAL", impostos.IBS_REDMUNICIPAL);
                    cmd.Parameters.AddWithValue("RT_IS_SELETIVO", impostos.IS_SELETIVO);
                    // UF and município are stored as the combo text, not cut at a dash or a space.
                    cmd.Parameters.AddWithValue("RT_UF_CODUF", rtcombo_uf.Text);
                    cmd.Parameters.AddWithValue("RT_MUNICIPIO_COD", rtcombo_municipio.Text);
                    // RT_NBS is always empty on insert, and the two selective-tax codes below are
                    // fixed strings. The update statement does not write any of these three
                    // columns.
                    cmd.Parameters.AddWithValue("RT_NBS", "");
                    cmd.Parameters.AddWithValue("RT_CST", rttx_cst.Text);
                    cmd.Parameters.AddWithValue("RT_CCLASSTRIB", rttx_cClassTrib.Text);
                    cmd.Parameters.AddWithValue("RT_CSTIS_SELETIVO", "000");
                    cmd.Parameters.AddWithValue("RT_CCLASSTRIBIS_SELETIVO", "000001");
                    cmd.Parameters.AddWithValue("RT_NCM", rttx_NCM.Text);
                    cmd.Parameters.AddWithValue("RT_NCM_DESCRICAO", rttx_descrNCM.Text);
                    decimal qte_trib;
                    // decimal.TryParse uses the current culture, without the dot-to-comma swap
                    // used for the rates. A failed parse stores 1.
                    if (decimal.TryParse(tx_qte_tributaria.Text, out qte_trib))
                    {
                        cmd.Parameters.AddWithValue("NFCE_QTRIB", qte_trib);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("NFCE_QTRIB", 1);
                    }

                    // A duplicate CODIGO, or any other database error, throws here and lands in
                    // the outer catch, which rolls back the insert.
                    cmd.ExecuteNonQuery();

                    // The product is committed on its own before the stock entry. A failure in
                    // TAB_ENTRADA below therefore leaves the product saved without its opening
                    // entry.
                    trans.Commit();

                    // The connection is still open after the commit, so this check only guards a
                    // reopen. A new transaction is needed because the first one has ended.
                    if (conn.State == System.Data.ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    trans = conn.BeginTransaction();

                    // The opening stock is recorded as an entry dated now, with SAIDA and
                    // ACERTO_SALDO set to zero. The same positional binding applies, so the
                    // parameters follow the column list.
                    cmd = new OleDbCommand("INSERT into TAB_ENTRADA (CODIGO,QTE,DATA_ENTRADA,SAIDA,DATA_SAIDA,ACERTO_SALDO,DATA_ACERTO)values(:CODIGO,:QTE,:DATA_ENTRADA,:SAIDA,:DATA_SAIDA,:ACERTO_SALDO,:DATA_ACERTO) ", conn, trans);
                    try
                    {
                        cmd.Parameters.AddWithValue("CODIGO", ((string)tx_codigo.Text.ToString()));
                        // The quantity is parsed again from tx_em_estoque, the same text written
                        // to QTE_ESTOQUE, so both tables start with the same stock.
                        cmd.Parameters.AddWithValue("QTE", Convert.ToDecimal(tx_em_estoque.Text.ToString()));
                        cmd.Parameters.AddWithValue("DATA_ENTRADA", DateTime.Now);
                        cmd.Parameters.AddWithValue("SAIDA", 0);
                        cmd.Parameters.AddWithValue("DATA_SAIDA", DateTime.Now);
                        cmd.Parameters.AddWithValue("ACERTO_SALDO", 0);
                        cmd.Parameters.AddWithValue("DATA_ACERTO", DateTime.Now);
                        cmd.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception zi)
                    {
                        // The full exception is shown and only the stock entry is rolled back.
                        // Control then leaves the outer try normally, and the finally block runs
                        // as after a success.
                        MessageBox.Show(zi.ToString());
                        trans.Rollback();
                    }


                }
                catch (Exception es)
                {
                    es.ToString();
                    // The message names the last label stored in qual_campo and also suggests a
                    // duplicate code, since either one can raise an exception in the block above.
                    MessageBox.Show("Erro no campo:" + qual_campo + " ou Produto já está cadastrado, faça o cadastro dos fornecedores e da ficha técnica se desejado, tecle <ALT> S ou click em SAIR", "Cadastro de produto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Rolling back undoes the product insert. The return still passes through
                    // finally, which closes the connection and then resets or closes the form.
                    trans.Rollback();
                    return;
                }
                finally
                {
                    // This block runs after success and after failure alike, because the catch
                    // only returns.
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    // On insert, Guarda_Preco_Alterado is called on every pass through this block,
                    // with the class field UNITARIO rather than the text of tx_unitario.
                    Class_Rotinas.Guarda_Preco_Alterado(tx_codigo.Text, tx_descricao.Text, UNITARIO);

                    // Mode 1 clears the code, description, cost and price, puts the focus back on
                    // the code and refreshes the grid for the next product. All other fields keep
                    // their values. Mode 3 refreshes the grid and closes the form.
                    if (O_QUE_FAZER == 1)
                    {
                        tx_codigo.Text = "";
                        tx_custo.Text = "0,00";
                        tx_descricao.Text = "";
                        tx_unitario.Text = "0,00";
                        tx_codigo.Focus();
                        atualizar_datagrid();
                    }
                    else
                    {
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                        atualizar_datagrid();
                        Close();
                    }

                }

            }
            else
            {
                // The update path repeats the timer stop and the copy of the RT rates into
                // impostos. The update statement below reads the rates again from the text boxes.
                timer1.Enabled = false;

                if (
                    (rtcombo_uf.Text != "obrigatório" && rtcombo_uf.Text != "")
                    && (rtcombo_municipio.Text != "obrigatório" && rtcombo_municipio.Text != "")
                    && (rttx_cst.Text != "obrigatório" && rttx_cst.Text != "")
                    && (rttx_cClassTrib.Text != "obrigatório" && rttx_cClassTrib.Text != "")
                    && (rttx_NCM.Text != "obrigatório" && rttx_NCM.Text != "")
                    )
                {
                    {
                        decimal cbs;
                        impostos.CBS = decimal.TryParse(rxtx_cbs.Text?.Replace('.', ','), out cbs) ? cbs : decimal.Zero;

                        decimal ibs_estadual;
                        impostos.IBS_ESTADUAL = decimal.TryParse(rttx_IBSESTADUAL.Text?.Replace('.', ','), out ibs_estadual) ? ibs_estadual : decimal.Zero;

                        decimal ibs_municipal;
                        impostos.IBS_MUNICIPAL = decimal.TryParse(rttx_IBSMUNICIPAL.Text?.Replace('.', ','), out ibs_municipal) ? ibs_municipal : decimal.Zero;

                        decimal red_cbs;
                        impostos.REDCBS = decimal.TryParse(rxtx_redcbs.Text?.Replace('.', ','), out red_cbs) ? red_cbs : decimal.Zero;

                        decimal ibs_redestadual;
                        impostos.IBS_REDESTADUAL = decimal.TryParse(rttx_REDIBSESTADUAL.Text?.Replace('.', ','), out ibs_redestadual) ? ibs_redestadual : decimal.Zero;

                        decimal ibs_redmunicipal;
                        impostos.IBS_REDMUNICIPAL = decimal.TryParse(rttx_REDIBSMUNICIPAL.Text?.Replace('.', ','), out ibs_redmunicipal) ? ibs_redmunicipal : decimal.Zero;

                        decimal is_seletivo;
                        impostos.IS_SELETIVO = decimal.TryParse(rttx_IS_SELETIVO.Text?.Replace('.', ','), out is_seletivo) ? is_seletivo : decimal.Zero;

                    }
                }
                else
                {
                    // As on insert, this warning does not stop the save. The RT selector texts are
                    // still written below, whatever they hold.
                    MessageBox.Show("Para calcular os impostos é obrigatório selecionar UF, Município, CST, CCLASSTRIB e NCM.", "Cálculo de Impostos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                trans = conn.BeginTransaction();

                // The placeholder in the WHERE clause comes last, so CODIGO is the last parameter
                // added; OleDb binds by position, and the calls must mirror the SET list in order.
                // This statement writes ALIQUOTA_FCP, which the insert leaves out. It leaves
                // CODIGO, COR, TAMANHO, FAMILIA, the promotion flags, RT_NBS and the selective-tax
                // codes as they are.
                cmd = new OleDbCommand("update Tab_Produtos set SETOR=:SETOR,DESCRICAO=:DESCRICAO,UNITARIO=:UNITARIO,CUSTO=:CUSTO,IMPOSTO_ICMS=:IMPOSTO_ICMS,IMPOSTO_TOTAL=:IMPOSTO_TOTAL,INDICE_IF=:INDICE_IF,TIPO_UNIDADE=:TIPO_UNIDADE,FORNECEDOR=:FORNECEDOR,QTE_ESTOQUE=:QTE_ESTOQUE,QTE_VENDA_DIA=:QTE_VENDA_DIA,FAT_PROD_DIA=:FAT_PROD_DIA,TRES_DIGITOS=:TRES_DIGITOS,INCIDE_DESC_ACR=:INCIDE_DESC_ACR,PEGA_BALANCA=:PEGA_BALANCA,FAB_PROPRIA=:FAB_PROPRIA,COMISSAO=:COMISSAO,EST_MINIMO=:EST_MINIMO,DATA_VALIDADE=:DATA_VALIDADE,ATIVO=:ATIVO,INFORMAR_PRECO=:INFORMAR_PRECO,VENDE_SEM_ESTOQUE=:VENDE_SEM_ESTOQUE,COMANDA=:COMANDA,LISTA_NA_COMANDA=:LISTA_NA_COMANDA,VAI_PARA_TABLET=:VAI_PARA_TABLET,SAT_PRODUTO_E_SERVICO=:SAT_PRODUTO_E_SERVICO,SAT_PRODUTO_E_COMBUSTIVEL=:SAT_PRODUTO_E_COMBUSTIVEL"
                  + ",SAT_SITUACAO_TRIBUTARIA=:SAT_SITUACAO_TRIBUTARIA,SAT_ORIGEM=:SAT_ORIGEM,SAT_ISSQN=:SAT_ISSQN,SAT_PIS=:SAT_PIS,SAT_COFINS=:SAT_COFINS,SAT_ALIQUOTA_PIS=:SAT_ALIQUOTA_PIS,SAT_ALIQUOTA_COFINS=:SAT_ALIQUOTA_COFINS,SAT_ALIQUOTA_ICMS=:SAT_ALIQUOTA_ICMS,ALIQUOTA_FCP=:ALIQUOTA_FCP,SAT_NCM=:SAT_NCM,SAT_CFOP=:SAT_CFOP,SAT_ISS_ALIQUOTA=:SAT_ISS_ALIQUOTA"
                  + ",SAT_ISS_COD_SERVICO=:SAT_ISS_COD_SERVICO,SAT_ISS_ITEM_LISTA_SERVICO=:SAT_ISS_ITEM_LISTA_SERVICO,SAT_ISS_TEM_INCENTIVO=:SAT_ISS_TEM_INCENTIVO,SAT_COD_COMBUSTIVEL=:SAT_COD_COMBUSTIVEL,SAT_PROD_SUBSTITUICAO=:SAT_PROD_SUBSTITUICAO,NFCE_MOD_BASE_CALC=:NFCE_MOD_BASE_CALC,"
                  + "DIAS_VALIDADE=:DIAS_VALIDADE,CEST=:CEST,NFE_MOD_BASE_CALC_ST=:NFE_MOD_BASE_CALC_ST,NFE_TIPO_CALCULO_P_V=:NFE_TIPO_CALCULO_P_V,NFE_IPI=:NFE_IPI,PRODUTO_IMPORTADO=:PRODUTO_IMPORTADO,NFE_SITUACAO_TRIBUTARIA=:NFE_SITUACAO_TRIBUTARIA,NFE_PIS=:NFE_PIS,NFE_COFINS=:NFE_COFINS,NFE_PREDBC=:NFE_PREDBC"
                  + ",PART_NUMBER=:PART_NUMBER,PEDE_DESCR_ADICIONAL=:PEDE_DESCR_ADICIONAL,TEM_DESCONTO_POR_QTE=:TEM_DESCONTO_POR_QTE,QTE_DESCONTO_POR_QTE=:QTE_DESCONTO_POR_QTE,PRECO_DESCONTO_POR_QTE =:PRECO_DESCONTO_POR_QTE"
                  + ",RT_CST=:RT_CST,RT_CCLASSTRIB=:RT_CCLASSTRIB,RT_CBS=:RT_CBS,RT_IBS_ESTADUAL=:RT_IBS_ESTADUAL,RT_IBS_MUNICIPAL=:RT_IBS_MUNICIPAL,RT_IS_SELETIVO=:RT_IS_SELETIVO,RT_REDCBS=:RT_REDCBS,RT_REDIBS_ESTADUAL=:RT_REDIBS_ESTADUAL,RT_REDIBS_MUNICIPAL=:RT_REDIBS_MUNICIPAL"
                  + ", RT_UF_CODUF=:RT_UF_CODUF, RT_MUNICIPIO_COD=:RT_MUNICIPIO_COD, RT_NCM=:RT_NCM, RT_NCM_DESCRICAO=:RT_NCM_DESCRICAO, NFCE_QTRIB=:NFCE_QTRIB "
                  + " where CODIGO=:CODIGO", conn, trans);
                // atualizou becomes true only after the commit. The finally block reads it to
                // decide whether to log the price, reset the fields and close the form.
                bool atualizou = false;
                try
                {
                    byte sub_setor = (byte)0;
                    // The sector follows the same three-character byte rule as on insert. A bad
                    // sector throws into the catch below, and the update is rolled back.
                    sub_setor = Convert.ToByte(tx_setor.Text.Substring(0, 3));
                    cmd.Parameters.AddWithValue("SETOR", sub_setor);
                    cmd.Parameters.AddWithValue("DESCRICAO", ((string)tx_descricao.Text.ToString()));
                    cmd.Parameters.AddWithValue("UNITARIO", Convert.ToDecimal(tx_unitario.Text.ToString()));
                    cmd.Parameters.AddWithValue("CUSTO", Convert.ToDecimal(tx_custo.Text.ToString()));
                    cmd.Parameters.AddWithValue("IMPOSTO_ICMS", Convert.ToDecimal(tx_imposto.Text.ToString()));
                    cmd.Parameters.AddWithValue("IMPOSTO_TOTAL", Convert.ToDecimal(tx_imposto_total.Text.ToString()));
                    cmd.Parameters.AddWithValue("INDICE_IF", 0);
                    cmd.Parameters.AddWithValue("TIPO_UNIDADE", ((string)tx_unidade.Text.ToString()));
                    byte cod_fornecedor;
                    // Unlike on insert, an empty supplier is saved as 0. Any other text still
                    // needs three leading digits with a value from 0 to 255.
                    if (tx_fornecedor.Text == "")
                    { cod_fornecedor = Convert.ToByte("0"); }
                    else
                    { cod_fornecedor = Convert.ToByte(tx_fornecedor.Text.Substring(0, 3)); }
                    cmd.Parameters.AddWithValue("FORNECEDOR", cod_fornecedor);
                    cmd.Parameters.AddWithValue("QTE_ESTOQUE", Convert.ToDecimal(tx_em_estoque.Text.ToString()));
                    // SALDO_NOVO keeps the stock just written, so that after the commit it can be
                    // compared with SALDO_ATUAL.
                    SALDO_NOVO = Convert.ToDecimal(tx_em_estoque.Text.ToString());
                    cmd.Parameters.AddWithValue("QTE_VENDA_DIA", 0);
                    cmd.Parameters.AddWithValue("FAT_PROD_DIA", 0);
                    if (tx_3_digitos.Checked)
                    {
                        cmd.Parameters.AddWithValue("TRES_DIGITOS", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("TRES_DIGITOS", 0);
                    }
                    if (tx_ck_incide_desc_acr.Checked)
                    {
                        cmd.Parameters.AddWithValue("INCIDE_DESC_ACR", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("INCIDE_DESC_ACR", 0);
                    }
                    if (tx_ck_balanca.Checked)
                    {
                        cmd.Parameters.AddWithValue("PEGA_BALANCA", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("PEGA_BALANCA", 0);
                    }
                    if (tx_ck_fabric_propria.Checked)
                    {
                        cmd.Parameters.AddWithValue("FAB_PROPRIA", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("FAB_PROPRIA", 0);
                    }
                    cmd.Parameters.AddWithValue("COMISSAO", Convert.ToDecimal(tx_comissao.Text.ToString()));
                    cmd.Parameters.AddWithValue("EST_MINIMO", Convert.ToDecimal(tx_estoque_minimo.Text.ToString()));
                    // As on insert, the expiry date is thirty days ahead unless tx_validade
                    // converts to a date.
                    DateTime data_da_validade = DateTime.Now;
                    data_da_validade = data_da_validade.AddDays(30);
                    try
                    {
                        data_da_validade = Convert.ToDateTime(tx_validade.Text);
                    }
                    catch { }
                    cmd.Parameters.AddWithValue("DATA_VALIDADE", data_da_validade.Date);
                    if (ck_ativo.Checked)
                    {
                        cmd.Parameters.AddWithValue("ATIVO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("ATIVO", 0);
                    }
                    if (ck_preco_informar.Checked)
                    {
                        cmd.Parameters.AddWithValue("INFORMAR_PRECO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("INFORMAR_PRECO", 0);
                    }
                    if (ck_vende_sem_estoque.Checked)
                    {
                        cmd.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", 0);
                    }
                    int cod_comanda;
                    cod_comanda = 0;
                    // A failed or short comanda text is swallowed here as well, and 0 is sent.
                    try
                    {
                        cod_comanda = Convert.ToByte(tx_comanda.Text.Substring(0, 3));
                    }
                    catch { };
                    cmd.Parameters.AddWithValue("COMANDA", cod_comanda);
                    if (ck_lista_comanda.Checked)
                    {
                        cmd.Parameters.AddWithValue("LISTA_NA_COMANDA", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("LISTA_NA_COMANDA", 0);
                    }
                    if (ck_vai_para_tablet.Checked)
                    {
                        cmd.Parameters.AddWithValue("VAI_PARA_TABLET", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("VAI_PARA_TABLET", 0);
                    }
                    string texto_combo = "";
                    int tamanho;

                    if (ck_e_servico.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_SERVICO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_SERVICO", 0);
                    }
                    if (ck_e_combustivel.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_COMBUSTIVEL", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_PRODUTO_E_COMBUSTIVEL", 0);
                    }
                    // Here the whole extraction sits inside the try, so any failure, including a
                    // missing dash, stores an empty string.
                    try
                    {
                        texto_combo = lista_situacao_tributaria.Text.ToString();
                        tamanho = texto_combo.IndexOf('-');
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                    }
                    catch { texto_combo = ""; }
                    cmd.Parameters.AddWithValue("SAT_SITUACAO_TRIBUTARIA", texto_combo);
                    try
                    {
                        texto_combo = lista_Origem.Text.ToString();
                        tamanho = texto_combo.IndexOf(' ');
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                    }
                    catch { texto_combo = "0"; }
                    // The catch above sets "0", but Convert.ToInt32 runs outside the try. A text
                    // such as "A X" yields "A" and throws into the outer catch, which rolls back
                    // the update. The ISSQN step below works the same way.
                    cmd.Parameters.AddWithValue("SAT_ORIGEM", Convert.ToInt32(texto_combo));
                    try
                    {
                        texto_combo = lista_ISSQN.Text.ToString();
                        tamanho = texto_combo.IndexOf(' ');
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                    }
                    catch { texto_combo = "0"; }
                    cmd.Parameters.AddWithValue("SAT_ISSQN", Convert.ToInt32(texto_combo));
                    try
                    {
                        texto_combo = lista_PIS.Text.ToString();
                        tamanho = texto_combo.IndexOf('-');
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                    }
                    catch { texto_combo = ""; }
                    cmd.Parameters.AddWithValue("SAT_PIS", texto_combo);

                    try
                    {
                        texto_combo = lista_COFINS.Text.ToString();
                        tamanho = texto_combo.IndexOf('-');
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                    }
                    catch { texto_combo = ""; }
                    cmd.Parameters.AddWithValue("SAT_COFINS", texto_combo);
                    // valor_DECIMAL is not set back to 0 between these rates. Each catch sets it
                    // to 0, though, so a failed parse never carries over the previous rate.
                    decimal valor_DECIMAL;
                    valor_DECIMAL = 0;
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_PIS.Text.ToString().Replace('.', ','));
                    }
                    catch { valor_DECIMAL = 0; }
                    cmd.Parameters.AddWithValue("SAT_ALIQUOTA_PIS", valor_DECIMAL);
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_cofins.Text.ToString().Replace('.', ','));
                    }
                    catch { valor_DECIMAL = 0; }
                    cmd.Parameters.AddWithValue("SAT_ALIQUOTA_COFINS", valor_DECIMAL);
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_ICMS.Text.ToString().Replace('.', ','));
                    }
                    catch { valor_DECIMAL = 0; }
                    cmd.Parameters.AddWithValue("SAT_ALIQUOTA_ICMS", valor_DECIMAL);
                    try
                    {
                        // The FCP rate is written only by this update, with the same dot-to-comma
                        // rule as the other rates.
                        valor_DECIMAL = Convert.ToDecimal(tx_aliquota_FCP.Text.ToString().Replace('.', ','));
                    }
                    catch { valor_DECIMAL = 0; }
                    cmd.Parameters.AddWithValue("ALIQUOTA_FCP", valor_DECIMAL);
                    int valor_int;
                    valor_int = 0;
                    if (!int.TryParse(tx_NCM.Text, out valor_int))
                        valor_int = 0;
                    cmd.Parameters.AddWithValue("SAT_NCM", valor_int);
                    valor_int = 0;
                    if (!int.TryParse(tx_CFOP.Text, out valor_int))
                        valor_int = 0;
                    cmd.Parameters.AddWithValue("SAT_CFOP", valor_int);
                    valor_DECIMAL = 0;
                    try
                    {
                        valor_DECIMAL = Convert.ToDecimal(tx_ISS.Text.ToString().Replace('.', ','));
                    }
                    catch
                    {
                        valor_DECIMAL = 0;
                    }
                    cmd.Parameters.AddWithValue("SAT_ISS_ALIQUOTA", valor_DECIMAL);
                    // The service code is stored exactly as typed.
                    cmd.Parameters.AddWithValue("SAT_ISS_COD_SERVICO", tx_ISS_cod_servico.Text);
                    // The same dash rule as on insert: the trimmed text before a dash past the
                    // first position, or an empty string.
                    string raw = lista_serv_lc116_03.Text;
                    int dash = raw.IndexOf('-');
                    if (dash > 0)
                        raw = raw.Substring(0, dash).Trim();
                    else
                        raw = "";
                    cmd.Parameters.AddWithValue("SAT_ISS_ITEM_LISTA_SERVICO", raw);

                    if (ck_iss_incentivo_fiscal.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_ISS_TEM_INCENTIVO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_ISS_TEM_INCENTIVO", 0);
                    }
                    raw = lista_combustivel.Text;

                    dash = raw.IndexOf('-');
                    if (dash > 0)
                        raw = raw.Substring(0, dash).Trim();
                    else
                        raw = "";

                    cmd.Parameters.AddWithValue("SAT_COD_COMBUSTIVEL", raw);

                    if (ck_e_substituicao.Checked)
                    {
                        cmd.Parameters.AddWithValue("SAT_PROD_SUBSTITUICAO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("SAT_PROD_SUBSTITUICAO", 0);
                    }
                    // The base modes again take only the first character as a digit and default to
                    // 0.
                    raw = BASE_CALCULO.Text;
                    int mod_bcalc = 0;
                    try
                    {
                        mod_bcalc = Convert.ToInt32(raw.Substring(0, 1));
                    }
                    catch
                    { }
                    cmd.Parameters.AddWithValue("NFCE_MOD_BASE_CALC", mod_bcalc);
                    // Days of validity must be a whole number or they are stored as 0.
                    int val_int = 0;
                    try
                    {
                        val_int = Convert.ToInt32(tx_dias_validade.Text);
                    }
                    catch
                    {
                        val_int = 0;
                    }
                    cmd.Parameters.AddWithValue("DIAS_VALIDADE", val_int);
                    try
                    {
                        // A CEST that does not convert, including empty text, is saved as 0 here,
                        // while the insert stores an empty string in that case.
                        cmd.Parameters.AddWithValue("CEST", Convert.ToInt32(tx_CEST.Text));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("CEST", 0);
                    }
                    raw = BASE_CALCULO_ST.Text;
                    mod_bcalc = 0;
                    try
                    {
                        mod_bcalc = Convert.ToInt32(raw.Substring(0, 1));
                    }
                    catch
                    { }
                    cmd.Parameters.AddWithValue("NFE_MOD_BASE_CALC_ST", mod_bcalc);
                    // The selected index is stored as is, and -1 is stored when nothing is
                    // selected.
                    cmd.Parameters.AddWithValue("NFE_TIPO_CALCULO_P_V", tx_tipo_calculo_cofins_st_normal.SelectedIndex);
                    cmd.Parameters.AddWithValue("NFE_IPI", combo_situacao_tributaria_ipi.Text);
                    if (ck_produto_importado.Checked)
                    {
                        cmd.Parameters.AddWithValue("PRODUTO_IMPORTADO", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("PRODUTO_IMPORTADO", 0);
                    }
                    // The NF-e situation, PIS and COFINS use the same dash rule as on insert, with
                    // an empty string on failure.
                    texto_combo = Situacao_Tributaria.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("NFE_SITUACAO_TRIBUTARIA", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_SITUACAO_TRIBUTARIA", "");
                    }
                    texto_combo = PIS.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("NFE_PIS", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_PIS", "");
                    }
                    texto_combo = COFINS.Text.ToString();
                    tamanho = texto_combo.IndexOf('-');
                    try
                    {
                        texto_combo = texto_combo.Substring(0, tamanho);
                        texto_combo = texto_combo.Trim();
                        cmd.Parameters.AddWithValue("NFE_COFINS", texto_combo);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_COFINS", "");
                    }
                    try
                    {
                        // Dots are removed before parsing, as on insert, and a failure stores 0.
                        cmd.Parameters.AddWithValue("NFE_PREDBC", Convert.ToDecimal(tx_perc_red_icms.Text.ToString().Replace(".", "")));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("NFE_PREDBC", 0);
                    }
                    cmd.Parameters.AddWithValue("PART_NUMBER", tx_part_number.Text);
                    if (ck_pede_descricao_adicional.Checked)
                    {
                        cmd.Parameters.AddWithValue("PEDE_DESCR_ADICIONAL", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("PEDE_DESCR_ADICIONAL", 0);
                    }

                    if (ck_tem_desconto_qte.Checked)
                    {
                        cmd.Parameters.AddWithValue("TEM_DESCONTO_POR_QTE", 1);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("TEM_DESCONTO_POR_QTE", 0);
                    }
                    // The discount quantity and price are stored whether the discount box is
                    // checked or not, and a failed parse stores 0.
                    try
                    {
                        cmd.Parameters.AddWithValue("QTE_DESCONTO_POR_QTE", Convert.ToInt32(tx_qte_desconto_qte.Text.ToString()));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("QTE_DESCONTO_POR_QTE", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("PRECO_DESCONTO_POR_QTE", Convert.ToDecimal(tx_preco_desconto_qte.Text.ToString().Replace(".", "")));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("PRECO_DESCONTO_POR_QTE", 0);
                    }
                    //RT
                    try
                    {
                        // RT_CST and RT_CCLASSTRIB are stored as their text.
                        cmd.Parameters.AddWithValue("RT_CST", rttx_cst.Text);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_CST", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("RT_CCLASSTRIB", rttx_cClassTrib.Text);
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_CCLASSTRIB", 0);
                    }
                    try
                    {
                        // Unlike the insert path, the RT rates are parsed again from the text
                        // boxes, not taken from impostos. The dot is changed to a comma, so "12.5"
                        // reads as 12,5, as on the insert path.
                        cmd.Parameters.AddWithValue("RT_CBS", Convert.ToDecimal(rxtx_cbs.Text.ToString().Replace('.', ',')));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_CBS", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("RT_IBS_ESTADUAL", Convert.ToDecimal(rttx_IBSESTADUAL.Text.ToString().Replace('.', ',')));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_IBS_ESTADUAL", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("RT_IBS_MUNICIPAL", Convert.ToDecimal(rttx_IBSMUNICIPAL.Text.ToString().Replace('.', ',')));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_IBS_MUNICIPAL", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("RT_IS_SELETIVO", Convert.ToDecimal(rttx_IS_SELETIVO.Text.ToString().Replace('.', ',')));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_IS_SELETIVO", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("RT_REDCBS", Convert.ToDecimal(rxtx_redcbs.Text.ToString().Replace('.', ',')));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_REDCBS", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("RT_REDIBS_ESTADUAL", Convert.ToDecimal(rttx_REDIBSESTADUAL.Text.ToString().Replace('.', ',')));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_REDIBS_ESTADUAL", 0);
                    }
                    try
                    {
                        cmd.Parameters.AddWithValue("RT_REDIBS_MUNICIPAL", Convert.ToDecimal(rttx_REDIBSMUNICIPAL.Text.ToString().Replace('.', ',')));
                    }
                    catch
                    {
                        cmd.Parameters.AddWithValue("RT_REDIBS_MUNICIPAL", 0);
                    }
                    // UF, município, NCM and the NCM description are stored as text, even when the
                    // RT warning above was shown.
                    cmd.Parameters.AddWithValue("RT_UF_CODUF", rtcombo_uf.Text);
                    cmd.Parameters.AddWithValue("RT_MUNICIPIO_COD", rtcombo_municipio.Text);
                    cmd.Parameters.AddWithValue("RT_NCM", rttx_NCM.Text);
                    cmd.Parameters.AddWithValue("RT_NCM_DESCRICAO", rttx_descrNCM.Text);
                    decimal qte_trib;
                    // A tax quantity that fails to parse is stored as 1, as on insert.
                    if (decimal.TryParse(tx_qte_tributaria.Text, out qte_trib))
                    {
                        cmd.Parameters.AddWithValue("NFCE_QTRIB", qte_trib);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("NFCE_QTRIB", 1);
                    }
                    // CODIGO binds to the WHERE clause. The row count returned by ExecuteNonQuery
                    // is not checked, so a code with no matching row still counts as saved.
                    cmd.Parameters.AddWithValue("CODIGO", ((string)tx_codigo.Text.ToString()));
                    cmd.ExecuteNonQuery();

                    trans.Commit();
                    // This line is reached only after a successful commit, so the finally block
                    // runs its reset only for a saved update.
                    atualizou = true;

                    // atualiza_saldo is called only when the stock changed, with the new value and
                    // then the old one. For example, a change from 10 to 7 calls it with 7 and 10.
                    // The call runs after the commit, outside this transaction.
                    if (SALDO_NOVO != SALDO_ATUAL)
                    {
                        atualiza_saldo(SALDO_NOVO, SALDO_ATUAL);
                    }

                    // The return still runs the finally block, where atualizou decides whether the
                    // form is reset and closed.
                    return;
                }
                catch (Exception zi1)
                {
                    // The full exception is shown, then the update is rolled back. The finally
                    // block leaves the fields and the form open.
                    MessageBox.Show(zi1.ToString());
                    trans.Rollback();
                    return;
                }
                finally
                {
                    // The connection is closed before the price log and the grid refresh, on both
                    // success and failure.
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    if (atualizou)
                    {
                        // The price change is logged only when UNITARIO differs from UNITARIO_ANTIGO.
                        // This runs only when the update succeeded.
                        if (UNITARIO_ANTIGO != UNITARIO)
                        {
                            Class_Rotinas.Guarda_Preco_Alterado(tx_codigo.Text, tx_descricao.Text, UNITARIO);
                        }
                        // On update, the form is cleared and closed only after a successful save.
                        tx_codigo.Text = "";
                        tx_custo.Text = "0,00";
                        tx_descricao.Text = "";
                        // Stock and minimum stock are reset to "0" here, while the insert path
                        // leaves them as typed.
                        tx_em_estoque.Text = "0";
                        tx_estoque_minimo.Text = "0";
                        tx_unitario.Text = "0,00";
                        tx_codigo.Focus();
                        // The expiry text is refilled with the default of thirty days ahead, in
                        // the short date format of the current culture.
                        tx_validade.Text = DateTime.Now.AddDays(30).ToShortDateString();
                        atualizar_datagrid();
                        Close();
                    }

                }
            }

        }
    }
}
