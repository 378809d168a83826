namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Holds one ERP order message: the order header in OrderDto and its material lines in Items.
    /// Items can be null or empty when a message carries no lines.
    /// </summary>
    public class ErpWYOrder
    {
        /// <summary>
        /// 单头
        /// </summary>
        public ErpProductionOrderDto OrderDto { get; set; }
        /// <summary>
        /// 单身
        /// </summary>
        public List<ErpProductionOrderSubDto> Items { get; set; }

    }
}
