namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Shipment line. ErpHeadId ties it to its ErpShipmentNotice. Amount, price and quantity are
    /// strings, so they must be parsed before any arithmetic. Nothing here checks FAmount against
    /// FPrice times FQty.
    /// </summary>
    public class ErpShipmentDetail
    {
        /// <summary>
        /// ERPId
        /// </summary>
        public string ErpId { get; set; }
        /// <summary>
        /// ERP头部ID
        /// </summary>
        public string ErpHeadId { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string FMaterialID { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string FMaterialName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string FMateriaModel { get; set; }
        /// <summary>
        /// 总额
        /// </summary>
        public string FAmount { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string FPrice { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string FQty { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string FLot { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FNoteEntry { get; set; }
        /// <summary>
        /// 客户订单号码
        /// </summary>
        public string F_UNW_Text_xsddh { get; set; }
        /// <summary>
        /// 采购订单分录ID
        /// </summary>
        public string FSOEntryId { get; set; }

        /// <summary>
        /// 本位币单价
        /// </summary>
        public string FBasePrice { get; set; }

        /// <summary>
        /// 默认仓库
        /// </summary>
        public string FStockID { get; set; }

        /// <summary>
        /// 库存单位
        /// </summary>
        public string FBaseUnitID { get; set; }
    }
}
