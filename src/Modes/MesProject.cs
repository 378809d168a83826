using SqlSugar;

namespace MES.Service.Modes;

/// <summary>
/// 项目实体类
/// </summary>
[SugarTable("MES_PROJECT")]
public class MesProject
{
    /// <summary>
    /// 主键ID
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
    public decimal Id { get; set; }

    /// <summary>
    /// 项目编码
    /// </summary>
    [SugarColumn(ColumnName = "PROJECT_CODE")]
    public string ProjectCode { get; set; }

    /// <summary>
    /// 项目名称
    /// </summary>
    [SugarColumn(ColumnName = "PROJECT_NAME")]
    public string ProjectName { get; set; }

    /// <summary>
    /// 项目类型
    /// </summary>
    [SugarColumn(ColumnName = "PROJECT_TYPE")]
    public string ProjectType { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    [SugarColumn(ColumnName = "DESCRIPTION")]
    public string Description { get; set; }

    /// <summary>
    /// 操作人员ID
    /// </summary>
    [SugarColumn(ColumnName = "OPERATORS_ID")]
    public string OperatorsId { get; set; }

    /// <summary>
    /// 单据状态
    /// </summary>
    [SugarColumn(ColumnName = "DOCUMENT_STATUS")]
    public string DocumentStatus { get; set; }

    /// <summary>
    /// 禁用状态
    /// </summary>
    [SugarColumn(ColumnName = "FORBID_STATUS")]
    public string ForbidStatus { get; set; }

    /// <summary>
    /// 使用组织ID
    /// </summary>
    [SugarColumn(ColumnName = "USE_ORG_ID")]
    public string UseOrgId { get; set; }
}
