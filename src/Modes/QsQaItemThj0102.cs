using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MES.Service.Modes
{
    /// <summary>
    /// QS_QA_ITEM_THJ01 退货检验项目表
    /// </summary>
    [SugarTable("QS_QA_ITEM_THJ01")]
    [Table("QS_QA_ITEM_THJ01")]
    public class QsQaItemThj01
    {
        /// <summary>
        /// FacLevel FacLevel
        /// </summary>
        [SugarColumn(ColumnName = "FAC_LEVEL")]
        [StringLength(100, ErrorMessage = "接收水平长度不能超出100")]
        [Column("FAC_LEVEL")]
        
        public string FacLevel { get; set; }

        /// <summary>
        /// FcheckLevel FcheckLevel
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        [StringLength(100, ErrorMessage = "检验水平长度不能超出100")]
        [Column("FCHECK_LEVEL")]
        
        public string FcheckLevel { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, OracleSequenceName = "SEQ_QS_THJ", ColumnName = "ID")]
        [Column("ID")]
        
        public decimal? Id { get; set; }

        /// <summary>
        /// InspectionMethod InspectionMethod
        /// </summary>
        [SugarColumn(ColumnName = "INSPECTION_METHOD")]
        [StringLength(50, ErrorMessage = "检验方法长度不能超出50")]
        [Column("INSPECTION_METHOD")]
        
        public string InspectionMethod { get; set; }

        /// <summary>
        /// IsPass IsPass
        /// </summary>
        [SugarColumn(ColumnName = "IS_PASS")]
        [Column("IS_PASS")]
        
        public decimal? IsPass { get; set; }

        /// <summary>
        /// ItemMod ItemMod
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_MOD")]
        [StringLength(500, ErrorMessage = "质量要求长度不能超出500")]
        [Column("ITEM_MOD")]
        
        public string ItemMod { get; set; }

        /// <summary>
        /// LevelNum LevelNum
        /// </summary>
        [SugarColumn(ColumnName = "LEVEL_NUM")]
        [Column("LEVEL_NUM")]
        
        public decimal? LevelNum { get; set; }

        /// <summary>
        /// MaxValue MaxValue
        /// </summary>
        [SugarColumn(ColumnName = "MAX_VALUE")]
        [Column("MAX_VALUE")]
        
        public decimal? MaxValue { get; set; }

        /// <summary>
        /// MinValue MinValue
        /// </summary>
        [SugarColumn(ColumnName = "MIN_VALUE")]
        [Column("MIN_VALUE")]
        
        public decimal? MinValue { get; set; }

        /// <summary>
        /// Notes Notes
        /// </summary>
        [SugarColumn(ColumnName = "NOTES")]
        [StringLength(100, ErrorMessage = "备注长度不能超出100")]
        [Column("NOTES")]
        
        public string Notes { get; set; }

        /// <summary>
        /// Pid Pid
        /// </summary>
        [SugarColumn(ColumnName = "PID")]
        [Column("PID")]
        
        public decimal? Pid { get; set; }

        /// <summary>
        /// ProjName ProjName
        /// </summary>
        [SugarColumn(ColumnName = "PROJ_NAME")]
        [StringLength(50, ErrorMessage = "项目名称长度不能超出50")]
        [Column("PROJ_NAME")]
        
        public string ProjName { get; set; }

        /// <summary>
        /// QsCode QsCode
        /// </summary>
        [SugarColumn(ColumnName = "QS_CODE")]
        [StringLength(100, ErrorMessage = "检验标准编码长度不能超出100")]
        [Column("QS_CODE")]
        
        public string QsCode { get; set; }

        /// <summary>
        /// QsName QsName
        /// </summary>
        [SugarColumn(ColumnName = "QS_NAME")]
        [StringLength(100, ErrorMessage = "检验标准名称长度不能超出100")]
        [Column("QS_NAME")]
        
        public string QsName { get; set; }

        /// <summary>
        /// StandardValue StandardValue
        /// </summary>
        [SugarColumn(ColumnName = "STANDARD_VALUE")]
        [Column("STANDARD_VALUE")]
        
        public decimal? StandardValue { get; set; }

        /// <summary>
        /// UsingInstruments UsingInstruments
        /// </summary>
        [SugarColumn(ColumnName = "USING_INSTRUMENTS")]
        [StringLength(50, ErrorMessage = "使用仪表长度不能超出50")]
        [Column("USING_INSTRUMENTS")]
        
        public string UsingInstruments { get; set; }

        /// <summary>
        /// Not mapped to any column, because IsIgnore makes SqlSugar skip this property on insert,
        /// update and select. It only carries a per-request check flag between caller and client,
        /// so it is always null on rows read from the database.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? isCheck { get; set; }

        /// <summary>
        /// Picture
        /// </summary>
        [SugarColumn(ColumnName = "PICTURE")]
        [Column("PICTURE")]
        
        public byte[] Picture { get; set; }

        /// <summary>
        /// Remarks
        /// </summary>
        [SugarColumn(ColumnName = "Remarks")]
        [StringLength(200, ErrorMessage = "备注不能超出200")]
        [Column("Remarks")]
        
        public string Remarks { get; set; }

        /// <summary>
        /// result
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string result { get; set; }
    }

    /// <summary>
    /// QS_QA_ITEM_THJ02 退货检验抽检表
    /// </summary>
    [SugarTable("QS_QA_ITEM_THJ02")]
    [Table("QS_QA_ITEM_THJ02")]
    public class QsQaItemThj02
    {
        /// <summary>
        /// CreateBy
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        [StringLength(50, ErrorMessage = "创建人长度不能超出50")]
        [Column("CREATE_BY")]
        
        public string CreateBy { get; set; }

        /// <summary>
        /// CreateDate
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        [Column("CREATE_DATE")]
        
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// FcheckResu FcheckResu
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        [StringLength(100, ErrorMessage = "检验结果长度不能超出100")]
        [Column("FCHECK_RESU")]
        
        public string FcheckResu { get; set; }

        /// <summary>
        /// Fstand Fstand
        /// </summary>
        [SugarColumn(ColumnName = "FSTAND")]
        [StringLength(50, ErrorMessage = "Fstand长度不能超出50")]
        [Column("FSTAND")]
        
        public string Fstand { get; set; }

        /// <summary>
        /// 任务外键
        /// </summary>
        [SugarColumn(ColumnName = "GID")]
        [Column("GID")]
        
        public decimal? Gid { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, OracleSequenceName = "SEQ_QS_THJ", ColumnName = "ID")]
        [Column("ID")]
        
        public decimal? Id { get; set; }

        /// <summary>
        /// Pid Pid
        /// </summary>
        [SugarColumn(ColumnName = "PID")]
        [Column("PID")]
        
        public decimal? Pid { get; set; }

        /// <summary>
        /// UpdateBy
        /// </summary>
        [SugarColumn(ColumnName = "UPDATE_BY")]
        [StringLength(50, ErrorMessage = "更新人长度不能超出50")]
        [Column("UPDATE_BY")]
        
        public string UpdateBy { get; set; }

        /// <summary>
        /// UpdateDate
        /// </summary>
        [SugarColumn(ColumnName = "UPDATE_DATE")]
        [Column("UPDATE_DATE")]
        
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Remarks
        /// </summary>
        [SugarColumn(ColumnName = "Remarks")]
        [StringLength(200, ErrorMessage = "备注不能超出200")]
        [Column("Remarks")]
        
        public string Remarks { get; set; }

        /// <summary>
        /// Factory
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        [Column("FACTORY")]
        
        public string Factory { get; set; }

        /// <summary>
        /// Company
        /// </summary>
        [SugarColumn(ColumnName = "COMPANY")]
        [Column("COMPANY")]
        
        public string Company { get; set; }
    }
}
