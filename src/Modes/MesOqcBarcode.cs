/*
 * Maps MES_OQC_BARCODE: each row ties a barcode to a quantity, an item (by id and number) and a
 * sales order, with creator and creation time.
 */
namespace MES.Service.Modes;

using System;
using SqlSugar;

/// <summary>
/// 出荷检条码表
/// </summary>
[SugarTable("MES_OQC_BARCODE")]
public partial class MesOqcBarcode
{
    /// <summary>
    /// Primary key, filled from the POWER_ID sequence on Oracle inserts.
    /// </summary>
    [SugarColumn(ColumnName = "ID", OracleSequenceName = "POWER_ID", IsPrimaryKey = true)]
    public decimal Id { get; set; }

    [SugarColumn(ColumnName = "PID")]
    public decimal? Pid { get; set; }

    [SugarColumn(ColumnName = "CREATE_BY")]
    public string? CreateBy { get; set; }

    [SugarColumn(ColumnName = "CREATE_DATE")]
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// 条码
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_BARCODE")]
    public string? ItemBarcode { get; set; }

    [SugarColumn(ColumnName = "QTY")]
    public decimal? Qty { get; set; }

    /// <summary>
    /// Nothing here keeps ItemId and ItemNo in agreement; both are nullable and set independently.
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_ID")]
    public decimal? ItemId { get; set; }

    /// <summary>
    /// 物料号码
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_NO")]
    public string? ItemNo { get; set; }

    /// <summary>
    /// 销售订单号
    /// </summary>
    [SugarColumn(ColumnName = "SALE_ORDER_NO")]
    public string? SaleOrderNo { get; set; }
}
