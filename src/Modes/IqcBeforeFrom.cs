/*
 * Maps IQC_BEFORE_FROM rows for SqlSugar, recording for an inspection header who inspected it, in
 * which organization, when, and whether the result record is complete. Unlike IqcBefore, SID here
 * is nullable, as are CHECK_DATE and STATUS, so each may read back as null.
 */
using Newtonsoft.Json.Converters;
using SqlSugar;
using System.Text.Json.Serialization;

namespace MES.Service.Modes
{
    /// <summary>
    /// ID is a plain key with no sequence or identity setting, so callers assign it before insert.
    /// </summary>
    [SugarTable("IQC_BEFORE_FROM")]
    public class IqcBeforeFrom
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SugarColumn(ColumnName ="ID",IsPrimaryKey =true)]
        public decimal Id { get; set; }

        /// <summary>
        /// 检测表头ID
        /// </summary>
        [SugarColumn(ColumnName ="SID")]
        public decimal? Sid { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        [SugarColumn(ColumnName ="USER_NAME")]
        public string UserName { get; set; }

        /// <summary>
        /// 组织id
        /// </summary>
        [SugarColumn(ColumnName ="ORGANIZE_ID")]
        public string OrganizeId { get; set; }

        /// <summary>
        /// 检验人
        /// </summary>
        [SugarColumn(ColumnName ="CHECK_USER")]
        public string CheckUser { get; set; }

        /// <summary>
        /// 检验时间
        /// </summary>
        [SugarColumn(ColumnName ="CHECK_DATE")]
        public DateTime? CheckDate { get; set; }

        /// <summary>
        /// 检验结果记录是否完整（1.完整  4.不完整）
        /// </summary>
        [SugarColumn(ColumnName ="STATUS")]
        public short? Status { get; set; }

    }
}
