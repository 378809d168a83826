/*
 * Plain classes for a warehouse quantity response: a header with code, success flag and message,
 * and a body of items, each listing per-warehouse unit, quantity, project and lot details.
 */
using System.Text.Json.Serialization;

namespace MES.Service.service.Warehouse;
public class WhqohResponse
{
    public Header Header { get; set; }
    public List<BodyItem> Body { get; set; }
}

public class Header
{
    public int Code { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
}

public class BodyItem
{
    public string ItemId { get; set; }
    public List<Detail> Detail { get; set; }
}

public class Detail
{
    public string WhId { get; set; }               // 仓库ID
    public string UomId { get; set; }              // 单位ID
    /// <summary>
    /// Quantities are kept as strings and must be parsed before any arithmetic.
    /// </summary>
    public string CurrentQuantity { get; set; }    // 当前数量
    public string AvailableQuantity { get; set; }  // 可用数量
    public string Project { get; set; }            // 专案
    public string LotCode { get; set; }            // 批号
}
