using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace MES.Service.Modes
{
	/// <summary>
	/// 检验水平表
	/// </summary>
	[Table("MES_QM_AQL2")]
	[SqlSugar.SugarTable("MES_QM_AQL2")]
    public class MesQmAql2
	{
		/// <summary>
		/// One row of the inspection-level table. It covers the lot sizes from LotFrom to LotTo,
		/// and for that band it stores the sample-size code letter for each general level (I, II,
		/// III) and each special level (S-1 to S-4). Each FLEVEL column is limited to one
		/// character, so a code must be a single letter. Both bounds are nullable and nothing here
		/// checks that LotFrom is not above LotTo or that bands do not overlap, so lookups must
		/// allow for either. Aql1Id links the row to its parent record by value only; there is no
		/// navigation property. Company and Factory are described as not nullable, but StringLength
		/// treats null as valid and there is no Required attribute, so only the database rejects a
		/// missing value. Every column is mapped twice, by Column and by SugarColumn, so a rename
		/// must change both names.
		/// </summary>
		public MesQmAql2()
		{


		}
		/// <summary>
		/// Desc:ID
		/// Default:
		/// Nullable:False
		/// </summary>           
		[Key]
		[Column("ID")]
		[SqlSugar.SugarColumn(ColumnName="ID")]
		public decimal Id {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL1_ID")]
		[SqlSugar.SugarColumn(ColumnName="AQL1_ID")]
		public decimal? Aql1Id {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:False
		/// </summary>           
		[SqlSugar.SugarColumn(ColumnName="COMPANY")]
		[Column("COMPANY")]
		[StringLength(20, ErrorMessage = "Company长度不能超出20" )]
		public string Company { get; set; }

		/// <summary>
		/// Desc:创建人
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("CREATE_BY")]
		[SqlSugar.SugarColumn(ColumnName="CREATE_BY")]
		[StringLength(32, ErrorMessage = "创建人长度不能超出32" )]
        public string CreateBy { get; set; }

		/// <summary>
		/// Desc:创建时间
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("CREATE_DATE")]
		[SqlSugar.SugarColumn(ColumnName="CREATE_DATE")]
		public DateTime? CreateDate {get;set;}

		/// <summary>
		/// Desc:创建人姓名
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("CREATE_NAME")]
		[SqlSugar.SugarColumn(ColumnName="CREATE_NAME")]
		[StringLength(32, ErrorMessage = "创建人姓名长度不能超出32" )]
        public string CreateName { get; set; }

		/// <summary>
		/// Desc:
		/// Default:0
		/// Nullable:True
		/// </summary>           
		[Column("EDIT_STATUS")]
		[SqlSugar.SugarColumn(ColumnName="EDIT_STATUS")]
		public decimal? EditStatus {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:False
		/// </summary>           
		[SqlSugar.SugarColumn(ColumnName="FACTORY")]
		[Column("FACTORY")]
		[StringLength(20, ErrorMessage = "Factory长度不能超出20" )]
		public string Factory { get; set; }

		/// <summary>
		/// Desc:一般检验水平|I
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FLEVEL_I")]
		[SqlSugar.SugarColumn(ColumnName="FLEVEL_I")]
		[StringLength(1, ErrorMessage = "一般检验水平|I长度不能超出1" )]
        public string FlevelI { get; set; }

		/// <summary>
		/// Desc:一般检验水平|II
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FLEVEL_II")]
		[SqlSugar.SugarColumn(ColumnName="FLEVEL_II")]
		[StringLength(1, ErrorMessage = "一般检验水平|II长度不能超出1" )]
        public string FlevelIi { get; set; }

		/// <summary>
		/// Desc:一般检验水平|III
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FLEVEL_III")]
		[SqlSugar.SugarColumn(ColumnName="FLEVEL_III")]
		[StringLength(1, ErrorMessage = "一般检验水平|III长度不能超出1" )]
        public string FlevelIii { get; set; }

		/// <summary>
		/// Desc:特殊检验水平|S-1
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FLEVEL_S1")]
		[SqlSugar.SugarColumn(ColumnName="FLEVEL_S1")]
		[StringLength(1, ErrorMessage = "特殊检验水平|S-1长度不能超出1" )]
        public string FlevelS1 { get; set; }

		/// <summary>
		/// Desc:特殊检验水平|S-2
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FLEVEL_S2")]
		[SqlSugar.SugarColumn(ColumnName="FLEVEL_S2")]
		[StringLength(1, ErrorMessage = "特殊检验水平|S-2长度不能超出1" )]
        public string FlevelS2 { get; set; }

		/// <summary>
		/// Desc:特殊检验水平|S-3
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FLEVEL_S3")]
		[SqlSugar.SugarColumn(ColumnName="FLEVEL_S3")]
		[StringLength(1, ErrorMessage = "特殊检验水平|S-3长度不能超出1" )]
        public string FlevelS3 { get; set; }

		/// <summary>
		/// Desc:特殊检验水平|S-4
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FLEVEL_S4")]
		[SqlSugar.SugarColumn(ColumnName="FLEVEL_S4")]
		[StringLength(1, ErrorMessage = "特殊检验水平|S-4长度不能超出1" )]
        public string FlevelS4 { get; set; }

		/// <summary>
		/// Desc:最后更新人
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("LASTUPDATE_BY")]
		[SqlSugar.SugarColumn(ColumnName="LASTUPDATE_BY")]
		[StringLength(32, ErrorMessage = "最后更新人长度不能超出32" )]
        public string LastupdateBy { get; set; }

		/// <summary>
		/// Desc:最后更新时间
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("LASTUPDATE_DATE")]
		[SqlSugar.SugarColumn(ColumnName="LASTUPDATE_DATE")]
		public DateTime? LastupdateDate {get;set;}

		/// <summary>
		/// Desc:更新人姓名
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("LASTUPDATE_NAME")]
		[SqlSugar.SugarColumn(ColumnName="LASTUPDATE_NAME")]
		[StringLength(32, ErrorMessage = "更新人姓名长度不能超出32" )]
        public string LastupdateName { get; set; }

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("LOT_FROM")]
		[SqlSugar.SugarColumn(ColumnName="LOT_FROM")]
		public decimal? LotFrom {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("LOT_TO")]
		[SqlSugar.SugarColumn(ColumnName="LOT_TO")]
		public decimal? LotTo {get;set;}

		/// <summary>
		/// Desc:备注
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("MEMO")]
		[SqlSugar.SugarColumn(ColumnName="MEMO")]
		[StringLength(255, ErrorMessage = "备注长度不能超出255" )]
        public string Memo { get; set; }
           
    }
}
