/*
 * Maps one row of the MES_DEPT_USER table to an object through SqlSugar attributes, with each
 * property bound to the column named in its attribute.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_DEPT_USER")]
    public class MesDeptUser
    {
        /// <summary>
        /// ID is the only key column, so SqlSugar updates and deletes by entity use this value
        /// alone.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "WORKSHOP")]
        public string Workshop { get; set; }

        [SugarColumn(ColumnName = "CODE")]
        public string Code { get; set; }

        [SugarColumn(ColumnName = "USER_NO")]
        public string UserNo { get; set; }

        [SugarColumn(ColumnName = "POST")]
        public string Post { get; set; }

        [SugarColumn(ColumnName = "PHONE")]
        public string Phone { get; set; }

        /// <summary>
        /// Nullable types here and below let a NULL column read back as null rather than zero.
        /// </summary>
        [SugarColumn(ColumnName = "IS_DEPARTURE")]
        public short? IsDeparture { get; set; }

        [SugarColumn(ColumnName = "STATUS")]
        public decimal? Status { get; set; }

        [SugarColumn(ColumnName = "ISSUED_BY")]
        public string IssuedBy { get; set; }

        [SugarColumn(ColumnName = "ISSUED_DATE")]
        public DateTime? IssuedDate { get; set; }

        [SugarColumn(ColumnName = "USER_NAME")]
        public string UserName { get; set; }

    }
}
