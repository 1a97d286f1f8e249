/*
 * Gives each report DataSet its tables by name and names the set after its concrete class. Only
 * the columns declared in constructors exist before a fill; the rest come from whatever a later
 * Fill delivers. Colunas parses the column specs. Several subclasses link a child table to a
 * lookup table with a relation and add expression columns that read the parent row, giving reports
 * names or computed values without a join. Columns must exist, with matching types, before a
 * relation or expression can refer to them, so each constructor declares first, then relates, then
 * adds expressions.
 */
using System;
using System.Collections;
using System.Data;

namespace quaroNix.Rel_Dataset
{
    /// <summary>
    /// Base of the report DataSets: one DataTable per table name; the columns are those each SELECT delivers to Fill,
    /// besides the few declared here ("NAME" or "NAME:Type") that the code or a relation needs before the fill.
    /// </summary>
    public class DataSet_Relatorio : DataSet
    {
        protected DataSet_Relatorio(params string[] tabelas)
        {
            // GetType() is the subclass, so for example a DataSet_Produtos instance is named
            // "DataSet_Produtos".
            DataSetName = GetType().Name;
            // Each table starts with no columns.
            foreach (var t in tabelas) Tables.Add(t);
        }
        /// <summary>
        /// Splits on single spaces and then on ':'; "SETOR:Int32 NOME" adds SETOR as System.Int32
        /// and NOME as string. The type part must be a short name in the System namespace, such as
        /// Int32, Decimal or DateTime.
        /// </summary>
        protected static void Colunas(DataTable t, string colunas)
        {
            foreach (var c in colunas.Split(' '))
            {
                var s = c.Split(':');
                t.Columns.Add(s[0], s.Length > 1 ? Type.GetType("System." + s[1]) : typeof(string));
            }
        }
    }

    public class DataSet_Cartao_Credenciadora : DataSet_Relatorio
    {
        public TAB_CARTAO_CREDENCIADORADataTable TAB_CARTAO_CREDENCIADORA { get; } = new TAB_CARTAO_CREDENCIADORADataTable();
        /// <summary>
        /// The typed table is created by the property initializer and added here; the base is
        /// called with no table names, so it adds nothing else.
        /// </summary>
        public DataSet_Cartao_Credenciadora() { Tables.Add(TAB_CARTAO_CREDENCIADORA); }
        public class TAB_CARTAO_CREDENCIADORADataTable : DataTable, IEnumerable
        {
            public TAB_CARTAO_CREDENCIADORADataTable() : base("TAB_CARTAO_CREDENCIADORA") { Colunas(this, "CREDENCIADORA CARTAO:Decimal"); }
            /// <summary>
            /// These two overrides make NewRow and Fill create TAB_CARTAO_CREDENCIADORARow objects,
            /// which the typed properties rely on.
            /// </summary>
            protected override Type GetRowType() => typeof(TAB_CARTAO_CREDENCIADORARow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder b) => new TAB_CARTAO_CREDENCIADORARow(b);
            /// <summary>
            /// Lets foreach run over the table directly, yielding its rows.
            /// </summary>
            public IEnumerator GetEnumerator() => Rows.GetEnumerator();
        }
        public class TAB_CARTAO_CREDENCIADORARow : DataRow
        {
            internal TAB_CARTAO_CREDENCIADORARow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Both properties cast the cell directly, so a DBNull value fails the cast; they
            /// assume filled values.
            /// </summary>
            public string CREDENCIADORA => (string)this["CREDENCIADORA"];
            public decimal CARTAO => (decimal)this["CARTAO"];
        }
    }

    public class DataSet_Mov_Produtos : DataSet_Relatorio
    {
        /// <summary>
        /// No declared columns: both tables take their whole schema from the fill.
        /// </summary>
        public DataSet_Mov_Produtos() : base("TAB_SETOR", "TAB_LOG_VENDA_PRODUTOS") { }
        public DataTable TAB_SETOR => Tables["TAB_SETOR"];
        public DataTable TAB_LOG_VENDA_PRODUTOS => Tables["TAB_LOG_VENDA_PRODUTOS"];
    }

    public class DataSet_Mov_Produtos_SAT : DataSet_Relatorio
    {
        public DataSet_Mov_Produtos_SAT() : base("TAB_SETOR", "TAB_LOG_VENDA_CAIXA", "TAB_LOG_VENDA_PRODUTOS_SAT") { }
        public DataTable TAB_SETOR => Tables["TAB_SETOR"];
        public DataTable TAB_LOG_VENDA_CAIXA => Tables["TAB_LOG_VENDA_CAIXA"];
        public DataTable TAB_LOG_VENDA_PRODUTOS_SAT => Tables["TAB_LOG_VENDA_PRODUTOS_SAT"];
    }

