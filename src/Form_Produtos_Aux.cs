/*
 * Opens a product record dialog for adding, cloning or editing a product, and does almost all its
 * work in the Load handler. The form's Tag picks a mode, kept in O_QUE_FAZER as 1 (include), 2
 * (alter) or 3 (clone). Lookup combos are filled next, through global helpers and the form's own
 * Preenche_ methods. For alter and clone, each column of the DataRow handed to the constructor is
 * then copied into its control; many combos are matched by searching their item text, so they must
 * already be filled. The tax-reform (rt*) fields get red when empty or holding a placeholder, and
 * the last steps adjust the substitution, service and fuel controls.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using quaroNix.Retorma_Tributaria;

namespace quaroNix
{
	public partial class Form_Produtos_Aux : Form
	{
		/// <summary>
		/// Form that opened this dialog, stored by the constructor.
		/// </summary>
		private Form_Produtos m_parent;
		/// <summary>
		/// Row whose columns fill the controls in alter and clone modes; Load never reads it in
		/// include mode.
		/// </summary>
		private System.Data.DataRow ROW_SELECIONADA;
		/// <summary>
		/// UNITARIO, UNITARIO_ANTIGO and CUSTO are parsed back from the formatted text boxes, so
		/// they carry the two or three decimal rounding of the display. SALDO_ATUAL comes straight
		/// from QTE_ESTOQUE. Load does not set SALDO_NOVO.
		/// </summary>
		private decimal UNITARIO, UNITARIO_ANTIGO, CUSTO, SALDO_ATUAL, SALDO_NOVO;
		/// <summary>
		/// True for include and clone, false for alter; the default mode branch leaves it
		/// unchanged.
		/// </summary>
		private bool PRIMEIRA_VEZ;
		private velmeTix.TAB_SO_IMPOSTOS impostos = new velmeTix.TAB_SO_IMPOSTOS();

		/// <summary>
		/// Stores the parent and row before InitializeComponent runs. The caller must set Tag
		/// before the form loads, because Load calls Tag.ToString() and a null Tag throws there.
		/// </summary>
		public Form_Produtos_Aux(Form_Produtos frm1, System.Data.DataRow rw)
		{
			m_parent = frm1;
			ROW_SELECIONADA = rw;
			InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form first shows. It fills combos, sets the mode and, for alter or
		/// clone, copies the row into the controls. Returns early if the row's sector or comanda is
		/// not in its combo.
		/// </summary>
		private void Form_Produtos_Aux_Load(object sender, EventArgs e)
		{
			this.helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
			// The wait cursor covers the modal Form_Aguardar below, which blocks until that dialog
			// closes.
			Cursor.Current = Cursors.WaitCursor;
			Form_Aguardar form = new Form_Aguardar("Baixando tabelas da Sefaz toda virada de mês", "", "", "");
			form.ShowDialog();
			Cursor.Current = Cursors.Default;
			GC.Collect();
			lbl_escolha.Visible = false;
			// Builds the connection object from the global connection settings; Load only creates
			// it and does not open it.
			OleDbConnectionStringBuilder cnn_string_pdv = Variaveis_Globais.cria_conexao();
			this.conn = new OleDbConnection(cnn_string_pdv.ToString());
			// Picks the mode from Tag. Any unknown value falls to mode 1 without changing
			// PRIMEIRA_VEZ, the button caption or butt_next.
			switch (base.Tag.ToString())
			{
			case "INCLUIR":
				this.O_QUE_FAZER = 1;
				this.PRIMEIRA_VEZ = true;
				this.butt_incluir.Text = "&Incluir este produto";
				this.butt_next.Enabled = true;
				break;
			// Clone uses mode 3: the buttons look like include, but the row's values are copied in
			// later, and the code box stays editable.
			case "CLONAR":
				this.O_QUE_FAZER = 3;
				this.PRIMEIRA_VEZ = true;
				this.butt_incluir.Text = "&Incluir este produto";
				this.butt_next.Enabled = true;
				break;
			// Alter disables butt_next and relabels the main button; the product code box is
			// locked further down.
			case "ALTERAR":
				this.O_QUE_FAZER = 2;
				this.PRIMEIRA_VEZ = false;
				this.butt_incluir.Text = "&Alterar este produto";
				this.butt_next.Enabled = false;
				break;
			default:
				this.O_QUE_FAZER = 1;
				break;
			}
			// A regime flag of 0 labels the tax situation combo CST; any other value labels it
			// CSOSN.
			if (Variaveis_Globais.SAT_SIMPLES_NACIONAL == 0)
			{
				this.lbl_situacao_tributaria.Text = "Sit Trib (CST)";
			}
			else
			{
				this.lbl_situacao_tributaria.Text = "Sit Trib (CSOSN)";
			}
			// Each combo fill has its own try, so one failure shows a short message and the
			// remaining fills still run.
			try
			{
				Variaveis_Globais.Carrega_Combos_NFe(this.Situacao_Tributaria, this.PIS, this.COFINS, this.BASE_CALCULO_ST);
			}
			catch
			{
				MessageBox.Show("carrega combos nfe");
			}
			try
			{
				Variaveis_Globais.Carrega_Combo_IPI(this.combo_situacao_tributaria_ipi);
			}
			catch
			{
				MessageBox.Show("carrega combos ipi");
			}
			try
			{
				this.Preenche_Combo_Setores();
			}
			catch
			{
				MessageBox.Show("carrega combos setores");
			}
			try
			{
				this.Preenche_Combo_Unidades();
			}
			catch
			{
				MessageBox.Show("carrega combos unidades");
			}
			try
			{
				this.Preenche_Combo_Fornecedores();
			}
			catch
			{
				MessageBox.Show("carrega combos fornecedores");
			}
			try
			{
				this.Preenche_Combo_Comandas();
			}
			catch
			{
				MessageBox.Show("carrega combo comandas");
			}
			try
			{
				this.Preenche_Combo_Servicos_LC116();
			}
			catch
			{
				MessageBox.Show("carrega combos lc116");
			}
			int c = this.lista_serv_lc116_03.Items.Count;
			try
			{
				// Both calls share one try: if Carrega_Combos throws, Trata_Simples_Nacional is
				// skipped.
				this.Carrega_Combos();
				this.Trata_Simples_Nacional();
			}
			catch
			{
				MessageBox.Show("carrega combos Nfe");
			}
			c = this.lista_serv_lc116_03.Items.Count;
			try
			{
				this.Preenche_Codigo_Combustivel();
			}
			catch
			{
				MessageBox.Show("carrega combustivel");
			}
			try
			{
				this.Preenche_Combo_RTUFS();
			}
			catch
			{
				MessageBox.Show("erro carregar UFs");
			}
			try
			{
				this.Preenche_Combo_RTMUNICIPIOS();
			}
			catch
			{
				MessageBox.Show("erro carregar Municipios");
			}
			// Include only sets the prompt and focus. Alter and clone share one branch that copies
			// the selected row into the controls.
			switch (this.O_QUE_FAZER)
			{
			case 1:
				this.lbl_info.Text = "DIGITE UM CÓDIGO PARA O NOVO PRODUTO E TECLE <ENTER>";
				this.tx_codigo.Focus();
				break;
			case 2:
			case 3:
				// Only alter copies CODIGO; clone leaves the code box as it is, so a new code can
				// be typed.
				if (this.O_QUE_FAZER == 2)
				{
					try
					{
						this.tx_codigo.Text = this.ROW_SELECIONADA["CODIGO"].ToString();
					}
					catch
					{
						this.tx_codigo.Text = "";
					}
				}
				try
				{
					this.tx_descricao.Text = this.ROW_SELECIONADA["DESCRICAO"].ToString();
				}
				catch
				{
					this.tx_descricao.Text = "";
				}
				int i = 0;
				try
				{
					// The cast succeeds only if SETOR holds a boxed int. Otherwise i stays 0 and
					// the search below looks for "000".
					i = (int)this.ROW_SELECIONADA["SETOR"];
				}
				catch
				{
					this.tx_setor.Text = "";
				}
				int j = 0;
				try
				{
					// FindString matches the first item starting with the zero-padded code, e.g.
					// sector 7 searches "007". If nothing matches, the form closes and Load
					// returns, skipping every later step, including the final checkbox updates.
					j = this.tx_setor.FindString(i.ToString("000"));
					if (j < 0)
					{
						MessageBox.Show("Setor: " + i + " não está cadastrado. Cadastrar este setor antes de alterar o produto.", "Cadastrar Setor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						this.Close();
						this.Dispose();
						GC.Collect();
						return;
					}
					this.tx_setor.SelectedIndex = j;
				}
				catch
				{
					this.tx_setor.Text = "";
				}
				int k = 0;
				try
				{
					// COMANDA goes through Convert, so numeric text works too; a failure leaves k
					// at 0 and the search looks for "000".
					k = Convert.ToInt32(this.ROW_SELECIONADA["COMANDA"].ToString());
				}
				catch
				{
					this.tx_comanda.Text = "";
				}
				j = 0;
				try
				{
					j = this.tx_comanda.FindString(k.ToString("000"));
					if (j < 0)
					{
						MessageBox.Show("Comanda: " + k + " não está cadastrada. Cadastrar esta comanda antes de alterar o produto.", "Cadastrar Comanda", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						this.Close();
						this.Dispose();
						GC.Collect();
						return;
					}
					this.tx_comanda.SelectedIndex = j;
				}
				catch
				{
					this.tx_comanda.Text = "";
				}
				try
				{
					i = (int)this.ROW_SELECIONADA["FORNECEDOR"];
					// A supplier is selected only when the id is positive. An id missing from the
					// list gives FindString -1, and setting SelectedIndex to -1 clears the
					// selection.
					if (i > 0)
					{
						j = this.tx_fornecedor.FindString(i.ToString("000"));
						this.tx_fornecedor.SelectedIndex = j;
					}
				}
				catch
				{
					this.tx_fornecedor.Text = "";
				}
				try
				{
					// TRES_DIGITOS "1" shows price and cost with three decimals, e.g. 12,5 becomes
					// 12,500; any other value uses two. If a conversion fails, both boxes show
					// 0,00 and UNITARIO/CUSTO keep their earlier values.
					if (this.ROW_SELECIONADA["TRES_DIGITOS"].ToString() == "1")
					{
						this.tx_3_digitos.Checked = true;
						this.tx_unitario.Text = string.Format("{0:N3}", Convert.ToDecimal(this.ROW_SELECIONADA["UNITARIO"].ToString()));
						this.tx_custo.Text = string.Format("{0:N3}", Convert.ToDecimal(this.ROW_SELECIONADA["CUSTO"].ToString()));
					}
					else
					{
						this.tx_3_digitos.Checked = false;
						this.tx_unitario.Text = string.Format("{0:N2}", Convert.ToDecimal(this.ROW_SELECIONADA["UNITARIO"].ToString()));
						this.tx_custo.Text = string.Format("{0:N2}", Convert.ToDecimal(this.ROW_SELECIONADA["CUSTO"].ToString()));
					}
					this.UNITARIO = Convert.ToDecimal(this.tx_unitario.Text.ToString());
					this.UNITARIO_ANTIGO = this.UNITARIO;
					this.CUSTO = Convert.ToDecimal(this.tx_custo.Text.ToString());
				}
				catch
				{
					this.tx_3_digitos.Checked = false;
					this.tx_unitario.Text = "0,00";
					this.tx_custo.Text = "0,00";
				}
				// Flag columns are compared as text with "1". Any other value, including DBNull,
				// whose text is empty, unchecks the box.
				if (this.ROW_SELECIONADA["TEM_DESCONTO_POR_QTE"].ToString() == "1")
				{
					this.ck_tem_desconto_qte.Checked = true;
				}
				else
				{
					this.ck_tem_desconto_qte.Checked = false;
				}
				try
				{
					this.tx_qte_desconto_qte.Text = this.ROW_SELECIONADA["QTE_DESCONTO_POR_QTE"].ToString();
				}
				catch
				{
					this.tx_qte_desconto_qte.Text = "0";
				}
				try
				{
					this.tx_preco_desconto_qte.Text = string.Format("{0:N2}", Convert.ToDecimal(this.ROW_SELECIONADA["PRECO_DESCONTO_POR_QTE"].ToString()));
				}
				catch
				{
					this.tx_preco_desconto_qte.Text = "0,00";
				}
				try
				{
					this.tx_imposto.Text = string.Format("{0:N2}", Convert.ToDecimal(this.ROW_SELECIONADA["IMPOSTO_ICMS"].ToString()));
				}
				catch
				{
					this.tx_imposto.Text = "0,00";
				}
				try
				{
					this.tx_imposto_total.Text = string.Format("{0:N2}", Convert.ToDecimal(this.ROW_SELECIONADA["IMPOSTO_TOTAL"].ToString()));
				}
				catch
				{
					this.tx_imposto_total.Text = "0,00";
				}
				try
				{
					this.tx_unidade.Text = this.ROW_SELECIONADA["TIPO_UNIDADE"].ToString();
				}
				catch
				{
					this.tx_unidade.Text = "un";
				}
				try
				{
					// "0.##" drops trailing zeros: 5,00 shows as 5 and 2,50 as 2,5.
					this.tx_em_estoque.Text = string.Format("{0:0.##}", Convert.ToDecimal(this.ROW_SELECIONADA["QTE_ESTOQUE"].ToString()));
				}
				catch
				{
					this.tx_em_estoque.Text = "0";
				}
				try
				{
					// SALDO_ATUAL keeps the column's full precision, unlike the rounded display
					// above.
					this.SALDO_ATUAL = Convert.ToDecimal(this.ROW_SELECIONADA["QTE_ESTOQUE"].ToString());
				}
				catch
				{
					this.SALDO_ATUAL = 0m;
				}
				try
				{
					this.tx_estoque_minimo.Text = string.Format("{0:0.##}", Convert.ToDecimal(this.ROW_SELECIONADA["EST_MINIMO"].ToString()));
				}
				catch
				{
					this.tx_estoque_minimo.Text = "0";
				}
				try
				{
					this.tx_comissao.Text = this.ROW_SELECIONADA["COMISSAO"].ToString();
				}
				catch
				{
					this.tx_comissao.Text = "0,00";
				}
				try
				{
					// An empty or unparsable date throws in Convert and leaves the validity box
					// blank.
					DateTime d = Convert.ToDateTime(this.ROW_SELECIONADA["DATA_VALIDADE"].ToString());
					this.tx_validade.Text = d.ToShortDateString();
				}
				catch
				{
					this.tx_validade.Text = "";
				}
				try
				{
					this.tx_dias_validade.Text = this.ROW_SELECIONADA["DIAS_VALIDADE"].ToString();
				}
				catch
				{
					this.tx_dias_validade.Text = "0";
				}
				// One try wraps all the flags and SAT/NFCe fields down to the base-calculation
				// combo. The first exception silently skips everything after it in this block,
				// e.g. a non-numeric SAT_ALIQUOTA_COFINS leaves the ICMS, FCP and ISS boxes
				// untouched.
				try
				{
					if (this.ROW_SELECIONADA["ATIVO"].ToString() == "1")
					{
						this.ck_ativo.Checked = true;
					}
					else
					{
						this.ck_ativo.Checked = false;
					}
					if (this.ROW_SELECIONADA["INCIDE_DESC_ACR"].ToString() == "1")
					{
						this.tx_ck_incide_desc_acr.Checked = true;
					}
					else
					{
						this.tx_ck_incide_desc_acr.Checked = false;
					}
					if (this.ROW_SELECIONADA["PEGA_BALANCA"].ToString() == "1")
					{
						this.tx_ck_balanca.Checked = true;
					}
					else
					{
						this.tx_ck_balanca.Checked = false;
					}
					if (this.ROW_SELECIONADA["FAB_PROPRIA"].ToString() == "1")
					{
						this.tx_ck_fabric_propria.Checked = true;
					}
					else
					{
						this.tx_ck_fabric_propria.Checked = false;
					}
					if (this.ROW_SELECIONADA["INFORMAR_PRECO"].ToString() == "1")
					{
						this.ck_preco_informar.Checked = true;
					}
					else
					{
						this.ck_preco_informar.Checked = false;
					}
					if (this.ROW_SELECIONADA["VENDE_SEM_ESTOQUE"].ToString() == "1")
					{
						this.ck_vende_sem_estoque.Checked = true;
					}
					else
					{
						this.ck_vende_sem_estoque.Checked = false;
					}
					if (this.ROW_SELECIONADA["LISTA_NA_COMANDA"].ToString() == "1")
					{
						this.ck_lista_comanda.Checked = true;
					}
					else
					{
						this.ck_lista_comanda.Checked = false;
					}
					if (this.ROW_SELECIONADA["VAI_PARA_TABLET"].ToString() == "1")
					{
						this.ck_vai_para_tablet.Checked = true;
					}
					else
					{
						this.ck_vai_para_tablet.Checked = false;
					}
					if (this.ROW_SELECIONADA["PEDE_DESCR_ADICIONAL"].ToString() == "1")
					{
						this.ck_pede_descricao_adicional.Checked = true;
					}
					else
					{
						this.ck_pede_descricao_adicional.Checked = false;
					}
					if (this.ROW_SELECIONADA["SAT_PRODUTO_E_SERVICO"].ToString() == "1")
					{
						this.ck_e_servico.Checked = true;
					}
					else
					{
						this.ck_e_servico.Checked = false;
					}
					if (this.ROW_SELECIONADA["SAT_PRODUTO_E_COMBUSTIVEL"].ToString() == "1")
					{
						this.ck_e_combustivel.Checked = true;
					}
					else
					{
						this.ck_e_combustivel.Checked = false;
					}
					if (this.ROW_SELECIONADA["SAT_PROD_SUBSTITUICAO"].ToString() == "1")
					{
						this.ck_e_substituicao.Checked = true;
					}
					else
					{
						this.ck_e_substituicao.Checked = false;
					}
					// SAT_ISSQN is one-based: 3 selects index 2; 0, negative or empty selects
					// index 0.
					string ISSQN = this.ROW_SELECIONADA["SAT_ISSQN"].ToString();
					try
					{
						if (ISSQN.Length > 0)
						{
							int ISSQNN = Convert.ToInt32(ISSQN);
							if (ISSQNN > 0)
							{
								this.lista_ISSQN.SelectedIndex = ISSQNN - 1;
							}
							else
							{
								this.lista_ISSQN.SelectedIndex = 0;
							}
						}
						else
						{
							this.lista_ISSQN.SelectedIndex = 0;
						}
					}
					catch
					{
						this.lista_ISSQN.SelectedIndex = 0;
					}
					ISSQN = this.ROW_SELECIONADA["SAT_ORIGEM"].ToString();
					try
					{
						if (ISSQN.Length > 0)
						{
							// SAT_ORIGEM is used directly as the combo index; a value past the
							// item count throws and falls to index 0.
							int SelctIndex = Convert.ToInt32(ISSQN);
							this.lista_Origem.SelectedIndex = SelctIndex;
						}
						else
						{
							this.lista_Origem.SelectedIndex = 0;
						}
					}
					catch
					{
						this.lista_Origem.SelectedIndex = 0;
					}
					this.tx_qte_tributaria.Text = this.ROW_SELECIONADA["NFCE_QTRIB"].ToString();
					// Items are matched with Contains, so the first item holding the stored code
					// wins. An empty code matches the first item, because every string contains
					// the empty string. With no match, the selection stays as it was.
					string PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_COD_COMBUSTIVEL"].ToString();
					int jj = 0;
					try
					{
						foreach (object itm in this.lista_combustivel.Items)
						{
							if (itm.ToString().Contains(PROD_ARRUMA_STRING))
							{
								this.lista_combustivel.SelectedIndex = jj;
								break;
							}
							jj++;
						}
					}
					catch
					{
						this.lista_combustivel.SelectedIndex = 0;
					}
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_SITUACAO_TRIBUTARIA"].ToString();
					jj = 0;
					try
					{
						foreach (object itm2 in this.lista_situacao_tributaria.Items)
						{
							if (itm2.ToString().Contains(PROD_ARRUMA_STRING))
							{
								this.lista_situacao_tributaria.SelectedIndex = jj;
								break;
							}
							jj++;
						}
					}
					catch
					{
						this.lista_situacao_tributaria.SelectedIndex = 0;
					}
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_PIS"].ToString();
					jj = 0;
					try
					{
						foreach (object itm3 in this.lista_PIS.Items)
						{
							if (itm3.ToString().Contains(PROD_ARRUMA_STRING))
							{
								this.lista_PIS.SelectedIndex = jj;
								this.lista_PIS.Refresh();
								break;
							}
							jj++;
						}
					}
					catch
					{
						this.lista_PIS.SelectedIndex = 0;
					}
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_NCM"].ToString();
					// NCM is left-padded to 8 digits, e.g. 1234567 becomes 01234567, and an empty
					// value becomes 00000000. It is also copied into the tax-reform NCM box, which
					// RT_NCM may overwrite later.
					this.tx_NCM.Text = PROD_ARRUMA_STRING.PadLeft(8, '0');
					this.rttx_NCM.Text = PROD_ARRUMA_STRING.PadLeft(8, '0');
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_CFOP"].ToString();
					this.tx_CFOP.Text = PROD_ARRUMA_STRING;
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["CEST"].ToString();
					// CEST is left-padded to 7 digits in the same way.
					this.tx_CEST.Text = PROD_ARRUMA_STRING.PadLeft(7, '0');
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_COFINS"].ToString();
					jj = 0;
					try
					{
						foreach (object itm4 in this.lista_COFINS.Items)
						{
							if (itm4.ToString().Contains(PROD_ARRUMA_STRING))
							{
								this.lista_COFINS.SelectedIndex = jj;
								this.lista_COFINS.Refresh();
								break;
							}
							jj++;
						}
					}
					catch
					{
						this.lista_COFINS.SelectedIndex = 0;
					}
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_ALIQUOTA_PIS"].ToString();
					// An empty or non-numeric PIS rate shows as 0,00.
					try
					{
						this.tx_PIS.Text = string.Format("{0:N2}", Convert.ToDecimal(PROD_ARRUMA_STRING));
					}
					catch
					{
						this.tx_PIS.Text = "0,00";
					}
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_ALIQUOTA_COFINS"].ToString();
					// These rate conversions have no catch of their own, so an empty or
					// non-numeric value ends the surrounding try block.
					this.tx_cofins.Text = string.Format("{0:N2}", Convert.ToDecimal(PROD_ARRUMA_STRING));
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_ALIQUOTA_ICMS"].ToString();
					this.tx_ICMS.Text = string.Format("{0:N2}", Convert.ToDecimal(PROD_ARRUMA_STRING));
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["ALIQUOTA_FCP"].ToString();
					this.tx_aliquota_FCP.Text = string.Format("{0:N2}", Convert.ToDecimal(PROD_ARRUMA_STRING));
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_ISS_ALIQUOTA"].ToString();
					this.tx_ISS.Text = string.Format("{0:N2}", Convert.ToDecimal(PROD_ARRUMA_STRING));
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_ISS_COD_SERVICO"].ToString();
					this.tx_ISS_cod_servico.Text = PROD_ARRUMA_STRING;
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_ISS_ITEM_LISTA_SERVICO"].ToString();
					jj = 0;
					c = this.lista_serv_lc116_03.Items.Count;
					try
					{
						// Service list item is matched with Contains, just like the fuel and PIS
						// lists.
						foreach (object itm5 in this.lista_serv_lc116_03.Items)
						{
							if (itm5.ToString().Contains(PROD_ARRUMA_STRING))
							{
								this.lista_serv_lc116_03.SelectedIndex = jj;
								break;
							}
							jj++;
						}
					}
					catch
					{
						this.lista_serv_lc116_03.SelectedIndex = 0;
					}
					PROD_ARRUMA_STRING = this.ROW_SELECIONADA["SAT_ISS_TEM_INCENTIVO"].ToString();
					if (PROD_ARRUMA_STRING == "1")
					{
						this.ck_iss_incentivo_fiscal.Checked = true;
					}
					else
					{
						this.ck_iss_incentivo_fiscal.Checked = false;
					}
					// NFCE_MOD_BASE_CALC is used directly as the combo index; an empty value
					// selects 0.
					ISSQN = this.ROW_SELECIONADA["NFCE_MOD_BASE_CALC"].ToString();
					try
					{
						if (ISSQN.Length > 0)
						{
							int SelctIndex2 = Convert.ToInt32(ISSQN);
							this.BASE_CALCULO.SelectedIndex = SelctIndex2;
						}
						else
						{
							this.BASE_CALCULO.SelectedIndex = 0;
						}
					}
					catch
					{
						this.BASE_CALCULO.SelectedIndex = 0;
					}
				}
				catch
				{
				}
				// Clone keeps the code box editable and focuses it for a new code. Alter disables
				// it and puts the cursor in the description.
				if (this.O_QUE_FAZER == 3)
				{
					this.tx_codigo.Enabled = true;
					this.tx_codigo.Focus();
				}
				else
				{
					this.tx_codigo.Enabled = false;
					this.tx_descricao.Focus();
				}
				// The reads from here on are outside the large try above, each with its own
				// handling or none.
				string MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_MOD_BASE_CALC_ST"].ToString();
				try
				{
					if (MOD_BASE_CALC_ST.Length > 0)
					{
						int SelctIndex3 = Convert.ToInt32(MOD_BASE_CALC_ST);
						this.BASE_CALCULO_ST.SelectedIndex = SelctIndex3;
					}
					else
					{
						this.BASE_CALCULO_ST.SelectedIndex = 0;
					}
				}
				catch
				{
				}
				// NFE_TIPO_CALCULO_P_V defaults to index 1 here. The same column is read again
				// further down with default 0, and that later assignment is the one that stays.
				MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_TIPO_CALCULO_P_V"].ToString();
				try
				{
					if (MOD_BASE_CALC_ST.Length > 0)
					{
						int SelctIndex4 = Convert.ToInt32(MOD_BASE_CALC_ST);
						this.tx_tipo_calculo_cofins_st_normal.SelectedIndex = SelctIndex4;
					}
					else
					{
						this.tx_tipo_calculo_cofins_st_normal.SelectedIndex = 1;
					}
				}
				catch
				{
					this.tx_tipo_calculo_cofins_st_normal.SelectedIndex = 1;
				}
				MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_PREDBC"].ToString();
				// The reduction percentage fills both the NFe and NFCe boxes when present. When
				// empty, only the NFe box is set to 0,00.
				if (MOD_BASE_CALC_ST.Length > 0)
				{
					this.tx_perc_red_icms.Text = string.Format("{0:N2}", Convert.ToDecimal(MOD_BASE_CALC_ST));
					this.tx_perc_red_icms_NFCE.Text = string.Format("{0:N2}", Convert.ToDecimal(MOD_BASE_CALC_ST));
				}
				else
				{
					this.tx_perc_red_icms.Text = "0,00";
				}
				// Putting the stored text into the IPI combo's Text; if nothing results, the combo
				// falls back to the fixed index 13.
				this.combo_situacao_tributaria_ipi.Text = this.ROW_SELECIONADA["NFE_IPI"].ToString();
				if (this.combo_situacao_tributaria_ipi.Text == "")
				{
					this.combo_situacao_tributaria_ipi.SelectedIndex = 13;
				}
				MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_SITUACAO_TRIBUTARIA"].ToString();
				int ii = 0;
				try
				{
					if (MOD_BASE_CALC_ST.Length > 0)
					{
						// First item containing the stored code is selected. An empty code clears
						// the text instead of matching the first item.
						foreach (object itm6 in this.Situacao_Tributaria.Items)
						{
							if (itm6.ToString().Contains(MOD_BASE_CALC_ST))
							{
								this.Situacao_Tributaria.SelectedIndex = ii;
								break;
							}
							ii++;
						}
					}
					else
					{
						this.Situacao_Tributaria.Text = "";
					}
				}
				catch
				{
					this.Situacao_Tributaria.Text = "";
				}
				MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_PIS"].ToString();
				ii = 0;
				try
				{
					if (MOD_BASE_CALC_ST.Length > 0)
					{
						foreach (object itm7 in this.PIS.Items)
						{
							if (itm7.ToString().Contains(MOD_BASE_CALC_ST))
							{
								this.PIS.SelectedIndex = ii;
								break;
							}
							ii++;
						}
					}
					else
					{
						this.PIS.Text = "";
					}
				}
				catch
				{
					this.PIS.Text = "";
				}
				MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_COFINS"].ToString();
				ii = 0;
				try
				{
					if (MOD_BASE_CALC_ST.Length > 0)
					{
						foreach (object itm8 in this.COFINS.Items)
						{
							if (itm8.ToString().Contains(MOD_BASE_CALC_ST))
							{
								this.COFINS.SelectedIndex = ii;
								break;
							}
							ii++;
						}
					}
					else
					{
						this.COFINS.Text = "";
					}
				}
				catch
				{
					this.COFINS.Text = "";
				}
				// Second read of NFE_TIPO_CALCULO_P_V; an empty or bad value now gives index 0,
				// replacing the index 1 set earlier.
				MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_TIPO_CALCULO_P_V"].ToString();
				try
				{
					if (MOD_BASE_CALC_ST.Length > 0)
					{
						int SelctIndex5 = Convert.ToInt32(MOD_BASE_CALC_ST);
						this.tx_tipo_calculo_cofins_st_normal.SelectedIndex = SelctIndex5;
					}
					else
					{
						this.tx_tipo_calculo_cofins_st_normal.SelectedIndex = 0;
					}
				}
				catch
				{
					this.tx_tipo_calculo_cofins_st_normal.SelectedIndex = 0;
				}
				// Sets the NFe reduction box again from the same column, with the same result as
				// above.
				MOD_BASE_CALC_ST = this.ROW_SELECIONADA["NFE_PREDBC"].ToString();
				if (MOD_BASE_CALC_ST.Length > 0)
				{
					this.tx_perc_red_icms.Text = string.Format("{0:N2}", Convert.ToDecimal(MOD_BASE_CALC_ST));
				}
				else
				{
					this.tx_perc_red_icms.Text = "0,00";
				}
				try
				{
					this.tx_part_number.Text = this.ROW_SELECIONADA["PART_NUMBER"].ToString();
				}
				catch
				{
					this.tx_part_number.Text = "";
				}
				if (this.ROW_SELECIONADA["PRODUTO_IMPORTADO"].ToString() == "1")
				{
					this.ck_produto_importado.Checked = true;
				}
				else
				{
					this.ck_produto_importado.Checked = false;
				}
				try
				{
					// Both grids fill in one try; a failure in the ingredients grid skips the
					// suppliers grid, and nothing is reported.
					this.Preenche_Datagrid_Ingredientes();
					this.Preenche_Datagrid_Fornecedores();
				}
				catch
				{
				}
				string rt_uf = this.ROW_SELECIONADA["RT_UF_CODUF"].ToString();
				// Blank state code clears the selection; otherwise FindStringExact needs the whole
				// item text to match, and a miss gives -1.
				if (string.IsNullOrWhiteSpace(rt_uf))
				{
					this.rtcombo_uf.SelectedIndex = -1;
				}
				else
				{
					int idx = this.rtcombo_uf.FindStringExact(rt_uf.Trim());
					this.rtcombo_uf.SelectedIndex = idx;
					try
					{
						// The selected text is split on '-' and '/' with empty pieces dropped, and
						// the third piece is taken as the state abbreviation; e.g. "A-B/C" gives
						// C. Text with fewer than three pieces throws, and the municipality
						// refresh is skipped.
						string[] parts = this.rtcombo_uf.Text.Split(new char[2] { '-', '/' }, StringSplitOptions.RemoveEmptyEntries);
						string sigla_uf = parts[2].Trim();
						// If the local database has no municipalities for this state, a modal
						// Form_Aguardar in MUNICIPIOS mode loads them before the combo is
						// refilled.
						if (!Class_RT_AtualizarBD.PegaExisteRegistroMunicipiosDestaUF(sigla_uf))
						{
							new Form_Aguardar("Buscar Municipios desta " + sigla_uf, "MUNICIPIOS", sigla_uf, "").ShowDialog();
						}
						this.Preenche_Combo_RTMUNICIPIOS();
					}
					catch
					{
					}
				}
				string rt_municipio = this.ROW_SELECIONADA["RT_MUNICIPIO_COD"].ToString();
				// Municipality selection also needs an exact full-text match; blank or not found
				// leaves no selection.
				if (string.IsNullOrWhiteSpace(rt_municipio))
				{
					this.rtcombo_municipio.SelectedIndex = -1;
				}
				else
				{
					int idx2 = this.rtcombo_municipio.FindStringExact(rt_municipio.Trim());
					this.rtcombo_municipio.SelectedIndex = idx2;
				}
				// Each RT column replaces its box only when the row has text; otherwise the box
				// keeps its earlier value, e.g. the padded SAT_NCM copied earlier.
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_NCM"].ToString()))
				{
					this.rttx_NCM.Text = this.ROW_SELECIONADA["RT_NCM"].ToString();
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_NCM_DESCRICAO"].ToString()))
				{
					this.rttx_descrNCM.Text = this.ROW_SELECIONADA["RT_NCM_DESCRICAO"].ToString();
				}
				else
				{
					// With no stored NCM description, it is looked up from the NCM now in the box.
					this.rttx_descrNCM.Text = Class_RT_AtualizarBD.PegaDescricaoNCM(this.rttx_NCM.Text);
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_CST"].ToString()))
				{
					this.rttx_cst.Text = this.ROW_SELECIONADA["RT_CST"].ToString();
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_CCLASSTRIB"].ToString()))
				{
					this.rttx_cClassTrib.Text = this.ROW_SELECIONADA["RT_CCLASSTRIB"].ToString();
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_CBS"].ToString()))
				{
					// A CBS rate of zero or less is shown in red.
					decimal cbsValue = Convert.ToDecimal(this.ROW_SELECIONADA["RT_CBS"].ToString());
					this.rxtx_cbs.Text = cbsValue.ToString("N2");
					if (cbsValue <= 0m)
					{
						this.rxtx_cbs.ForeColor = Color.Red;
					}
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_IBS_ESTADUAL"].ToString()))
				{
					decimal ibsETempVal = Convert.ToDecimal(this.ROW_SELECIONADA["RT_IBS_ESTADUAL"].ToString());
					this.rttx_IBSESTADUAL.Text = ibsETempVal.ToString("N2");
					if (ibsETempVal <= 0m)
					{
						this.rttx_IBSESTADUAL.ForeColor = Color.Red;
					}
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_IBS_MUNICIPAL"].ToString()))
				{
					decimal ibsMTempVal = Convert.ToDecimal(this.ROW_SELECIONADA["RT_IBS_MUNICIPAL"].ToString());
					this.rttx_IBSMUNICIPAL.Text = ibsMTempVal.ToString("N2");
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_IS_SELETIVO"].ToString()))
				{
					decimal isTempVal = Convert.ToDecimal(this.ROW_SELECIONADA["RT_IS_SELETIVO"].ToString());
					this.rttx_IS_SELETIVO.Text = isTempVal.ToString("N2");
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_REDCBS"].ToString()))
				{
					decimal redCBS = Convert.ToDecimal(this.ROW_SELECIONADA["RT_REDCBS"].ToString());
					this.rxtx_redcbs.Text = redCBS.ToString("N2");
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_REDIBS_ESTADUAL"].ToString()))
				{
					decimal redIBSE = Convert.ToDecimal(this.ROW_SELECIONADA["RT_REDIBS_ESTADUAL"].ToString());
					this.rttx_REDIBSESTADUAL.Text = redIBSE.ToString("N2");
				}
				if (!string.IsNullOrEmpty(this.ROW_SELECIONADA["RT_REDIBS_MUNICIPAL"].ToString()))
				{
					decimal redIBSM = Convert.ToDecimal(this.ROW_SELECIONADA["RT_REDIBS_MUNICIPAL"].ToString());
					this.rttx_REDIBSMUNICIPAL.Text = redIBSM.ToString("N2");
				}
				// Red marks the fields still needing a value: text equal to the placeholder
				// "obrigatório" or empty. The double negation is plain equality.
				if (!(this.rtcombo_uf.Text != "obrigatório") || !(this.rtcombo_uf.Text != ""))
				{
					this.rtcombo_uf.ForeColor = Color.Red;
				}
				else
				{
					this.rtcombo_uf.ForeColor = Color.Black;
				}
				if (!(this.rtcombo_municipio.Text != "obrigatório") || !(this.rtcombo_municipio.Text != ""))
				{
					this.rtcombo_municipio.ForeColor = Color.Red;
				}
				else
				{
					this.rtcombo_municipio.ForeColor = Color.Black;
				}
				if (!(this.rttx_cst.Text != "obrigatório") || !(this.rttx_cst.Text != ""))
				{
					this.rttx_cst.ForeColor = Color.Red;
				}
				else
				{
					this.rttx_cst.ForeColor = Color.Black;
				}
				if (!(this.rttx_cClassTrib.Text != "obrigatório") || !(this.rttx_cClassTrib.Text != ""))
				{
					this.rttx_cClassTrib.ForeColor = Color.Red;
				}
				else
				{
					this.rttx_cClassTrib.ForeColor = Color.Black;
				}
				if (!(this.rttx_NCM.Text != "obrigatório") || !(this.rttx_NCM.Text != ""))
				{
					this.rttx_NCM.ForeColor = Color.Red;
				}
				else
				{
					this.rttx_NCM.ForeColor = Color.Black;
				}
				if (!(this.rttx_descrNCM.Text != "obrigatório") || !(this.rttx_descrNCM.Text != ""))
				{
					this.rttx_descrNCM.ForeColor = Color.Red;
				}
				else
				{
					this.rttx_descrNCM.ForeColor = Color.Black;
				}
				// For CBS and state IBS, the placeholder, "-1,00" and zero in either decimal style
				// are all replaced by "obrigatório" in red. For example, a stored 0 formatted as
				// 0,00 becomes "obrigatório".
				if (!(this.rxtx_cbs.Text != "obrigatório") || !(this.rxtx_cbs.Text != "-1,00") || !(this.rxtx_cbs.Text != "0.00") || !(this.rxtx_cbs.Text != "0,00"))
				{
					this.rxtx_cbs.Text = "obrigatório";
					this.rxtx_cbs.ForeColor = Color.Red;
				}
				else
				{
					this.rxtx_cbs.ForeColor = Color.Black;
				}
				if (!(this.rttx_IBSESTADUAL.Text != "obrigatório") || !(this.rttx_IBSESTADUAL.Text != "-1,00") || !(this.rttx_IBSESTADUAL.Text != "0.00") || !(this.rttx_IBSESTADUAL.Text != "0,00"))
				{
					this.rttx_IBSESTADUAL.Text = "obrigatório";
					this.rttx_IBSESTADUAL.ForeColor = Color.Red;
				}
				else
				{
					this.rttx_IBSESTADUAL.ForeColor = Color.Black;
				}
				// Municipal IBS only treats the placeholder and "-1,00" as missing, so a zero rate
				// stays visible in black.
				if (!(this.rttx_IBSMUNICIPAL.Text != "obrigatório") || !(this.rttx_IBSMUNICIPAL.Text != "-1,00"))
				{
					this.rttx_IBSMUNICIPAL.Text = "obrigatório";
					this.rttx_IBSMUNICIPAL.ForeColor = Color.Red;
				}
				else
				{
					this.rttx_IBSMUNICIPAL.ForeColor = Color.Black;
				}
				// Before the year tested here, the selective tax box is forced to 0,00 and
				// disabled. From that year on, it is only coloured by the same
				// placeholder-or-empty rule.
				if (DateTime.Now.Year < 2027)
				{
					this.rttx_IS_SELETIVO.Text = "0,00";
					this.rttx_IS_SELETIVO.Enabled = false;
				}
				else if (!(this.rttx_IS_SELETIVO.Text != "obrigatório") || !(this.rttx_IS_SELETIVO.Text != ""))
				{
					this.rttx_IS_SELETIVO.ForeColor = Color.Red;
				}
				else
				{
					this.rttx_IS_SELETIVO.ForeColor = Color.Black;
				}
				break;
			}
			_ = Variaveis_Globais.SAT_SIMPLES_NACIONAL;
			// This runs for every mode that reaches it: substitution is unchecked and disabled
			// whatever SAT_PROD_SUBSTITUICAO held.
			this.ck_e_substituicao.Checked = false;
			this.ck_e_substituicao.Enabled = false;
			// The service and fuel click handlers are called with null arguments so their
			// dependent controls match the checkbox states just loaded.
			this.ck_e_servico_Click(null, null);
			this.ck_e_combustivel_Click(null, null);
		}
	}
}
