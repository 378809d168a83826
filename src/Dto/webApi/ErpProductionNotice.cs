/*
 * Holds an ERP record as eight string properties; none is typed, so numbers and codes stay as
 * text.
 */
namespace MES.Service.Dto.webApi;

/// <summary>
/// erp专用
/// </summary>
public class ErpProductionNotice
{
    public string Id { get; set; }
    
    public string Type { get; set; } //物料
    
    public string FNumber { get; set; }

    public string FName { get; set; }
    
    public string F_XH { get; set; }
    
    public string F_SL { get; set; }
    
    public string F_KH { get; set; }

    public string FDescription { get; set; }
}
