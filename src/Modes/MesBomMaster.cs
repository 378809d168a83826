/*
 * Maps one BOM header row of the MES_BOM_MASTER table for SqlSugar. MesBomDetail1 and
 * MesBomDetail2 carry Mid and Erpid columns of their own, and all three classes take their Id from
 * SEQ_BOM. The header holds the BOM identity, validity dates, create, modify and approve audit
 * fields, and a separate group for forbidding. Erpid is a plain nullable column, not the key, so
 * this mapping does not stop two header rows from sharing one Erpid.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// There are two sets of validity dates across the BOM entities: EffectiveDate and
    /// ExpirationDate here, and Feffectdate and Fexpiredate on each MesBomDetail1 line. They are
    /// separate columns, and nothing in these classes keeps them in step. CreateOrganization and
    /// UsingOrganization are stored as strings.
    /// </summary>
    [SugarTable("MES_BOM_MASTER")]
    public class MesBomMaster
    {

        /// <summary>
        /// Id is the primary key and comes from SEQ_BOM. BomUpdateType is a free string column with
        /// no fixed values in this class, so any code that treats it as a flag must agree with
        /// whatever writes it. Fnumber holds the BOM version, while the parent material is in
        /// Fmaterialid.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BOM", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        /// ERP主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        [SugarColumn(ColumnName = "FBILLTYPE")]
        public string? Fbilltype { get; set; }

        /// <summary>
        /// BOM类别
        /// </summary>
        [SugarColumn(ColumnName = "FBOMCATEGORY")]
        public string? Fbomcategory { get; set; }

        /// <summary>
        /// BOM用途
        /// </summary>
        [SugarColumn(ColumnName = "FBOMUSE")]
        public string? Fbomuse { get; set; }

        /// <summary>
        /// BOM版本分组
        /// </summary>
        [SugarColumn(ColumnName = "FGROUP")]
        public string? Fgroup { get; set; }

        /// <summary>
        /// BOM版本
        /// </summary>
        [SugarColumn(ColumnName = "FNUMBER")]
        public string? Fnumber { get; set; }

        /// <summary>
        /// 版本说明
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_BOM_BB")]
        public string? FGaldetecBomBb { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        [SugarColumn(ColumnName = "EFFECTIVE_DATE")]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// 失效日期
        /// </summary>
        [SugarColumn(ColumnName = "EXPIRATION_DATE")]
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        [SugarColumn(ColumnName = "FMATERIALID")]
        public string? Fmaterialid { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        [SugarColumn(ColumnName = "FITEMNAME")]
        public string? Fitemname { get; set;}

        /// <summary>
        /// 主单位
        /// </summary>
        [SugarColumn(ColumnName = "FBASEUNITID")]
        public string? Fbaseunitid { get; set; }

        /// <summary>
        /// 创建者
        /// </summary>
        [SugarColumn(ColumnName = "FCREATORID")]
        public string? Fcreatorid { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [SugarColumn(ColumnName = "FCREATEDATE")]
        public DateTime? Fcreatedate { get; set; }

  

        /// <summary>
        /// 物料特征
        /// </summary>
        [SugarColumn(ColumnName = "FITEMPPROPERTY")]
        public string? Fitempproperty { get; set; }

        /// <summary>
        /// BOM名称
        /// </summary>
        [SugarColumn(ColumnName = "FDESCRIPTION")]
        public string? Fdescription { get; set; }

        /// <summary>
        /// 修改者
        /// </summary>
        [SugarColumn(ColumnName = "FMODIFIERID")]
        public string? Fmodifierid { get; set;}

        /// <summary>
        /// 修改日期
        /// </summary>
         
        [SugarColumn(ColumnName = "FMODIFYDATE")]
        public DateTime? Fmodifydate { get; set; }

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
        /// 禁用原因
        /// </summary>
        [SugarColumn(ColumnName = "FFORBIDRESON")]
        public string? Fforbidreson { get; set; }

        /// <summary>
        /// 禁用状态
        /// </summary>
        [SugarColumn(ColumnName = "FFORBIDSTATUS")]
        public string? Fforbidstatus { get; set; }

        /// <summary>
        /// 禁用人
        /// </summary>
        [SugarColumn(ColumnName = "FFORBIDDERID")]
        public string? Fforbidderid { get; set; }

        /// <summary>
        /// 禁用日期
        /// </summary>
        [SugarColumn(ColumnName = "FFORBIDDATE")]
        public DateTime? Fforbiddate { get; set; }

        /// <summary>
        /// 创建组织
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_ORGANIZATION")]
        public string? CreateOrganization { get; set; }

        /// <summary>
        /// 使用组织
        /// </summary>
        [SugarColumn(ColumnName = "USING_ORGANIZATION")]
        public string? UsingOrganization { get; set; }

        /// <summary>
        /// 工艺路线
        /// </summary>
        [SugarColumn(ColumnName = "ROUTING")]
        public string? Routing { get; set; }

        /// <summary>
        /// 投料跟用
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_TEXT_TPGY")]
        public string? FGaldetecTextTpgy { get; set; }

        /// <summary>
        /// current物料下BOM版本唯一更新标记
        /// </summary>
        [SugarColumn(ColumnName = "BOM_UPDATE_TYPE")]
        public string? BomUpdateType { get; set; }
    }
}
