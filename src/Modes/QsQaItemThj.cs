using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// QsQaItemThj对应实体 退货检验单
    /// </summary>
    [Table("QS_QA_ITEM_THJ")]
    [SugarTable("QS_QA_ITEM_THJ")]
    public class QsQaItemThj 
    {
        /// <summary>
        /// Id    
        /// </summary>
        [Key]
        [Column("ID")]
        [SugarColumn(IsPrimaryKey = true,ColumnName = "ID", OracleSequenceName = "SEQ_QS_THJ")]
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
        /// BillNo 退货单 RETURN_TYPE-RETURN_NO    
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }
        /// <summary>
        /// Sl 数量    
        /// </summary>
        [SugarColumn(ColumnName = "SL")]
        public decimal? Sl { get; set; }
        /// <summary>
        /// Bhgyy 不合格原因    
        /// </summary>
        [SugarColumn(ColumnName = "BHGYY")]
        public string Bhgyy { get; set; }
        /// <summary>
        /// Tj 送检(1 已送检)    
        /// </summary>
        [SugarColumn(ColumnName = "TJ")]
        public int? Tj { get; set; }
        /// <summary>
        /// Remarks    
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
    }
}
