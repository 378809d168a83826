namespace MES.Service.Dto.service;

/// <summary>
/// Property names mirror PI_ prefixed procedure parameters, so they must match the parameter names
/// exactly.
/// </summary>
public class SysSubmit
{
    /// <summary>
    /// 单据编号
    /// </summary>
    public string PI_BILLNO { get; set; }

    /// <summary>
    /// 操作人
    /// </summary>
    public string PI_USER { get; set; }

    /// <summary>
    /// 送检状态
    /// </summary>
    public string PI_SAMPLE_STATUS { get; set; }

    /// <summary>
    /// 送检类型
    /// </summary>
    public string PI_SAMPLE_TYPE { get; set; }

    /// <summary>
    /// 检验原因
    /// </summary>
    public string PI_SAMPLE_REASON { get; set; }

    /// <summary>
    /// 送检分类
    /// </summary>
    public string PI_INSPECT_TYPE { get; set; }

    /// <summary>
    /// 送检样板
    /// </summary>
    public string PI_SAMPLE_PREPARATION { get; set; }

    /// <summary>
    /// 是否加急 1是
    /// </summary>
    public string PI_URGENCY { get; set; }

    /// <summary>
    /// 固件版本
    /// </summary>
    public string PI_FIRMWAREVERSION { get; set; }

    /// <summary>
    /// 硬件版本
    /// </summary>
    public string PI_HARDWAREVERSION { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string PI_REMARK { get; set; }
}
