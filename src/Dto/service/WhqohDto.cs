namespace MES.Service.Dto.service;

/// <summary>
/// Carries a single product number for a stock-on-hand query.
/// </summary>
public class WhqohDto
{
    /// <summary>
    /// 产品编号
    /// </summary>
    public string itemId { get; set; }
}
