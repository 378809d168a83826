using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Sales order header from the ERP. ErpID is the ERP's key, and detail rows carry the same
    /// value in EHID. Every field, including the dates and version number, is a string.
    /// </summary>
    public class ErpSalesOrder
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// erpId
        /// </summary>
        public string ErpID { get; set; }
        /// <summary>
        /// 销售合同编码
        /// </summary>
        public string FBillNo { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string FBillTypeID { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string FDocumentStatus { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string FDate { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string FBusinessType { get; set; }
        /// <summary>
        /// 交货方式
        /// </summary>
        public string FHeadDeliveryWay { get; set; }
        /// <summary>
        /// 交货地点
        /// </summary>
        public string FHEADLOCID { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string FCustId { get; set; }
        /// <summary>
        /// 关闭状态
        /// </summary>
        public string FCloseStatus { get; set; }
        /// <summary>
        /// 销售部
        /// </summary>
        public string FSaleDeptId { get; set; }
        /// <summary>
        /// 销售员
        /// </summary>
        public string FSalerId { get; set; }
        /// <summary>
        /// 变更理由
        /// </summary>
        public string FChangeReason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FNote { get; set; }
        /// <summary>
        /// 结算方
        /// </summary>
        public string FSettleId { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string FApproverId { get; set; }
        /// <summary>
        /// 终端客户联系人
        /// </summary>
        public string FLinkMan { get; set; }
        /// <summary>
        /// 付款方
        /// </summary>
        public string FChargeId { get; set; }
        /// <summary>
        /// 终端客户联系人电话
        /// </summary>
        public string FLinkPhone { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string FCreatorId { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string FCreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string FModifierId { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public string FModifyDate { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public string FApproveDate { get; set; }
        /// <summary>
        /// 关闭人
        /// </summary>
        public string FCloserId { get; set; }
        /// <summary>
        /// 关闭日期
        /// </summary>
        public string FCloseDate { get; set; }
        /// <summary>
        /// 变更日期
        /// </summary>
        public string FChangeDate { get; set; }
        /// <summary>
        /// 作废状态
        /// </summary>
        public string FCancelStatus { get; set; }
        /// <summary>
        /// 作废人
        /// </summary>
        public string FCancellerId { get; set; }
        /// <summary>
        /// 版本编号
        /// </summary>
        public string FVersionNo { get; set; }
        /// <summary>
        /// 变更人
        /// </summary>
        public string FChangerId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FEntryNote { get; set; }
    }
}
