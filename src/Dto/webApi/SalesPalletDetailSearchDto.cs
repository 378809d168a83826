namespace MES.Service.Dto.webApi;

/// <summary>
/// 销售出库托盘明细查询入参DTO
/// </summary>
public class SalesPalletDetailSearchDto
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public SalesPalletDetailSearchConditions? Conditions { get; set; }
}
