using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 化检验报告表
    /// </summary>
    [SugarTable("V_LABORATORY")]
    public class VLaboratory
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// 源单编码
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string? BillNo { get; set; }

        /// <summary>
        /// 源单分录
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public string? LineNo { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_ID")]
        public int? ItemId { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string? ItemNo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string? ItemName { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_MODEL")]
        public string? ItemModel { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENTID")]
        public int? DepartmentId { get; set; }

        /// <summary>
        /// 部门编号
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENTCODE")]
        public string? DepartmentCode { get; set; }

        /// <summary>
        /// 采购订单号
        /// </summary>
        [SugarColumn(ColumnName = "SALE_ORDER_NOC")]
        public string? SaleOrderNoc { get; set; }

    }
}
