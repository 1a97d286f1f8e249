/*
 * Shows a wait dialog with a marquee progress bar and a message while table refreshes run on a
 * background thread. The constructor stores the request and hooks Shown, so loading starts only
 * once the form is visible. The Shown handler disables the other controls, runs CarregarTudo
 * through Task.Run, closes the form on success, and on failure shows the error and then clears the
 * busy state.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace quaroNix.Retorma_Tributaria
{
    public partial class Form_Aguardar : Form
    {
        /// <summary>
        /// Set only in the constructor and read by the background task.
        /// </summary>
        private string MOSTRAR_OBS = "";
        private string CARREGAR_OQUE = "";
        private string ESTADO = "";
        private string CODIGO_CIDADE = "";

        public Form_Aguardar(string msg, string OQUE, string ESTADO_UF, string COD_CIDADE)
        {
            InitializeComponent();

            MOSTRAR_OBS = msg;
            CARREGAR_OQUE = OQUE;
            ESTADO = ESTADO_UF;
            CODIGO_CIDADE = COD_CIDADE;
            lbl_obs.Text = MOSTRAR_OBS;
            // Starting work from Shown rather than the constructor lets the dialog paint before
            // the loading begins.
            Shown += FormCarregando_Shown;
        }
        private void ToggleBusy(bool busy)
        {
            progressBar1.Visible = busy;
            // A speed of 0 stops the marquee animation while idle.
            progressBar1.MarqueeAnimationSpeed = busy ? 30 : 0;
            UseWaitCursor = busy;

            // desabilita botões/inputs
            foreach (Control c in Controls)
                if (c != progressBar1) c.Enabled = !busy;

            // garante refresh visual antes do processamento
            Update();
        }

        /// <summary>
        /// Async void because it is an event handler; an exception thrown inside Task.Run surfaces
        /// at the await and is caught below.
        /// </summary>
        private async void FormCarregando_Shown(object sender, EventArgs e)
        {
            ToggleBusy(true);
            try
            {
                // roda o trabalho em background (nada de tocar controles aqui)
                await Task.Run(() =>
                {

                    CarregarTudo(CARREGAR_OQUE, ESTADO, CODIGO_CIDADE);
                });

                // de volta à UI: fecha a tela de aguarde
                Close();
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Falha ao carregar: " + ex.Message, "Erro",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ToggleBusy(false);
            }
        }

        // Todo o processamento pesado aqui
        private void CarregarTudo(string CARREGAR_OQUE, string ESTADO, string CODIGO_CIDADE)
        {
            var rt = new Class_Retorma_Tributaria();

            // This request loads only the IS table for NCM and skips every other refresh.
            if (CARREGAR_OQUE == "ISELETIVO_TAB_NCM")
            {
                rt.ObterTabela_IS_SELETIVO_para_TAB_NCM();
                return;
            }


            // Popular: CST, CClassTrib, UFs (ex.: mensais ou só quando vazio)
            var cstLast = Class_RT_AtualizarBD.PegaUltimoCarregamentoCST();
            // A table reloads when its last load is in a different calendar month or year; for
            // example, March of last year versus March now differs by year, so it reloads.
            if (cstLast.Month != DateTime.Now.Month || cstLast.Year != DateTime.Now.Year)
                rt.ObterTabela_CST();


            var cst_ISLast = Class_RT_AtualizarBD.PegaUltimoCarregamentoCST_IS();
            if (cst_ISLast.Month != DateTime.Now.Month || cst_ISLast.Year != DateTime.Now.Year)
                rt.ObterTabela_CST_ISELETIVO();


            var cClassTribLast = Class_RT_AtualizarBD.PegaUltimoCarregamentoCClassTrib();
            if (cClassTribLast.Month != DateTime.Now.Month || cClassTribLast.Year != DateTime.Now.Year)
                rt.ObterTabela_cClassTrib();
           
            var cClassTrib_ISLast = Class_RT_AtualizarBD.PegaUltimoCarregamentoCClassTrib_IS();
            if (cClassTrib_ISLast.Month != DateTime.Now.Month || cClassTrib_ISLast.Year != DateTime.Now.Year)
                rt.ObterTabela_cClassTrib_ISeletivo();


            // UFs load only when none are stored, not monthly.
            if (!Class_RT_AtualizarBD.PegaExisteRegistroUFS())
                rt.ObterTabela_UF();


            // Municipalities for the given state load on every such request, with no date check;
            // the NCM check below still runs afterwards.
            if (CARREGAR_OQUE == "MUNICIPIOS")
            {
                // Ser for ( MUNICIPIOS ) será 1 lista de cada UF
                rt.ObterTabela_Municipio_UF(ESTADO);
            }
            var ncmLast = Class_RT_AtualizarBD.PegaUltimoCarregamentoNCM();
            if (ncmLast.Month != DateTime.Now.Month || ncmLast.Year != DateTime.Now.Year)
                rt.ObterTabela_NCM();
           
        }

    }
}
