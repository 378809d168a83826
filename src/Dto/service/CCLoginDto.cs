namespace MES.Service.Dto.service;

/// <summary>
/// Both fields are nullable, so callers must handle a missing station or line.
/// </summary>
public class CCLoginDto
{
    /// <summary>
    ///工位编码
    /// </summary>
    public string? LoginId { get; set; }

    /// <summary>
    /// 线体id
    /// </summary>
    public string? LineId { get; set; }
}
