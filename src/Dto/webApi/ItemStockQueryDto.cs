using System.Collections.Generic;

namespace MES.Service.Dto.webApi;

/// <summary>
/// 产品库存查询入参DTO
/// </summary>
public class ItemStockQueryDto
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
    /// 单个物料条码列表
    /// </summary>
    public List<string> ItemBarcodes { get; set; }
}
