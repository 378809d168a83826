/*
 * Maps a line row of MES_ERPQTCK_DETAIL for SqlSugar. Id is drawn from SEQ_TBL, the same sequence
 * QTCK uses. PID and ERP_HID are plain columns with no navigation mapping, so linking a line to a
 * header depends on the values the caller puts in them.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_ERPQTCK_DETAIL")]
    public class QTCKDetail
    {
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_TBL",IsPrimaryKey = true)]
        public decimal? Id { get; set; }

        /// <summary>
        /// PID has no counterpart in ErpQTCKDetailDto, so it has to be filled in separately when a
        /// DTO line is turned into this entity.
        /// </summary>
        [SugarColumn(ColumnName = "PID")] public decimal? PID { get; set; }
        
        [SugarColumn(ColumnName = "ERPID")] public decimal? ERPID { get; set; }
        
        [SugarColumn(ColumnName = "ERP_HID")] public decimal? ERP_HID { get; set; }
        
        [SugarColumn(ColumnName = "FMaterialId")] public string MaterialId { get; set; }
        
        [SugarColumn(ColumnName = "FMaterialName")] public string MaterialName { get; set; }
        
        [SugarColumn(ColumnName = "FModel")] public string Model { get; set; }
        
        [SugarColumn(ColumnName = "FUnitID")] public string UnitID { get; set; }
        
        /// <summary>
        /// Qty is decimal?, so an unset quantity stays null instead of reading as zero.
        /// </summary>
        [SugarColumn(ColumnName = "FQty")] public decimal? Qty { get; set; }
        
        [SugarColumn(ColumnName = "FBaseUnitId")] public string BaseUnitId { get; set; }

        [SugarColumn(ColumnName = "FStockId")] public string StockId { get; set; }

        [SugarColumn(ColumnName = "FStockLocId")] public string StockLocId { get; set; }

        [SugarColumn(ColumnName = "FLot")] public string Lot { get; set; }
        
        [SugarColumn(ColumnName = "FOwnerTypeId")] public string OwnerTypeId { get; set; }
        
        [SugarColumn(ColumnName = "FOwnerId")] public string OwnerId { get; set; }
        
        [SugarColumn(ColumnName = "FMtoNo")] public string MtoNo { get; set; }
        
        [SugarColumn(ColumnName = "FStockStatusId")] public string StockStatusId { get; set; }
        
        [SugarColumn(ColumnName = "FEntryNote")] public string EntryNote { get; set; }

        /// <summary>
        /// BusinessClosed is a string, so its values are compared as text, not as a boolean.
        /// </summary>
        [SugarColumn(ColumnName = "FBUSINESSCLOSED")] public string BusinessClosed { get; set; }
    }
}
