using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Shipment header. ERPId is the key that the detail lines reference through their ErpHeadId.
    /// The dates are raw strings.
    /// </summary>
    public class ErpShipmentNotice
    {

        /// <summary>
        /// 创建人
        /// </summary>
        public string FCreatorId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string FBillNo { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string FApproverID { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string FCreateDate { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public string FApproveDate { get; set; }
        /// <summary>
        /// 销售部门
        /// </summary>
        public string FSaleDeptId { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string FCustomerID { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FNote { get; set; }
        /// <summary>
        /// 销售员
        /// </summary>
        public string FSalesManID { get; set; }
        /// <summary>
        /// ERP 返回的ID
        /// </summary>
        public string ERPId { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string Type { get; set; }

    }
}
