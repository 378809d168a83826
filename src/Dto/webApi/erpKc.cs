/*
 * Carries one ERP stock row in which every field, quantities included, is held as a string.
 */
namespace MES.Service.Dto.webApi
{
    public class ErpKc
    {
        public string FMaterialId { get; set; }
        public string FStockId { get; set; }
        public string FMtoNo { get; set; }
        public string FLot { get; set; }
        public string FStockUnitId { get; set; }
        public string FBaseUnitId { get; set; }
        public string FStockStatusId { get; set; }
        /// <summary>
        /// FBASEQTY is text, so a caller has to parse it before doing any arithmetic, and a
        /// non-numeric value fails at that point rather than here.
        /// </summary>
        public string FBASEQTY { get; set; }
        public string FSTOREURNOM { get; set; }
        public string FSTOREURNUM { get; set; }
    }
}
