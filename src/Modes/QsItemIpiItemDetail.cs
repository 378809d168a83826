using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// 检验单表对应实体
    /// </summary>
    [Table("QS_ITEM_IPI_ITEM_DETAIL")]
    [SugarTable("QS_ITEM_IPI_ITEM_DETAIL")]
    public class QsItemIpiItemDetail 
    {
        /// <summary>
        /// Id    
        /// </summary>
        [Key]
        [Column("ID")]
        [SugarColumn(IsPrimaryKey = true,ColumnName = "ID", OracleSequenceName = "SEQ_QS_IPI")]
        public decimal? Id { get; set; }
        /// <summary>
        /// CreateBy    
        /// </summary>
        [Column("CREATE_BY")]
        [SugarColumn(ColumnName = "CREATE_BY")]
        [StringLength(50, ErrorMessage = "创建人长度不能超出50")]
        public string CreateBy { get; set; }
        /// <summary>
        /// CreateDate    
        /// </summary>
        [Column("CREATE_DATE")]
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// FcheckResu    
        /// </summary>
        [Column("FCHECK_RESU")]
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        [StringLength(100, ErrorMessage = "检验结果长度不能超出100")]
        public string FcheckResu { get; set; }
        /// <summary>
        /// Fstand    
        /// </summary>
        [Column("FSTAND")]
        [SugarColumn(ColumnName = "FSTAND")]
        [StringLength(50, ErrorMessage = "Fstand长度不能超出50")]
        public string Fstand { get; set; }
        /// <summary>
        /// Gid    
        /// </summary>
        [Column("GID")]
        [SugarColumn(ColumnName = "GID")]
        public decimal? Gid { get; set; }
        /// <summary>
        /// Pid    
        /// </summary>
        [Column("PID")]
        [SugarColumn(ColumnName = "PID")]
        public decimal? Pid { get; set; }
        /// <summary>
        /// UpdateBy    
        /// </summary>
        [Column("UPDATE_BY")]
        [SugarColumn(ColumnName = "UPDATE_BY")]
        [StringLength(50, ErrorMessage = "更新人长度不能超出50")]
        public string UpdateBy { get; set; }
        /// <summary>
        /// UpdateDate    
        /// </summary>
        [Column("UPDATE_DATE")]
        [SugarColumn(ColumnName = "UPDATE_DATE")]
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Remarks    
        /// </summary>
        [Column("Remarks")]
        [SugarColumn(ColumnName = "Remarks")]
        [StringLength(200, ErrorMessage = "备注不能超出200")]
        public string Remarks { get; set; }

        /// <summary>
        /// 数据判定是否合格，根据更新时间与检验数据判定
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public decimal? IsPass { get; set;}
        /// <summary>
        /// 判定合格个数
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? count { get; set; }
    }
}
