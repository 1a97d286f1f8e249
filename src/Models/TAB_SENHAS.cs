/*
 * Holds one TAB_SENHAS record as plain properties with no checks: a SENHA_MESTRE string, six
 * supervisor name and password pairs, and several int settings.
 */
namespace quaroNix.Models
{
    public class TAB_SENHAS
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public int INX { get; set; }

        public string SENHA_MESTRE { get; set; }

        /// <summary>
        /// The six supervisors are numbered properties rather than a collection, so
        /// NOME_SUPERVISOR_n pairs with SENHA_SUPERVISOR_n by suffix alone. Adding a seventh
        /// supervisor means adding two properties.
        /// </summary>
        public string NOME_SUPERVISOR_1 { get; set; }

        public string NOME_SUPERVISOR_2 { get; set; }

        public string NOME_SUPERVISOR_3 { get; set; }

        public string NOME_SUPERVISOR_4 { get; set; }

        public string NOME_SUPERVISOR_5 { get; set; }

        public string NOME_SUPERVISOR_6 { get; set; }

        public string SENHA_SUPERVISOR_1 { get; set; }

        public string SENHA_SUPERVISOR_2 { get; set; }

        public string SENHA_SUPERVISOR_3 { get; set; }

        public string SENHA_SUPERVISOR_4 { get; set; }

        public string SENHA_SUPERVISOR_5 { get; set; }

        public string SENHA_SUPERVISOR_6 { get; set; }

        /// <summary>
        /// These settings are ints, not bools, and this class does not restrict their values.
        /// </summary>
        public int SENHA_RELATORIOS { get; set; }

        public int SENHA_TECLA_PROG { get; set; }

        public int SENHA_TECLA_CAN { get; set; }

        public int SENHA_TECLA_RECEBE { get; set; }

        public int SENHA_TECLA_PAG { get; set; }

        public int SENHA_TECLA_CORTESIA { get; set; }

    }

}
