// Stand-in for the Microterminal Expert (a device): it keeps the products it receives, one
// "CODIGO;DESCRICAO;UNITARIO" line each, in microterminal.txt in the working folder.
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace quaroNix
{
    public static class Microterminal_Expert
    {
        public static void Envia(DataTable PRODUTOS)
        {
            File.WriteAllLines("microterminal.txt", PRODUTOS.Rows.Cast<DataRow>().Select(P => P["CODIGO"].ToString().Trim() + ";" + P["DESCRICAO"].ToString().Trim() + ";" + string.Format(CultureInfo.InvariantCulture, "{0:0.00}", P["UNITARIO"])));
        }
    }
}
