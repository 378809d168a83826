using System;
using SqlSugar;

namespace MES.Service.Modes
{
	/// <summary>
	/// SYS_ROLE
	/// </summary>
	[SugarTable("SYS_ROLE")]
	public class SysRole
	{
		
		/// <summary>
		/// ROLEID
		/// </summary>
		[SugarColumn(ColumnName = "ROLEID",IsPrimaryKey = true)]

		public decimal Roleid { get; set; }

		/// <summary>
		/// ROLENAME
		/// </summary>
		[SugarColumn(ColumnName = "ROLENAME")]

		public string Rolename { get; set; }

		/// <summary>
		/// REMARK
		/// </summary>
		[SugarColumn(ColumnName = "REMARK")]

		public string Remark { get; set; }

		/// <summary>
		/// LIMIT_LOGIN
		/// </summary>
		[SugarColumn(ColumnName = "LIMIT_LOGIN")]

		public Int16? LimitLogin { get; set; }

		/// <summary>
		/// DEPARTS
		/// </summary>
		[SugarColumn(ColumnName = "DEPARTS")]

		public string Departs { get; set; }

		/// <summary>
		/// USERCODE
		/// </summary>
		[SugarColumn(ColumnName = "USERCODE")]

		public string Usercode { get; set; }

		/// <summary>
		/// ROLECODE
		/// </summary>
		[SugarColumn(ColumnName = "ROLECODE")]

		public string Rolecode { get; set; }

		/// <summary>
		/// COMPANY
		/// </summary>
		[SugarColumn(ColumnName = "COMPANY")]

		public string Company { get; set; }

		/// <summary>
		/// FACTORY
		/// </summary>
		[SugarColumn(ColumnName = "FACTORY")]

		public string Factory { get; set; }



	}
}
