/*
 * Maps EMPLOYEE_ITEM rows for SqlSugar; on Oracle the ID key is taken from the SEQ_EMP sequence at
 * insert, so callers need not assign it.
 */
using Newtonsoft.Json.Converters;
using SqlSugar;
using System.Text.Json.Serialization;

namespace MES.Service.Modes
{
    /// <summary>
    /// EMPLOYEE_ITEM
    /// </summary>
    [SugarTable("EMPLOYEE_ITEM")]
    public class EmployeeItem
    {
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_EMP", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// Nullable, so a row with no EID reads back as null.
        /// </summary>
        [SugarColumn(ColumnName = "EID")]
        public decimal? Eid { get; set; }

        [SugarColumn(ColumnName = "E_TYPE")]
        public string EType { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public string CreateDate { get; set; }

    }
}
