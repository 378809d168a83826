using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Purchase return request header from the ERP. Unlike the other DTOs, every field is nullable,
    /// so consumers must null-check even the bill number and key.
    /// </summary>
    public class ErpRohIn
    {
        /// <summary>
        /// The lowercase id differs from the Id used by the other DTOs. Case-sensitive binding
        /// depends on this spelling.
        /// </summary>
        public string? id { get; set; }
        /// <summary>
        /// 采购退料申请单号
        /// </summary>
        public string? FBillNo { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string? FDocumentStatus { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string? FBillTypeID { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// This field has no description and is passed through as an unparsed string.
        /// </summary>
        public string? FBusinessType { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string? FDate { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string? FSupplierId { get; set; }
        /// <summary>
        /// 关闭状态
        /// </summary>
        public string? FCloseStatus { get; set; }
        /// <summary>
        /// 采购组织
        /// </summary>
        public string? FPurchaseOrgId { get; set; }
        /// <summary>
        /// 采购部门
        /// </summary>
        public string? FPurchaseDeptId { get; set; }
        /// <summary>
        /// 采购组织
        /// </summary>
        public string? FPurchaserGroupId { get; set; }
        /// <summary>
        /// 采购员
        /// </summary>
        public string? FPurchaserId { get; set; }
        /// <summary>
        /// 结算方
        /// </summary>
        public string? FSettleId { get; set; }
        /// <summary>
        /// 付款方
        /// </summary>
        public string? FChargeId { get; set; }
        /// <summary>
        /// 供应商联系人E-mail
        /// </summary>
        public string? FProviderEMail { get; set; }
        /// <summary>
        /// 作废状态
        /// </summary>
        public string? FCancelStatus { get; set; }
        /// <summary>
        /// 作废人
        /// </summary>
        public string? FCancellerId { get; set; }
        /// <summary>
        /// 作废日期
        /// </summary>
        public string? FCancelDate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string? FCreatorId { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string? FCreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string? FModifierId { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public string? FModifyDate { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string? FApproverId { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public string? FApproveDate { get; set; }
        /// <summary>
        /// 变更原因
        /// </summary>
        public string? FChangeReason { get; set; }
        /// <summary>
        /// 收料组织
        /// </summary>
        public string? FReceiveOrgId { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string? FBILLTYPE { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        public string? F_WWC_LARGETEXT { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string? F_WWC_TEXT { get; set; }
    }
}
