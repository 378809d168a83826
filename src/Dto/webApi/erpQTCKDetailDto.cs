/*
 * Holds one ERP line row. Its property names match the column names of QTCKDetail one for one,
 * plus a Type string, minus the local Id and PID.
 */
namespace MES.Service.Dto.webApi
{
    public class ErpQTCKDetailDto
    {
        public string Type { get; set; }
        
        public decimal? ERPID { get; set; }
        
        /// <summary>
        /// ERP_HID is the only header reference this DTO carries, and nothing in it supplies a
        /// value for QTCKDetail.PID.
        /// </summary>
        public decimal? ERP_HID { get; set; }
        
        public string FMaterialId { get; set; }
        
        public string FMaterialName { get; set; }
        
        public string FModel { get; set; }
        
        public string FUnitID { get; set; }
        
        /// <summary>
        /// FQty is decimal? here and in QTCKDetail.Qty, so it copies across without conversion.
        /// </summary>
        public decimal? FQty { get; set; }
        
        public string FBaseUnitId { get; set; }

        public string FStockId { get; set; }

        public string FStockLocId { get; set; }

        public string FLot { get; set; }
        
        public string FOwnerTypeId { get; set; }
        
        public string FOwnerId { get; set; }
        
        public string FMtoNo { get; set; }
        
        public string FStockStatusId { get; set; }
        
        public string FEntryNote { get; set; }

        public string FBUSINESSCLOSED { get; set; }
    }
}
