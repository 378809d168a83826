/*
 * Holds a paged request or result shape built on Page, combining identifiers and order numbers
 * with barcode stock rows and detail records.
 */
using System.Collections.Generic;
using MES.Service.Dto.@base;
using MES.Service.Modes;

namespace MES.Service.Dto.service
{
    public class OQCDto : Page
    {
        public string CreateUser { get; set; }
        public decimal? Id { get; set; }
        public decimal? MainId { get; set; }
        public string ReleaseNo { get; set; }
        public string OrderNo { get; set; }
        public List<MesInvItemStocks> ItemBarCodeData { get; set; }
        /// <summary>
        /// ItemXj01 holds one detail record and ItemXj02s holds a list; neither is initialized, so
        /// either may be null.
        /// </summary>
        public MesOqcItemsDetectDetail5 ItemXj01 { get; set; }
        public List<MesOqcItemsDetectDetail12> ItemXj02s { get; set; }
    }
}
