using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 移库单据主表
    /// </summary>
    [SugarTable("MES_INV_ITEM_MOVES")]
    public class MesInvItemMoves
    {

        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// BILL_NO
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        /// <summary>
        /// INV_DEPOTS_ID
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOTS_ID")]
        public decimal? InvDepotsId { get; set; }

        /// <summary>
        /// INV_DEPOT_SECTIONS_ID
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOT_SECTIONS_ID")]
        public decimal? InvDepotSectionsId { get; set; }

        /// <summary>
        /// CREATE_BY
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// CREATE_DATE
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// LASTUPDATE_BY
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        /// <summary>
        /// LASTUPDATE_DATE
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// STATUS
        /// </summary>
        [SugarColumn(ColumnName = "STATUS")]
        public decimal? Status { get; set; }

        /// <summary>
        /// REMARK
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        /// <summary>
        /// BILL_TYPE_ID
        /// </summary>
        [SugarColumn(ColumnName = "BILL_TYPE_ID")]
        public decimal? BillTypeId { get; set; }

        /// <summary>
        /// TRANSACTION_ID
        /// </summary>
        [SugarColumn(ColumnName = "TRANSACTION_ID")]
        public decimal? TransactionId { get; set; }

        /// <summary>
        /// CHECKUSER
        /// </summary>
        [SugarColumn(ColumnName = "CHECKUSER")]
        public string Checkuser { get; set; }

        /// <summary>
        /// CHECKDATE
        /// </summary>
        [SugarColumn(ColumnName = "CHECKDATE")]
        public DateTime? Checkdate { get; set; }

        /// <summary>
        /// INV_DEPOTS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOTS_CODE")]
        public string InvDepotsCode { get; set; }

        /// <summary>
        /// INV_DEPOT_SECTIONS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOT_SECTIONS_CODE")]
        public string InvDepotSectionsCode { get; set; }

        /// <summary>
        /// TRANSACTION_NO
        /// </summary>
        [SugarColumn(ColumnName = "TRANSACTION_NO")]
        public decimal? TransactionNo { get; set; }

        /// <summary>
        /// FROM_DEPOTS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "FROM_DEPOTS_CODE")]
        public string FromDepotsCode { get; set; }

        /// <summary>
        /// FACTORY_CODE
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY_CODE")]
        public string FactoryCode { get; set; }

        /// <summary>
        /// SAPNO
        /// </summary>
        [SugarColumn(ColumnName = "SAPNO")]
        public string Sapno { get; set; }

        /// <summary>
        /// SAPSTATUS
        /// </summary>
        [SugarColumn(ColumnName = "SAPSTATUS")]
        public short? Sapstatus { get; set; }

        /// <summary>
        /// SAPYEAR
        /// </summary>
        [SugarColumn(ColumnName = "SAPYEAR")]
        public short? Sapyear { get; set; }

        /// <summary>
        /// SAPTEXT
        /// </summary>
        [SugarColumn(ColumnName = "SAPTEXT")]
        public string Saptext { get; set; }

        /// <summary>
        /// FACTORY
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        /// <summary>
        /// COMPANY
        /// </summary>
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        /// <summary>
        /// MTRANSACTION_NO
        /// </summary>
        [SugarColumn(ColumnName = "MTRANSACTION_NO")]
        public decimal? MtransactionNo { get; set; }

        /// <summary>
        /// ZD_NUM
        /// </summary>
        [SugarColumn(ColumnName = "ZD_NUM")]
        public decimal? ZdNum { get; set; }

        /// <summary>
        /// TS
        /// </summary>
        [SugarColumn(ColumnName = "TS")]
        public decimal? Ts { get; set; }

    }

}
