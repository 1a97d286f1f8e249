/*
 * Builds, on the first read of Adapter, one OleDbDataAdapter for DANFE_NFCE_SAT_BK whose INSERT
 * and UPDATE texts are both generated from a single column list, so the list order is the
 * parameter order. Each command gets one unnamed, untyped OleDbParameter per '?', and both share
 * one connection that is created here but not opened. Callers set every parameter value by
 * position before a command runs.
 */
using System.Data.OleDb;
using System.Linq;

namespace quaroNix.Rel_Dataset.DataSet_DanfesTableAdapters
{
    public partial class DANFE_NFCE_SAT_BKTableAdapter
    {
        private OleDbDataAdapter _adapter;

        private OleDbDataAdapter Adapter
        {
            get
            {
                // Nothing is built or connected until the adapter is first needed; later reads
                // reuse the same instance.
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        /// <summary>
        /// INSERT over the 78 columns and UPDATE that sets them, matching ID and the originals of
        /// every other column except SAT_XML; parameters are positional (?) in signature order.
        /// </summary>
        private void InitAdapter()
        {
            // Adding, removing or moving a name here changes both commands and their parameter
            // count and order at once.
            string[] c = "ID,PDV,SAT_COMANDO,TIPO_CONTA,CODIGO_CONTA,SEQUENCIAL_CONTA,CODIGO_OPERADOR,CPF_CNPJ,CPF_CNPJ_NOME_CLIENTE,CPF_CNPJ_END_CLIENTE,CPF_NUMERO_END_CLIENTE,TOTAL_RECEBIDO,TROCO,RECEBE_DINHEIRO,RECEBE_CHEQUE,RECEBE_CONVENIO,RECEBE_COD_CONVENIO,RECEBE_DESC_VALOR,RECEBE_ACRE_VALOR,RECEBE_DESC_PERC,RECEBE_ACRES_PERC,RECEBE_CARTAO_1,RECEBE_COD_CARTAO_1,RECEBE_COD_CREDENC_CARTAO_1,RECEBE_CNPJ_CREDENC_CARTAO_1,RECEBE_CARTAO_2,RECEBE_COD_CARTAO_2,RECEBE_COD_CREDENC_CARTAO_2,RECEBE_CNPJ_CREDENC_CARTAO_2,RECEBE_CARTAO_3,RECEBE_COD_CARTAO_3,RECEBE_COD_CREDENC_CARTAO_3,RECEBE_CNPJ_CREDENC_CARTAO_3,RECEBE_CARTAO_4,RECEBE_COD_CARTAO_4,RECEBE_COD_CREDENC_CARTAO_4,RECEBE_CNPJ_CREDENC_CARTAO_4,RECEBE_CARTAO_5,RECEBE_COD_CARTAO_5,RECEBE_COD_CREDENC_CARTAO_5,RECEBE_CNPJ_CREDENC_CARTAO_5,RECEBE_CARTAO_6,RECEBE_COD_CARTAO_6,RECEBE_COD_CREDENC_CARTAO_6,RECEBE_CNPJ_CREDENC_CARTAO_6,RECEBE_CARTAO_7,RECEBE_COD_CARTAO_7,RECEBE_COD_CREDENC_CARTAO_7,RECEBE_CNPJ_CREDENC_CARTAO_7,RECEBE_CARTAO_8,RECEBE_COD_CARTAO_8,RECEBE_COD_CREDENC_CARTAO_8,RECEBE_CNPJ_CREDENC_CARTAO_8,RECEBE_CARTAO_9,RECEBE_COD_CARTAO_9,RECEBE_COD_CREDENC_CARTAO_9,RECEBE_CNPJ_CREDENC_CARTAO_9,RECEBE_CARTAO_10,RECEBE_COD_CARTAO_10,RECEBE_COD_CREDENC_CARTAO_10,RECEBE_CNPJ_CREDENC_CARTAO_10,SAT_DANFE_GERADO,SAT_DATA,SAT_DATA_DANFE_GERADO,SAT_RET_NUMERO_SESSAO,SAT_RET_EEEEE,SAT_RET_CCCC,SAT_RET_COD,SAT_RET_MENSAGEM,SAT_RET_MENSAGEMSEFAZ,SAT_RET_TIMESTAMP,SAT_RET_VALOR_TOTAL_CFE,SAT_NCFE,SAT_CHAVE,SAT_ASSINATURA_QRCODE,SAT_XML,NFCE_CABECALHO,NFCE_PROTOCOLO".Split(',');
            OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            _adapter = new OleDbDataAdapter();
            _adapter.InsertCommand = new OleDbCommand("INSERT INTO DANFE_NFCE_SAT_BK (" + string.Join(", ", c) + ") VALUES (" + string.Join(", ", c.Select(x => "?")) + ")", conexao);
            // Parameter count: 78 SET values, then ID, then two per column other than ID and
            // SAT_XML (a 1 when the original was null, then the original value): 78 + 1 + 76 × 2 =
            // 231.
            _adapter.UpdateCommand = new OleDbCommand("UPDATE DANFE_NFCE_SAT_BK SET " + string.Join(", ", c.Select(x => x + " = ?")) + " WHERE ((ID = ?) AND "
                + string.Join(" AND ", c.Skip(1).Where(x => x != "SAT_XML").Select(x => "((? = 1 AND " + x + " IS NULL) OR (" + x + " = ?))")) + ")", conexao);
            // Counting '?' in the finished text works because no column name contains one; the
            // insert gets 78.
            foreach (OleDbCommand cmd in new[] { _adapter.InsertCommand, _adapter.UpdateCommand })
                for (int i = cmd.CommandText.Count(x => x == '?'); i > 0; i--) cmd.Parameters.Add(new OleDbParameter());
        }
    }
}
