/*
 * Looks up a company by its CNPJ over HTTP and turns the reply into a flat record. buscaCNPJ
 * builds the request from the digits of the given number and blocks until the response arrives. It
 * then deserializes the JSON into the nested Class_CNPJ, Estabelecimento, Cidade, Estado and
 * InscricoesEstaduai types and copies selected fields into an ACBr_CNPJ. The nested types only
 * mirror the JSON shape that Newtonsoft.Json fills by property name; ACBr_CNPJ is what callers
 * receive.
 */
using System.Collections.Generic;
using System.Windows;

using System.Net.Http;

using Newtonsoft.Json;


namespace quaroNix
{
    public class Class_BuscaCNPJ
    {
        public class Class_CNPJ
        {
            public string razao_social { get; set; }
            public Estabelecimento estabelecimento { get; set; }
        }

        public class Cidade
        {
            public string nome { get; set; }
            public int ibge_id { get; set; }
            public string siafi_id { get; set; }
        }

        public class Estabelecimento
        {
            public string cnpj { get; set; }
            public string tipo_logradouro { get; set; }
            public string logradouro { get; set; }
            public string numero { get; set; }
            public string bairro { get; set; }
            public string cep { get; set; }
            public string email { get; set; }
            public Estado estado { get; set; }
            public Cidade cidade { get; set; }
            public List<InscricoesEstaduai> inscricoes_estaduais { get; set; }
        }

        public class Estado
        {
            public string nome { get; set; }
            public string sigla { get; set; }
            public int ibge_id { get; set; }
        }

        public class InscricoesEstaduai
        {
            public string inscricao_estadual { get; set; }
        }

        /// <summary>
        /// Flat record handed to callers; buscaCNPJ sets only the CNPJ, name, state registration
        /// and address fields, so email, WhatsApp, contributor type, emit flag and the PDF/XML
        /// paths keep their defaults (null or 0) unless set elsewhere.
        /// </summary>
        public class ACBr_CNPJ
        {
            public string NFE_CNPJ { get; set; }
            public string NFE_RAZAOSOCIAL { get; set; }
            public string NFE_INSCRICAOESTADUAL { get; set; }
            public string NFE_ENDERECO { get; set; }
            public string NFE_COMPLEMENTO { get; set; }
            public string NFE_NUMERO { get; set; }
            public string NFE_BAIRRO { get; set; }
            public string NFE_CIDADE { get; set; }
            public string NFE_UF { get; set; }
            public string NFE_CEP { get; set; }
            public int NFE_IBGE_UF { get; set; }
            public int NFE_IBGE_CIDADE { get; set; }
            public string NFE_SIAF_ID { get; set; }
            public int NFE_TIPO_CONTRIBUINTE { get; set; }
            public int NFE_EMITE_NFE { get; set; }
            public string NFE_EMAIL_ENVIAR { get; set; }
            public string NFE_WHATS_ENVIAR { get; set; }

            public string NFE_PATH_PDF { get; set; }
            public string NFE_PATH_XML { get; set; }

        }

        /// <summary>
        /// Returns a new ACBr_CNPJ on every call; when the HTTP status is not a success code no
        /// field is assigned, so the caller gets all strings null and all ints 0 instead of an
        /// exception.
        /// </summary>
        public ACBr_CNPJ buscaCNPJ(string CNPJ)
        {
            Class_CNPJ dadosCNPJ = new Class_CNPJ();

            ACBr_CNPJ Dados_CNPHJ = new ACBr_CNPJ();

            var httpClient = new HttpClient();
            string URL = @"https://publica.cnpj.ws/cnpj/" + Class_Rotinas.retira_so_numericos(CNPJ);
            // Result waits synchronously, so the calling thread is held until the service answers
            // or the request fails.
            HttpResponseMessage result = httpClient.GetAsync(URL).Result;
            if (result.IsSuccessStatusCode)
            {
                string resultContent = result.Content.ReadAsStringAsync().Result;
                // The whole JSON text passes through Class_Rotinas.RemoverAcentuacao before
                // parsing, so every mapped string carries that helper's output rather than the raw
                // reply.
                resultContent = Class_Rotinas.RemoverAcentuacao(resultContent);
                if (!string.IsNullOrEmpty(resultContent))
                {
                    dadosCNPJ = JsonConvert.DeserializeObject<Class_CNPJ>(resultContent);

                    // Deserializing the literal text null yields a null object; replacing it with
                    // an empty Class_CNPJ lets razao_social be read below.
                    if (dadosCNPJ == null)
                    {
                        dadosCNPJ = new Class_CNPJ();
                    }

                }

                // Keeps the caller's string as given, not the digits-only form placed in the URL.
                Dados_CNPHJ.NFE_CNPJ = CNPJ;
                Dados_CNPHJ.NFE_RAZAOSOCIAL = dadosCNPJ.razao_social;

                // Only the first state registration is kept; an empty or absent list throws inside
                // the try and the field ends as "".
                try
                {
                    Dados_CNPHJ.NFE_INSCRICAOESTADUAL = dadosCNPJ.estabelecimento.inscricoes_estaduais[0].inscricao_estadual;

                }
                catch
                {
                    Dados_CNPHJ.NFE_INSCRICAOESTADUAL = "";

                }

                Dados_CNPHJ.NFE_ENDERECO = dadosCNPJ.estabelecimento.logradouro;
                Dados_CNPHJ.NFE_CEP = dadosCNPJ.estabelecimento.cep;
                Dados_CNPHJ.NFE_BAIRRO = dadosCNPJ.estabelecimento.bairro;
                Dados_CNPHJ.NFE_CIDADE = dadosCNPJ.estabelecimento.cidade.nome;
                Dados_CNPHJ.NFE_UF = dadosCNPJ.estabelecimento.estado.sigla;
                Dados_CNPHJ.NFE_NUMERO = dadosCNPJ.estabelecimento.numero;
                Dados_CNPHJ.NFE_COMPLEMENTO = "";
                Dados_CNPHJ.NFE_IBGE_UF = dadosCNPJ.estabelecimento.estado.ibge_id;
                Dados_CNPHJ.NFE_IBGE_CIDADE = dadosCNPJ.estabelecimento.cidade.ibge_id;
                Dados_CNPHJ.NFE_SIAF_ID = dadosCNPJ.estabelecimento.cidade.siafi_id;

            }            

            return Dados_CNPHJ;
        }

    }
}
