/*
 * Maps the MES_ITEM_UNIT_MATRIXING table. Each row holds, for one item number, a conversion
 * numerator and denominator to an alternate unit, a Y/N enable state, a factory and a company.
 * Type is not stored; it only carries an operation code while a record is processed.
 */
namespace MES.Service.Modes;

using System;
using SqlSugar;

[SugarTable("MES_ITEM_UNIT_MATRIXING")]
public partial class MesItemUnitMatrixing
{
    /// <summary>
    /// ItemNo, not Id, is the key, so updates and In() deletes match item numbers; Id comes from
    /// the SEQ_CX sequence.
    /// </summary>
    [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_CX")]
    public decimal Id { get; set; }

    /// <summary>
    ///物料号码 
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_NO", IsPrimaryKey = true)]
    public string ItemNo { get; set; } = null!;

    /// <summary>
    /// 转换分子
    /// </summary>
    [SugarColumn(ColumnName = "CONVMOL")]
    public decimal? Convmol { get; set; }

    /// <summary>
    /// 换分母
    /// </summary>
    [SugarColumn(ColumnName = "CONVDEN")]
    public decimal? Convden { get; set; }

    /// <summary>
    /// 替代单位
    /// </summary>
    [SugarColumn(ColumnName = "ALT_UNITS")]
    public string? Altunits { get; set; }

    /// <summary>
    /// 有效状态（Y启用N禁用）
    /// </summary>
    [SugarColumn(ColumnName = "VAL_STATES")]
    public string? Valstates { get; set; }

    // 工厂
    [SugarColumn(ColumnName = "FACTORY")]
    public string? Factory { get; set; }

    // 公司
    [SugarColumn(ColumnName = "COMPANY")]
    public string? Company { get; set; }

    // 操作类型虚拟字段
    [SugarColumn(IsIgnore = true)]
    public string? Type { get; set; }

}
