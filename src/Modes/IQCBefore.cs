/*
 * Maps IQC_BEFORE rows for SqlSugar, tying an inspection header (SID) and an inspection item
 * (ITEM_ID) to a parent id (PID); all four columns are non-nullable decimals.
 */
using Newtonsoft.Json.Converters;
using SqlSugar;
using System.Text.Json.Serialization;

namespace MES.Service.Modes
{
    /// <summary>
    /// ID has no sequence or identity setting, so it must be set before insert.
    /// </summary>
    [SugarTable("IQC_BEFORE")]
    public class IqcBefore
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SugarColumn(ColumnName ="ID",IsPrimaryKey =true)]
        public decimal Id { get; set; }

        /// <summary>
        /// 检验表头ID
        /// </summary>
        [SugarColumn(ColumnName ="SID")]
        public decimal Sid { get; set; }

        /// <summary>
        /// 检测项目ID
        /// </summary>
        [SugarColumn(ColumnName ="ITEM_ID")]
        public decimal ItemId { get; set; }

        /// <summary>
        /// 父级ID
        /// </summary>
        [SugarColumn(ColumnName = "PID")]
        public decimal PID { get; set; }
    }
}
