/*
 * Maps rows of MES_QA_IQC_ITEM for SqlSugar. It shares several column names with the Mes_Qa_Iqc
 * mapping, such as FAC_LEVEL, FCHECK_ITEM and FSTAND, and adds ReleaseNo, Factory, Company and two
 * quantities.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_QA_IQC_ITEM")]
    public class MesQaIqcItem
    {
        /// <summary>
        /// Id is a decimal? without IsPrimaryKey, so SqlSugar does not treat it as the key and it
        /// may be null.
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public decimal? Id { get; set; }

        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string? ReleaseNo { get; set; }

        [SugarColumn(ColumnName = "FAC_LEVEL")]
        public string? FacLevel { get; set; }

        [SugarColumn(ColumnName = "FCHECK_ITEM")]
        public string? FcheckItem { get; set; }

        [SugarColumn(ColumnName = "FCHECK_TOOL")]
        public string? FcheckTool { get; set; }

        [SugarColumn(ColumnName = "FDOWN_ALLOW")]
        public string? FdownAllow { get; set; }

        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        public string? FcheckLevel { get; set; }

        [SugarColumn(ColumnName = "FSTAND")]
        public string? Fstand { get; set; }

        [SugarColumn(ColumnName = "FUP_ALLOW")]
        public string? FupAllow { get; set; }

        [SugarColumn(ColumnName = "SAMPLE_SIZE_NO")]
        public string? SampleSizeNo { get; set; }

        [SugarColumn(ColumnName = "FSPEC_REQU")]
        public string? FspecRequ { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string? Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string? Company { get; set; }

        /// <summary>
        /// CheckQyt and FreQty are decimal?, so with CheckQyt 5 and FreQty null, CheckQyt + FreQty
        /// is null.
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_QYT")]
        public decimal? CheckQyt { get; set; }

        [SugarColumn(ColumnName = "FRE_QTY")]
        public decimal? FreQty { get; set; }
    }
}
