using System;
using SqlSugar;

namespace MES.Service.Modes
{
	/// <summary>
	/// SYS_USER_ROLE
	/// </summary>
	[SugarTable("SYS_USER_ROLE")]
	public class SysUserRole
	{
		
		/// <summary>
		/// ID
		/// </summary>
		[SugarColumn(ColumnName = "ID",IsPrimaryKey = true)]

		public decimal Id { get; set; }

		/// <summary>
		/// USERID
		/// </summary>
		[SugarColumn(ColumnName = "USERID")]

		public string Userid { get; set; }

		/// <summary>
		/// ROLEID
		/// </summary>
		[SugarColumn(ColumnName = "ROLEID")]
		public decimal? Roleid { get; set; }

		/// <summary>
		/// CREATE_BY
		/// </summary>
		[SugarColumn(ColumnName = "CREATE_BY")]

		public string CreateBy { get; set; }

		/// <summary>
		/// CREATE_DATE
		/// </summary>
		[SugarColumn(ColumnName = "CREATE_DATE")]
		public DateTime? CreateDate { get; set; }

		/// <summary>
		/// LASTUPDATE_BY
		/// </summary>
		[SugarColumn(ColumnName = "LASTUPDATE_BY")]

		public string LastupdateBy { get; set; }

		/// <summary>
		/// LASTUPDATE_DATE
		/// </summary>
		[SugarColumn(ColumnName = "LASTUPDATE_DATE")]
		public DateTime? LastupdateDate { get; set; }

		/// <summary>
		/// REMARK
		/// </summary>
		[SugarColumn(ColumnName = "REMARK")]

		public string Remark { get; set; }

		/// <summary>
		/// DEPOT_ID
		/// </summary>
		[SugarColumn(ColumnName = "DEPOT_ID")]
		public decimal? DepotId { get; set; }



	}
}
