/*
 * Keeps shared integer codes on the ISatMobile form and a static helper that builds a modal
 * text-input box at run time and returns what was typed.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{

    public partial class Form_ISatMobile
    {

        /// <summary>
        /// These are public static fields, not constants, so any code can reassign them;
        /// CONVERTIDO_EM_NF and VENDA_NF both hold 3.
        /// </summary>
        public static Int32 FUNDO_CAIXA = 16;
        public static Int32 SANGRIA = 15;
        public static Int32 CONVERTIDO_EM_NF = 3;
        public static Int32 VENDA_SAT = 0;
        public static Int32 VENDA_NF = 3;

        public static class Prompt
        {
            public static String ShowDialog(String text, String caption)
            {
                Form prompt = new Form() { Width = 400, Height = 180, FormBorderStyle = FormBorderStyle.FixedDialog, Text = caption, StartPosition = FormStartPosition.CenterScreen };
                Label textLabel = new Label() { Left = QTE_DANFES_ENVIAR, Top = 20, Width = 400, Text = text };
                TextBox inputBox = new TextBox() { Left = QTE_DANFES_ENVIAR, Top = QTE_DANFES_ENVIAR, Width = 300 };
                Button confirmation = new Button() { Text = "Ok", Left = QTE_DIVERSOS_ENVIAR, Width = 100, Top = 80, DialogResult = DialogResult.OK };
                confirmation.Click += (sender, e) => { prompt.Close(); };
                prompt.Controls.Add(inputBox);
                prompt.Controls.Add(confirmation);
                prompt.Controls.Add(textLabel);
                prompt.AcceptButton = confirmation;
                // The text comes back only when the box is closed with Ok or Enter (AcceptButton);
                // closing the window any other way gives an empty string, the same result as an
                // empty entry.
                return prompt.ShowDialog() == DialogResult.OK ? inputBox.Text : "";
            }
        }
    }
}
