namespace MES.Service.Dto.service;

/// <summary>
/// 任务完成反馈
/// </summary>
public class TaskCompleteReportDto
{
    /// <summary>
    /// 任务类型
    /// </summary>
    public string TaskType { get; set; }

    /// <summary>
    /// 任务号
    /// </summary>
    public string TaskCode { get; set; }
    
    /// <summary>
    /// 托盘号
    /// </summary>
    public string PalletCode { get; set; }
    
    /// <summary>
    /// 储位编码
    /// </summary>
    public string LocCode { get; set; }
}
