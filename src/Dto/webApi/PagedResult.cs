using System.Collections.Generic;

namespace MES.Service.Dto.webApi;

/// <summary>
/// 分页返回类
/// </summary>
/// <typeparam name="T"></typeparam>
public class PagedResult<T>
{
    /// <summary>
    /// 数据列表
    /// </summary>
    public List<T> TbBillList { get; set; } = new();

    /// <summary>
    /// 分页信息
    /// </summary>
    public PaginationInfo Pagination { get; set; } = new();
}
