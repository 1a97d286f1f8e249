/*
 * Windows Forms screen that lists the cancelled sale items of one terminal between two calendar
 * dates and shows their summed total. On load it counts the rows in TAB_PARAMETROS and, if there
 * are any, fills the left grid with their IDs. Clicking a cell there stores that ID in PDV and
 * queries the sales log. Changing either calendar reruns the query with the stored PDV. Each query
 * opens the shared connection, runs in a fresh transaction that replaces the trans and cmd fields,
 * commits, and closes the connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace quaroNix;

public class Form_Consulta_Itens_Cancelados : Form
{
	/// <summary>
	/// Created once in Load and reopened and closed by each query method, so atualiza_datagrid and
	/// Lista_Cancelados must run only after Load has assigned it.
	/// </summary>
	public OleDbConnection conn;

	public OleDbCommand cmd;

	public DataTable TB;

	public DataTable PARAMETROS;

	public OleDbTransaction trans;

	public OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

	/// <summary>
	/// Stays 0 until a terminal cell is clicked, so a calendar change before that queries with PDV
	/// = 0.
	/// </summary>
	private int PDV;

	private IContainer components;

	private Label lbl_total;

	private DataGridView dataGridView_cupom;

	private Button butt_sair;

	private HelpProvider helpProvider1;

	private Label label6;

	private MonthCalendar Data_Final;

	private MonthCalendar Data_Inicial;

	private Label lbl_qte;

	private DataGridView dataGridView1;

	private DataGridViewTextBoxColumn NPDV;

	private Label label7;

	private Label label5;

	private DataGridViewTextBoxColumn NOME_OPERADOR;

	private DataGridViewTextBoxColumn DATA_HORA;

	private DataGridViewTextBoxColumn SEQUENCIAL;

	private DataGridViewTextBoxColumn ITEM;

	private DataGridViewTextBoxColumn CODIGO;

	private DataGridViewTextBoxColumn DESCRICAO;

	private DataGridViewTextBoxColumn UNITARIO;

	private DataGridViewTextBoxColumn QTE;

	private DataGridViewTextBoxColumn TOTALIZADOR_PARCIAL;

	private DataGridViewTextBoxColumn RZ;

	private DataGridViewTextBoxColumn ID;

	private DataGridViewTextBoxColumn PDV1;

	private DataGridViewTextBoxColumn CRZ;

	private DataGridViewTextBoxColumn COO;

	private DataGridViewTextBoxColumn CCF;

	private DataGridViewTextBoxColumn CRO;

	private DataGridViewTextBoxColumn SETOR;

	private DataGridViewTextBoxColumn DESCONTOS;

	private DataGridViewTextBoxColumn ACRESCIMOS;

	private DataGridViewTextBoxColumn DATA;

	private DataGridViewTextBoxColumn ITEM_CANCELADO;

	private DataGridViewTextBoxColumn OPERADOR;

	private DataGridViewTextBoxColumn VENDEDOR;

	private DataGridViewTextBoxColumn UNIDADE;

	private DataGridViewTextBoxColumn PRODUCAO_PROPRIA_TERCEIROS;

	private DataGridViewTextBoxColumn CASAS_DECIMAIS_QTE;

	private DataGridViewTextBoxColumn CASAS_DECIMAIS_UNITARIO;

	private DataGridViewTextBoxColumn ARREDONDA_TRUNCA;

	private DataGridViewTextBoxColumn CANCELA_ACRES_ITEM;

	private DataGridViewTextBoxColumn CANCELA_DESC_ITEM;

	public Form_Consulta_Itens_Cancelados()
	{
		InitializeComponent();
	}

	private void Form_Consulta_Itens_Cancelados_Load(object sender, EventArgs e)
	{
		helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
		string setting;
		try
		{
			OleDbConnectionStringBuilder cria_conexao = Variaveis_Globais.cria_conexao();
			conn = new OleDbConnection(cria_conexao.ToString());
			conn.Open();
			trans = conn.BeginTransaction();
			// A count of zero means no terminals are registered, so the grid is left empty and
			// only the message is shown.
			cmd = new OleDbCommand("select count(*) from TAB_PARAMETROS", conn, trans);
			int num = Convert.ToInt32(cmd.ExecuteScalar().ToString());
			trans.Commit();
			conn.Close();
			if (num == 0)
			{
				MessageBox.Show("NÃO EXISTEM PDV´s CADASTRADOS.", "Visualizar venda de PDV´s", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				atualiza_datagrid();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.ToString());
			MessageBox.Show("Erro na conexão com o Banco de Dados...\r\nVerificar se o arquivo 'QUARONIX.FDB' existe em: \r\n" + Variaveis_Globais.BANCO_DE_DADOS, "Erro de Banco de Dados", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			// The finally block still runs after Close, closing the connection and clearing the
			// item grid's selection.
			Close();
		}
		finally
		{
			if (conn != null)
			{
				conn.Close();
			}
			dataGridView_cupom.ClearSelection();
		}
		try
		{
			setting = Save_Get_Settings.GetSetting("quaroNix", "numero_pdv", "");
		}
		catch
		{
			// A failed settings read is handled the same as an absent one.
			setting = "";
		}
		if (setting != "")
		{
			Convert.ToInt32(setting.ToString());
		}
		// Keeps the item grid limited to its designer columns once Lista_Cancelados binds a table
		// to it.
		dataGridView_cupom.AutoGenerateColumns = false;
	}

	/// <summary>
	/// Loads only the ID column, which the NPDV column shows through its DataPropertyName "ID".
	/// </summary>
	private void atualiza_datagrid()
	{
		if (conn.State != ConnectionState.Open)
		{
			conn.Open();
		}
		trans = conn.BeginTransaction();
		cmd = new OleDbCommand("select ID from TAB_PARAMETROS", conn, trans);
		OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(cmd);
		try
		{
			PARAMETROS = new DataTable();
			oleDbDataAdapter.Fill(PARAMETROS);
			dataGridView1.DataSource = PARAMETROS;
			trans.Commit();
			conn.Close();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.ToString());
			MessageBox.Show("PROBLEMA COM O CADASTRO DOS PARÂMETROS.\r\nVERIFICAR CADASTRO DE PARÂMETROS, PODE SER QUE AINDA NÃO TENHA PARÂMETROS CADASTRADO.", "CADASTRO DE PARÂMETROS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		finally
		{
			if (conn.State != ConnectionState.Closed)
			{
				conn.Close();
			}
		}
	}

	private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		// The terminal grid has only the NPDV column, so the clicked cell holds a terminal ID; a
		// non-numeric value makes Convert.ToInt32 throw.
		string text = dataGridView1.CurrentCell.Value.ToString();
		PDV = Convert.ToInt32(text.ToString());
		Lista_Cancelados(PDV);
	}

	/// <summary>
	/// Both calendars are wired to this handler, so either date change refreshes the list for the
	/// current PDV.
	/// </summary>
	private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
	{
		Lista_Cancelados(PDV);
	}

	private void Lista_Cancelados(int PDV)
	{
		if (conn.State == ConnectionState.Closed)
		{
			conn.Open();
		}
		trans = conn.BeginTransaction();
		string text = "";
		// Each bound uses its calendar's SelectionRange.Start, so a multi-day selection counts
		// only from its first day, formatted as yyyy-MM-dd.
		string text2 = $"{Data_Inicial.SelectionRange.Start.Date:yyyy-MM-dd}";
		string text3 = $"{Data_Final.SelectionRange.Start.Date:yyyy-MM-dd}";
		// Casting DATA_HORA to a date makes both bounds whole days, inclusive.
		text = "SELECT TAB_LOG_VENDA_PRODUTOS.*, TAB_OPERADORES.NOME_OPERADOR as NOME_OPERADOR FROM TAB_LOG_VENDA_PRODUTOS INNER JOIN TAB_OPERADORES ON TAB_LOG_VENDA_PRODUTOS.OPERADOR = TAB_OPERADORES.CODIGO_OPERADOR WHERE ITEM_CANCELADO=1 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA_HORA as date) >= ? AND cast(TAB_LOG_VENDA_PRODUTOS.DATA_HORA as date) <= ? AND PDV=? ORDER BY SEQUENCIAL";
		cmd = new OleDbCommand(text, conn, trans);
		// OleDb binds the ? placeholders by position, so these parameters must stay in the order
		// start date, end date, PDV; their names are not used.
		cmd.Parameters.AddWithValue("@DATA_INICIAL", text2);
		cmd.Parameters.AddWithValue("@DATA_FINAL", text3);
		cmd.Parameters.AddWithValue("@PDV", PDV);
		try
		{
			DataTable dataTable = new DataTable();
			new OleDbDataAdapter(cmd).Fill(dataTable);
			trans.Commit();
			dataGridView_cupom.DataSource = dataTable;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.ToString());
		}
		finally
		{
			// After this block Calcular_Total runs even if the fill failed, summing whatever the
			// grid still holds.
			conn.Close();
		}
		Calcular_Total();
	}

	/// <summary>
	/// Adds TOTALIZADOR_PARCIAL over every grid row and shows the sum with two decimals in the
	/// current culture; for example 10.5 and 4.25 give 14.75, and an empty grid shows 0.00.
	/// </summary>
	private void Calcular_Total()
	{
		decimal d = default(decimal);
		decimal d2 = default(decimal);
		dataGridView_cupom.Refresh();
		foreach (DataGridViewRow row in (IEnumerable)dataGridView_cupom.Rows)
		{
			// Looks the cell up by the column name set in InitializeComponent, so renaming that
			// column breaks this lookup.
			string text = row.Cells["TOTALIZADOR_PARCIAL"].Value.ToString();
			d2 = Convert.ToDecimal(text.ToString());
			d += d2;
		}
		lbl_total.Text = $"{d:N2}";
	}

	private void butt_sair_Click(object sender, EventArgs e)
	{
		Close();
		Dispose();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Binds the item grid's columns to query fields through DataPropertyName; only the first nine,
	/// Operador through Total, are visible.
	/// </summary>
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(quaroNix.Form_Consulta_Itens_Cancelados));
		lbl_total = new System.Windows.Forms.Label();
		dataGridView_cupom = new System.Windows.Forms.DataGridView();
		NOME_OPERADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DATA_HORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
		SEQUENCIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DESCRICAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		UNITARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		QTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
		TOTALIZADOR_PARCIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
		RZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		PDV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CRZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
		COO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CCF = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		SETOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DESCONTOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ACRESCIMOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
		DATA = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ITEM_CANCELADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		OPERADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		VENDEDOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
		UNIDADE = new System.Windows.Forms.DataGridViewTextBoxColumn();
		PRODUCAO_PROPRIA_TERCEIROS = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CASAS_DECIMAIS_QTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CASAS_DECIMAIS_UNITARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
		ARREDONDA_TRUNCA = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CANCELA_ACRES_ITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
		CANCELA_DESC_ITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
		helpProvider1 = new System.Windows.Forms.HelpProvider();
		label6 = new System.Windows.Forms.Label();
		butt_sair = new System.Windows.Forms.Button();
		Data_Final = new System.Windows.Forms.MonthCalendar();
		Data_Inicial = new System.Windows.Forms.MonthCalendar();
		lbl_qte = new System.Windows.Forms.Label();
		dataGridView1 = new System.Windows.Forms.DataGridView();
		NPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
		label7 = new System.Windows.Forms.Label();
		label5 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)dataGridView_cupom).BeginInit();
		((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
		SuspendLayout();
		lbl_total.BackColor = System.Drawing.Color.White;
		lbl_total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		lbl_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lbl_total.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
		lbl_total.Location = new System.Drawing.Point(481, 528);
		lbl_total.Name = "lbl_total";
		lbl_total.Size = new System.Drawing.Size(144, 31);
		lbl_total.TabIndex = 24;
		lbl_total.Text = "0";
		lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		dataGridView_cupom.AllowUserToAddRows = false;
		dataGridView_cupom.AllowUserToDeleteRows = false;
		dataGridView_cupom.AllowUserToOrderColumns = true;
		dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
		dataGridView_cupom.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
		dataGridView_cupom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridView_cupom.Columns.AddRange(NOME_OPERADOR, DATA_HORA, SEQUENCIAL, ITEM, CODIGO, DESCRICAO, UNITARIO, QTE, TOTALIZADOR_PARCIAL, RZ, ID, PDV1, CRZ, COO, CCF, CRO, SETOR, DESCONTOS, ACRESCIMOS, DATA, ITEM_CANCELADO, OPERADOR, VENDEDOR, UNIDADE, PRODUCAO_PROPRIA_TERCEIROS, CASAS_DECIMAIS_QTE, CASAS_DECIMAIS_UNITARIO, ARREDONDA_TRUNCA, CANCELA_ACRES_ITEM, CANCELA_DESC_ITEM);
		dataGridView_cupom.Location = new System.Drawing.Point(172, 243);
		dataGridView_cupom.Name = "dataGridView_cupom";
		dataGridView_cupom.ReadOnly = true;
		dataGridView_cupom.RowHeadersWidth = 10;
		dataGridView_cupom.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		dataGridView_cupom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		dataGridView_cupom.Size = new System.Drawing.Size(801, 260);
		dataGridView_cupom.StandardTab = true;
		dataGridView_cupom.TabIndex = 23;
		NOME_OPERADOR.DataPropertyName = "NOME_OPERADOR";
		NOME_OPERADOR.HeaderText = "Operador";
		NOME_OPERADOR.Name = "NOME_OPERADOR";
		NOME_OPERADOR.ReadOnly = true;
		NOME_OPERADOR.Width = 90;
		DATA_HORA.DataPropertyName = "DATA_HORA";
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle2.Format = "g";
		dataGridViewCellStyle2.NullValue = null;
		DATA_HORA.DefaultCellStyle = dataGridViewCellStyle2;
		DATA_HORA.HeaderText = "Data/Hora";
		DATA_HORA.Name = "DATA_HORA";
		DATA_HORA.ReadOnly = true;
		DATA_HORA.Width = 120;
		SEQUENCIAL.DataPropertyName = "SEQUENCIAL";
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		SEQUENCIAL.DefaultCellStyle = dataGridViewCellStyle3;
		SEQUENCIAL.HeaderText = "Seq";
		SEQUENCIAL.Name = "SEQUENCIAL";
		SEQUENCIAL.ReadOnly = true;
		SEQUENCIAL.Width = 60;
		ITEM.DataPropertyName = "ITEM";
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		ITEM.DefaultCellStyle = dataGridViewCellStyle4;
		ITEM.HeaderText = "Item";
		ITEM.Name = "ITEM";
		ITEM.ReadOnly = true;
		ITEM.Width = 60;
		CODIGO.DataPropertyName = "CODIGO";
		CODIGO.HeaderText = "Código";
		CODIGO.Name = "CODIGO";
		CODIGO.ReadOnly = true;
		CODIGO.Width = 90;
		DESCRICAO.DataPropertyName = "DESCRICAO";
		DESCRICAO.HeaderText = "Descrição";
		DESCRICAO.Name = "DESCRICAO";
		DESCRICAO.ReadOnly = true;
		DESCRICAO.Width = 120;
		UNITARIO.DataPropertyName = "UNITARIO";
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle5.Format = "N2";
		dataGridViewCellStyle5.NullValue = "0,00";
		UNITARIO.DefaultCellStyle = dataGridViewCellStyle5;
		UNITARIO.HeaderText = "Unitário";
		UNITARIO.Name = "UNITARIO";
		UNITARIO.ReadOnly = true;
		UNITARIO.Width = 80;
		QTE.DataPropertyName = "QTE";
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle6.Format = "N3";
		dataGridViewCellStyle6.NullValue = "0,000";
		QTE.DefaultCellStyle = dataGridViewCellStyle6;
		QTE.HeaderText = "Qte";
		QTE.Name = "QTE";
		QTE.ReadOnly = true;
		QTE.Width = 70;
		TOTALIZADOR_PARCIAL.DataPropertyName = "TOTALIZADOR_PARCIAL";
		dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle7.Format = "N2";
		dataGridViewCellStyle7.NullValue = "0,00";
		TOTALIZADOR_PARCIAL.DefaultCellStyle = dataGridViewCellStyle7;
		TOTALIZADOR_PARCIAL.HeaderText = "Total";
		TOTALIZADOR_PARCIAL.Name = "TOTALIZADOR_PARCIAL";
		TOTALIZADOR_PARCIAL.ReadOnly = true;
		TOTALIZADOR_PARCIAL.Width = 80;
		RZ.DataPropertyName = "RZ";
		RZ.HeaderText = "RZ";
		RZ.Name = "RZ";
		RZ.ReadOnly = true;
		RZ.Visible = false;
		ID.DataPropertyName = "ID";
		ID.HeaderText = "ID";
		ID.Name = "ID";
		ID.ReadOnly = true;
		ID.Visible = false;
		PDV1.DataPropertyName = "PDV";
		PDV1.HeaderText = "PDV1";
		PDV1.Name = "PDV1";
		PDV1.ReadOnly = true;
		PDV1.Visible = false;
		CRZ.DataPropertyName = "CRZ";
		CRZ.HeaderText = "CRZ";
		CRZ.Name = "CRZ";
		CRZ.ReadOnly = true;
		CRZ.Visible = false;
		COO.DataPropertyName = "COO";
		COO.HeaderText = "COO";
		COO.Name = "COO";
		COO.ReadOnly = true;
		COO.Visible = false;
		CCF.DataPropertyName = "CCF";
		CCF.HeaderText = "CCF";
		CCF.Name = "CCF";
		CCF.ReadOnly = true;
		CCF.Visible = false;
		CRO.DataPropertyName = "CRO";
		CRO.HeaderText = "CRO";
		CRO.Name = "CRO";
		CRO.ReadOnly = true;
		CRO.Visible = false;
		SETOR.DataPropertyName = "SETOR";
		SETOR.HeaderText = "SETOR";
		SETOR.Name = "SETOR";
		SETOR.ReadOnly = true;
		SETOR.Visible = false;
		DESCONTOS.DataPropertyName = "DESCONTOS";
		DESCONTOS.HeaderText = "DESCONTOS";
		DESCONTOS.Name = "DESCONTOS";
		DESCONTOS.ReadOnly = true;
		DESCONTOS.Visible = false;
		ACRESCIMOS.DataPropertyName = "ACRESCIMOS";
		ACRESCIMOS.HeaderText = "ACRESCIMOS";
		ACRESCIMOS.Name = "ACRESCIMOS";
		ACRESCIMOS.ReadOnly = true;
		ACRESCIMOS.Visible = false;
		DATA.DataPropertyName = "DATA";
		DATA.HeaderText = "DATA";
		DATA.Name = "DATA";
		DATA.ReadOnly = true;
		DATA.Visible = false;
		ITEM_CANCELADO.DataPropertyName = "ITEM_CANCELADO";
		ITEM_CANCELADO.HeaderText = "ITEM_CANCELADO";
		ITEM_CANCELADO.Name = "ITEM_CANCELADO";
		ITEM_CANCELADO.ReadOnly = true;
		ITEM_CANCELADO.Visible = false;
		OPERADOR.DataPropertyName = "OPERADOR";
		OPERADOR.HeaderText = "OPERADOR";
		OPERADOR.Name = "OPERADOR";
		OPERADOR.ReadOnly = true;
		OPERADOR.Visible = false;
		VENDEDOR.DataPropertyName = "VENDEDOR";
		VENDEDOR.HeaderText = "VENDEDOR";
		VENDEDOR.Name = "VENDEDOR";
		VENDEDOR.ReadOnly = true;
		VENDEDOR.Visible = false;
		UNIDADE.DataPropertyName = "UNIDADE";
		UNIDADE.HeaderText = "UNIDADE";
		UNIDADE.Name = "UNIDADE";
		UNIDADE.ReadOnly = true;
		UNIDADE.Visible = false;
		PRODUCAO_PROPRIA_TERCEIROS.DataPropertyName = "PRODUCAO_PROPRIA_TERCEIROS";
		PRODUCAO_PROPRIA_TERCEIROS.HeaderText = "PRODUCAO_PROPRIA_TERCEIROS";
		PRODUCAO_PROPRIA_TERCEIROS.Name = "PRODUCAO_PROPRIA_TERCEIROS";
		PRODUCAO_PROPRIA_TERCEIROS.ReadOnly = true;
		PRODUCAO_PROPRIA_TERCEIROS.Visible = false;
		CASAS_DECIMAIS_QTE.DataPropertyName = "CASAS_DECIMAIS_QTE";
		CASAS_DECIMAIS_QTE.HeaderText = "CASAS_DECIMAIS_QTE";
		CASAS_DECIMAIS_QTE.Name = "CASAS_DECIMAIS_QTE";
		CASAS_DECIMAIS_QTE.ReadOnly = true;
		CASAS_DECIMAIS_QTE.Visible = false;
		CASAS_DECIMAIS_UNITARIO.DataPropertyName = "CASAS_DECIMAIS_UNITARIO";
		CASAS_DECIMAIS_UNITARIO.HeaderText = "CASAS_DECIMAIS_UNITARIO";
		CASAS_DECIMAIS_UNITARIO.Name = "CASAS_DECIMAIS_UNITARIO";
		CASAS_DECIMAIS_UNITARIO.ReadOnly = true;
		CASAS_DECIMAIS_UNITARIO.Visible = false;
		ARREDONDA_TRUNCA.DataPropertyName = "ARREDONDA_TRUNCA";
		ARREDONDA_TRUNCA.HeaderText = "ARREDONDA_TRUNCA";
		ARREDONDA_TRUNCA.Name = "ARREDONDA_TRUNCA";
		ARREDONDA_TRUNCA.ReadOnly = true;
		ARREDONDA_TRUNCA.Visible = false;
		CANCELA_ACRES_ITEM.DataPropertyName = "CANCELA_ACRES_ITEM";
		CANCELA_ACRES_ITEM.HeaderText = "CANCELA_ACRES_ITEM";
		CANCELA_ACRES_ITEM.Name = "CANCELA_ACRES_ITEM";
		CANCELA_ACRES_ITEM.ReadOnly = true;
		CANCELA_ACRES_ITEM.Visible = false;
		CANCELA_DESC_ITEM.DataPropertyName = "CANCELA_DESC_ITEM";
		CANCELA_DESC_ITEM.HeaderText = "CANCELA_DESC_ITEM";
		CANCELA_DESC_ITEM.Name = "CANCELA_DESC_ITEM";
		CANCELA_DESC_ITEM.ReadOnly = true;
		CANCELA_DESC_ITEM.Visible = false;
		label6.AutoSize = true;
		label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label6.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
		label6.Location = new System.Drawing.Point(419, 531);
		label6.Name = "label6";
		label6.Size = new System.Drawing.Size(56, 24);
		label6.TabIndex = 25;
		label6.Text = "Total:";
		butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		butt_sair.Image = quaroNix.Properties.Resources.blue_ok;
		butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		butt_sair.Location = new System.Drawing.Point(710, 528);
		butt_sair.Name = "butt_sair";
		butt_sair.Size = new System.Drawing.Size(226, 58);
		butt_sair.TabIndex = 20;
		butt_sair.Text = "&Sair";
		butt_sair.UseVisualStyleBackColor = true;
		butt_sair.Click += new System.EventHandler(butt_sair_Click);
		Data_Final.Location = new System.Drawing.Point(585, 34);
		Data_Final.Name = "Data_Final";
		Data_Final.TabIndex = 65;
		Data_Final.DateChanged += new System.Windows.Forms.DateRangeEventHandler(Data_Inicial_DateChanged);
		Data_Inicial.Location = new System.Drawing.Point(340, 34);
		Data_Inicial.Name = "Data_Inicial";
		Data_Inicial.TabIndex = 64;
		Data_Inicial.DateChanged += new System.Windows.Forms.DateRangeEventHandler(Data_Inicial_DateChanged);
		lbl_qte.AutoSize = true;
		lbl_qte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lbl_qte.Location = new System.Drawing.Point(28, 15);
		lbl_qte.Name = "lbl_qte";
		lbl_qte.Size = new System.Drawing.Size(113, 16);
		lbl_qte.TabIndex = 67;
		lbl_qte.Text = "Selecione PDV";
		dataGridView1.AllowUserToAddRows = false;
		dataGridView1.AllowUserToDeleteRows = false;
		dataGridView1.AllowUserToOrderColumns = true;
		dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
		dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
		dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridView1.Columns.AddRange(NPDV);
		dataGridView1.Location = new System.Drawing.Point(12, 34);
		dataGridView1.Name = "dataGridView1";
		dataGridView1.ReadOnly = true;
		dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		dataGridView1.Size = new System.Drawing.Size(145, 469);
		dataGridView1.TabIndex = 66;
		dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellClick);
		NPDV.DataPropertyName = "ID";
		NPDV.HeaderText = "No PDV";
		NPDV.Name = "NPDV";
		NPDV.ReadOnly = true;
		NPDV.Width = 80;
		label7.AutoSize = true;
		label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		label7.Location = new System.Drawing.Point(622, 14);
		label7.Name = "label7";
		label7.Size = new System.Drawing.Size(79, 18);
		label7.TabIndex = 69;
		label7.Text = "Data final";
		label5.AutoSize = true;
		label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		label5.Location = new System.Drawing.Point(379, 14);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(91, 18);
		label5.TabIndex = 68;
		label5.Text = "Data inicial";
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(986, 613);
		Controls.Add(label7);
		Controls.Add(label5);
		Controls.Add(lbl_qte);
		Controls.Add(dataGridView1);
		Controls.Add(Data_Final);
		Controls.Add(Data_Inicial);
		Controls.Add(lbl_total);
		Controls.Add(dataGridView_cupom);
		Controls.Add(butt_sair);
		Controls.Add(label6);
		helpProvider1.SetHelpKeyword(this, "470");
		helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "Form_Consulta_Itens_Cancelados";
		helpProvider1.SetShowHelp(this, value: true);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "Consulta Itens Cancelados por PDV";
		base.Load += new System.EventHandler(Form_Consulta_Itens_Cancelados_Load);
		((System.ComponentModel.ISupportInitialize)dataGridView_cupom).EndInit();
		((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
