/*
 * Maps one row of MES_OQC_ITEMS_DETECT_DETAIL12 for SqlSugar. Its Id comes from SEQ_QM_ID, the
 * sequence MesOqcItemsDetect02 also uses, and MainId has the same decimal type as that class's Id.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_OQC_ITEMS_DETECT_DETAIL12")]
    public class MesOqcItemsDetectDetail12
    {
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_QM_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string FcheckResu { get; set; }
        [SugarColumn(ColumnName = "FCHECK_ITEM")]
        public string FcheckItem { get; set; }
        [SugarColumn(ColumnName = "ITEM_BARCODE")]
        public string ItemBarcode { get; set; }
        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string ReleaseNo { get; set; }
        [SugarColumn(ColumnName = "MAIN_ID")]
        public decimal? MainId { get; set; }
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }
        [SugarColumn(ColumnName = "FSTAND")]
        public string Fstand { get; set; }
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }
        /// <summary>
        /// count has no column and is skipped on insert and update. Any projection into this type
        /// must use the lowercase name exactly as written.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? count { get; set; }
    }
}
