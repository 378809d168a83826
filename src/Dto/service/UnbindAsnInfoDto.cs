using System.Collections.Generic;

namespace MES.Service.Dto.service;

/// <summary>
/// ActionType defaults to 0, a whole-order unbind, when the caller omits it; snList is only needed
/// for 1 and 2.
/// </summary>
public class UnbindAsnInfoDto
{
    /// <summary>
    /// 工位 
    /// </summary>
    public string loginId { get; set; }

    /// <summary>
    /// 解绑类型：0-整单解绑 1-指定工单解绑 2-指定SN解绑
    /// </summary>
    public int? ActionType { get; set; } = 0;

    /// <summary>
    /// 工单SN对象列表 ActionType为1和2时必填
    /// </summary>
    public List<SnList>? snList { get; set; }

    /// <summary>
    /// snNo is nullable, so an entry may name only a work order when unbinding by order.
    /// </summary>
    public class SnList
    {
        /// <summary>
        /// 工单号
        /// </summary>
        public string tickeNo { get; set; }

        /// <summary>
        /// SN码
        /// </summary>
        public string? snNo { get; set; }
    }
}
