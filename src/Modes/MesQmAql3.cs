using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace MES.Service.Modes
{
	/// <summary>
	/// AQL 警急抽样标准表
	/// </summary>
	[Table("MES_QM_AQL3")]
	[SqlSugar.SugarTable("MES_QM_AQL3")]
    public class MesQmAql3
	{
		/// <summary>
		/// One row of the AQL sampling table, keyed by SampleSizeWord, a one-character sample-size
		/// code. Each AQL_x_y column holds the value for one AQL, with the underscore standing for
		/// the decimal point. For example, AQL_0_065 is 0.065, AQL_1_000 is 1.000 and AQL_10_000 is
		/// 10.000. The property names drop that separator, so Aql1000 means 1.000 while Aql1000000
		/// means 1000.000. Read the column name, not the property name, to tell them apart.
		/// Properties are listed roughly alphabetically, not in AQL order, and SqlSugar maps them
		/// by column name, so their order has no effect. Every AQL cell is nullable, and a null
		/// means no value is stored for that AQL at that code letter. FsampleSizeWord is a decimal
		/// column separate from the string SampleSizeWord, and nothing here keeps the two in step.
		/// Aql1Id ties the row to its parent record by value only. Company and Factory are marked
		/// not nullable in the descriptions, but nothing in the attributes enforces that.
		/// </summary>
		public MesQmAql3()
		{


		}
		/// <summary>
		/// Desc:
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
		[Column("AQL_0_0")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_0")]
		public decimal? Aql00 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_00010")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_00010")]
		public decimal? Aql000010 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_0010")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_0010")]
		public decimal? Aql00010 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_0015")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_0015")]
		public decimal? Aql00015 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_0025")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_0025")]
		public decimal? Aql00025 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_0040")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_0040")]
		public decimal? Aql00040 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_0065")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_0065")]
		public decimal? Aql00065 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_010")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_010")]
		public decimal? Aql0010 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_015")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_015")]
		public decimal? Aql0015 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_025")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_025")]
		public decimal? Aql0025 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_040")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_040")]
		public decimal? Aql0040 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_065")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_065")]
		public decimal? Aql0065 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_100")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_100")]
		public decimal? Aql0100 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_150")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_150")]
		public decimal? Aql0150 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_250")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_250")]
		public decimal? Aql0250 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_400")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_400")]
		public decimal? Aql0400 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_0_650")]
		[SqlSugar.SugarColumn(ColumnName="AQL_0_650")]
		public decimal? Aql0650 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_1_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_1_000")]
		public decimal? Aql1000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_10_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_10_000")]
		public decimal? Aql10000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_100_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_100_000")]
		public decimal? Aql100000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_1000_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_1000_000")]
		public decimal? Aql1000000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_1_500")]
		[SqlSugar.SugarColumn(ColumnName="AQL_1_500")]
		public decimal? Aql1500 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_15_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_15_000")]
		public decimal? Aql15000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_150_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_150_000")]
		public decimal? Aql150000 {get;set;}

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
		/// Nullable:True
		/// </summary>           
		[Column("AQL_2_500")]
		[SqlSugar.SugarColumn(ColumnName="AQL_2_500")]
		public decimal? Aql2500 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_25_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_25_000")]
		public decimal? Aql25000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_250_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_250_000")]
		public decimal? Aql250000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_4_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_4_000")]
		public decimal? Aql4000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_40_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_40_000")]
		public decimal? Aql40000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_400_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_400_000")]
		public decimal? Aql400000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_6_500")]
		[SqlSugar.SugarColumn(ColumnName="AQL_6_500")]
		public decimal? Aql6500 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_65_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_65_000")]
		public decimal? Aql65000 {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("AQL_650_000")]
		[SqlSugar.SugarColumn(ColumnName="AQL_650_000")]
		public decimal? Aql650000 {get;set;}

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
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FSAMPLE_SIZE_WORD")]
		[SqlSugar.SugarColumn(ColumnName="FSAMPLE_SIZE_WORD")]
		public decimal? FsampleSizeWord {get;set;}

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
		/// Desc:备注
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("MEMO")]
		[SqlSugar.SugarColumn(ColumnName="MEMO")]
		[StringLength(255, ErrorMessage = "备注长度不能超出255" )]
        public string Memo { get; set; }

		/// <summary>
		/// Desc:样本大小字码
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("SAMPLE_SIZE_WORD")]
		[SqlSugar.SugarColumn(ColumnName="SAMPLE_SIZE_WORD")]
		[StringLength(1, ErrorMessage = "样本大小字码长度不能超出1" )]
        public string SampleSizeWord { get; set; }
           
    }
}
