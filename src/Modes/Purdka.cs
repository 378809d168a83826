using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// Maps to PURDKA. No property is marked as key, so key-based SqlSugar operations need an
    /// explicit Where condition.
    /// </summary>
    [SugarTable("PURDKA")]
    public class Purdka
    {
        /// <summary>
        /// Nullable and without a key flag. Purdkb.Dkb001 links to Dka001, not to this Id.
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public decimal? Id { get; set; }

        /// <summary>
        /// Desc:创建人登录名
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "CREATEUSER")]
        public string Createuser { get; set; }

        /// <summary>
        /// Desc:创建时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "CREATETIME")]
        public string Createtime { get; set; }

        /// <summary>
        /// Desc:修改时间
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "MODIFYTIME")]
        public string Modifytime { get; set; }

        /// <summary>
        /// Desc:修改人登录名称
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "MODIFYUSER")]
        public string Modifyuser { get; set; }

        /// <summary>
        /// Desc:审核标记
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "AUDITING")]
        public string Auditing { get; set; }

        /// <summary>
        /// Desc:生产资源单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA001")]
        public string Dka001 { get; set; }

        /// <summary>
        /// Desc:生产资源产品
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA002")]
        public string Dka002 { get; set; }

        /// <summary>
        /// Desc:制单日期
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA003")]
        public string Dka003 { get; set; }

        /// <summary>
        /// Desc:单据类型
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA004")]
        public string Dka004 { get; set; }

        /// <summary>
        /// Desc:单据状态
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA005")]
        public string Dka005 { get; set; }

        /// <summary>
        /// Desc:供应商
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA006")]
        public string Dka006 { get; set; }

        /// <summary>
        /// Desc:交货日期
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA007")]
        public string Dka007 { get; set; }

        /// <summary>
        /// Desc:物料来源
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA008")]
        public string Dka008 { get; set; }

        /// <summary>
        /// Desc:是否回写
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA009")]
        public string Dka009 { get; set; }

        /// <summary>
        /// Desc:删除标记
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA010")]
        public string Dka010 { get; set; }

        /// <summary>
        /// Desc:ERP系统的ID
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }

        /// <summary>
        /// Desc:是否回传云委外
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA011")]
        public string Dka011 { get; set; }

        /// <summary>
        /// Desc:云采购供应商信息
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA012")]
        public string Dka012 { get; set; }

        /// <summary>
        /// Desc:云委外采购回传订单id
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKA013")]
        public decimal? Dka013 { get; set; }


    }
}
