namespace MES.Service.Dto.webApi.DeliveryNote
{
    /// <summary>
    /// Delivery note header. FDate is kept as a string, so any date format or parsing is left to
    /// whoever consumes it.
    /// </summary>
    public class DeliveryNote
    {
        /// <summary>
        /// ErpId ERP外键
        /// </summary>
        public string? Erpid { get; set; }

        /// <summary>
        /// DeliveryNo 送货单号
        /// </summary>
        public string DeliveryNo { get; set; }

        /// <summary>
        /// SupplierCode 供应商编码
        /// </summary>

        public string? SupplierId { get; set; }

        /// <summary>
        /// Date 日期
        /// </summary>
        public string FDate { get; set; }

        /// <summary>
        /// Remark 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
