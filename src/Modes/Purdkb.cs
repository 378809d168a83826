using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// Maps to PURDKB. Dkb001 to Dkb005 copy Purdka values: the order number, product, order date,
    /// supplier and delivery date. Nothing here keeps the copies in step when the Purdka row
    /// changes.
    /// </summary>
    [SugarTable("PURDKB")]
    public class Purdkb
    {
        /// <summary>
        /// Desc:主键ID
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "ID")]
        public decimal? Id { get; set; }

        /// <summary>
        /// Desc:审核标记
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "AUDITING")]
        public string Auditing { get; set; }

        /// <summary>
        /// The create time is stored as text, so sorting or comparing it is by string, not by date.
        /// </summary>
        [SugarColumn(ColumnName = "CREATETIME")]
        public string Createtime { get; set; }

        /// <summary>
        /// Holds a login name as text, and it is not validated here.
        /// </summary>
        [SugarColumn(ColumnName = "CREATEUSER")]
        public string Createuser { get; set; }

        /// <summary>
        /// Desc:关联生产资源单号,dka,dka001
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB001")]
        public string Dkb001 { get; set; }

        /// <summary>
        /// Desc:关联生产资源产品id,dka,dka002
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB002")]
        public string Dkb002 { get; set; }

        /// <summary>
        /// Desc:关联生产资源单据日期,dka,dka003
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB003")]
        public string Dkb003 { get; set; }

        /// <summary>
        /// Desc:关联生产资源供应商,dka,dka006
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB004")]
        public string Dkb004 { get; set; }

        /// <summary>
        /// Desc:关联生产资源交货日期,dka,dka007
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB005")]
        public string Dkb005 { get; set; }

        /// <summary>
        /// Desc:装配数量
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB006")]
        public decimal? Dkb006 { get; set; }

        /// <summary>
        /// Desc:已装配数量
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB007")]
        public decimal? Dkb007 { get; set; }

        /// <summary>
        /// Desc:待装配数量
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB008")]
        public decimal? Dkb008 { get; set; }

        /// <summary>
        /// Desc:当前工序
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB009")]
        public string Dkb009 { get; set; }

        /// <summary>
        /// Desc:已返修数量
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB010")]
        public decimal? Dkb010 { get; set; }

        /// <summary>
        /// Desc:待返修数量
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB011")]
        public decimal? Dkb011 { get; set; }

        /// <summary>
        /// Desc:客户
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB012")]
        public string Dkb012 { get; set; }

        /// <summary>
        /// Desc:关联IMC单据号
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB013")]
        public string Dkb013 { get; set; }

        /// <summary>
        /// Desc:关联单据类型
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB014")]
        public string Dkb014 { get; set; }

        /// <summary>
        /// Desc:关联型号id
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB015")]
        public string Dkb015 { get; set; }

        /// <summary>
        /// Desc:关联工艺路线编码
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB016")]
        public string Dkb016 { get; set; }

        /// <summary>
        /// Desc:缺料数
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB017")]
        public string Dkb017 { get; set; }

        /// <summary>
        /// Desc:超领数
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DKB018")]
        public string Dkb018 { get; set; }


    }
}
