/*
 * Maps rows of MES_QA_ITEMS_DETECT_DETAIL12 for SqlSugar. New rows take their ID from an Oracle
 * sequence, and one extra property is never stored.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_QA_ITEMS_DETECT_DETAIL12")]
    public class MesQaItemsDetectDetail12
    {
        /// <summary>
        /// On Oracle, SqlSugar fills ID from SEQ_QM_ID on insert, so callers need not set Id, but
        /// the sequence must exist in the schema.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_QM_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string? FcheckResu { get; set; }

        [SugarColumn(ColumnName = "FCHECK_ITEM")]
        public string? FcheckItem { get; set; }

        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string? ReleaseNo { get; set; }

        [SugarColumn(ColumnName = "MAIN_ID")]
        public decimal? MainId { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        [SugarColumn(ColumnName = "COMPANY")]
        public string? Company { get; set; }
        [SugarColumn(ColumnName = "FACTORY")]
        public string? Factory { get; set; }

        [SugarColumn(ColumnName = "FSTAND")]
        public string? Fstand { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string? LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string? CreateBy { get; set; }

        /// <summary>
        /// IsIgnore keeps count out of the insert, update and select column lists SqlSugar
        /// generates, so it holds only values set in code.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? count { get; set; }
    }
}
