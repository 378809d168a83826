using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// One row per user per department. The same user id can appear on several rows.
    /// </summary>
    [SugarTable("DING_STAFF")]
    /// <summary>
    /// 钉钉员工
    /// </summary>
    public class DingStaff
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public string Id { set; get; }
        /// <summary>
        ///  姓名
        /// </summary>
        [SugarColumn(ColumnName = "NAME")]
        public string StaffName { set; get; }
        /// <summary>
        /// 部门ID
        /// </summary>
        [SugarColumn(ColumnName = "DEPT_ID")]
        public string DeptID { set; get; }
    }

}
