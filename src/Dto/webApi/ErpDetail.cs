namespace MES.Service.Dto.webApi;

/// <summary>
/// erp专用
/// </summary>
public class ErpDetail
{
    /// <summary>
    /// 使用组织
    /// </summary>
    public string FUseOrgId { get; set; }
}
