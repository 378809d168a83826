namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Sales return notice line. ehid links the line to its header, and fQty and fStockQty are
    /// strings in the sale and stock units respectively.
    /// </summary>
    public class ErpSalesReturnNoticeDetail
    {

        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// ErpId
        /// </summary>
        public string erpID { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        public string ehid { get; set; }
        /// <summary>
        /// 物料ID
        /// </summary>
        public string fMaterialId { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string fMaterialName { get; set; }
        /// <summary>
        /// 物料型号
        /// </summary>
        public string fMaterialModel { get; set; }
        /// <summary>
        /// 销售单位
        /// </summary>
        public string fUnitID { get; set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public string fQty { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public string fIsFree { get; set; }
        /// <summary>
        /// 退货日期
        /// </summary>
        public string fDeliverydate { get; set; }
        /// <summary>
        /// 退货仓库
        /// </summary>
        public string fStockId { get; set; }
        /// <summary>
        /// 计划跟踪号
        /// </summary>
        public string fMtoNo { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string fLot { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string fEntryDescription { get; set; }
        /// <summary>
        /// 退货类型
        /// </summary>
        public string fRmType { get; set; }
        /// <summary>
        /// 库存单位
        /// </summary>
        public string fStockUnitID { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public string fStockQty { get; set; }
        /// <summary>
        /// 物料属性
        /// </summary>
        public string fMaterialType { get; set; }
        /// <summary>
        /// 货主类型
        /// </summary>
        public string fOwnerTypeID { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        public string fOwnerId { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string fSrcType { get; set; }
        /// <summary>
        /// 源单单号
        /// </summary>
        public string fSrcBillNo { get; set; }
        /// <summary>
        /// 订单单号
        /// </summary>
        public string fOrderNo { get; set; }

    }
}
