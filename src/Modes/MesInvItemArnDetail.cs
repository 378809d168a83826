using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Maps one row of MES_INV_ITEM_ARN_DETAIL; every stored property names its column explicitly,
    /// so a C# property can be renamed freely but the ColumnName string must match the table
    /// exactly or reads and writes fail or go to the wrong column.
    /// </summary>
    [SugarTable("MES_INV_ITEM_ARN_DETAIL")]
    public class MesInvItemArnDetail
    {
           /// <summary>
           /// An empty public constructor is kept so SqlSugar can create instances when it
           /// materializes query results; removing it or adding required parameters would break
           /// that.
           /// </summary>
           public MesInvItemArnDetail(){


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
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "MID")]
           public decimal? Mid { get; set; }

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
           [SugarColumn(ColumnName = "EBELN_LINE")]
           public decimal? EbelnLine { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "EBELN_QTY")]
           public decimal? EbelnQty { get; set; }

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
           [SugarColumn(ColumnName = "EBELN_K3ID")]
           public decimal? EbelnK3id { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "LINE_K3ID")]
           public decimal? LineK3id { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "SUB_QTY")]
           public decimal? SubQty { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "MARGIN_QTY")]
           public decimal? MarginQty { get; set; }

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
           [SugarColumn(ColumnName = "URGENT_FLAG")]
           public decimal? UrgentFlag { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "MEMO")]
           public string Memo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CHECK_RES")]
           public string CheckRes { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CHECK_STATES")]
           public string CheckStates { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "QUANTITY_M")]
           public decimal? QuantityM { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "SUB_MQTY")]
           public decimal? SubMqty { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CHECK_DATE")]
           public DateTime? CheckDate { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "ISCHECK")]
           public short? Ischeck { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "OK_QTY")]
           public decimal? OkQty { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "OK_MQTY")]
           public decimal? OkMqty { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "BOARD_STYLE")]
           public string BoardStyle { get; set; }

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
           [SugarColumn(ColumnName = "F_TYPE")]
           public decimal? FType { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "ISDEPS_IN")]
           public short? IsdepsIn { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "DHA001")]
           public string Dha001 { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "OK_RKQTY")]
           public decimal? OkRkqty { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CBILL_NO")]
           public string CbillNo { get; set; }

        /// <summary>
        /// Marked IsIgnore, so SqlSugar leaves this out of every insert, update and select; it is
        /// only filled by hand or by a mapped query and stays null on a plain table read.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public String itemModel { get; set; }

        /// <summary>
        /// Not stored: like itemModel, this stays null unless the caller fills it, and setting it
        /// never changes the row written to the database.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public String itemName { get; set; }

        /// <summary>
        /// Display-only field ignored by SqlSugar; changes to it are never persisted, so any logic
        /// that needs this value saved must write it to a real column instead.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public String Fname { get; set; }

    }
}
