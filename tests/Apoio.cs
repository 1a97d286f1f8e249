using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using quaroNix;

namespace quaroNix.Tests
{
    // A fresh QUARONIX.FDB from db/QUARONIX.sql on the Firebird server that scripts/firebird.sh starts,
    // and a fresh working folder (config.ini) for the program.
    public static class Banco
    {
        public static string Arquivo;

        public static string Novo()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "quaronix-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            Environment.CurrentDirectory = pasta;
            string arquivo = Path.Combine("/var/lib/firebird/3.0/data", "T" + Path.GetFileName(pasta) + ".FDB");
            string cs = "DataSource=localhost;Database=" + arquivo + ";User=SYSDBA;Password=masterkey;Charset=UTF8;Pooling=false";
            FbConnection.CreateDatabase(cs, 16384, false, true);
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QUARONIX.sql"));
            using (FbConnection conn = new FbConnection(cs))
            {
                conn.Open();
                foreach (string sql in schema.Split(new[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    if (sql.Split('\n').Any(l => l.Trim() != "" && !l.Trim().StartsWith("--")))
                        new FbCommand(sql, conn).ExecuteNonQuery();
            }
            Variaveis_Globais.BANCO_DE_DADOS = Arquivo = arquivo;
            Variaveis_Globais.NOME_SERVIDOR = "localhost";
            Variaveis_Globais.LOCAL_REMOTO = "LOCAL";
            return arquivo;
        }

        public static object Valor(string sql)
        {
            using (FbConnection conn = new FbConnection("DataSource=localhost;Database=" + Arquivo + ";User=SYSDBA;Password=masterkey;Charset=UTF8;Pooling=false"))
            {
                conn.Open();
                return new FbCommand(sql, conn).ExecuteScalar();
            }
        }

        // connections open on this database, the asking one included
        public static int Conexoes()
        {
            return Convert.ToInt32(Valor("select count(*) from MON$ATTACHMENTS where MON$SYSTEM_FLAG = 0"));
        }

        public static void Executa(string sql)
        {
            using (FbConnection conn = new FbConnection("DataSource=localhost;Database=" + Arquivo + ";User=SYSDBA;Password=masterkey;Charset=UTF8;Pooling=false"))
            {
                conn.Open();
                new FbCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }

    // Runs the program's windows on a thread with a message loop and answers each dialog as a user would:
    // each answer in turn waits for the window it expects (the newest open one), acts on it and returns true.
    // TELA_TRACE=1 prints each window that comes to the top.
    public static class Tela
    {
        private static Control alvo;

        // One thread with one message loop for the whole run: Mono's WinForms does not start a second one cleanly.
        private static void Inicia_Thread()
        {
            if (alvo != null) return;
            ManualResetEvent pronto = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                alvo = new Control();
                alvo.CreateControl();
                pronto.Set();
                for (;;) Application.Run(); // the program's own Application.Exit ends a loop: the next one goes on
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            pronto.WaitOne();
        }

        public static void Roda(Action inicio, params Func<Form, bool>[] respostas)
        {
            Inicia_Thread();
            Exception erro = null;
            ManualResetEvent fim = new ManualResetEvent(false);
            alvo.BeginInvoke((Action)(() =>
            {
                Queue<Func<Form, bool>> fila = new Queue<Func<Form, bool>>(respostas);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                DateTime limite = DateTime.Now.AddSeconds(60);
                timer.Tick += (s, e) =>
                {
                    if (fila.Count == 0 || DateTime.Now > limite)
                    {
                        if (fila.Count > 0) erro = new TimeoutException("janela esperada não apareceu: restam " + fila.Count + " respostas");
                        timer.Stop();
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                        fim.Set();
                        return;
                    }
                    Form topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (Environment.GetEnvironmentVariable("TELA_TRACE") != null) Console.Error.WriteLine("topo: " + topo?.GetType().Name + " " + topo?.Text + " " + (topo != null && topo.GetType().Name == "MessageBoxForm" ? Campo(topo, "msgbox_text") : ""));
                    try
                    {
                        if (topo != null && fila.Peek()(topo)) fila.Dequeue();
                    }
                    catch (Exception ex) { erro = ex; fila.Clear(); }
                };
                timer.Start();
                try { inicio(); } catch (Exception ex) { erro = ex; fila.Clear(); }
            }));
            fim.WaitOne();
            if (erro != null) throw new Exception("Tela.Roda", erro);
        }

        public static object Campo(object o, string nome)
        {
            for (Type tipo = o.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo f = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nome);
        }

        // Answers a message box whose text contains 'texto' with the button 'botao' (Yes, No, OK).
        public static Func<Form, bool> Mensagem(string texto, string botao = "OK")
        {
            return f => f.GetType().Name == "MessageBoxForm" && ((string)Campo(f, "msgbox_text")).Contains(texto) && Clica(f, botao);
        }

        // Acts on the window of type T (its controls by their field names) when it is the newest one.
        public static Func<Form, bool> Em<T>(Action<T> acao) where T : Form
        {
            return f => { if (!(f is T)) return false; acao((T)f); return true; };
        }

        public static bool Clica(Control pai, string texto)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is Button b && b.Text.Replace("&", "") == texto) { b.BeginInvoke((Action)b.PerformClick); return true; }
                if (Clica(c, texto)) return true;
            }
            return false;
        }

        public static void Digita(Form f, string campo, string texto)
        {
            ((Control)Campo(f, campo)).Text = texto;
        }

        // The main window as the program builds it, logged in with the flags 'pode' (the PODE_* names), without
        // the start-up sequence; its menu items are then clicked as a user would.
        public static Form_Main_Retaguarda Principal(int pode = 1)
        {
            foreach (FieldInfo f in typeof(Variaveis_Globais).GetFields())
                if (f.Name.StartsWith("PODE_")) f.SetValue(null, pode);
            Variaveis_Globais.NUMERO_PDV = 1;
            Form_Main_Retaguarda principal = new Form_Main_Retaguarda();
            IntPtr criada = principal.Handle;
            return principal;
        }

        public static void Menu(Form f, string item)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)Campo(f, item);
            f.BeginInvoke((Action)m.PerformClick);
        }

        public static void Botao(Form f, string campo)
        {
            // posted, so that a dialog the click opens runs outside the timer's tick
            Button b = (Button)Campo(f, campo);
            b.BeginInvoke((Action)b.PerformClick);
        }
    }
}
