/*
 * Query parameter object that inherits PageIndex and Limit from Page. Every property is optional:
 * the value types are nullable and the strings may be null, so any of them can be left unset. The
 * second region adds supplier, factory, company, item and print-count fields, several of which
 * hold numbers as strings.
 */
using MES.Service.Dto.@base;
using System;

namespace MES.Service.Dto.service
{
    public class WarehouseQuery : Page
    {
        #region SQL 参数
        public decimal? id { get; set; }
        /// <summary>
        /// ItemArnDetailIds carries several decimal ids at once, while id holds a single one.
        /// </summary>
        public decimal[] ItemArnDetailIds { get; set; }
        /// <summary>
        /// itemInId is a string here, while RKJDaa001.ItemInId is a nullable decimal.
        /// </summary>
        public string itemInId { get; set; }
        public string sectionCode { get; set; }
        public string barcode { get; set; }
        public string userName { get; set; }
        public string billNo { get; set; }
        /// <summary>
        /// status is a nullable short, so an unset status stays null rather than zero.
        /// </summary>
        public short? status { get; set; }
        public DateTime? date { get; set; }
        public string Type { get; set; }
        public string DepotCode { get; set; }
        #endregion
        #region SQl 工参数
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string SuppNo { get; set; }
        /// <summary>
        /// 工厂
        /// </summary>
        public string Factory { get; set; }
        /// <summary>
        /// 公司代号
        /// </summary>
        public string Company { get; set; }
        /// <summary>
        /// 料号
        /// </summary>
        public string ItemNo { get; set; }
        /// <summary>
        /// 物料代号
        /// </summary>
        public string ItemModel { get; set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public string OrgName { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string OrgOwner { get; set; }
        /// <summary>
        /// 物料数量
        /// </summary>
        public string ItemNum { get; set; }
        /// <summary>
        /// 打印条码数
        /// </summary>
        public string? Printnumn { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string ItemName { get; set; }

        #endregion
    }
}
