/*
 * Maps one header row of the QS_ITEM_OQC_REQ table for SqlSugar, keyed by Id from the Oracle
 * sequence SEQ_QS_RKJ, which the OQC item and detail entities share. Only the class carries a
 * DataAnnotations Table attribute; every stored property is mapped through SugarColumn alone. No
 * StringLength limits are declared, so text length is bounded only by the table itself. The last
 * eight properties are marked IsIgnore, so SqlSugar leaves them out of every insert, update and
 * select. They stay null after a plain query unless other code fills them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// OQC-工序检验单抬头对应实体
    /// </summary>
    [Table("QS_ITEM_OQC_REQ")]
    [SugarTable("QS_ITEM_OQC_REQ")]
    public class QsItemOqcReq 
    {
        /// <summary>
        /// Id    
        /// </summary>
        [Column("ID")]
        [SugarColumn(IsPrimaryKey = true,ColumnName = "ID", OracleSequenceName = "SEQ_QS_RKJ")]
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
        /// ItemName is not stored here; only ItemId and ItemNo identify the item in this table.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemName { get; set; }
        /// <summary>
        /// ItemModel is unmapped like ItemName, and a value written here never reaches the
        /// database.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemModel { get; set; }
        /// <summary>
        /// TaskNo has no column and stays null unless it is set after loading.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string TaskNo { get; set; }
        /// <summary>
        /// CbillNo is kept apart from the stored BillNo; only BillNo is written to BILL_NO.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string CbillNo { get; set; }
        /// <summary>
        /// Dab001 is unmapped, so renaming it changes nothing in the table.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Dab001 { get; set; }
        /// <summary>
        /// Daa015 is unmapped, just like Dab001.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Daa015 { get; set; }
        /// <summary>
        /// LineNo is unmapped, and none of the stored properties in this class maps a line column.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string LineNo { get; set; }
        /// <summary>
        /// Quantity is the only unmapped numeric property here. Because it is decimal?, it reads as
        /// null rather than zero when it is not set.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public decimal? Quantity { get; set; }
    }
}
