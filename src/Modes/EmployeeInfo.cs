/*
 * Maps EMPLOYEE_INFO rows for SqlSugar: a decimal ID key with no sequence or identity setting, so
 * the caller supplies it, plus seven string columns for the employee's number, name, department,
 * salesman type, document status, disabled flag and organization.
 */
using Newtonsoft.Json.Converters;
using SqlSugar;
using System.Text.Json.Serialization;

namespace MES.Service.Modes
{
    /// <summary>
    /// EMPLOYEE_INFO
    /// </summary>
    [SugarTable("EMPLOYEE_INFO")]
    public class EmployeeInfo
    {
        [SugarColumn(ColumnName ="ID",IsPrimaryKey =true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName ="EMPLOYEE_NO")]
        public string EmployeeNo { get; set; }

        [SugarColumn(ColumnName ="EMPLOYEE_NAME")]
        public string EmployeeName { get; set; }

        [SugarColumn(ColumnName ="DEPARTMENT_CODE")]
        public string DepartmentCode { get; set; }

        [SugarColumn(ColumnName ="SALESMAN_TYPE")]
        public string SalesmanType { get; set; }

        [SugarColumn(ColumnName ="DOCUMENT_STATUS")]
        public string DocumentStatus { get; set; }

        /// <summary>
        /// A string rather than a boolean, so callers test it against the stored text values.
        /// </summary>
        [SugarColumn(ColumnName ="IS_DISABLED")]
        public string IsDisabled { get; set; }

        [SugarColumn(ColumnName ="ORGANIZATION")]
        public string Organization { get; set; }

    }
}
