using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using quaroNix;
using System.Data.OleDb;

namespace quaroNix
{
	public partial class Form_Consulta_Cartoes: Form
	{
		#region Variáveis acessíveis para outras classes
		public OleDbConnection conn;
		public OleDbCommand cmd;
		public OleDbTransaction trans;
		#endregion
		#region Designer de Criaçào dos componentes

		private System.ComponentModel.IContainer components;

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle estiloAlternadoCompra = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle estiloQuantidade = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle estiloUnitario = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle estiloAlternadoCartao = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Consulta_Cartoes));
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.dataGridView_compra = new System.Windows.Forms.DataGridView();
			this.CODIGO_PRODUTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESCRICAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.QUANTIDADE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UNITARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lbl_registros = new System.Windows.Forms.Label();
			this.dataGridView_cartao = new System.Windows.Forms.DataGridView();
			this.CODIGO_CARTAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NOME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.butt_sair = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_compra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_cartao)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView_compra
			// 
			this.dataGridView_compra.AllowUserToAddRows = false;
			this.dataGridView_compra.AllowUserToDeleteRows = false;
			this.dataGridView_compra.AllowUserToOrderColumns = true;
			estiloAlternadoCompra.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.dataGridView_compra.AlternatingRowsDefaultCellStyle = estiloAlternadoCompra;
			this.dataGridView_compra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_compra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.CODIGO_PRODUTO,
				this.DESCRICAO,
				this.QUANTIDADE,
				this.UNITARIO});
			this.dataGridView_compra.Location = new System.Drawing.Point(322, 39);
			this.dataGridView_compra.MultiSelect = false;
			this.dataGridView_compra.Name = "dataGridView_compra";
			this.dataGridView_compra.ReadOnly = true;
			this.dataGridView_compra.RowHeadersWidth = 10;
			this.dataGridView_compra.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView_compra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_compra.Size = new System.Drawing.Size(452, 377);
			this.dataGridView_compra.TabIndex = 90;
			// 
			// CODIGO_PRODUTO
			// 
			this.CODIGO_PRODUTO.DataPropertyName = "CODIGO_PRODUTO";
			this.CODIGO_PRODUTO.HeaderText = "Código";
			this.CODIGO_PRODUTO.Name = "CODIGO_PRODUTO";
			this.CODIGO_PRODUTO.ReadOnly = true;
			// 
			// DESCRICAO
			// 
			this.DESCRICAO.DataPropertyName = "DESCRICAO";
			this.DESCRICAO.HeaderText = "Descriçâo";
			this.DESCRICAO.Name = "DESCRICAO";
			this.DESCRICAO.ReadOnly = true;
			this.DESCRICAO.Width = 170;
			// 
			// QUANTIDADE
			// 
			this.QUANTIDADE.DataPropertyName = "QUANTIDADE";
			estiloQuantidade.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			estiloQuantidade.Format = "N3";
			estiloQuantidade.NullValue = "0,000";
			this.QUANTIDADE.DefaultCellStyle = estiloQuantidade;
			this.QUANTIDADE.HeaderText = "Qte";
			this.QUANTIDADE.Name = "QUANTIDADE";
			this.QUANTIDADE.ReadOnly = true;
			this.QUANTIDADE.Width = 70;
			// 
			// UNITARIO
			// 
			this.UNITARIO.DataPropertyName = "UNITARIO";
			estiloUnitario.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			estiloUnitario.Format = "N2";
			estiloUnitario.NullValue = "0,00";
			this.UNITARIO.DefaultCellStyle = estiloUnitario;
			this.UNITARIO.HeaderText = "Unitário";
			this.UNITARIO.Name = "UNITARIO";
			this.UNITARIO.ReadOnly = true;
			this.UNITARIO.Width = 80;
			// 
			// lbl_registros
			// 
			this.lbl_registros.AutoSize = true;
			this.lbl_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_registros.Location = new System.Drawing.Point(27, 14);
			this.lbl_registros.Name = "lbl_registros";
			this.lbl_registros.Size = new System.Drawing.Size(166, 18);
			this.lbl_registros.TabIndex = 89;
			this.lbl_registros.Text = "Selecione um Cartão";
			// 
			// dataGridView_cartao
			// 
			this.dataGridView_cartao.AllowUserToAddRows = false;
			this.dataGridView_cartao.AllowUserToDeleteRows = false;
			this.dataGridView_cartao.AllowUserToOrderColumns = true;
			estiloAlternadoCartao.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.dataGridView_cartao.AlternatingRowsDefaultCellStyle = estiloAlternadoCartao;
			this.dataGridView_cartao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_cartao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.CODIGO_CARTAO,
				this.NOME});
			this.dataGridView_cartao.Location = new System.Drawing.Point(27, 39);
			this.dataGridView_cartao.Name = "dataGridView_cartao";
			this.dataGridView_cartao.ReadOnly = true;
			this.dataGridView_cartao.RowHeadersWidth = 10;
			this.dataGridView_cartao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView_cartao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_cartao.Size = new System.Drawing.Size(262, 377);
			this.dataGridView_cartao.StandardTab = true;
			this.dataGridView_cartao.TabIndex = 84;
			this.dataGridView_cartao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_cartao_CellClick);
			// 
			// CODIGO_CARTAO
			// 
			this.CODIGO_CARTAO.DataPropertyName = "CODIGO_CARTAO";
			this.CODIGO_CARTAO.HeaderText = "Cartão";
			this.CODIGO_CARTAO.Name = "CODIGO_CARTAO";
			this.CODIGO_CARTAO.ReadOnly = true;
			this.CODIGO_CARTAO.Width = 80;
			// 
			// NOME
			// 
			this.NOME.DataPropertyName = "NOME";
			this.NOME.HeaderText = "Atendente";
			this.NOME.Name = "NOME";
			this.NOME.ReadOnly = true;
			this.NOME.Width = 150;
			// 
			// butt_sair
			// 
			this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
			this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.butt_sair.Location = new System.Drawing.Point(265, 442);
			this.butt_sair.Name = "butt_sair";
			this.butt_sair.Size = new System.Drawing.Size(274, 62);
			this.butt_sair.TabIndex = 83;
			this.butt_sair.Text = "&Sair";
			this.butt_sair.UseVisualStyleBackColor = true;
			this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
			// 
			// Form_Consulta_Cartoes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(805, 534);
			this.Controls.Add(this.dataGridView_compra);
			this.Controls.Add(this.lbl_registros);
			this.Controls.Add(this.dataGridView_cartao);
			this.Controls.Add(this.butt_sair);
			this.helpProvider1.SetHelpKeyword(this, "550");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Consulta_Cartoes";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Consulta Contas Abertas com Cartões";
			this.Load += new System.EventHandler(this.Form_Consulta_Cartoes_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_compra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_cartao)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.DataGridView dataGridView_compra;
		private System.Windows.Forms.Label lbl_registros;
		private System.Windows.Forms.DataGridView dataGridView_cartao;
		private System.Windows.Forms.Button butt_sair;
		private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_CARTAO;
		private System.Windows.Forms.DataGridViewTextBoxColumn NOME;
		private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO_PRODUTO;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESCRICAO;
		private System.Windows.Forms.DataGridViewTextBoxColumn QUANTIDADE;
		private System.Windows.Forms.DataGridViewTextBoxColumn UNITARIO;
		
		#endregion
	}
}
