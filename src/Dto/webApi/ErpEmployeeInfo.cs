/*
 * Holds an ERP employee record as plain string fields, so status and organization values stay as
 * text rather than typed values.
 */
namespace MES.Service.Dto.webApi;

/// <summary>
/// erp专用
/// </summary>
public class ErpEmployeeInfo
{
    public string Id { get; set; } 
    
    public string Type { get; set; } //员工
    
    public string fNumber { get; set; } 

    public string fName { get; set; } 
    
    public string fPostDeptid { get; set; } 

    /// <summary>
    /// Each entry is an ErpEmployeeInfoDto that wraps one OperatorType string.
    /// </summary>
    public List<ErpEmployeeInfoDto> OperatorTypes { get; set; }

    public string FForbidStatus { get; set; } 
    
    public string FUseOrgId { get; set; } 

    public string FDocumentStatus { get; set; } 

}
