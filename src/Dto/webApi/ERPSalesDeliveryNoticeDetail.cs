namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Sales delivery notice line. ehid holds the header's key, linking each line to its
    /// ErpSalesDeliveryNotice. The quantity limits fOutMaxQty and fOutMinQty, and the shipped and
    /// remaining figures, are strings, so any check against fQty must parse all of them first.
    /// </summary>
    public class ErpSalesDeliveryNoticeDetail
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
        /// ERPId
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
        /// 要求交货日期
        /// </summary>
        public string fDeliverydate { get; set; }

        /// <summary>
        /// 发货仓库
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
        /// 库存单位
        /// </summary>
        public string fStockUnitID { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public string fStockQty { get; set; }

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
        /// 销售订单号
        /// </summary>
        public string fSrcBillNo { get; set; }

        /// <summary>
        /// This field has no description and is kept as the raw order number text.
        /// </summary>
        public string fOrderNo { get; set; }

        /// <summary>
        /// 计价单位数量
        /// </summary>
        public string fPriceUnitQty { get; set; }

        /// <summary>
        /// 货主（头部）
        /// </summary>
        public string fOwnerIdHead { get; set; }

        /// <summary>
        /// 计划交货日期
        /// </summary>
        public string fPlanDeliveryDate { get; set; }

        /// <summary>
        /// 发货控制单位
        /// </summary>
        public string fOutLmtUnit { get; set; }

        /// <summary>
        /// 数量上限
        /// </summary>
        public string fOutMaxQty { get; set; }

        /// <summary>
        /// 数量下限
        /// </summary>
        public string fOutMinQty { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public string fDeliveryLoc { get; set; }

        /// <summary>
        /// 目的地地址
        /// </summary>
        public string fDeliveryLAddress { get; set; }

        /// <summary>
        /// 终止状态
        /// </summary>
        public string fTerminationStatus { get; set; }

        /// <summary>
        /// 终止日期
        /// </summary>
        public string fTerminateDate { get; set; }

        /// <summary>
        /// 已发货数量(基本单位)
        /// </summary>
        public string fSumOutQty { get; set; }

        /// <summary>
        /// 剩余未发货数量(基本单位)
        /// </summary>
        public string fRemainOutQty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string FNoteEntry { get; set; }

    }
}
