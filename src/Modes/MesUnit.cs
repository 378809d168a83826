/*
 * Maps rows of MES_UNIT to objects through SqlSugar, binding each property to the column its
 * SugarColumn attribute names. Id serves as the key for entity-based updates and deletes, and Type
 * is left out of SQL.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_UNIT")]
    public class MesUnit
    {
        /// <summary>
        /// Non-nullable decimal key, so an unassigned new object carries 0.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "OLDUNIT")]
        public string Oldunit { get; set; }

        [SugarColumn(ColumnName = "NEWUNIT")]
        public string Newunit { get; set; }

        [SugarColumn(ColumnName = "OLDQTY")]
        public decimal? Oldqty { get; set; }

        [SugarColumn(ColumnName = "NEWQTY")]
        public decimal? Newqty { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "FNUMBER")]
        public string Fnumber { get; set; }

        [SugarColumn(ColumnName = "FNAME")]
        public string Fname { get; set; }

        [SugarColumn(ColumnName = "FUNITGROUPID")]
        public string Funitgroupid { get; set; }

        /// <summary>
        /// Stored as double? while OLDQTY and NEWQTY are decimal?. C# has no implicit conversion
        /// between double and decimal, so arithmetic mixing them needs an explicit cast. If any
        /// operand is null, the lifted result is null.
        /// </summary>
        [SugarColumn(ColumnName = "FCONVERTDENOMINATOR")]
        public double? Fconvertdenominator { get; set; }

        [SugarColumn(ColumnName = "FCURRENTUNITID")]
        public string Fcurrentunitid { get; set; }

        /// <summary>
        /// Same double? type as the denominator above, so the two combine without casts. A null in
        /// either one still makes the result null.
        /// </summary>
        [SugarColumn(ColumnName = "FCONVERTNUMERATOR")]
        public double? Fconvertnumerator { get; set; }

        [SugarColumn(ColumnName = "FBASEUNIT")]
        public string Fbaseunit { get; set; }

        [SugarColumn(ColumnName = "FROUNDTYPE")]
        public string Froundtype { get; set; }

        [SugarColumn(ColumnName = "FPRECISION")]
        public decimal? Fprecision { get; set; }

        [SugarColumn(ColumnName = "FDESCRIPTION")]
        public string Fdescription { get; set; }

        [SugarColumn(ColumnName = "FFORBIDSTATUS")]
        public string Fforbidstatus { get; set; }
        /// <summary>
        /// IsIgnore leaves this property out of generated SQL, so it holds only what code sets in
        /// memory.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }

    }
}
