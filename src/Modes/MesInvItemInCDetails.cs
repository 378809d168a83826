using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Maps one row of MES_INV_ITEM_IN_C_DETAILS. Two properties are flagged as primary key, so
    /// SqlSugar treats ID and ITEM_IN_ID together as the key: updates and deletes by entity match
    /// on both values, and a row with the right ID but a different ITEM_IN_ID will not be found.
    /// SPOSTION and EPOSTION are decimal here although the barcode record holds them as strings, so
    /// copying between the two needs a conversion that can fail on non-numeric text.
    /// </summary>
    [SugarTable("MES_INV_ITEM_IN_C_DETAILS")]
    public class MesInvItemInCDetails
    {
           /// <summary>
           /// Empty public constructor kept for SqlSugar, which creates instances through it when
           /// reading rows.
           /// </summary>
           public MesInvItemInCDetails(){


           }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:False
           /// </summary>           
           [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_INV_ID", IsPrimaryKey = true)]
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
           [SugarColumn(ColumnName = "ITEM_BARCODE")]
           public string ItemBarcode { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "C_ITEM_CODE")]
           public string CItemCode { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "C_ITEM_BARCODE")]
           public string CItemBarcode { get; set; }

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
           [SugarColumn(ColumnName = "BARCODE_FLAG")]
           public short? BarcodeFlag { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "EP_FLAG")]
           public short? EpFlag { get; set; }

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
           [SugarColumn(ColumnName = "WORK_TYPE")]
           public decimal? WorkType { get; set; }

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
           [SugarColumn(ColumnName = "LOT_NO")]
           public string LotNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "COMANAGEMENT_FLAG")]
           public short? ComanagementFlag { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "CUST_NO")]
           public string CustNo { get; set; }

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
           [SugarColumn(ColumnName = "CHECK_QTY")]
           public decimal? CheckQty { get; set; }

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
           [SugarColumn(ColumnName = "FORCE_IN_FLAG")]
           public short? ForceInFlag { get; set; }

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
           [SugarColumn(ColumnName = "ITEM_BARCODE2")]
           public string ItemBarcode2 { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "ITEM_BARCODE3")]
           public string ItemBarcode3 { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "USE_QTY")]
           public decimal? UseQty { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "OUT_QTY")]
           public decimal? OutQty { get; set; }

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
           [SugarColumn(ColumnName = "SPOSTION")]
           public decimal? Spostion { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "EPOSTION")]
           public decimal? Epostion { get; set; }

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
           [SugarColumn(ColumnName = "UNIT")]
           public string Unit { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "ISCHECK")]
           public decimal? Ischeck { get; set; }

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
           [SugarColumn(ColumnName = "LOT_DATE")]
           public string LotDate { get; set; }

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
           [SugarColumn(ColumnName = "STOCK_OK")]
           public short? StockOk { get; set; }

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
           [SugarColumn(ColumnName = "CB_NO")]
           public string CbNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "BOX_NO")]
           public string BoxNo { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "DEPOT_ID")]
           public decimal? DepotId { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "DEPOT_SECTION_ID")]
           public decimal? DepotSectionId { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "LINE_NUM")]
           public string LineNum { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "SM_QTY")]
           public decimal? SmQty { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "VGBEL")]
           public string Vgbel { get; set; }

           /// <summary>
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "KDPOS")]
           public decimal? Kdpos { get; set; }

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
           [SugarColumn(ColumnName = "URGENT_FLAG")]
           public decimal? UrgentFlag { get; set; }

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
           /// Desc:
           /// Default:
           /// Nullable:True
           /// </summary>           
           [SugarColumn(ColumnName = "RBILL_NO")]
           public string RbillNo { get; set; }

        /// <summary>
        /// Not a table column: IsIgnore keeps SqlSugar from selecting or writing it, so it is null
        /// after a plain query and only carries a value when a joined or hand-built query sets it.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public String ItemName { get; set; }

        /// <summary>
        /// Display-only, ignored on insert and update; set it for output only.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public String ItemModel { get; set; }

        /// <summary>
        /// Display-only unit text, separate from the stored UNIT column; changing this one never
        /// alters the saved row.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public String ItemUnit { get; set; }

        /// <summary>
        /// Ignored by SqlSugar, so a total placed here is never written back; it is null unless a
        /// grouping query or caller computes and assigns it, and callers should treat null as not
        /// computed rather than zero.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public Decimal? SumQuantity { get; set; }

    }
}
