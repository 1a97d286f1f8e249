/*
 * Defines a DevExpress report that lists products from the TAB_PRODUTOS table of a typed dataset,
 * with code, description, unit and expiry date (formatted dd/MM/yyyy) on each detail row. Rows are
 * grouped by SETOR in ascending order. Each group opens with the sector code and name and the
 * column titles, and closes with an item count; the report footer counts all rows. The page header
 * shows a title, the MENSAGEM_1 text and both closing-date parameters. These parameters are hidden
 * from the parameter prompt, so calling code must set them.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace quaroNix.Relatorios
{
    public class Xtra_Prods_Validade : XtraReport
    {
        private IContainer components;

        #region Designer
        private Rel_Dataset.DataSet_Produtos dataSet_Produtos1;
        private DetailBand detailBand1;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell14;
        /// <summary>
        /// Set as the report's DataAdapter; ClearBeforeFill makes each fill replace the table's
        /// rows instead of appending to them.
        /// </summary>
        private Rel_Dataset.DataSet_ProdutosTableAdapters.TAB_PRODUTOSTableAdapter tAB_PRODUTOSTableAdapter;
        private XRControlStyle EvenStyle;
        private PageHeaderBand pageHeaderBand1;
        private CalculatedField CODIGO_NUMERICO;
        private CalculatedField CUSTO_ESTOQUE;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell4;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private GroupFooterBand GroupFooter2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell18;
        /// <summary>
        /// Shows a count of CODIGO values that restarts with each SETOR group; "{0:#,#}" prints
        /// 1234 as 1,234, using the current culture's separator.
        /// </summary>
        private XRTableCell xrTableCell19;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell22;
        /// <summary>
        /// Shows the same count run over the whole report; with "#,#" a count of zero formats as an
        /// empty string.
        /// </summary>
        private XRTableCell xrTableCell25;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.Parameters.Parameter MENSAGEM_1;
        private XRLine Line3;
        private PageFooterBand pageFooterBand1;
        /// <summary>
        /// Hidden parameter bound as text to DATAFECHAMENTO1 in the page header, just as
        /// DATA_FECHAMENTO_FINAL feeds DATAFECHAMENTOFINAL1.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DATA_FECHAMENTO;
        private DevExpress.XtraReports.Parameters.Parameter DATA_FECHAMENTO_FINAL;
        private XRLabel Text17;
        private XRLabel DATAFECHAMENTOFINAL1;
        private XRLabel Text16;
        private XRLabel DATAFECHAMENTO1;

        #endregion

        #region Constructors

        public Xtra_Prods_Validade()
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            var xrSummary1 = new XRSummary();
            var xrSummary2 = new XRSummary();
            detailBand1 = new DetailBand();
            xrTable4 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell12 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            xrTableCell15 = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            pageHeaderBand1 = new PageHeaderBand();
            xrLabel10 = new XRLabel();
            xrLabel11 = new XRLabel();
            pageFooterBand1 = new PageFooterBand();
            xrPageInfo2 = new XRPageInfo();
            xrPageInfo1 = new XRPageInfo();
            Line3 = new XRLine();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            GroupHeader2 = new GroupHeaderBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            GroupFooter2 = new GroupFooterBand();
            xrTable5 = new XRTable();
            xrTableRow5 = new XRTableRow();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            ReportFooter = new ReportFooterBand();
            xrTable6 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell22 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            EvenStyle = new XRControlStyle();
            CODIGO_NUMERICO = new CalculatedField();
            dataSet_Produtos1 = new Rel_Dataset.DataSet_Produtos();
            CUSTO_ESTOQUE = new CalculatedField();
            DATA_FECHAMENTO = new DevExpress.XtraReports.Parameters.Parameter();
            DATA_FECHAMENTO_FINAL = new DevExpress.XtraReports.Parameters.Parameter();
            MENSAGEM_1 = new DevExpress.XtraReports.Parameters.Parameter();
            Text17 = new XRLabel();
            DATAFECHAMENTOFINAL1 = new XRLabel();
            Text16 = new XRLabel();
            DATAFECHAMENTO1 = new XRLabel();
            tAB_PRODUTOSTableAdapter = new Rel_Dataset.DataSet_ProdutosTableAdapters.TAB_PRODUTOSTableAdapter();
            ((ISupportInitialize)xrTable4).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)xrTable3).BeginInit();
            ((ISupportInitialize)xrTable5).BeginInit();
            ((ISupportInitialize)xrTable6).BeginInit();
            ((ISupportInitialize)dataSet_Produtos1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // detailBand1
            // 
            detailBand1.Controls.AddRange(new XRControl[] { xrTable4 });
            detailBand1.EvenStyleName = "EvenStyle";
            detailBand1.HeightF = 25F;
            detailBand1.KeepTogether = true;
            detailBand1.Name = "detailBand1";
            detailBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            detailBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            xrTable4.Font = new DXFont("Arial", 8.25F, DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable4.SizeF = new System.Drawing.SizeF(800F, 25F);
            xrTable4.StylePriority.UseFont = false;
            xrTable4.StylePriority.UseTextAlignment = false;
            xrTable4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell12, xrTableCell13, xrTableCell15, xrTableCell14 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.CODIGO") });
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.Weight = 0.7500000381469726D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.DESCRICAO") });
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Text = "xrTableCell13";
            xrTableCell13.Weight = 3.6171882533480577D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.TIPO_UNIDADE") });
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell15.Weight = 0.4140619269455579D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.DATA_VALIDADE", "{0:dd/MM/yyyy}") });
            xrTableCell14.ForeColor = System.Drawing.Color.Black;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseForeColor = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell14.Weight = 1.2187496883166207D;
            // 
            // pageHeaderBand1
            // 
            pageHeaderBand1.Controls.AddRange(new XRControl[] { Text17, DATAFECHAMENTOFINAL1, Text16, DATAFECHAMENTO1, xrLabel10, xrLabel11 });
            pageHeaderBand1.HeightF = 108.3333F;
            pageHeaderBand1.Name = "pageHeaderBand1";
            pageHeaderBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            pageHeaderBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            xrLabel10.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            xrLabel10.Font = new DXFont("Times New Roman", 15.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1.041698F, 0F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(798.9583F, 36.00002F);
            xrLabel10.StylePriority.UseBackColor = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "DATA DE VALIDADE DOS PRODUTOS NO INTERVALO";
            xrLabel10.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(MENSAGEM_1, "Text", "") });
            xrLabel11.Font = new DXFont("Times New Roman", 12F, DXFontStyle.Bold | DXFontStyle.Italic, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.00003F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(796.875F, 42.8194F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "xrLabel10";
            xrLabel11.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // pageFooterBand1
            // 
            pageFooterBand1.Controls.AddRange(new XRControl[] { xrPageInfo2, xrPageInfo1, Line3 });
            pageFooterBand1.HeightF = 40.70829F;
            pageFooterBand1.Name = "pageFooterBand1";
            pageFooterBand1.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            pageFooterBand1.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrPageInfo2.Format = "página {0} of {1}";
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(653.125F, 11.59725F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new System.Drawing.SizeF(136.4583F, 23F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.TextAlignment = TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DXFont("Tahoma", 8.25F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1.041698F, 11.59725F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(273.9583F, 23F);
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // Line3
            // 
            Line3.BackColor = System.Drawing.Color.White;
            Line3.BorderColor = System.Drawing.Color.Black;
            Line3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            Line3.BorderWidth = 1F;
            Line3.Font = new DXFont("Times New Roman", 9.75F);
            Line3.ForeColor = System.Drawing.Color.Black;
            Line3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.305555F);
            Line3.Name = "Line3";
            Line3.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Line3.SizeF = new System.Drawing.SizeF(796.875F, 2F);
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 25F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 36.37505F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new XRControl[] { xrTable2, xrTable3 });
            GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("SETOR", XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 50.70112F;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable2
            // 
            xrTable2.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            xrTable2.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrTable2.ForeColor = System.Drawing.Color.Black;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(800F, 25F);
            xrTable2.StylePriority.UseBackColor = false;
            xrTable2.StylePriority.UseFont = false;
            xrTable2.StylePriority.UseForeColor = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTable3
            // 
            xrTable3.BackColor = System.Drawing.Color.Gray;
            xrTable3.BorderColor = System.Drawing.Color.White;
            xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable3.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrTable3.ForeColor = System.Drawing.Color.White;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new System.Drawing.SizeF(800F, 25F);
            xrTable3.StylePriority.UseBackColor = false;
            xrTable3.StylePriority.UseBorderColor = false;
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseFont = false;
            xrTable3.StylePriority.UseForeColor = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell3, xrTableCell5, xrTableCell4 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Setor:";
            xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.2050781631469727D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BorderColor = System.Drawing.Color.White;
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell5.BorderWidth = 2F;
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.SETOR") });
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorderColor = false;
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.StylePriority.UseBorderWidth = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.27929676055908215D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BorderColor = System.Drawing.Color.White;
            xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell4.BorderWidth = 2F;
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.TAB_PRODUTOS_TAB_SETOR.NOME_SETOR") });
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(10, 0, 0, 0, 100F);
            xrTableCell4.StylePriority.UseBorderColor = false;
            xrTableCell4.StylePriority.UseBorders = false;
            xrTableCell4.StylePriority.UseBorderWidth = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.Weight = 2.5156250762939454D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell6, xrTableCell7, xrTableCell9, xrTableCell10 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BackColor = System.Drawing.Color.Gray;
            xrTableCell6.BorderWidth = 2F;
            xrTableCell6.ForeColor = System.Drawing.Color.White;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UseBackColor = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.StylePriority.UseBorderWidth = false;
            xrTableCell6.StylePriority.UseForeColor = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.Text = "Código";
            xrTableCell6.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderColor = System.Drawing.Color.White;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell7.BorderWidth = 2F;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.StylePriority.UseBorderWidth = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.Text = "Descrição";
            xrTableCell7.Weight = 4.822916870117187D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BorderColor = System.Drawing.Color.White;
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell9.BorderWidth = 2F;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorderColor = false;
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.StylePriority.UseBorderWidth = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Un";
            xrTableCell9.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.5520831298828125D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BorderColor = System.Drawing.Color.White;
            xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableCell10.BorderWidth = 2F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell10.StylePriority.UseBorderColor = false;
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.StylePriority.UseBorderWidth = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "Data de Validade";
            xrTableCell10.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell10.Weight = 1.625D;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new XRControl[] { xrTable5 });
            GroupFooter2.HeightF = 43.75F;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // xrTable5
            // 
            xrTable5.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            xrTable5.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrTable5.ForeColor = System.Drawing.Color.Black;
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(220.8333F, 10.00001F);
            xrTable5.Name = "xrTable5";
            xrTable5.Rows.AddRange(new XRTableRow[] { xrTableRow5 });
            xrTable5.SizeF = new System.Drawing.SizeF(289.5833F, 25F);
            xrTable5.StylePriority.UseBackColor = false;
            xrTable5.StylePriority.UseFont = false;
            xrTable5.StylePriority.UseForeColor = false;
            xrTable5.StylePriority.UseTextAlignment = false;
            xrTable5.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell18, xrTableCell19 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.Text = "Itens:";
            xrTableCell18.Weight = 1D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.BorderColor = System.Drawing.Color.White;
            xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell19.BorderWidth = 2F;
            xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.CODIGO") });
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorderColor = false;
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.StylePriority.UseBorderWidth = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.Func = SummaryFunc.Count;
            xrSummary1.Running = SummaryRunning.Group;
            xrTableCell19.Summary = xrSummary1;
            xrTableCell19.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell19.Weight = 1D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable6 });
            ReportFooter.HeightF = 45.91348F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrTable6
            // 
            xrTable6.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            xrTable6.Font = new DXFont("Tahoma", 9.75F, DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty("GdiCharSet", (byte)0));
            xrTable6.ForeColor = System.Drawing.Color.Black;
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(220.8333F, 9.99999F);
            xrTable6.Name = "xrTable6";
            xrTable6.Rows.AddRange(new XRTableRow[] { xrTableRow6 });
            xrTable6.SizeF = new System.Drawing.SizeF(289.5833F, 25F);
            xrTable6.StylePriority.UseBackColor = false;
            xrTable6.StylePriority.UseFont = false;
            xrTable6.StylePriority.UseForeColor = false;
            xrTable6.StylePriority.UseTextAlignment = false;
            xrTable6.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell22, xrTableCell25 });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell22.StylePriority.UsePadding = false;
            xrTableCell22.Text = "Itens Listado:";
            xrTableCell22.Weight = 1D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.BorderColor = System.Drawing.Color.White;
            xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            xrTableCell25.BorderWidth = 2F;
            xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "TAB_PRODUTOS.CODIGO") });
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell25.StylePriority.UseBorderColor = false;
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.StylePriority.UseBorderWidth = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#}";
            xrSummary2.Func = SummaryFunc.Count;
            xrSummary2.Running = SummaryRunning.Report;
            xrTableCell25.Summary = xrSummary2;
            xrTableCell25.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell25.Weight = 1D;
            // 
            // EvenStyle
            // 
            EvenStyle.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            EvenStyle.Name = "EvenStyle";
            // 
            // CODIGO_NUMERICO
            // 
            CODIGO_NUMERICO.Expression = "Iif(True, \'\', \'tonumber({TAB_LOG_VENDA_PRODUTOS.CODIGO})\')";
            CODIGO_NUMERICO.FieldType = FieldType.Double;
            CODIGO_NUMERICO.Name = "CODIGO_NUMERICO";
            // 
            // CUSTO_ESTOQUE
            // 
            CUSTO_ESTOQUE.DataMember = "TAB_PRODUTOS";
            CUSTO_ESTOQUE.Expression = "[QTE_ESTOQUE]*[CUSTO]";
            CUSTO_ESTOQUE.Name = "CUSTO_ESTOQUE";
            // 
            // dataSet_Produtos1
            // 
            dataSet_Produtos1.DataSetName = "DataSet_Produtos";
            dataSet_Produtos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // MENSAGEM_1
            // 
            MENSAGEM_1.Name = "MENSAGEM_1";
            MENSAGEM_1.Visible = false;
            // 
            // Text17
            // 
            Text17.BackColor = System.Drawing.Color.White;
            Text17.BorderColor = System.Drawing.Color.Black;
            Text17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            Text17.BorderWidth = 1F;
            Text17.CanGrow = false;
            Text17.Font = new DXFont("Times New Roman", 11F, DXFontStyle.Bold | DXFontStyle.Italic);
            Text17.ForeColor = System.Drawing.Color.Blue;
            Text17.LocationFloat = new DevExpress.Utils.PointFloat(326.0417F, 78.81944F);
            Text17.Name = "Text17";
            Text17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Text17.SizeF = new System.Drawing.SizeF(25F, 25F);
            Text17.Text = "A";
            Text17.TextAlignment = TextAlignment.TopCenter;
            // 
            // DATAFECHAMENTOFINAL1
            // 
            DATAFECHAMENTOFINAL1.BackColor = System.Drawing.Color.White;
            DATAFECHAMENTOFINAL1.BorderColor = System.Drawing.Color.Black;
            DATAFECHAMENTOFINAL1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            DATAFECHAMENTOFINAL1.BorderWidth = 1F;
            DATAFECHAMENTOFINAL1.CanGrow = false;
            DATAFECHAMENTOFINAL1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(DATA_FECHAMENTO_FINAL, "Text", "") });
            DATAFECHAMENTOFINAL1.Font = new DXFont("Times New Roman", 11F, DXFontStyle.Bold | DXFontStyle.Italic);
            DATAFECHAMENTOFINAL1.ForeColor = System.Drawing.Color.Blue;
            DATAFECHAMENTOFINAL1.LocationFloat = new DevExpress.Utils.PointFloat(359.375F, 78.81944F);
            DATAFECHAMENTOFINAL1.Name = "DATAFECHAMENTOFINAL1";
            DATAFECHAMENTOFINAL1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            DATAFECHAMENTOFINAL1.SizeF = new System.Drawing.SizeF(150F, 25F);
            DATAFECHAMENTOFINAL1.TextAlignment = TextAlignment.TopLeft;
            // 
            // Text16
            // 
            Text16.BackColor = System.Drawing.Color.White;
            Text16.BorderColor = System.Drawing.Color.Black;
            Text16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            Text16.BorderWidth = 1F;
            Text16.CanGrow = false;
            Text16.Font = new DXFont("Times New Roman", 11F, DXFontStyle.Bold | DXFontStyle.Italic);
            Text16.ForeColor = System.Drawing.Color.Blue;
            Text16.LocationFloat = new DevExpress.Utils.PointFloat(1.041698F, 78.81944F);
            Text16.Name = "Text16";
            Text16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Text16.SizeF = new System.Drawing.SizeF(200F, 23.68056F);
            Text16.Text = "FECHAMENTO DE:";
            Text16.TextAlignment = TextAlignment.TopRight;
            // 
            // DATAFECHAMENTO1
            // 
            DATAFECHAMENTO1.BackColor = System.Drawing.Color.White;
            DATAFECHAMENTO1.BorderColor = System.Drawing.Color.Black;
            DATAFECHAMENTO1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            DATAFECHAMENTO1.BorderWidth = 1F;
            DATAFECHAMENTO1.CanGrow = false;
            DATAFECHAMENTO1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(DATA_FECHAMENTO, "Text", "") });
            DATAFECHAMENTO1.Font = new DXFont("Times New Roman", 11F, DXFontStyle.Bold | DXFontStyle.Italic);
            DATAFECHAMENTO1.ForeColor = System.Drawing.Color.Blue;
            DATAFECHAMENTO1.LocationFloat = new DevExpress.Utils.PointFloat(209.375F, 78.81944F);
            DATAFECHAMENTO1.Name = "DATAFECHAMENTO1";
            DATAFECHAMENTO1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            DATAFECHAMENTO1.SizeF = new System.Drawing.SizeF(108.3333F, 25F);
            DATAFECHAMENTO1.TextAlignment = TextAlignment.TopCenter;
            // 
            // tAB_PRODUTOSTableAdapter
            // 
            tAB_PRODUTOSTableAdapter.ClearBeforeFill = true;
            // 
            // Xtra_Prods_Validade
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { detailBand1, pageHeaderBand1, pageFooterBand1, topMarginBand1, bottomMarginBand1, GroupHeader2, GroupFooter2, ReportFooter });
            CalculatedFields.AddRange(new CalculatedField[] { CODIGO_NUMERICO, CUSTO_ESTOQUE });
            ComponentStorage.AddRange(new IComponent[] { dataSet_Produtos1 });
            DataAdapter = tAB_PRODUTOSTableAdapter;
            DataMember = "TAB_PRODUTOS";
            DataSource = dataSet_Produtos1;
            Margins = new DXMargins(25F, 25F, 25F, 36F);
            PaperKind = DXPaperKind.Custom;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { DATA_FECHAMENTO, DATA_FECHAMENTO_FINAL, MENSAGEM_1 });
            StyleSheet.AddRange(new XRControlStyle[] { EvenStyle });
            Version = "17.2";
            ((ISupportInitialize)xrTable4).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)xrTable3).EndInit();
            ((ISupportInitialize)xrTable5).EndInit();
            ((ISupportInitialize)xrTable6).EndInit();
            ((ISupportInitialize)dataSet_Produtos1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
