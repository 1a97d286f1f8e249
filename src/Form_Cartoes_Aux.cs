using System;
using System.Data;

namespace quaroNix
{
    // O cadastro de cartões do Gerenciador é o mesmo do iNFCe Mobile (mesmas tabelas TAB_CARTOES e
    // TAB_CREDENCIADORA_CARTAO); só a lista que ele atualiza é a do Form_Cartoes.
    public class Form_Cartoes_Aux : Form_ISatMobile_CARTOES_AUX
    {
        private Form_Cartoes m_parent;

        public Form_Cartoes_Aux(Form_Cartoes frm1, DataRow rw) : base(null, rw)
        {
            m_parent = frm1;
            Text = "Cadastra Cartão";
            FormClosed += (s, e) => BeginInvoke((Action)Dispose);
        }

        protected override void atualizar_datagrid()
        {
            m_parent.Preenche_Datagrid();
        }
    }
}
