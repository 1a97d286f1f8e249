namespace quaroNix
{
    /// <summary>
    /// Acerto do saldo: a tela de movimento de estoque no modo "ACERTO" (grava a diferença em ACERTO_SALDO e o saldo contado em QTE_ESTOQUE).
    /// </summary>
    public class Form_Acerto_Estoque : Form_Entrada_Estoque
    {
        public Form_Acerto_Estoque()
        {
            Tag = "ACERTO";
        }
    }
}
