/*
 * Maps one delivery note header to the MES_DELIVERY_NOTE table through SqlSugar, with ids taken
 * from the Oracle sequence SEQ_DELIVERY.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_DELIVERY_NOTE")]
    public class MesDeliveryNote
    {
		[SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_DELIVERY")]
		public decimal Id { get; set; }

		[SugarColumn(ColumnName = "DELIVERY_NO")]
		public string DeliveryNo { get; set; }

		[SugarColumn(ColumnName = "SUPP_NO")]
		public string SuppNo { get; set; }

		/// <summary>
		/// DeliveryDate is held as text in this entity, while CheckDate and CreateDate are
		/// DateTime?, so it gets no date parsing or validation here.
		/// </summary>
		[SugarColumn(ColumnName = "DELIVERY_DATE")]
		public string DeliveryDate { get; set; }

		[SugarColumn(ColumnName = "STATUS")]
		public decimal? Status { get; set; }

		[SugarColumn(ColumnName = "CHECK_USER")]
		public string CheckUser { get; set; }

		[SugarColumn(ColumnName = "CHECK_DATE")]
		public DateTime? CheckDate { get; set; }

		[SugarColumn(ColumnName = "SITE")]
		public string Site { get; set; }

		[SugarColumn(ColumnName = "CREATE_DATE")]
		public DateTime? CreateDate { get; set; }

		[SugarColumn(ColumnName = "REMARK")]
		public string Remark { get; set; }

		[SugarColumn(ColumnName = "DEPOT_NO")]
		public string DepotNo { get; set; }

		[SugarColumn(ColumnName = "ERP_ID")]
		public string ErpId { get; set; }

		/// <summary>
		/// IsIgnore keeps Type out of every insert, update and query that SqlSugar generates, so it
		/// lives only on the in-memory object.
		/// </summary>
		[SugarColumn(IsIgnore = true)]
		public string Type { get; set; }
	}
}
