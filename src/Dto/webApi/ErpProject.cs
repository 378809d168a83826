namespace MES.Service.Dto.webApi;

/// <summary>
/// erp专用
/// </summary>
public class ErpProject
{
    /// <summary>
    /// 项目主键id
    /// </summary>
    public string ID { get; set; }
    
    /// <summary>
    /// 项目类型
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// 项目编码
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 项目名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 物料项目类型
    /// </summary>
    public string ProjectType { get; set; }

    /// <summary>
    /// 项目说明
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// 项目经理
    /// </summary>
    public string OperatorsID { get; set; }

    /// <summary>
    /// 单据状态
    /// </summary>
    public string FDocumentStatus { get; set; }

    /// <summary>
    /// 禁用状态
    /// </summary>
    public string FForbidStatus { get; set; }

    /// <summary>
    /// 使用情况
    /// </summary>
    public List<ErpDetail> FUseOrgId { get; set; }
}
