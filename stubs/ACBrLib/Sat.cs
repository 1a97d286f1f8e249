// Stand-in for ACBrLib.Sat.ACBrSat (see Core.cs): writes the CF-e-SAT sale extract as a simple PDF at the path given.
using ACBrLib.Core;

namespace ACBrLib.Sat
{
    public class ACBrSat : ACBrLibBase
    {
        public ACBrSat(string eArqConfig = "", string eChaveCrypt = "") { }

        public void GerarPDFExtratoVenda(string eArquivoOuXml, string eNomeArquivo)
        {
            GravarPdf("EXTRATO CF-e-SAT", LerXml(eArquivoOuXml), eNomeArquivo);
        }
    }
}
