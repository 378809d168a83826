/*
 * Models a sales delivery exchanged with the ERP: ErpSalesDelivery holds one ErpSalesDeliveryDto
 * header in OrderDto and its detail rows in Items. Header fields are all strings, including dates,
 * statuses and ids, so their format is whatever the sender writes. Detail rows mix strings with
 * nullable decimals for the stock, pricing, outbound limit and outbound total quantities, so a
 * missing or null JSON value leaves those as null rather than zero. Property names are the
 * serialized keys, so renaming any of them changes the wire format.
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
    public class ErpSalesDelivery
    {
        /// <summary>
        /// Nothing in these classes ties an item to its header; they belong together only by
        /// sitting in the same ErpSalesDelivery.
        /// </summary>
        public ErpSalesDeliveryDto OrderDto { get; set; }
        public List<ErpSalesDeliveryDetailDto> Items { get; set; }
    }

    public class ErpSalesDeliveryDetailDto
    {
        //begin 明细类
        public string Type { get; set; }
        public string FMaterialId { get; set; }
        public string FUnitID { get; set; }
        /// <summary>
        /// FQty is text while FStockQty and FPriceUnitQty are decimal?. Any text is accepted for
        /// the ordered quantity, but a non-numeric value in a decimal? field makes Newtonsoft fail
        /// the parse.
        /// </summary>
        public string FQty { get; set; }
        public string FIsFree { get; set; }
        public string FDeliverydate { get; set; }
        public string FStockId { get; set; }
        public string FMtoNo { get; set; }
        public string FLot { get; set; }
        public string FStockUnitID { get; set; }
        public decimal? FStockQty { get; set; }
        public string FOwnerTypeID { get; set; }
        public string FOwnerId { get; set; }
        public string FSrcType { get; set; }
        public string FSrcBillNo { get; set; }
        public string FOrderNo { get; set; }
        public decimal? FPriceUnitQty { get; set; }
        public string FOwnerIdHead { get; set; }
        public string FPlanDeliveryDate { get; set; }
        public string FOutLmtUnit { get; set; }
        public decimal? FOutMaxQty { get; set; }
        public decimal? FOutMinQty { get; set; }
        public string FDeliveryLoc { get; set; }
        public string FDeliveryLAddress { get; set; }
        public string FTerminationStatus { get; set; }
        public string FTerminateDate { get; set; }
        /// <summary>
        /// FSumOutQty and FRemainOutQty are kept exactly as sent; nothing here keeps them
        /// consistent with FQty or with each other.
        /// </summary>
        public decimal? FSumOutQty { get; set; }
        public decimal? FRemainOutQty { get; set; }
        public string ErpID { get; set; }
        public string EHID { get; set; }
        public string FXSHTH { get; set; }
        public string F_PRIVETRA_TEXT_QTR_LEE { get; set; }
        public string FXSHTBH { get; set; }

}
    public class ErpSalesDeliveryDto
    {
        public string Type { get; set; }
        public string ErpID { get; set; }
        public string FBillTypeID { get; set; }
        public string FBillNo { get; set; }
        public string FDate { get; set; }
        /// <summary>
        /// FSettleCurrld is bound by this exact spelling, so a sender must use the same key for the
        /// value to arrive.
        /// </summary>
        public string FSettleCurrld { get; set; }
        public string FSaleDeptId { get; set; }
        public string FCustomerID { get; set; }
        public string FHeadDeliveryWay { get; set; }
        public string FHeadLocId { get; set; }
        public string FCarrierID { get; set; }
        public string FCarriageNO { get; set; }
        public string FDeliveryDeptID { get; set; }
        public string FStockerGroupId { get; set; }
        public string FStockerId { get; set; }
        public string FSaleGroupId { get; set; }
        public string FSalesManId { get; set; }
        public string FReceiveCusId { get; set; }
        public string FReceiveCusContact { get; set; }
        public string FReceiveAddress { get; set; }
        public string FLinkMan { get; set; }
        public string FLinkPhone { get; set; }
        public string FSettleID { get; set; }
        public string FPayerID { get; set; }
        public string FCreatorId { get; set; }
        public string FCreateDate { get; set; }
        public string FModifierId { get; set; }
        public string FModifyDate { get; set; }
        public string FApproverId { get; set; }
        public string FApproveDate { get; set; }
        public string FCloserId { get; set; }
        public string FCloseReason { get; set; }
        public string FBillCloseStatus { get; set; }
        public string FCancelStatus { get; set; }
        public string FCancellerId { get; set; }
        public string FCancelDate { get; set; }
        public string FDocumentStatus { get; set; }
    }

}
