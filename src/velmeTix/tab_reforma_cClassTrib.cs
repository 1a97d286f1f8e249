namespace velmeTix
{
    /// <summary>
    /// In the examples given, the cClassTrib code 200001 begins with its CST code 200.
    /// </summary>
    public class tab_reforma_cClassTrib
    {
        public string codigoClassificacaoTributaria { get; set; }       //cClassTrib Codigo AKA 200001
        public string descricaoClassificacaoTributaria { get; set; }    //cClassTrib Descrição
        public string codigoSituacaoTributaria { get; set; }            //cst Codigo da situacao AKA 200
        public string descricaoSituacaoTributaria { get; set; }         //cst Descrição da situação
        public string conjuntoTributo { get; set; }
        public string texto { get; set; }                               //descrição do cclasstrib
        public string textoCurto { get; set; }                          //descrição curta do cclasstrib
        public string referenciaNormativa { get; set; }                 //Fundamento legal
        /// <summary>
        /// Both reductions are held as decimals with no range check here.
        /// </summary>
        public decimal pRedCBS { get; set; }                            //% de reducao da CBS
        public decimal pRedIBS { get; set; }                            //% de reducao do IBS
    }
}
