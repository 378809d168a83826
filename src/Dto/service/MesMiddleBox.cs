using System.Collections.Generic;

namespace MES.Service.Dto.service;

/// <summary>
/// 中箱绑定
/// </summary>
public class MesMiddleBox
{
    /// <summary>
    /// 标识是绑定还是解绑
    /// </summary>
    public string type { get; set; }

    /// <summary>
    /// 中箱码
    /// </summary>
    public string MediumBoxCode { get; set; }

    /// <summary>
    ///工位编码
    /// </summary>
    public string? LoginId { get; set; }

    /// <summary>
    /// List of SNs placed in or removed from the medium box named by MediumBoxCode.
    /// </summary>
    public List<snList> SnList { get; set; }


    /// <summary>
    /// Nested type; its lowercase name clashes with none of the other SN list types because each is
    /// scoped to its owner.
    /// </summary>
    public class snList
    {
        /// <summary>
        /// SN码
        /// </summary>
        public string SnNo { get; set; }

        /// <summary>
        /// 工单
        /// </summary>
        public string TicketNo { get; set; }
    }
}
