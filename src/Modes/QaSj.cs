/*
 * Maps QA_SJ rows, each an inspection task keyed by its bill number. Each row also carries the
 * item code and name, the line and workshop names, a submit flag, a record number and a result
 * stored in JYJG.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("QA_SJ")]
    public class QaSj
    {
        /// <summary>
        /// Id is the only member marked IsPrimaryKey, so SqlSugar updates and deletes by entity
        /// match rows on ID.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, ColumnName = "ID")]
        public int Id { get; set; }

        /// <summary>
        /// 质检任务号
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; } = null!;

        /// <summary>
        /// 物料编码
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string? ItemNo { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string? ItemName { get; set; }

        /// <summary>
        /// 线体名
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NAME")]
        public string? LineName { get; set; }

        /// <summary>
        /// 车间名
        /// </summary>
        [SugarColumn(ColumnName = "WORKSHOP_NAME")]
        public string? WorkshopName { get; set; }

        /// <summary>
        /// 是否提交
        /// </summary>
        [SugarColumn(ColumnName = "FSUBMIT")]
        public string? Fsubmit { get; set; }

        /// <summary>
        /// 质检记录号
        /// </summary>
        [SugarColumn(ColumnName = "DAA001")]
        public string? Daa001 { get; set; }

        /// <summary>
        /// JYJG is a nullable string, and no result values are defined in this class.
        /// </summary>
        [SugarColumn(ColumnName = "JYJG")]
        public string? Jyjg { get; set; }
    }
}
