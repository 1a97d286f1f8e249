using System;
using System.Windows.Forms;


namespace quaroNix
{ 
    public partial class Form_Main_Retaguarda : Form
    {


        /// <summary>
        /// ZERAR O TAMANHO AUTOMATICO DO FORM E USAR SUAS PROPRIAS REGRAS DE TAMANHOS 
        /// </summary>
        private void Form_Main_Retaguarda_Resize(object sender, EventArgs e)
        { 


            pictureBox1.Left = 0;
            // With the designer heights of 43 and 24, this puts the top at 57, ten pixels up into
            // the lower menu strip.
            pictureBox1.Top = menuStrip.Height + menuStrip2.Height - 10;

            picture_nfce.Left = 0;
            // Height includes the window frame and title bar, so the image sits 175 pixels above
            // the outer bottom edge.
            picture_nfce.Top = this.Height - 175; 

        }

       

        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            
        }


        private void ajusta_tamanho_picture_logo(object sender, EventArgs e)
        {

        }
    }
}
