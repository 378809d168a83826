/*
 * Maps MES_USER_DEPARTMENT_QC rows, each pairing a user code with a department code. ID is
 * nullable, and no column is marked as the primary key.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_USER_DEPARTMENT_QC")]
    public class MesUserDepartmentQc
    {
        [SugarColumn(ColumnName = "ID")]
        public decimal? Id { get; set; }

        [SugarColumn(ColumnName = "USERCODE")]
        public string Usercode { get; set; } = null!;

        [SugarColumn(ColumnName = "DEPARTMENTCODE")]
        public string Departmentcode { get; set; } = null!;
    }
}
