using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 生产任务工序
    /// </summary>
    [SugarTable("MES_SCGD_GX")] // 对应数据库表名
    public class MesScgdGx
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal? Id { get; set; }
        /// <summary>
        /// 任务编号
        /// </summary>
        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_BARCODE")]
        public string ItemBarcode { get; set; }
        /// <summary>
        /// 装箱总量
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }
        /// <summary>
        /// 装箱数量
        /// </summary>
        [SugarColumn(ColumnName = "QUANT")]
        public decimal? Quant { get; set; }
        /// <summary>
        /// 工序描述
        /// </summary>
        [SugarColumn(ColumnName = "GX")]
        public string Gx { get; set; }
        /// <summary>
        /// 工序号
        /// </summary>
        [SugarColumn(ColumnName = "GX_ID")]
        public string GxId { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY_DATE")]
        public DateTime? CreateByDate { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }
        /// <summary>
        /// 班次
        /// </summary>
        [SugarColumn(ColumnName = "F_BC")]
        public string FBc { get; set; }
        /// <summary>
        /// 工序完成标识（1完成）
        /// </summary>
        [SugarColumn(ColumnName = "GX_FLAE")]
        public decimal? GxFlae { get; set; }
        /// <summary>
        /// 报工用户
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY1")]
        public string CreateBy1 { get; set; }
        /// <summary>
        /// 本工序累计量
        /// </summary>
        [SugarColumn(ColumnName = "C_QUANT")]
        public decimal? CQuant { get; set; }
        /// <summary>
        /// 开工时间
        /// </summary>
        [SugarColumn(ColumnName = "KG_TIME")]
        public string KgTime { get; set; }
        /// <summary>
        /// 完工时间
        /// </summary>
        [SugarColumn(ColumnName = "WG_TIME")]
        public string WgTime { get; set; }
        /// <summary>
        /// 机台
        /// </summary>
        [SugarColumn(ColumnName = "JT")]
        public string Jt { get; set; }
        /// <summary>
        /// 报工人工号
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_CODE")]
        public string CreateCode { get; set; }
        /// <summary>
        /// 重工标识（1为重工）
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_FLAG")]
        public string CheckFlag { get; set; }
    }
}
