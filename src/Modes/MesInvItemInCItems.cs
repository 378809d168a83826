using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Maps one row of MES_INV_ITEM_IN_C_ITEMS, the summary counterpart of the detail record. ID
    /// and ITEM_IN_ID are both flagged as primary key, so SqlSugar matches on the pair for updates
    /// and deletes; both must be set before saving. Unlike the detail record, ID names no Oracle
    /// sequence here, so an insert only gets an ID that the caller assigns; left unset it stays 0,
    /// and a second such row with the same ITEM_IN_ID would repeat the key pair.
    /// </summary>
    [SugarTable("MES_INV_ITEM_IN_C_ITEMS")]
    public class MesInvItemInCItems
    {
           /// <summary>
           /// Parameterless constructor needed by SqlSugar to create instances when materializing
           /// rows; keep it public with no arguments.
           /// </summary>
           public MesInvItemInCItems(){


           }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:False
           /// </summary>           
           [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
           public decimal Id { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:False
           /// </summary>           
           [SugarColumn(ColumnName = "ITEM_IN_ID", IsPrimaryKey = true)]
           public decimal ItemInId { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "QUANTITY")]
           public decimal? Quantity { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CREATE_BY")]
           public string CreateBy { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CREATE_DATE")]
           public DateTime? CreateDate { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "LASTUPDATE_BY")]
           public string LastupdateBy { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
           public DateTime? LastupdateDate { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "ITEM_NO")]
           public string ItemNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "DEPOT_CODE")]
           public string DepotCode { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "DEPOT_SECTION_CODE")]
           public string DepotSectionCode { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "REMARK")]
           public string Remark { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "ITEM_SNAME")]
           public string ItemSname { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "UNIT")]
           public string Unit { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "EBELN")]
           public string Ebeln { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "BILL_NO")]
           public string BillNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "FACTORY")]
           public string Factory { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "COMPANY")]
           public string Company { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "WORK_NO")]
           public string WorkNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "EBELN_LINE_NO")]
           public decimal? EbelnLineNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CBILL_NO")]
           public string CbillNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "WORK_LINE")]
           public decimal? WorkLine { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "TASK_NO")]
           public string TaskNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "SUPP_NO")]
           public string SuppNo { get; set; }

           /// <summary>
           /// Desc:收货单据类型
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "RECEIVE_BILL_TYPE")]
           public decimal? ReceiveBillType { get; set; }

    }
}
