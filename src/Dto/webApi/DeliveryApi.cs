/*
 * Carries supplier delivery data from the ERP side. Delivery pairs one ErpDelivery header with a
 * list of ErpDeliveryData lines. ErpBarcode describes a single small barcode, tied to a delivery
 * by DeliveryNo, LineNo and ProductCode. Every field is a string, so dates and quantities arrive
 * as text. They must be parsed wherever they are stored as numbers, as in the decimal columns of
 * the delivery note tables.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web;
using Newtonsoft.Json.Converters;
using System.Security.Cryptography;
using System.Net.Http;
using System.Xml.Serialization;
using MES.Service.Dto.webApi;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// The header and its lines travel together in one object. ErpDeliveryData stays null unless
    /// the payload sets it, so code that iterates it must expect null as well as an empty list.
    /// </summary>
    public class Delivery
    {
        public ErpDelivery ErpDelivery { get; set; }
        public List<ErpDeliveryData> ErpDeliveryData { get; set; }
    }



    public class ErpBarcode
    {
        //更新类型:add/update
        public string Type { get; set; }
        //送货单号
        public string DeliveryNo { get; set; }
        public string LineNo { get; set; }
        public string ProductCode { get; set; }
        public string SmallBarcode { get; set; }
        public string IncludeQty { get; set; }
        public string SupplierId { get; set; }
    }
    public class ErpDelivery
    {
        //更新类型:add/update
        public string Type { get; set; }
        //送货单号
        public string DeliveryNo { get; set; }
        //库存组织
        public string DepotNo { get; set; }
        //日期
        public string FDate { get; set; }
        //备注
        public string Remark { get; set; }
        //供应商ID
        public string SupplierId { get; set; }
        //ERP DeliveryID
        public string ErpId { get; set; }
    }
    public class ErpDeliveryData
    {
        //行号
        public string LineNo { get; set; }
        //采购入库单号
        public string FBillNo { get; set; }
        //物料编码
        public string ProductCode { get; set; }
        //包含数量
        public string IncludeQty { get; set; }
        //采购数量
        public string PurchaseQty { get; set; }
        //送货数量
        public string DeliveryQty { get; set; }
        //消耗订单号
        public string SalesOrderId { get; set; }
        //消耗订单行号
        public string OrderlineId { get; set; }
        //采购单位
        public string PurchaseUnit { get; set; }
        //库存单位
        public string InventoryUnit { get; set; }
        //对应销售单
        public string FXSHTH { get; set; }
        //备注
        public string Remark { get; set; }
    }
}
