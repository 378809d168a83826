using System;
using SqlSugar;

namespace MES.Service.Modes;

/// <summary>
/// MES生产通知单
/// </summary>
[SugarTable("MES_PRODUCTION_NOTICE")]
public class MesProductionNotice
{
    /// <summary>
    /// 主键
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
    public decimal Id { get; set; }

    /// <summary>
    /// 编码
    /// </summary>
    [SugarColumn(ColumnName = "FNUMBER")]
    public string FNumber { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [SugarColumn(ColumnName = "FNAME")]
    public string FName { get; set; }

    /// <summary>
    /// 型号
    /// </summary>
    [SugarColumn(ColumnName = "F_XH")]
    public string FXh { get; set;}

    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn(ColumnName = "F_SL")]
    public decimal? FSl { get; set; }

    /// <summary>
    /// 客户
    /// </summary>
    [SugarColumn(ColumnName = "F_KH")]
    public string FKh { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [SugarColumn(ColumnName = "DESCRIPTION")]
    public string Description { get; set; }

    /// <summary>
    /// Carries the operation code through batch grouping only; it is never read from or written to
    /// the table.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public string Type { get; set; }
}
