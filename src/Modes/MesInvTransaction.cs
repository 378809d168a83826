/*
 * Maps MES_INV_TRANSACTION for SqlSugar, one object per row, with audit, business,
 * transaction-number and factory/company columns.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_INV_TRANSACTION")]
    public class MesInvTransaction
    {
        /// <summary>
        /// No sequence is named for this key, so an insert writes the Id the caller sets, or 0 if
        /// it is left unset.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "TRANSACTION_NAME")]
        public string TransactionName { get; set; }

        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "BUSINESS_ID")]
        public decimal? BusinessId { get; set; }

        /// <summary>
        /// BusinessType is decimal? here, whereas MesInvItemOuts.BusinessType is a string, so
        /// matching the two needs a conversion.
        /// </summary>
        [SugarColumn(ColumnName = "BUSINESS_TYPE")]
        public decimal? BusinessType { get; set; }

        [SugarColumn(ColumnName = "TRANSACTION_NO")]
        public decimal? TransactionNo { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }
    }
}
