/*
 * Describes QS_ITEM_IPI_ITEM rows for two mappers at once: Table, Column and Key serve
 * DataAnnotations-based tools, and the Sugar attributes drive SqlSugar. Renaming a column
 * therefore means changing both attributes on the property. On insert under Oracle, SqlSugar takes
 * Id from the SEQ_QS_IPI sequence rather than from the object. StringLength limits apply only
 * where a validator such as Validator.ValidateObject runs; SqlSugar does not check them, so an
 * over-long value is sent to the database as is. Picture is stored as raw bytes, while isCheck,
 * result and imageData are kept out of SQL.
 */
using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MES.Service.Modes
{
    /// <summary>
    /// 检验标准项目表
    /// </summary>
    [Table("QS_ITEM_IPI_ITEM")]
    [SugarTable("QS_ITEM_IPI_ITEM")]
    public class QsItemIpiItem

    {
        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Column("ID")]
        [SugarColumn(IsPrimaryKey = true, OracleSequenceName = "SEQ_QS_IPI", ColumnName = "ID")]
        public decimal? Id { get; set; }

        /// <summary>
        /// 接收水平
        /// </summary>
        [Column("FAC_LEVEL")]
        [SugarColumn(ColumnName = "FAC_LEVEL")]
        [StringLength(100, ErrorMessage = "接收水平长度不能超出100")]
        public string FacLevel { get; set; }

        /// <summary>
        /// 检验水平
        /// </summary>
        [Column("FCHECK_LEVEL")]
        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        [StringLength(100, ErrorMessage = "检验水平长度不能超出100")]
        public string FcheckLevel { get; set; }

        /// <summary>
        /// 检验方法
        /// </summary>
        [Column("INSPECTION_METHOD")]
        [SugarColumn(ColumnName = "INSPECTION_METHOD")]
        [StringLength(50, ErrorMessage = "检验方法长度不能超出50")]
        public string InspectionMethod { get; set; }

        /// <summary>
        /// 质量要求
        /// </summary>
        [Column("ITEM_MOD")]
        [SugarColumn(ColumnName = "ITEM_MOD")]
        [StringLength(500, ErrorMessage = "质量要求长度不能超出500")]
        public string ItemMod { get; set; }

        /// <summary>
        /// 等级数量
        /// </summary>
        [Column("LEVEL_NUM")]
        [SugarColumn(ColumnName = "LEVEL_NUM")]
        public decimal? LevelNum { get; set; }

        /// <summary>
        /// 标准上限
        /// </summary>
        [Column("MAX_VALUE")]
        [SugarColumn(ColumnName = "MAX_VALUE")]
        public decimal? MaxValue { get; set; }

        /// <summary>
        /// 标准下限
        /// </summary>
        [Column("MIN_VALUE")]
        [SugarColumn(ColumnName = "MIN_VALUE")]
        public decimal? MinValue { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("NOTES")]
        [SugarColumn(ColumnName = "NOTES")]
        [StringLength(100, ErrorMessage = "备注长度不能超出100")]
        public string Notes { get; set; }

        /// <summary>
        /// 检验项目
        /// </summary>
        [Column("PID")]
        [SugarColumn(ColumnName = "PID")]
        public decimal? Pid { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        [Column("PROJ_NAME")]
        [SugarColumn(ColumnName = "PROJ_NAME")]
        [StringLength(50, ErrorMessage = "项目名称长度不能超出50")]
        public string ProjName { get; set; }

        /// <summary>
        /// 检验标准编码
        /// </summary>
        [Column("QS_CODE")]
        [SugarColumn(ColumnName = "QS_CODE")]
        [StringLength(100, ErrorMessage = "检验标准编码长度不能超出100")]
        public string QsCode { get; set; }

        /// <summary>
        /// 检验标准名称
        /// </summary>
        [Column("QS_NAME")]
        [SugarColumn(ColumnName = "QS_NAME")]
        [StringLength(100, ErrorMessage = "检验标准名称长度不能超出100")]
        public string QsName { get; set; }

        /// <summary>
        /// 标准值
        /// </summary>
        [Column("STANDARD_VALUE")]
        [SugarColumn(ColumnName = "STANDARD_VALUE")]
        public decimal? StandardValue { get; set; }

        /// <summary>
        /// 使用仪器
        /// </summary>
        [Column("USING_INSTRUMENTS")]
        [SugarColumn(ColumnName = "USING_INSTRUMENTS")]
        [StringLength(50, ErrorMessage = "使用仪表长度不能超出50")]
        public string UsingInstruments { get; set; }

        /// <summary>
        /// 是否合格
        /// </summary>
        [Column("IS_PASS")]
        [SugarColumn(ColumnName = "IS_PASS")]
        public decimal? IsPass { get; set; }
        /// <summary>
        /// 判断选项卡
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int? isCheck { get; set; }
        /// <summary>
        /// 附件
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
        /// 备注
        /// </summary>
        [Column("Remarks")]
        [SugarColumn(ColumnName = "Remarks")]
        [StringLength(200, ErrorMessage = "备注不能超出200")]
        public string Remarks { get; set; }
        /// <summary>
        /// Like isCheck and imageData, IsIgnore keeps this property out of SqlSugar's generated
        /// SQL, so a value set here is never saved and is null on rows loaded by SqlSugar. Unlike
        /// the stored properties, it also has no Column attribute.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string result { get; set; }
        /// <summary>
        /// Also ignored by SqlSugar, so this string lives only in memory. It is separate from the
        /// PICTURE byte array, the property that is actually stored, and filling one does not fill
        /// the other.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string imageData { get; set; }
    }
}
