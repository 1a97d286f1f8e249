/*
 * Links a CODIGO string to an ID_FORNECEDOR string, the same type as TAB_FORNECEDOR.Id; no logic.
 */
namespace quaroNix.Models
{
    public class TAB_FORNECEDORES_DO_PROD
    {
        public string Id { get; set; }
        public string IDENTIFICADOR  { get; set; }
        public int    NUMERO_LOJA    { get; set; }
        public string CODIGO         { get; set; }
        public string ID_FORNECEDOR  { get; set; }
    }
}
