/*
 * Maps one small barcode of a delivery to MES_DELIVERY_NOTE_BARCODE through SqlSugar. Its ids come
 * from SEQ_DELIVERY, the same sequence the note and detail entities use, so ids drawn from it do
 * not repeat across the three tables.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_DELIVERY_NOTE_BARCODE")]
    public class MesDeliveryNoteBarcode
    {


		[SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_DELIVERY")]
		public decimal Id { get; set; }

		[SugarColumn(ColumnName = "DELIVERY_NO")]
		public string DeliveryNo { get; set; }

		[SugarColumn(ColumnName = "PRODUCT_CODE")]
		public string ProductCode { get; set; }

		[SugarColumn(ColumnName = "SMALL_BARCODE")]
		public string SmallBarcode { get; set; }

		[SugarColumn(ColumnName = "INCLUDE_QTY")]
		public decimal? IncludeQty { get; set; }

		[SugarColumn(ColumnName = "CREATE_DATE")]
		public DateTime? CreateDate { get; set; }

		[SugarColumn(ColumnName = "SUPP_NO")]
		public string SuppNo { get; set; }

		[SugarColumn(ColumnName = "LINE_NO")]
		public decimal? LineNo { get; set; }

		[SugarColumn(IsIgnore = true)]
		public string Type { get; set; }
	}
}
