/*
 * Inserts a test comanda for each number in the chosen range, counting existing rows for each
 * number first so numbers already present are skipped, and reports how many rows were inserted.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Gera comandas numeradas para teste (COMANDA = n, NOME_COMANDA = "COMANDA n"), pulando as que já existem.
    public partial class Form_Gera_Comandas_Para_Teste : Form
    {
        public Form_Gera_Comandas_Para_Teste()
        {
            InitializeComponent();
        }

        private void butt_gerar_Click(object sender, EventArgs e)
        {
            int GERADAS = 0;
            // The range is inclusive; if "de" is above "até" the loop never runs and 0 is
            // reported. For 5 to 7 with 6 already present, 5 and 7 are inserted and GERADAS ends
            // at 2.
            for (int COMANDA = (int)num_de.Value; COMANDA <= (int)num_ate.Value; COMANDA++)
                if (Convert.ToInt32(Class_Consulta_BD.Consulta("select count(*) from TAB_COMANDAS where COMANDA=?", COMANDA).Rows[0][0]) == 0
                    && Class_Consulta_BD.Executa("insert into TAB_COMANDAS (COMANDA,NOME_COMANDA) values(?,?)", null, COMANDA, "COMANDA " + COMANDA) > 0)
                    GERADAS++;
            MessageBox.Show(GERADAS + " COMANDAS GERADAS.", "Gera Comandas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
