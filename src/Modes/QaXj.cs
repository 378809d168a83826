/*
 * Maps QA_XJ rows, each an inspection task keyed by its task number with item, line, department,
 * submit flag and check result. Unlike QaRkj, DAA001 is read here as a nullable int, so that
 * column must hold numbers for rows to load.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("QA_XJ")]
    public class QaXj
    {
        /// <summary>
        /// Id is not marked IsPrimaryKey, so updating or deleting by entity needs its where columns
        /// given explicitly.
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public int Id { get; set; }

        /// <summary>
        /// 质检任务号
        /// </summary>
        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string ReleaseNo { get; set; } = null!;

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
        /// DEPARTMENTNAME is stored as a name, not an id.
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENTNAME")]
        public string? Departmentname { get; set; }

        /// <summary>
        /// 是否提交
        /// </summary>
        [SugarColumn(ColumnName = "FSUBMIT")]
        public string? Fsubmit { get; set; }

        /// <summary>
        /// 质检记录号
        /// </summary>
        [SugarColumn(ColumnName = "DAA001")]
        public int? Daa001 { get; set; }

        /// <summary>
        /// FCHECK_RESU is text with no fixed set of values here.
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string? FcheckResu { get; set; }
    }
}
