/*
 * Renders a fiscal document to a PDF file with ACBrLib. Gera_PDF removes any earlier file at the
 * target path, decides from the first character whether the input is NF-e XML or a SAT payload,
 * and drives either an ACBrSat sale extract or an ACBrNFe DANFE into that same path. SaveConfig
 * prepares the ACBrNFe instance for the DANFE branch: it rereads the configuration, empties the
 * log folder, writes a fixed set of session values plus the caller's folder, file name and a logo
 * path, and then exports the result. Failures during rendering come back through the ERRO out
 * parameter instead of being thrown.
 */
using System;
using System.IO;
using System.Windows;
using ACBrLib.Core.NFe;
using quaroNix;

namespace quaroNix
{
    public class EmiteNFeRepository
    {
        /// <summary>
        /// ERRO holds "OK" on success and the full exception text otherwise; the deletion of the
        /// old file runs before the try, so an error there reaches the caller as an exception
        /// instead.
        /// </summary>
        public void Gera_PDF(string XML, string NOME_ARQUIVO, string ONDE_SALVAR, out string ERRO)
		{
			ERRO = "OK";
			
			bool OPCAO_SAT;
            string TEMP_XML = XML;

            // Joined with a single backslash, e.g. folder C:\tmp and name nota.pdf give
            // C:\tmp\nota.pdf.
            string path = ONDE_SALVAR + @"\" + NOME_ARQUIVO;
            // Removing the old file first means a failed render leaves no earlier PDF at this
            // path.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            try
            {
                //TESTAR SE É UM SAT E TROCAR
                if (XML.StartsWith("<"))
                {
                    OPCAO_SAT = false;
                }
                else
                {
                    OPCAO_SAT = true;
                }


                //GERAR PDF DO CUPOM SAT
                if (OPCAO_SAT)
                {
                    // The SAT payload goes through three Class_SAT_NFCE helpers in this order,
                    // each consuming the previous output, before ACBrSat receives it.
                    TEMP_XML = Class_SAT_NFCE.Base64Decode(TEMP_XML);
                    TEMP_XML = Class_SAT_NFCE.GetFormatXml(TEMP_XML);
                    TEMP_XML = Class_SAT_NFCE.TrocarUTF16_UTF8(TEMP_XML);

                    ////GERANDO O PDF

                    ACBrLib.Sat.ACBrSat SAt = new ACBrLib.Sat.ACBrSat("", "");
                    try
                    {
                    SAt.ConfigGravarValor(ACBrLib.Core.ACBrSessao.FortesFr, "MostraPreview", 0);
                    SAt.ConfigGravarValor(ACBrLib.Core.ACBrSessao.FortesFr, "MostraStatus", 0);
                    SAt.ConfigGravarValor(ACBrLib.Core.ACBrSessao.FortesFr, "ImprimeEmUmaLinha", 1);
                    SAt.ConfigGravarValor(ACBrLib.Core.ACBrSessao.FortesFr, "ImprimeChaveEmUmaLinha", 1);
                    SAt.ConfigGravarValor(ACBrLib.Core.ACBrSessao.FortesFr, "ImprimeQRCodeLateral", 1);
                    SAt.ConfigGravarValor(ACBrLib.Core.ACBrSessao.FortesFr, "ImprimeLogoLateral", 1);
                    SAt.ConfigGravarValor(ACBrLib.Core.ACBrSessao.FortesFr, "NomeDocumento", NOME_ARQUIVO);
                    // Writes the FortesFr values set above and reads them back before the extract
                    // is generated.
                    SAt.ConfigGravar("");
                    SAt.ConfigLer("");
                    
                    // Unlike the DANFE branch, the output path is passed directly to the
                    // generating call here.
                    SAt.GerarPDFExtratoVenda(TEMP_XML, path);
                    }
                    finally
                    {
                        // Disposing in finally releases the library instance even when generation
                        // throws; the exception still reaches the outer catch.
                        SAt.Dispose();
                    }

                }
                else
                {
                    //GERAR DANFE PDF
                    ACBrLib.NFe.ACBrNFe NFeWs = new ACBrLib.NFe.ACBrNFe("[Memory]", "");
                    try
                    {

                    // SaveConfig has to run before the XML is loaded: ImprimirPDF takes no path,
                    // and PathPDF and NomeDocumento set there are what place the DANFE at the path
                    // cleared above.
                    SaveConfig(NFeWs, ONDE_SALVAR, NOME_ARQUIVO);

					
                    // Clearing the list first means only the XML loaded next is printed.
                    NFeWs.LimparLista();

                    NFeWs.CarregarXML(TEMP_XML);
                    NFeWs.ImprimirPDF();
                    }
                    finally
                    {
                        NFeWs.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                var ERRO2 = ex.ToString();
                ERRO = ERRO2;
            }
            return;
        }

        /// <summary>
        /// Static, so any ACBrNFe instance can be prepared with it; ConfigLer runs first so the
        /// writes below are applied on top of whatever the instance currently holds, and
        /// ExportarConfig closes the sequence.
        /// </summary>
        public static void SaveConfig(ACBrLib.NFe.ACBrNFe NFeWs, string ONDE_SALVAR, string NOME_ARQUIVO)
        {
			var oRotinas = new Class_Rotinas();
			
            NFeWs.ConfigLer("");

            //CRIAR PATH PARA LOG
            if (!Directory.Exists(@"C:\lordaFen_Dados\XML\log"))
            {
                Directory.CreateDirectory(@"C:\lordaFen_Dados\XML\log");
            }
            // Every file in the log folder is deleted on each call, so logs never outlive one
            // configuration pass; only files at the top level are removed, subfolders stay.
            DirectoryInfo di = new DirectoryInfo(@"C:\lordaFen_Dados\XML\log");

            foreach (FileInfo file in di.GetFiles())
            {
                file.Delete();
            }




            //FONTE: https://acbr.sourceforge.io/ACBrLib/ConfiguraodoACBrNFe.html#arquivo-de-configuracao-acbrlib-ini

			//[Arquivos]
			//Log
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Principal, "LogPath", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Principal, "LogNivel", 0);

            //NFe
            NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "AtualizarXMLCancelado", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "ExibirErroSchema", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "FormatoAlerta", "TAG:%TAGNIVEL% ID:%ID%/%TAG%(%DESCRICAO%) - %MSG%.");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "ModeloDF", ModeloNFe.moNFe);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "VersaoDF", VersaoNFe.ve400);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "RetirarAcentos", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "RetirarEspacos", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "IdentarXML", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "PathSalvar", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "PathSchemas", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "IdCSC", "00001");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "CSC", "12345678901234567890");

			//DFe
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DFe, "UF", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "SSLType", ACBrLib.Core.DFe.SSLType.TLSv1_2);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "Timeout", 90000);
			// Selects the production environment.
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "Ambiente", ACBrLib.Core.DFe.TipoAmbiente.taProducao);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "Visualizar", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "SalvarWS", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "AjustaAguardaConsultaRet", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "AguardarConsultaRet", 0);
			// Sets 5 attempts with an IntervaloTentativas value of 2000 between them.
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "Tentativas", 5);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "IntervaloTentativas", 2000);

			//Proxy
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Proxy, "Servidor", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Proxy, "Porta", 1000);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Proxy, "Usuario", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Proxy, "Senha", "");

			//Certificado
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DFe, "SSLCryptLib", ACBrLib.Core.DFe.SSLCryptLib.OpenSSL);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DFe, "SSLHttpLib", ACBrLib.Core.DFe.SSLHttpLib.OpenSSL);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DFe, "SSLXmlSignLib", ACBrLib.Core.DFe.SSLXmlSignLib.LibXml2);
			// Certificate file, password and serial number are written empty on every call,
			// overwriting whatever the instance held before.
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DFe, "ArquivoPFX", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DFe, "Senha", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DFe, "NumeroSerie", "");

			//PathArquivo
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "SalvarGer", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "SepararPorMes", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "AdicionarLiteral", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "EmissaoPathNFe", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "SalvarArq", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "SepararPorCNPJ", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "SepararPorModelo", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "PathNFe", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "PathInu", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.NFe, "PathEvento", "");

			//NFeDANFeRLClass
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "PathPDF", ONDE_SALVAR);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "NomeDocumento", NOME_ARQUIVO);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "TipoDANFE", 4);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "ImprimeTotalLiquido", 1);
            NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "ImprimeTributos", 1);
            NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "MostraStatus", 0);
            
			// A stored PATH_LOGO setting takes precedence; when it is empty, the fallback is
			// logo.bmp in the application base directory, written whether or not that file exists.
			string PATH_LOGO = Save_Get_Settings.GetSetting("quaroNix", "PATH_LOGO", "");
			if (PATH_LOGO.Length > 0)
			{

			    NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "PathLogo", PATH_LOGO);
            }
			else
			{
                try
                {
                    string target = AppDomain.CurrentDomain.BaseDirectory + @"logo.bmp";
                    NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "PathLogo", target);

                }
                catch
                {
                    // Any exception while building or writing the fallback path leaves PathLogo
                    // empty.
                    NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "PathLogo", "");
                }
			}



			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "Impressora", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "Copias", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "MostraPreview", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFE, "MostraSetup", 0);

			//NFCeDANFeIMPRESSORASClass
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "LarguraBobina", 500); //500 MICRO ---  700 TERMICA
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "TipoRelatorioBobina", ACBrLib.Core.NFe.TipoRelatorioBobina.trbDetalhado);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "TipoRelatorioEvento", ACBrLib.Core.NFe.TipoRelatorioEvento.treCompleto);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "MargemSuperior", 5);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "MargemInferior", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "MargemEsquerda", 0); //0 MICRO --- 3 TERMICA
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "MargemDireita", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "ImprimeDescAcrescItem", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "ImprimeItens", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "ImprimeQRCodeLateral", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "ImprimeLogoLateral", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "TamanhoLogoHeight", 60);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "TamanhoLogoWidth", 60);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "ImprimeEmUmaLinha", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "ImprimeEmDuasLinhas", 0);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "ViaConsumidor", 1);
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "FonteLinhaItem.Name", "Arial Narrow");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.DANFECe, "FonteLinhaItem.Size", 7); //1 MICRO --- 7 TERMICA

			//NFeEmitClass
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Emitente, "CNPJ", "00000000000191");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Emitente, "RazaoSocial", "Empresa Modelo Ltda");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Emitente, "NomeFantasia", "Empresa Modelo");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Emitente, "WebSite", "https://www.empresa-modelo.example");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Emitente, "Email", "contato@empresa-modelo.example");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Emitente, "Telefone", "00 - 0000-0000");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.Emitente, "Responsavel", "Empresa Modelo");

			//SoftwareHouse
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.SoftwareHouse, "CNPJ", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.SoftwareHouse, "RazaoSocial", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.SoftwareHouse, "NomeFantasia", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.SoftwareHouse, "WebSite", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.SoftwareHouse, "Email", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.SoftwareHouse, "Telefone", "");
			NFeWs.ConfigGravarValor(ACBrLib.Core.ACBrSessao.SoftwareHouse, "Responsavel", "");

			// Efetua gravação das configurações
			NFeWs.ExportarConfig();
        }
    }
}