    /// <summary>TAB_PRODUTOS with its sector's name through the relation TAB_PRODUTOS_TAB_SETOR (SETOR) and its stock cost CUSTO_ESTOQUE.</summary>
    public class DataSet_Produtos : DataSet_Relatorio
    {
        public DataSet_Produtos() : base("TAB_SETOR", "TAB_PRODUTOS")
        {
            Colunas(TAB_SETOR, "SETOR:Int32");
            Colunas(TAB_PRODUTOS, "SETOR:Int32 QTE_ESTOQUE:Decimal CUSTO:Decimal");
            // createConstraints false adds no unique or foreign key constraint, so child rows with
            // no matching parent and duplicate parent keys are accepted.
            Relations.Add("TAB_PRODUTOS_TAB_SETOR", TAB_SETOR.Columns["SETOR"], TAB_PRODUTOS.Columns["SETOR"], false);
            // Example: QTE_ESTOQUE 3 and CUSTO 2.50 give CUSTO_ESTOQUE 7.50; a null in either
            // gives null.
            TAB_PRODUTOS.Columns.Add("CUSTO_ESTOQUE", typeof(decimal), "[QTE_ESTOQUE]*[CUSTO]");
        }
        public DataTable TAB_SETOR => Tables["TAB_SETOR"];
        public DataTable TAB_PRODUTOS => Tables["TAB_PRODUTOS"];
    }

    public class DataSet_Movimentacao_Estoque : DataSet_Relatorio
    {
        public DataSet_Movimentacao_Estoque() : base("TAB_ENTRADA") { }
        public DataTable TAB_ENTRADA => Tables["TAB_ENTRADA"];
    }

    /// <summary>TAB_LOG_VENDA_PRODUTOS with its seller's name and commission through the relation TAB_LOG_VENDA_PRODUTOS_TAB_VENDEDOR (VENDEDOR).</summary>
    public class DataSet_Comissao_Vendedor : DataSet_Relatorio
    {
        /// <summary>
        /// TAB_PRODUTOS is part of this set but gets no declared columns and takes no part in the
        /// relation.
        /// </summary>
        public DataSet_Comissao_Vendedor() : base("TAB_PRODUTOS", "TAB_VENDEDOR", "TAB_LOG_VENDA_PRODUTOS")
        {
            Colunas(TAB_VENDEDOR, "CODIGO:Int32 NOME PERCENTUAL_COMISSAO:Decimal");
            Colunas(TAB_LOG_VENDA_PRODUTOS, "VENDEDOR:Int32 TOTALIZADOR_PARCIAL:Decimal");
            Relations.Add("TAB_LOG_VENDA_PRODUTOS_TAB_VENDEDOR", TAB_VENDEDOR.Columns["CODIGO"], TAB_LOG_VENDA_PRODUTOS.Columns["VENDEDOR"], false);
            TAB_LOG_VENDA_PRODUTOS.Columns.Add("NOME_VENDEDOR", typeof(string), "Parent(TAB_LOG_VENDA_PRODUTOS_TAB_VENDEDOR).NOME");
            // Example: TOTALIZADOR_PARCIAL 200 with PERCENTUAL_COMISSAO 5 gives COMISSAO 10. A
            // sale whose VENDEDOR matches no seller has no parent, so NOME_VENDEDOR and COMISSAO
            // are empty.
            TAB_LOG_VENDA_PRODUTOS.Columns.Add("COMISSAO", typeof(decimal), "[TOTALIZADOR_PARCIAL]*Parent(TAB_LOG_VENDA_PRODUTOS_TAB_VENDEDOR).PERCENTUAL_COMISSAO/100");
        }
        public DataTable TAB_PRODUTOS => Tables["TAB_PRODUTOS"];
        public DataTable TAB_VENDEDOR => Tables["TAB_VENDEDOR"];
        public DataTable TAB_LOG_VENDA_PRODUTOS => Tables["TAB_LOG_VENDA_PRODUTOS"];
    }

