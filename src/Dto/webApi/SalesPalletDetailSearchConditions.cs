namespace MES.Service.Dto.webApi;

/// <summary>
/// 销售出库托盘明细查询条件DTO
/// </summary>
public class SalesPalletDetailSearchConditions
{
    /// <summary>
    /// 托盘编码
    /// </summary>
    public string? Stackcode { get; set; }

    /// <summary>
    /// 销售单号
    /// </summary>
    public string? BillNo { get; set; }

    /// <summary>
    /// 销售托盘ID
    /// </summary>
    public decimal? Mid { get; set; }

    /// <summary>
    /// 物料编码
    /// </summary>
    public string? ItemNo { get; set; }

    /// <summary>
    /// 物料名称
    /// </summary>
    public string? ItemName { get; set; }

    /// <summary>
    /// 规格型号
    /// </summary>
    public string? ItemModel { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public decimal? Qty { get; set; }
}
