namespace MES.Service.Dto.webApi;

/// <summary>
/// 退库查询条件DTO
/// </summary>
public class ReturnableStockSearchDto
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public SearchConditions Conditions { get; set; }

    /// <summary>
    /// 当前页码，默认1
    /// </summary>
    public int PageIndex { get; set; } = 1;

    /// <summary>
    /// 每页记录数，默认20
    /// </summary>
    public int PageSize { get; set; } = 20;
}
