using System.Collections.Generic;
namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// 生产订单母订单
    /// </summary>
    public class ErpWOM
    {
        /// <summary>
        /// 母订单主表
        /// </summary>
        public ErpCAA ErpCaa { get; set; }
        /// <summary>
        /// 母订单物料表
        /// </summary>
        public List<ErpCAB> ErpCabs { get; set; }
    }
}
