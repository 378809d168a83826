/*
 * ProductionsOrder wraps one ErpProductionOrder, which pairs a sale order number with an image
 * URL.
 */
namespace MES.Service.Dto.webApi.ProductionOrderImage
{
    public class ErpProductionOrder
    {
        public string SaleOrderNo { get; set; }
        public string ImageUrl { get; set; }
    }

    public class ProductionsOrder
    {
        public ErpProductionOrder erpProductionOrder { get; set; }
    }
}
