using System;
using System.Data.OleDb;

namespace quaroNix
{
    // Valores compartilhados por todas as telas do Gerenciador.
    public static partial class Variaveis_Globais
    {
        /// <summary>
        /// Strings start empty rather than null, so concatenating them before they are loaded never
        /// meets null.
        /// </summary>
        public static string BANCO_DE_DADOS = "";
        public static string LOCAL_REMOTO = "";
        public static string NOME_SERVIDOR = "";

        public static int NUMERO_PDV;
        public static int CODIGO_OPERADOR;
        public static string NOME_OPERADOR = "";
        public static string NOME_VENDEDOR = "";
        public static bool PEGUEI_SENHA_MESTRE;

        public static int PODE_CADASTRAR_PRODUTO, PODE_CADASTRAR_SETOR, PODE_CADASTRAR_FORNECEDOR, PODE_CADASTRAR_OPERADOR,
            PODE_CADASTRAR_VENDEDOR, PODE_CADASTRAR_CARTAO, PODE_CADASTRAR_CONVENIO, PODE_CADASTRAR_FICHA_TECNICA,
            PODE_CADASTRAR_FOTO, PODE_CADASTRAR_SENHAS, PODE_ALTERAR_BANCO_DADOS, PODE_ALTERAR_PARAMETROS,
            PODE_CONFIG_DEPTOS_ABERTOS, PODE_IMPORTAR_EXPORTAR, PODE_REAJUSTAR_PRECOS, PODE_VER_RELATORIOS,
            PODE_GERAR_ARQ_BALANCA, PODE_FAZER_FECHAMENTOS, PODE_RECEBER_CONVENIO, PODE_DAR_ENTRADA_ESTOQUE,
            PODE_ACERTAR_SALDO_ESTOQUE, PODE_CANCELAR_ITEM_CUPOM, PODE_ROTINAS_FISCAIS;

        // PARAMETROS (TAB_PARAMETROS)
        public static int CALCULA_COMISSAO, SHUTDOWN, FECHA_TELA_RECEB_APOS_RECEBER, DESMEMBRA_ITENS, CAMPO_ASSINATURA,
            FECHA_MOV_CTA_CARTAO_ABERTO, SAT_PRINT_PRODUTOS, SAT_SIMPLES_NACIONAL, SAT_SERVICO_COMO_ACRES,
            CODIGO_NUMERICO, USA_PAYGO, COMPACTA_LINHAS_IMPRESSORA;
        public static string EAN13_BANDEIRA2_SEMCOD = "", TEXTO_CARTAO_COMANDA = "", SAT_CODIGO_SERVICO = "";
        public static string MENSAGEM_1 = "", MENSAGEM_2 = "", MENSAGEM_3 = "", MENSAGEM_4 = "", MENSAGEM_5 = "";
        public static string MENSAGEM_1NF = "", MENSAGEM_2NF = "", MENSAGEM_3NF = "", MENSAGEM_4NF = "", MENSAGEM_5NF = "";
        public static string MSG_RODAPE_1 = "", MSG_RODAPE_2 = "";
        public static string MENSAGEM_LOTE1 = "", MENSAGEM_LOTE2 = "", MENSAGEM_LOTE3 = "";

        // IMPRESSORA
        public static string MARCA_IMPRESSORA = "NENHUMA", INTERFACE_IMPRESSORA = "SERIAL", PORTA_SERIAL = "", BAUD_RATE = "", IP_IMPRESSORA = "";
        public static int LINHAS_RODAPE, IMPRESSORA_PADRAO_WINDOWS, SEQUENCIAL;
        public static int FONTSIZE = 8;
        public static int TOTAL_COLUNAS = 48;
        public static string COMANDO_COMPRIME = "", COMANDO_EXPANDE = "", COMANDO_TEXTO_NEGRITO = "", COMANDO_TEXTO_NORMAL = "";
        public static bool CUPOM_ABERTO;

        // RECEBIMENTO (Form_Recebe)
        public static decimal RECEBE_DINHEIRO, RECEBE_CHEQUE, RECEBE_CARTAO, RECEBE_CONVENIO, TOTAL_RECEBIDO, TROCO;
        public static int RECEBE_COD_CARTAO;
        public static string RECEBE_NOME_CONVENIO = "", RESULTADO_RECEBIMENTO = "";

        // LICENCA
        public static bool LICENCA_VALIDADA;
        public static string SERIAL_iLOCK = "", SERIAL_iLOCK_V2 = "", STATUS_iLOCK = "";
        public static DateTime DATA_INSTALACAO, DATA_VALIDADE;

        /// <summary>
        /// Builds a new builder on every call and reads NOME_SERVIDOR and BANCO_DE_DADOS at that
        /// moment, so both must be set beforehand. With server "srv" and database "/dados/x.fdb"
        /// the DataSource is "srv:/dados/x.fdb".
        /// </summary>
        public static OleDbConnectionStringBuilder cria_conexao()
        {
            OleDbConnectionStringBuilder conexao = new OleDbConnectionStringBuilder();
            conexao.Provider = "LCPI.IBProvider";
            conexao.DataSource = NOME_SERVIDOR + ":" + BANCO_DE_DADOS;
            conexao["User ID"] = "SYSDBA";
            conexao["Password"] = "masterkey";
            conexao["ctype"] = "UTF8";
            return conexao;
        }

        /// <summary>
        /// The match is exact and case-sensitive. Any other name, including an empty or lowercase
        /// one, gets the command sequences. Until this runs, the COMANDO_ fields keep their empty
        /// defaults.
        /// </summary>
        public static void Comprime_Expande(string marcaImpressora)
        {
            // comandos ESC/POS; impressoras sem comando (PADRAO, NENHUMA) imprimem o texto puro
            switch (marcaImpressora)
            {
                case "PADRAO":
                case "NENHUMA":
                    COMANDO_COMPRIME = ""; COMANDO_EXPANDE = ""; COMANDO_TEXTO_NEGRITO = ""; COMANDO_TEXTO_NORMAL = "";
                    break;
                default:
                    COMANDO_COMPRIME = "\x1B\x21\x01"; COMANDO_EXPANDE = "\x1B\x21\x20";
                    COMANDO_TEXTO_NEGRITO = "\x1B\x45\x01"; COMANDO_TEXTO_NORMAL = "\x1B\x21\x00\x1B\x45\x00";
                    break;
            }
        }
    }
}
