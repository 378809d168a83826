using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace MES.Service.Modes.QcIssueResult
{
    /// <summary>
    /// 钉钉名称对应编码 表实体类
    /// </summary>
    [SugarTable("MES_DINGDING_NAME_CODE")]
    public class GetReleaseNoDetail
    {
        /// <summary>
        /// 钉钉对应编码
        /// </summary>
        [SugarColumn(ColumnName = "DINGDINGCODE")]
        public string? DingDingCode { get; set; }
        /// <summary>
        /// 钉钉名称
        /// </summary>
        [SugarColumn(ColumnName = "DINGDINGNAME")]
        public string? DingDingName { get; set; }
    }
}
