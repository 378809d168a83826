/*
 * Wraps a single ErpProductionOrder, exposed under the lowercase property name erpProductionOrder.
 */
namespace MES.Service.Dto.webApi
{
    public class ProductionOrder
    {
        /// <summary>
        /// 生产工单信息
        /// </summary>
        public ErpProductionOrder erpProductionOrder { get; set; }   
    }
}
