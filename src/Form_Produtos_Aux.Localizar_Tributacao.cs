/*
 * Handles the tax-classification and keyboard side of the product form. Lookup dialogs fill NCM,
 * CFOP and CEST, and choosing an NCM also fetches its CEST and IBPT tax total before calling
 * Buscar_Impostos. Several pairs of controls mirror each other by position in the shared
 * Variaveis_Globais lists, so the situation, PIS and COFINS combos and the two ICMS reduction
 * boxes stay in step whichever one the user edits. The fuel and service-code combos are read from
 * database tables through the shared conn, cmd and trans fields, opening the connection when
 * closed and closing it afterwards. Escape in several fields closes the connection and then the
 * form, while Enter and the arrow keys move focus between fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
	public partial class Form_Produtos_Aux : Form
	{
		/// <summary>
		/// Connection shared by the handlers in this form: opened on demand, closed after each
		/// load, and closed before the form closes on Escape. The ingredient delete replaces it
		/// with a new connection built from Variaveis_Globais.cria_conexao, which the later
		/// handlers then use.
		/// </summary>
		private OleDbConnection conn;

		/// <summary>
		/// Last command built by a loader or by the next-code lookup; it is reassigned on each use
		/// and holds no state between calls.
		/// </summary>
		private OleDbCommand cmd;

		/// <summary>
		/// Transaction of the most recent combo load; each loader opens it and commits it before
		/// closing the connection.
		/// </summary>
		private OleDbTransaction trans;

		private Button butt_incluir;

		private Label lbl_info;

		private DataGridView dataGridView_ficha_tec;

		public TextBox tx_codigo;

		public TextBox tx_descricao;

		public TextBox tx_imposto_total;

		public TextBox tx_validade;

		public ComboBox tx_fornecedor;

		private ComboBox lista_combustivel;

		private Label lbl_combustivel;

		private Label lbl_situacao_tributaria;

		private Label lbl_ORIGEM;

		private ComboBox lista_Origem;

		private ComboBox lista_PIS;

		private ComboBox lista_COFINS;

		private TextBox tx_PIS;

		private TextBox tx_cofins;

		private Label lbl_tx_ICMS;

		private TextBox tx_ICMS;

		private Label lbl_tx_NCM;

		private TextBox tx_NCM;

		private Button butt_localizar_NCM;

		private TextBox tx_CFOP;

		private Label lbl_ISSQN;

		private ComboBox lista_ISSQN;

		private Label lbl_iss_tx_aliq_ISS;

		private TextBox tx_ISS;

		private Label lbl_iss_tx_ISS_cod_servico;

		private TextBox tx_ISS_cod_servico;

		private Label lbl_iss_lista_serv_lc116_03;

		private ComboBox lista_serv_lc116_03;

		private CheckBox ck_iss_incentivo_fiscal;

		private CheckBox ck_e_servico;

		private CheckBox ck_e_combustivel;

		private ComboBox BASE_CALCULO;

		private DataGridViewTextBoxColumn CODIGO;

		private DataGridViewTextBoxColumn COD_INGREDIENTE;

		private DataGridViewTextBoxColumn DESCR_FICHA;

		public TextBox tx_dias_validade;

		private TextBox tx_CEST;

		private ComboBox COFINS;

		private TextBox tx_perc_red_icms;

		/// <summary>
		/// The first of two situation combos kept in step with Situacao_Tributaria by both selected
		/// index and text, so both must hold the same list in the same order.
		/// </summary>
		private ComboBox lista_situacao_tributaria;

		private TextBox tx_perc_red_icms_NFCE;

		public TextBox tx_codigo_interno;

		public TextBox tx_codigo_pn;

		private ComboBox PIS;

		private ComboBox Situacao_Tributaria;

		/// <summary>
		/// Shows the description returned by the NCM lookup dialog; it turns red when that
		/// description is empty or reads "obrigatório".
		/// </summary>
		private TextBox rttx_descrNCM;

		private TextBox rttx_NCM;

		/// <summary>
		/// Escape releases the connection and closes the form; Enter moves focus to the include
		/// button; every other key is ignored.
		/// </summary>
		private void ck_iss_incentivo_fiscal_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Escape)
			{
				if (e.KeyCode != Keys.Return)
				{
					return;
				}
				this.butt_incluir.Focus();
				return;
			}
			if (this.conn.State == ConnectionState.Open)
			{
				this.conn.Close();
			}
			GC.Collect();
			base.Close();
		}

		private void ck_iss_incentivo_fiscal_Leave(object sender, EventArgs e)
		{
            // Resets to the checkbox's normal background after any highlight set while it had
            // focus.
            this.ck_iss_incentivo_fiscal.BackColor = SystemColors.Control;
        }

		private void butt_localizar_NCM_Click(object sender, EventArgs e)
		{
            // The dialog is modal, so the lines after ShowDialog read its result only after the
            // user closes it.
            Form_Pega_Item_Digita form_Pega_Item_Digitum = new Form_Pega_Item_Digita("NCM", "", "");
            form_Pega_Item_Digitum.ShowDialog();
            // The same return value goes to the editable NCM box and to the read-only display box,
            // and the display box drives the colour checks below.
            this.tx_NCM.Text = form_Pega_Item_Digitum.Pega_Retorno();
            this.rttx_NCM.Text = form_Pega_Item_Digitum.Pega_Retorno();
            this.rttx_descrNCM.Text = form_Pega_Item_Digitum.Pega_RetornoDescricao();
            // Both NCM boxes use the same rule: an empty value or the text "obrigatório" paints
            // the box red, anything else paints it black.
            if ((this.rttx_NCM.Text != "obrigatório") & (this.rttx_NCM.Text != ""))
            {
                this.rttx_NCM.ForeColor = Color.Black;
            }
            else
            {
                this.rttx_NCM.ForeColor = Color.Red;
            }
            if ((this.rttx_descrNCM.Text != "obrigatório") & (this.rttx_descrNCM.Text != ""))
            {
                this.rttx_descrNCM.ForeColor = Color.Black;
            }
            else
            {
                this.rttx_descrNCM.ForeColor = Color.Red;
            }
            // Writes the NCM and its description to the product row identified by tx_codigo only
            // when the lookup returned real values.
            if ((this.rttx_NCM.Text != "obrigatório") & (this.rttx_descrNCM.Text != ""))
            {
                Retorma_Tributaria.Class_RT_AtualizarBD.Atualizar_Tab_PRODUTOS_RT_NCM_DESCRICAO(this.rttx_NCM.Text, this.rttx_descrNCM.Text, this.tx_codigo.Text);
            }
            form_Pega_Item_Digitum.Dispose();
            GC.Collect();
            string str = "";
            Class_Rotinas class_Rotina = new Class_Rotinas();
            // A CEST found for the NCM also sets CFOP to 5405. With no CEST the field becomes "0"
            // and the CFOP keeps its current value.
            if (class_Rotina.Procura_CEST(this.tx_NCM.Text, out str))
            {
                this.tx_CEST.Text = str;
                this.tx_CFOP.Text = "5405";
            }
            else
            {
                this.tx_CEST.Text = "0";
            }
            decimal num = new decimal(0);
            // When an IBPT rate is found it is shown with two decimals in the current culture,
            // e.g. 13.456 becomes 13.46 with the culture's decimal separator. When none is found,
            // the previous total stays in the box.
            if (class_Rotina.Procura_IBPT(this.tx_NCM.Text, out num))
            {
                this.tx_imposto_total.Text = string.Format("{0:N2}", num).ToString();
            }
            // Runs after the NCM, CEST and IBPT fields are filled, so it sees the values just
            // chosen.
            this.Buscar_Impostos();
        }

		/// <summary>
		/// Copies whatever the CFOP dialog returns into the field once the dialog closes, with no
		/// check of the value.
		/// </summary>
		private void butt_localizar_CFOP_Click(object sender, EventArgs e)
		{
            Form_Pega_Item_Digita form_Pega_Item_Digitum = new Form_Pega_Item_Digita("CFOP", "", "");
            form_Pega_Item_Digitum.ShowDialog();
            this.tx_CFOP.Text = form_Pega_Item_Digitum.Pega_Retorno();
            form_Pega_Item_Digitum.Dispose();
            GC.Collect();
        }

		private void butt_localizar_CEST_Click(object sender, EventArgs e)
		{
            Form_Pega_Item_Digita form_Pega_Item_Digitum = new Form_Pega_Item_Digita("CEST", "", "");
            form_Pega_Item_Digitum.ShowDialog();
            this.tx_CEST.Text = form_Pega_Item_Digitum.Pega_Retorno();
            form_Pega_Item_Digitum.Dispose();
            GC.Collect();
        }

		private void butt_dicas_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Rebuilds both situation combos from the list that matches the tax regime flag. The
		/// selected position is saved first and restored afterwards because Items.Clear drops the
		/// selection.
		/// </summary>
		private void Trata_Simples_Nacional()
		{
            int selectedIndex = this.lista_situacao_tributaria.SelectedIndex;
            this.lista_situacao_tributaria.Items.Clear();
            this.Situacao_Tributaria.Items.Clear();
            if (Variaveis_Globais.SAT_SIMPLES_NACIONAL != 1)
            {
                foreach (string lISTASITTRIBNORMAL in Variaveis_Globais.LISTA_SIT_TRIB_NORMAL)
                {
                    this.lista_situacao_tributaria.Items.Add(lISTASITTRIBNORMAL);
                    this.Situacao_Tributaria.Items.Add(lISTASITTRIBNORMAL);
                }
            }
            else
            {
                foreach (string lISTASITTRIBSIMPLES in Variaveis_Globais.LISTA_SIT_TRIB_SIMPLES)
                {
                    this.lista_situacao_tributaria.Items.Add(lISTASITTRIBSIMPLES);
                    this.Situacao_Tributaria.Items.Add(lISTASITTRIBSIMPLES);
                }
            }
            // Both branches end on the saved position, so that position must exist in the new
            // list. If the saved position is past the end of the rebuilt list, setting it throws.
            if ((selectedIndex == 0) & (this.lista_situacao_tributaria.Text == ""))
            {
                this.lista_situacao_tributaria.SelectedIndex = 0;
                return;
            }
            this.lista_situacao_tributaria.SelectedIndex = selectedIndex;
        }

		/// <summary>
		/// The fuel code combo and its label can be used only while the fuel checkbox is ticked.
		/// </summary>
		private void ck_e_combustivel_Click(object sender, EventArgs e)
		{
			if (!this.ck_e_combustivel.Checked)
			{
				this.lbl_combustivel.Enabled = false;
				this.lista_combustivel.Enabled = false;
				return;
			}
			this.lbl_combustivel.Enabled = true;
			this.lista_combustivel.Enabled = true;
		}

		/// <summary>
		/// Unticking the service box re-enables the goods fields (situation, origin, ICMS, NCM) and
		/// disables every ISS field. Ticking it fills service defaults and enables the ISS fields,
		/// but leaves the goods fields enabled.
		/// </summary>
		private void ck_e_servico_Click(object sender, EventArgs e)
		{
			if (!this.ck_e_servico.Checked)
			{
				this.lista_situacao_tributaria.Enabled = true;
				this.lista_Origem.Enabled = true;
				this.tx_ICMS.Enabled = true;
				this.tx_NCM.Enabled = true;
				this.butt_localizar_NCM.Enabled = true;
				this.lbl_situacao_tributaria.Enabled = true;
				this.lbl_ORIGEM.Enabled = true;
				this.lbl_tx_ICMS.Enabled = true;
				this.lbl_tx_NCM.Enabled = true;
				this.lbl_ISSQN.Enabled = true;
				this.lbl_ISSQN.Enabled = false;
				this.lista_ISSQN.Enabled = false;
				this.lbl_iss_tx_aliq_ISS.Enabled = false;
				this.tx_ISS.Enabled = false;
				this.lbl_iss_tx_ISS_cod_servico.Enabled = false;
				this.tx_ISS_cod_servico.Enabled = false;
				this.lbl_iss_lista_serv_lc116_03.Enabled = false;
				this.lista_serv_lc116_03.Enabled = false;
				this.ck_iss_incentivo_fiscal.Enabled = false;
				return;
			}
			if (this.ck_e_servico.Checked)
			{
				MessageBox.Show("Use CFOP = 5933, Sit Trib 300 ou 900 ou 40, Pis CST 99, Cofins CST 99, zere as aliquotas de ICMS, PIS e COFINS, coloque uma Aliq ISS 5,00% ou a da sua cidade e Cód Serviço.", "Serviço", MessageBoxButtons.OK);
				// Defaults for a service: CFOP 5949, NCM "00", zero PIS, COFINS and ICMS, and CEST
				// "0".
				this.tx_CFOP.Text = "5949";
				this.tx_NCM.Text = "00";
				this.tx_PIS.Text = "0,00";
				this.tx_cofins.Text = "0,00";
				this.tx_ICMS.Text = "0,00";
				this.tx_CEST.Text = "0";
				// Both regimes pick the same positions. The PIS and COFINS lists must have at
				// least ten entries, or setting index 9 throws. Setting lista_PIS also fires the
				// handler that pairs lista_COFINS by position.
				if (Variaveis_Globais.SAT_SIMPLES_NACIONAL == 1)
				{
					this.lista_situacao_tributaria.SelectedIndex = 1;
					this.lista_Origem.SelectedIndex = 0;
					this.lista_PIS.SelectedIndex = 9;
					this.lista_COFINS.SelectedIndex = 9;
				}
				else
				{
					this.lista_situacao_tributaria.SelectedIndex = 1;
					this.lista_Origem.SelectedIndex = 0;
					this.lista_PIS.SelectedIndex = 9;
					this.lista_COFINS.SelectedIndex = 9;
				}
			}
			this.lbl_ISSQN.Enabled = true;
			this.lista_ISSQN.Enabled = true;
			this.lbl_iss_tx_aliq_ISS.Enabled = true;
			this.tx_ISS.Enabled = true;
			this.lbl_iss_tx_ISS_cod_servico.Enabled = true;
			this.tx_ISS_cod_servico.Enabled = true;
			this.lbl_iss_lista_serv_lc116_03.Enabled = true;
			this.lista_serv_lc116_03.Enabled = true;
			this.ck_iss_incentivo_fiscal.Enabled = true;
		}

		/// <summary>
		/// Fills the fixed ISSQN, origin and calculation-base combos and copies the global PIS and
		/// COFINS lists. Those combos are appended to without clearing, so each call adds another
		/// copy of their items; only the situation combos are cleared first.
		/// </summary>
		public void Carrega_Combos()
		{
			this.lista_ISSQN.Items.Add("01 - TRIBUTAÇÃO NO MUNICIPIO");
			this.lista_ISSQN.Items.Add("02 - TRIBUTAÇÃO FORA DO MUNICIPIO");
			this.lista_ISSQN.Items.Add("03 - ISENTO");
			this.lista_ISSQN.Items.Add("04 - IMUNE");
			this.lista_ISSQN.Items.Add("05 - EXIBILIDADE SUSPENSA POR DECISÃO JUDICIAL");
			this.lista_ISSQN.Items.Add("06 - EXIBILIDADE SUSPENSA POR PROCEDIMENTO ADMINISTRATIVO");
			this.lista_ISSQN.Items.Add("07 - NÃO TRIBUTÁVEL OU NÃO INCIDENCIA");
			this.lista_ISSQN.Items.Add("08 - EXPORTAÇÃO DE SERVIÇO");
			// Selects the first entry only when the combo shows no text, so a value already on
			// screen is kept.
			if (this.lista_ISSQN.Text == "")
			{
				this.lista_ISSQN.SelectedIndex = 0;
			}
			this.lista_Origem.Items.Add("0 - Nacional, exceto as indicadas nos códigos 3,4,5 e 8");
			this.lista_Origem.Items.Add("1 - Estrangeira Importação direta, exceto a indicada no código 6");
			this.lista_Origem.Items.Add("2 - Estrangeira adquirida no mercado interno, exceto a indicada no codigo 7");
			this.lista_Origem.Items.Add("3 - Nacional, mercadoria ou bem com conteudo de importação superior a 40% e inferior ou igual a 70%");
			this.lista_Origem.Items.Add("4 - Nacional. cuja produção tenha sido feita em conformidade com os processos produtivos basicos que tratam as legislações");
			this.lista_Origem.Items.Add("5 - Nacional, mercadoria ou bem com conteúdo de importação inferior ou igual a 40%");
			this.lista_Origem.Items.Add("6 - Estrangeira Importação direta, sem similar nacional");
			this.lista_Origem.Items.Add("7 - Estrangeira adquirida no mercado interno, sem similar nacional");
			this.lista_Origem.Items.Add("8 - Nacional, mercadoria ou bem com conteudo de importação superior a 70%");
			if (this.lista_Origem.Text == "")
			{
				this.lista_Origem.SelectedIndex = 0;
			}
			foreach (string lISTAPIS in Variaveis_Globais.LISTA_PIS)
			{
				this.lista_PIS.Items.Add(lISTAPIS);
			}
			if (this.lista_PIS.Text == "")
			{
				this.lista_PIS.SelectedIndex = 0;
			}
			foreach (string lISTACOFINS in Variaveis_Globais.LISTA_COFINS)
			{
				this.lista_COFINS.Items.Add(lISTACOFINS);
			}
			if (this.lista_COFINS.Text == "")
			{
				this.lista_COFINS.SelectedIndex = 0;
			}
			this.BASE_CALCULO.Items.Add("0 - Margem Valor Agregado (%)");
			this.BASE_CALCULO.Items.Add("1 - Pauta  (Valor)");
			this.BASE_CALCULO.Items.Add("2 - Preço Tabelado (valor)");
			this.BASE_CALCULO.Items.Add("3 - Valor da Operação");
			if (this.BASE_CALCULO.Text == "")
			{
				this.BASE_CALCULO.SelectedIndex = 0;
			}
            // The situation combos are refilled here without choosing an entry.
            // Trata_Simples_Nacional or the pairing handlers set the selection later.
            this.lista_situacao_tributaria.Items.Clear();
            this.Situacao_Tributaria.Items.Clear();
            if (Variaveis_Globais.SAT_SIMPLES_NACIONAL != 1)
            {
                foreach (string lISTASITTRIBNORMAL in Variaveis_Globais.LISTA_SIT_TRIB_NORMAL)
                {
                    this.lista_situacao_tributaria.Items.Add(lISTASITTRIBNORMAL);
                    this.Situacao_Tributaria.Items.Add(lISTASITTRIBNORMAL);
                }
            }
            else
            {
                foreach (string lISTASITTRIBSIMPLES in Variaveis_Globais.LISTA_SIT_TRIB_SIMPLES)
                {
                    this.lista_situacao_tributaria.Items.Add(lISTASITTRIBSIMPLES);
                    this.Situacao_Tributaria.Items.Add(lISTASITTRIBSIMPLES);
                }
            }
        }

		/// <summary>
		/// Loads fuel codes as "CODIGO - DESCRICAO" lines and selects the first one. It returns
		/// false and shows a notice when the table is empty, leaving the combo's old items in
		/// place. conn must already be created before this is called.
		/// </summary>
		private bool Preenche_Codigo_Combustivel()
		{
			bool flag;
			if (this.conn.State == ConnectionState.Closed)
			{
				this.conn.Open();
			}
			this.trans = this.conn.BeginTransaction();
			this.cmd = new OleDbCommand("select * from TAB_COMBUSTIVEL", this.conn, this.trans);
			DataTable dataTable = new DataTable();
			(new OleDbDataAdapter(this.cmd)).Fill(dataTable);
			this.trans.Commit();
			// The connection is closed even if it was open on entry, so any caller that needs it
			// afterwards must reopen it.
			this.conn.Close();
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show("A Planilha 'codigos_combustiveis_anp.xls' não foi importada\r\nUAcessar Ferramentas -> Importar tabelas PARA IMPORTAR A PLANILHA COM ESTES CÓDIGOS", "Faltam Códigos de Serviços", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				flag = false;
			}
			else
			{
				this.lista_combustivel.Items.Clear();
				foreach (DataRow row in dataTable.Rows)
				{
					this.lista_combustivel.Items.Add(string.Concat(row["CODIGO"].ToString(), " - ", row["DESCRICAO"].ToString()));
				}
				this.lista_combustivel.SelectedIndex = 0;
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// Same pattern as the fuel loader, applied to the service-code table and the LC116 combo.
		/// It returns true only when at least one row was found.
		/// </summary>
		private bool Preenche_Combo_Servicos_LC116()
		{
			bool flag;
			if (this.conn.State == ConnectionState.Closed)
			{
				this.conn.Open();
			}
			this.trans = this.conn.BeginTransaction();
			this.cmd = new OleDbCommand("select * from TAB_SERVICO_LC116", this.conn, this.trans);
			DataTable dataTable = new DataTable();
			(new OleDbDataAdapter(this.cmd)).Fill(dataTable);
			this.trans.Commit();
			this.conn.Close();
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show("A Planilha 'lista_servicos_lc116.xls' não foi importada.\r\nAcessar Ferramentas -> Importar tabelas PARA IMPORTAR A PLANILHA COM ESTES CÓDIGOS", "Faltam Códigos de Serviços", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				flag = false;
			}
			else
			{
				this.lista_serv_lc116_03.Items.Clear();
				foreach (DataRow row in dataTable.Rows)
				{
					this.lista_serv_lc116_03.Items.Add(string.Concat(row["CODIGO"].ToString(), " - ", row["DESCRICAO"].ToString()));
				}
				this.lista_serv_lc116_03.SelectedIndex = 0;
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// Widens the dropdown list to fit its longest item, and never narrows it. When there are
		/// more items than MaxDropDownItems, the scrollbar width is added to each measured item.
		/// For example, with a width of 120, 12 items against a maximum of 8, a scrollbar width of
		/// 17 and a longest item measuring 200, the width becomes 217.
		/// </summary>
		private void AdjustWidthComboBox_DropDown(object sender, EventArgs e)
		{
            ComboBox combobox = (ComboBox)sender;
            int x = combobox.DropDownWidth;
            Graphics graphic = combobox.CreateGraphics();
            Font font = combobox.Font;
            int num = (combobox.Items.Count > combobox.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0);
            // The cast to string assumes every item is a string; the combos in this form are
            // filled only with strings.
            foreach (string item in ((ComboBox)sender).Items)
            {
                int item_temp = (int)graphic.MeasureString(item, font).Width + num;
                if (x < item_temp)
                {
                    x = item_temp;
                }
            }
            combobox.DropDownWidth = x;
        }

		private void tx_dias_validade_Enter(object sender, EventArgs e)
		{
            this.tx_dias_validade.SelectAll();
            this.tx_dias_validade.BackColor = Color.Aquamarine;
            this.lbl_info.Text = "Digite a qte de dias de validade";
        }

		/// <summary>
		/// Accepts only digits, '/' and Backspace; any other character is suppressed by marking the
		/// key press handled.
		/// </summary>
		private void tx_dias_validade_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsDigit(e.KeyChar) || e.KeyChar == '/' || e.KeyChar == '\b')
			{
				return;
			}
			e.Handled = true;
		}

		private void tx_dias_validade_Leave(object sender, EventArgs e)
		{
			this.tx_dias_validade.BackColor = SystemColors.Window;
		}

		/// <summary>
		/// Up moves focus to the expiry date field; Down and Enter both move focus to the supplier
		/// combo.
		/// </summary>
		private void tx_dias_validade_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				if (this.conn.State == ConnectionState.Open)
				{
					this.conn.Close();
				}
				GC.Collect();
				base.Close();
				return;
			}
			if (e.KeyCode == Keys.Up)
			{
				this.tx_validade.Focus();
				return;
			}
			if (e.KeyCode == Keys.Down)
			{
				this.tx_fornecedor.Focus();
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
				this.tx_fornecedor.Focus();
				return;
			}
		}

		private void tx_CEST_Leave(object sender, EventArgs e)
		{
            // An empty value or one longer than seven characters is replaced by "0000000". For
            // example, "12345678" is reset and "1234567" is kept.
            if ((this.tx_CEST.Text.Length > 7) || (this.tx_CEST.Text.Length == 0))
            {
                this.tx_CEST.Text = "0000000";
                this.tx_CEST.BackColor = SystemColors.Window;
            }
            else
            {
                this.tx_CEST.BackColor = SystemColors.Window;
            }   
            return;
        }

		/// <summary>
		/// Clicking a row of the technical sheet asks to delete that ingredient. Any exception in
		/// this method is caught and discarded, including a header click, where RowIndex is -1, or
		/// an empty cell whose Value is null.
		/// </summary>
		private void dataGridView_ficha_tec_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
                int num = Convert.ToInt32(e.RowIndex.ToString());
                string str = this.dataGridView_ficha_tec.Rows[num].Cells["COD_INGREDIENTE"].Value.ToString();
                string str1 = this.dataGridView_ficha_tec.Rows[num].Cells["CODIGO"].Value.ToString();
                string str2 = this.dataGridView_ficha_tec.Rows[num].Cells["DESCR_FICHA"].Value.ToString();
                // Any answer other than No goes ahead with the delete.
                if (MessageBox.Show(string.Concat("DESEJA MESMO APAGAR O INGREDIENTE: ", str2, ", DESTE PRODUTO ? "), "Apaga um Ingrediente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    OleDbConnectionStringBuilder odbcStringBuilder = Variaveis_Globais.cria_conexao();
                    this.conn = new OleDbConnection(odbcStringBuilder.ToString());
                    this.conn.Open();
                    OleDbTransaction oleDbTransaction = this.conn.BeginTransaction();
                    // OleDb binds parameters by position rather than by name, so the two
                    // AddWithValue calls must stay in the same order as the placeholders in the
                    // SQL.
                    OleDbCommand oleDbCommand = new OleDbCommand("delete from TAB_PRD_INDICE_TEC where CODIGO=:CODIGO AND COD_INGREDIENTE=:COD_INGREDIENTE", this.conn, oleDbTransaction);
                    try
                    {
                        try
                        {
                            oleDbCommand.Parameters.AddWithValue("CODIGO", str1);
                            oleDbCommand.Parameters.AddWithValue("COD_INGREDIENTE", str);
                            oleDbCommand.ExecuteNonQuery();
                            oleDbTransaction.Commit();
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.ToString());
                            // On failure the error text is shown and the delete is rolled back, so
                            // the row stays in the table.
                            oleDbTransaction.Rollback();
                        }
                    }
                    finally
                    {
                        if (this.conn.State == ConnectionState.Open)
                        {
                            this.conn.Close();
                        }
                        // The grid is reloaded whether the delete succeeded or not, so it always
                        // reflects the table.
                        this.Preenche_Datagrid_Ingredientes();
                    }
                }
            }
			catch (Exception exception1)
			{
				Exception exception = exception1;
				exception.ToString();
			}
		}

		/// <summary>
		/// Suggests the next product code as the highest numeric CODIGO plus one; for example, a
		/// maximum of 41 gives "42".
		/// </summary>
		private void butt_next_Click(object sender, EventArgs e)
		{
			try
			{
                if (this.conn.State == ConnectionState.Closed)
                {
                    this.conn.Open();
                }
                OleDbTransaction oleDbTransaction = this.conn.BeginTransaction();
                this.cmd = new OleDbCommand("SELECT max( cast(CODIGO as int)) as CODIGO from tab_produtos", this.conn, oleDbTransaction);
                // CloseConnection makes closing the reader also close conn.
                OleDbDataReader oleDbDataReader = this.cmd.ExecuteReader(CommandBehavior.CloseConnection);
                oleDbTransaction.Commit();
                oleDbDataReader.Read();
                string str = oleDbDataReader["CODIGO"].ToString();
                oleDbDataReader.Close();
                // An empty table returns NULL, whose text is empty, so Convert.ToInt32 throws. The
                // empty catch then leaves tx_codigo unchanged.
                int num = Convert.ToInt32(str);
                this.tx_codigo.Text = (num + 1).ToString();
                this.tx_codigo.SelectAll();
                this.tx_codigo.Focus();
            }
			catch
			{
			}
		}

        /// <summary>
        /// Copies the shown text to the twin combo. The index handlers further down do the same
        /// pairing by position.
        /// </summary>
        private void lista_situacao_tributaria_SelectedValueChanged(object sender, EventArgs e)
        {
            this.Situacao_Tributaria.Text = this.lista_situacao_tributaria.Text;
            return;
        }

        private void Situacao_Tributaria_SelectedValueChanged(object sender, EventArgs e)
        {
            this.lista_situacao_tributaria.Text = this.Situacao_Tributaria.Text;
            return;
        }

		/// <summary>
		/// Keeps PIS and COFINS paired by position: entry i of LISTA_PIS goes with entry i of
		/// LISTA_COFINS. Both visible COFINS combos follow the PIS choice, and an index outside
		/// LISTA_COFINS is caught and ignored.
		/// </summary>
		private void lista_PIS_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int selectedIndex = this.lista_PIS.SelectedIndex;
				if (selectedIndex >= 0)
				{
					this.lista_COFINS.SelectedItem = Variaveis_Globais.LISTA_COFINS[selectedIndex];
					this.COFINS.SelectedItem = Variaveis_Globais.LISTA_COFINS[selectedIndex];
					return;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Mirror of the PIS handler: a COFINS choice selects the PIS entry at the same position in
		/// both PIS combos.
		/// </summary>
		private void lista_COFINS_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int selectedIndex = this.lista_COFINS.SelectedIndex;
				if (selectedIndex >= 0)
				{
					this.lista_PIS.SelectedItem = Variaveis_Globais.LISTA_PIS[selectedIndex];
					this.PIS.SelectedItem = Variaveis_Globais.LISTA_PIS[selectedIndex];
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Drives only the second COFINS combo from the second PIS combo, by the same position
		/// rule.
		/// </summary>
		private void PIS_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int selectedIndex = this.PIS.SelectedIndex;
				if (selectedIndex >= 0)
				{
					this.COFINS.SelectedItem = Variaveis_Globais.LISTA_COFINS[selectedIndex];
					return;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Drives only the second PIS combo from the second COFINS combo, by the same position
		/// rule.
		/// </summary>
		private void COFINS_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int selectedIndex = this.COFINS.SelectedIndex;
				if (selectedIndex >= 0)
				{
					this.PIS.SelectedItem = Variaveis_Globais.LISTA_PIS[selectedIndex];
					return;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Picks the twin combo's entry from the Simples list when the regime flag is non-zero and
		/// from the normal list otherwise. The chosen list must be the one the combos were filled
		/// from, or positions point at items that are not in the combo.
		/// </summary>
		private void lista_situacao_tributaria_SelectedIndexChanged(object sender, EventArgs e)
		{
            int selectedIndex;
            try
            {
                selectedIndex = this.lista_situacao_tributaria.SelectedIndex;
                if (selectedIndex >= 0)
                {
                    if (Variaveis_Globais.SAT_SIMPLES_NACIONAL != 0)
                    {
                        this.Situacao_Tributaria.SelectedItem = Variaveis_Globais.LISTA_SIT_TRIB_SIMPLES[selectedIndex];
                    }
                    else
                    {
                        this.Situacao_Tributaria.SelectedItem = Variaveis_Globais.LISTA_SIT_TRIB_NORMAL[selectedIndex];
                    }
                    this.Situacao_Tributaria.Refresh();
                }
            }
            catch
            {
            }
        }

		/// <summary>
		/// Reverse direction of the situation pairing, using the same choice of list by regime
		/// flag.
		/// </summary>
		private void Situacao_Tributaria_SelectedIndexChanged(object sender, EventArgs e)
		{
            int selectedIndex;
            try
            {
                selectedIndex = this.Situacao_Tributaria.SelectedIndex;
                if (selectedIndex >= 0)
                {
                    if (Variaveis_Globais.SAT_SIMPLES_NACIONAL != 0)
                    {
                        this.lista_situacao_tributaria.SelectedItem = Variaveis_Globais.LISTA_SIT_TRIB_SIMPLES[selectedIndex];
                    }
                    else
                    {
                        this.lista_situacao_tributaria.SelectedItem = Variaveis_Globais.LISTA_SIT_TRIB_NORMAL[selectedIndex];
                    }
                    this.lista_situacao_tributaria.Refresh();
                }
            }
            catch
            {
            }
        }

		/// <summary>
		/// The two ICMS reduction percentages are kept equal by copying the value across when
		/// either box loses focus.
		/// </summary>
		private void tx_perc_red_icms_Leave(object sender, EventArgs e)
		{
			this.tx_perc_red_icms_NFCE.Text = this.tx_perc_red_icms.Text;
		}

		private void tx_perc_red_icms_NFCE_Leave(object sender, EventArgs e)
		{
			this.tx_perc_red_icms.Text = this.tx_perc_red_icms_NFCE.Text;
		}

		/// <summary>
		/// Escape closes the form and Up and Down move focus. Enter or Tab checks the product only
		/// when tx_codigo is filled and the value parses as an Int64 above zero.
		/// </summary>
		private void tx_codigo_interno_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				if (this.conn.State == ConnectionState.Open)
				{
					this.conn.Close();
				}
				GC.Collect();
				base.Close();
				return;
			}
			if (e.KeyCode == Keys.Up)
			{
				this.butt_incluir.Focus();
				return;
			}
			if (e.KeyCode == Keys.Down)
			{
				this.tx_codigo_pn.Focus();
				return;
			}
			if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
			{
				if (this.tx_codigo.Text != "")
				{
					try
					{
						// Text that is not a number, "0", a negative value or more digits than
						// Int64 holds all end with the field cleared and refocused; for example
						// "abc" throws and is cleared, while "789" goes on to the product check.
						if (Convert.ToInt64(this.tx_codigo_interno.Text) <= 0L)
						{
							this.tx_codigo_interno.Text = "";
							this.tx_codigo_interno.Focus();
						}
						else
						{
							this.Ve_Se_Produto_Existe();
						}
					}
					catch
					{
						this.tx_codigo_interno.Text = "";
						this.tx_codigo_interno.Focus();
					}
				}
				return;
			}
		}

		/// <summary>
		/// Same rules as the internal code field, applied to the part number; Down moves to the
		/// description instead.
		/// </summary>
		private void tx_codigo_pn_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				if (this.conn.State == ConnectionState.Open)
				{
					this.conn.Close();
				}
				GC.Collect();
				base.Close();
				return;
			}
			if (e.KeyCode == Keys.Up)
			{
				this.butt_incluir.Focus();
				return;
			}
			if (e.KeyCode == Keys.Down)
			{
				this.tx_descricao.Focus();
				return;
			}
			if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
			{
				if (this.tx_codigo.Text != "")
				{
					try
					{
						if (Convert.ToInt64(this.tx_codigo_pn.Text) <= 0L)
						{
							this.tx_codigo_pn.Text = "";
							this.tx_codigo_pn.Focus();
						}
						else
						{
							this.Ve_Se_Produto_Existe();
						}
					}
					catch
					{
						this.tx_codigo_pn.Text = "";
						this.tx_codigo_pn.Focus();
					}
				}
				return;
			}

		}

		/// <summary>
		/// Selects the existing text so a scanner or typed entry replaces it, highlights the box
		/// and shows the input hint.
		/// </summary>
		private void tx_codigo_interno_Enter(object sender, EventArgs e)
		{
            this.tx_codigo_interno.SelectAll();
            this.tx_codigo_interno.BackColor = Color.Aquamarine;
            this.lbl_info.Text = "DIGITE O CÓDIGO INTERNO DO PRODUTO SE EXISTIR, OU LEIA COM O SCANNER O CÓDIGO, TECLE <ESC> PARA SAIR.";
        }

		private void tx_codigo_pn_Enter(object sender, EventArgs e)
		{
            this.tx_codigo_pn.SelectAll();
            this.tx_codigo_pn.BackColor = Color.Aquamarine;
            this.lbl_info.Text = "DIGITE O PART NUMBER DO PRODUTO SE EXISTIR, OU LEIA COM O SCANNER O CÓDIGO, TECLE <ESC> PARA SAIR.";
        }
	}
}