    /// <summary>TAB_LOG_VENDA_CAIXA with its operator's name through the relation TAB_LOG_VENDA_CAIXA_TAB_OPERADORES (OPERADOR).</summary>
    public class DataSet_Lista_Caixa : DataSet_Relatorio
    {
        public DataSet_Lista_Caixa() : base("TAB_OPERADORES", "TAB_LOG_VENDA_CAIXA")
        {
            Colunas(TAB_OPERADORES, "CODIGO_OPERADOR:Int32 NOME_OPERADOR");
            Colunas(TAB_LOG_VENDA_CAIXA, "OPERADOR:Int32");
            Relations.Add("TAB_LOG_VENDA_CAIXA_TAB_OPERADORES", TAB_OPERADORES.Columns["CODIGO_OPERADOR"], TAB_LOG_VENDA_CAIXA.Columns["OPERADOR"], false);
            // NOME_OPERADOR is a real column in TAB_OPERADORES and a computed copy in
            // TAB_LOG_VENDA_CAIXA.
            TAB_LOG_VENDA_CAIXA.Columns.Add("NOME_OPERADOR", typeof(string), "Parent(TAB_LOG_VENDA_CAIXA_TAB_OPERADORES).NOME_OPERADOR");
        }
        public DataTable TAB_OPERADORES => Tables["TAB_OPERADORES"];
        public DataTable TAB_LOG_VENDA_CAIXA => Tables["TAB_LOG_VENDA_CAIXA"];
    }

    public class DataSet_Lista_Produtos : DataSet_Relatorio
    {
        /// <summary>
        /// Same two tables as DataSet_Produtos, but without declared columns, relation or
        /// CUSTO_ESTOQUE.
        /// </summary>
        public DataSet_Lista_Produtos() : base("TAB_SETOR", "TAB_PRODUTOS") { }
        public DataTable TAB_SETOR => Tables["TAB_SETOR"];
        public DataTable TAB_PRODUTOS => Tables["TAB_PRODUTOS"];
    }

    public class DataSet_Lista_Setores : DataSet_Relatorio
    {
        public DataSet_Lista_Setores() : base("TAB_SETOR") { }
        public DataTable TAB_SETOR => Tables["TAB_SETOR"];
    }

    /// <summary>TAB_CONVENIO_PAGAMENTOS with its convênio's name through the relation TAB_CONVENIO_PAGAMENTOS_TAB_CONVENIO (ID_CONVENIO).</summary>
    public class DataSet_Convenio_Pagamentos : DataSet_Relatorio
    {
        public DataSet_Convenio_Pagamentos() : base("TAB_CONVENIO", "TAB_CONVENIO_PAGAMENTOS")
        {
            Colunas(TAB_CONVENIO, "ID:Int32 NOME_RAZAO_SOCIAL");
            Colunas(TAB_CONVENIO_PAGAMENTOS, "ID_CONVENIO:Int32");
            Relations.Add("TAB_CONVENIO_PAGAMENTOS_TAB_CONVENIO", TAB_CONVENIO.Columns["ID"], TAB_CONVENIO_PAGAMENTOS.Columns["ID_CONVENIO"], false);
            TAB_CONVENIO_PAGAMENTOS.Columns.Add("NOME_CONVENIO", typeof(string), "Parent(TAB_CONVENIO_PAGAMENTOS_TAB_CONVENIO).NOME_RAZAO_SOCIAL");
        }
        public DataTable TAB_CONVENIO => Tables["TAB_CONVENIO"];
        public DataTable TAB_CONVENIO_PAGAMENTOS => Tables["TAB_CONVENIO_PAGAMENTOS"];
    }

    /// <summary>TAB_CONVENIO_DETALHES with its convênio's name through the relation TAB_CONVENIO_DETALHES_TAB_CONVENIO (ID_CLIENTE).</summary>
    public class DataSet_ConvenioDebitos : DataSet_Relatorio
    {
        public DataSet_ConvenioDebitos() : base("TAB_CONVENIO", "TAB_CONVENIO_DETALHES")
        {
            Colunas(TAB_CONVENIO, "ID:Int32 NOME_RAZAO_SOCIAL");
            // Here the child key is ID_CLIENTE. It is matched against the same TAB_CONVENIO.ID
            // that DataSet_Convenio_Pagamentos links to ID_CONVENIO.
            Colunas(TAB_CONVENIO_DETALHES, "ID_CLIENTE:Int32");
            Relations.Add("TAB_CONVENIO_DETALHES_TAB_CONVENIO", TAB_CONVENIO.Columns["ID"], TAB_CONVENIO_DETALHES.Columns["ID_CLIENTE"], false);
            TAB_CONVENIO_DETALHES.Columns.Add("NOME_CONVENIO", typeof(string), "Parent(TAB_CONVENIO_DETALHES_TAB_CONVENIO).NOME_RAZAO_SOCIAL");
        }
        public DataTable TAB_CONVENIO => Tables["TAB_CONVENIO"];
        public DataTable TAB_CONVENIO_DETALHES => Tables["TAB_CONVENIO_DETALHES"];
    }

