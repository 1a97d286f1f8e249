/*
 * Builds a printable order sheet from the DataTable1 rows of a typed dataset, grouped by SETOR in
 * ascending order, with a grey column-title row at the top of each group. The page header shows a
 * title, up to five supplier lines, date/time, seller, CPF_CNPJ and message lines, all read from
 * parameters rather than from data rows. Every parameter is hidden, so the user is never prompted
 * and the values must be set in code before the document is created. The group footer shows item
 * count, total, discount, payment lines and a signature line.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace quaroNix.Relatorios
{
    public class Xtra_Copia_CupomA4 : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        /// <summary>
        /// Detail table with nine cells, one per DataTable1 column. Cell weights give relative
        /// widths, and their order matches the title cells of xrTable3.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        /// <summary>
        /// Bound with "{0:0.###}", so 12.5 prints as "12.5" and 3.14159 as "3.142".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        /// <summary>
        /// Repeats on every page. Its 420.486 height holds the supplier block from y 57.25 and the
        /// message block down to y 406.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.Parameters.Parameter MENSAGEM_6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.Parameters.Parameter MENSAGEM_5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter MENSAGEM_4;
        /// <summary>
        /// Public, unlike the other labels, so code outside the report can reach xrLabel2 and
        /// xrLabel1.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter MENSAGEM_3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.Parameters.Parameter MENSAGEM_2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.Parameters.Parameter MENSAGEM_1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLine Line3;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        /// <summary>
        /// Counts ITEM values per group with "{0:#,#}". A count of 1200 prints as "1,200"; the
        /// separator depends on the culture.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        /// <summary>
        /// Summary with no Func set, so it uses the XRSummary default of Sum over
        /// TOTALIZADOR_PARCIAL, shown with n2 and reset each group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        /// <summary>
        /// Sorting and grouping on SETOR keeps rows of the same sector together, so the summaries
        /// in GroupFooter1 cover one contiguous run.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        /// <summary>
        /// detailBand1 names this style in EvenStyleName, so even rows get a light grey
        /// (224,224,224) background.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.CalculatedField CODIGO_NUMERICO;
        private DevExpress.XtraReports.Parameters.Parameter DATA_FECHAMENTO;
        private DevExpress.XtraReports.Parameters.Parameter DATA_FECHAMENTO_FINAL;
        private DevExpress.XtraReports.Parameters.Parameter FORNECEDOR_1;
        /// <summary>
        /// Typed as decimal with ValueInfo "0", so the label shows 0 until a value is assigned.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DESCONTOS;
        private DevExpress.XtraReports.Parameters.Parameter LIQUIDO;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.Parameters.Parameter DATA_HORA;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.Parameters.Parameter CPF_CNPJ;
        /// <summary>
        /// Bound with "{0:#,##}", so a quantity of 1500 prints as "1,500". Because no digit is
        /// required, 0 prints as empty text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.Parameters.Parameter VENDEDOR;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        /// <summary>
        /// Serves as DataSource with DataMember "DataTable1", and every "DataTable1.X" binding
        /// resolves against it.
        /// </summary>
        private quaroNix.Rel_Dataset.DataSet_Copia_CupomA4 dataSet_Copia_CupomA41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter FORMA_PAGTO4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.Parameters.Parameter FORMA_PAGTO3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.Parameters.Parameter FORMA_PAGTO2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.Parameters.Parameter FORMA_PAGTO1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.Parameters.Parameter FORNECEDOR5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.Parameters.Parameter FORNECEDOR4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.Parameters.Parameter FORNECEDOR3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.Parameters.Parameter FORNECEDOR2;
        /// <summary>
        /// The five supplier labels sit 23 units apart. CanShrink lets an empty value collapse its
        /// label instead of leaving a blank line.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.Parameters.Parameter FORNECEDOR1;

        /// <summary>
        /// The whole layout exists only after InitializeComponent runs, so it must stay the first
        /// call here.
        /// </summary>
        public Xtra_Copia_CupomA4()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it exists.
            // base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Tables, dataset and report sit between BeginInit and EndInit, so property changes apply
        /// together. Margins of 25 top and 43.36421 bottom match the margin band heights on a
        /// custom 1201-high page.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrTableCell22Text_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrTableCell24Text_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            pageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            FORNECEDOR5 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            FORNECEDOR4 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            FORNECEDOR3 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            FORNECEDOR2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            FORNECEDOR1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            VENDEDOR = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            CPF_CNPJ = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            DATA_HORA = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            MENSAGEM_6 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            MENSAGEM_5 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            MENSAGEM_4 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            MENSAGEM_3 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            MENSAGEM_2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            MENSAGEM_1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            Line3 = new DevExpress.XtraReports.UI.XRLine();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            FORMA_PAGTO4 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            FORMA_PAGTO3 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            FORMA_PAGTO2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            FORMA_PAGTO1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            DESCONTOS = new DevExpress.XtraReports.Parameters.Parameter();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            CODIGO_NUMERICO = new DevExpress.XtraReports.UI.CalculatedField();
            DATA_FECHAMENTO = new DevExpress.XtraReports.Parameters.Parameter();
            DATA_FECHAMENTO_FINAL = new DevExpress.XtraReports.Parameters.Parameter();
            FORNECEDOR_1 = new DevExpress.XtraReports.Parameters.Parameter();
            dataSet_Copia_CupomA41 = new quaroNix.Rel_Dataset.DataSet_Copia_CupomA4();
            LIQUIDO = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataSet_Copia_CupomA41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand1
            // 
            detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable4 });
            detailBand1.EvenStyleName = "EvenStyle";
            detailBand1.HeightF = 16.87501F;
            detailBand1.KeepTogether = true;
            detailBand1.Name = "detailBand1";
            detailBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            detailBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            xrTable4.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(12.24988F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new System.Drawing.SizeF(816.2598F, 15.625F);
            xrTable4.StylePriority.UseFont = false;
            xrTable4.StylePriority.UseTextAlignment = false;
            xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell6, xrTableCell4, xrTableCell2, xrTableCell10, xrTableCell9, xrTableCell15, xrTableCell18, xrTableCell19, xrTableCell16 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.SETOR") });
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.59184689845982027D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.ITEM") });
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.5795948341960253D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.QTE") });
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.TextFormatString = "{0:#,##}";
            xrTableCell2.Weight = 0.5696291122759897D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.UNIDADE") });
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.61863847493320881D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.CODIGO") });
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.95301366307517382D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.DESCRICAO") });
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Weight = 2.8911858115797804D;
            xrTableCell15.WordWrap = false;
            // 
            // xrTableCell18
            // 
            xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.UNITARIO") });
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 100F);
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell18.Weight = 0.80863909544447729D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.TOTALIZADOR_PARCIAL", "{0:0.###}") });
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 5, 0, 100F);
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell19.Weight = 0.98331309064906717D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.FORNECEDOR", "{0:n2}") });
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 1.6050300387869839D;
            // 
            // pageHeaderBand1
            // 
            pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel22, xrLabel21, xrLabel20, xrLabel19, xrLabel18, xrLabel17, xrLabel9, xrLabel8, xrLabel6, xrLabel5, xrLabel4, xrLabel3, xrLabel2, xrLabel1, xrLabel12, xrLabel13 });
            pageHeaderBand1.HeightF = 420.486F;
            pageHeaderBand1.Name = "pageHeaderBand1";
            pageHeaderBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            pageHeaderBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel22
            // 
            xrLabel22.CanShrink = true;
            xrLabel22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORNECEDOR5, "Text", "") });
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(46.875F, 149.25F);
            xrLabel22.Multiline = true;
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(732.0416F, 23F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "xrLabel22";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FORNECEDOR5
            // 
            FORNECEDOR5.Description = "FORNECEDOR5";
            FORNECEDOR5.Name = "FORNECEDOR5";
            FORNECEDOR5.Type = typeof(string);
            FORNECEDOR5.ValueInfo = "";
            FORNECEDOR5.Visible = false;
            // 
            // xrLabel21
            // 
            xrLabel21.CanShrink = true;
            xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORNECEDOR4, "Text", "") });
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(46.875F, 126.25F);
            xrLabel21.Multiline = true;
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(732.0416F, 23F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.Text = "xrLabel21";
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FORNECEDOR4
            // 
            FORNECEDOR4.Description = "FORNECEDOR4";
            FORNECEDOR4.Name = "FORNECEDOR4";
            FORNECEDOR4.Visible = false;
            // 
            // xrLabel20
            // 
            xrLabel20.CanShrink = true;
            xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORNECEDOR3, "Text", "") });
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(46.875F, 103.25F);
            xrLabel20.Multiline = true;
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(732.0416F, 23F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "xrLabel20";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FORNECEDOR3
            // 
            FORNECEDOR3.Description = "FORNECEDOR3";
            FORNECEDOR3.Name = "FORNECEDOR3";
            FORNECEDOR3.Visible = false;
            // 
            // xrLabel19
            // 
            xrLabel19.CanShrink = true;
            xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORNECEDOR2, "Text", "") });
            xrLabel19.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(46.875F, 80.24998F);
            xrLabel19.Multiline = true;
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(732.0416F, 23F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "xrLabel19";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FORNECEDOR2
            // 
            FORNECEDOR2.Description = "FORNECEDOR2";
            FORNECEDOR2.Name = "FORNECEDOR2";
            FORNECEDOR2.Visible = false;
            // 
            // xrLabel18
            // 
            xrLabel18.CanShrink = true;
            xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORNECEDOR1, "Text", "") });
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(46.875F, 57.24999F);
            xrLabel18.Multiline = true;
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(732.0416F, 23F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "xrLabel18";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FORNECEDOR1
            // 
            FORNECEDOR1.Description = "FORNECEDOR1";
            FORNECEDOR1.Name = "FORNECEDOR1";
            FORNECEDOR1.Visible = false;
            // 
            // xrLabel17
            // 
            xrLabel17.BackColor = System.Drawing.Color.Gainsboro;
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(2.249654F, 10.00001F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(834.7503F, 36.00002F);
            xrLabel17.StylePriority.UseBackColor = false;
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "FORNECEDOR";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(VENDEDOR, "Text", "") });
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(542.6799F, 230.8333F);
            xrLabel9.Multiline = true;
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(236.2368F, 31.36108F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "xrLabel9";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // VENDEDOR
            // 
            VENDEDOR.Description = "VENDEDOR";
            VENDEDOR.Name = "VENDEDOR";
            VENDEDOR.Visible = false;
            // 
            // xrLabel8
            // 
            xrLabel8.CanShrink = true;
            xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(CPF_CNPJ, "Text", "") });
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(87.24976F, 269.4026F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(337.5F, 23F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "xrLabel8";
            // 
            // CPF_CNPJ
            // 
            CPF_CNPJ.Description = "CPF_CNPJ";
            CPF_CNPJ.Name = "CPF_CNPJ";
            CPF_CNPJ.Visible = false;
            // 
            // xrLabel6
            // 
            xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(DATA_HORA, "Text", "") });
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(316.4164F, 230.8333F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(194.7917F, 31.36107F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "xrLabel6";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DATA_HORA
            // 
            DATA_HORA.Description = "DATA_HORA";
            DATA_HORA.Name = "DATA_HORA";
            DATA_HORA.Visible = false;
            // 
            // xrLabel5
            // 
            xrLabel5.CanShrink = true;
            xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(MENSAGEM_6, "Text", "") });
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(86.20815F, 384.4027F);
            xrLabel5.Multiline = true;
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(691.6664F, 21.95831F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "xrLabel5";
            // 
            // MENSAGEM_6
            // 
            MENSAGEM_6.Description = "MENSAGEM_6";
            MENSAGEM_6.Name = "MENSAGEM_6";
            MENSAGEM_6.Visible = false;
            // 
            // xrLabel4
            // 
            xrLabel4.CanShrink = true;
            xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(MENSAGEM_5, "Text", "") });
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(86.20815F, 361.4026F);
            xrLabel4.Multiline = true;
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(691.6666F, 21.95833F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "xrLabel4";
            // 
            // MENSAGEM_5
            // 
            MENSAGEM_5.Description = "MENSAGEM_5";
            MENSAGEM_5.Name = "MENSAGEM_5";
            MENSAGEM_5.Visible = false;
            // 
            // xrLabel3
            // 
            xrLabel3.CanShrink = true;
            xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(MENSAGEM_4, "Text", "") });
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(86.20815F, 338.4027F);
            xrLabel3.Multiline = true;
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(692.7083F, 21.95835F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "xrLabel3";
            // 
            // MENSAGEM_4
            // 
            MENSAGEM_4.Description = "MENSAGEM_4";
            MENSAGEM_4.Name = "MENSAGEM_4";
            MENSAGEM_4.Visible = false;
            // 
            // xrLabel2
            // 
            xrLabel2.CanShrink = true;
            xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(MENSAGEM_3, "Text", "") });
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(86.20815F, 315.4027F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(691.6666F, 21.95832F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel2";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MENSAGEM_3
            // 
            MENSAGEM_3.Description = "MENSAGEM_3";
            MENSAGEM_3.Name = "MENSAGEM_3";
            MENSAGEM_3.Visible = false;
            // 
            // xrLabel1
            // 
            xrLabel1.CanShrink = true;
            xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(MENSAGEM_2, "Text", "") });
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 10F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(87.24976F, 292.4026F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(690.625F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MENSAGEM_2
            // 
            MENSAGEM_2.Description = "MENSAGEM_2";
            MENSAGEM_2.Name = "MENSAGEM_2";
            MENSAGEM_2.Visible = false;
            // 
            // xrLabel12
            // 
            xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(MENSAGEM_1, "Text", "") });
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(12.24976F, 230.8333F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(295.8333F, 31.36107F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "xrLabel10";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // MENSAGEM_1
            // 
            MENSAGEM_1.Name = "MENSAGEM_1";
            MENSAGEM_1.Visible = false;
            // 
            // xrLabel13
            // 
            xrLabel13.BackColor = System.Drawing.Color.Gainsboro;
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 182.75F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(837F, 36.00002F);
            xrLabel13.StylePriority.UseBackColor = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "PEDIDO DE MERCADORIAS";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageFooterBand1
            // 
            pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1, xrPageInfo2, Line3 });
            pageFooterBand1.HeightF = 46F;
            pageFooterBand1.Name = "pageFooterBand1";
            pageFooterBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            pageFooterBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(33.33333F, 11.49998F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(273.9583F, 23F);
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(692.0513F, 12.99998F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new System.Drawing.SizeF(136.4583F, 23F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrPageInfo2.TextFormatString = "página {0} of {1}";
            // 
            // Line3
            // 
            Line3.BackColor = System.Drawing.Color.White;
            Line3.BorderColor = System.Drawing.Color.Black;
            Line3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            Line3.BorderWidth = 1F;
            Line3.ForeColor = System.Drawing.Color.Black;
            Line3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            Line3.Name = "Line3";
            Line3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Line3.SizeF = new System.Drawing.SizeF(818.2498F, 6.305567F);
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 25F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 43.36421F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel16, xrLabel15, xrLabel14, xrLabel11, xrLabel10, xrLine1, xrLabel7, xrTable5 });
            GroupFooter1.HeightF = 267.5002F;
            GroupFooter1.Level = 1;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel16
            // 
            xrLabel16.CanShrink = true;
            xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORMA_PAGTO4, "Text", "") });
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(439.3333F, 135.1156F);
            xrLabel16.Multiline = true;
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(339.5833F, 23F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "xrLabel16";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // FORMA_PAGTO4
            // 
            FORMA_PAGTO4.Description = "FORMA_PAGTO4";
            FORMA_PAGTO4.Name = "FORMA_PAGTO4";
            FORMA_PAGTO4.Visible = false;
            // 
            // xrLabel15
            // 
            xrLabel15.CanShrink = true;
            xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORMA_PAGTO3, "Text", "") });
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(439.3333F, 112.1155F);
            xrLabel15.Multiline = true;
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(339.5833F, 23F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "xrLabel15";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // FORMA_PAGTO3
            // 
            FORMA_PAGTO3.Description = "FORMA_PAGTO3";
            FORMA_PAGTO3.Name = "FORMA_PAGTO3";
            FORMA_PAGTO3.Visible = false;
            // 
            // xrLabel14
            // 
            xrLabel14.CanShrink = true;
            xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORMA_PAGTO2, "Text", "") });
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(439.3333F, 89.11552F);
            xrLabel14.Multiline = true;
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(339.5833F, 23F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "xrLabel14";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // FORMA_PAGTO2
            // 
            FORMA_PAGTO2.Description = "FORMA_PAGTO2";
            FORMA_PAGTO2.Name = "FORMA_PAGTO2";
            FORMA_PAGTO2.Visible = false;
            // 
            // xrLabel11
            // 
            xrLabel11.CanShrink = true;
            xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(FORMA_PAGTO1, "Text", "") });
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(439.3333F, 66.11551F);
            xrLabel11.Multiline = true;
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(339.5833F, 23F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "xrLabel11";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // FORMA_PAGTO1
            // 
            FORMA_PAGTO1.Description = "FORMA_PAGTO1";
            FORMA_PAGTO1.Name = "FORMA_PAGTO1";
            FORMA_PAGTO1.Visible = false;
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(46.875F, 234.5002F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(279.1667F, 23F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Assinatura / Carimbo do Cliente";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(13.54167F, 232.4169F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(395.8333F, 2.083328F);
            // 
            // xrLabel7
            // 
            xrLabel7.CanShrink = true;
            xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(DESCONTOS, "Text", "") });
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(535.8016F, 43.11549F);
            xrLabel7.Multiline = true;
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(243.1151F, 23F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // DESCONTOS
            // 
            DESCONTOS.Description = "DESCONTOS";
            DESCONTOS.Name = "DESCONTOS";
            DESCONTOS.Type = typeof(decimal);
            DESCONTOS.ValueInfo = "0";
            DESCONTOS.Visible = false;
            // 
            // xrTable5
            // 
            xrTable5.BackColor = System.Drawing.Color.Gainsboro;
            xrTable5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(316.4167F, 7.708327F);
            xrTable5.Name = "xrTable5";
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow5 });
            xrTable5.SizeF = new System.Drawing.SizeF(462.5F, 25F);
            xrTable5.StylePriority.UseBackColor = false;
            xrTable5.StylePriority.UseFont = false;
            xrTable5.StylePriority.UseTextAlignment = false;
            xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell25, xrTableCell22, xrTableCell23, xrTableCell24 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Text = "Itens:";
            xrTableCell25.Weight = 1.2291665649414062D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.BorderColor = System.Drawing.Color.White;
            xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell22.BorderWidth = 2F;
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.ITEM") });
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.StylePriority.UseBorderColor = false;
            xrTableCell22.StylePriority.UseBorders = false;
            xrTableCell22.StylePriority.UseBorderWidth = false;
            xrTableCell22Text_Summary.FormatString = "{0:#,#}";
            xrTableCell22Text_Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrTableCell22Text_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell22.Summary = xrTableCell22Text_Summary;
            xrTableCell22.Weight = 0.9646804809570312D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.BorderColor = System.Drawing.Color.White;
            xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell23.BorderWidth = 2F;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorderColor = false;
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.StylePriority.UseBorderWidth = false;
            xrTableCell23.Text = "Total:";
            xrTableCell23.Weight = 1.0092779541015626D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.BorderColor = System.Drawing.Color.White;
            xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell24.BorderWidth = 2F;
            xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataTable1.TOTALIZADOR_PARCIAL") });
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.StylePriority.UseBorderColor = false;
            xrTableCell24.StylePriority.UseBorders = false;
            xrTableCell24.StylePriority.UseBorderWidth = false;
            xrTableCell24Text_Summary.FormatString = "{0:n2}";
            xrTableCell24Text_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell24.Summary = xrTableCell24Text_Summary;
            xrTableCell24.Weight = 1.421875D;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3 });
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("SETOR", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 39.31096F;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable3
            // 
            xrTable3.BackColor = System.Drawing.Color.Gray;
            xrTable3.BorderColor = System.Drawing.Color.White;
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point,
            new DevExpress.Drawing.DXFontAdditionalProperty[] {
                new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTable3.ForeColor = System.Drawing.Color.White;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(12.24988F, 10F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new System.Drawing.SizeF(816.2598F, 25F);
            xrTable3.StylePriority.UseBackColor = false;
            xrTable3.StylePriority.UseBorderColor = false;
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UseForeColor = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell20, xrTableCell3, xrTableCell21, xrTableCell1, xrTableCell12, xrTableCell7, xrTableCell14, xrTableCell8, xrTableCell5 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.BackColor = System.Drawing.Color.Gray;
            xrTableCell20.BorderWidth = 2F;
            xrTableCell20.ForeColor = System.Drawing.Color.White;
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell20.StylePriority.UseBackColor = false;
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.StylePriority.UseBorderWidth = false;
            xrTableCell20.StylePriority.UseForeColor = false;
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.Text = "Setor";
            xrTableCell20.Weight = 0.92520902865087417D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = System.Drawing.Color.Gray;
            xrTableCell3.BorderWidth = 2F;
            xrTableCell3.ForeColor = System.Drawing.Color.White;
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBackColor = false;
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.StylePriority.UseBorderWidth = false;
            xrTableCell3.StylePriority.UseForeColor = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.Text = "Item";
            xrTableCell3.Weight = 0.90605590249328533D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.BackColor = System.Drawing.Color.Gray;
            xrTableCell21.BorderWidth = 2F;
            xrTableCell21.ForeColor = System.Drawing.Color.White;
            xrTableCell21.Multiline = true;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell21.StylePriority.UseBackColor = false;
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.StylePriority.UseBorderWidth = false;
            xrTableCell21.StylePriority.UseForeColor = false;
            xrTableCell21.StylePriority.UsePadding = false;
            xrTableCell21.Text = "Qte";
            xrTableCell21.Weight = 0.89047754447490621D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = System.Drawing.Color.Gray;
            xrTableCell1.BorderWidth = 2F;
            xrTableCell1.ForeColor = System.Drawing.Color.White;
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseBorderWidth = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.Text = "Un";
            xrTableCell1.Weight = 0.96709061363055927D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BackColor = System.Drawing.Color.Gray;
            xrTableCell12.BorderWidth = 2F;
            xrTableCell12.ForeColor = System.Drawing.Color.White;
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell12.StylePriority.UseBackColor = false;
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.StylePriority.UseBorderWidth = false;
            xrTableCell12.StylePriority.UseForeColor = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.Text = "Código";
            xrTableCell12.Weight = 1.4898052762222842D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderColor = System.Drawing.Color.White;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell7.BorderWidth = 2F;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseBorderWidth = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.Text = "Descrição";
            xrTableCell7.Weight = 4.5196668463487795D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BorderColor = System.Drawing.Color.White;
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell14.BorderWidth = 2F;
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell14.StylePriority.UseBorderColor = false;
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.StylePriority.UseBorderWidth = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "Unitário\r\n";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell14.Weight = 1.264112829578223D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BorderColor = System.Drawing.Color.White;
            xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell8.BorderWidth = 2F;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell8.StylePriority.UseBorderColor = false;
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.StylePriority.UseBorderWidth = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Total";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell8.Weight = 1.5371656711382338D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BorderColor = System.Drawing.Color.White;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell5.BorderWidth = 2F;
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseBorderWidth = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Fornecedor";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 2.5090771107030449D;
            // 
            // EvenStyle
            // 
            EvenStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            EvenStyle.Name = "EvenStyle";
            // 
            // CODIGO_NUMERICO
            // 
            CODIGO_NUMERICO.Expression = "Iif(True, '', 'tonumber({TAB_LOG_VENDA_PRODUTOS.CODIGO})')";
            CODIGO_NUMERICO.FieldType = DevExpress.XtraReports.UI.FieldType.Double;
            CODIGO_NUMERICO.Name = "CODIGO_NUMERICO";
            // 
            // DATA_FECHAMENTO
            // 
            DATA_FECHAMENTO.Description = "DATA DO FECHAMENTO";
            DATA_FECHAMENTO.Name = "DATA_FECHAMENTO";
            DATA_FECHAMENTO.Visible = false;
            // 
            // DATA_FECHAMENTO_FINAL
            // 
            DATA_FECHAMENTO_FINAL.Description = "DATA_FECHAMENTO_FINAL";
            DATA_FECHAMENTO_FINAL.Name = "DATA_FECHAMENTO_FINAL";
            DATA_FECHAMENTO_FINAL.Visible = false;
            // 
            // FORNECEDOR_1
            // 
            FORNECEDOR_1.Description = "Parameter1";
            FORNECEDOR_1.Name = "FORNECEDOR_1";
            FORNECEDOR_1.Visible = false;
            // 
            // dataSet_Copia_CupomA41
            // 
            dataSet_Copia_CupomA41.DataSetName = "DataSet_Copia_CupomA4";
            dataSet_Copia_CupomA41.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LIQUIDO
            // 
            LIQUIDO.Description = "LIQUIDO";
            LIQUIDO.Name = "LIQUIDO";
            LIQUIDO.Type = typeof(decimal);
            LIQUIDO.ValueInfo = "0";
            LIQUIDO.Visible = false;
            // 
            // Copia_CupomA4
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { detailBand1, pageHeaderBand1, pageFooterBand1, topMarginBand1, bottomMarginBand1, GroupFooter1, GroupHeader2 });
            CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] { CODIGO_NUMERICO });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { dataSet_Copia_CupomA41 });
            DataMember = "DataTable1";
            DataSource = dataSet_Copia_CupomA41;
            Margins = new DevExpress.Drawing.DXMargins(0F, 3F, 25F, 43.36421F);
            PageHeight = 1201;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { DATA_FECHAMENTO, DATA_FECHAMENTO_FINAL, MENSAGEM_1, FORNECEDOR_1, MENSAGEM_2, MENSAGEM_3, MENSAGEM_4, MENSAGEM_5, 
            MENSAGEM_6, DESCONTOS, LIQUIDO, DATA_HORA, CPF_CNPJ, VENDEDOR, FORMA_PAGTO1, FORMA_PAGTO2, FORMA_PAGTO3, 
            FORMA_PAGTO4, FORNECEDOR1, FORNECEDOR2, FORNECEDOR3, FORNECEDOR4, FORNECEDOR5 });
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { EvenStyle });
            Version = "25.2";
            xrWatermark1.Id = "Watermark1";
            Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] { xrWatermark1 });
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataSet_Copia_CupomA41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
