/*
 * Maps the SHIPMENT_NOTICE table, the shipment document header, to a SqlSugar entity with one
 * property per column. The properties carry no logic. All of them except Id are nullable, so
 * missing values, including unset creation and approval times, round-trip as NULL. Codes and names
 * such as DeptCode and DeptName, BuyerCode and BuyerName, or SalesCode and SalesName sit in
 * separate columns, and nothing in the class keeps a pair consistent. Its key is drawn from
 * SEQ_sales, the same Oracle sequence that ShipmentDetail uses, so the two tables share one number
 * series.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 出货单
    /// </summary>
    [SugarTable("SHIPMENT_NOTICE")]
    public class ShipmentNotice
    {
           /// <summary>
           /// Primary key. Because SEQ_sales also feeds ShipmentDetail.Id, an Id value taken by a
           /// notice is never also handed to a detail row. For the same reason, notice Ids show
           /// gaps wherever detail inserts took numbers in between, so consecutive notices need not
           /// have consecutive Ids.
           /// </summary>
           [SugarColumn(ColumnName= "ID", OracleSequenceName = "SEQ_sales", IsPrimaryKey = true)]
           public decimal Id { get; set; }

           /// <summary>
           /// 制单人
           /// </summary>       
           [SugarColumn(ColumnName="CREATOR")]
           public string? Creator { get; set; }

           /// <summary>
           /// 单据号
           /// </summary>       
           [SugarColumn(ColumnName="DOC_ID")]
           public string? DocId { get; set; }

           /// <summary>
           /// 审核人
           /// </summary>       
           [SugarColumn(ColumnName="APPROVER")]
           public string? Approver { get; set; }

           /// <summary>
           /// 制单时间
           ///                时间
           /// </summary>       
           [SugarColumn(ColumnName="CREATE_DATE")]
           public DateTime? CreateDate { get; set; }

           /// <summary>
           /// 审核时间
           /// </summary>       
           [SugarColumn(ColumnName="APPROVE_DATE")]
           public DateTime? ApproveDate { get; set; }

           /// <summary>
           /// 收货单位代码
           /// </summary>       
           [SugarColumn(ColumnName="DEPT_CODE")]
           public string? DeptCode { get; set; }

           /// <summary>
           /// 收货单位名称
           /// </summary>       
           [SugarColumn(ColumnName="DEPT_NAME")]
           public string? DeptName { get; set; }

           /// <summary>
           /// 买方代码
           /// </summary>       
           [SugarColumn(ColumnName="BUYER_CODE")]
           public string? BuyerCode { get; set; }

           /// <summary>
           /// 买方名称
           /// </summary>       
           [SugarColumn(ColumnName="BUYER_NAME")]
           public string? BuyerName { get; set; }

           /// <summary>
           /// 卖方代码
           /// </summary>       
           [SugarColumn(ColumnName="SALES_CODE")]
           public string? SalesCode { get; set; }

           /// <summary>
           /// 卖方名称
           /// </summary>       
           [SugarColumn(ColumnName="SALES_NAME")]
           public string? SalesName { get; set; }

           /// <summary>
           /// ERP系统明细表唯一值
           /// </summary>       
           [SugarColumn(ColumnName="UNIQUE_ID")]
           public string? UniqueId { get; set; }

           /// <summary>
           /// 客户代码
           /// </summary>       
           [SugarColumn(ColumnName="CUST_CODE")]
           public string? CustCode { get; set; }

           /// <summary>
           /// 客户简称
           /// </summary>       
           [SugarColumn(ColumnName="CUST_NAME")]
           public string? CustName { get; set; }

           /// <summary>
           /// 备注
           /// </summary>       
           [SugarColumn(ColumnName="LIST_NOTE")]
           public string? ListNote { get; set; }

           /// <summary>
           /// 跟单人代码
           /// </summary>       
           [SugarColumn(ColumnName="REP_CODE")]
           public string? RepCode { get; set; }

           /// <summary>
           /// 跟单人
           /// </summary>       
           [SugarColumn(ColumnName="REP_NAME")]
           public string? RepName { get; set; }

           /// <summary>
           /// ERP系统系统唯一值
           /// </summary>       
           [SugarColumn(ColumnName="ERP_ID")]
           public string? ErpId { get; set; }
    }
}
