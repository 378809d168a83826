namespace MES.Service.Modes;

using System;
using SqlSugar;

/// <summary>
/// 站底检验标准
/// </summary>
[SugarTable("MES_OQC_CHECKITEM")]
public partial class MesOqcCheckitem
{
    /// <summary>
    /// Id has no sequence set, so the caller must set it before insert.
    /// </summary>
    [SugarColumn(ColumnName = "ID")]
    public decimal Id { get; set; }

    [SugarColumn(ColumnName = "CREATE_BY")]
    public string? CreateBy { get; set; }

    [SugarColumn(ColumnName = "CREATE_DATE")]
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// LASTUPDATE_BY and LASTUPDATE_DATE are separate from CREATE_BY and CREATE_DATE; filling them
    /// is left to the code that saves the record.
    /// </summary>
    [SugarColumn(ColumnName = "LASTUPDATE_BY")]
    public string? LastupdateBy { get; set; }

    [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
    public DateTime? LastupdateDate { get; set; }

    [SugarColumn(ColumnName = "MEMO")]
    public string? Memo { get; set; }

    /// <summary>
    /// 物料号码 
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_NO")]
    public string ItemNo { get; set; } = null!;

    /// <summary>
    /// 检验类型（1重量；2尺寸；3外观，4颜色、5其他）
    /// </summary>
    [SugarColumn(ColumnName = "FTYPE")]
    public string? Ftype { get; set; }

    /// <summary>
    /// 检验内容（1包装检验2功能检验）
    /// </summary>
    [SugarColumn(ColumnName = "CHECK_TYPE")]
    public string? CheckType { get; set; }

    /// <summary>
    /// 检验描述
    /// </summary>
    [SugarColumn(ColumnName = "NAME1")]
    public string? Name1 { get; set; }

    /// <summary>
    /// 1 = 特殊物料检验 0 = 其他检项
    /// </summary>
    [SugarColumn(ColumnName = "FSPECIAL_ITEM")]
    public decimal? FspecialItem { get; set; }

    /// <summary>
    /// 工厂
    /// </summary>
    [SugarColumn(ColumnName = "FACTORY")]
    public string Factory { get; set; } = null!;

    /// <summary>
    /// 检验水平(N/A,S1,S2,S3,S4,I”1”,I”2”,I”3”)
    /// </summary>
    [SugarColumn(ColumnName = "FINSPECTION_LEVEL")]
    public string? FinspectionLevel { get; set; }

    /// <summary>
    /// 品质检验水平
    /// </summary>
    [SugarColumn(ColumnName = "FCHECK_LEVEL")]
    public string? FcheckLevel { get; set; }

    /// <summary>
    /// 收料检验水平(0:免检，1:全检，2：抽检)
    /// </summary>
    [SugarColumn(ColumnName = "FRECEIVING_LEVEL")]
    public string? FreceivingLevel { get; set; }

    /// <summary>
    /// 一审检验(0:未检验，1:已检验)
    /// </summary>
    [SugarColumn(ColumnName = "FONE_CHECKED")]
    public short? FoneChecked { get; set; }

    /// <summary>
    /// 一审检验人
    /// </summary>
    [SugarColumn(ColumnName = "FONE_CHECKOR")]
    public string? FoneCheckor { get; set; }

    /// <summary>
    /// 一审检验日期
    /// </summary>
    [SugarColumn(ColumnName = "FONE_CHECKDATE")]
    public DateTime? FoneCheckdate { get; set; }

    /// <summary>
    /// 二审检验(0:未检验，1:已检验)
    /// </summary>
    [SugarColumn(ColumnName = "FTWO_CHECKED")]
    public short? FtwoChecked { get; set; }

    /// <summary>
    /// 二审检验人
    /// </summary>
    [SugarColumn(ColumnName = "FTWO_CHECKOR")]
    public string? FtwoCheckor { get; set; }

    /// <summary>
    /// 二审检验日期
    /// </summary>
    [SugarColumn(ColumnName = "FTWO_CHECKDATE")]
    public DateTime? FtwoCheckdate { get; set; }

    /// <summary>
    /// 编辑状态(0:未保存，1:一审已保存，2:二审已保存，3:一审已发布，4:二审已发布，5:已关闭，null:其他)
    /// </summary>
    [SugarColumn(ColumnName = "EDIT_STATUS")]
    public short? EditStatus { get; set; }

    /// <summary>
    /// 版本
    /// </summary>
    [SugarColumn(ColumnName = "FVERSION")]
    public long? Fversion { get; set; }

    /// <summary>
    /// 是否有效(0:无效，1:有效)
    /// </summary>
    [SugarColumn(ColumnName = "ISENABLED")]
    public short? Isenabled { get; set; }

    /// <summary>
    /// 组织
    /// </summary>
    [SugarColumn(ColumnName = "COMPANY")]
    public string? Company { get; set; }

    /// <summary>
    /// 售达方（客户）
    /// </summary>
    [SugarColumn(ColumnName = "KUNNR")]
    public string? Kunnr { get; set; }

    /// <summary>
    /// 最大检验数量
    /// </summary>
    [SugarColumn(ColumnName = "MAX_CHECK_QTY")]
    public decimal? MaxCheckQty { get; set; }

    /// <summary>
    /// 剩余需检数量
    /// </summary>
    [SugarColumn(ColumnName = "REM_QTY")]
    public decimal? RemQty { get; set; }

    /// <summary>
    /// 其他检验项（0否1是）
    /// </summary>
    [SugarColumn(ColumnName = "OTHERFLAG")]
    public short? Otherflag { get; set; }

    /// <summary>
    /// 批次类型
    /// </summary>
    [SugarColumn(ColumnName = "BATTYPE")]
    public string? Battype { get; set; }

    /// <summary>
    /// 文件名称
    /// </summary>
    [SugarColumn(ColumnName = "PROJECT_NAME")]
    public string? ProjectName { get; set; }

    /// <summary>
    /// 文件编号
    /// </summary>
    [SugarColumn(ColumnName = "TNAME")]
    public string? Tname { get; set; }

    /// <summary>
    /// 物料编号ID 
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_ID")]
    public decimal? ItemId { get; set; }
}
