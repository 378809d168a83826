namespace MES.Service.Dto.webApi;

/// <summary>
/// Carries only a pallet or box code, used to ask for its current state.
/// </summary>
public class StackCodeStateDto
{
    /// <summary>
    /// 托盘/料框号
    /// </summary>
    public string StackCode { get; set; }
}
