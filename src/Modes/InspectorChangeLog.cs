using Newtonsoft.Json.Converters;
using SqlSugar;
using System.Text.Json.Serialization;

namespace MES.Service.Modes
{
    /// <summary>
    /// v2仓储表-检验员更改日志
    /// </summary>
    [SugarTable("INSPECTOR_CHANGE_LOG")]
    public class InspectorChangeLog
    {
        /// <summary>
        /// 自增主键，唯一标识每条更改记录
        /// </summary>
        [SugarColumn(ColumnName = "CHANGE_ID", IsPrimaryKey = true, IsIdentity = true)]
        public long ChangeId { get; set; }

        /// <summary>
        /// 精简版表("Inspection_List_Simplified")的仓库检验表头唯一标识，关联主表
        /// </summary>
        [SugarColumn(ColumnName = "INSPECTION_NO", Length = 50, IsNullable = false)]
        public string InspectionNo { get; set; }

        /// <summary>
        /// 更改后的检验人姓名/ID（根据业务需求存储）
        /// </summary>
        [SugarColumn(ColumnName = "INSPECTOR", Length = 50, IsNullable = false)]
        public string Inspector { get; set; }

        /// <summary>
        /// 检验人更改的时间（默认当前系统时间）
        /// </summary>
        [SugarColumn(ColumnName = "CHANGE_TIME", DefaultValue = "SYSDATE")]
        public DateTime? ChangeTime { get; set; }

        /// <summary>
        /// 执行更改的操作人标识
        /// </summary>
        [SugarColumn(ColumnName = "CHANGED_BY", Length = 50, IsNullable = false)]
        public string ChangedBy { get; set; }

        /// <summary>
        /// 是否有效（Y/N，用于软删除/撤销更改）
        /// </summary>
        [SugarColumn(ColumnName = "IS_VALID",DefaultValue = "Y", Length = 1)]
        public string IsValid { get; set; }
    }
}
