/*
 * Checks whether a CFOP fits the tax situation code under the given regime. It returns a validity
 * flag and an upper-case reason. Validar first matches the code family to the regime, then checks
 * the CFOP's last three digits against the substitution codes.
 */
namespace quaroNix
{
    // confere se o CFOP combina com a situacao tributaria (CST no regime normal, CSOSN no Simples Nacional)
    public static class ValidaCFOP_SITRIB
    {
        public enum RegimeTributario { SimplesNacional, RegimeNormal }

        public class ValidationResult
        {
            public bool IsValid;
            public string Reason;
        }

        static ValidationResult Resultado(bool valido, string motivo)
        {
            return new ValidationResult { IsValid = valido, Reason = valido ? "" : motivo };
        }

        public static ValidationResult Validar(short cfop, short cst, RegimeTributario regime)
        {
            bool simples = regime == RegimeTributario.SimplesNacional;
            // Codes from 100 up count as CSOSN. For example, cst 102 under RegimeNormal fails
            // here.
            if (simples != (cst >= 100))
                return Resultado(false, simples ? "SIMPLES NACIONAL USA CSOSN (101 A 900), INFORMADO " + cst : "REGIME NORMAL USA CST (00 A 90), INFORMADO " + cst);
            // Keeps the last three digits, so 5405 and 6405 both give 405.
            int venda = cfop % 1000;
            bool st_retido = simples ? cst == 500 : cst == 60;
            bool st_substituto = simples ? (cst >= 201 && cst <= 203) : (cst == 10 || cst == 30 || cst == 70);
            if (venda == 405 && !st_retido)
                return Resultado(false, "CFOP " + cfop + " (ST JÁ RETIDA) EXIGE " + (simples ? "CSOSN 500" : "CST 60"));
            // CSOSN 900 also passes for 401, 402 and 403.
            if ((venda == 401 || venda == 402 || venda == 403) && !st_substituto && !(simples && cst == 900))
                return Resultado(false, "CFOP " + cfop + " (SUBSTITUTO TRIBUTÁRIO) EXIGE " + (simples ? "CSOSN 201, 202, 203 OU 900" : "CST 10, 30 OU 70"));
            if ((venda == 101 || venda == 102) && (st_retido || st_substituto))
                return Resultado(false, "CFOP " + cfop + " NÃO É DE SUBSTITUIÇÃO TRIBUTÁRIA, CST/CSOSN " + cst + " PEDE CFOP 5405 OU 5401/5403");
            // Any CFOP ending other than 101, 102 and 401 to 405 passes once the regime check
            // holds.
            return Resultado(true, "");
        }
    }
}
