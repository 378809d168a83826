/*
 * Carries one barcode value, held as a string in SmallBarcode.
 */
namespace MES.Service.Dto.webApi.DeliveryNote
{
    public class ErpBarcode
    {
        public string SmallBarcode { get; set; }
    }
}
