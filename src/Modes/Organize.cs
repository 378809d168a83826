using System;
using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// Maps to ORGANIZE. The Type property here is a real column, unlike the ignored Type on the
    /// other records.
    /// </summary>
    [SugarTable("ORGANIZE")]
    public class Organize
    {
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// Desc:企业代码
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "FNUMBER")]
        public string Fnumber { get; set; }

        /// <summary>
        /// Desc:企业名称
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "FNAME")]
        public string Fname { get; set; }

        /// <summary>
        /// Desc:禁用状态
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "FFORBIDSTATUS")]
        public string Fforbidstatus { get; set; }

        /// <summary>
        /// Desc:组织类型
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "TYPE")]
        public string Type { get; set; }

        /// <summary>
        /// Desc:上级组织
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "FPARENTID")]
        public string Fparentid { get; set; }

        /// <summary>
        /// Desc:创建日期
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "FCREATEDATE")]
        public DateTime? Fcreatedate { get; set; }

    }
}
