namespace MES.Service.Dto.webApi.DeliveryNote
{
    /// <summary>
    /// Barcode print request. The quantities and the sheet count are strings that callers must
    /// parse.
    /// </summary>
    public class PrintBarcode
    {
        /// <summary>
        /// LineNo 采购单行号
        /// </summary>
        public string LineNo { get; set; }

        /// <summary>
        /// IncludeQty 规格数量
        /// </summary>
        public string IncludeQty { get; set; }

        /// <summary>
        /// FCount 张数
        /// </summary>
        public string FCount { get; set; }

        /// <summary>
        /// PackageQty 包装数量
        /// </summary>
        public string PackageQty { get; set; }
    }
}
