/*
 * Maps one row of the QS_QA_ITEM_XJ table for SqlSugar. Id is the primary key and is drawn from
 * its own Oracle sequence, SEQ_QS_XJ, not the one the OQC entities use. The stored columns match
 * those of the OQC header entity one for one, plus ITEM_UNIT. Like the OQC header, they are mapped
 * through SugarColumn alone, except Id, which also carries Key and Column. The last four
 * properties are marked IsIgnore, so SqlSugar never selects, inserts or updates them; they hold
 * values only when other code assigns them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// QsQaItemXj对应实体
    /// </summary>
    [Table("QS_QA_ITEM_XJ")]
    [SugarTable("QS_QA_ITEM_XJ")]
    public class QsQaItemXj 
    {
        /// <summary>
        /// Id    
        /// </summary>
        [Key]
        [Column("ID")]
        [SugarColumn(IsPrimaryKey = true,ColumnName = "ID", OracleSequenceName = "SEQ_QS_XJ")]
        public decimal? Id { get; set; }
        /// <summary>
        /// ReleaseNo    
        /// </summary>
        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string ReleaseNo { get; set; }
        /// <summary>
        /// FcheckDate    
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_DATE")]
        public DateTime? FcheckDate { get; set; }
        /// <summary>
        /// FcheckBy    
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_BY")]
        public string FcheckBy { get; set; }
        /// <summary>
        /// ItemNo    
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }
        /// <summary>
        /// FcheckResu    
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string FcheckResu { get; set; }
        /// <summary>
        /// CreateBy    
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }
        /// <summary>
        /// CreateDate    
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// LastupdateBy    
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }
        /// <summary>
        /// LastupdateDate    
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }
        /// <summary>
        /// Modify1By    
        /// </summary>
        [SugarColumn(ColumnName = "MODIFY1_BY")]
        public string Modify1By { get; set; }
        /// <summary>
        /// ItemUnit    
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_UNIT")]
        public string ItemUnit { get; set; }
        /// <summary>
        /// BillNo    
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }
        /// <summary>
        /// MoidNum 模具号    
        /// </summary>
        [SugarColumn(ColumnName = "MOID_NUM")]
        public string MoidNum { get; set; }
        /// <summary>
        /// FsubmitBy    
        /// </summary>
        [SugarColumn(ColumnName = "FSUBMIT_BY")]
        public string FsubmitBy { get; set; }
        /// <summary>
        /// FsubmitDate    
        /// </summary>
        [SugarColumn(ColumnName = "FSUBMIT_DATE")]
        public DateTime? FsubmitDate { get; set; }
        /// <summary>
        /// Fsubmit    
        /// </summary>
        [SugarColumn(ColumnName = "FSUBMIT")]
        public decimal? Fsubmit { get; set; }
        /// <summary>
        /// Remarks    
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
        /// <summary>
        /// ItemId    
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }
        /// <summary>
        /// Daa020 has no column in QS_QA_ITEM_XJ and is left null by every SqlSugar query.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Daa020 { get; set; }
        /// <summary>
        /// PlanQty is not stored. Being decimal?, an unset value is null, and adding it to another
        /// decimal? gives null rather than a sum.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public decimal? PlanQty { get; set; }
        /// <summary>
        /// ItemName mirrors the unmapped display field of the OQC header; only ItemId and ItemNo
        /// are persisted for the item.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemName { get; set; }
        /// <summary>
        /// A value set in ItemModel is dropped on save, since IsIgnore also excludes the property
        /// from updates.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemModel { get; set; }
    }
}
