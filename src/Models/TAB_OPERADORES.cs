/*
 * Holds the key fields, an int CODIGO_OPERADOR, strings NOME_OPERADOR and SENHA_OPERADOR, and a
 * long run of int PODE_ and FRENTE_PODE_ properties, with no behavior.
 */
namespace quaroNix.Models
{
    public class TAB_OPERADORES
    {
        public string  Id    { get; set; }
        public string  IDENTIFICADOR    { get; set; }
        public int     NUMERO_LOJA      { get; set; }
        /// <summary>
        /// CODIGO_OPERADOR is an int, a different type from the string Id.
        /// </summary>
        public int     CODIGO_OPERADOR  { get; set; }
        public string  NOME_OPERADOR    { get; set; }
        /// <summary>
        /// Stored exactly as given; the class neither transforms nor compares it.
        /// </summary>
        public string  SENHA_OPERADOR   { get; set; }

        /// <summary>
        /// Every PODE_ and FRENTE_PODE_ value is a plain int defaulting to 0, so a new instance has
        /// all of them at 0. The class accepts any integer, enforces no range, and derives no
        /// property from another.
        /// </summary>
        public int PODE_DESC_ACRES { get; set; }
        public int PODE_CANCELAR_ITEM_CUPOM { get; set; }
        public int PODE_ROTINAS_FISCAIS { get; set; }
        public int PODE_CADASTRAR_PRODUTO { get; set; }
        public int PODE_CADASTRAR_SETOR { get; set; }
        public int PODE_CADASTRAR_FORNECEDOR { get; set; }
        public int PODE_CADASTRAR_OPERADOR { get; set; }
        public int PODE_CADASTRAR_VENDEDOR { get; set; }
        public int PODE_CADASTRAR_FOTO { get; set; }
        public int PODE_CADASTRAR_SENHAS { get; set; }
        public int PODE_DAR_ENTRADA_ESTOQUE { get; set; }
        public int PODE_ACERTAR_SALDO_ESTOQUE { get; set; }
        public int PODE_ALTERAR_BANCO_DADOS { get; set; }
        public int PODE_ALTERAR_PARAMETROS { get; set; }
        public int PODE_CONFIG_DEPTOS_ABERTOS { get; set; }
        public int PODE_IMPORTAR_EXPORTAR { get; set; }
        public int PODE_REAJUSTAR_PRECOS { get; set; }
        public int PODE_VER_RELATORIOS { get; set; }
        public int PODE_GERAR_ARQ_BALANCA { get; set; }
        public int PODE_CADASTRAR_CARTAO { get; set; }
        public int PODE_CADASTRAR_CONVENIO { get; set; }
        public int PODE_CADASTRAR_FICHA_TECNICA { get; set; }
        public int PODE_FAZER_FECHAMENTOS { get; set; }
        public int PODE_RECEBER_CONVENIO { get; set; }
        /// <summary>
        /// The three FRENTE_PODE_ properties are separate from PODE_ ones with similar names, such
        /// as PODE_FAZER_FECHAMENTOS and PODE_EXECUTAR_FECHAMENTO; setting one leaves the others
        /// unchanged.
        /// </summary>
        public int FRENTE_PODE_ABRIR_GAVETA { get; set; }
        public int FRENTE_PODE_VER_MOVIMENTOS { get; set; }
        public int FRENTE_PODE_FAZER_FECHAMENTO { get; set; }
        public int PODE_CADASTRAR_USUARIO { get; set; }
        public int PODE_CADASTRAR_MSG { get; set; }
        public int PODE_CADASTRAR_COMANDAS { get; set; }
        public int PODE_CADASTRAR_UNIDADE { get; set; }
        public int PODE_CADASTRAR_TAMANHOS { get; set; }
        public int PODE_EXECUTAR_PROGRAMACAO { get; set; }
        public int PODE_EXECUTAR_RECEBIMENTOS { get; set; }
        public int PODE_EXECUTAR_SANGRIA { get; set; }
        public int PODE_EXECUTAR_CORTESIA { get; set; }
        public int PODE_EXECUTAR_FECHAMENTO { get; set; }
    }
}
