/*
 * Maps the SALES_DELIVERY_NOTICE header table. It holds bill number and type, date, currency,
 * sales and delivery organisations and departments, customer, carrier, receiver and contact
 * details, settlement and payer, and the create, modify, approve, close and cancel fields.
 * Organisation, department, customer and person references are all stored as nullable strings
 * rather than numeric keys, and every date is a nullable DateTime. Only Fbillno is declared
 * non-nullable, but its null! initializer only silences the warning, so a new instance holds null
 * until it is assigned. The line items are mapped by SalesDeliveryNoticeDetail.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes.SalesDeliveryNoticeErp
{
    /// <summary>
    /// On insert SqlSugar takes ID from the Oracle sequence SEQ_SALES_DELIVERY, which
    /// SalesDeliveryNoticeDetail also uses. One sequence does not hand out a value twice, so header
    /// and detail IDs do not overlap unless one is set by hand. Id is nullable here but a plain
    /// decimal on the detail, so an unsaved header shows a null Id while an unsaved detail shows 0.
    /// ERPID is a separate column kept beside the local ID.
    /// </summary>
    [SugarTable("SALES_DELIVERY_NOTICE")]
    public class SalesDeliveryNotice
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_SALES_DELIVERY")]
        public decimal? Id { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [SugarColumn(ColumnName = "FBILLTYPEID")]
        public string? Fbilltypeid { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [SugarColumn(ColumnName = "FBILLNO")]
        public string Fbillno { get; set; } = null!;

        /// <summary>
        /// 日期
        /// </summary>
        [SugarColumn(ColumnName = "FDATE")]
        public DateTime? Fdate { get; set; }

        /// <summary>
        /// 币别
        /// </summary>
        [SugarColumn(ColumnName = "FSETTLECURRID")]
        public string? Fsettlecurrid { get; set; }

        /// <summary>
        /// 销售组织
        /// </summary>
        [SugarColumn(ColumnName = "FSALEORGID")]
        public string? Fsaleorgid { get; set; }

        /// <summary>
        /// 销售部门
        /// </summary>
        [SugarColumn(ColumnName = "FSALEDEPTID")]
        public string? Fsaledeptid { get; set; }

        /// <summary>
        /// 购货单位
        /// </summary>
        [SugarColumn(ColumnName = "FCUSTOMERID")]
        public string? Fcustomerid { get; set; }

        /// <summary>
        /// 发运方式
        /// </summary>
        [SugarColumn(ColumnName = "FHEADDELIVERYWAY")]
        public string? Fheaddeliveryway { get; set; }

        /// <summary>
        /// 发货地点
        /// </summary>
        [SugarColumn(ColumnName = "FHEADLOCID")]
        public string? Fheadlocid { get; set; }

        /// <summary>
        /// 承运商
        /// </summary>
        [SugarColumn(ColumnName = "FCARRIERID")]
        public string? Fcarrierid { get; set; }

        /// <summary>
        /// 运输单号
        /// </summary>
        [SugarColumn(ColumnName = "FCARRIAGENO")]
        public string? Fcarriageno { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        [SugarColumn(ColumnName = "FDOCUMENTSTATUS")]
        public string? Fdocumentstatus { get; set; }

        /// <summary>
        /// 交货组织
        /// </summary>
        [SugarColumn(ColumnName = "FDELIVERYORGID")]
        public string? Fdeliveryorgid { get; set; }

        /// <summary>
        /// 交货部门
        /// </summary>
        [SugarColumn(ColumnName = "FDELIVERYDEPTID")]
        public string? Fdeliverydeptid { get; set; }

        /// <summary>
        /// 仓管组
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKERGROUPID")]
        public string? Fstockergroupid { get; set; }

        /// <summary>
        /// 仓管员
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKERID")]
        public string? Fstockerid { get; set; }

        /// <summary>
        /// 销售组
        /// </summary>
        [SugarColumn(ColumnName = "FSALEGROUPID")]
        public string? Fsalegroupid { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        [SugarColumn(ColumnName = "FSALESMANID")]
        public string? Fsalesmanid { get; set; }

        /// <summary>
        /// 收货方
        /// </summary>
        [SugarColumn(ColumnName = "FRECEIVERID")]
        public string? Freceiverid { get; set; }

        /// <summary>
        /// 收货联系人
        /// </summary>
        [SugarColumn(ColumnName = "FRECEIVERCONTACTID")]
        public string? Freceivercontactid { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [SugarColumn(ColumnName = "FRECEIVEADDRESS")]
        public string? Freceiveaddress { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [SugarColumn(ColumnName = "FLINKMAN")]
        public string? Flinkman { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [SugarColumn(ColumnName = "FLINKPHONE")]
        public string? Flinkphone { get; set; }

        /// <summary>
        /// 结算方
        /// </summary>
        [SugarColumn(ColumnName = "FSETTLEID")]
        public string? Fsettleid { get; set; }

        /// <summary>
        /// 付款方
        /// </summary>
        [SugarColumn(ColumnName = "FPAYERID")]
        public string? Fpayerid { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [SugarColumn(ColumnName = "FCREATORID")]
        public string? Fcreatorid { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [SugarColumn(ColumnName = "FCREATEDATE")]
        public DateTime? Fcreatedate { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [SugarColumn(ColumnName = "FMODIFIERID")]
        public string? Fmodifierid { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        [SugarColumn(ColumnName = "FMODIFYDATE")]
        public DateTime? Fmodifydate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [SugarColumn(ColumnName = "FAPPROVERID")]
        public string? Fapproverid { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        [SugarColumn(ColumnName = "FAPPROVEDATE")]
        public DateTime? Fapprovedate { get; set; }

        /// <summary>
        /// 关闭人
        /// </summary>
        [SugarColumn(ColumnName = "FCLOSERID")]
        public string? Fcloserid { get; set; }

        /// <summary>
        /// 关闭原因
        /// </summary>
        [SugarColumn(ColumnName = "FCLOSEREASON")]
        public string? Fclosereason { get; set; }

        /// <summary>
        /// 关闭状态
        /// </summary>
        [SugarColumn(ColumnName = "FCLOSESTATUS")]
        public string? Fclosestatus { get; set; }

        /// <summary>
        /// 作废人
        /// </summary>
        [SugarColumn(ColumnName = "FCANCELLERID")]
        public string? Fcancellerid { get; set; }

        /// <summary>
        /// 作废日期
        /// </summary>
        [SugarColumn(ColumnName = "FCANCELDATE")]
        public DateTime? Fcanceldate { get; set; }

        /// <summary>
        /// 作废状态
        /// </summary>
        [SugarColumn(ColumnName = "FCANCELSTATUS")]
        public string? Fcancelstatus { get; set; }
    }
}
