/*
 * Reads the V_DAB view, one row per barcode. Each row holds a station number, a numerator and
 * denominator, a quantity, a defect reason, the DAB004 and DAB005 columns, a work order, an item
 * code and a notice number. Numerator and denominator arrive as strings, so "1" and "4" come back
 * as text that the caller must parse, not as 0.25.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Dab001, Pid, ItemNo and FNumber use null! initializers and are not nullable, yet no key
    /// column is declared for the view.
    /// </summary>
    [SugarTable("V_DAB")]
    public class VDab
    {
        /// <summary>
        /// 条码
        /// </summary>
        [SugarColumn(ColumnName = "DAB001")]
        public string Dab001 { get; set; } = null!;

        /// <summary>
        /// 工位号
        /// </summary>
        [SugarColumn(ColumnName = "POSITION_NO")]
        public string? PositionNo { get; set; }

        /// <summary>
        /// 分子
        /// </summary>
        [SugarColumn(ColumnName = "NUMERATOR")]
        public string? Numerator { get; set; }

        /// <summary>
        /// 分母
        /// </summary>
        [SugarColumn(ColumnName = "DENOMINATOR")]
        public string? Denominator { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [SugarColumn(ColumnName = "DAB002")]
        public decimal? Dab002 { get; set; }

        /// <summary>
        /// 不良原因
        /// </summary>
        [SugarColumn(ColumnName = "DAB006")]
        public string? Dab006 { get; set; }

        /// <summary>
        /// DAB004 is mapped as a nullable string.
        /// </summary>
        [SugarColumn(ColumnName = "DAB004")]
        public string? Dab004 { get; set; }

        /// <summary>
        /// DAB005 is mapped as a nullable string as well.
        /// </summary>
        [SugarColumn(ColumnName = "DAB005")]
        public string? Dab005 { get; set; }

        /// <summary>
        /// 工单
        /// </summary>
        [SugarColumn(ColumnName = "PID")]
        public string Pid { get; set; } = null!;

        /// <summary>
        /// 物料编码
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; } = null!;

        /// <summary>
        /// 通知单号
        /// </summary>
        [SugarColumn(ColumnName = "FNUMBER")]
        public string FNumber { get; set; } = null!;
    }
}
