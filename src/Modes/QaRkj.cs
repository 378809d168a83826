/*
 * Maps QA_RKJ rows, one inspection record per row keyed by its task number. Each row also carries
 * the item code and name, two inspection numbers, the department name, a submit flag and a check
 * result, all of them nullable strings.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("QA_RKJ")]
    public class QaRkj
    {
        /// <summary>
        /// Unlike QaSj.Id, this Id is not marked IsPrimaryKey, so updating or deleting by entity
        /// needs its where columns given explicitly.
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
        /// 检验单号
        /// </summary>
        [SugarColumn(ColumnName = "DAA020")]
        public string? Daa020 { get; set; }

        /// <summary>
        /// DEPARTMENTNAME holds the department name as text, not a department id.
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
        public string? Daa001 { get; set; }

        /// <summary>
        /// FCHECK_RESU is free text, and this class fixes no set of allowed result values.
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string? FcheckResu { get; set; }
    }
}
