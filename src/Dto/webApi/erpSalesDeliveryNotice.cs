namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Sales delivery notice header. Properties use lowercase-first names, unlike the other DTOs,
    /// and case-sensitive serializers rely on this. erpID is the ERP's own key, kept separate from
    /// the local Id. Detail rows link back to this header through ehid. All dates and statuses are
    /// raw strings.
    /// </summary>
    public class ErpSalesDeliveryNotice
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
        /// 单据类型
        /// </summary>
        public string fBillTypeID { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string fBillNo { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string fDate { get; set; }

        /// <summary>
        /// 结算币别
        /// </summary>
        public string fSettleCurrld { get; set; }

        /// <summary>
        /// 销售部门
        /// </summary>
        public string fSaleDeptId { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string fCustomerID { get; set; }

        /// <summary>
        /// 交货方式
        /// </summary>
        public string fHeadDeliveryWay { get; set; }

        /// <summary>
        /// 交货地点
        /// </summary>
        public string fHeadLocId { get; set; }

        /// <summary>
        /// 承运商
        /// </summary>
        public string fCarrierID { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string fCarriageNO { get; set; }

        /// <summary>
        /// 使用部门
        /// </summary>
        public string fDeliveryDeptID { get; set; }

        /// <summary>
        /// 出库小组
        /// </summary>
        public string fStockerGroupId { get; set; }

        /// <summary>
        /// 出库员
        /// </summary>
        public string fStockerId { get; set; }

        /// <summary>
        /// 销售小组
        /// </summary>
        public string fSaleGroupId { get; set; }

        /// <summary>
        /// 销售员
        /// </summary>
        public string fSalesManId { get; set; }

        /// <summary>
        /// 收货方
        /// </summary>
        public string fReceiveCusId { get; set; }

        /// <summary>
        /// 收货方联系人
        /// </summary>
        public string fReceiveCusContact { get; set; }

        /// <summary>
        /// 收货方地址
        /// </summary>
        public string fReceiveAddress { get; set; }

        /// <summary>
        /// 终端客户联系人
        /// </summary>
        public string fLinkMan { get; set; }

        /// <summary>
        /// 终端客户联系人电话
        /// </summary>
        public string fLinkPhone { get; set; }

        /// <summary>
        /// 结算方
        /// </summary>
        public string fSettleID { get; set; }

        /// <summary>
        /// 付款方
        /// </summary>
        public string fPayerID { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string fCreatorId { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public string fCreateDate { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string fModifierId { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public string fModifyDate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string fApproverId { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        public string fApproveDate { get; set; }

        /// <summary>
        /// 关闭人
        /// </summary>
        public string fCloserId { get; set; }

        /// <summary>
        /// 关闭原因
        /// </summary>
        public string fCloseReason { get; set; }

        /// <summary>
        /// 关闭状态
        /// </summary>
        public string fBillCloseStatus { get; set; }

        /// <summary>
        /// 作废状态
        /// </summary>
        public string fCancelStatus { get; set; }

        /// <summary>
        /// 作废人
        /// </summary>
        public string fCancellerId { get; set; }

        /// <summary>
        /// 作废日期
        /// </summary>
        public string fCancelDate { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public string fDocumentStatus { get; set; }
    }

}
