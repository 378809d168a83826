/*
 * Maps one row of MES_OQC_ITEMS_DETECT_02 for SqlSugar: a key generated from a sequence, nullable
 * audit, check and quantity columns, and five display-only properties that are not columns. The
 * key sequence SEQ_QM_ID is also named by MesOqcItemsDetectDetail12 and MesOqcItemsDetectDetail5,
 * so inserts into any of the three tables draw from one number series.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_OQC_ITEMS_DETECT_02")]
    public class MesOqcItemsDetect02
    {
        /// <summary>
        /// On insert under Oracle, SqlSugar takes Id from SEQ_QM_ID rather than from the value set
        /// on the object. As the primary key, it is also what updates and deletes by entity match
        /// on.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_QM_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string ReleaseNo { get; set; }
        [SugarColumn(ColumnName = "FCHECK_BY")]
        public string FcheckBy { get; set; }
        [SugarColumn(ColumnName = "FSUBMIT")]
        public decimal? Fsubmit { get; set; }
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string FcheckResu { get; set; }
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }
        [SugarColumn(ColumnName = "FSECOND_RESU")]
        public string FsecondResu { get; set; }
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }
        [SugarColumn(ColumnName = "ISMODIFY1")]
        public decimal? Ismodify1 { get; set; }
        [SugarColumn(ColumnName = "MODIFY1_BY")]
        public string Modify1By { get; set; }
        [SugarColumn(ColumnName = "MODIFY1_DATE")]
        public DateTime? Modify1Date { get; set; }
        [SugarColumn(ColumnName = "FCANCEL")]
        public string Fcancel { get; set; }
        [SugarColumn(ColumnName = "FCHECK_DATE")]
        public DateTime? FcheckDate { get; set; }
        [SugarColumn(ColumnName = "PLAN_QTY")]
        public decimal? PlanQty { get; set; }
        [SugarColumn(ColumnName = "REMEKE")]
        public string Remeke { get; set; }
        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }
        [SugarColumn(ColumnName = "SALE_ORDER_NO")]
        public string SaleOrderNo { get; set; }
        [SugarColumn(ColumnName = "DEPOT_ID")]
        public decimal? DepotId { get; set; }
        /// <summary>
        /// The IsIgnore properties from here to the end have no column. SqlSugar leaves them out of
        /// inserts and updates, so they hold a value only when code sets them in memory or a query
        /// projects into them.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemName { get; set; }
        [SugarColumn(IsIgnore = true)]
        public string ItemModel { get; set; }
        [SugarColumn(IsIgnore = true)]
        public string CreateUser { get; set; }
        [SugarColumn(IsIgnore = true)]
        public string FcheckUser { get; set; }
        [SugarColumn(IsIgnore = true)]
        public string DepotName { get; set; }
    }
}
