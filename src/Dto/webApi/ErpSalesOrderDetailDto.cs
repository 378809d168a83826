/*
 * Holds one sales order line, with each field, quantities and dates included, typed as string.
 * Values pass through unparsed, so converting or checking them falls to the code that reads them.
 * A field left unset is null, not zero or empty. For example, a quantity that the source never
 * sends reads as null.
 */
using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// 销售订单明细
    /// </summary>
    public class ErpSalesOrderDetailDto
    {
        /// <summary>
        /// 单据类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 物料
        /// </summary>
        public string FMaterialId { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string FUnitID { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string FQty { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        public string FPriceUnitId { get; set; }
        /// <summary>
        /// 计价数量
        /// </summary>
        public string FPriceUnitQty { get; set; }
        /// <summary>
        /// 预计交货日期
        /// </summary>
        public string FDeliveryDate { get; set; }
        /// <summary>
        /// 赠品
        /// </summary>
        public string FIsFree { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string F_UNW_Text_xsddh { get; set; }
        /// <summary>
        /// 优先等级
        /// </summary>
        public string F_UNW_Base_GDY { get; set; }
        /// <summary>货主类型</summary>
        public string FOwnerTypeId { get; set; }
        /// <summary>货主</summary>
        public string FOwnerId { get; set; }
        /// <summary>备注</summary>
        public string FEntryNote { get; set; }
        /// <summary>MTO号</summary>
        public string FMtoNo { get; set; }

        /// <summary>批号</summary>
        public string FLot { get; set; }
        /// <summary>允许超交整数</summary>
        public string FDeliveryMaxQty { get; set; }
        /// <summary>允许超欠数量</summary>
        public string FDeliveryMinQty { get; set; }

        /// <summary>超交数量小数处理</summary>
        public string FOutLmtUnitID { get; set; }

        /// <summary>关闭状态</summary>
        public string FMrpCloseStatus { get; set; }

        /// <summary>终止状态</summary>
        public string FMrpTerminateStatus { get; set; }

        /// <summary>终止日期</summary>
        public string FTerminateDate { get; set; }

        /// <summary>终止人</summary>
        public string FTerminatorId { get; set; }


        /// <summary>来源单据类型</summary>
        public string FSrcType { get; set; }

        /// <summary>来源单据编号</summary>
        public string FSrcBillNo { get; set; }

        /// <summary>已发货数量</summary>
        public string FDeliQty { get; set; }

        /// <summary>出库数量</summary>
        public string FStockOutQty { get; set; }

        /// <summary>基本退货通知单上数量</summary>
        public string FBaseRetNoticeQty { get; set; }

        /// <summary>基本已退货数量</summary>
        public string FBaseReturnQty { get; set; }

        /// <summary>基本剩余出库数量</summary>
        public string FBaseRemainOutQty { get; set; }

        /// <summary>
        /// Like the quantity fields around it, FBASEARQTY is a string, so turning it into a number
        /// is left to the caller.
        /// </summary>
        public string FBASEARQTY { get; set; }


        /// <summary>ERP系统对应主键值</summary>
        public string ErpID { get; set; }
        /// <summary>对应接口表主键值</summary>
        public string EHID { get; set; }
       
        /// <summary>客户行号</summary>
        public string FCUST_INO { get; set; }
        /// <summary>客户料号</summary>
        public string FCUST_INM { get; set; }
        /// <summary>客户料号-客户图号</summary>
        public string FCUST_IMD { get; set; }

        /// <summary>派工号</summary>
        public string F_XIFG_Text_re5 { get; set; }
        /// <summary>工单号</summary>
        public string F_XIFG_Text_qtr { get; set; }
        /// <summary>状态</summary>
        public string F_XIFG_Text_83g1 { get; set; }
        /// <summary>邮票面积</summary>
        public string F_XIFG_Qty_qtr { get; set; }



    }
   
}
