/*
 * Lists the stored XMLs for a date range and writes them as files into a chosen folder. Consulting
 * fills the grid from Form_Gera_Copia_XML.Le_XML. Extraction takes the DataTable bound to the grid
 * and passes it to Form_Gera_Copia_XML.Grava_XML, so only the rows last consulted are written. The
 * folder is kept in the settings under quaroNix / pasta_xml and restored on load.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace quaroNix
{
    // consulta os XMLs armazenados em DANFE_NFCE_SAT_BK no período e extrai para arquivos na pasta escolhida
    public partial class Form_Extrair_XML : Form
    {
        public Form_Extrair_XML()
        {
            InitializeComponent();
        }

        private void Form_Extrair_XML_Load(object sender, EventArgs e)
        {
            // Defaults to empty when no folder has been saved yet.
            tx_pasta.Text = Save_Get_Settings.GetSetting("quaroNix", "pasta_xml", "");
        }

        private void butt_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = Form_Gera_Copia_XML.Le_XML(data_inicio.Value, data_final.Value, "");
                dataGridView1.DataSource = dt;
                // Hides the raw XML column from view; it stays in the DataTable that extraction
                // later uses.
                dataGridView1.Columns["SAT_XML"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Erro ao consultar XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void butt_pasta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            if (f.ShowDialog() == DialogResult.OK) tx_pasta.Text = f.SelectedPath;
        }

        private void butt_gerar_Click(object sender, EventArgs e)
        {
            // The as cast yields null when nothing has been consulted yet, which the check below
            // catches.
            DataTable dt = dataGridView1.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageBox.Show("NÃO HÁ XML CONSULTADO PARA EXTRAIR", "Extrair XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Directory.Exists(tx_pasta.Text))
            {
                MessageBox.Show("ESCOLHA A PASTA ONDE GRAVAR OS XML", "Extrair XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The folder is saved only after it passes the existence check and before any file is
            // written.
            Save_Get_Settings.SaveSetting("quaroNix", "pasta_xml", tx_pasta.Text);
            try
            {
                // The count shown is the length of the array that Grava_XML returns.
                MessageBox.Show("EXTRAÍDOS " + Form_Gera_Copia_XML.Grava_XML(dt, tx_pasta.Text).Length + " ARQUIVOS XML EM " + tx_pasta.Text, "Extrair XML", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO AO EXTRAIR XML: " + ex.Message, "Extrair XML", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
