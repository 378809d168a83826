using System.Collections.Generic;

namespace MES.Service.Dto.service;

/// <summary>
/// 托盘\料框绑定实体类
/// </summary>
public class MesPalletBinding
{
    /// <summary>
    /// 标识是绑定还是解绑
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// 托盘/料框码
    /// </summary>
    public string StackCode { get; set; }

    /// <summary>
    ///工位编码
    /// </summary>
    public string? LoginId { get; set; }

    /// <summary>
    /// Each entry may carry its own medium box code, so one pallet can hold SNs from several boxes.
    /// </summary>
    public List<snList1> SnList { get; set; }


    /// <summary>
    /// Differs from MesMiddleBox.snList only by the extra MediumBoxCode field.
    /// </summary>
    public class snList1
    {
        /// <summary>
        /// SN码
        /// </summary>
        public string SnNo { get; set; }

        /// <summary>
        /// 工单
        /// </summary>
        public string TicketNo { get; set; }
        
        /// <summary>
        /// 中箱码
        /// </summary>
        public string? MediumBoxCode { get; set; }
    }
}
