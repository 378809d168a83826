using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// 采购申请单
    /// </summary>
    [SugarTable("MES_CGSQ")]
    public class Cgsq
    {

        /// <summary>
        /// ERP主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPID", IsPrimaryKey = true)]
        public decimal? ERPID { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        [SugarColumn(ColumnName = "FBILLTYPE")]
        public string? Fbilltypeid { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [SugarColumn(ColumnName = "FBILLNO")]
        public string? Fbillno { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        [SugarColumn(ColumnName = "FAPPLICATIONDATE")]
        public DateTime? Fapplicationdate { get; set; }

        /// <summary>
        /// 需求类型
        /// </summary>
        [SugarColumn(ColumnName = "FREQUESTTYPE")]
        public string? Frequesttype { get; set; }

        /// <summary>
        /// 载具
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_COMBOL_ZJMJ")]
        public string? FGaldetecComboZjmj { get; set; }

        /// <summary>
        /// 采购组织
        /// </summary>
        [SugarColumn(ColumnName = "FAPPLYINGORGANIZATIONID")]
        public string? ApplyingOrganizationId { get; set; }

        /// <summary>
        /// 申请部门
        /// </summary>
        [SugarColumn(ColumnName = "FAPPLICATIONDEPTID")]
        public string? Fapplicationdeptid { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        [SugarColumn(ColumnName = "FAPPLICANTID")]
        public string? Fapplicantid { get; set; }

        /// <summary>
        /// 币别
        /// </summary>
        [SugarColumn(ColumnName = "FCURRENCYID")]
        public string? Fcurrencyid { get; set; }

        /// <summary>
        /// 核算类型
        /// </summary>
        [SugarColumn(ColumnName = "FACCTYPE")]
        public string? Facctype { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        [SugarColumn(ColumnName = "FDOCUMENTSTATUS")]
        public string? Fdocumentstatus { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "FNOTE")]
        public string? Fnote { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [SugarColumn(ColumnName = "FCREATORID")]
        public string? Fcreatorid { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [SugarColumn(ColumnName = "FCREATEDATE")]
        public DateTime? Fcreatedate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [SugarColumn(ColumnName = "FAPPROVERID")]
        public string? Fapproverid { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        [SugarColumn(ColumnName = "FAPPROVEDATE")]
        public DateTime? Fapprovedate { get; set; }

        /// <summary>
        /// 关闭状态
        /// </summary>
        [SugarColumn(ColumnName = "FCLOSESTATUS")]
        public string? Fclosestatus { get; set; }

        /// <summary>
        /// 关闭日期
        /// </summary>
        [SugarColumn(ColumnName = "FCLOSEDATE")]
        public DateTime? Fclosedate { get; set; }

        /// <summary>
        /// 关闭人
        /// </summary>
        [SugarColumn(ColumnName = "FCLOSERID")]
        public string? Fcloserid { get; set; }

        /// <summary>
        /// 关闭原因
        /// </summary>
        [SugarColumn(ColumnName = "FCLOSEREASON")]
        public string? Fclosereason { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [SugarColumn(ColumnName = "FMODIFIERID")]
        public string? Fmodifierid { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        [SugarColumn(ColumnName = "FMODIFYDATE")]
        public DateTime? Fmodifydate { get; set; }

        /// <summary>
        /// 手工关闭
        /// </summary>
        [SugarColumn(ColumnName = "FMANUALCLOSE")]
        public string? Fmanualclose { get; set; }


    }
}
