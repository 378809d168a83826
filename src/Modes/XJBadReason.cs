/*
 * Reads V_XJ_BAD_REASON rows with the same shape as SJBadReason: a task bill number with a defect
 * reason, and no key declared.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("V_XJ_BAD_REASON")]
    public class XJBadReason
    {
        /// <summary>
        /// 质检任务号
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; } = null!;

        /// <summary>
        /// 不良项目
        /// </summary>
        [SugarColumn(ColumnName = "REASON")]
        public string? Reason { get; set; }
    }
}
