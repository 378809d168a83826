using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 生产单位默认人员表，目前没有班次数据
    /// </summary>
    [SugarTable("V_LINE_USER")] // 对应数据库表名
    public class VLineUser
    {
        /// <summary>
        /// 拉线编号
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")] // 对应数据库字段名
        public string LineNo { get; set; }

        /// <summary>
        /// 员工名
        /// </summary>
        [SugarColumn(ColumnName = "FNAME")] // 对应数据库字段名
        public string FName { get; set; }

         
    }
}
