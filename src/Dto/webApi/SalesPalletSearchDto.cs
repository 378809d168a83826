using MES.Service.Dto.@base;

namespace MES.Service.Dto.webApi;

/// <summary>
/// 销售出库托盘查询入参DTO
/// </summary>
public class SalesPalletSearchDto : Page
{
    /// <summary>
    /// 销售单号
    /// </summary>
    public string? BillNo { get; set; }

    /// <summary>
    /// 状态(0:筹划中,未搬出,待发货,已发货)
    /// </summary>
    public decimal? Status { get; set; }

    /// <summary>
    /// 物料编号
    /// </summary>
    public string? ItemNo { get; set; }

    /// <summary>
    /// 产品名称
    /// </summary>
    public string? ItemName { get; set; }

    /// <summary>
    /// 规格型号
    /// </summary>
    public string? ItemModel { get; set; }

    /// <summary>
    /// 审核人
    /// </summary>
    public string? CheckUser { get; set; }
}
