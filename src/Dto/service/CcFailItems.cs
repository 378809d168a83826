/*
 * One entry of AsnInfo.failItems, held as four text fields.
 */
namespace MES.Service.Dto.service;

public class CcFailItems
{
    public string DefectIssue { get; set; }
    public string RootCause { get; set; }
    public string RepairMethod { get; set; }
    public string MaterialHandling { get; set; }
}
