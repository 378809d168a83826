namespace MES.Service.Dto.webApi;

/// <summary>
/// 销售出库托盘查询返回DTO
/// </summary>
public class SalesPalletQueryDto
{
    /// <summary>
    /// 唯一标识
    /// </summary>
    public decimal Id { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public decimal? Status { get; set; }

    /// <summary>
    /// 审核日期
    /// </summary>
    public DateTime? CheckDate { get; set; }

    /// <summary>
    /// 审核人
    /// </summary>
    public string? CheckUser { get; set; }

    /// <summary>
    /// 销售单号
    /// </summary>
    public string? BillNo { get; set; }

    /// <summary>
    /// 物料编号
    /// </summary>
    public string? ItemNo { get; set; }

    /// <summary>
    /// 品名
    /// </summary>
    public string? ItemName { get; set; }

    /// <summary>
    /// 规格型号
    /// </summary>
    public string? ItemModel { get; set; }

    /// <summary>
    /// 单位
    /// </summary>
    public string? UnitName { get; set; }

    /// <summary>
    /// 销售订单
    /// </summary>
    public decimal? Xsdd { get; set; }

    /// <summary>
    /// 已扫数量
    /// </summary>
    public decimal? Yb { get; set; }

    /// <summary>
    /// 未移交
    /// </summary>
    public string? Wyj { get; set; }
}
