/*
 * Maps a row of MES_INV_BUSINESS2 to an object for SqlSugar. Each row carries a quantity of one
 * item, with its barcodes and lot, together with the bill, task and customer it belongs to and
 * source and target depot and section codes. The key comes from an Oracle sequence on insert.
 * Nullable properties carry database NULL as null.
 */
using System;
using SqlSugar;
namespace MES.Service.Modes
{
    [SugarTable("MES_INV_BUSINESS2")]
    public partial class MesInvBusiness2
    {
        /// <summary>
        /// Sets nothing, so every nullable property starts null and Id starts at 0.
        /// </summary>
        public MesInvBusiness2() {
            #region model
            #endregion
        }
        /// <summary>
        /// With the Oracle provider, SqlSugar takes this key from the SEQ_ID sequence when
        /// inserting, rather than from a value set by the caller.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "STATUS")]
        public decimal? Status { get; set; }

        [SugarColumn(ColumnName = "BILL_TYPE_ID")]
        public decimal? BillTypeId { get; set; }

        [SugarColumn(ColumnName = "TRANSACTION_CODE")]
        public string TransactionCode { get; set; }

        [SugarColumn(ColumnName = "BUSINESS_TYPE")]
        public decimal? BusinessType { get; set; }

        [SugarColumn(ColumnName = "BILL_ID")]
        public decimal? BillId { get; set; }

        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        [SugarColumn(ColumnName = "CUSTOMER_NO")]
        public string CustomerNo { get; set; }

        [SugarColumn(ColumnName = "BILL_LINE_ID")]
        public decimal? BillLineId { get; set; }

        /// <summary>
        /// ITEM_BARCODE, ITEM_BARCODE2 and ITEM_BARCODE3 are mapped independently, and none of them
        /// is derived from another.
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_BARCODE")]
        public string ItemBarcode { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "C_ITEM_CODE")]
        public string CItemCode { get; set; }

        [SugarColumn(ColumnName = "LOT_NO")]
        public string LotNo { get; set; }

        [SugarColumn(ColumnName = "EP_FLAG")]
        public short? EpFlag { get; set; }

        /// <summary>
        /// Nullable, so an unset quantity is null rather than 0, and summing over it in C# needs a
        /// null check.
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Depots and sections are stored as text codes on both the from and the to side. They are
        /// not stored as the decimal keys DepotId and DepotSectionId of MesDepots and
        /// MesDepotSections.
        /// </summary>
        [SugarColumn(ColumnName = "FROM_INV_DEPOTS_CODE")]
        public string FromInvDepotsCode { get; set; }

        [SugarColumn(ColumnName = "FROM_INV_DEPOT_SECTIONS_CODE")]
        public string FromInvDepotSectionsCode { get; set; }

        [SugarColumn(ColumnName = "TO_INV_DEPOTS_CODE")]
        public string ToInvDepotsCode { get; set; }

        [SugarColumn(ColumnName = "TO_INV_DEPOT_SECTIONS_CODE")]
        public string ToInvDepotSectionsCode { get; set; }

        [SugarColumn(ColumnName = "DESCRIPTION")]
        public string Description { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "ULLAGE_STAT_FLAG")]
        public short? UllageStatFlag { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "ITEM_BARCODE2")]
        public string ItemBarcode2 { get; set; }

        [SugarColumn(ColumnName = "ITEM_BARCODE3")]
        public string ItemBarcode3 { get; set; }
        /// <summary>
        ///外协加工单号
        /// </summary>
        [SugarColumn(ColumnName = "WORK_NO")]
        public string WorkNo { get; set; }
        /// <summary>
        /// 外协加工单行
        /// </summary>
        [SugarColumn(ColumnName = "WORK_LINE")]
        public decimal? WorkLine { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }
        /// <summary>
        /// 采购订单行
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public string LineNo { get; set; }

        /// <summary>
        /// Mapped as decimal? here, while MesInvItemArn maps its own EBELN_K3ID column as a string,
        /// so values copied between them need a conversion.
        /// </summary>
        [SugarColumn(ColumnName = "EBELN_K3ID")]
        public decimal? EbelnK3id { get; set; }
        /// <summary>
        /// Pairs with EbelnK3id. It is also decimal?, unlike the text LineNo above.
        /// </summary>
        [SugarColumn(ColumnName = "LINE_K3ID")]
        public decimal? LineK3id { get;set; }
    }
}
