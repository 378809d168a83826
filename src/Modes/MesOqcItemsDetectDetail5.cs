/*
 * Maps one row of MES_OQC_ITEMS_DETECT_DETAIL5 for SqlSugar, holding per-item check settings and
 * counts under a key from SEQ_QM_ID. Several fields share names with MesOqcCheckitemDt but not
 * types. Fstand is decimal here and string there, and WorkshopCenterCode is string here and
 * decimal there, so copying values between the two needs an explicit conversion.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_OQC_ITEMS_DETECT_DETAIL5")]
    public class MesOqcItemsDetectDetail5
    {
        /// <summary>
        /// As in the other detect tables, the key is drawn from SEQ_QM_ID on insert, so it never
        /// repeats a value already issued to MesOqcItemsDetect02 or MesOqcItemsDetectDetail12.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_QM_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        [SugarColumn(ColumnName = "FTEXT_TYPE")]
        public string FtextType { get; set; }
        /// <summary>
        /// Because this property is decimal, a standard that is not a number cannot be stored here,
        /// unlike the string Fstand of MesOqcItemsDetectDetail12.
        /// </summary>
        [SugarColumn(ColumnName = "FSTAND")]
        public decimal? Fstand { get; set; }
        [SugarColumn(ColumnName = "FUP_ALLOW")]
        public string FupAllow { get; set; }
        [SugarColumn(ColumnName = "FDOWN_ALLOW")]
        public string FdownAllow { get; set; }
        [SugarColumn(ColumnName = "SAMPLE_SIZE_NO")]
        public string SampleSizeNo { get; set; }
        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        public string FcheckLevel { get; set; }
        [SugarColumn(ColumnName = "FAC_LEVEL")]
        public string FacLevel { get; set; }
        [SugarColumn(ColumnName = "FCHECK_ITEM")]
        public string FcheckItem { get; set; }
        [SugarColumn(ColumnName = "FSPEC_REQU")]
        public string FspecRequ { get; set; }
        /// <summary>
        /// The column is named CHECK_QYT exactly as spelled, and the attribute must keep that
        /// spelling for the mapping to resolve.
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_QYT")]
        public decimal? CheckQyt { get; set; }
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string FcheckResu { get; set; }
        [SugarColumn(ColumnName = "FAC_QTY")]
        public decimal? FacQty { get; set; }
        [SugarColumn(ColumnName = "FRE_QTY")]
        public decimal? FreQty { get; set; }
        [SugarColumn(ColumnName = "FNG_QTY")]
        public decimal? FngQty { get; set; }
        [SugarColumn(ColumnName = "FNG_RATE")]
        public decimal? FngRate { get; set; }
        [SugarColumn(ColumnName = "FENTER_QTY")]
        public decimal? FenterQty { get; set; }
        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string ReleaseNo { get; set; }
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }
        [SugarColumn(ColumnName = "FCHECK_ITEM_DESC")]
        public string FcheckItemDesc { get; set; }
        [SugarColumn(ColumnName = "PROC_NO")]
        public string ProcNo { get; set; }
        [SugarColumn(ColumnName = "WORKSHOP_CENTER_CODE")]
        public string WorkshopCenterCode { get; set; }
        [SugarColumn(ColumnName = "FUNIT")]
        public string Funit { get; set; }
        [SugarColumn(ColumnName = "GIVEN_MODIFY")]
        public short? GivenModify { get; set; }
        [SugarColumn(ColumnName = "FCHECK_TOOL")]
        public string FcheckTool { get; set; }
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
        [SugarColumn(ColumnName = "FEATU_PROC")]
        public string FeatuProc { get; set; }
        /// <summary>
        /// Unqualified has no column and is excluded from inserts and updates, so it carries a
        /// value only while the object is in memory.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? Unqualified { get; set; }
    }
}
