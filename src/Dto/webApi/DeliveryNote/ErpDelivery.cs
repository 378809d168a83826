/*
 * Carries only a delivery number, held in a single string property.
 */
namespace MES.Service.Dto.webApi.DeliveryNote
{
    public class ErpDelivery
    {
        public string DeliveryNo { get; set; }
    }
}
