/*
 * Carries one dated set of decimal tax values: CBS, state and municipal IBS, IS_SELETIVO, and
 * reduction figures for CBS and both IBS parts.
 */
using System;

namespace velmeTix
{
    public class TAB_SO_IMPOSTOS
    {
        public DateTime DATA { get; set; }
        public decimal CBS { get; set; }
        public decimal REDCBS { get; set; }
        public decimal IBS_ESTADUAL { get; set; }
        public decimal IBS_REDESTADUAL { get; set; }
        public decimal IBS_MUNICIPAL { get; set; }
        public decimal IBS_REDMUNICIPAL { get; set; }
        public decimal IS_SELETIVO { get; set; }
    }
    }
