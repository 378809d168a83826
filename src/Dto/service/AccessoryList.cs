namespace MES.Service.Dto.service;

/// <summary>
/// Accessory bound or unbound together with a main SN; bindingState holds the operation as text.
/// </summary>
public class AccessoryList
{
    /// <summary>
    /// 绑定状态（解绑/绑定）
    /// </summary>
    public string bindingState { get; set; }

    /// <summary>
    /// 附件SN
    /// </summary>
    public string accessorySn { get; set; }

    /// <summary>
    /// 附件名称
    /// </summary>
    public string accessoryName { get; set; }
}
