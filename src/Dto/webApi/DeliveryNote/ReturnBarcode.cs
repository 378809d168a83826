namespace MES.Service.Dto.webApi.DeliveryNote
{
    /// <summary>
    /// Returned barcodes for a line. IncludeQty is a nullable decimal here, unlike the string field
    /// of the same name in PrintBarcode.
    /// </summary>
    public class ReturnBarcode
    {
        /// <summary>
        /// Barcodes 条码
        /// </summary>
        public string Barcodes { get; set; }

        /// <summary>
        /// LineNo 进货单行号
        /// </summary>
        public string LineNo { get; set; }

        /// <summary>
        /// IncludeQty 规格数量
        /// </summary>
        public decimal? IncludeQty { get; set; }
    }
}
