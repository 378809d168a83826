namespace MES.Service.Dto.webApi;

/// <summary>
/// erp专用
/// </summary>
public class ErpEmployeeInfoDto
{
    public string OperatorType { get; set; }
}
