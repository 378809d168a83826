namespace MES.Service.Dto.webApi;

/// <summary>
/// 创建销售单出库发货响应DTO
/// </summary>
public class CreateSalesOrderShippingResponseDto
{
    /// <summary>
    /// 出库发货主键ID
    /// </summary>
    public string ShippingId { get; set; }

    /// <summary>
    /// 成功数量
    /// </summary>
    public int SuccessCount { get; set; }

    /// <summary>
    /// 失败数量
    /// </summary>
    public int FailedCount { get; set; }

    /// <summary>
    /// 发货时间
    /// </summary>
    public DateTime? ShippingTime { get; set; }
}
