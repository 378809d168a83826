using SqlSugar;
using System;

namespace MES.Service.Modes
{
    ///<summary>
    ///部门表
    ///</summary>
    [SugarTable("SYS_DEPARTMENT")]
    public class SysDepartment
    {
        ///<summary>
        ///公司
        ///</summary>
        [SugarColumn(ColumnName = "COMPANY")]
        public string? Company { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENTID")]
        public decimal? Departmentid { get; set; }

        /// <summary>
        /// 部门代码
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENTCODE")]
        public string? Departmentcode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENTNAME")]
        public string? Departmentname { get; set; }

        /// <summary>
        /// 部门扩展1
        /// </summary>
        [SugarColumn(ColumnName = "DEPEXTR1")]
        public string? Depextr1 { get; set; }

        /// <summary>
        /// 部门扩展2
        /// </summary>
        [SugarColumn(ColumnName = "DEPEXTR2")]
        public string? Depextr2 { get; set; }

        /// <summary>
        /// 部门扩展3
        /// </summary>
        [SugarColumn(ColumnName = "DEPEXTR3")]
        public string? Depextr3 { get; set; }

        /// <summary>
        /// 部门扩展4
        /// </summary>
        [SugarColumn(ColumnName = "DEPEXTR4")]
        public string? Depextr4 { get; set; }

        /// <summary>
        /// 部门扩展5
        /// </summary>
        [SugarColumn(ColumnName = "DEPEXTR5")]
        public string? Depextr5 { get; set; }

        /// <summary>
        /// 车间编号
        /// </summary>
        [SugarColumn(ColumnName = "WORKSHOP_NO")]
        public string? WorkshopNo { get; set; }

        /// <summary>
        /// 车间名称
        /// </summary>
        [SugarColumn(ColumnName = "WORKSHOP_NAME")]
        public string? WorkshopName { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        [SugarColumn(ColumnName = "FMANAGER")]
        public string? Fmanager { get; set; }

        /// <summary>
        /// 厂区
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        public string? Factory { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string? CreateBy { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string? LastupdateBy { get; set; }

        /// <summary>
        /// 最后修改日期
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string? Remark { get; set; }

        /// <summary>
        /// No sequence is named here, unlike the other tables, so the caller must set Id before
        /// inserting. An unset Id inserts as 0, and a second such row breaks the primary key. The
        /// column order in this class has no effect on the mapping.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]  
        public decimal Id { get; set; }

        /// <summary>
        /// 生产车间
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCTION_WORKSHOP")]
        public string? ProductionWorkshop { get; set; }

        /// <summary>
        /// 物料属性
        /// </summary>
        [SugarColumn(ColumnName = "MATERIAL_PROPERTI")]
        public string? MaterialProperti { get; set; }

        /// <summary>
        /// 所属工厂
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_ORG")]
        public decimal? CreateOrg { get; set; }

        /// <summary>
        /// 使用单位
        /// </summary>
        [SugarColumn(ColumnName = "USE_ORG")]
        public decimal? UseOrg { get; set; }

        /// <summary>
        /// 父级ID
        /// </summary>
        [SugarColumn(ColumnName = "PARENT_ID")]
        public decimal? ParentId { get; set; }

        /// <summary>
        /// 能力定额产能
        /// </summary>
        [SugarColumn(ColumnName = "REMARK4")]
        public string? Remark4 { get; set; }

        /// <summary>
        /// 部门类型
        /// </summary>
        [SugarColumn(ColumnName = "REMARK5")]
        public string? Remark5 { get; set; }

        /// <summary>
        /// 部门类型
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string? Type { get; set; }
    }
}
