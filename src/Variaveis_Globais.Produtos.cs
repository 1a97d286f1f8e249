using System.Windows.Forms;

namespace quaroNix
{
    // Tabelas fiscais (codigos publicos: CST ICMS, CSOSN, CST PIS/COFINS, CST IPI, origem, ISSQN) dos combos de produtos.
    public static partial class Variaveis_Globais
    {
        /// <summary>
        /// Entries read "code - description". The array order is the order of the combo items.
        /// </summary>
        public static string[] LISTA_SIT_TRIB_NORMAL = {
            "00 - Tributada integralmente", "10 - Tributada e com cobrança do ICMS por substituição tributária",
            "20 - Com redução de base de cálculo", "30 - Isenta ou não tributada e com cobrança do ICMS por substituição tributária",
            "40 - Isenta", "41 - Não tributada", "50 - Suspensão", "51 - Diferimento",
            "60 - ICMS cobrado anteriormente por substituição tributária",
            "70 - Com redução de base de cálculo e cobrança do ICMS por substituição tributária", "90 - Outras" };
        /// <summary>
        /// CSOSN codes are all 100 or more, the same split ValidaCFOP_SITRIB uses to tell the
        /// regimes apart.
        /// </summary>
        public static string[] LISTA_SIT_TRIB_SIMPLES = {
            "101 - Tributada pelo Simples Nacional com permissão de crédito", "102 - Tributada pelo Simples Nacional sem permissão de crédito",
            "103 - Isenção do ICMS no Simples Nacional para faixa de receita bruta",
            "201 - Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária",
            "202 - Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária",
            "203 - Isenção do ICMS no Simples Nacional para faixa de receita bruta e com cobrança do ICMS por substituição tributária",
            "300 - Imune", "400 - Não tributada pelo Simples Nacional",
            "500 - ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação", "900 - Outros" };
        // PIS e COFINS usam os mesmos CST, na mesma ordem (as listas andam juntas pelo indice)
        public static string[] LISTA_PIS = {
            "01 - Operação Tributável com Alíquota Básica", "02 - Operação Tributável com Alíquota Diferenciada",
            "03 - Operação Tributável com Alíquota por Unidade de Medida de Produto", "04 - Operação Tributável Monofásica - Revenda a Alíquota Zero",
            "05 - Operação Tributável por Substituição Tributária", "06 - Operação Tributável a Alíquota Zero",
            "07 - Operação Isenta da Contribuição", "08 - Operação sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição", "49 - Outras Operações de Saída",
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "51 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno e de Exportação",
            "67 - Crédito Presumido - Outras Operações", "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção", "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero", "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária", "98 - Outras Operações de Entrada", "99 - Outras Operações" };
        /// <summary>
        /// Static initializers in one file run in text order, so this line must stay below
        /// LISTA_PIS or Clone would run on null. It is a separate array: changing an element of
        /// LISTA_PIS later does not reach it. Both must keep the same length and order, since they
        /// are matched by index.
        /// </summary>
        public static string[] LISTA_COFINS = (string[])LISTA_PIS.Clone();
        public static string[] LISTA_IPI = {
            "00 - Entrada com recuperação de crédito", "01 - Entrada tributada com alíquota zero", "02 - Entrada isenta",
            "03 - Entrada não-tributada", "04 - Entrada imune", "05 - Entrada com suspensão", "49 - Outras entradas",
            "50 - Saída tributada", "51 - Saída tributada com alíquota zero", "52 - Saída isenta", "53 - Saída não-tributada",
            "54 - Saída imune", "55 - Saída com suspensão", "99 - Outras saídas" };
        /// <summary>
        /// The index equals the code digit (0 to 6). The origin list below works the same way, from
        /// 0 to 8.
        /// </summary>
        public static string[] LISTA_BASE_CALCULO_ST = {
            "0 - Preço tabelado ou máximo sugerido", "1 - Lista Negativa (valor)", "2 - Lista Positiva (valor)",
            "3 - Lista Neutra (valor)", "4 - Margem Valor Agregado (%)", "5 - Pauta (valor)", "6 - Valor da Operação" };
        public static string[] LISTA_ORIGEM_INOTAS = {
            "0 - Nacional, exceto as indicadas nos códigos 3, 4, 5 e 8", "1 - Estrangeira - Importação direta, exceto a indicada no código 6",
            "2 - Estrangeira - Adquirida no mercado interno, exceto a indicada no código 7",
            "3 - Nacional, mercadoria ou bem com conteúdo de importação superior a 40% e inferior ou igual a 70%",
            "4 - Nacional, cuja produção tenha sido feita em conformidade com os processos produtivos básicos",
            "5 - Nacional, mercadoria ou bem com conteúdo de importação inferior ou igual a 40%",
            "6 - Estrangeira - Importação direta, sem similar nacional", "7 - Estrangeira - Adquirida no mercado interno, sem similar nacional",
            "8 - Nacional, mercadoria ou bem com conteúdo de importação superior a 70%" };
        /// <summary>
        /// Here the code is the index plus one.
        /// </summary>
        public static string[] LISTA_ISSQN_INOTAS = {
            "01 - Tributação no município", "02 - Tributação fora do município", "03 - Isento", "04 - Imune",
            "05 - Exigibilidade suspensa por decisão judicial", "06 - Exigibilidade suspensa por procedimento administrativo",
            "07 - Não tributável ou não incidência", "08 - Exportação de serviço" };
        /// <summary>
        /// These names point to the same array objects, not copies. Changing an element of
        /// LISTA_SIT_TRIB_NORMAL changes all three NORMAL aliases. Reassigning one alias does not
        /// move the others. They must stay below the lists they point to, or they would be null.
        /// </summary>
        public static string[] LISTA_PIS_INOTAS_NORMAL = LISTA_PIS, LISTA_PIS_INOTAS_SIMPLES = LISTA_PIS,
            LISTA_COFINS_INOTAS_NORMAL = LISTA_COFINS, LISTA_COFINS_INOTAS_SIMPLES = LISTA_COFINS,
            LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_SAT = LISTA_SIT_TRIB_NORMAL, LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFCe = LISTA_SIT_TRIB_NORMAL,
            LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFE = LISTA_SIT_TRIB_NORMAL, LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_SAT = LISTA_SIT_TRIB_SIMPLES,
            LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFCe = LISTA_SIT_TRIB_SIMPLES, LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFE = LISTA_SIT_TRIB_SIMPLES;

        /// <summary>
        /// Clear comes first so that loading the same combo again does not duplicate entries. It
        /// also drops the current selection.
        /// </summary>
        static void Enche(ComboBox combo, string[] lista)
        {
            combo.Items.Clear();
            combo.Items.AddRange(lista);
        }

        public static void Carrega_Combos_NFe(ComboBox Situacao_Tributaria, ComboBox PIS, ComboBox COFINS, ComboBox BASE_CALCULO_ST)
        {
            // Only the value 1 selects the CSOSN list. Any other value, including the default 0,
            // selects the CST list, so the parameters must be loaded before this call.
            Enche(Situacao_Tributaria, SAT_SIMPLES_NACIONAL == 1 ? LISTA_SIT_TRIB_SIMPLES : LISTA_SIT_TRIB_NORMAL);
            Enche(PIS, LISTA_PIS);
            Enche(COFINS, LISTA_COFINS);
            Enche(BASE_CALCULO_ST, LISTA_BASE_CALCULO_ST);
        }

        public static void Carrega_Combo_IPI(ComboBox combo)
        {
            Enche(combo, LISTA_IPI);
        }
    }
}
