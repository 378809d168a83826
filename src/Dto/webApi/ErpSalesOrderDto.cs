using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// 销售订单
    /// </summary>
    public class ErpSalesOrderDto
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>ERP系统对应主键值</summary>
        public string ErpID { get; set; }
        /// <summary>编码</summary>
        public string FBillNo { get; set; }

        /// <summary>单据类型</summary>
        public string FBillTypeID { get; set; }

        /// <summary>单据状态</summary>
        public string FDocumentStatus { get; set; }

        /// <summary>日期</summary>
        public string FDate { get; set; }

        /// <summary>交易类型</summary>
        public string FBusinessType { get; set; }

        /// <summary>交货方式</summary>
        public string FHeadDeliveryWay { get; set; }

        /// <summary>位置</summary>
        public string FHEADLOCID { get; set; }
        /// <summary>客户订单号</summary>
        public string F_UNW_Text_KHDD { get; set; }

        /// <summary>客户要求期</summary>
        public string F_UNW_Date_KHXQ { get; set; }

        /// <summary>客户等级</summary>
        public string F_UNW_BaseProperty_KHDJ { get; set; }

        /// <summary>客户</summary>
        public string FCustId { get; set; }

        /// <summary>投板客户备注</summary>
        public string F_UNW_LargeText_TBKHBZ { get; set; }

        /// <summary>关闭状态</summary>
        public string FCloseStatus { get; set; }

        /// <summary>销售部门</summary>
        public string FSaleDeptId { get; set; }

        /// <summary>销售员</summary>
        public string FSalerId { get; set; }

        /// <summary>变更原因</summary>
        public string FChangeReason { get; set; }

        /// <summary>备注</summary>
        public string FNote { get; set; }

        /// <summary>客户交货地备注</summary>
        public string F_UNW_Remarks_KHJHDD { get; set; }

        /// <summary>结算客户</summary>
        public string FSettleId { get; set; }

        /// <summary>审核人</summary>
        public string FApproverId { get; set; }

        /// <summary>联系人</summary>
        public string FLinkMan { get; set; }

        /// <summary>收货地点</summary>
        public string FChargeId { get; set; }

        /// <summary>联系电话</summary>
        public string FLinkPhone { get; set; }

        /// <summary>创建人</summary>
        public string FCreatorId { get; set; }

        /// <summary>创建日期</summary>
        public string FCreateDate { get; set; }

        /// <summary>修改人</summary>
        public string FModifierId { get; set; }

        /// <summary>修改日期</summary>
        public string FModifyDate { get; set; }

        /// <summary>审核日期</summary>
        public string FApproveDate { get; set; }

        /// <summary>关闭人</summary>
        public string FCloserId { get; set; }

        /// <summary>关闭日期</summary>
        public string FCloseDate { get; set; }

        /// <summary>变更日期</summary>
        public string FChangeDate { get; set; }

        /// <summary>作废状态</summary>
        public string FCancelStatus { get; set; }

        /// <summary>作废人</summary>
        public string FCancellerId { get; set; }

        /// <summary>变更次数</summary>
        public string FVersionNo { get; set; }

        /// <summary>变更人</summary>
        public string FChangerId { get; set; }

        /// <summary>备注</summary>
        public string FEntryNote { get; set; }

        /// <summary>订单类型</summary>
        public string FBILLTYPE { get; set; }
        /// <summary>工艺说明</summary>
        public string F_XIFG_TEXT_QTR1 { get; set; }
    }
}
