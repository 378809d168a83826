/*
 * Reads the V_QC_USER_LINE view, which links a user code to a line number in DAA015 and to a line
 * name. All three may be null.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("V_QC_USER_LINE")]
    public class QCUserLine
    {
        [SugarColumn(ColumnName = "DAA015")]
        public string? LineNo { get; set; }

        [SugarColumn(ColumnName = "LINE_NAME")]
        public string? LineName { get; set; }

        [SugarColumn(ColumnName = "USERCODE")]
        public string? UserCode { get; set; }
    }
}