    public class DataSet_Danfes : DataSet_Relatorio
    {
        /// <summary>
        /// Same table as DataSet_DanfesCompleto, but with no declared columns.
        /// </summary>
        public DataSet_Danfes() : base("DANFE_NFCE_SAT_BK") { }
        public DataTable DANFE_NFCE_SAT_BK => Tables["DANFE_NFCE_SAT_BK"];
    }

    /// <summary>DANFE_NFCE_SAT_BK plus VALOR_EMITIDO / VALOR_CANCELADO (set by the report code), also filled from a folder of XML files.</summary>
    public class DataSet_DanfesCompleto : DataSet_Relatorio
    {
        public DataSet_DanfesCompleto() : base("DANFE_NFCE_SAT_BK")
        {
            // Only SAT_DATA_DANFE_GERADO and the two VALOR columns get non-string types; SAT_NCFE,
            // SAT_CHAVE, SAT_RET_VALOR_TOTAL_CFE and SAT_RET_MENSAGEM are declared as string.
            Colunas(DANFE_NFCE_SAT_BK, "SAT_DATA_DANFE_GERADO:DateTime SAT_NCFE SAT_CHAVE SAT_RET_VALOR_TOTAL_CFE SAT_RET_MENSAGEM VALOR_EMITIDO:Decimal VALOR_CANCELADO:Decimal");
        }
        public DataTable DANFE_NFCE_SAT_BK => Tables["DANFE_NFCE_SAT_BK"];
    }

    public class DataSet_Caixa_Tipo_Conta : DataSet_Relatorio
    {
        public DataSet_Caixa_Tipo_Conta() : base("TAB_LOG_VENDA_CAIXA") { }
        public DataTable TAB_LOG_VENDA_CAIXA => Tables["TAB_LOG_VENDA_CAIXA"];
    }

    /// <summary>TAB_PRODUTOS with its supplier's name through the relation TAB_PRODUTOS_TAB_FORNECEDOR (FORNECEDOR).</summary>
    public class DataSet_Lista_Produtos_Fornecedor : DataSet_Relatorio
    {
        /// <summary>
        /// TAB_SETOR is added with no declared columns and stays outside the relation.
        /// </summary>
        public DataSet_Lista_Produtos_Fornecedor() : base("TAB_FORNECEDOR", "TAB_PRODUTOS", "TAB_SETOR")
        {
            Colunas(TAB_FORNECEDOR, "ID:Int32 NOME");
            Colunas(TAB_PRODUTOS, "FORNECEDOR:Int32");
            Relations.Add("TAB_PRODUTOS_TAB_FORNECEDOR", TAB_FORNECEDOR.Columns["ID"], TAB_PRODUTOS.Columns["FORNECEDOR"], false);
            TAB_PRODUTOS.Columns.Add("NOME_FORNECEDOR", typeof(string), "Parent(TAB_PRODUTOS_TAB_FORNECEDOR).NOME");
        }
        public DataTable TAB_FORNECEDOR => Tables["TAB_FORNECEDOR"];
        public DataTable TAB_PRODUTOS => Tables["TAB_PRODUTOS"];
        public DataTable TAB_SETOR => Tables["TAB_SETOR"];
    }

    /// <summary>Filled whole by its caller (open purchases of a convênio).</summary>
    public class DataSet_CopiaDebitoConvenio : DataSet_Relatorio { }

    public class DataSet_Copia_CupomA4 : DataSet_Relatorio
    {
        public DataSet_Copia_CupomA4() : base("DataTable1")
        {
            // Every column of DataTable1 is declared here, so the table has its full schema
            // without any fill.
            Colunas(DataTable1, "ITEM:Int32 CODIGO DESCRICAO FORNECEDOR QTE:Decimal UNIDADE UNITARIO:Decimal TOTALIZADOR_PARCIAL:Decimal SETOR:Int32");
        }
        public DataTable DataTable1 => Tables["DataTable1"];
    }
}
