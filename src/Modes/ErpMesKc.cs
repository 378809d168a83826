/*
 * Maps one row of the ERP_MES_KC inventory table. ErpKcManager fills these from the Kingdee
 * STK_Inventory query, one object per returned row, and inserts them as a batch. Its numeric
 * fields arrive as text and pass through Convert.ToDecimal, so a missing quantity or storage limit
 * is stored as 0 rather than null.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("ERP_MES_KC")]
    public class ErpMesKc
    {

        /// <summary>
        /// Id comes from the Oracle sequence SEQ_ERP_KC and is never set by the mapper. CreateDate
        /// is stamped with DateTime.Now when the row is mapped, not taken from the ERP, so it
        /// records when the snapshot was pulled.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_ERP_KC", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        /// ERP的物料编码
        /// </summary>
        [SugarColumn(ColumnName = "FNUMBER")]
        public string FNumber { get; set; }
        /// <summary>
        /// 基本数量
        /// </summary>
        [SugarColumn(ColumnName = "FQTY")]
        public decimal? FQty { get; set; }
        /// <summary>
        /// 基本单位
        /// </summary>
        [SugarColumn(ColumnName = "FBASEUNIT")]
        public string FBaseUnit { get; set; }
        /// <summary>
        /// 仓库单位
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKUNIT")]
        public string FStockUnit { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKNUMBER")]
        public string FStockNumber { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        [SugarColumn(ColumnName = "FBATCHNO")]
        public string FBatchno { get; set; }
        /// <summary>
        /// 计划跟踪号
        /// </summary>
        [SugarColumn(ColumnName = "FMTONO")]
        public string FMtono { get; set; }
        /// <summary>
        /// 库存状态
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKSTATUS")]
        public string FStockStatus { get; set; }
        /// <summary>
        /// 存储上限(库存单位)
        /// </summary>
        [SugarColumn(ColumnName = "FSTOREURNOM")]
        public decimal? FStoreUrnom { get; set; }
        /// <summary>
        /// 存储上限(主单位)
        /// </summary>
        [SugarColumn(ColumnName = "FSTOREURNUM")]
        public decimal? FStoreUrnum { get; set; }
    }
}
