/*
 * Reads the V_DING_DEPARTMENT view: a department id, a name, a parent id in Pid and a NoChild
 * flag.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Id, Pid and NoChild are non-nullable decimals, so the view must supply NoChild as a number,
    /// not a boolean.
    /// </summary>
    [SugarTable("V_DING_DEPARTMENT")]
    public class DingDept
    {
        /// <summary>
        /// 部门id
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public decimal Id { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        [SugarColumn(ColumnName = "NAME")]
        public string Name { get; set; } = null!;

        /// <summary>
        /// 父部门id
        /// </summary>
        [SugarColumn(ColumnName = "PID")]
        public decimal Pid { get; set; }

        /// <summary>
        /// 无三级子部门
        /// </summary>
        [SugarColumn(ColumnName = "NO_CHILD")]
        public decimal NoChild { get; set; }
    }
}
