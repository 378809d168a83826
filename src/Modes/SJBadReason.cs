/*
 * Reads V_SJ_BAD_REASON rows, each pairing a task bill number with a defect reason. No primary key
 * is declared for this view mapping.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("V_SJ_BAD_REASON")]
    public class SJBadReason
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
