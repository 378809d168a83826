/*
 * Maps one row of the MES_QUALITY_STANDARD table onto a plain property bag with no behaviour of
 * its own. The class and each mapped property carry two name bindings: SqlSugar's SugarTable or
 * SugarColumn, and DataAnnotations' Table or Column. Renaming a table or column therefore means
 * editing both attributes, or the two mappings will point at different names. StringLength limits
 * only take effect where DataAnnotations validation runs. QsType's limit of 1 rejects a value such
 * as "12". Fsubmit follows its summary's convention: 1 is approved, and 0 or null is not. Numeric
 * and date columns are nullable, so an unset database value reads back as null rather than zero.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 检验标准表
    /// </summary>
    [Table("MES_QUALITY_STANDARD")]
    [SugarTable("MES_QUALITY_STANDARD")]
    public class MesQualityStandard
    {
           /// <summary>
           /// The empty parameterless constructor lets SqlSugar and other mappers create the object
           /// and then assign its properties. Nothing is initialised: strings and nullable values
           /// start as null, Id starts as 0, and Picture is null rather than an empty array.
           /// </summary>
           public MesQualityStandard(){
           

           }
        /// <summary>
        /// ID
        /// </summary>
           [Key]
       
        [SugarColumn(ColumnName="ID")]
           [Column("ID")]

        public decimal Id { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
           [StringLength(20, ErrorMessage = "创建人长度不能超出20")]
        [SugarColumn(ColumnName="CREATE_BY")]
           [Column("CREATE_BY")]

        public string CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        
        [SugarColumn(ColumnName="CREATE_DATE")]
           [Column("CREATE_DATE")]

        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 接收水平
        /// </summary>
           [StringLength(100, ErrorMessage = "接收水平长度不能超出100")]
        [SugarColumn(ColumnName="FAC_LEVEL")]
           [Column("FAC_LEVEL")]

        public string FacLevel { get; set; }

        /// <summary>
        /// 检验水平
        /// </summary>
           [StringLength(100, ErrorMessage = "检验水平长度不能超出100")]
        [SugarColumn(ColumnName="FCHECK_LEVEL")]
           [Column("FCHECK_LEVEL")]

        public string FcheckLevel { get; set; }

        /// <summary>
        /// 审核1为通过，0或空为未通过
        /// </summary>
        
        [SugarColumn(ColumnName="FSUBMIT")]
           [Column("FSUBMIT")]

        public decimal? Fsubmit { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
           [StringLength(50, ErrorMessage = "审核人长度不能超出50")]
        [SugarColumn(ColumnName="FSUBMIT_BY")]
           [Column("FSUBMIT_BY")]

        public string FsubmitBy { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        
        [SugarColumn(ColumnName="FSUBMIT_DATE")]
           [Column("FSUBMIT_DATE")]

        public DateTime? FsubmitDate { get; set; }

        /// <summary>
        /// 检验度
        /// </summary>
        
        [SugarColumn(ColumnName="INSPECTION_LEVEL")]
           [Column("INSPECTION_LEVEL")]

        public decimal? InspectionLevel { get; set; }

        /// <summary>
        /// 检验方法
        /// </summary>
           [StringLength(50, ErrorMessage = "检验方法长度不能超出50")]
        [SugarColumn(ColumnName="INSPECTION_METHOD")]
           [Column("INSPECTION_METHOD")]

        public string InspectionMethod { get; set; }

        /// <summary>
        /// 质量要求
        /// </summary>
           [StringLength(500, ErrorMessage = "质量要求长度不能超出500")]
        [SugarColumn(ColumnName="ITEM_MOD")]
           [Column("ITEM_MOD")]

        public string ItemMod { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
           [StringLength(50, ErrorMessage = "物料编号长度不能超出50")]
        [SugarColumn(ColumnName="ITEM_NO")]
           [Column("ITEM_NO")]

        public string ItemNo { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        
        [SugarColumn(ColumnName="LEVEL_NUM")]
           [Column("LEVEL_NUM")]

        public decimal? LevelNum { get; set; }

        /// <summary>
        /// 规格上限
        /// </summary>
        
        [SugarColumn(ColumnName="MAX_VALUE")]
           [Column("MAX_VALUE")]

        public decimal? MaxValue { get; set; }

        /// <summary>
        /// 规格下限
        /// </summary>
        
        [SugarColumn(ColumnName="MIN_VALUE")]
           [Column("MIN_VALUE")]

        public decimal? MinValue { get; set; }

        /// <summary>
        /// 模具编码
        /// </summary>
           [StringLength(50, ErrorMessage = "模具号长度不能超出50")]
        [SugarColumn(ColumnName="MOID_NUM")]
           [Column("MOID_NUM")]

        public string MoidNum { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
           [StringLength(100, ErrorMessage = "备注长度不能超出100")]
        [SugarColumn(ColumnName="NOTES")]
           [Column("NOTES")]

        public string Notes { get; set; }

        /// <summary>
        /// 检验图片
        /// </summary>
        
        [SugarColumn(ColumnName="PICTURE")]
           [Column("PICTURE")]

        public byte[] Picture { get; set; }

        /// <summary>
        /// Picturename
        /// </summary>
           [StringLength(32, ErrorMessage = "Picturename长度不能超出32")]
        [SugarColumn(ColumnName="PICTURENAME")]
           [Column("PICTURENAME")]

        public string Picturename { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
           [StringLength(50, ErrorMessage = "项目名称长度不能超出50")]
        [SugarColumn(ColumnName="PROJ_NAME")]
           [Column("PROJ_NAME")]

        public string ProjName { get; set; }

        /// <summary>
        /// 检验标准编号
        /// </summary>
           [StringLength(100, ErrorMessage = "检验标准编码长度不能超出100")]
        [SugarColumn(ColumnName="QS_CODE")]
           [Column("QS_CODE")]

        public string QsCode { get; set; }

        /// <summary>
        /// 检验标准名称
        /// </summary>
           [StringLength(100, ErrorMessage = "检验标准名称长度不能超出100")]
        [SugarColumn(ColumnName="QS_NAME")]
           [Column("QS_NAME")]

        public string QsName { get; set; }

        /// <summary>
        /// 1为首检，2为巡检，3为入库检
        /// </summary>
           [StringLength(1, ErrorMessage = "1为首检，2为巡检，3为入库检长度不能超出1")]
        [SugarColumn(ColumnName="QS_TYPE")]
           [Column("QS_TYPE")]

        public string QsType { get; set; }

        /// <summary>
        /// 标准值
        /// </summary>
        
        [SugarColumn(ColumnName="STANDARD_VALUE")]
           [Column("STANDARD_VALUE")]

        public decimal? StandardValue { get; set; }

        /// <summary>
        /// 使用仪表
        /// </summary>
           [StringLength(50, ErrorMessage = "使用仪表长度不能超出50")]
        [SugarColumn(ColumnName="USING_INSTRUMENTS")]
           [Column("USING_INSTRUMENTS")]

        public string UsingInstruments { get; set; }

    }
}
