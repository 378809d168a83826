/*
 * Maps one row of the QS_ITEM_OQC_ITEM table to a SqlSugar entity, and also declares the same
 * table and column names through the DataAnnotations Table and Column attributes. The primary key
 * Id is drawn from the Oracle sequence SEQ_QS_RKJ, which the OQC detail and header entities also
 * use, so an id drawn for one of the three tables is not handed out again to another. The
 * StringLength limits take effect only where DataAnnotations validation is run; they mark the most
 * text each column is meant to accept. Properties marked IsIgnore hold values for callers and are
 * never read from or written to the table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// OQC-工序检验单行对应实体
    /// </summary>
    [Table("QS_ITEM_OQC_ITEM")]
    [SugarTable("QS_ITEM_OQC_ITEM")]
    public class QsItemOqcItem 
    {
        /// <summary>
        /// FacLevel    
        /// </summary>
        [Column("FAC_LEVEL")]
        [SugarColumn(ColumnName = "FAC_LEVEL")]
        [StringLength(100, ErrorMessage = "接收水平长度不能超出100")]
        public string FacLevel { get; set; }
        /// <summary>
        /// FcheckLevel    
        /// </summary>
        [Column("FCHECK_LEVEL")]
        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        [StringLength(100, ErrorMessage = "检验水平长度不能超出100")]
        public string FcheckLevel { get; set; }
        /// <summary>
        /// Id    
        /// </summary>
        [Column("ID")]
        [SugarColumn(IsPrimaryKey = true,ColumnName = "ID", OracleSequenceName = "SEQ_QS_RKJ")]
        public decimal? Id { get; set; }
        /// <summary>
        /// InspectionMethod    
        /// </summary>
        [Column("INSPECTION_METHOD")]
        [SugarColumn(ColumnName = "INSPECTION_METHOD")]
        [StringLength(50, ErrorMessage = "检验方法长度不能超出50")]
        public string InspectionMethod { get; set; }
        /// <summary>
        /// IsPass    
        /// </summary>
        [Column("IS_PASS")]
        [SugarColumn(ColumnName = "IS_PASS")]
        public decimal? IsPass { get; set; }
        /// <summary>
        /// ItemMod    
        /// </summary>
        [Column("ITEM_MOD")]
        [SugarColumn(ColumnName = "ITEM_MOD")]
        [StringLength(500, ErrorMessage = "质量要求长度不能超出500")]
        public string ItemMod { get; set; }
        /// <summary>
        /// LevelNum    
        /// </summary>
        [Column("LEVEL_NUM")]
        [SugarColumn(ColumnName = "LEVEL_NUM")]
        public decimal? LevelNum { get; set; }
        /// <summary>
        /// MaxValue    
        /// </summary>
        [Column("MAX_VALUE")]
        [SugarColumn(ColumnName = "MAX_VALUE")]
        public decimal? MaxValue { get; set; }
        /// <summary>
        /// MinValue    
        /// </summary>
        [Column("MIN_VALUE")]
        [SugarColumn(ColumnName = "MIN_VALUE")]
        public decimal? MinValue { get; set; }
        /// <summary>
        /// Notes    
        /// </summary>
        [Column("NOTES")]
        [SugarColumn(ColumnName = "NOTES")]
        [StringLength(100, ErrorMessage = "备注长度不能超出100")]
        public string Notes { get; set; }
        /// <summary>
        /// Pid    
        /// </summary>
        [Column("PID")]
        [SugarColumn(ColumnName = "PID")]
        public decimal? Pid { get; set; }
        /// <summary>
        /// ProjName    
        /// </summary>
        [Column("PROJ_NAME")]
        [SugarColumn(ColumnName = "PROJ_NAME")]
        [StringLength(50, ErrorMessage = "项目名称长度不能超出50")]
        public string ProjName { get; set; }
        /// <summary>
        /// QsCode    
        /// </summary>
        [Column("QS_CODE")]
        [SugarColumn(ColumnName = "QS_CODE")]
        [StringLength(100, ErrorMessage = "检验标准编码长度不能超出100")]
        public string QsCode { get; set; }
        /// <summary>
        /// QsName    
        /// </summary>
        [Column("QS_NAME")]
        [SugarColumn(ColumnName = "QS_NAME")]
        [StringLength(100, ErrorMessage = "检验标准名称长度不能超出100")]
        public string QsName { get; set; }
        /// <summary>
        /// StandardValue    
        /// </summary>
        [Column("STANDARD_VALUE")]
        [SugarColumn(ColumnName = "STANDARD_VALUE")]
        public decimal? StandardValue { get; set; }
        /// <summary>
        /// UsingInstruments    
        /// </summary>
        [Column("USING_INSTRUMENTS")]
        [SugarColumn(ColumnName = "USING_INSTRUMENTS")]
        [StringLength(50, ErrorMessage = "使用仪表长度不能超出50")]
        public string UsingInstruments { get; set; }

        /// <summary>
        /// 是否必检    
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? isCheck { get; set; }
        /// <summary>
        /// 图片物料质量要求相关图片      
        /// </summary>
        [Column("PICTURE")]
        [SugarColumn(ColumnName = "PICTURE")]
        public byte[] Picture { get; set; }
        /// <summary>
        /// Picturename    
        /// </summary>
        [Column("PICTURENAME")]
        [SugarColumn(ColumnName = "PICTURENAME")]
        [StringLength(32, ErrorMessage = "Picturename长度不能超出32")]
        public string Picturename { get; set; }
        /// <summary>
        /// Remarks    
        /// </summary>
        [Column("Remarks")]
        [SugarColumn(ColumnName = "Remarks")]
        [StringLength(200, ErrorMessage = "备注不能超出200")]
        public string Remarks { get; set; }
        /// <summary>
        /// 抽检数 
        /// </summary>
        [Column("FRE_QTY")]
        [SugarColumn(ColumnName = "FRE_QTY")]
        public decimal? FreQty { get; set; }

        /// <summary>
        /// Result has no column, so SqlSugar skips it on insert, update and query, and a freshly
        /// loaded row has it null until other code sets it. It is free text, unlike the stored
        /// IsPass, which is a decimal column. Removing the IsIgnore flag would make SqlSugar expect
        /// a column named after the property in QS_ITEM_OQC_ITEM.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Result { get; set; }

        /// <summary>
        /// imageData is also kept out of the table. The stored image bytes live in Picture (the
        /// PICTURE column), and their name lives in Picturename, which is capped at 32 characters.
        /// Nothing in this class links imageData to Picture, so filling one from the other is up to
        /// the caller.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string imageData { get; set; }
        
        /// <summary>
        /// 非合格个数 
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? Unqualified { get; set; }

    }
}
