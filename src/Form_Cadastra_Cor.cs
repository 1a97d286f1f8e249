namespace quaroNix
{
    // Cores para grade: a tabela de uma coluna TAB_CORES(CORES), na mesma tela de unidades, tamanhos e familias.
    public class Form_Cadastra_Cor : Form_Cad_Tam_Un_Fam
    {
        public Form_Cadastra_Cor() : base("COR", "")
        {
        }
    }
}
