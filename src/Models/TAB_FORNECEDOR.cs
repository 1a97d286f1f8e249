/*
 * Record of fifteen string properties and one int, NUMERO_LOJA, with no behavior.
 */
namespace quaroNix.Models
{
    public class TAB_FORNECEDOR
    {
        public string  Id              { get; set; }
        public string IDENTIFICADOR   { get; set; }
        public int    NUMERO_LOJA     { get; set; }
        public string NOME            { get; set; }
        /// <summary>
        /// TELEFONE1, TELEFONE2, FAX and CELULAR are independent strings; none is required or
        /// checked for format.
        /// </summary>
        public string TELEFONE1       { get; set; }
        public string TELEFONE2       { get; set; }
        public string CONTATO         { get; set; }
        public string EMAIL           { get; set; }
        public string WEBSITE         { get; set; }
        public string FAX             { get; set; }
        public string CELULAR         { get; set; }
        public string CEP             { get; set; }
        public string ENDERECO        { get; set; }
        /// <summary>
        /// NUMERO is a string, unlike NUMERO_LOJA, so values containing letters or punctuation fit.
        /// </summary>
        public string NUMERO          { get; set; }
        public string BAIRRO          { get; set; }
        public string CIDADE          { get; set; }
    }
}
