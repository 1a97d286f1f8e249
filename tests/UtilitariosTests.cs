/*
 * Runs the tool windows reached from the main menu (backup, database repair, scale file,
 * microterminal, barcode labels, spreadsheet export and import, and the Winter import) against a
 * fresh database and checks the files and rows they leave behind. The constructor seeds one scale
 * product and one non-scale product. Each test opens a window through Menu and answers each window
 * that appears with a responder built by Arquivo, Quando, Fecha or Tela. The last two tests feed
 * the Winter import a small Access file that Mdb builds in memory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // Ferramentas: backup, reparo do banco, balança, microterminal, etiquetas, planilha e Winter.
    public class UtilitariosTests
    {
        private readonly string pasta;

        public UtilitariosTests()
        {
            Banco.Novo();
            // Tests look for output files relative to the working directory, so the data folder
            // and the exported files live here.
            pasta = Environment.CurrentDirectory;
            // c:\lordafen_dados\ como scripts/start.sh o cria na pasta de trabalho
            Directory.CreateDirectory("c:/lordafen_dados");
            // On Linux a backslash is an ordinary file-name character, so Windows-style paths with
            // and without the trailing backslash are created as symlinks to the same real folder.
            foreach (string n in new[] { "c:\\lordafen_dados", "c:\\lordafen_dados\\" })
                Process.Start("ln", "-s c:/lordafen_dados '" + n + "'").WaitForExit();
            Banco.Executa("insert into TAB_PARAMETROS (ID, MODELO_BALANCA) values (1, 'TOLEDO')");
            // Product 123 is the only one with PEGA_BALANCA = 1, so it is the only one expected in
            // the scale file; DIAS_VALIDADE 10 feeds the scale line and the spreadsheet round
            // trip.
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, UNITARIO, TIPO_UNIDADE, PEGA_BALANCA, ATIVO, DIAS_VALIDADE) values ('123', 'QUEIJO MINAS', 39.9, 'KG', 1, 1, 10)");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, UNITARIO, TIPO_UNIDADE, PEGA_BALANCA, ATIVO, QTE_ESTOQUE, INFORMAR_PRECO, LISTA_NA_COMANDA, COMANDA, VENDE_SEM_ESTOQUE) values ('789', 'SABAO EM PO', 12.5, 'UN', 0, 1, 10, 0, 0, 0, 0)");
        }

        // Responde ao diálogo de arquivo ou pasta do Mono com o caminho dado.
        private static Func<Form, bool> Arquivo(string caminho)
        {
            return f =>
            {
                // Only Mono's dialog window is answered; every other form is left to the other
                // responders.
                if (f.GetType().Name != "DialogForm") return false;
                object d = Tela.Campo(f, "owner");
                // A folder dialog takes the path directly and closes with OK; any other dialog is
                // treated as a file dialog.
                if (d is FolderBrowserDialog) { ((FolderBrowserDialog)d).SelectedPath = caminho; f.DialogResult = DialogResult.OK; return true; }
                ((Control)Tela.Campo(d, "fileNameComboBox")).Text = caminho;
                Button b = (Button)Tela.Campo(d, "openSaveButton");
                // The click is queued with BeginInvoke rather than run inline, so the responder
                // returns before the dialog handles it.
                b.BeginInvoke((Action)b.PerformClick);
                return true;
            };
        }

        // Age na janela T quando o seu lbl_registros mostra 'texto' (o fim do trabalho que o diálogo começou).
        private static Func<Form, bool> Quando<T>(string texto, Action<T> acao) where T : Form
        {
            // The && chain stops early, so the action runs only on a T whose label already shows
            // the text; until then the responder declines, which waits out the work the dialog
            // started.
            return f => f is T && ((Label)Tela.Campo(f, "lbl_registros")).Text == texto && Tela.Em(acao)(f);
        }

        private static Func<Form, bool> Fecha<T>() where T : Form
        {
            // Close is queued through BeginInvoke, as in Arquivo.
            return Tela.Em<T>(f => f.BeginInvoke((Action)f.Close));
        }

        private static void Menu(string item, params Func<Form, bool>[] respostas)
        {
            Tela.Roda(() => Tela.Menu(Tela.Principal(), item), respostas);
        }

        [Fact]
        public void Backup_copia_o_banco_com_data_na_pasta_de_dados()
        {
            // The description is changed first, so the copy can only contain it if it was taken
            // after the update.
            Banco.Executa("update TAB_PRODUTOS set DESCRICAO = 'PRODUTO DO BACKUP' where CODIGO = '789'");
            Menu("BackupToolStripMenuItem",
                Tela.Em<Form_backup>(f => Tela.Botao(f, "butt_backup")),
                Tela.Mensagem("BACKUP FEITO."),
                Fecha<Form_backup>());
            // The hour and minute parts of the name are wildcards, and Single also requires
            // exactly one copy for today.
            string copia = Directory.GetFiles(Path.Combine(pasta, "c:/lordafen_dados"), "BD_iPDV_" + DateTime.Now.ToString("dd_MM_yyyy") + "_H*M*.FDB").Single();
            Assert.Contains("PRODUTO DO BACKUP", Encoding.ASCII.GetString(File.ReadAllBytes(copia)));
            Assert.Equal(new FileInfo(Banco.Arquivo).Length, new FileInfo(copia).Length);
        }

        [Fact]
        public void Backup_e_reparo_recusam_banco_remoto()
        {
            // With the database marked as remote, both the backup and the repair must refuse.
            Variaveis_Globais.LOCAL_REMOTO = "REMOTO";
            Menu("BackupToolStripMenuItem",
                Tela.Em<Form_backup>(f => Tela.Botao(f, "butt_backup")),
                Tela.Mensagem("O BACKUP SÓ PODE SER FEITO NO COMPUTADOR ONDE ESTÁ O BANCO DE DADOS"),
                Fecha<Form_backup>());
            Menu("reparaBancoDeDadosComErroDeLIMITTRANSACTIONSToolStripMenuItem",
                Tela.Em<Form_Repara_Banco_Dados>(f => Tela.Botao(f, "butt_reparar")),
                Tela.Mensagem("O REPARO SÓ PODE SER FEITO NO COMPUTADOR ONDE ESTÁ O BANCO DE DADOS"),
                Fecha<Form_Repara_Banco_Dados>());
            // No .FDB file may exist in the data folder, so neither tool copied the database.
            Assert.Empty(Directory.GetFiles(Path.Combine(pasta, "c:/lordafen_dados"), "*.FDB"));
        }

        [Fact]
        public void Balanca_grava_os_produtos_de_balanca_com_codigo_e_preco()
        {
            Menu("arquivosParaBalançaToolStripMenuItem",
                Tela.Em<Form_Balanca>(f => Tela.Botao(f, "butt_gerar")),
                Arquivo(pasta),
                Tela.Mensagem("1 PRODUTOS GRAVADOS EM"),
                Fecha<Form_Balanca>());
            string[] linhas = File.ReadAllLines(Path.Combine(pasta, "ITENSMGV.TXT"));
            // The seeded code 123, price 39.90 and 10 validity days appear zero-padded as 000123,
            // 003990 and 010, and the description is padded to 25 characters.
            Assert.Equal("010000123003990010QUEIJO MINAS             ", Assert.Single(linhas));
        }

        [Fact]
        public void Balanca_sem_modelo_nos_parametros_avisa()
        {
            // Clearing the model must stop the export before any file is written.
            Banco.Executa("update TAB_PARAMETROS set MODELO_BALANCA = null");
            Menu("arquivosParaBalançaToolStripMenuItem",
                Tela.Em<Form_Balanca>(f => Tela.Botao(f, "butt_gerar")),
                Tela.Mensagem("SELECIONE O MODELO DA BALANÇA NOS PARÂMETROS."),
                Fecha<Form_Balanca>());
            Assert.False(File.Exists(Path.Combine(pasta, "ITENSMGV.TXT")));
        }

        [Fact]
        public void Microterminal_recebe_os_produtos_ativos()
        {
            Menu("transfereProdutosParaMicroterminalLordaFenToolStripMenuItem",
                Tela.Em<Form_Transmite_Microterminal>(f => Tela.Botao(f, "butt_transmitir")),
                Tela.Mensagem("2 PRODUTOS TRANSFERIDOS PARA O MICROTERMINAL."),
                Fecha<Form_Transmite_Microterminal>());
            // Both seeded products are active, so both are sent, each with its price at two
            // decimals and a dot separator.
            Assert.Equal(new[] { "123;QUEIJO MINAS;39.90", "789;SABAO EM PO;12.50" }, File.ReadAllLines(Path.Combine(pasta, "microterminal.txt")));
        }

        [Fact]
        public void Etiqueta_impressa_tem_codigo_e_preco()
        {
            // Printed labels are expected as PDFs in $HOME/PDF; antes is set one second back so a
            // file written in the same second still counts as new.
            string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            DateTime antes = DateTime.Now.AddSeconds(-1);
            Menu("etiquetasComCódigoDeBarrasToolStripMenuItem",
                Tela.Em<Form_Etiqueta_Zebra>(f => { Tela.Digita(f, "tx_codigo", "789"); Tela.Botao(f, "butt_imprimir"); }),
                Tela.Em<Form_Etiqueta_Zebra>(f => Assert.Contains("SABAO EM PO", ((Label)Tela.Campo(f, "lbl_descricao")).Text)),
                Fecha<Form_Etiqueta_Zebra>());
            string texto = "";
            // Polls up to 100 times, 200 ms apart (about 20 seconds), extracting text from every
            // PDF newer than antes with pdftotext. The break leaves only the inner loop; the outer
            // condition then ends the polling.
            for (int i = 0; i < 100 && !texto.Contains("SABAO EM PO"); i++, System.Threading.Thread.Sleep(200))
                foreach (FileInfo a in new DirectoryInfo(pdfs).GetFiles("*.pdf").Where(a => a.LastWriteTime > antes))
                {
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "'" + a.FullName + "' -") { UseShellExecute = false, RedirectStandardOutput = true });
                    if ((texto = p.StandardOutput.ReadToEnd()).Contains("SABAO EM PO")) break;
                }
            Assert.Contains("SABAO EM PO", texto);
            // The label shows the price in Brazilian format with a comma.
            Assert.Contains("R$ 12,50", texto);
            Assert.Contains("789", texto);
        }

        [Fact]
        public void Etiqueta_de_produto_inexistente_nao_imprime()
        {
            // Code 555 was never seeded, so the label window must report it and print nothing.
            Menu("etiquetasComCódigoDeBarrasToolStripMenuItem",
                Tela.Em<Form_Etiqueta_Zebra>(f => { Tela.Digita(f, "tx_codigo", "555"); Tela.Botao(f, "butt_imprimir"); }),
                Tela.Em<Form_Etiqueta_Zebra>(f => Assert.Equal("PRODUTO NÃO ENCONTRADO", ((Label)Tela.Campo(f, "lbl_descricao")).Text)),
                Fecha<Form_Etiqueta_Zebra>());
        }

        [Fact]
        public void Planilha_exportada_e_importada_devolve_os_mesmos_produtos()
        {
            string xls = Path.Combine(pasta, "PRODUTOS.XLS");
            Menu("exportarImportarParaExcelToolStripMenuItem",
                Tela.Em<Form_Importar_Exportar>(f => Tela.Botao(f, "butt_exportar")),
                Arquivo(xls),
                Quando<Form_Importar_Exportar>("Exportados: 2", f => { Banco.Executa("delete from TAB_PRODUTOS"); Tela.Botao(f, "butt_importar"); }),
                Arquivo(xls),
                Tela.Mensagem("IMPORTAR 2 PRODUTOS ?", "Yes"),
                Tela.Mensagem("2 PRODUTOS IMPORTADOS."),
                Fecha<Form_Importar_Exportar>());
            // Each product is read in its own query, ordered by CODIGO. UNITARIO comes back with
            // three decimals, and product 789 has no DIAS_VALIDADE, so coalesce turns it into an
            // empty field.
            Assert.Equal("QUEIJO MINAS|39.900|1|10;SABAO EM PO|12.500|0|", string.Join(";", Enumerable.Range(0, 2).Select(i =>
                Banco.Valor("select DESCRICAO || '|' || UNITARIO || '|' || PEGA_BALANCA || '|' || coalesce(DIAS_VALIDADE, '') from TAB_PRODUTOS order by CODIGO offset " + i + " rows fetch next 1 rows only"))));
        }

        [Fact]
        public void Importar_planilha_invalida_e_reportado()
        {
            // A plain-text file with an .XLS name must fail to import.
            File.WriteAllText(Path.Combine(pasta, "TEXTO.XLS"), "CODIGO;DESCRICAO");
            Menu("exportarImportarParaExcelToolStripMenuItem",
                Tela.Em<Form_Importar_Exportar>(f => Tela.Botao(f, "butt_importar")),
                Arquivo(Path.Combine(pasta, "TEXTO.XLS")),
                f => f.GetType().Name == "MessageBoxForm" && (string)Tela.Campo(f, "msgbox_text") != "" && f.Text == "Importar Produtos" && Tela.Clica(f, "OK"),
                Fecha<Form_Importar_Exportar>());
            // The two seeded products must still be there after the failed import.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRODUTOS")));
        }

        // Um arquivo Access 97 (Jet3, páginas de 2048 bytes) com uma tabela, como o mdbtools o lê: cabeçalho (página 0),
        // mapas de uso (1), MSysObjects (2, linhas na 3) e a tabela (4, linhas na 5). Tipos: T texto, L long, D double, B boolean, O OLE nulo.
        private static byte[] Mdb(string nome, string[] cols, string tipos, params object[][] linhas)
        {
            // f holds six pages of 2048 bytes, s starts as the identity permutation 0..255, and k
            // is the key.
            var e = Encoding.GetEncoding(1252); byte[] f = new byte[6 * 2048], s = Enumerable.Range(0, 256).Select(x => (byte)x).ToArray(), k = { 0xC7, 0xDA, 0x39, 0x6B };
            // P writes the n lowest bytes of v at offset o, least significant first: P(x, 2, 2)
            // writes 02 00.
            Action<int, long, int> P = (o, v, n) => { for (int i = 0; i < n; i++) f[o + i] = (byte)(v >> 8 * i); };
            Action<byte[], int> Copia = (b, o) => b.CopyTo(f, o);
            // cabeçalho cifrado com RC4 (chave 6B39DAC7) a partir de 0x18: zeros, logo sem senha nem chave
            for (int i = 0, j = 0; i < 256; i++) { j = (j + s[i] + k[i % 4]) & 255; var t = s[i]; s[i] = s[j]; s[j] = t; }
            // The header plaintext is all zeros, so each stored byte is the keystream byte itself.
            for (int n = 0, i = 0, j = 0; n < 126; n++) { i = (i + 1) & 255; j = (j + s[i]) & 255; var t = s[i]; s[i] = s[j]; s[j] = t; f[0x18 + n] = s[(s[i] + s[j]) & 255]; }
            Action<int, int, byte[][]> Dados = (pg, tdef, rows) =>
            {
                int b = pg * 2048, fim = b + 2048; f[b] = f[b + 1] = 1; P(b + 4, tdef, 4); P(b + 8, rows.Length, 2);
                // Rows are packed downward from the page end, and slot r at +10 records the row's
                // start relative to the page. Example: a 30-byte first row on page 3 lands at
                // 8162, and its slot holds 2018.
                for (int r = 0; r < rows.Length; r++) { fim -= rows[r].Length; Copia(rows[r], fim); P(b + 10 + 2 * r, fim - b, 2); }
            };
            Func<string[], string, object[][], int, byte[][]> Tabela = (cs, ts, ls, pg) =>
            {
                int b = pg * 2048, o = b + 43, fixo = 0, v = 0, m = pg / 2 - 1; var fx = new int[cs.Length];
                f[b] = 2; f[b + 1] = 1; P(b + 2, 0x4356, 2); P(b + 12, ls.Length, 4); f[b + 20] = 0x4e;
                P(b + 21, cs.Length, 2); P(b + 23, ts.Count(c => c == 'T' || c == 'O'), 2); P(b + 25, cs.Length, 2); P(b + 35, 256 | 2 * m, 4); P(b + 39, 257 | 2 * m, 4);
                for (int i = 0; i < cs.Length; i++, o += 18)
                {
                    // Only T and O (indexes 0 and 4) are variable. T is given 255 bytes, L 4, D 8,
                    // and B and O nothing.
                    int tam = "TLDBO".IndexOf(ts[i]); bool var = tam % 4 == 0; tam = new[] { 255, 4, 8, 0, 0 }[tam];
                    f[o] = (byte)new[] { 10, 4, 7, 1, 11 }["TLDBO".IndexOf(ts[i])]; f[o + 1] = (byte)i; P(o + 3, var ? v++ : 0, 2); P(o + 5, i, 2);
                    // Fixed columns get consecutive offsets. For "LTLLO", Id sits at 0, Type at 4
                    // and Flags at 8, so fixo ends at 12.
                    f[o + 13] = (byte)(var ? 2 : 3); P(o + 14, fx[i] = fixo, 2); P(o + 16, tam, 2); if (!var) fixo += tam;
                }
                // Column names follow the 18-byte descriptors, each encoded in code page 1252 and
                // prefixed by one length byte.
                foreach (byte[] n in cs.Select(e.GetBytes)) { f[o++] = (byte)n.Length; Copia(n, o); o += n.Length; }
                return ls.Select(l =>
                {
                    // A row starts with its column count, then fixo bytes of fixed data. Variable
                    // values are appended after these, and their start offsets are collected.
                    var r = new byte[1 + fixo].ToList(); var nulos = new byte[(cs.Length + 7) / 8]; var offs = new List<int>(); r[0] = (byte)cs.Length;
                    for (int i = 0; i < cs.Length; i++)
                    {
                        object x = l[i]; char t = ts[i];
                        byte[] y = x == null || t == 'B' ? new byte[0] : t == 'L' ? BitConverter.GetBytes(Convert.ToInt32(x)) : t == 'D' ? BitConverter.GetBytes(Convert.ToDouble(x)) : e.GetBytes((string)x);
                        if (t == 'T' || t == 'O') { offs.Add(r.Count); r.AddRange(y); } else for (int j = 0; j < y.Length; j++) r[1 + fx[i] + j] = y[j];
                        // A column's bit is set in the null mask only when its value is neither
                        // null nor false. Booleans carry no bytes, so true and false live only in
                        // this mask.
                        if (x != null && !false.Equals(x)) nulos[i / 8] |= (byte)(1 << i % 8);
                    }
                    // The tail is the end offset, the variable offsets in reverse order, their
                    // count and then the null mask. Every offset is a single byte, so each row
                    // must stay under 256 bytes.
                    r.Add((byte)r.Count); offs.Reverse(); r.AddRange(offs.Select(x => (byte)x)); r.Add((byte)offs.Count); r.AddRange(nulos);
                    return r.ToArray();
                }).ToArray();
            };
            // The catalog holds one row whose Id 4 is the page where the next line writes the
            // table's definition.
            Dados(3, 2, Tabela(new[] { "Id", "Name", "Type", "Flags", "LvProp" }, "LTLLO", new[] { new object[] { 4, nome, 1, 0, null } }, 2));
            Dados(5, 4, Tabela(cols, tipos, linhas, 4));
            // mapas de uso tipo 0 (página inicial 0 + bits): MSysObjects na página 3, a tabela na 5; mapas de espaço livre vazios
            Dados(1, 0, new[] { new byte[] { 0, 0, 0, 0, 0, 8 }, new byte[6], new byte[] { 0, 0, 0, 0, 0, 32 }, new byte[6] });
            // Page 0 holds the header, pages 1, 3 and 5 are filled by Dados, and pages 2 and 4 by
            // Tabela.
            return f;
        }

        [Fact]
        public void Winter_importa_os_produtos_do_mdb()
        {
            string mdb = Path.Combine(pasta, "WINTER.MDB");
            // The types "TTLDBLBB" match the eight columns in order: two texts, a long, a double,
            // a boolean, a long and two booleans.
            File.WriteAllBytes(mdb, Mdb("Tab - Produtos", new[] { "Código", "Descrição pdv", "Setor", "Preço de Venda", "Pede peso balanca", "tipo_unidade", "Preço Fixo", "Incide Desconto e Acrescimo" }, "TTLDBLBB",
                new object[] { "00321", "ARROZ 5KG", 2, 21.9, false, 0, false, true }, new object[] { "456", "QUEIJO PRATO", 1, 44.5, true, 1, false, true }));
            Menu("importarProdutosDoWinterToolStripMenuItem",
                Tela.Em<Form_Importar_Winter>(f => Tela.Botao(f, "butt_seleciona_bd_destino")),
                Arquivo(mdb),
                Quando<Form_Importar_Winter>("Registros: 2", f => Tela.Botao(f, "butt_importar")),
                Tela.Mensagem("SERÃO APAGADOS", "Yes"),
                Tela.Mensagem("NEM TODOS OS CAMPOS"),
                Fecha<Form_Importar_Winter>());
            // The leading zeros of 00321 are kept, so it sorts before 456 as text. A tipo_unidade
            // of 0 becomes Un and 1 becomes Kg, and Pede peso balanca maps to PEGA_BALANCA 0 or 1.
            Assert.Equal("00321|ARROZ 5KG|2|21.900|0|Un;456|QUEIJO PRATO|1|44.500|1|Kg", string.Join(";", Enumerable.Range(0, 2).Select(i =>
                Banco.Valor("select CODIGO || '|' || DESCRICAO || '|' || SETOR || '|' || UNITARIO || '|' || PEGA_BALANCA || '|' || TIPO_UNIDADE from TAB_PRODUTOS order by CODIGO offset " + i + " rows fetch next 1 rows only"))));
        }

        [Fact]
        public void Winter_sem_a_tabela_de_produtos_e_reportado_e_nao_apaga_os_produtos()
        {
            string mdb = Path.Combine(pasta, "OUTRO.MDB");
            // The file holds only a table named Tab - Clientes, so selecting it must produce a
            // message naming Tab - Produtos.
            File.WriteAllBytes(mdb, Mdb("Tab - Clientes", new[] { "Nome" }, "T", new object[] { "ANA" }));
            Menu("importarProdutosDoWinterToolStripMenuItem",
                Tela.Em<Form_Importar_Winter>(f => Tela.Botao(f, "butt_seleciona_bd_destino")),
                Arquivo(mdb),
                Tela.Mensagem("Tab - Produtos"),
                Tela.Em<Form_Importar_Winter>(f => Tela.Botao(f, "butt_importar")),
                Tela.Mensagem("SERÃO APAGADOS", "Yes"),
                Fecha<Form_Importar_Winter>());
            // The deletion was confirmed, yet both seeded products must remain, since the missing
            // table stops the import.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_PRODUTOS")));
        }
    }
}
