namespace MES.Service.Dto.webApi;

/// <summary>
/// 退库信息
/// </summary>
public class ReturnableStockDto
{
    /// <summary>
    /// 收货质检
    /// </summary>
    public string IqcStatus { get; set; }
    
    /// <summary>
    /// 物料类型（半成品料/成品料）
    /// </summary>
    public string ItemType { get; set; }

    /// <summary>
    /// 托盘编码
    /// </summary>
    public string? StackCode { get; set; }

    /// <summary>
    /// 仓库编码
    /// </summary>
    public string DepotCode { get; set; }

    /// <summary>
    /// 仓库名称
    /// </summary>
    public string DepotName { get; set; }

    /// <summary>
    /// 储位编码
    /// </summary>
    public string DepotSectionsCode { get; set; }

    /// <summary>
    /// 原料编码
    /// </summary>
    public string ItemNo { get; set; }

    /// <summary>
    /// 原料名称
    /// </summary>
    public string ItemName { get; set; }

    /// <summary>
    /// 规格
    /// </summary>
    public string ItemModel { get; set; }

    /// <summary>
    /// 可用量
    /// </summary>
    public decimal? Quantity { get; set; }

    /// <summary>
    /// 单位
    /// </summary>
    public string ItemUnit { get; set; }

    /// <summary>
    /// 单位名称
    /// </summary>
    public string ItemUnitName { get; set; }

    /// <summary>
    /// 入库时间
    /// </summary>
    public DateTime? IndepDate { get; set; }

    /// <summary>
    /// 上级仓库编码
    /// </summary>
    public string OrgCode { get; set; }

    /// <summary>
    /// 上级仓库名称
    /// </summary>
    public string OrgName { get; set; }

    /// <summary>
    /// 单个物料条码
    /// </summary>
    public string ItemBarcode { get; set; }

    /// <summary>
    /// 库存类型
    /// </summary>
    public string StockStatus { get; set; }
}
