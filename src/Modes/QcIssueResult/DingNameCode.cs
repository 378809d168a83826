/*
 * Maps MES_DINGDING_NAME_CODE rows as code and name pairs. It is internal, so it is visible only
 * within this assembly, and it marks no key column.
 */
using SqlSugar;

namespace MES.Service.Modes.QcIssueResult;

[SugarTable("MES_DINGDING_NAME_CODE")]
internal class DingNameCode
{
    [SugarColumn(ColumnName = "DINGDINGCODE")]
    public string DingDingCode { get; set; }

    [SugarColumn(ColumnName = "DINGDINGNAME")]
    public string DingDingName { get; set; }
}
