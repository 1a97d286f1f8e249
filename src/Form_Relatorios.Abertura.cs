using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using quaroNix.Rel_Dataset;

namespace quaroNix
{
    public partial class Form_Relatorios : System.Windows.Forms.Form
    {
        OleDbConnection conn;
        OleDbTransaction trans;
        OleDbCommand cmd;
        OleDbDataAdapter adapter1, adapter2, adapter3;
        string COMANDO;
        DataTable tblcx;

        public Form_Relatorios()
        {
            InitializeComponent();
        }

        private void Form_Relatorios_Load(object sender, EventArgs e)
        {
            conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            tx_setor.Items.Add("000 - TODOS");
            tx_fornecedor.Items.Add("0000 - TODOS");
            try
            {
                conn.Open();
                DataTable setores = new DataTable();
                DataTable fornecedores = new DataTable();
                // Each SELECT runs in its own transaction, committed right after its fill.
                trans = conn.BeginTransaction();
                new OleDbDataAdapter(new OleDbCommand("SELECT SETOR, NOME_SETOR FROM TAB_SETOR ORDER BY SETOR", conn, trans)).Fill(setores);
                trans.Commit();
                trans = conn.BeginTransaction();
                new OleDbDataAdapter(new OleDbCommand("SELECT ID, NOME FROM TAB_FORNECEDOR ORDER BY ID", conn, trans)).Fill(fornecedores);
                trans.Commit();
                // Example: SETOR 7 with NOME_SETOR " Bebidas " becomes "007 - Bebidas".
                foreach (DataRow row in setores.Rows)
                    tx_setor.Items.Add(Convert.ToInt32(row["SETOR"]).ToString("000") + " - " + row["NOME_SETOR"].ToString().Trim());
                foreach (DataRow row in fornecedores.Rows)
                    tx_fornecedor.Items.Add(Convert.ToInt32(row["ID"]).ToString("0000") + " - " + row["NOME"].ToString().Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            tx_setor.SelectedIndex = 0;
            tx_fornecedor.SelectedIndex = 0;
            tx_salvarUTF8.Text = Save_Get_Settings.GetSetting("quaroNix", "PATH_UTF8", "");
            // Only the exact stored string "True" checks the box.
            ck_salvarUTF8.Checked = Save_Get_Settings.GetSetting("quaroNix", "SALVAR_UTF8", "False") == "True";
            tx_salvarUTF8.Enabled = ck_salvarUTF8.Checked;
            butt_seleciona_bd_destino.Enabled = ck_salvarUTF8.Checked;
            // Runs the calendars' DateSelected handler once at load, with null event args.
            data_inicio_DateSelected(sender, null);
        }

        // One DANFE_NFCE_SAT_BK row per XML of the chosen folder ("SAT" or "NFCe") dated in the range.
        private DataSet_DanfesCompleto Retira_Dados_Pasta_XML(string tipo, out bool existe, DataSet_DanfesCompleto ds, DateTime inicio, DateTime fim)
        {
            bool retorno;
            foreach (XmlNFeInfo xml in LerXmlsDaPasta(Save_Get_Settings.GetSetting("quaroNix", "pasta_xml", ""), out retorno))
            {
                DataRow rw = ds.DANFE_NFCE_SAT_BK.NewRow();
                // dhEvento wins over dhEmi; .Value throws if both are null.
                rw["SAT_DATA_DANFE_GERADO"] = (xml.dhEvento ?? xml.dhEmi).Value;
                rw["SAT_NCFE"] = xml.nNF;
                rw["SAT_CHAVE"] = xml.chNFe;
                rw["SAT_RET_VALOR_TOTAL_CFE"] = xml.vNF.ToString();
                // An empty xMotivo becomes "Emitido com sucesso" only for "SAT".
                rw["SAT_RET_MENSAGEM"] = string.IsNullOrEmpty(xml.xMotivo) && tipo == "SAT" ? "Emitido com sucesso" : xml.xMotivo;
                ds.DANFE_NFCE_SAT_BK.Rows.Add(rw);
            }
            // Rows already in ds before the call also count.
            existe = ds.DANFE_NFCE_SAT_BK.Rows.Count > 0;
            return ds;
        }
    }
}
