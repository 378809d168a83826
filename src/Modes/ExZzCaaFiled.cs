/*
 * Maps three nullable columns of the EX_ZZ_CAA_FILED table through SqlSugar attributes; unlike the
 * other entities here, no property is marked as the primary key.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("EX_ZZ_CAA_FILED")]
    public class ExZzCaaFiled
    {


        /// <summary>
        /// ERP主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        [SugarColumn(ColumnName = "CUST")]
        public string? Cust { get; set; }
        /// <summary>
        /// 销售联系人
        /// </summary>
        [SugarColumn(ColumnName = "DB_PICKER")]
        public string? DbPicker { get; set; }


    }
}
