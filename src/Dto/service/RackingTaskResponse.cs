/*
 * Result object with a string code and two messages, plus factories for the two fixed outcomes.
 */
namespace MES.Service.Dto.service;

public class RackingTaskResponse
{
    /// <summary>
    /// 响应编码（200成功）
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// 响应的Json信息
    /// </summary>
    public string JsonMessage { get; set; }

    /// <summary>
    /// 编码解释
    /// </summary>
    public string CodeMessage { get; set; }
        
    /// <summary>
    /// Success result: Code "200", with both messages left null.
    /// </summary>
    public static RackingTaskResponse Success()
    {
        return new RackingTaskResponse { Code = "200", JsonMessage = null, CodeMessage = null };
    }

    /// <summary>
    /// Failure result: Code "500", with the given text as CodeMessage and JsonMessage left null.
    /// </summary>
    public static RackingTaskResponse Fail(string codeMessage)
    {
        return new RackingTaskResponse { Code = "500", JsonMessage = null, CodeMessage = codeMessage };
    }
}
