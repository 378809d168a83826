using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace MES.Service.Modes
{
	/// <summary>
	/// 产线暂停记录表
	/// </summary>
	[Table("MES_QS_SUSPEND")]
	[SqlSugar.SugarTable("MES_QS_SUSPEND")]
    public class MesQsSuspend
	{
		/// <summary>
		/// A record of a production line being paused. IsSuspend is 0 for no and 1 for yes.
		/// OpenDate is the restart time and stays null while the line is still paused.
		/// TimeDifference is stored as its own column, and nothing in this class derives it from
		/// CreateDate and OpenDate, so whoever sets OpenDate must also update TimeDifference. Id
		/// comes from the same SEQ_QS_IMG sequence as MesQsImage, so the ids in each table have
		/// gaps where the other table used numbers.
		/// </summary>
		public MesQsSuspend()
		{


		}
		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:False
		/// </summary>           
		[Key]
		[Column("ID")]
		[SqlSugar.SugarColumn(IsPrimaryKey = true,OracleSequenceName = "SEQ_QS_IMG",ColumnName="ID")]
		public decimal? Id {get;set;}

		/// <summary>
		/// Desc:部门名称
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("DEPT_NAME")]
		[SqlSugar.SugarColumn(ColumnName="DEPT_NAME")]
		[StringLength(50, ErrorMessage = "部门名称长度不能超出50" )]
        public string DeptName { get; set; }

		/// <summary>
		/// Desc:部门编号
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("DEPT_NO")]
		[SqlSugar.SugarColumn(ColumnName="DEPT_NO")]
		[StringLength(50, ErrorMessage = "部门编号长度不能超出50" )]
        public string DeptNo { get; set; }

		/// <summary>
		/// Desc:暂停产线状态:0否 1是
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("IS_SUSPEND")]
		[SqlSugar.SugarColumn(ColumnName="IS_SUSPEND")]
		public decimal? IsSuspend {get;set;}

		/// <summary>
		/// Desc:产线名称
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("LINE_NAME")]
		[SqlSugar.SugarColumn(ColumnName="LINE_NAME")]
		[StringLength(50, ErrorMessage = "产线名称长度不能超出50" )]
        public string LineName { get; set; }

		/// <summary>
		/// Desc:产线编号
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("LINE_NO")]
		[SqlSugar.SugarColumn(ColumnName="LINE_NO")]
		[StringLength(50, ErrorMessage = "产线编号长度不能超出50" )]
        public string LineNo { get; set; }

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("CREATE_DATE")]
		[SqlSugar.SugarColumn(ColumnName="CREATE_DATE")]
		public DateTime? CreateDate {get;set;}

		/// <summary>
		/// Desc:备注
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("REMARKS")]
		[SqlSugar.SugarColumn(ColumnName="REMARKS")]
		[StringLength(500, ErrorMessage = "备注长度不能超出500" )]
        public string Remarks { get; set; }

		/// <summary>
		/// Desc:启动开线时间
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("OPEN_DATE")]
		[SqlSugar.SugarColumn(ColumnName="OPEN_DATE")]
		public DateTime? OpenDate {get;set;}

		/// <summary>
		/// Desc:相差时间
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("TIME_DIFFERENCE")]
		[SqlSugar.SugarColumn(ColumnName="TIME_DIFFERENCE")]
		public decimal? TimeDifference {get;set;}
           
    }
}
