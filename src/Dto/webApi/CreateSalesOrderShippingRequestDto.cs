namespace MES.Service.Dto.webApi;

/// <summary>
/// 创建销售单出库发货请求DTO
/// </summary>
public class CreateSalesOrderShippingRequestDto
{
    /// <summary>
    /// 操作人工号
    /// </summary>
    public string UserCode { get; set; }

    /// <summary>
    /// 工位
    /// </summary>
    public string Station { get; set; }

    /// <summary>
    /// 操作人
    /// </summary>
    public string UserName { get; set; }

    /// <summary>
    /// 托盘ID列表（必填）
    /// </summary>
    public List<decimal> PalletIds { get; set; }

    /// <summary>
    /// 发货明细列表（可选，用于校验与发货数量一致，以便erp做销售单发货处理）
    /// </summary>
    public List<ShippingDetailDto> ShippingDetails { get; set; }


    /// <summary>
    /// 发货时间（ERP需要），不输默认为系统当前时间
    /// </summary>
    public DateTime? ShippingTime { get; set; }
}
