/*
 * Loads this machine's printer choices from Save_Get_Settings under "quaroNix" into the controls,
 * offering the system's serial ports except "COM999". Gravar writes every control back as text and
 * then sets the matching Variaveis_Globais fields. Sair and the Esc CancelButton close without
 * saving.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace quaroNix
{
    // Mini impressora desta máquina, gravada no config.ini (lida na abertura do Gerenciador).
    public partial class Impressora_Serial : Form
    {
        public Impressora_Serial()
        {
            InitializeComponent();
        }

        private void Impressora_Serial_Load(object sender, EventArgs e)
        {
            foreach (string sPortName in SerialPort.GetPortNames())
            {
                if (sPortName != "COM999")
                {
                    cb_porta.Items.Add(sPortName);
                }
            }
            // Turning Sorted on after the ports were added sorts the items already in the list.
            cb_porta.Sorted = true;
            // Stored text is shown even when it is not one of the items, since these combos accept
            // typed text.
            cb_marca.Text = Save_Get_Settings.GetSetting("quaroNix", "MARCA_IMPRESSORA", "");
            cb_porta.Text = Save_Get_Settings.GetSetting("quaroNix", "PORTA_SERIAL", "");
            cb_baud.Text = Save_Get_Settings.GetSetting("quaroNix", "BAUD_RATE", "");
            tx_ip.Text = Save_Get_Settings.GetSetting("quaroNix", "IP_LOCAL", "");
            tx_linhas.Text = Save_Get_Settings.GetSetting("quaroNix", "LINHAS", "");
            // The stored text must read as True or False, which is what butt_gravar writes through
            // bool.ToString().
            ck_compacta.Checked = Convert.ToBoolean(Save_Get_Settings.GetSetting("quaroNix", "COMPACTA", "True"));
            ck_impr_windows.Checked = Convert.ToBoolean(Save_Get_Settings.GetSetting("quaroNix", "IMPR_WINDOWS", "False"));
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            // A abertura converte LINHAS com Convert.ToInt32: só número ou vazio (0) é gravado.
            int linhas;
            // Example: "12" keeps linhas at 12 and is saved as typed; "abc" sets 0 and clears the
            // field, so LINHAS is saved empty.
            if (!int.TryParse(tx_linhas.Text, out linhas))
            {
                linhas = 0;
                tx_linhas.Text = "";
            }
            Save_Get_Settings.SaveSetting("quaroNix", "MARCA_IMPRESSORA", cb_marca.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "PORTA_SERIAL", cb_porta.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "BAUD_RATE", cb_baud.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "IP_LOCAL", tx_ip.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "LINHAS", tx_linhas.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "COMPACTA", ck_compacta.Checked.ToString());
            Save_Get_Settings.SaveSetting("quaroNix", "IMPR_WINDOWS", ck_impr_windows.Checked.ToString());

            // Vale já, como na abertura: " ETH" é a interface ETHERNET; marca fora da lista é NENHUMA.
            Variaveis_Globais.INTERFACE_IMPRESSORA = cb_marca.Text.EndsWith(" ETH") ? "ETHERNET" : "SERIAL";
            // Examples: "TANCA ETH" gives ETHERNET and TANCA, "EPSON" gives SERIAL and EPSON, and
            // a typed "XYZ ETH" gives ETHERNET but NENHUMA.
            Variaveis_Globais.MARCA_IMPRESSORA = cb_marca.Items.Contains(cb_marca.Text) ? cb_marca.Text.Replace(" ETH", "") : "NENHUMA";
            Variaveis_Globais.PORTA_SERIAL = cb_porta.Text;
            Variaveis_Globais.BAUD_RATE = cb_baud.Text;
            Variaveis_Globais.LINHAS_RODAPE = linhas;
            Variaveis_Globais.IP_IMPRESSORA = tx_ip.Text;
            // The check boxes become 1 or 0 in the globals, while the settings keep them as True
            // or False.
            Variaveis_Globais.COMPACTA_LINHAS_IMPRESSORA = ck_compacta.Checked ? 1 : 0;
            Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS = ck_impr_windows.Checked ? 1 : 0;
            Close();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
