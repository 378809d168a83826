/*
 * Maps the MES_ROH_IN_DATA table through SqlSugar alone, one property per column. The exceptions
 * are ItemName and ItemSpec, which are ignored and live only in memory. Quantities are decimal?
 * and most dates are DateTime?, but PromiseDate is a string. The class computes nothing: totals
 * and remaining quantities are exactly what the table stores. BillNo and EbelnK3id use the same
 * column names as on MesRohIn.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 采购订单接收回传子表
    /// </summary>
    [SugarTable("MES_ROH_IN_DATA")]
    public class MesRohInData
    {
           /// <summary>
           /// The empty parameterless constructor lets the ORM create the object and then assign
           /// columns. Nothing is preset, so every quantity starts as null rather than zero and Id
           /// starts as 0.
           /// </summary>
           public MesRohInData(){
           

           }
           /// <summary>
           /// BillNo is declared first but is not the key; the primary key is Id, declared further
           /// down.
           /// </summary>
           [SugarColumn(ColumnName="BILL_NO")]
           public string BillNo { get; set; }

           [SugarColumn(ColumnName="SALES_ORDER_ID")]
           public string SalesOrderId { get; set; }

           [SugarColumn(ColumnName="ORDER_LINE_ID")]
           public string OrderLineId { get; set; }

           [SugarColumn(ColumnName="ITEM_ID")]
           public string ItemId { get; set; }

           /// <summary>
           /// IsIgnore on ItemName and ItemSpec keeps them out of every SqlSugar insert, update and
           /// select. They stay null after a query unless code fills them.
           /// </summary>
           [SugarColumn(IsIgnore=true)]
           public string ItemName { get; set; }

           [SugarColumn(IsIgnore=true)]
           public string ItemSpec { get; set; }

           [SugarColumn(ColumnName="PURCHASE_UNIT")]
           public string PurchaseUnit { get; set; }

           /// <summary>
           /// A null quantity means the column held null. C# lifted arithmetic propagates it:
           /// PurchaseQty 10 minus a null TotalReceivedQty gives null, not 10.
           /// </summary>
           [SugarColumn(ColumnName="PURCHASE_QTY")]
           public decimal? PurchaseQty { get; set; }

           [SugarColumn(ColumnName="INVENTORY_UNIT")]
           public string InventoryUnit { get; set; }

           [SugarColumn(ColumnName="PRICING_UNIT")]
           public string PricingUnit { get; set; }

           [SugarColumn(ColumnName="PRICING_QTY")]
           public decimal? PricingQty { get; set; }

           [SugarColumn(ColumnName="DELIVERY_DATE")]
           public DateTime? DeliveryDate { get; set; }

           [SugarColumn(ColumnName="EARLIEST_DELIVERY_DATE")]
           public DateTime? EarliestDeliveryDate { get; set; }

           [SugarColumn(ColumnName="LATEST_DELIVERY_DATE")]
           public DateTime? LatestDeliveryDate { get; set; }

           [SugarColumn(ColumnName="DEMAND_ORG")]
           public string DemandOrg { get; set; }

           [SugarColumn(ColumnName="RECEIVING_ORG")]
           public string ReceivingOrg { get; set; }

           [SugarColumn(ColumnName="SETTLEMENT_ORG")]
           public string SettlementOrg { get; set; }

           [SugarColumn(ColumnName="IS_GIFT")]
           public string IsGift { get; set; }

           [SugarColumn(ColumnName="REMARKS")]
           public string Remarks { get; set; }

           [SugarColumn(ColumnName="SUPPLIER_ITEM_CODE")]
           public string SupplierItemCode { get; set; }

           [SugarColumn(ColumnName="SUPPLIER_ITEM_NAME")]
           public string SupplierItemName { get; set; }

           [SugarColumn(ColumnName="OUTSOURCING_ORDER_ID")]
           public string OutsourcingOrderId { get; set; }

           [SugarColumn(ColumnName="BATCH_NUMBER")]
           public string BatchNumber { get; set; }

           [SugarColumn(ColumnName="BUSINESS_CLOSE")]
           public string BusinessClose { get; set; }

           [SugarColumn(ColumnName="BUSINESS_FREEZE")]
           public string BusinessFreeze { get; set; }

           [SugarColumn(ColumnName="FREEZER")]
           public string Freezer { get; set; }

           [SugarColumn(ColumnName="FREEZE_TIME")]
           public DateTime? FreezeTime { get; set; }

           [SugarColumn(ColumnName="BUSINESS_TERMINATE")]
           public string BusinessTerminate { get; set; }

           [SugarColumn(ColumnName="TERMINATOR")]
           public string Terminator { get; set; }

           [SugarColumn(ColumnName="TERMINATE_TIME")]
           public DateTime? TerminateTime { get; set; }

           /// <summary>
           /// The received, stored and returned totals and remainders are separate stored columns.
           /// No property derives one from another, so changing one leaves the others as they were.
           /// </summary>
           [SugarColumn(ColumnName="TOTAL_RECEIVED_QTY")]
           public decimal? TotalReceivedQty { get; set; }

           [SugarColumn(ColumnName="REMAINING_RECEIVED_QTY")]
           public decimal? RemainingReceivedQty { get; set; }

           [SugarColumn(ColumnName="TOTAL_STORED_QTY")]
           public decimal? TotalStoredQty { get; set; }

           [SugarColumn(ColumnName="REMAINING_STORED_QTY")]
           public decimal? RemainingStoredQty { get; set; }

           [SugarColumn(ColumnName="TOTAL_RETURNED_QTY")]
           public decimal? TotalReturnedQty { get; set; }

           [SugarColumn(ColumnName="RETURNABLE_RECEIVED_QTY")]
           public decimal? ReturnableReceivedQty { get; set; }

           [SugarColumn(ColumnName="RETURNABLE_STORED_QTY")]
           public decimal? ReturnableStoredQty { get; set; }

           [SugarColumn(ColumnName="SOURCE_DOCUMENT_TYPE")]
           public string SourceDocumentType { get; set; }

           [SugarColumn(ColumnName="SOURCE_DOCUMENT_ID")]
           public string SourceDocumentId { get; set; }

           [SugarColumn(ColumnName="DEMAND_TRACKING_ID")]
           public string DemandTrackingId { get; set; }

           [SugarColumn(ColumnName="PLAN_TRACKING_ID")]
           public string PlanTrackingId { get; set; }

           [SugarColumn(ColumnName="CHANGE_FLAG")]
           public string ChangeFlag { get; set; }

           [SugarColumn(ColumnName="DEMAND_SOURCE")]
           public string DemandSource { get; set; }

           [SugarColumn(ColumnName="DEMAND_DOCUMENT_ID")]
           public string DemandDocumentId { get; set; }

           [SugarColumn(ColumnName="DEMAND_DOCUMENT_LINE_ID")]
           public string DemandDocumentLineId { get; set; }

           [SugarColumn(ColumnName="EBELN_K3ID")]
           public decimal? EbelnK3id { get; set; }

           [SugarColumn(ColumnName="REMARK1")]
           public string Remark1 { get; set; }

           [SugarColumn(ColumnName="REMARK2")]
           public string Remark2 { get; set; }

           [SugarColumn(ColumnName="REMARK3")]
           public string Remark3 { get; set; }

           [SugarColumn(ColumnName="REMARK4")]
           public string Remark4 { get; set; }

           [SugarColumn(ColumnName="REMARK5")]
           public string Remark5 { get; set; }

           /// <summary>
           /// This primary key is filled on Oracle from SEQ_BASEINFO_ID during insert. MesRohIn.Id
           /// uses the same sequence, so header and line IDs share one counter.
           /// </summary>
           [SugarColumn(ColumnName="ID",OracleSequenceName="SEQ_BASEINFO_ID",IsPrimaryKey=true)]
           public decimal Id { get; set; }

           [SugarColumn(ColumnName="ERP_ID")]
           public decimal? ErpId { get; set; }

           /// <summary>
           /// This column name is given in lower case, while every other column name in this class
           /// is upper case. SqlSugar receives it exactly as written.
           /// </summary>
           [SugarColumn(ColumnName="purchase_order_line_number")]
           public string PurchaseOrderLineNumber { get; set; }

           [SugarColumn(ColumnName="DEMAND")]
           public string Demand { get; set; }

           [SugarColumn(ColumnName="RECEIVING")]
           public string Receiving { get; set; }

           [SugarColumn(ColumnName="SETTLEMENT")]
           public string Settlement { get; set; }

           [SugarColumn(ColumnName="DEMAND_DEPT")]
           public string DemandDept { get; set; }

           [SugarColumn(ColumnName="RECEIVING_DEPT")]
           public string ReceivingDept { get; set; }

           [SugarColumn(ColumnName="ARRIVE_DATE")]
           public DateTime? ArriveDate { get; set; }

           /// <summary>
           /// IsNew is held as a nullable decimal rather than a bool, so checks on it compare
           /// against numbers and must allow for null.
           /// </summary>
           [SugarColumn(ColumnName="IS_NEW")]
           public decimal? IsNew { get; set; }

           /// <summary>
           /// PromiseDate is a string while DeliveryDate and the other dates are DateTime?. Sorting
           /// or comparing it is text ordering, where "9" comes after "10".
           /// </summary>
           [SugarColumn(ColumnName="PROMISE_DATE")]
           public string PromiseDate { get; set; }

           [SugarColumn(ColumnName="CGB014")]
           public string Cgb014 { get; set; }

    }
}
