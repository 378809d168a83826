using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using SqlSugar;


namespace MES.Service.Modes
{
    /// <summary>
    /// MES_QM_AQL1
    /// </summary>
    [Table("MES_QM_AQL1")]
    [SugarTable("MES_QM_AQL1")]
    public class MesQmAql1
    {
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Column("ID" )]
        [SugarColumn(ColumnName="ID")]
        public decimal Id { get; set; }

        /// <summary>
        /// 公司
        /// </summary>
        [Column("COMPANY" )]
        [SugarColumn(ColumnName="COMPANY")]
        [StringLength(20, ErrorMessage="公司长度不能超出20")]
        public string Company { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Column("CREATE_BY" )]
        [SugarColumn(ColumnName="CREATE_BY")]
        [StringLength(32, ErrorMessage="创建人长度不能超出32")]
        public string CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Column("CREATE_DATE" )]
        [SugarColumn(ColumnName="CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [Column("CREATE_NAME" )]
        [SugarColumn(ColumnName="CREATE_NAME")]
        [StringLength(32, ErrorMessage="创建人姓名长度不能超出32")]
        public string CreateName { get; set; }

        /// <summary>
        /// 编辑状态
        /// </summary>
        [Column("EDIT_STATUS" )]
        [SugarColumn(ColumnName="EDIT_STATUS")]
        public decimal? EditStatus { get; set; }

        /// <summary>
        /// 所属工厂
        /// </summary>
        [Column("FACTORY" )]
        [SugarColumn(ColumnName="FACTORY")]
        [StringLength(100, ErrorMessage="所属工厂长度不能超出100")]
        public string Factory { get; set; }

        /// <summary>
        /// 批准日期
        /// </summary>
        [Column("FONE_CHECKDATE" )]
        [SugarColumn(ColumnName="FONE_CHECKDATE")]
        public DateTime? FoneCheckdate { get; set; }

        /// <summary>
        /// 批准状态
        /// </summary>
        [Column("FONE_CHECKED" )]
        [SugarColumn(ColumnName="FONE_CHECKED")]
        public decimal? FoneChecked { get; set; }

        /// <summary>
        /// 批准人
        /// </summary>
        [Column("FONE_CHECKOR" )]
        [SugarColumn(ColumnName="FONE_CHECKOR")]
        [StringLength(50, ErrorMessage="审批人长度不能超出50")]
        public string FoneCheckor { get; set; }

        /// <summary>
        /// 确认日期
        /// </summary>
        [Column("FTWO_CHECKDATE" )]
        [SugarColumn(ColumnName="FTWO_CHECKDATE")]
        public DateTime? FtwoCheckdate { get; set; }

        /// <summary>
        /// 确认状态
        /// </summary>
        [Column("FTWO_CHECKED" )]
        [SugarColumn(ColumnName="FTWO_CHECKED")]
        public decimal? FtwoChecked { get; set; }

        /// <summary>
        /// 确认人
        /// </summary>
        [Column("FTWO_CHECKOR" )]
        [SugarColumn(ColumnName="FTWO_CHECKOR")]
        [StringLength(50, ErrorMessage="确认人长度不能超出50")]
        public string FtwoCheckor { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [Column("FVERSION" )]
        [SugarColumn(ColumnName="FVERSION")]
        public decimal? Fversion { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [Column("ISENABLED" )]
        [SugarColumn(ColumnName="ISENABLED")]
        public decimal? Isenabled { get; set; }

        /// <summary>
        /// 最后更新人
        /// </summary>
        [Column("LASTUPDATE_BY" )]
        [SugarColumn(ColumnName="LASTUPDATE_BY")]
        [StringLength(32, ErrorMessage="最后更新人长度不能超出32")]
        public string LastupdateBy { get; set; }

        /// <summary>
        /// 最后更新日期
        /// </summary>
        [Column("LASTUPDATE_DATE" )]
        [SugarColumn(ColumnName="LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// 更新人姓名
        /// </summary>
        [Column("LASTUPDATE_NAME" )]
        [SugarColumn(ColumnName="LASTUPDATE_NAME")]
        [StringLength(32, ErrorMessage="更新人姓名长度不能超出32")]
        public string LastupdateName { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [Column("MEMO" )]
        [SugarColumn(ColumnName="MEMO")]
        [StringLength(255, ErrorMessage="备注信息长度不能超出255")]
        public string Memo { get; set; }

        /// <summary>
        /// 标准名称
        /// </summary>
        [Column("SAMPLE_SIZE_NAME" )]
        [SugarColumn(ColumnName="SAMPLE_SIZE_NAME")]
        [StringLength(50, ErrorMessage="标准名称长度不能超出50")]
        public string SampleSizeName { get; set; }

        /// <summary>
        /// 标准编码
        /// </summary>
        [Column("SAMPLE_SIZE_NO" )]
        [SugarColumn(ColumnName="SAMPLE_SIZE_NO")]
        [StringLength(50, ErrorMessage="标准编码长度不能超出50")]
        public string SampleSizeNo { get; set; }
    }
}
