using SqlSugar;

namespace MES.Service.Modes;

/// <summary>
/// 销售出库托盘明细表
/// </summary>
[SugarTable("SALES_PALLET_DETAIL")]
public class SalesPalletDetail
{
    /// <summary>
    /// 唯一标识
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_SALES_PALLET")]
    public decimal Id { get; set; }

    /// <summary>
    /// 销售单号
    /// </summary>
    [SugarColumn(ColumnName = "BILL_NO")]
    public string BillNo { get; set; }

    /// <summary>
    /// 物料ID
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_ID")]
    public decimal? ItemId { get; set; }

    /// <summary>
    /// 托盘编码
    /// </summary>
    [SugarColumn(ColumnName = "STACKCODE")]
    public string? Stackcode { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn(ColumnName = "QTY")]
    public decimal? Qty { get; set; }

    /// <summary>
    /// 销售托盘ID
    /// </summary>
    [SugarColumn(ColumnName = "MID")]
    public decimal? Mid { get; set; }
}
