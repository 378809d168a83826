/*
 * Maps rows of MES_INV_ORGDAMAND for SqlSugar, mostly as text fields plus two nullable quantities,
 * with ID flagged as the primary key.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_INV_ORGDAMAND")]
    public class MesInvOrgdamand
    {
        /// <summary>
        /// Id is both the primary key and nullable, so an instance whose Id is null has no key
        /// value for an entity-based update or delete to match on.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal? Id { get; set; }

        [SugarColumn(ColumnName = "BILL_NO")]
        public string? BillNo { get; set; }

        [SugarColumn(ColumnName = "FBILLTYPEID")]
        public string? Fbilltypeid { get; set; }

        [SugarColumn(ColumnName = "FBILLNO")]
        public string? Fbillno { get; set; }

        /// <summary>
        /// The column names "Type" here and "Fforbidstatus" below are written in mixed case, unlike
        /// the upper-case names elsewhere, and they reach SqlSugar exactly as written.
        /// </summary>
        [SugarColumn(ColumnName = "Type")]
        public string? Type { get; set; }

        [SugarColumn(ColumnName = "FMATERIALID")]
        public string? Fmaterialid { get; set; }

        [SugarColumn(ColumnName = "FMATERIALNAME")]
        public string? Fmaterialname { get; set; }

        [SugarColumn(ColumnName = "FUNITID")]
        public string? Funitid { get; set; }

        [SugarColumn(ColumnName = "FDEMANDORGID")]
        public string? Fdemandorgid { get; set; }

        [SugarColumn(ColumnName = "FSUPPLYORGID")]
        public string? Fsupplyorgid { get; set; }

        /// <summary>
        /// Ffirmqty and Remainqty are decimal?, so with Ffirmqty 10 and Remainqty null, Ffirmqty -
        /// Remainqty yields null.
        /// </summary>
        [SugarColumn(ColumnName = "FFIRMQTY")]
        public decimal? Ffirmqty { get; set; }

        [SugarColumn(ColumnName = "FMTONO")]
        public string? Fmtono { get; set; }

        [SugarColumn(ColumnName = "REMAINQTY")]
        public decimal? Remainqty { get; set; }

        [SugarColumn(ColumnName = "FSALEORDERNO")]
        public string? Fsaleorderno { get; set; }

        [SugarColumn(ColumnName = "FSALEORDERENTRYSEQ")]
        public string? Fsaleorderentryseq { get; set; }

        [SugarColumn(ColumnName = "F_XIFG_TEXT_RE5")]
        public string? FXifgTextRe5 { get; set; }

        /// <summary>
        /// FXifgIntegerTzk is held as a string, so numeric use needs parsing, e.g.
        /// decimal.Parse("3") gives 3.
        /// </summary>
        [SugarColumn(ColumnName = "F_XIFG_INTEGER_TZK")]
        public string? FXifgIntegerTzk { get; set; }

        [SugarColumn(ColumnName = "Fforbidstatus")]
        public string? Fforbidstatus { get; set; }
    }
}
