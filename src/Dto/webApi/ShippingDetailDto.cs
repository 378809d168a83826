namespace MES.Service.Dto.webApi;

/// <summary>
/// 发货单明细DTO
/// </summary>
public class ShippingDetailDto
{
    /// <summary>
    /// 明细表主键ID
    /// </summary>
    public decimal Id { get; set; }

    /// <summary>
    /// 单据编号
    /// </summary>
    public string BillNo { get; set; }

    /// <summary>
    /// 物料编码
    /// </summary>
    public string ItemNo { get; set; }

    /// <summary>
    /// 物料名称
    /// </summary>
    public string ItemName { get; set; }

    /// <summary>
    /// 发货数量
    /// </summary>
    public decimal Quantity { get; set; }
}
