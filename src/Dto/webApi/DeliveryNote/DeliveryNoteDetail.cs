namespace MES.Service.Dto.webApi.DeliveryNote
{
    /// <summary>
    /// Delivery note line. All quantities are nullable strings, so callers must parse them and
    /// handle null or non-numeric text. FBillNo carries the purchase order number. DeliveryNo ties
    /// the line to its header.
    /// </summary>
    public class DeliveryNoteDetail
    {
        /// <summary>
        /// 送货单号
        /// </summary>
        public string? DeliveryNo { get; set; }

        /// <summary>
        /// LineNo 行号
        /// </summary>
        public string? LineNo { get; set; }

        /// <summary>
        /// ProductCode 产品料号
        /// </summary>
        public string? ProductCode { get; set; }

        /// <summary>
        /// PurchaseQty 采购数量
        /// </summary>
        public string? PurchaseQty { get; set; }

        /// <summary>
        /// DeliveryQty 送货数量
        /// </summary>
        public string? DeliveryQty { get; set; }

        /// <summary>
        /// IncludeQty 规格数量
        /// </summary>
        public string? IncludeQty { get; set; }

        /// <summary>
        /// PurchaseUnit 进货单位
        /// </summary>
        public string? PurchaseUnit { get; set; }

        /// <summary>
        /// InventoryUnit 库存单位
        /// </summary>
        public string? InventoryUnit { get; set; }

        /// <summary>
        /// Remark 备注
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// PoNumber 采购单号
        /// </summary>
        public string? FBillNo { get; set; }

        /// <summary>
        /// OrderlineId 
        /// </summary>
        public string? OrderlineId { get; set; }

        /// <summary>
        /// ErpDepotNo
        /// </summary>
        public string? DepotNo { get; set; }


    }
}
