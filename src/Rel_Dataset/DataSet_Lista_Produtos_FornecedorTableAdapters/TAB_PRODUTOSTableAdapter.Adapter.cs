/*
 * Builds lazily, on the first read of Adapter, INSERT and UPDATE commands for TAB_PRODUTOS from
 * one ordered column list. The update keys on CODIGO and compares the original of every other
 * column, null included. Each command gets one unnamed parameter per '?', and both share an
 * unopened connection.
 */
using System.Data.OleDb;
using System.Linq;

namespace quaroNix.Rel_Dataset.DataSet_Lista_Produtos_FornecedorTableAdapters
{
    public partial class TAB_PRODUTOSTableAdapter
    {
        private OleDbDataAdapter _adapter;

        private OleDbDataAdapter Adapter
        {
            get
            {
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        /// <summary>
        /// INSERT over the 52 columns and UPDATE that sets them, matching CODIGO and the originals
        /// of every other column; parameters are positional (?) in signature order.
        /// </summary>
        private void InitAdapter()
        {
            // The order here is the parameter order of both commands.
            string[] c = "CODIGO,SETOR,DESCRICAO,UNITARIO,CUSTO,INDICE_IF,TIPO_UNIDADE,FORNECEDOR,QTE_ESTOQUE,QTE_VENDA_DIA,FAT_PROD_DIA,TRES_DIGITOS,INCIDE_DESC_ACR,PEGA_BALANCA,COMISSAO,EST_MINIMO,FAB_PROPRIA,IMPOSTO_ICMS,IMPOSTO_TOTAL,DATA_VALIDADE,COR,TAMANHO,FAMILIA,ATIVO,INFORMAR_PRECO,VENDE_SEM_ESTOQUE,COMANDA,LISTA_NA_COMANDA,VAI_PARA_TABLET,SAT_PRODUTO_E_SERVICO,SAT_PRODUTO_E_COMBUSTIVEL,SAT_SITUACAO_TRIBUTARIA,SAT_ORIGEM,SAT_ISSQN,SAT_PIS,SAT_COFINS,SAT_ALIQUOTA_PIS,SAT_ALIQUOTA_COFINS,SAT_ALIQUOTA_ICMS,SAT_NCM,SAT_CFOP,SAT_ISS_ALIQUOTA,SAT_ISS_COD_SERVICO,SAT_ISS_ITEM_LISTA_SERVICO,SAT_ISS_TEM_INCENTIVO,SAT_COD_COMBUSTIVEL,SAT_PROD_SUBSTITUICAO,NFCE_MOD_BASE_CALC,TEM_PROMOCAO_BRINDE,TEM_PROMOCAO_BRINDE_SETOR,DIAS_VALIDADE,CEST".Split(',');
            OleDbConnection conexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            _adapter = new OleDbDataAdapter();
            _adapter.InsertCommand = new OleDbCommand("INSERT INTO TAB_PRODUTOS (" + string.Join(", ", c) + ") VALUES (" + string.Join(", ", c.Select(x => "?")) + ")", conexao);
            // Parameters: 52 SET values, then CODIGO, then for each of the other 51 columns a null
            // flag (1 when the original was null) and the original value: 52 + 1 + 102 = 155.
            _adapter.UpdateCommand = new OleDbCommand("UPDATE TAB_PRODUTOS SET " + string.Join(", ", c.Select(x => x + " = ?")) + " WHERE ((CODIGO = ?) AND "
                + string.Join(" AND ", c.Skip(1).Select(x => "((? = 1 AND " + x + " IS NULL) OR (" + x + " = ?))")) + ")", conexao);
            // The insert gets 52 parameters and the update gets 155.
            foreach (OleDbCommand cmd in new[] { _adapter.InsertCommand, _adapter.UpdateCommand })
                for (int i = cmd.CommandText.Count(x => x == '?'); i > 0; i--) cmd.Parameters.Add(new OleDbParameter());
        }
    }
}
