namespace MES.Service.Dto.service;

/// <summary>
/// 任务异常反馈
/// </summary>
public class TaskErrorReportDto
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
    /// 异常编码
    /// </summary>
    public string ErrorCode { get; set; }
    
    /// <summary>
    /// 异常信息
    /// </summary>
    public string ErrorMessage { get; set; }
}
