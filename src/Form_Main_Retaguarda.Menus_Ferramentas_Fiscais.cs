/*
 * Menu handlers on the back-office main form each open a modal dialog for one tool, such as
 * registrations, reports, card accounts, SAT/NFC-e routines, iSatMobile settings, expenses and
 * messaging setup. Most handlers first check a permission flag in Variaveis_Globais, and when it
 * is 0 they ask for the manager password through Form_Pede_Senha_Gerente. The shared flag
 * PEGUEI_SENHA_MESTRE is read after that dialog closes, and only a true value lets the handler go
 * on. Each opened form is shown with ShowDialog, then usually disposed and followed by GC.Collect.
 * ValidarXML and ValidationEventHandler share the falhou_xml field to check a chosen XML file
 * against a fixed XSD.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using System.Xml;
using System.Xml.Schema;
using System.Net.Sockets;
using quaroNix.Retorma_Tributaria;

namespace quaroNix
{
    public partial class Form_Main_Retaguarda : Form
    {

        /// <summary>
        /// Opens Form_Cadastra_Cor and is gated by PODE_CADASTRAR_SETOR. A value of 0 means the
        /// current user lacks the right, so the manager password is demanded. Any other value skips
        /// the prompt and opens the form directly.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_SETOR == 0)
            {
                // Cleared before the prompt so that a true left over from an earlier successful
                // prompt elsewhere cannot let this handler through without a new password.
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                // If the password dialog is closed without the flag being set to true, the handler
                // returns and the target form is never created.
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            // ShowDialog blocks until the user closes the form, so the Dispose below runs only
            // after the form is no longer in use.
            Form_Cadastra_Cor f = new Form_Cadastra_Cor();
            f.ShowDialog();
            f.BringToFront();
            f.Dispose();
            // Forces a full collection right after disposal; it does not change the handler's
            // result.
            GC.Collect();
        }

        /// <summary>
        /// Uses the same PODE_CADASTRAR_SETOR gate as the color registry handler above, so one
        /// permission covers both.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_SETOR == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            // The shared registration form is opened with the mode string "FAMILIA" and an empty
            // second argument.
            Form_Cad_Tam_Un_Fam f = new Form_Cad_Tam_Un_Fam("FAMILIA", "");
            f.ShowDialog();
            f.BringToFront();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Gated by PODE_VER_RELATORIOS. It opens the stock movement query in "ENTRADA" mode.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {

            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            // The string argument is the only difference between this handler and the "SAIDA" one
            // below, which both use the same query form.
            Form_Consulta_Entr_Saida_Estoque f = new Form_Consulta_Entr_Saida_Estoque("ENTRADA");
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Same report permission as the entry query, but the form is opened with "SAIDA".
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Consulta_Entr_Saida_Estoque f = new Form_Consulta_Entr_Saida_Estoque("SAIDA");
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// No permission check. Any user reaching the menu opens the backup form, which gets an
        /// empty string argument.
        /// </summary>
        private void BackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_backup f = new Form_backup("");
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the open-card-accounts query with no permission check.
        /// </summary>
        private void contasAbertasComCartãoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Form_Consulta_Cartoes f = new Form_Consulta_Cartoes();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the microterminal transfer form with no permission check.
        /// </summary>
        private void transfereProdutosParaMicroterminalLordaFenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Transmite_Microterminal f = new Form_Transmite_Microterminal();
            f.ShowDialog();
            GC.Collect();
        }

        /// <summary>
        /// Opens the product import form with no permission check.
        /// </summary>
        private void importarProdutosDoWinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Importar_Winter f = new Form_Importar_Winter();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Card clearing is gated by PODE_CANCELAR_ITEM_CUPOM, the same flag as the card item
        /// reversal handler below.
        /// </summary>
        private void limparCartõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CANCELAR_ITEM_CUPOM == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }

            // The form is created, shown modally and disposed in a single line.
            Form_Cartao_Consumo_Limpa f = new Form_Cartao_Consumo_Limpa(); f.ShowDialog(); f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Reverses an item on a consumption card, under the PODE_CANCELAR_ITEM_CUPOM gate.
        /// </summary>
        private void estornarItemDeCartãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CANCELAR_ITEM_CUPOM == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Cartao_Consumo_Estorna f = new Form_Cartao_Consumo_Estorna(); f.ShowDialog(); f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Gated by PODE_CADASTRAR_CARTAO and opens Form_Comanda.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_CARTAO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Comanda f = new Form_Comanda();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens Form_Cartao_Consumo_Lanca under the same PODE_CADASTRAR_CARTAO gate.
        /// </summary>
        private void abreContaDeCartãoComandaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_CARTAO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Cartao_Consumo_Lanca f = new Form_Cartao_Consumo_Lanca();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Card revenue per day or period is gated by PODE_FAZER_FECHAMENTOS rather than by the
        /// report flag.
        /// </summary>
        private void cartoesDoDIA_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_FAZER_FECHAMENTOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Fat_Cartoes_Dia_Per f = new Form_Fat_Cartoes_Dia_Per();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// The sales-by-seller report uses the PODE_VER_RELATORIOS gate.
        /// </summary>
        private void toolStripVendasVendedor_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Vendas_Vendedor f = new Form_Vendas_Vendedor();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opening Form_Orcamento is gated by PODE_CADASTRAR_CARTAO, the same flag as the card and
        /// comanda handlers.
        /// </summary>
        private void ToolStripMenuItemOrcamentos_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_CARTAO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Orcamento f = new Form_Orcamento();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the test comanda generator with no permission check.
        /// </summary>
        private void geraComandasParaTesteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Gera_Comandas_Para_Teste f = new Form_Gera_Comandas_Para_Teste();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }


        /// <summary>
        /// Opens the open quotes query with no permission check.
        /// </summary>
        private void orçamentosEmAbertoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Consulta_Orcamentos f = new Form_Consulta_Orcamentos();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the barcode label form with no permission check.
        /// </summary>
        private void etiquetasComCódigoDeBarrasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Etiqueta_Zebra f = new Form_Etiqueta_Zebra();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the orders query with no permission check.
        /// </summary>
        private void encomendasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Consulta_Encomendas f = new Form_Consulta_Encomendas();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }


        /// <summary>
        /// Opens the SAT/NFC-e table import form with no permission check.
        /// </summary>
        private void importarTabelasParaSATNFCe_Click(object sender, EventArgs e)
        {
            Form_Importar_SAT_NFCe f = new Form_Importar_SAT_NFCe();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();

        }

        /// <summary>
        /// Gated by PODE_ROTINAS_FISCAIS. The same flag also guards the card acquirer selection,
        /// the DANFE copy and the 30-minute SAT control handlers.
        /// </summary>
        private void toolStripGerSAT_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ROTINAS_FISCAIS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Controle_SAT_NFCE f = new Form_Controle_SAT_NFCE();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the customers-by-CPF form with no permission check.
        /// </summary>
        private void toolStrip_Clientes_CPF_Click(object sender, EventArgs e)
        {
            Form_Clientes_CPF f = new Form_Clientes_CPF();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }



        /// <summary>
        /// Acquirer selection for the front counter is gated by the fiscal routines flag, not by
        /// the parameters flag.
        /// </summary>
        private void configuraCredenciadorasDeCartõesParaMostrarNoFrenteDeCaixa_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ROTINAS_FISCAIS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Cred_Cartoes_Seleciona f = new Form_Cred_Cartoes_Seleciona();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }


        /// <summary>
        /// Opens the IBPT spreadsheet import form with no permission check.
        /// </summary>
        private void importarImpostosPlanilhaIBPTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Importar_IBPT f = new Form_Importar_IBPT();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Under the fiscal routines gate, this opens Form_Gera_Copia_XML.
        /// </summary>
        private void toolStripCopia_Danfe_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ROTINAS_FISCAIS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Gera_Copia_XML f = new Form_Gera_Copia_XML();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the agreement payments query with no permission check.
        /// </summary>
        private void consultaPagamentosDeConvêniosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Pagamento_Convenio f = new Form_Pagamento_Convenio();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens Form_Transmite_ISAT with no permission check.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Form_Transmite_ISAT f = new Form_Transmite_ISAT();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }


        /// <summary>
        /// Opens the XML e-mail form with no permission check.
        /// </summary>
        private void enviarXML_Click(object sender, EventArgs e)
        {
            Form_Email_XML f = new Form_Email_XML();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the XML extraction form with no permission check.
        /// </summary>
        private void toolStripExtraiXML_Click(object sender, EventArgs e)
        {
            Form_Extrair_XML f = new Form_Extrair_XML();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before Falta_imposto is constructed, so any work done in its
            // constructor or load shows as busy.
            Cursor.Current = Cursors.WaitCursor;
            Falta_imposto f = new Falta_imposto();
            f.ShowDialog();
            GC.Collect();
        }

        /// <summary>
        /// Price changes are gated by PODE_CADASTRAR_PRODUTO, the flag the three expense handlers
        /// also use.
        /// </summary>
        private void toolStrip_altera_preco_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_PRODUTO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Altera_Precos f = new Form_Altera_Precos();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Recovering a closing is gated by PODE_FAZER_FECHAMENTOS.
        /// </summary>
        private void recupera_fechamento_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_FAZER_FECHAMENTOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Recupera_Fechamento f = new Form_Recupera_Fechamento();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the database repair form with no permission check.
        /// </summary>
        private void reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Repara_Banco_Dados f = new Form_Repara_Banco_Dados();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens the NCM registration form with no permission check.
        /// </summary>
        private void incluirNCMQueNãoConstaNaTabelaImportadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_NCM f = new Form_NCM();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }



        /// <summary>
        /// Lets the user pick an XML file and runs it through ValidarXML. The result is shown by
        /// message boxes inside that method, and the returned bool is not used here.
        /// </summary>
        private void validaXMLDoSATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "XML Files (*.xml)|*.xml";
            file.FilterIndex = 1;
            // Several files can be selected, but FileName holds only the first one, so only that
            // file reaches ValidarXML.
            file.Multiselect = true;

            // Cancelling the dialog returns without validating anything.
            if (file.ShowDialog() == DialogResult.OK)
            {
                String Arquivo_Selecionado = file.FileName;
                ValidarXML(Arquivo_Selecionado);
            }
        }
        /// <summary>
        /// Called by the XmlReader for each schema validation problem. Reading keeps going after
        /// each call, so one file can raise several message boxes, one per problem. Setting
        /// falhou_xml is how ValidarXML learns that at least one problem occurred.
        /// </summary>
        private void ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            System.Windows.Forms.MessageBox.Show("Erros da validação : " + args.Message, "Validação", MessageBoxButtons.OK);
            // Writes the field that ValidarXML cleared before reading and checks after reading.
            falhou_xml = true;
        }

        /// <summary>
        /// Validates one XML file against a fixed XSD by reading it through a validating XmlReader.
        /// It returns true only when no schema event fired and no XmlException was thrown. Schema
        /// problems come in through ValidationEventHandler, and well-formedness problems come in
        /// through the catch block. Both set falhou_xml, which starts each run cleared.
        /// </summary>
        private bool ValidarXML(String strArquivoXML)
        {
            // Cleared first so that a failure from an earlier validation does not carry over into
            // this result.
            falhou_xml = false;
            // Absolute path to the schema file. schemaSet.Add loads it before the try block, so a
            // missing or invalid schema raises an exception here that this method does not catch.
            String caminho_xsd = "c:\\lordafen sat nfce server\\schemas\\CfeRecepcao_0008.xsd";

            // Create the XmlSchemaSet class.
            XmlReaderSettings settings = new XmlReaderSettings();
            // ValidationType.Schema makes the reader check the content against the schemas in
            // settings.Schemas while it reads.
            settings.ValidationType = ValidationType.Schema;
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            settings.Schemas = schemaSet;
            // A null target namespace tells the schema set to take the namespace declared inside
            // the XSD file itself.
            schemaSet.Add(null, caminho_xsd);
            // With a handler attached, schema errors are reported through the event instead of
            // being thrown as XmlSchemaValidationException, so reading continues past them.
            settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ValidationEventHandler);
            // Create the XmlReader object.
            XmlReader reader = XmlReader.Create(strArquivoXML, settings);
            // Parse the file.
            falhou_xml = false;
            // The empty loop reads every node only to drive validation, and no content is kept.
            // XmlReader.Create sits above the try, so a missing input file throws before this
            // point.
            try
            {
                while (reader.Read()) ;
            }
            catch (XmlException)
            {
                // An XmlException means the file is not well-formed XML, and reading stops at the
                // first such error. The message tells the user the file probably has invalid
                // characters.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro critico durante a validacao XML, XML deve ter caracteres invalidos.", "Erro lendo XML", MessageBoxButtons.OK);
                // Marks the run as failed, so the success message below is skipped and the method
                // returns false.
                falhou_xml = true;
            }
            finally
            {
                // Runs on both success and XmlException so that the input file handle is released.
                reader.Close();
            }
            // The success message appears only when neither the event handler nor the catch block
            // set the flag during this run.
            if (falhou_xml == false) System.Windows.Forms.MessageBox.Show("Validado !!!!", "XML OK", MessageBoxButtons.OK);
            // true means the file is valid, false means at least one schema or parsing error was
            // reported.
            return (falhou_xml == false);
        }

        /// <summary>
        /// The card revenue by acquirer report is gated by PODE_VER_RELATORIOS.
        /// </summary>
        private void consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_VER_RELATORIOS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Fat_Cartao_Credenciadora f = new Form_Fat_Cartao_Credenciadora();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();

        }

        /// <summary>
        /// The iSatMobile handlers and the batch receipt handler ask for the manager password every
        /// time, with no permission flag that could skip the prompt.
        /// </summary>
        private void importarExportarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared before the prompt for the same reason as in the gated handlers: only a true
            // set during this prompt opens the form.
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
            Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
            Form_Senha.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;

            Form_ISatMobile f = new Form_ISatMobile();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Like the other iSatMobile handlers, it always asks for the password before opening the
        /// messages form.
        /// </summary>
        private void mensagensParaISatMobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
            Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
            Form_Senha.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;

            Form_ISatMobile_MSG f = new Form_ISatMobile_MSG();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Like the other iSatMobile handlers, it always asks for the password before opening the
        /// parameters form.
        /// </summary>
        private void parâmetrosISatMobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
            Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
            Form_Senha.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;

            Form_ISatMobile_PAR f = new Form_ISatMobile_PAR();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Like the other iSatMobile handlers, it always asks for the password before opening the
        /// passwords form.
        /// </summary>
        private void senhasISatMobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
            Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
            Form_Senha.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;

            Form_ISatMobile_SENHAS f = new Form_ISatMobile_SENHAS();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Like the other iSatMobile handlers, it always asks for the password before opening the
        /// cards form.
        /// </summary>
        private void CartoesIsatMob_Click(object sender, EventArgs e)
        {
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
            Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
            Form_Senha.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;

            Form_ISatMobile_CARTOES f = new Form_ISatMobile_CARTOES();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Batch receipt generation from a spreadsheet always requires the manager password,
        /// whatever the user's permissions.
        /// </summary>
        private void importaExcelEGeraCupomEmLoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
            Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
            Form_Senha.ShowDialog();
            if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;

            Form_Cupom_Fiscal_Lote f = new Form_Cupom_Fiscal_Lote();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Opens Form_Controle_SAT_30min under the PODE_ROTINAS_FISCAIS gate.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ROTINAS_FISCAIS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Controle_SAT_30min f = new Form_Controle_SAT_30min();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Gated by PODE_ALTERAR_PARAMETROS, the same flag as the WhatsApp and e-mail server setup
        /// handlers.
        /// </summary>
        private void cadastraAlteraMensagensDeCabeçalhoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ALTERAR_PARAMETROS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            // The header messages are edited in this PDV's parameters screen.
            Form_Parametros_NF f = new Form_Parametros_NF(Variaveis_Globais.NUMERO_PDV);
            f.ShowDialog();
            f.BringToFront();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Registering expenses uses the PODE_CADASTRAR_PRODUTO gate.
        /// </summary>
        private void CadastraDespesas_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_PRODUTO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Cad_Despesas Cad = new Form_Cad_Despesas();
            Cad.ShowDialog();
            Cad.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Entering expense records is gated by PODE_CADASTRAR_PRODUTO, the same flag as expense
        /// registration.
        /// </summary>
        private void LancamentoDeDespesas_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_PRODUTO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Cad_Despesas_Lancamento Cad = new Form_Cad_Despesas_Lancamento();
            Cad.ShowDialog();
            Cad.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// The expense query is gated by PODE_CADASTRAR_PRODUTO, not by the report flag.
        /// </summary>
        private void ConsultaDespesas_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_CADASTRAR_PRODUTO == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_Cad_Despesas_Consulta Cad = new Form_Cad_Despesas_Consulta();
            Cad.ShowDialog();
            Cad.Dispose();
            GC.Collect();
        }




        /// <summary>
        /// Opens Form_ZAPI under the PODE_ALTERAR_PARAMETROS gate.
        /// </summary>
        private void cadastroWhatsAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ALTERAR_PARAMETROS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_ZAPI f = new Form_ZAPI();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// E-mail server setup is gated by PODE_ALTERAR_PARAMETROS.
        /// </summary>
        private void cadastroServidorDeEMAILToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Variaveis_Globais.PODE_ALTERAR_PARAMETROS == 0)
            {
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
                Form_Pede_Senha_Gerente Form_Senha = new Form_Pede_Senha_Gerente();
                Form_Senha.ShowDialog();
                if (Variaveis_Globais.PEGUEI_SENHA_MESTRE == false) return;
            }
            Form_EMAIL f = new Form_EMAIL();
            f.ShowDialog();
            f.Dispose();
            GC.Collect();

        }

        /// <summary>
        /// Opens Form_Cadastrar_ISELETIVO with no permission check.
        /// </summary>
        private void cad_ImpostoSeletivo_Click(object sender, EventArgs e)
        {
            Form_Cadastrar_ISELETIVO f = new Form_Cadastrar_ISELETIVO();
            f.ShowDialog();
            GC.Collect();
        }



    }
}
