/*
 * Maps one row of MES_CGSQ_DETAIL for SqlSugar, keyed by ERPID. ERPHID and LineNumber are plain
 * columns, and no navigation property links these rows to Cgsq, so gathering the rows that belong
 * together takes an explicit query on ERPHID.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_CGSQ_DETAIL")]
    public class CgsqDetail
    {
        /// <summary>
        /// ERPID is this row's own key and is separate from ERPHID, so two detail rows that share
        /// an ERPID would map to the same entity.
        /// </summary>
        [SugarColumn(ColumnName = "ERPID", IsPrimaryKey = true)] public decimal? ERPID { get; set; }
        [SugarColumn(ColumnName = "ERPHID")] public decimal? ERPHID { get; set; }
        /// <summary>
        /// LineNumber is decimal?, so sorting by it is numeric: for example, 10 sorts after 9,
        /// where text would put it before.
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NUMBER")] public decimal? LineNumber { get; set; }
        [SugarColumn(ColumnName = "F_UNW_TEXT_XSDDH")] public string FUnwTextXsddh { get; set; }
        
        [SugarColumn(ColumnName = "OWNER_ORGANIZATION_ID")] public string OwnerOrganizationId { get; set; }
        [SugarColumn(ColumnName = "FMATERIALID")] public string Fmaterialid { get; set; }
        [SugarColumn(ColumnName = "FMATERIALMODEL")] public string Fmaterialmodel { get; set; }
        [SugarColumn(ColumnName = "FMATERIALNAME")] public string Fmaterialname { get; set; }
        [SugarColumn(ColumnName = "FUNITID")] public string Funitid { get; set; }
        /// <summary>
        /// Quantities are decimal? to keep exact values and to let an unset quantity stay null,
        /// distinct from zero.
        /// </summary>
        [SugarColumn(ColumnName = "FREQQTY")] public decimal? Freqqty { get; set; }
        [SugarColumn(ColumnName = "FAPPROVEQTY")] public decimal? Fapproveqty { get; set; }
        /// <summary>
        /// Nullable dates keep an absent value as null rather than DateTime.MinValue.
        /// </summary>
        [SugarColumn(ColumnName = "FARRIVALDATE")] public DateTime? Farrivaldate { get; set; }
        [SugarColumn(ColumnName = "FSUGGESTPURDATE")] public DateTime? Fsuggestpurdate { get; set; }
        [SugarColumn(ColumnName = "BUYER_ORGANIZATION_ID")] public string BuyerOrganizationId { get; set; }
        [SugarColumn(ColumnName = "FSUGGESTSUPPLIERID")] public string Fsuggestsupplierid { get; set; }
        [SugarColumn(ColumnName = "WAREHOUSE_ID")] public string WarehouseId { get; set; }
        [SugarColumn(ColumnName = "FREQSTOCKUNITID")] public string Freqstockunitid { get; set; }
        [SugarColumn(ColumnName = "FREQSTOCKQTY")] public decimal? Freqstockqty { get; set; }
        [SugarColumn(ColumnName = "FPRICEUNITID")] public string Fpriceunitid { get; set; }
        [SugarColumn(ColumnName = "FPRICEUNITQTY")] public decimal? Fpriceunitqty { get; set; }
        /// <summary>
        /// Fleadtime is stored as decimal?, like the quantities, not as a TimeSpan.
        /// </summary>
        [SugarColumn(ColumnName = "FLEADTIME")] public decimal? Fleadtime { get; set; }
        [SugarColumn(ColumnName = "FMTONO")] public string Fmtono { get; set; }
        [SugarColumn(ColumnName = "FREQTRACENO")] public string Freqtraceno { get; set; }
        [SugarColumn(ColumnName = "FDEMANDBILLNO")] public string Fdemandbillno { get; set; }
        /// <summary>
        /// Fdemandbillentryseq is numeric, while Fdemandbillno beside it is text.
        /// </summary>
        [SugarColumn(ColumnName = "FDEMANDBILLENTRYSEQ")] public decimal? Fdemandbillentryseq { get; set; }
        [SugarColumn(ColumnName = "FMRPTERMINATESTATUS")] public string Fmrpterminatestatus { get; set; }
        [SugarColumn(ColumnName = "FTERMINATERID")] public string Fterminaterid { get; set; }
        [SugarColumn(ColumnName = "FTERMINATEDATE")] public DateTime? Fterminatedate { get; set; }
    }
}
