/*
 * Compares each port listing with the previous one to show which DB9 just appeared; Load runs the
 * first listing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace quaroNix
{
    // Ajuda a achar a porta COM de um DB9: lista as portas seriais e marca as que apareceram desde a última leitura.
    public partial class Form_Ajuda_Achar_COMx : Form
    {
        /// <summary>
        /// The previous listing. It starts empty, so the first listing marks nothing as new.
        /// </summary>
        string[] PORTAS = new string[0];

        public Form_Ajuda_Achar_COMx()
        {
            InitializeComponent();
        }

        private void Form_Ajuda_Achar_COMx_Load(object sender, EventArgs e)
        {
            butt_atualizar_Click(sender, e);
        }

        private void butt_atualizar_Click(object sender, EventArgs e)
        {
            string[] portas = SerialPort.GetPortNames();
            Array.Sort(portas);
            lst_portas.Items.Clear();
            foreach (string sPortName in portas)
            {
                // COM999 is left out of the list but still stored in PORTAS.
                if (sPortName != "COM999")
                {
                    // A port is flagged when a previous listing exists and doesn't contain it;
                    // removed ports simply disappear.
                    lst_portas.Items.Add(sPortName + (PORTAS.Length != 0 && Array.IndexOf(PORTAS, sPortName) < 0 ? "  <-- NOVA" : ""));
                }
            }
            if (lst_portas.Items.Count == 0)
            {
                lst_portas.Items.Add("NENHUMA PORTA SERIAL ENCONTRADA");
            }
            PORTAS = portas;
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
