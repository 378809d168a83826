using System;
using SqlSugar;


namespace MES.Service.Modes
{
    /// <summary>
    /// Maps MES_QA_ITEMS_DETECT_DETAIL5 through SqlSugar only, with no data-annotation attributes,
    /// so no length limits are checked in code and DataAnnotations validation sees nothing here.
    /// Unlike MesQaItemsDetect02, the primary key names no Oracle sequence, so every new row must
    /// have its ID set before insert. Rows share RELEASE_NO with the inspection sheet table, but no
    /// foreign key or navigation is declared, so the link is kept only by matching values.
    /// Tolerances FUP_ALLOW and FDOWN_ALLOW are stored as text while the standard value FSTAND is a
    /// decimal, so any comparison has to parse them first and handle null or non-numeric text.
    /// FNG_RATE is stored rather than derived, so it can drift from FNG_QTY and CHECK_QYT unless
    /// callers keep them in step. The column name CHECK_QYT must stay spelled this way, since it
    /// maps to the table as written.
    /// </summary>
    [SugarTable("MES_QA_ITEMS_DETECT_DETAIL5")]
    public class MesQaItemsDetectDetail5
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName="ID", IsPrimaryKey=true)]
        public decimal Id { get; set; }

        /// <summary>
        /// FTEXT_TYPE
        /// </summary>
        [SugarColumn(ColumnName="FTEXT_TYPE")]
        public string FtextType { get; set; }

        /// <summary>
        /// FSTAND
        /// </summary>
        [SugarColumn(ColumnName="FSTAND")]
        public decimal? Fstand { get; set; }

        /// <summary>
        /// FUP_ALLOW
        /// </summary>
        [SugarColumn(ColumnName="FUP_ALLOW")]
        public string FupAllow { get; set; }

        /// <summary>
        /// FDOWN_ALLOW
        /// </summary>
        [SugarColumn(ColumnName="FDOWN_ALLOW")]
        public string FdownAllow { get; set; }

        /// <summary>
        /// SAMPLE_SIZE_NO
        /// </summary>
        [SugarColumn(ColumnName="SAMPLE_SIZE_NO")]
        public string SampleSizeNo { get; set; }

        /// <summary>
        /// FCHECK_LEVEL
        /// </summary>
        [SugarColumn(ColumnName="FCHECK_LEVEL")]
        public string FcheckLevel { get; set; }

        /// <summary>
        /// FAC_LEVEL
        /// </summary>
        [SugarColumn(ColumnName="FAC_LEVEL")]
        public string FacLevel { get; set; }

        /// <summary>
        /// FCHECK_ITEM
        /// </summary>
        [SugarColumn(ColumnName="FCHECK_ITEM")]
        public string FcheckItem { get; set; }

        /// <summary>
        /// FSPEC_REQU
        /// </summary>
        [SugarColumn(ColumnName="FSPEC_REQU")]
        public string FspecRequ { get; set; }

        /// <summary>
        /// CHECK_QYT
        /// </summary>
        [SugarColumn(ColumnName="CHECK_QYT")]
        public decimal? CheckQyt { get; set; }

        /// <summary>
        /// FCHECK_RESU
        /// </summary>
        [SugarColumn(ColumnName="FCHECK_RESU")]
        public string FcheckResu { get; set; }

        /// <summary>
        /// FAC_QTY
        /// </summary>
        [SugarColumn(ColumnName="FAC_QTY")]
        public decimal? FacQty { get; set; }

        /// <summary>
        /// FRE_QTY
        /// </summary>
        [SugarColumn(ColumnName="FRE_QTY")]
        public decimal? FreQty { get; set; }

        /// <summary>
        /// FNG_QTY
        /// </summary>
        [SugarColumn(ColumnName="FNG_QTY")]
        public decimal? FngQty { get; set; }

        /// <summary>
        /// FNG_RATE
        /// </summary>
        [SugarColumn(ColumnName="FNG_RATE")]
        public decimal? FngRate { get; set; }

        /// <summary>
        /// FENTER_QTY
        /// </summary>
        [SugarColumn(ColumnName="FENTER_QTY")]
        public decimal? FenterQty { get; set; }

        /// <summary>
        /// RELEASE_NO
        /// </summary>
        [SugarColumn(ColumnName="RELEASE_NO")]
        public string ReleaseNo { get; set; }

        /// <summary>
        /// COMPANY
        /// </summary>
        [SugarColumn(ColumnName="COMPANY")]
        public string Company { get; set; }

        /// <summary>
        /// FACTORY
        /// </summary>
        [SugarColumn(ColumnName="FACTORY")]
        public string Factory { get; set; }

        /// <summary>
        /// FCHECK_ITEM_DESC
        /// </summary>
        [SugarColumn(ColumnName="FCHECK_ITEM_DESC")]
        public string FcheckItemDesc { get; set; }

        /// <summary>
        /// PROC_NO
        /// </summary>
        [SugarColumn(ColumnName="PROC_NO")]
        public string ProcNo { get; set; }

        /// <summary>
        /// WORKSHOP_CENTER_CODE
        /// </summary>
        [SugarColumn(ColumnName="WORKSHOP_CENTER_CODE")]
        public string WorkshopCenterCode { get; set; }

        /// <summary>
        /// FUNIT
        /// </summary>
        [SugarColumn(ColumnName="FUNIT")]
        public string Funit { get; set; }

        /// <summary>
        /// GIVEN_MODIFY
        /// </summary>
        [SugarColumn(ColumnName="GIVEN_MODIFY")]
        public short? GivenModify { get; set; }

        /// <summary>
        /// FCHECK_TOOL
        /// </summary>
        [SugarColumn(ColumnName="FCHECK_TOOL")]
        public string FcheckTool { get; set; }

        /// <summary>
        /// LASTUPDATE_BY
        /// </summary>
        [SugarColumn(ColumnName="LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        /// <summary>
        /// LASTUPDATE_DATE
        /// </summary>
        [SugarColumn(ColumnName="LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// REMARKS
        /// </summary>
        [SugarColumn(ColumnName="REMARKS")]
        public string Remarks { get; set; }

        /// <summary>
        /// Not stored: the count of "×" sample rows, set by the caller that reads the item.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? Unqualified { get; set; }
    }
}
