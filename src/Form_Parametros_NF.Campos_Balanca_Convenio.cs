using velmeTix;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace quaroNix
{
	public partial class Form_Parametros_NF : Form
	{
		// Token: 0x06000217 RID: 535 RVA: 0x00009671 File Offset: 0x00007871
		private void ck_balanca_5_digitos_Enter(object sender, EventArgs e)
		{
			// Shows the hint and highlights the field while it has focus. Leave restores the
			// window colour.
			this.lbl_info.Text = "Marque se no protocolo tem 4 ou 5 dígitos para o peso.";
			this.ck_balanca_5_digitos.BackColor = Color.Aquamarine;
		}

		// Token: 0x06000218 RID: 536 RVA: 0x00009698 File Offset: 0x00007898
		private void ck_balanca_5_digitos_KeyUp(object sender, KeyEventArgs e)
		{
			// F8 saves the parameters, Escape closes the form, and Return moves focus to the
			// serial-port field, giving a fixed field order.
			if (e.KeyCode == Keys.F8)
			{
				this.Atualiza_Parametros();
				return;
			}
			if (e.KeyCode == Keys.Escape)
			{
				// The connection is closed before the form closes, so none stays open after this
				// screen.
				if (this.conn.State == ConnectionState.Open)
				{
					this.conn.Close();
				}
				GC.Collect();
				base.Close();
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
				this.tx_porta_serial_balanca.Focus();
			}
		}

		// Token: 0x06000219 RID: 537 RVA: 0x00007D55 File Offset: 0x00005F55
		private void ck_balanca_5_digitos_Leave(object sender, EventArgs e)
		{
			this.ck_balanca_5_digitos.BackColor = SystemColors.Window;
		}

		// Token: 0x0600021A RID: 538 RVA: 0x00009706 File Offset: 0x00007906
		private void ck_nao_usa_bandeira_2_Enter(object sender, EventArgs e)
		{
			this.lbl_info.Text = "Marque se você usa EAN13 iniciados com '2' e não é etiqueta de balança";
			this.ck_nao_usa_bandeira_2.BackColor = Color.Aquamarine;
		}

		// Token: 0x0600021B RID: 539 RVA: 0x0000972C File Offset: 0x0000792C
		private void ck_nao_usa_bandeira_2_KeyUp(object sender, KeyEventArgs e)
		{
			// Same keys as the scale checkbox, but Return moves on to the command-card field.
			if (e.KeyCode == Keys.F8)
			{
				this.Atualiza_Parametros();
				return;
			}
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
			if (e.KeyCode == Keys.Return)
			{
				this.tx_cartao_comanda.Focus();
			}
		}

		// Token: 0x0600021C RID: 540 RVA: 0x00007D55 File Offset: 0x00005F55
		private void ck_nao_usa_bandeira_2_Leave(object sender, EventArgs e)
		{
			this.ck_nao_usa_bandeira_2.BackColor = SystemColors.Window;
		}

		// Token: 0x0600021D RID: 541 RVA: 0x0000979A File Offset: 0x0000799A
		private void butt_mensagem_nao_fiscal_Click(object sender, EventArgs e)
		{
			// The editor is modal, so this form waits until it closes.
			new Form_Mensagens(this.NUMERO_PDV).ShowDialog();
			GC.Collect();
		}

		// Token: 0x0600021E RID: 542 RVA: 0x000097B5 File Offset: 0x000079B5
		private void textBox1_Leave(object sender, EventArgs e)
		{
			// The backup routine reuses the source folder path, so only the drive letter can
			// differ. Drive C is refused and the field cleared, so leaving the field never keeps
			// it.
			if (this.tx_drive_remoto_backup.Text.Length != 0 && this.tx_drive_remoto_backup.Text == "C")
			{
				MessageBox.Show("O Drive para Backup do banco de dados NÃO PODE SER no drive 'C'. Pois a rotina de backup usa a mesma PASTA da ORIGEM.\r\nO IDEAL é instalar um drive SSD para esta função. Ex: 'D' Então backup ficará em 'D:/lordafen_dados/quaronix.fdb'", "Drive para Backup", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.tx_drive_remoto_backup.Text = "";
			}
		}

		// Token: 0x0600021F RID: 543 RVA: 0x00007D84 File Offset: 0x00005F84
		private void tx_bloqueia_convenio_Enter(object sender, EventArgs e)
		{
			this.tx_bloqueia_convenio.BackColor = Color.Aquamarine;
		}

		// Token: 0x06000220 RID: 544 RVA: 0x00007CFB File Offset: 0x00005EFB
		private void tx_bloqueia_convenio_Leave(object sender, EventArgs e)
		{
			this.tx_bloqueia_convenio.BackColor = SystemColors.Window;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
