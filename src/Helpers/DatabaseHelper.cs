/*
 * Provides a client for a remote REST service that stores and returns fiscal documents, cash
 * entries, sold items and catalog records. Each method builds a request object, serializes it to
 * indented JSON with UTC date handling, posts it to one fixed endpoint, and maps the reply onto a
 * model type. Most instance methods first stamp the request with AUTORIZADO.CPF_CNPJ as
 * IDENTIFICADOR and LOJA_SELECIONADA as NUMERO_LOJA, so callers should set those two fields before
 * calling anything scoped to a store. Replies are waited on through .Result. A non-success status
 * leaves the method's pre-built default as the result, and transport errors reach the caller,
 * except in BuscaCNPJ, which catches them. Instance methods share one static HttpClient, while
 * BuscaCNPJ, Get and Pega_Autorizado each create their own.
 */
using quaroNix.Forms;
using quaroNix.Models;
using quaroNix.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace quaroNix.Helpers
{
    /// <summary>
    /// One instance carries the authorization and store selection that its methods read on every
    /// call. Two instances can target different stores at once, but they still send through the
    /// same static HttpClient.
    /// </summary>
    public class DatabaseHelper
    {

        /// <summary>
        /// Reused by every instance method except BuscaCNPJ, so its default timeout and headers
        /// apply to all of those requests. HttpClient is meant to be reused across requests, which
        /// is why it is static rather than created per call.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Only CPF_CNPJ is read from this object. Methods copy it into IDENTIFICADOR at call time,
        /// so replacing AUTORIZADO, or changing its CPF_CNPJ, redirects every later request. Until
        /// then, requests carry whatever a freshly constructed TAB_AUTORIZADO holds.
        /// </summary>
        public TAB_AUTORIZADO AUTORIZADO = new TAB_AUTORIZADO();
        /// <summary>
        /// Copied into NUMERO_LOJA by most requests. As a plain int it stays 0 until assigned, so
        /// calls made before selection ask the server for store 0.
        /// </summary>
        public int LOJA_SELECIONADA;
        /// <summary>
        /// Read only by InsertCaixa, as the fallback operator name for an entry that has none. It
        /// starts as an empty string, so an unset helper supplies an empty name.
        /// </summary>
        public string NOME_OPERADOR = string.Empty;

        /// <summary>
        /// Looks up company data for a CNPJ through a public lookup service using an HTTP GET, and
        /// blocks until the reply arrives. There are three outcomes. A success status returns the
        /// deserialized ConsultaCNPJ, a non-success status returns null, and any exception (network
        /// failure or malformed JSON) returns the empty ConsultaCNPJ built below. Callers must
        /// therefore distinguish null from an empty object.
        /// </summary>
        public iFox_NFe.Classes.ConsultaCNPJ BuscaCNPJ(string CNPJ_FORMATADO)
        {
            String uri = string.Empty;
            // The argument is concatenated into the path as given, without escaping, so every
            // character it holds becomes part of the request URL.
            uri = @"https://minhareceita.org/" + CNPJ_FORMATADO;
            // This empty instance is what the method returns if an exception is thrown before
            // dados is reassigned.
            iFox_NFe.Classes.ConsultaCNPJ dados = new iFox_NFe.Classes.ConsultaCNPJ();
            var conteudo = new StringContent(JsonConvert.SerializeObject(Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // A new client for this call only, so none of the shared static client's settings
            // apply to this lookup.
            var httpClient = new HttpClient();
            try
            {
                // Waiting on .Result wraps any failure in an AggregateException, which the catch
                // below absorbs, so this method never throws for network problems.
                var resposta = httpClient.GetAsync(uri).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    // The body is read synchronously and mapped onto ConsultaCNPJ. A body
                    // consisting of the JSON literal null makes dados null even though the status
                    // was a success.
                    dados = JsonConvert.DeserializeObject<iFox_NFe.Classes.ConsultaCNPJ>(resposta.Content.ReadAsStringAsync().Result);
                }
                else
                {
                    // The read of the error body is started but not awaited and its text is not
                    // used. Setting dados to null is what tells the caller the status failed.
                    resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                    dados = null;
                }
            }
            catch (Exception e)
            {
                // The exception text stays in a local and is discarded, so nothing is logged.
                // dados still refers to the empty instance, not null.
                string ERROOO = e.ToString();
            }
            return dados;
        }
        #region ==================================================== BANCO DE DADOS ==== Métodos da Classe => DatabaseHelper ====================    
        /// <summary>
        /// Static, so it reads no helper state and can run before any authorization is set. It
        /// posts to the update endpoint and returns the TAB_ATUALIZAR reply only when the reply's
        /// erro field equals the literal "ifox". Any other erro value, or any non-success status,
        /// yields null. Transport failures are not caught and reach the caller as an
        /// AggregateException from .Result.
        /// </summary>
        public static TAB_ATUALIZAR Get()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://update-api.example/Get";

            // This initial instance is never returned as-is. Every path either replaces it with
            // the deserialized reply or returns null.
            TAB_ATUALIZAR ATT = new TAB_ATUALIZAR();
            var conteudo = new StringContent(JsonConvert.SerializeObject(  Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                            Encoding.UTF8, "application/json");
            // A separate HttpClient created for this call, independent of the static shared one.
            var httpClient = new HttpClient();
            var resposta = httpClient.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                // If the body is the JSON literal null, ATT becomes null and the erro check on the
                // next line throws NullReferenceException.
                ATT = JsonConvert.DeserializeObject<TAB_ATUALIZAR>(resposta.Content.ReadAsStringAsync().Result);
                // C# string inequality is ordinal and case-sensitive, so "IFOX" or "ifox " also
                // counts as a mismatch and turns the result into null.
                if (ATT.erro != "ifox")
                {
                    ATT = null;
                }
            }
            else
            {
                // Starts reading the error body without awaiting it, then returns null
                // immediately, so callers cannot tell a status failure from an erro mismatch.
                resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                return null;
            }

            return ATT;
        }
        /// <summary>
        /// Static. It builds an authorization request from a single identifier string, posts it,
        /// and returns the server's TAB_AUTORIZADO, or null on a non-success status. Apart from the
        /// identifier-derived fields, every field is a fixed default: inactive, not
        /// payment-blocked, SOU_REVENDA true, PERMITE_VER_LOJAS 1, empty names, and all dates set
        /// to the current local time.
        /// </summary>
        public static TAB_AUTORIZADO Pega_Autorizado(string PROCURA_CNPJ)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAutorizado";

            TAB_AUTORIZADO REG = new TAB_AUTORIZADO();
            // Both CPF_CNPJ and the device serial are derived from the same argument through
            // Class_Rotinas.retira_so_numericos, so the request carries one value in two fields.
            REG.CPF_CNPJ = Class_Rotinas.retira_so_numericos(PROCURA_CNPJ);
            REG.SERIAL_APARELHO = Class_Rotinas.retira_so_numericos(PROCURA_CNPJ);
            try
            {
                // Parses the raw argument, not the processed one. "12" gives store 12. A formatted
                // value such as "12.345.678/0001-90" throws FormatException. A 14-digit value such
                // as "12345678000190" exceeds Int32.MaxValue (2147483647) and throws
                // OverflowException. Both exceptions fall through to store 1. A null argument
                // makes Convert.ToInt32 return 0 without throwing.
                REG.NUMERO_LOJA = Convert.ToInt32(PROCURA_CNPJ);
            }
            catch
            {
                // Fallback store number used for any identifier that does not parse as a 32-bit
                // integer.
                REG.NUMERO_LOJA = 1;
            }
            REG.ATIVO = false;
            REG.BLOQUEADO_PAGAMENTO = false;
            // DateTime.Now is local time. The UTC setting on the serializer below converts these
            // values to UTC when writing the JSON.
            REG.DATA_INCLUIDO = System.DateTime.Now;
            REG.DATA_ULTIMO_ACESSO = System.DateTime.Now;
            REG.DATA_VALIDADE = System.DateTime.Now;
            // This sets the field on the request object. A static method cannot touch the helper's
            // own LOJA_SELECIONADA, so callers must copy it across themselves if they want it.
            REG.LOJA_SELECIONADA = 1;
            REG.NOME_LOJA = "";
            REG.PERMITE_VER_LOJAS = 1;
            REG.SERIAL_APARELHO = Class_Rotinas.retira_so_numericos(PROCURA_CNPJ);
            REG.SOLICITADO_POR = "";
            REG.SOU_REVENDA = true;
            REG.DESBLOQUEADO_PELO_CNPJ = "";
            REG.DESBLOQUEADO_PELO_NOME = "";
            REG.DESBLOQUEADO_PELO_SERIAL = "";
            REG.NOME_REVENDA_DESBLOQUEOU = "";
            REG.DATA_DESBLOQUEADO = System.DateTime.Now;

            // Unlike Get, the body here is the populated REG, written as indented JSON.
            var conteudo = new StringContent(JsonConvert.SerializeObject(REG,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Own HttpClient again. Because nothing catches exceptions here, a network failure
            // surfaces from .Result to the caller.
            var httpClient = new HttpClient();
            var resposta = httpClient.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                // The reply replaces REG entirely. Fields the server omits take TAB_AUTORIZADO's
                // constructor defaults, not the values set above.
                REG = JsonConvert.DeserializeObject<TAB_AUTORIZADO>(resposta.Content.ReadAsStringAsync().Result);
            }
            else
            {
                resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                // Starts the body read without awaiting it. Null is the only failure signal this
                // method gives.
                return null;
            }

            return REG;
        }
        #endregion ==================================================== BANCO DE DADOS ==== Métodos da Classe => DatabaseHelper ====================

        #region ============= DANFE =========================================================================================
        /// <summary>
        /// Asks for the number of DANFE records in the current identifier and store. One
        /// PEDE_REL_CAIXA serves as both the request carrier (IDENTIFICADOR, NUMERO_LOJA) and the
        /// reply carrier (COUNT). Callers can use the result to size the pages requested through
        /// GetAllDanfePaginado, which applies the same scoping.
        /// </summary>
        public async Task<int> GetCountDanfe()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetCountDanfe";

            // valores Referencias
            PEDE_REL_CAIXA Itens = new PEDE_REL_CAIXA();
            // AUTORIZADO and LOJA_SELECIONADA are read at call time, so changing either between
            // this call and a page request makes the count and the pages describe different sets.
            Itens.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Itens.NUMERO_LOJA = this.LOJA_SELECIONADA;

            // Formatting.Indented only adds whitespace to the body. The UTC setting converts local
            // DateTime values to UTC when writing. The reply is parsed with Newtonsoft's default
            // settings, because no settings are passed to DeserializeObject.
            var conteudo = new StringContent(JsonConvert.SerializeObject(Itens,
                                                    Formatting.Indented,
                                                    new JsonSerializerSettings
                                                    {
                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks on .Result even though the method is async, so the caller's thread waits for
            // the network. The method yields only in the failure branch, and a transport error
            // surfaces as an AggregateException.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply replaces Itens. If the body is the JSON literal null, Itens becomes
                // null and reading COUNT below throws NullReferenceException.
                Itens = JsonConvert.DeserializeObject<PEDE_REL_CAIXA>(recebe.Result);
            }
            else
            {
                // Reads and discards the error text. Itens still holds the request object, so the
                // count returned is COUNT as a freshly created PEDE_REL_CAIXA has it.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            // For a reply such as {"COUNT": 42}, the method returns 42. The explicit cast converts
            // COUNT from whatever type PEDE_REL_CAIXA declares for it.
            return (int)Itens.COUNT;
        }
        /// <summary>
        /// Same request shape and failure handling as GetCountDanfe, aimed at the GetCountDanfeBK
        /// endpoint. Its count belongs with the pages from GetAllDanfePaginadoBK, not with the
        /// plain DANFE pages.
        /// </summary>
        public async Task<int> GetCountDanfeBK()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetCountDanfeBK";

            // valores Referencias
            PEDE_REL_CAIXA Itens = new PEDE_REL_CAIXA();
            // Scoped to the current authorization and store, read when the method runs.
            Itens.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Itens.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Itens,
                                                    Formatting.Indented,
                                                    new JsonSerializerSettings
                                                    {
                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                    }),
                                             Encoding.UTF8, "application/json");
            // A synchronous wait on the POST, so exceptions from the request arrive wrapped in
            // AggregateException at the caller.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A JSON null body makes Itens null, and the COUNT read at the end would then
                // throw.
                Itens = JsonConvert.DeserializeObject<PEDE_REL_CAIXA>(recebe.Result);
            }
            else
            {
                // After a failed status the request object is what remains, and its COUNT is
                // whatever a new PEDE_REL_CAIXA starts with.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            // The count of records behind the BK endpoint for this identifier and store.
            return (int)Itens.COUNT;
        }
        // PAGINADO
        //
        public async Task<List<DANFE_NFCE_SAT>> GetAllDanfePaginado(PEDE_REL_CAIXA danfe)
        {

            // Rest Api
            //
            string uri = string.Empty;
            // Fetches one page of DANFE records. The caller's PEDE_REL_CAIXA carries the paging
            // fields, and this method overwrites IDENTIFICADOR and NUMERO_LOJA on that same
            // instance, so the caller's object is modified. A non-success status returns an empty
            // list, and success returns the server's list, which may be null if the body is JSON
            // null.
            uri = "http://fiscal-api.example/GetAllDanfePaginado";

            // Any scope the caller put on danfe is replaced, so a page is always for the current
            // authorization and store, whatever the caller set.
            danfe.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            danfe.NUMERO_LOJA = this.LOJA_SELECIONADA;

            // This empty list is the result on a failed status, so callers can iterate it without
            // a null check in that case.
            List<DANFE_NFCE_SAT> RET = new List<DANFE_NFCE_SAT>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Waited on synchronously, so the caller is blocked for the whole round trip.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The whole page is materialized from the body text at once, with default
                // deserializer settings.
                RET = JsonConvert.DeserializeObject<List<DANFE_NFCE_SAT>>(recebe.Result);
            }
            else
            {
                // The error body is read and ignored, so RET remains the empty list above and
                // failure looks the same as an empty page.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        public async Task<List<DANFE_NFCE_SAT>> GetAllDanfePaginadoBK(PEDE_REL_CAIXA danfe)
        {

            // Rest Api
            //
            string uri = string.Empty;
            // BK counterpart of GetAllDanfePaginado. It is scoped the same way and modifies the
            // caller's request object in the same way, but reads pages from the
            // GetAllDanfePaginadoBK endpoint.
            uri = "http://fiscal-api.example/GetAllDanfePaginadoBK";

            // Overwrites the caller's identifier and store on the passed instance before sending.
            danfe.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            danfe.NUMERO_LOJA = this.LOJA_SELECIONADA;

            List<DANFE_NFCE_SAT> RET = new List<DANFE_NFCE_SAT>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the server answers, and a network error propagates wrapped from
            // .Result.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A body of JSON null yields a null list here, unlike the failure path, which
                // yields an empty one.
                RET = JsonConvert.DeserializeObject<List<DANFE_NFCE_SAT>>(recebe.Result);
            }
            else
            {
                // Failure leaves RET as the empty list created before the request.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        // LIST DANFE
        //
        public async Task<List<DANFE_NFCE_SAT>> GetAllDanfe(PEDE_REL_CAIXA danfe)
        {

            // Rest Api
            //
            string uri = string.Empty;
            // Unpaged listing of DANFE records. The caller's PEDE_REL_CAIXA is still sent whole,
            // so any filter fields it carries go to the server. Only IDENTIFICADOR and NUMERO_LOJA
            // are forced to the current values on the caller's instance.
            uri = "http://fiscal-api.example/GetAllDanfe";

            // Scope stamping mutates the argument, so the caller sees the new values after the
            // call returns.
            danfe.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            danfe.NUMERO_LOJA = this.LOJA_SELECIONADA;

            List<DANFE_NFCE_SAT> RET = new List<DANFE_NFCE_SAT>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // A synchronous wait, which means a long list keeps the caller blocked until the whole
            // body has arrived.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The full list is deserialized in one step from the body string.
                RET = JsonConvert.DeserializeObject<List<DANFE_NFCE_SAT>>(recebe.Result);
            }
            else
            {
                // On a failed status the method returns an empty list rather than null.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        // INSERT 
        //
        public async Task<DANFE_NFCE_SAT> InsertListDanfe(List<DANFE_NFCE_SAT> danfe)
        {
            // Rest Api
            //
            string uri = string.Empty;
            // Sends a whole list of DANFE records in one POST and returns the single
            // DANFE_NFCE_SAT the server replies with. Unlike InsertDanfe, it does not stamp
            // IDENTIFICADOR or NUMERO_LOJA, so each item goes out with whatever the caller set on
            // it. An empty list serializes as [] and is still posted.
            uri = "http://fiscal-api.example/InsertListDanfe";

            // A blank record returned when the status fails, so the result is never null on that
            // path.
            DANFE_NFCE_SAT RET = new DANFE_NFCE_SAT();
            var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // One request for the whole batch, so a large list produces one large indented JSON
            // body.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply is mapped onto a single record, not a list.
                RET = JsonConvert.DeserializeObject<DANFE_NFCE_SAT>(recebe.Result);
            }
            else
            {
                // Discards the error body, and the blank record created earlier becomes the
                // result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        /// <summary>
        /// Inserts one DANFE record after stamping it with the current identifier and store. The
        /// caller's object is modified by that stamping. Returns the server's reply record, or a
        /// blank DANFE_NFCE_SAT on a failed status.
        /// </summary>
        public async Task<DANFE_NFCE_SAT> InsertDanfe(DANFE_NFCE_SAT danfe)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertDanfe";

            // These two assignments change the caller's instance, so reusing it later for another
            // store requires no reset: the next call overwrites them again.
            danfe.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            danfe.NUMERO_LOJA = this.LOJA_SELECIONADA;

            DANFE_NFCE_SAT RET = new DANFE_NFCE_SAT();
            var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the POST, and transport errors are not caught here.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The server's reply replaces RET. The argument object itself is not updated with
                // what the server returns.
                RET = JsonConvert.DeserializeObject<DANFE_NFCE_SAT>(recebe.Result);
            }
            else
            {
                // A failed insert returns the blank record, which a caller can detect only by
                // inspecting its fields.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllDanfe()
        {
                // Rest Api
                //
                bool RET = false;
                // Deletes every DANFE record in the current identifier and store by posting a
                // PEDE_REL_CAIXA that carries only those two values. Returns the server's boolean.
                // It returns false both when the server answers false and when the status is not
                // successful, so callers cannot tell those cases apart.
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllDanfe";

                // The scope carrier is built inline, so nothing from the caller is sent.
                var conteudo = new StringContent(JsonConvert.SerializeObject(new PEDE_REL_CAIXA { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Waited on with .Result, so the caller is blocked until the delete completes on
                // the server.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Expects a JSON boolean body such as true. A body that cannot convert to
                    // bool, including the JSON literal null, makes DeserializeObject throw.
                    RET = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // RET keeps its initial false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return RET;
            }
        #endregion ==================================================================================================================================

        #region ============= Produtos Vendidos (LOG_VENDA_PRODUTOS) ==========================================================================        
        #region ============= PRODUTOS VENDIDOS ==============================================================================
        /// <summary>
        /// Counts the sold-item log records (TAB_LOG_VENDA_PRODUTOS) for the current identifier and
        /// store, using a PEDE_REL_CAIXA as both request and reply. It pairs with
        /// GetAllProdutosVendidosPaginado for paging.
        /// </summary>
        public async Task<int> GetCountProdutosVendidos()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetCountProdutosVendidos";

            PEDE_REL_CAIXA Itens = new PEDE_REL_CAIXA();
            // Scope values are taken from the helper at the moment of the call.
            Itens.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Itens.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Itens,
                                                    Formatting.Indented,
                                                    new JsonSerializerSettings
                                                    {
                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                    }),
                                             Encoding.UTF8, "application/json");
            // A synchronous wait inside an async method, so the returned Task is normally already
            // complete when a successful call returns.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A JSON null reply leaves Itens null and makes the final COUNT read throw
                // NullReferenceException.
                Itens = JsonConvert.DeserializeObject<PEDE_REL_CAIXA>(recebe.Result);
            }
            else
            {
                // On failure the request object is kept, so the returned count comes from a new
                // PEDE_REL_CAIXA's COUNT.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            // A reply {"COUNT": 7} yields 7.
            return (int)Itens.COUNT;
        }
        /// <summary>
        /// Fetches one page of sold-item logs. The PEDE_REL_CAIXA argument supplies paging, and its
        /// IDENTIFICADOR and NUMERO_LOJA are overwritten in place. An empty list is returned on a
        /// failed status.
        /// </summary>
        public async Task<List<TAB_LOG_VENDA_PRODUTOS>> GetAllProdutosVendidosPaginado(PEDE_REL_CAIXA danfe)
        {

            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllProdutosVendidosPaginado";

            // The parameter is named danfe, but it only carries the scope and paging of a
            // sold-item query.
            danfe.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            danfe.NUMERO_LOJA = this.LOJA_SELECIONADA;

            List<TAB_LOG_VENDA_PRODUTOS> RET = new List<TAB_LOG_VENDA_PRODUTOS>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Blocks the caller, and network faults propagate from .Result.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A body of JSON null produces null, not an empty list.
                RET = JsonConvert.DeserializeObject<List<TAB_LOG_VENDA_PRODUTOS>>(recebe.Result);
            }
            else
            {
                // The empty list from above is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        #endregion ==================================================================================================================================

        #region ============= INSERE PRODUTOS VENDIDOS ====================================================================================
        /// <summary>
        /// Posts a batch of sold-item logs as one JSON array and returns the single record the
        /// server replies with. Items are sent as the caller built them, because IDENTIFICADOR and
        /// NUMERO_LOJA are not filled here.
        /// </summary>
        public async Task<TAB_LOG_VENDA_PRODUTOS> InsertListProdutoVendido(List<TAB_LOG_VENDA_PRODUTOS> logs)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertListProdutoVendido";

                // The blank record that stands for a failed status.
                TAB_LOG_VENDA_PRODUTOS RET = new TAB_LOG_VENDA_PRODUTOS();
                var conteudo = new StringContent(JsonConvert.SerializeObject(logs,
                                                                             Formatting.Indented,
                                                                             new JsonSerializerSettings
                                                                             {
                                                                                 DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                             }),
                                                 Encoding.UTF8, "application/json");

                // One POST for the whole batch, waited on synchronously.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply is read as a single TAB_LOG_VENDA_PRODUTOS.
                    RET = JsonConvert.DeserializeObject<TAB_LOG_VENDA_PRODUTOS>(recebe.Result);
                }
                else
                {
                    // The error text is dropped and the blank record is returned.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return RET;
            }
        /// <summary>
        /// Inserts one sold-item log after stamping it with the current identifier and store. Those
        /// fields are changed on the caller's object. Returns the server's reply, or a blank record
        /// on a failed status.
        /// </summary>
        public async Task<TAB_LOG_VENDA_PRODUTOS> InsertProdutoVendido(TAB_LOG_VENDA_PRODUTOS danfe)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertProdutoVendido";

                // Overwrites whatever scope the caller placed on the log entry.
                danfe.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                danfe.NUMERO_LOJA = this.LOJA_SELECIONADA;

            TAB_LOG_VENDA_PRODUTOS RET = new TAB_LOG_VENDA_PRODUTOS();
                var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                             Formatting.Indented,
                                                                             new JsonSerializerSettings
                                                                             {
                                                                                 DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                             }),
                                                 Encoding.UTF8, "application/json");

                // Synchronous wait, and transport errors are not handled here.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply is deserialized into a new instance, and the argument is left with
                    // only the stamped fields changed.
                    RET = JsonConvert.DeserializeObject<TAB_LOG_VENDA_PRODUTOS>(recebe.Result);
                }
                else
                {
                    // Failed status: the blank record created before the request is what the
                    // caller gets.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return RET;
            }
        #endregion ===============================================================================================================

        #region =============== DELETE PRODUTOS VENDIDOS ========================================================================
        /// <summary>
        /// Deletes all sold-item logs in the current identifier and store. The scope goes out in a
        /// TAB_LOG_VENDA_PRODUTOS built inline with only those two fields set. Returns the server's
        /// boolean, with false also standing for a failed status.
        /// </summary>
        public async Task<bool> DeleteAllProdutoVendido()
        {
                // Rest Api
                //
                bool RET = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllProdutoVendido";

                // Any other fields of the inline object keep their constructor defaults and are
                // serialized along with the scope.
                var conteudo = new StringContent(JsonConvert.SerializeObject(new TAB_LOG_VENDA_PRODUTOS { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the delete response arrives.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Only a body convertible to bool is accepted. Anything else, such as an
                    // object or JSON null, throws.
                    RET = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // RET stays false after a failed status.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return RET;
            }
        #endregion ====================================================================================================================
        #endregion ====================================================================================================================================

        #region ============= Caixa ====================================================================================        
        #region ============= Caixa ==============================================================================
        /// <summary>
        /// Counts cash-register entries (TAB_CAIXA) for the current identifier and store, returning
        /// the reply's COUNT. It pairs with GetAllCaixaPaginado.
        /// </summary>
        public async Task<int> GetCountCaixa()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetCountCaixa";

            PEDE_REL_CAIXA Itens = new PEDE_REL_CAIXA();
            // Stamped fresh on a new object, so the caller has nothing to prepare.
            Itens.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Itens.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Itens,
                                                    Formatting.Indented,
                                                    new JsonSerializerSettings
                                                    {
                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                    }),
                                             Encoding.UTF8, "application/json");
            // A synchronous wait, and failures surface as AggregateException to the caller.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A reply body of JSON null would make the COUNT read at the end throw.
                Itens = JsonConvert.DeserializeObject<PEDE_REL_CAIXA>(recebe.Result);
            }
            else
            {
                // Keeps the request object, whose COUNT is the default of a new PEDE_REL_CAIXA.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            // For a reply {"COUNT": 120}, the result is 120.
            return (int)Itens.COUNT;
        }
        /// <summary>
        /// Fetches one page of cash entries. The caller's PEDE_REL_CAIXA supplies paging and is
        /// modified in place with the current identifier and store. Returns an empty list on a
        /// failed status.
        /// </summary>
        public async Task<List<TAB_CAIXA>> GetAllCaixaPaginado(PEDE_REL_CAIXA danfe)
        {

            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllCaixaPaginado";

            // These overwrite the argument's scope, so every page request is tied to the helper's
            // current store.
            danfe.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            danfe.NUMERO_LOJA = this.LOJA_SELECIONADA;

            List<TAB_CAIXA> RET = new List<TAB_CAIXA>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(danfe,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the page arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Null when the body is JSON null, a list otherwise.
                RET = JsonConvert.DeserializeObject<List<TAB_CAIXA>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list above.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        #endregion ==================================================================================================================================

        #region ============= INSERE Caixa ====================================================================================
        /// <summary>
        /// Posts a batch of cash entries as one array and returns a single TAB_CAIXA reply. Unlike
        /// InsertCaixa, it neither stamps scope nor fills a missing operator name, so each entry is
        /// sent exactly as given.
        /// </summary>
        public async Task<TAB_CAIXA> InsertListCaixa(List<TAB_CAIXA> caixa)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertListCaixa";

            // Returned unchanged if the status fails.
            TAB_CAIXA RET = new TAB_CAIXA();
            var conteudo = new StringContent(JsonConvert.SerializeObject(caixa,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");

            // One POST for the whole batch, waited on synchronously.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply is read as one TAB_CAIXA, not a list.
                RET = JsonConvert.DeserializeObject<TAB_CAIXA>(recebe.Result);
            }
            else
            {
                // Error body discarded, and the blank TAB_CAIXA is returned.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        /// <summary>
        /// Inserts one cash entry after stamping scope and filling in an operator name. It returns
        /// the server's TAB_CAIXA, or a blank one on a failed status. The caller's entry is
        /// modified by all three assignments.
        /// </summary>
        public async Task<TAB_CAIXA> InsertCaixa(TAB_CAIXA caixa)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertCaixa";
            // The argument's identifier and store are replaced with the helper's current values.
            caixa.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            caixa.NUMERO_LOJA = this.LOJA_SELECIONADA;
            // Example: an entry with NOME_OPERADOR "" on a helper whose NOME_OPERADOR is "OP1" is
            // sent as "OP1". An entry already named "OP2" keeps "OP2". A helper with an empty name
            // leaves the entry empty.
            if (string.IsNullOrEmpty(caixa.NOME_OPERADOR))
            {
                caixa.NOME_OPERADOR = NOME_OPERADOR;
            }
            TAB_CAIXA RET = new TAB_CAIXA();
            var conteudo = new StringContent(JsonConvert.SerializeObject(caixa,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");

            // A synchronous wait, and no exception handling here.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply becomes the result, and the argument is not refreshed from it.
                RET = JsonConvert.DeserializeObject<TAB_CAIXA>(recebe.Result);
            }
            else
            {
                // On failure the blank TAB_CAIXA created before the request is returned.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        #endregion ===============================================================================================================

        #region =============== DELETE CAIXA ========================================================================
        /// <summary>
        /// Deletes all cash entries in the current identifier and store, sending the scope in an
        /// inline PEDE_REL_CAIXA. Returns the server's boolean, or false for a failed status.
        /// </summary>
        public async Task<bool> DeleteAllCaixa()
        {
            // Rest Api
            //
            bool result = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllCaixa";

            // Only the scope is meaningful in this body, because every other PEDE_REL_CAIXA field
            // is at its default.
            var conteudo = new StringContent(JsonConvert.SerializeObject(new PEDE_REL_CAIXA { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks the caller until the delete is answered.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws if the body is not convertible to a boolean.
                result = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // result remains false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return result;
        }
        #endregion ====================================================================================================================
        #endregion ====================================================================================================================================


        #region ============= CATÁLOGO CARTÃO ==================================================================================        
        /// <summary>
        /// Lists card entries (TAB_CARTOES_ISATMOB) for the current identifier and store, sending a
        /// new object that carries only that scope. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_CARTOES_ISATMOB>> GetAllCartao()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllCartao";

            TAB_CARTOES_ISATMOB s = new TAB_CARTOES_ISATMOB();
            List<TAB_CARTOES_ISATMOB> LstCartao = new List<TAB_CARTOES_ISATMOB>();
            // Only these two fields identify which card list the server returns.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Waited on with .Result, and network errors propagate.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A JSON null body yields null rather than an empty list.
                LstCartao = JsonConvert.DeserializeObject<List<TAB_CARTOES_ISATMOB>>(recebe.Result);
            }
            else
            {
                // The pre-built empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstCartao;
        }
        /// <summary>
        /// Inserts one card entry after stamping it with the current scope, which changes the
        /// caller's object. Returns the server's reply or, on a failed status, a blank
        /// TAB_CARTOES_ISATMOB.
        /// </summary>
        public async Task<TAB_CARTOES_ISATMOB> InsertCartao(TAB_CARTOES_ISATMOB cartao)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertCartao";

            TAB_CARTOES_ISATMOB RETORNO = new TAB_CARTOES_ISATMOB();
            // Mutates the argument. Callers holding the same instance see the helper's identifier
            // and store afterwards.
            cartao.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            cartao.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(cartao,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");

            // Blocks until the insert is answered.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance is built from the reply, and the argument is not updated from it.
                RETORNO = JsonConvert.DeserializeObject<TAB_CARTOES_ISATMOB>(recebe.Result);
            }
            else
            {
                // Failure returns the blank instance created at the start.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        /// <summary>
        /// Deletes card entries using a TAB_CARTOES argument, a different type from the
        /// TAB_CARTOES_ISATMOB used by the list and insert methods. The argument's scope is
        /// overwritten, and any other fields it carries are sent to the server as well. Returns the
        /// server's boolean, or false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllCartao(TAB_CARTOES cartao)
        {
            // Rest Api
            //
            bool retorno = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllCartao";

            // The caller's object is modified before it is serialized.
            cartao.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            cartao.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(cartao,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // A synchronous wait, and transport errors are not handled here.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw during deserialization.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno keeps false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO CEST ==================================================================================        
        /// <summary>
        /// Looks up one CEST entry using the caller's object as the query. Cest is first assigned a
        /// new instance, but the next line replaces it with the argument, so the stamping below
        /// changes the caller's object. On a failed status, the method returns that same caller
        /// object rather than a blank one.
        /// </summary>
        public async Task<TAB_CEST> GetCest(TAB_CEST value)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetCest";

                TAB_CEST Cest = new TAB_CEST();
                Cest = value;
                // Because Cest now refers to the argument, these writes are visible to the caller
                // after the call.
                Cest.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Cest.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Cest,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the lookup is answered, and network errors reach the caller.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // On success Cest is rebound to a new deserialized instance, and the caller's
                    // object keeps only the stamped scope.
                    Cest = JsonConvert.DeserializeObject<TAB_CEST>(recebe.Result);
                }
                else
                {
                    // Leaves Cest pointing at the caller's own object, which is then returned.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Cest;
            }
        /// <summary>
        /// Posts a list of CEST entries in one request and returns the single TAB_CEST the server
        /// replies with. The entries are not stamped here, so each one carries the identifier and
        /// store its creator set.
        /// </summary>
        public async Task<TAB_CEST> InsertListCest(List<TAB_CEST> value)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertListCest";

                // The blank record returned on a failed status.
                TAB_CEST Cest = new TAB_CEST();

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // One synchronous POST for the whole list.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply is read as one TAB_CEST.
                    Cest = JsonConvert.DeserializeObject<TAB_CEST>(recebe.Result);
                }
                else
                {
                    // Failure result: the blank record above.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Cest;
            }
        /// <summary>
        /// Inserts one CEST entry. As in GetCest, the argument itself is stamped with the current
        /// scope and is returned unchanged apart from that if the status fails. Success returns the
        /// server's reply instead.
        /// </summary>
        public async Task<TAB_CEST> InsertCest(TAB_CEST value)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertCest";

                TAB_CEST Cest = new TAB_CEST();
                Cest = value;
                // Writes through to the caller's object, because Cest aliases it.
                Cest.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Cest.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Cest,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the POST.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // A successful reply replaces the local reference, not the caller's object.
                    Cest = JsonConvert.DeserializeObject<TAB_CEST>(recebe.Result);
                }
                else
                {
                    // On failure the caller's own instance comes back as the result.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Cest;
            }
        /// <summary>
        /// Deletes CEST entries matching the caller's object after forcing its scope to the
        /// helper's current values. Returns the server's boolean, with false also covering a failed
        /// status.
        /// </summary>
        public async Task<bool> DeleteAllCest(TAB_CEST value)
        {
                // Rest Api
                //
                bool retorno = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllCest";

                // The argument is modified in place.
                value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                value.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait, and exceptions propagate.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Anything other than a JSON boolean throws here.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ====================================================================================================================        

        #region ============= CATÁLOGO CFOP ==================================================================================        
        /// <summary>
        /// Looks up one CFOP entry using the caller's object as the query. Cfop aliases the
        /// argument after the second assignment, so stamping changes the caller's object, and a
        /// failed status returns that same object.
        /// </summary>
        public async Task<TAB_CFOP> GetCfop(TAB_CFOP value)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetCfop";

                TAB_CFOP Cfop = new TAB_CFOP();
                Cfop = value;
                // Visible to the caller, since Cfop refers to the argument.
                Cfop.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Cfop.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Cfop,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the server answers.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Success rebinds Cfop to the deserialized reply.
                    Cfop = JsonConvert.DeserializeObject<TAB_CFOP>(recebe.Result);
                }
                else
                {
                    // Cfop still refers to the caller's object, which becomes the result.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Cfop;
            }
        /// <summary>
        /// Posts a list of CFOP entries in one request, returning the single TAB_CFOP reply.
        /// Entries are not stamped with scope here.
        /// </summary>
        public async Task<TAB_CFOP> InsertListCfop(List<TAB_CFOP> value)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertListCfop";

                // The blank record for a failed status.
                TAB_CFOP Cfop = new TAB_CFOP();

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // One POST for the whole list, waited on synchronously.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply is a single TAB_CFOP.
                    Cfop = JsonConvert.DeserializeObject<TAB_CFOP>(recebe.Result);
                }
                else
                {
                    // Error body dropped, so the blank record is returned.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Cfop;
            }
        /// <summary>
        /// Inserts one CFOP entry through the same aliasing as GetCfop: the argument is stamped in
        /// place and is returned if the status fails.
        /// </summary>
        public async Task<TAB_CFOP> InsertCfop(TAB_CFOP value)
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertCfop";

                TAB_CFOP Cfop = new TAB_CFOP();
                Cfop = value;
                // Changes the caller's object directly.
                Cfop.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Cfop.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Cfop,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait on the insert.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply replaces the local reference only.
                    Cfop = JsonConvert.DeserializeObject<TAB_CFOP>(recebe.Result);
                }
                else
                {
                    // The failure result is the caller's own, now-stamped object.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Cfop;
            }
        /// <summary>
        /// Deletes CFOP entries matching the argument after overwriting its scope. Returns the
        /// server's boolean, or false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllCfop(TAB_CFOP value)
        {
                // Rest Api
                //
                bool retorno = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllCfop";

                // The argument's identifier and store are replaced in place.
                value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                value.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the delete is answered.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Bodies that are not JSON booleans throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno remains false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ====================================================================================================================  

        #region ============= CATÁLOGO CREDENCIADORA DE CARTÃO =
        /// <summary>
        /// Inserts one card-acquirer entry after stamping the caller's object with the current
        /// scope. Returns the server's reply, or a blank TAB_CREDENCIADORA_CARTAO on a failed
        /// status.
        /// </summary>
        public async Task<TAB_CREDENCIADORA_CARTAO> InsertCredenciadora(TAB_CREDENCIADORA_CARTAO value)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertCredenciadora";

            TAB_CREDENCIADORA_CARTAO cred = new TAB_CREDENCIADORA_CARTAO();
            // Mutates the argument before serialization.
            value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            value.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                Encoding.UTF8, "application/json");
            // Synchronous wait, and network errors are not caught.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance from the reply becomes the result.
                cred = JsonConvert.DeserializeObject<TAB_CREDENCIADORA_CARTAO>(recebe.Result);
            }
            else
            {
                // The blank instance created earlier is returned.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return cred;
        }
        /// <summary>
        /// Deletes all card-acquirer entries in the current identifier and store. The scope travels
        /// in an inline TAB_CREDENCIADORA_CARTAO. Returns the server's boolean, or false on a
        /// failed status.
        /// </summary>
        public async Task<bool> DeleteAllCredenciadora()
        {
            // Rest Api
            //
            bool retorno = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllCredenciadora";

            // Every field other than the scope keeps the constructor default in the sent JSON.
            var conteudo = new StringContent(JsonConvert.SerializeObject(new TAB_CREDENCIADORA_CARTAO { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks the caller during the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws for a body that is not convertible to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= CLIENTE AVULSO =
        /// <summary>
        /// Lists walk-in customer entries for the current identifier, sorted by name. Only
        /// IDENTIFICADOR is set on the request, so NUMERO_LOJA goes out as TAB_CLIENTES_AVULSOS's
        /// default rather than the selected store. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_CLIENTES_AVULSOS>> GetAllClienteAvulso()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllClienteAvulso";

            List<TAB_CLIENTES_AVULSOS> LstClientesAvulsos = new List<TAB_CLIENTES_AVULSOS>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(new TAB_CLIENTES_AVULSOS { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ },
                                                                   Formatting.Indented,
                                                                   new JsonSerializerSettings
                                                                   {
                                                                       DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                   }),
                                            Encoding.UTF8, "application/json");
            // Waited on synchronously.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // If the body is JSON null this yields null, and the OrderBy on the next line
                // throws ArgumentNullException.
                LstClientesAvulsos = JsonConvert.DeserializeObject<List<TAB_CLIENTES_AVULSOS>>(recebe.Result);
                // Ascending by NOME with the default string comparer, which places null names
                // first and keeps the server's order among equal names. Example: ["Bia", null,
                // "Ana"] becomes [null, "Ana", "Bia"].
                LstClientesAvulsos = LstClientesAvulsos.OrderBy(s => s.NOME).ToList();
            }
            else
            {
                // The failure result is the empty list, which is not sorted because it has no
                // items.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstClientesAvulsos;
        }
        /// <summary>
        /// Inserts one walk-in customer after stamping its identifier and passing CPF_CNPJ and CEP
        /// through Class_Rotinas.retira_so_numericos. NUMERO_LOJA is not set here. The caller's
        /// object is modified by all three assignments.
        /// </summary>
        public async Task<TAB_CLIENTES_AVULSOS> InsertClienteAvulso(TAB_CLIENTES_AVULSOS cliente)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertClienteAvulso";

            cliente.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            // The processed values replace the caller's originals on the same instance.
            cliente.CPF_CNPJ = Class_Rotinas.retira_so_numericos(cliente.CPF_CNPJ);
            cliente.CEP = Class_Rotinas.retira_so_numericos(cliente.CEP);

            // The blank record returned on a failed status.
            TAB_CLIENTES_AVULSOS RET = new TAB_CLIENTES_AVULSOS();
            var conteudo = new StringContent(JsonConvert.SerializeObject(cliente,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the insert is answered.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply becomes the result, and the argument keeps only the changes made
                // above.
                RET = JsonConvert.DeserializeObject<TAB_CLIENTES_AVULSOS>(recebe.Result);
            }
            else
            {
                // The error text is discarded and the blank record is returned.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        /// <summary>
        /// Deletes walk-in customers matching the argument after stamping only its IDENTIFICADOR.
        /// The store number is whatever the caller put there. Returns the server's boolean, or
        /// false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllClienteAvulso(TAB_CLIENTES_AVULSOS cliente)
        {
            // Rest Api
            //
            bool result = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllClienteAvulso";
            // The identifier is written into the caller's instance.
            cliente.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            var conteudo = new StringContent(JsonConvert.SerializeObject(cliente,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // A synchronous wait, and exceptions reach the caller.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                result = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // result stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }
            return result;
        }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO CONVÊNIO =
        /// <summary>
        /// Counts agreement (convênio) entries for the current identifier and store via a
        /// PEDE_REL_CAIXA round trip. It pairs with GetAllConvenioPaginado.
        /// </summary>
        public async Task<int> GetCountConvenio()
        {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetCountConvenio";

                PEDE_REL_CAIXA Itens = new PEDE_REL_CAIXA();
                // Scope read from the helper when the call starts.
                Itens.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Itens.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Itens,
                                                        Formatting.Indented,
                                                        new JsonSerializerSettings
                                                        {
                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the POST.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // JSON null here would make the COUNT read below throw NullReferenceException.
                    Itens = JsonConvert.DeserializeObject<PEDE_REL_CAIXA>(recebe.Result);
                }
                else
                {
                    // On failure the returned count is a new PEDE_REL_CAIXA's COUNT.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                // A reply {"COUNT": 3} returns 3.
                return (int)Itens.COUNT;
            }
        /// <summary>
        /// Fetches one page of agreement entries. The caller's PEDE_REL_CAIXA supplies paging and
        /// is stamped in place with the current scope. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_CONVENIO>> GetAllConvenioPaginado(PEDE_REL_CAIXA convenios)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllConvenioPaginado";

            // Overwrites the argument's identifier and store.
            convenios.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            convenios.NUMERO_LOJA = this.LOJA_SELECIONADA;

            List<TAB_CONVENIO> RET = new List<TAB_CONVENIO>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(convenios,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait for the page.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Null for a JSON null body, otherwise the page.
                RET = JsonConvert.DeserializeObject<List<TAB_CONVENIO>>(recebe.Result);
            }
            else
            {
                // The empty list is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        // LIST CONVENIO
        //
        public async Task<List<TAB_CONVENIO>> GetAllConvenio()
        {
            // Rest Api
            //
            string uri = string.Empty;
            // Lists every agreement entry for the current identifier and store, sorted by
            // NOME_RAZAO_SOCIAL ascending. The scope is sent in an inline TAB_CONVENIO. Returns an
            // empty list on a failed status.
            uri = "http://fiscal-api.example/GetAllConvenio";

            List<TAB_CONVENIO> LstConvenio = new List<TAB_CONVENIO>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(new TAB_CONVENIO { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                   Formatting.Indented,
                                                                   new JsonSerializerSettings
                                                                   {
                                                                       DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                   }),
                                            Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A JSON null body gives null, and the sort below then throws
                // ArgumentNullException.
                LstConvenio = JsonConvert.DeserializeObject<List<TAB_CONVENIO>>(recebe.Result);
                // Default string ordering puts null names first, and entries with equal names keep
                // the server's relative order.
                LstConvenio = LstConvenio.OrderBy(s => s.NOME_RAZAO_SOCIAL).ToList();
            }
            else
            {
                // The empty list is returned unsorted on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstConvenio;
        }
        // INSERT 
        //
        public async Task<TAB_CONVENIO> InsertListConvenio(List<TAB_CONVENIO> convenio)
        {
            // Rest Api
            //
            string uri = string.Empty;
            // Posts a batch of agreement entries in one array and returns the single TAB_CONVENIO
            // reply. The entries are not stamped with scope here.
            uri = "http://fiscal-api.example/InsertListConvenio";

            // The failure result.
            TAB_CONVENIO RET = new TAB_CONVENIO();
            var conteudo = new StringContent(JsonConvert.SerializeObject(convenio,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // One synchronous POST for the batch.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply is read as one record.
                RET = JsonConvert.DeserializeObject<TAB_CONVENIO>(recebe.Result);
            }
            else
            {
                // Failure returns the blank record above.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        /// <summary>
        /// Inserts one agreement entry after stamping the caller's object with the current scope.
        /// Returns the server's reply, or a blank TAB_CONVENIO on a failed status.
        /// </summary>
        public async Task<TAB_CONVENIO> InsertConvenio(TAB_CONVENIO convenio)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertConvenio";
            // The argument's scope is replaced in place.
            convenio.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            convenio.NUMERO_LOJA = this.LOJA_SELECIONADA;

            TAB_CONVENIO RET = new TAB_CONVENIO();
            var conteudo = new StringContent(JsonConvert.SerializeObject(convenio,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply replaces RET, and the argument is not refreshed.
                RET = JsonConvert.DeserializeObject<TAB_CONVENIO>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllConvenio(TAB_CONVENIO convenio)
        {
            {
                // Rest Api
                //
                bool result = false;
                // Deletes agreement entries matching the argument after forcing its identifier and
                // store to the current values. Returns the server's boolean, or false on a failed
                // status.
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllConvenio";
                // Mutates the caller's object.
                convenio.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                convenio.NUMERO_LOJA = this.LOJA_SELECIONADA;
                var conteudo = new StringContent(JsonConvert.SerializeObject(convenio,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait, and exceptions are not handled here.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Throws if the body is not a boolean.
                    result = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // result remains false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }
                return result;
            }
        }
        #endregion ====================================================================================================



        #region ============= CATÁLOGO IBPT ==================================================================================        
        /// <summary>
        /// Looks up one IBPT entry using the caller's object as the query. After Ibpt = value the
        /// local aliases the argument, so the stamping below modifies the caller's object, and a
        /// failed status returns that same object.
        /// </summary>
        public async Task<TAB_IBPT> GetIBPT(TAB_IBPT value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetIBPT";

                TAB_IBPT Ibpt = new TAB_IBPT();
                Ibpt = value;
                // These writes land on the caller's instance.
                Ibpt.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Ibpt.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Ibpt,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the lookup completes.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Success rebinds Ibpt to the new deserialized object.
                    Ibpt = JsonConvert.DeserializeObject<TAB_IBPT>(recebe.Result);
                }
                else
                {
                    // Ibpt still refers to the caller's object, which is returned.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Ibpt;
            }
            /// <summary>
            /// Posts a list of IBPT entries in one request and returns a single TAB_IBPT reply. The
            /// entries are sent without scope stamping.
            /// </summary>
            public async Task<TAB_IBPT> InsertListIBPT(List<TAB_IBPT> value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertListIBPT";

                // The blank record for a failed status.
                TAB_IBPT Ibpt = new TAB_IBPT();

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // One POST for the whole list, waited on synchronously.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply is read as one TAB_IBPT.
                    Ibpt = JsonConvert.DeserializeObject<TAB_IBPT>(recebe.Result);
                }
                else
                {
                    // The error body is ignored and the blank record is returned.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Ibpt;
            }
            /// <summary>
            /// Inserts one IBPT entry. The argument is stamped in place through the alias, and it
            /// is returned as-is if the status fails.
            /// </summary>
            public async Task<TAB_IBPT> InsertIBPT(TAB_IBPT value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertIBPT";

                TAB_IBPT Ibpt = new TAB_IBPT();
                Ibpt = value;
                // Modifies the caller's object.
                Ibpt.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Ibpt.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Ibpt,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous POST.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply replaces the local reference.
                    Ibpt = JsonConvert.DeserializeObject<TAB_IBPT>(recebe.Result);
                }
                else
                {
                    // Failure returns the caller's own stamped object.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Ibpt;
            }
            /// <summary>
            /// Deletes IBPT entries matching the argument after overwriting its scope. Returns the
            /// server's boolean, with false for a failed status.
            /// </summary>
            public async Task<bool> DeleteAllIBPT(TAB_IBPT value)
            {
                // Rest Api
                //
                bool retorno = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllIBPT";

                // Writes into the caller's instance.
                value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                value.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until answered.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Non-boolean bodies throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ====================================================================================================================    
        #region ============= CATÁLOGO MENSAGEM ==================================================================================        
        /// <summary>
        /// Fetches the message record for the current identifier and store. The method name says
        /// GetAll, but the reply is deserialized as a single TAB_MSG. On a failed status it returns
        /// the request object itself, which holds only the scope.
        /// </summary>
        public async Task<TAB_MSG> GetAllMensagem()
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetAllMensagem";

                TAB_MSG MSG = new TAB_MSG();
                // The request object doubles as the failure result, so a failed call returns a
                // TAB_MSG carrying just these two values.
                MSG.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                MSG.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(MSG,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Waited on synchronously.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply replaces MSG, and a JSON null body makes the result null.
                    MSG = JsonConvert.DeserializeObject<TAB_MSG>(recebe.Result);
                }
                else
                {
                    // MSG is still the scoped request object.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return MSG;
            }
            /// <summary>
            /// Inserts one message record after stamping its scope in place. Returns the server's
            /// reply, or a blank TAB_MSG on a failed status.
            /// </summary>
            public async Task<TAB_MSG> InsertMensagem(TAB_MSG mensagem)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertMensagem";

                // Overwrites the caller's identifier and store.
                mensagem.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                mensagem.NUMERO_LOJA = this.LOJA_SELECIONADA;

                TAB_MSG RET = new TAB_MSG();
                var conteudo = new StringContent(JsonConvert.SerializeObject(mensagem,
                                                                             Formatting.Indented,
                                                                             new JsonSerializerSettings
                                                                             {
                                                                                 DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                             }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the insert.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // A new record from the reply becomes the result.
                    RET = JsonConvert.DeserializeObject<TAB_MSG>(recebe.Result);
                }
                else
                {
                    // The blank TAB_MSG is returned on failure.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return RET;
            }
            /// <summary>
            /// Deletes messages matching the argument. Unlike most deletes here, it stamps neither
            /// IDENTIFICADOR nor NUMERO_LOJA, so the request carries exactly the scope the caller
            /// set. Returns the server's boolean, or false on a failed status.
            /// </summary>
            public async Task<bool> DeleteAllMensagem(TAB_MSG mensagem)
            {
                // Rest Api
                //
                bool result = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllMensagem";
                // The argument is serialized unchanged.
                var conteudo = new StringContent(JsonConvert.SerializeObject(mensagem,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait on the delete.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Throws unless the body converts to bool.
                    result = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // result stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }
                return result;
            }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO NCM ==================================================================================        
        /// <summary>
        /// Lists NCM entries matching the caller's object, which is stamped in place with the
        /// current scope and whose other fields are sent to the server as well. Returns the
        /// server's list, or an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_NCM>> GetAllNCM(TAB_NCM value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetAllNCM";

                List<TAB_NCM> NCM = new List<TAB_NCM>();
                // The caller's instance receives the helper's identifier and store.
                value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                value.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the list arrives.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // A JSON null body yields null rather than an empty list.
                    NCM = JsonConvert.DeserializeObject<List<TAB_NCM>>(recebe.Result);
                }
                else
                {
                    // The empty list is returned on failure.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return NCM;
            }
            /// <summary>
            /// Looks up one NCM entry. NCM aliases the argument after the second assignment, so the
            /// scope stamping changes the caller's object, and a failed status returns that same
            /// object.
            /// </summary>
            public async Task<TAB_NCM> GetNCM(TAB_NCM value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetNCM";

                TAB_NCM NCM = new TAB_NCM();
                NCM = value;
                // Visible to the caller, since NCM refers to the argument.
                NCM.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                NCM.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(NCM,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous POST.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Success rebinds NCM to a new deserialized instance.
                    NCM = JsonConvert.DeserializeObject<TAB_NCM>(recebe.Result);
                }
                else
                {
                    // The caller's object is what gets returned here.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return NCM;
            }
            /// <summary>
            /// Posts a list of NCM entries in one request and returns one TAB_NCM reply. No scope
            /// is stamped on the entries.
            /// </summary>
            public async Task<TAB_NCM> InsertListNCM(List<TAB_NCM> value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertListNCM";

                // The blank record for a failed status.
                TAB_NCM NCM = new TAB_NCM();

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // One POST for the whole list, waited on with .Result.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // A single record is read from the reply.
                    NCM = JsonConvert.DeserializeObject<TAB_NCM>(recebe.Result);
                }
                else
                {
                    // Failure returns the blank record.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return NCM;
            }
            /// <summary>
            /// Inserts one NCM entry through the same aliasing as GetNCM: the argument is stamped
            /// in place and is returned if the status fails.
            /// </summary>
            public async Task<TAB_NCM> InsertNCM(TAB_NCM value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertNCM";

                TAB_NCM NCM = new TAB_NCM();
                NCM = value;
                // Modifies the caller's object.
                NCM.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                NCM.NUMERO_LOJA = this.LOJA_SELECIONADA;
                var conteudo = new StringContent(JsonConvert.SerializeObject(NCM,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the insert.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply replaces the local reference only.
                    NCM = JsonConvert.DeserializeObject<TAB_NCM>(recebe.Result);
                }
                else
                {
                    // The caller's stamped object is the failure result.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return NCM;
            }
            /// <summary>
            /// Deletes NCM entries matching the argument after overwriting its scope. Returns the
            /// server's boolean, or false on a failed status.
            /// </summary>
            public async Task<bool> DeleteAllNCM(TAB_NCM value)
            {
                // Rest Api
                //
                bool retorno = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllNCM";

                // Mutates the argument.
                value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                value.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Non-boolean bodies throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ====================================================================================================================    

        #region ============= CATÁLOGO OPERADORES - Editar e Excluir ==========================================================    
        /// <summary>
        /// Lists operator entries for the current identifier and store, with the scope sent in an
        /// inline TAB_OPERADORES. Returns the server's list unsorted, or an empty list on a failed
        /// status.
        /// </summary>
        public async Task<List<TAB_OPERADORES>> GetAllOperador()
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetAllOperador";

                List<TAB_OPERADORES> LstOper = new List<TAB_OPERADORES>();
                var conteudo = new StringContent(JsonConvert.SerializeObject(new TAB_OPERADORES { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                   Formatting.Indented,
                                                                   new JsonSerializerSettings
                                                                   {
                                                                       DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                   }),
                                                Encoding.UTF8, "application/json");
                // Blocks until the list arrives.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // JSON null gives a null list.
                    LstOper = JsonConvert.DeserializeObject<List<TAB_OPERADORES>>(recebe.Result);
                }
                else
                {
                    // The empty list is returned on failure.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return LstOper;
            }
            /// <summary>
            /// Inserts one operator entry after stamping the caller's object with the current
            /// scope. Returns the server's reply, or a blank TAB_OPERADORES on a failed status.
            /// </summary>
            public async Task<TAB_OPERADORES> InsertOperador(TAB_OPERADORES operador)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertOperador";

                // Overwrites the argument's identifier and store.
                operador.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                operador.NUMERO_LOJA = this.LOJA_SELECIONADA;

                TAB_OPERADORES RETORNO = new TAB_OPERADORES();
                var conteudo = new StringContent(JsonConvert.SerializeObject(operador,
                                                                             Formatting.Indented,
                                                                             new JsonSerializerSettings
                                                                             {
                                                                                 DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                             }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous POST.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // A new instance from the reply is the result.
                    RETORNO = JsonConvert.DeserializeObject<TAB_OPERADORES>(recebe.Result);
                }
                else
                {
                    // Failure returns the blank record.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return RETORNO;
            }
            /// <summary>
            /// Deletes operators matching the argument without stamping scope, so the identifier
            /// and store sent are those the caller set. Returns the server's boolean, or false on a
            /// failed status.
            /// </summary>
            public async Task<bool> DeleteAllOperador(TAB_OPERADORES operador)
            {
                // Rest Api
                //
                bool retorno = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllOperador";
                // The argument goes out exactly as the caller left it.
                var conteudo = new StringContent(JsonConvert.SerializeObject(operador,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the delete.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Throws unless the body converts to bool.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO PARÂMETRO - Editar e Excluir ===================================================        
        /// <summary>
        /// Fetches the parameter record for the current identifier and store. The scope is sent in
        /// an inline PEDE_REL_CAIXA, and the reply is read as a single TAB_PARAMETROS despite the
        /// GetAll name. Returns a blank TAB_PARAMETROS on a failed status.
        /// </summary>
        public async Task<TAB_PARAMETROS> GetAllParametro()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllParametro";

            // Returned unchanged if the status fails.
            TAB_PARAMETROS PARAM = new TAB_PARAMETROS();
            var conteudo = new StringContent(JsonConvert.SerializeObject(new PEDE_REL_CAIXA { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                   Formatting.Indented,
                                                                   new JsonSerializerSettings
                                                                   {
                                                                       DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                   }),
                                            Encoding.UTF8, "application/json");
            // Waited on synchronously.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A JSON null body makes the result null.
                PARAM = JsonConvert.DeserializeObject<TAB_PARAMETROS>(recebe.Result);
            }
            else
            {
                // The blank record is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return PARAM;
        }
        /// <summary>
        /// Inserts one parameter record after stamping its scope in place. Returns the server's
        /// reply, or a blank TAB_PARAMETROS on a failed status.
        /// </summary>
        public async Task<TAB_PARAMETROS> InsertParametro(TAB_PARAMETROS parametro)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertParametro";

            // Mutates the caller's object.
            parametro.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            parametro.NUMERO_LOJA = this.LOJA_SELECIONADA;

            TAB_PARAMETROS RET = new TAB_PARAMETROS();
            var conteudo = new StringContent(JsonConvert.SerializeObject(parametro,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply becomes the result, and the argument is not refreshed.
                RET = JsonConvert.DeserializeObject<TAB_PARAMETROS>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllParametro(TAB_PARAMETROS parametro)
        {
            // Rest Api
            //
            bool result = false;
            // Deletes parameter records matching the argument. No scope is stamped, so the
            // caller's identifier and store are sent as set. Returns the server's boolean, or
            // false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllParametro";
            // Serialized without changes.
            var conteudo = new StringContent(JsonConvert.SerializeObject(parametro,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                result = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // result stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }
            return result;
        }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO PRODUTOS ===================================================        
        #region ============= PRODUTOS PAGINADO ==============================================================================
        /// <summary>
        /// Counts products for the current identifier and store with a PEDE_REL_CAIXA round trip,
        /// returning COUNT. It pairs with GetAllProdutosPaginado.
        /// </summary>
        public async Task<int> GetCountProdutos()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetCountProdutos";

            PEDE_REL_CAIXA Prods = new PEDE_REL_CAIXA();
            // Scope read from the helper at call time.
            Prods.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Prods.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Prods,
                                                    Formatting.Indented,
                                                    new JsonSerializerSettings
                                                    {
                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null would make the COUNT read below throw.
                Prods = JsonConvert.DeserializeObject<PEDE_REL_CAIXA>(recebe.Result);
            }
            else
            {
                // On failure Prods is still the request object, so its default COUNT is returned.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            // A reply {"COUNT": 250} returns 250.
            return (int)Prods.COUNT;
        }
        /// <summary>
        /// Fetches one page of products. The caller's PEDE_REL_CAIXA supplies paging and receives
        /// the current scope in place. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_PRODUTOS>> GetAllProdutosPaginado(PEDE_REL_CAIXA value)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllProdutosPaginado";
            List<TAB_PRODUTOS> LstProdutos = new List<TAB_PRODUTOS>();
            // Overwrites the argument's scope.
            value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            value.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                            Encoding.UTF8, "application/json");
            // Synchronous wait for the page.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Null for a JSON null body.
                LstProdutos = JsonConvert.DeserializeObject<List<TAB_PRODUTOS>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }
            return LstProdutos;
        }
        #endregion ==================================================================================================================================

        #region ============= Lista de Produtos ====================================================================
        /// <summary>
        /// Lists every product for the current identifier and store, sending a new TAB_PRODUTOS
        /// that holds only the scope. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_PRODUTOS>> GetAllProdutos()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllProdutos";

            TAB_PRODUTOS s = new TAB_PRODUTOS();
            List<TAB_PRODUTOS> LstProdutos = new List<TAB_PRODUTOS>();
            // The only fields that decide which products come back.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the full list has arrived, which for a large catalog means one large
            // body.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstProdutos = JsonConvert.DeserializeObject<List<TAB_PRODUTOS>>(recebe.Result);
            }
            else
            {
                // The empty list is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstProdutos;
        }
        /// <summary>
        /// Posts a batch of products in one array and returns a single TAB_PRODUTOS reply. Products
        /// are sent as given, without scope stamping.
        /// </summary>
        public async Task<TAB_PRODUTOS> InsertListProdutos(List<TAB_PRODUTOS> Prod)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertListProdutos";

            // The failure result.
            TAB_PRODUTOS RETORNO = new TAB_PRODUTOS();
            var conteudo = new StringContent(JsonConvert.SerializeObject(Prod,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");

            // One synchronous POST for the batch.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply is read as one product.
                RETORNO = JsonConvert.DeserializeObject<TAB_PRODUTOS>(recebe.Result);
            }
            else
            {
                // The blank product is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        /// <summary>
        /// Inserts one product after stamping the caller's object with the current scope. Returns
        /// the server's reply, or a blank TAB_PRODUTOS on a failed status.
        /// </summary>
        public async Task<TAB_PRODUTOS> InsertProdutos(TAB_PRODUTOS Prod)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertProdutos";

            TAB_PRODUTOS RETORNO = new TAB_PRODUTOS();
            // Mutates the argument.
            Prod.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Prod.NUMERO_LOJA = LOJA_SELECIONADA;
            var conteudo = new StringContent(JsonConvert.SerializeObject(Prod,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new product from the reply becomes the result.
                RETORNO = JsonConvert.DeserializeObject<TAB_PRODUTOS>(recebe.Result);
            }
            else
            {
                // Failure returns the blank product.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        /// <summary>
        /// Deletes products matching the argument after forcing its scope to the current values.
        /// Returns the server's boolean, or false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllProdutos(TAB_PRODUTOS Prod)
        {
            // Rest Api
            //
            bool retorno = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllProdutos";
            // Writes into the caller's instance.
            Prod.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Prod.NUMERO_LOJA = LOJA_SELECIONADA;
            var conteudo = new StringContent(JsonConvert.SerializeObject(Prod,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================
        #endregion ====================================================================================================================

        // CADASTRO SENHA
        #region ============= CATÁLOGO SENHA - Editar e Excluir ==========================================================    
        public async Task<TAB_SENHAS> GetAllSenha()
        {
            // Rest Api
            //
            string uri = string.Empty;
            // Fetches the password record for the current identifier and store, reading a single
            // TAB_SENHAS despite the GetAll name. On a failed status it returns the scoped request
            // object itself.
            uri = "http://fiscal-api.example/GetAllSenha";

            TAB_SENHAS SENHA = new TAB_SENHAS();
            // The request object is also the failure result, so a failed call yields a TAB_SENHAS
            // with only these values.
            SENHA.IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ;
            SENHA.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(SENHA,
                                                                Formatting.Indented,
                                                                new JsonSerializerSettings
                                                                {
                                                                    DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                }),
                                            Encoding.UTF8, "application/json");
            // Blocks until answered.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A JSON null body makes the result null.
                SENHA = JsonConvert.DeserializeObject<TAB_SENHAS>(recebe.Result);
            }
            else
            {
                // SENHA remains the request object.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return SENHA;
        }
        /// <summary>
        /// Inserts one password record after stamping its scope in place. Returns the server's
        /// reply, or a blank TAB_SENHAS on a failed status.
        /// </summary>
        public async Task<TAB_SENHAS> InsertSenha(TAB_SENHAS senha)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertSenha";

            // Mutates the caller's object.
            senha.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            senha.NUMERO_LOJA = this.LOJA_SELECIONADA;

            TAB_SENHAS RET = new TAB_SENHAS();
            var conteudo = new StringContent(JsonConvert.SerializeObject(senha,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                             Encoding.UTF8, "application/json");
            // Synchronous POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply becomes the result.
                RET = JsonConvert.DeserializeObject<TAB_SENHAS>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        /// <summary>
        /// Deletes password records matching the argument without stamping scope, so the caller's
        /// identifier and store are sent as set. Returns the server's boolean, or false on a failed
        /// status.
        /// </summary>
        public async Task<bool> DeleteAllSenha(TAB_SENHAS senha)
        {
            // Rest Api
            //
            bool result = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllSenha";
            // Serialized as the caller left it.
            var conteudo = new StringContent(JsonConvert.SerializeObject(senha,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                result = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // result stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }
            return result;
        }
        #endregion ====================================================================================================================

        #region ============= [ CATÁLOGO SERVIÇO_VENDIDOS ]
        /// <summary>
        /// Inserts one sold-service record after stamping the caller's object with the current
        /// scope. Returns the server's reply, or a blank TAB_SERVICOS_VENDIDOS on a failed status.
        /// </summary>
        public async Task<TAB_SERVICOS_VENDIDOS> InsertServicoVendido(TAB_SERVICOS_VENDIDOS servvendido)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertServicoVendido";

            // Overwrites the argument's identifier and store.
            servvendido.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            servvendido.NUMERO_LOJA = LOJA_SELECIONADA;

            TAB_SERVICOS_VENDIDOS RET = new TAB_SERVICOS_VENDIDOS();
            var conteudo = new StringContent(JsonConvert.SerializeObject(servvendido,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new record from the reply is the result.
                RET = JsonConvert.DeserializeObject<TAB_SERVICOS_VENDIDOS>(recebe.Result);
            }
            else
            {
                // Failure returns the blank record.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RET;
        }
        /// <summary>
        /// Deletes all sold-service records in the current identifier and store, with the scope in
        /// an inline TAB_SERVICOS_VENDIDOS. Returns the server's boolean, or false on a failed
        /// status.
        /// </summary>
        public async Task<bool> DeleteAllServicoVendido()
        {
                // Rest Api
                //
                bool result = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllServicoVendido";

                // The other fields of the inline object are sent at their defaults.
                var conteudo = new StringContent(JsonConvert.SerializeObject(new TAB_SERVICOS_VENDIDOS { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the delete is answered.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Throws for a body that is not a boolean.
                    result = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // result stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return result;
            }
        #endregion ==============[ CATÁLOGO SERVIÇO_VENDIDOS ]===========================================================================

        #region ============= ServicoVendido ===============================================================================        
        /// <summary>
        /// Lists sold-service records matching the caller's PEDE_REL_CAIXA, whose scope is
        /// overwritten in place and whose other fields go to the server as filters. Returns an
        /// empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_SERVICOS_VENDIDOS>> ListaServico_Vendido(PEDE_REL_CAIXA value)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/ListaServico_Vendido";
            // The caller's query object now carries the helper's identifier and store.
            value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            value.NUMERO_LOJA = LOJA_SELECIONADA;

            List<TAB_SERVICOS_VENDIDOS> ServVend = new List<TAB_SERVICOS_VENDIDOS>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait for the list.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                ServVend = JsonConvert.DeserializeObject<List<TAB_SERVICOS_VENDIDOS>>(recebe.Result);
            }
            else
            {
                // The empty list is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return ServVend;
        }
        #endregion ==============================================================================================================

        #region ============= CATÁLOGO SETOR - Editar e Excluir ===================================================        
        /// <summary>
        /// Lists sector entries for the current identifier and store, sending a new TAB_SETOR that
        /// carries only the scope. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_SETOR>> GetAllSetor()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllSetor";

            TAB_SETOR s = new TAB_SETOR();
            List<TAB_SETOR> LstSetor = new List<TAB_SETOR>();
            // Scope read from the helper at call time.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null gives null.
                LstSetor = JsonConvert.DeserializeObject<List<TAB_SETOR>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstSetor;
        }
        /// <summary>
        /// Inserts one sector after stamping the caller's object with the current scope. Returns
        /// the server's reply, or a blank TAB_SETOR on a failed status.
        /// </summary>
        public async Task<TAB_SETOR> InsertSetor(TAB_SETOR Setor)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertSetor";

            TAB_SETOR RETORNO = new TAB_SETOR();
            // Mutates the argument.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Synchronous POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply becomes the result.
                RETORNO = JsonConvert.DeserializeObject<TAB_SETOR>(recebe.Result);
            }
            else
            {
                // The blank sector is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllSetor(TAB_SETOR Setor)
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes sectors matching the argument after overwriting its scope. Returns the
            // server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllSetor";

            // Writes into the caller's instance.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO UNIDADE DE PRODUTOS ===================================================        
        /// <summary>
        /// Lists unit-type entries for the current identifier and store, using a new
        /// TAB_TIPO_UNIDADE as the scope carrier. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_TIPO_UNIDADE>> GetAllTipoUnidade()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllTipoUnidade";

            TAB_TIPO_UNIDADE s = new TAB_TIPO_UNIDADE();
            List<TAB_TIPO_UNIDADE> LstTipo = new List<TAB_TIPO_UNIDADE>();
            // Only the scope is set on the request.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstTipo = JsonConvert.DeserializeObject<List<TAB_TIPO_UNIDADE>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstTipo;
        }
        /// <summary>
        /// Inserts one unit type after stamping the caller's object with the current scope. Returns
        /// the server's reply, or a blank TAB_TIPO_UNIDADE on a failed status.
        /// </summary>
        public async Task<TAB_TIPO_UNIDADE> InsertTipoUnidade(TAB_TIPO_UNIDADE Tipo)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertTipoUnidade";

            TAB_TIPO_UNIDADE RETORNO = new TAB_TIPO_UNIDADE();
            // Overwrites the argument's scope.
            Tipo.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Tipo.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Tipo,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance from the reply is returned.
                RETORNO = JsonConvert.DeserializeObject<TAB_TIPO_UNIDADE>(recebe.Result);
            }
            else
            {
                // Failure returns the blank record.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllTipoUnidade(TAB_TIPO_UNIDADE Tipo)
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes unit types matching the argument after forcing its scope to the current
            // values. Returns the server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllTipoUnidade";

            // Mutates the caller's object.
            Tipo.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Tipo.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Tipo,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait on the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO VENDEDOR =
        /// <summary>
        /// Lists salesperson entries for the current identifier and store, with the scope in an
        /// inline TAB_VENDEDOR. Returns the server's list unsorted, or an empty list on a failed
        /// status.
        /// </summary>
        public async Task<List<TAB_VENDEDOR>> GetAllVendedor()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllVendedor";

            List<TAB_VENDEDOR> LstVendedores = new List<TAB_VENDEDOR>();
            var conteudo = new StringContent(JsonConvert.SerializeObject(new TAB_VENDEDOR { IDENTIFICADOR = this.AUTORIZADO.CPF_CNPJ, NUMERO_LOJA = this.LOJA_SELECIONADA },
                                                                   Formatting.Indented,
                                                                   new JsonSerializerSettings
                                                                   {
                                                                       DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                   }),
                                            Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null gives null.
                LstVendedores = JsonConvert.DeserializeObject<List<TAB_VENDEDOR>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstVendedores;
        }
        /// <summary>
        /// Inserts one salesperson after stamping the caller's object with the current scope.
        /// Returns the server's reply, or a blank TAB_VENDEDOR on a failed status.
        /// </summary>
        public async Task<TAB_VENDEDOR> InsertVendedor(TAB_VENDEDOR value)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertVendedor";
            // Overwrites the argument's identifier and store.
            value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            value.NUMERO_LOJA = this.LOJA_SELECIONADA;

            TAB_VENDEDOR RETORNO = new TAB_VENDEDOR();
            var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");

            // Synchronous POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply replaces RETORNO.
                RETORNO = JsonConvert.DeserializeObject<TAB_VENDEDOR>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        /// <summary>
        /// Deletes salespeople matching the argument after overwriting its scope. Returns the
        /// server's boolean, or false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllVendedor(TAB_VENDEDOR value)
        {
            // Rest Api
            //
            bool retorno = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllVendedor";

            // Writes into the caller's instance.
            value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            value.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO COMANDAS =
        /// <summary>
        /// Lists order-ticket (comanda) entries for the current identifier and store, sending a new
        /// TAB_COMANDAS with only the scope. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_COMANDAS>> GetAllComandas()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllComandas";

            TAB_COMANDAS s = new TAB_COMANDAS();
            List<TAB_COMANDAS> LstCartao = new List<TAB_COMANDAS>();
            // Scope taken from the helper at call time.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstCartao = JsonConvert.DeserializeObject<List<TAB_COMANDAS>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstCartao;
        }
        /// <summary>
        /// Inserts one order-ticket entry after stamping the caller's object with the current
        /// scope. Returns the server's reply, or a blank TAB_COMANDAS on a failed status.
        /// </summary>
        public async Task<TAB_COMANDAS> InsertComandas(TAB_COMANDAS Cmdas)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertComandas";

            TAB_COMANDAS RETORNO = new TAB_COMANDAS();
            // Mutates the argument.
            Cmdas.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Cmdas.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Cmdas,
                                                                         Formatting.Indented,
                                                                         new JsonSerializerSettings
                                                                         {
                                                                             DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                         }),
                                             Encoding.UTF8, "application/json");

            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance from the reply becomes the result.
                RETORNO = JsonConvert.DeserializeObject<TAB_COMANDAS>(recebe.Result);
            }
            else
            {
                // Failure returns the blank record.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        /// <summary>
        /// Deletes order-ticket entries matching the argument after overwriting its scope. Returns
        /// the server's boolean, or false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllComandas(TAB_COMANDAS cartao)
        {
            // Rest Api
            //
            bool retorno = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllComandas";

            // Writes into the caller's object.
            cartao.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            cartao.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(cartao,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= CATÁLOGO COMBUSTIVEIS ==================================================================================        
        /// <summary>
        /// Looks up one fuel entry using the caller's object as the query. Combustivel aliases the
        /// argument after the second assignment, so stamping changes the caller's object, and a
        /// failed status returns that same object.
        /// </summary>
        public async Task<TAB_COMBUSTIVEL> GetCombustivel(TAB_COMBUSTIVEL value)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetCombustivel";

            TAB_COMBUSTIVEL Combustivel = new TAB_COMBUSTIVEL();
            Combustivel = value;
            // These writes reach the caller's instance.
            Combustivel.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Combustivel.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Combustivel,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until answered.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Success rebinds the local to the deserialized reply.
                Combustivel = JsonConvert.DeserializeObject<TAB_COMBUSTIVEL>(recebe.Result);
            }
            else
            {
                // The caller's own object is returned here.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return Combustivel;
        }
        /// <summary>
        /// Posts a list of fuel entries in one request and returns a single TAB_COMBUSTIVEL reply.
        /// The entries are not stamped with scope.
        /// </summary>
        public async Task<TAB_COMBUSTIVEL> InsertListCombustivel(List<TAB_COMBUSTIVEL> value)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertListCombustivel";

            // The blank record for a failed status.
            TAB_COMBUSTIVEL Combustivel = new TAB_COMBUSTIVEL();

            var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // One synchronous POST for the list.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply is read as one record.
                Combustivel = JsonConvert.DeserializeObject<TAB_COMBUSTIVEL>(recebe.Result);
            }
            else
            {
                // Failure returns the blank record.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return Combustivel;
        }
        /// <summary>
        /// Inserts one fuel entry through the same aliasing as GetCombustivel: the argument is
        /// stamped in place and is returned if the status fails.
        /// </summary>
        public async Task<TAB_COMBUSTIVEL> InsertCombustivel(TAB_COMBUSTIVEL value)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertCombustivel";

            TAB_COMBUSTIVEL Combustivel = new TAB_COMBUSTIVEL();
            Combustivel = value;
            // Modifies the caller's object.
            Combustivel.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Combustivel.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Combustivel,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply replaces only the local reference.
                Combustivel = JsonConvert.DeserializeObject<TAB_COMBUSTIVEL>(recebe.Result);
            }
            else
            {
                // The caller's stamped object is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return Combustivel;
        }
        /// <summary>
        /// Deletes fuel entries matching the argument after forcing its scope to the current
        /// values. Returns the server's boolean, or false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllCombustivel(TAB_COMBUSTIVEL value)
        {
            // Rest Api
            //
            bool retorno = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllCombustivel";

            // Mutates the argument.
            value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            value.NUMERO_LOJA = this.LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                                 Encoding.UTF8, "application/json");
            // Blocks on the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================    

        #region ============= CADASTRO FORNECEDOR - Editar e Excluir ===================================================        
        /// <summary>
        /// Lists supplier entries for the current identifier and store, using a new TAB_FORNECEDOR
        /// as the scope carrier. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_FORNECEDOR>> GetAllFornecedor()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllFornecedor";

            TAB_FORNECEDOR s = new TAB_FORNECEDOR();
            List<TAB_FORNECEDOR> LstSetor = new List<TAB_FORNECEDOR>();
            // Only the scope is set on the request.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstSetor = JsonConvert.DeserializeObject<List<TAB_FORNECEDOR>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstSetor;
        }
        /// <summary>
        /// Inserts one supplier after stamping the caller's object with the current scope. The
        /// parameter is named Setor but holds a TAB_FORNECEDOR. Returns the server's reply, or a
        /// blank TAB_FORNECEDOR on a failed status.
        /// </summary>
        public async Task<TAB_FORNECEDOR> InsertFornecedor(TAB_FORNECEDOR Setor)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertFornecedor";

            TAB_FORNECEDOR RETORNO = new TAB_FORNECEDOR();
            // Overwrites the argument's identifier and store.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance from the reply is returned.
                RETORNO = JsonConvert.DeserializeObject<TAB_FORNECEDOR>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        /// <summary>
        /// Deletes suppliers matching the argument after overwriting its scope. Returns the
        /// server's boolean, or false on a failed status.
        /// </summary>
        public async Task<bool> DeleteAllFornecedor(TAB_FORNECEDOR Setor)
        {
            // Rest Api
            //
            bool retorno = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllFornecedor";

            // Writes into the caller's instance.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= CADASTRO FORNECEDOR DO PROD ===================================================        
        /// <summary>
        /// Lists product-supplier links for the current identifier and store from the
        /// GetAllCadFornecedorDoProd endpoint. The request shape is identical to
        /// GetAllFornecedorDoProd, so only the endpoint distinguishes the two. Returns an empty
        /// list on a failed status.
        /// </summary>
        public async Task<List<TAB_FORNECEDORES_DO_PROD>> GetAllCadFornecedorDoProd()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllCadFornecedorDoProd";

            TAB_FORNECEDORES_DO_PROD s = new TAB_FORNECEDORES_DO_PROD();
            List<TAB_FORNECEDORES_DO_PROD> LstSetor = new List<TAB_FORNECEDORES_DO_PROD>();
            // Scope read at call time.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null gives null.
                LstSetor = JsonConvert.DeserializeObject<List<TAB_FORNECEDORES_DO_PROD>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstSetor;
        }
        /// <summary>
        /// Same request as GetAllCadFornecedorDoProd, sent to the GetAllFornecedorDoProd endpoint
        /// and read into the same list type. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_FORNECEDORES_DO_PROD>> GetAllFornecedorDoProd()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllFornecedorDoProd";

            TAB_FORNECEDORES_DO_PROD s = new TAB_FORNECEDORES_DO_PROD();
            List<TAB_FORNECEDORES_DO_PROD> LstSetor = new List<TAB_FORNECEDORES_DO_PROD>();
            // Only the scope is set on the request.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstSetor = JsonConvert.DeserializeObject<List<TAB_FORNECEDORES_DO_PROD>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstSetor;
        }
        /// <summary>
        /// Inserts one product-supplier link after stamping the caller's object with the current
        /// scope. Returns the server's reply, or a blank TAB_FORNECEDORES_DO_PROD on a failed
        /// status.
        /// </summary>
        public async Task<TAB_FORNECEDORES_DO_PROD> InsertFornecedorDoProd(TAB_FORNECEDORES_DO_PROD Setor)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertFornecedorDoProd";

            TAB_FORNECEDORES_DO_PROD RETORNO = new TAB_FORNECEDORES_DO_PROD();
            // Mutates the argument.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply becomes the result.
                RETORNO = JsonConvert.DeserializeObject<TAB_FORNECEDORES_DO_PROD>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllFornecedorDoProd(TAB_FORNECEDORES_DO_PROD Setor)
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes product-supplier links matching the argument after forcing its scope to the
            // current values. Returns the server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllFornecedorDoProd";

            // Writes into the caller's object.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= TABELA FOTOS DO PRODUTO =
        // SELECT
        //
        public async Task<TAB_FOTOS> GetFotos(string CODIGO_PROD)
        {
            // Rest Api
            //
            string uri = string.Empty;
            // Fetches the photo record for one product code in the current identifier and store,
            // building the query from scratch, so the caller passes only the code. On a failed
            // status it returns the query object itself, with just scope and CODIGO set.
            uri = "http://fiscal-api.example/GetFotos";

            TAB_FOTOS Fotos = new TAB_FOTOS();
            Fotos.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Fotos.NUMERO_LOJA = LOJA_SELECIONADA;
            // The product code is sent as given, and a null code is serialized as JSON null.
            Fotos.CODIGO = CODIGO_PROD;
            var conteudo = new StringContent(JsonConvert.SerializeObject(Fotos,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                Encoding.UTF8, "application/json");
            // Blocks until the photo record arrives. Photo data in the body means the whole
            // payload is held as one string before parsing.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A JSON null body makes the result null.
                Fotos = JsonConvert.DeserializeObject<TAB_FOTOS>(recebe.Result);
            }
            else
            {
                // Fotos is still the query object.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return Fotos;
        }
        // INSERT
        //
        public async Task<TAB_FOTOS> InsertFotos(TAB_FOTOS Fotos)
        {
            // Rest Api
            //
            string uri = string.Empty;
            // Inserts one photo record after stamping the caller's object with the current scope.
            // Returns the server's reply, or a blank TAB_FOTOS on a failed status.
            uri = "http://fiscal-api.example/InsertFotos";

            TAB_FOTOS RETORNO = new TAB_FOTOS();
            // Overwrites the argument's identifier and store.
            Fotos.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Fotos.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Fotos,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Synchronous POST. The serialized body holds every field of the record, indented.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance from the reply is returned.
                RETORNO = JsonConvert.DeserializeObject<TAB_FOTOS>(recebe.Result);
            }
            else
            {
                // Failure returns the blank record.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        //
        public async Task<bool> DeleteFotos(TAB_FOTOS Setor)
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes photo records matching the argument after overwriting its scope. Returns the
            // server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteFotos";

            // Mutates the caller's object.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        //  UPDATE
        //
        public async Task<bool> UpdateFotos(TAB_FOTOS Fotos)
        {
            // Rest Api
            //
            bool retorno = false;
            // Updates a photo record after stamping the caller's object with the current scope.
            // Unlike the inserts, it returns only the server's boolean, with false also meaning a
            // failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/UpdateFotos";

            // Writes into the caller's instance.
            Fotos.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Fotos.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Fotos,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait on the update.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================



        #region ============= TABELA DE GRADE DE FAMÍLIAS - Editar e Excluir ==========================================================    
        /// <summary>
        /// Lists product family grid entries for the current identifier and store, using a new
        /// TAB_GRADE_FAMILIAS as the scope carrier. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_GRADE_FAMILIAS>> GetAllGradeFamilias()
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetAllGradeFamilias";

                TAB_GRADE_FAMILIAS s = new TAB_GRADE_FAMILIAS();
                List<TAB_GRADE_FAMILIAS> GradeFamilias = new List<TAB_GRADE_FAMILIAS>();
                // Only these two fields are set on the request.
                s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                s.NUMERO_LOJA = LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks until the list arrives.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // JSON null yields null.
                    GradeFamilias = JsonConvert.DeserializeObject<List<TAB_GRADE_FAMILIAS>>(recebe.Result);
                }
                else
                {
                    // Failure returns the empty list.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return GradeFamilias;
            }
            /// <summary>
            /// Inserts one family grid entry after stamping the caller's object with the current
            /// scope. Returns the server's reply, or a blank TAB_GRADE_FAMILIAS on a failed status.
            /// </summary>
            public async Task<TAB_GRADE_FAMILIAS> InsertGradeFamilias(TAB_GRADE_FAMILIAS Grade)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertGradeFamilias";

                TAB_GRADE_FAMILIAS RETORNO = new TAB_GRADE_FAMILIAS();
                // Mutates the argument.
                Grade.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Grade.NUMERO_LOJA = LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Grade,
                                                                                Formatting.Indented,
                                                                                new JsonSerializerSettings
                                                                                {
                                                                                    DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                                }),
                                                    Encoding.UTF8, "application/json");
                // Synchronous POST.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply becomes the result.
                    RETORNO = JsonConvert.DeserializeObject<TAB_GRADE_FAMILIAS>(recebe.Result);
                }
                else
                {
                    // The blank record is returned on failure.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return RETORNO;
            }
            // DELETE
            //
            public async Task<bool> DeleteAllGradeFamilias(TAB_GRADE_FAMILIAS Grade)
            {
                // Rest Api
                //
                bool retorno = false;
                // Deletes family grid entries matching the argument after overwriting its scope.
                // Returns the server's boolean, or false on a failed status.
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllGradeFamilias";

                // Writes into the caller's object.
                Grade.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Grade.NUMERO_LOJA = LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Grade,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the delete.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Throws unless the body converts to bool.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ====================================================================================================================
            
        #region ============= CATÁLOGO IBGE ==================================================================================        
        /// <summary>
        /// Looks up one IBGE entry using the caller's object as the query. Ibge aliases the
        /// argument after the second assignment, so stamping changes the caller's object, and a
        /// failed status returns that same object.
        /// </summary>
        public async Task<TAB_IBGE> GetIbge(TAB_IBGE value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/GetIbge";

                TAB_IBGE Ibge = new TAB_IBGE();
                Ibge = value;
                // Visible to the caller through the alias.
                Ibge.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Ibge.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Ibge,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Success rebinds Ibge to the deserialized reply.
                    Ibge = JsonConvert.DeserializeObject<TAB_IBGE>(recebe.Result);
                }
                else
                {
                    // The caller's object is returned on failure.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Ibge;
            }
            /// <summary>
            /// Posts a list of IBGE entries in one request and returns a single TAB_IBGE reply. No
            /// scope is stamped on the entries.
            /// </summary>
            public async Task<TAB_IBGE> InsertListIbge(List<TAB_IBGE> value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertListIbge";

                // The blank record for a failed status.
                TAB_IBGE Ibge = new TAB_IBGE();

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // One POST for the list, waited on synchronously.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply is read as one TAB_IBGE.
                    Ibge = JsonConvert.DeserializeObject<TAB_IBGE>(recebe.Result);
                }
                else
                {
                    // Failure returns the blank record.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Ibge;
            }
            /// <summary>
            /// Inserts one IBGE entry through the same aliasing as GetIbge: the argument is stamped
            /// in place and is returned if the status fails.
            /// </summary>
            public async Task<TAB_IBGE> InsertIbge(TAB_IBGE value)
            {
                // Rest Api
                //
                string uri = string.Empty;
                uri = "http://fiscal-api.example/InsertIbge";

                TAB_IBGE Ibge = new TAB_IBGE();
                Ibge = value;
                // Modifies the caller's object.
                Ibge.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                Ibge.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(Ibge,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the insert.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // The reply replaces the local reference only.
                    Ibge = JsonConvert.DeserializeObject<TAB_IBGE>(recebe.Result);
                }
                else
                {
                    // The caller's stamped object is the failure result.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return Ibge;
            }
            /// <summary>
            /// Deletes IBGE entries matching the argument after forcing its scope to the current
            /// values. Returns the server's boolean, or false on a failed status.
            /// </summary>
            public async Task<bool> DeleteAllIbge(TAB_IBGE value)
            {
                // Rest Api
                //
                bool retorno = false;
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteAllIbge";

                // Mutates the argument.
                value.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
                value.NUMERO_LOJA = this.LOJA_SELECIONADA;

                var conteudo = new StringContent(JsonConvert.SerializeObject(value,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Non-boolean bodies throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ====================================================================================================================            

        #region ============= CATÁLOGO INDICE TECNICO ==========================================================        
        /// <summary>
        /// Lists technical index entries for the current identifier and store from the
        /// GetAllCadIndiceTecnico endpoint. The request is identical to GetAllIndiceTecnico's, so
        /// only the endpoint differs. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_PRD_INDICE_TEC>> GetAllCadIndiceTecnico()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllCadIndiceTecnico";

            TAB_PRD_INDICE_TEC s = new TAB_PRD_INDICE_TEC();
            List<TAB_PRD_INDICE_TEC> LstIndiceTec = new List<TAB_PRD_INDICE_TEC>();
            // Scope read at call time.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null gives null.
                LstIndiceTec = JsonConvert.DeserializeObject<List<TAB_PRD_INDICE_TEC>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstIndiceTec;
        }
        /// <summary>
        /// Same request as GetAllCadIndiceTecnico, sent to the GetAllIndiceTecnico endpoint and
        /// read into the same list type. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_PRD_INDICE_TEC>> GetAllIndiceTecnico()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllIndiceTecnico";

            TAB_PRD_INDICE_TEC s = new TAB_PRD_INDICE_TEC();
            List<TAB_PRD_INDICE_TEC> LstIndiceTec = new List<TAB_PRD_INDICE_TEC>();
            // Only the scope is set on the request.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstIndiceTec = JsonConvert.DeserializeObject<List<TAB_PRD_INDICE_TEC>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstIndiceTec;
        }
        /// <summary>
        /// Inserts one technical index entry after stamping the caller's object with the current
        /// scope. Returns the server's reply, or a blank TAB_PRD_INDICE_TEC on a failed status.
        /// </summary>
        public async Task<TAB_PRD_INDICE_TEC> InsertIndiceTecnico(TAB_PRD_INDICE_TEC IndiceTec)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertIndiceTecnico";

            TAB_PRD_INDICE_TEC RETORNO = new TAB_PRD_INDICE_TEC();
            // Overwrites the argument's identifier and store.
            IndiceTec.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            IndiceTec.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(IndiceTec,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance from the reply is returned.
                RETORNO = JsonConvert.DeserializeObject<TAB_PRD_INDICE_TEC>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        public async Task<bool> DeleteAllIndiceTecnico(TAB_PRD_INDICE_TEC IndiceTec)
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes technical index entries matching the argument after overwriting its scope.
            // Returns the server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllIndiceTecnico";

            // Mutates the caller's object.
            IndiceTec.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            IndiceTec.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(IndiceTec,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= TABELA DE SERVIÇOS LC116 ==================================================================================        
        /// <summary>
        /// Lists service entries (TAB_SERVICO_LC116) for the current identifier and store, with a
        /// new instance carrying only the scope. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_SERVICO_LC116>> GetAllLCC116()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllLCC116";

            TAB_SERVICO_LC116 s = new TAB_SERVICO_LC116();
            List<TAB_SERVICO_LC116> LstLC116 = new List<TAB_SERVICO_LC116>();
            // Only these two fields are set on the request.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                 // JSON null yields null.
                 LstLC116 = JsonConvert.DeserializeObject<List<TAB_SERVICO_LC116>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstLC116;
        }
        /// <summary>
        /// Inserts one service entry after stamping the caller's object with the current scope.
        /// Returns the server's reply, or a blank TAB_SERVICO_LC116 on a failed status.
        /// </summary>
        public async Task<TAB_SERVICO_LC116> InsertLCC116(TAB_SERVICO_LC116 LC116)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertLCC116";

            TAB_SERVICO_LC116 RETORNO = new TAB_SERVICO_LC116();
            // Mutates the argument.
            LC116.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            LC116.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(LC116,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Synchronous POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // The reply becomes the result.
                RETORNO = JsonConvert.DeserializeObject<TAB_SERVICO_LC116>(recebe.Result);
            }
            else
            {
                // The blank record is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllLCC116(TAB_SERVICO_LC116 Setor)
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes service entries matching the argument after forcing its scope to the current
            // values. Returns the server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllLCC116";

            // Writes into the caller's object.
            Setor.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Setor.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Setor,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks on the delete.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================
        #region ============= CATÁLOGO TAMANHOS - Editar e Excluir ==========================================================    
        /// <summary>
        /// Lists size entries for the current identifier and store, using a new TAB_TAMANHOS as the
        /// scope carrier. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<TAB_TAMANHOS>> GetAllTamanhos()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllTamanhos";

            TAB_TAMANHOS s = new TAB_TAMANHOS();
            List<TAB_TAMANHOS> LstTamanhos = new List<TAB_TAMANHOS>();
            // Scope read at call time.
            s.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            s.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(s,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null gives null.
                LstTamanhos = JsonConvert.DeserializeObject<List<TAB_TAMANHOS>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstTamanhos;
        }
        /// <summary>
        /// Inserts one size entry after stamping the caller's object with the current scope.
        /// Returns the server's reply, or a blank TAB_TAMANHOS on a failed status.
        /// </summary>
        public async Task<TAB_TAMANHOS> InsertTamanhos(TAB_TAMANHOS Tamanhos)
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertTamanhos";

            TAB_TAMANHOS RETORNO = new TAB_TAMANHOS();
            // Overwrites the argument's identifier and store.
            Tamanhos.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Tamanhos.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Tamanhos,
                                                                            Formatting.Indented,
                                                                            new JsonSerializerSettings
                                                                            {
                                                                                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                            }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the insert.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // A new instance from the reply is returned.
                RETORNO = JsonConvert.DeserializeObject<TAB_TAMANHOS>(recebe.Result);
            }
            else
            {
                // Failure returns the blank record.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        //
        public async Task<bool> DeleteAllTamanhos(TAB_TAMANHOS Tamanhos)
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes size entries matching the argument after overwriting its scope. Returns the
            // server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteAllTamanhos";

            // Mutates the caller's object.
            Tamanhos.IDENTIFICADOR = AUTORIZADO.CPF_CNPJ;
            Tamanhos.NUMERO_LOJA = LOJA_SELECIONADA;

            var conteudo = new StringContent(JsonConvert.SerializeObject(Tamanhos,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================

        #region ============= TABELA DE LISTA_COFINS ==================================================================================        
        /// <summary>
        /// Fetches the COFINS list. No identifier or store is sent, so the reply does not depend on
        /// AUTORIZADO or LOJA_SELECIONADA. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<LISTA_COFINS>> GetAllLISTA_COFINS()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllLISTA_COFINS";

            List<LISTA_COFINS> LstCofins = new List<LISTA_COFINS>();
            // Serializing null produces the four-character body null, so the POST carries no query
            // fields at all.
            var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstCofins = JsonConvert.DeserializeObject<List<LISTA_COFINS>>(recebe.Result);
            }
            else
            {
                // The empty list is returned on failure.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstCofins;
        }
        /// <summary>
        /// Posts a full COFINS list in one request and returns the server's boolean rather than a
        /// record, with false also standing for a failed status. Items are sent as given, with no
        /// scope.
        /// </summary>
        public async Task<bool> InsertLISTA_COFINS(List<LISTA_COFINS> ListValue)
        {
            // Rest Api
            //
            bool RETORNO = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertLISTA_COFINS";

            var conteudo = new StringContent(JsonConvert.SerializeObject(ListValue,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                Encoding.UTF8, "application/json");
            // One synchronous POST for the whole list.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                RETORNO = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // RETORNO stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        // DELETE
        //
        public async Task<bool> DeleteLISTA_COFINS()
        {
            // Rest Api
            //
            bool retorno = false;
            // Deletes the COFINS list with a body of null, so the call carries no identifier or
            // store. Returns the server's boolean, or false on a failed status.
            string uri = string.Empty;
            uri = "http://fiscal-api.example/DeleteLISTA_COFINS";

            // The body is the JSON literal null.
            var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Non-boolean bodies throw.
                retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // retorno stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return retorno;
        }
        #endregion ====================================================================================================================


        #region ============= [ CATÁLOGO LISTA_PIS ] ==================================================================================        
        /// <summary>
        /// Fetches the PIS list with a null body, independent of the helper's authorization and
        /// store. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<LISTA_PIS>> GetAllLISTA_PIS()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllLISTA_PIS";

            List<LISTA_PIS> LstTPis = new List<LISTA_PIS>();
            // Serializes to the body null.
            var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the list arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstTPis = JsonConvert.DeserializeObject<List<LISTA_PIS>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstTPis;
        }
        /// <summary>
        /// Posts a full PIS list in one request and returns the server's boolean, with false also
        /// covering a failed status. No scope is added.
        /// </summary>
        public async Task<bool> InsertLISTA_PIS(List<LISTA_PIS> ListValue)
        {
            // Rest Api
            //
            bool RETORNO = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertLISTA_PIS";

            var conteudo = new StringContent(JsonConvert.SerializeObject(ListValue,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                Encoding.UTF8, "application/json");
            // Synchronous POST for the batch.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                RETORNO = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // RETORNO stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        public async Task<bool> DeleteLISTA_PIS()
        {
                // Rest Api
                //
                bool retorno = false;
                // Deletes the PIS list with a null body and no scoping. Returns the server's
                // boolean, or false on a failed status.
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteLISTA_PIS";

                // The body is the JSON literal null.
                var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the delete.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Non-boolean bodies throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ==============[ CATÁLOGO LISTA_PIS ]===========================================================================

        #region ============= [ CATÁLOGO LISTA_ISSQN ] ==================================================================================        
        /// <summary>
        /// Fetches the ISSQN list with a null body, so the result does not depend on the helper's
        /// authorization or store. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<LISTA_ISSQN>> GetAllLISTA_ISSQN()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllLISTA_ISSQN";

            List<LISTA_ISSQN> LstISSQN = new List<LISTA_ISSQN>();
            // Serializes to the body null.
            var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstISSQN = JsonConvert.DeserializeObject<List<LISTA_ISSQN>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstISSQN;
        }
        /// <summary>
        /// Posts a full ISSQN list in one request and returns the server's boolean, with false also
        /// meaning a failed status. Items are sent without scope.
        /// </summary>
        public async Task<bool> InsertLISTA_ISSQN(List<LISTA_ISSQN> ListValue)
        {
            // Rest Api
            //
            bool RETORNO = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertLISTA_ISSQN";

            var conteudo = new StringContent(JsonConvert.SerializeObject(ListValue,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                RETORNO = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // RETORNO stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        public async Task<bool> DeleteLISTA_ISSQN()
        {
                // Rest Api
                //
                bool retorno = false;
                // Deletes the ISSQN list with a null body and no scoping. Returns the server's
                // boolean, or false on a failed status.
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteLISTA_ISSQN";

                // The body is the JSON literal null.
                var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait on the delete.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Non-boolean bodies throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ==============[ CATÁLOGO LISTA_ISSQN ]===========================================================================

        #region ============= [ CATÁLOGO LISTA_ORIGEM ] ==================================================================================        
        /// <summary>
        /// Posts a null body to the endpoint assigned below and reads the reply as a list of
        /// LISTA_ORIGEM, independent of the helper's authorization and store. Returns an empty list
        /// on a failed status.
        /// </summary>
        public async Task<List<LISTA_ORIGEM>> GetAllLISTA_ORIGEM()
        {
            // Rest Api
            //
            string uri = string.Empty;
            uri = "http://fiscal-api.example/GetAllTamanhos";

            List<LISTA_ORIGEM> LstTamanhos = new List<LISTA_ORIGEM>();
            // Serializes to the body null.
            var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Blocks until the reply arrives.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null, and properties in the reply that LISTA_ORIGEM lacks are
                // ignored by default deserialization.
                LstTamanhos = JsonConvert.DeserializeObject<List<LISTA_ORIGEM>>(recebe.Result);
            }
            else
            {
                // Failure returns the empty list.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstTamanhos;
        }
        /// <summary>
        /// Posts a full origin list in one request and returns the server's boolean, with false
        /// also standing for a failed status. No scope is added to the items.
        /// </summary>
        public async Task<bool> InsertLISTA_ORIGEM(List<LISTA_ORIGEM> ListValue)
        {
            // Rest Api
            //
            bool RETORNO = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertLISTA_ORIGEM";

            var conteudo = new StringContent(JsonConvert.SerializeObject(ListValue,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                Encoding.UTF8, "application/json");
            // Synchronous POST for the whole list.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                RETORNO = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // RETORNO stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        public async Task<bool> DeleteLISTA_ORIGEM()
        {
                // Rest Api
                //
                bool retorno = false;
                // Deletes the origin list with a null body and no scoping. Returns the server's
                // boolean, or false on a failed status.
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteLISTA_ORIGEM";

                // The body is the JSON literal null.
                var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Blocks on the delete.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Non-boolean bodies throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ==============[ CATÁLOGO LISTA_ORIGEM ]===========================================================================

        #region ============= [ CATÁLOGO LISTA_SIT_TRIBUTARIA ] ==================================================================================        
        /// <summary>
        /// Fetches the tax-situation list filtered by two string arguments passed in the query
        /// string rather than the body, which is null. The helper's authorization and store are not
        /// sent. Returns an empty list on a failed status.
        /// </summary>
        public async Task<List<LISTA_SIT_TRIBUTARIA>> GetAllLISTA_SIT_TRIBUTARIA(string SIMPLES_NAC, string NFE_NFCE_SAT)
        {
            // Rest Api
            //
            string uri = string.Empty;
            // Uri.EscapeDataString percent-encodes each argument, so "S N" becomes "S%20N" and "&"
            // becomes "%26", which keeps either value from breaking the query. A null argument
            // makes EscapeDataString throw ArgumentNullException before any request is sent.
            uri = "https://fiscal-api.example/GetAllLISTA_SIT_TRIBUTARIA?SIMPLES_NAC=" + Uri.EscapeDataString(SIMPLES_NAC) + "&NFE_NFCE_SAT=" + Uri.EscapeDataString(NFE_NFCE_SAT);

            List<LISTA_SIT_TRIBUTARIA> LstSit_Trib = new List<LISTA_SIT_TRIBUTARIA>();
            // The POST body is the JSON literal null, and the filters travel only in the URL.
            var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                    Formatting.Indented,
                                                                    new JsonSerializerSettings
                                                                    {
                                                                        DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                    }),
                                             Encoding.UTF8, "application/json");
            // Synchronous wait.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // JSON null yields null.
                LstSit_Trib = JsonConvert.DeserializeObject<List<LISTA_SIT_TRIBUTARIA>>(recebe.Result);
            }
            else
            {
                // The empty list is the failure result.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return LstSit_Trib;
        }
        /// <summary>
        /// Posts a full tax-situation list in one request and returns the server's boolean, with
        /// false also meaning a failed status. Items are sent as given.
        /// </summary>
        public async Task<bool> InsertLISTA_SIT_TRIB(List<LISTA_SIT_TRIBUTARIA> ListValue)
        {
            // Rest Api
            //
            bool RETORNO = false;
            string uri = string.Empty;
            uri = "http://fiscal-api.example/InsertLISTA_SIT_TRIB";

            var conteudo = new StringContent(JsonConvert.SerializeObject(ListValue,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                Encoding.UTF8, "application/json");
            // Blocks on the POST.
            var resposta = client.PostAsync(uri, conteudo).Result;
            if (resposta.IsSuccessStatusCode)
            {
                var recebe = resposta.Content.ReadAsStringAsync();
                // Throws unless the body converts to bool.
                RETORNO = JsonConvert.DeserializeObject<bool>(recebe.Result);
            }
            else
            {
                // RETORNO stays false.
                await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
            }

            return RETORNO;
        }
        public async Task<bool> DeleteLISTA_SIT_TRIB()
        {
                // Rest Api
                //
                bool retorno = false;
                // Deletes the tax-situation list with a null body and no filters or scoping.
                // Returns the server's boolean, or false on a failed status.
                string uri = string.Empty;
                uri = "http://fiscal-api.example/DeleteLISTA_SIT_TRIB";

                // The body is the JSON literal null.
                var conteudo = new StringContent(JsonConvert.SerializeObject(null,
                                                                        Formatting.Indented,
                                                                        new JsonSerializerSettings
                                                                        {
                                                                            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                                                                        }),
                                                 Encoding.UTF8, "application/json");
                // Synchronous wait on the delete.
                var resposta = client.PostAsync(uri, conteudo).Result;
                if (resposta.IsSuccessStatusCode)
                {
                    var recebe = resposta.Content.ReadAsStringAsync();
                    // Non-boolean bodies throw.
                    retorno = JsonConvert.DeserializeObject<bool>(recebe.Result);
                }
                else
                {
                    // retorno stays false.
                    await resposta.Content.ReadAsStringAsync().ConfigureAwait(true);
                }

                return retorno;
            }
        #endregion ==============[ CATÁLOGO LISTA_SIT_TRIBUTARIA ]===========================================================================
    }
}
