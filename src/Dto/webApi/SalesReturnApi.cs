/*
 * Models a sales return exchanged with the ERP, in the same shape as the sales delivery payload:
 * ErpSalesRerurn holds one ErpSalesReturnDto header in OrderDto and its ErpSalesReturnDetailDto
 * rows in Items. Return-specific fields replace the delivery ones, such as FRetcustId and
 * FRetcustReason on the header and FRmType, FMaterialName and FMaterialModel on each row. Only
 * FStockQty is numeric; every other field, FQty included, is a string kept exactly as sent.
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

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Only property names take part in JSON binding, so the class name's spelling matters to code
    /// references, not to payloads.
    /// </summary>
    public class ErpSalesRerurn
    {
        public ErpSalesReturnDto OrderDto { get; set; }
        public List<ErpSalesReturnDetailDto> Items { get; set; }
    }

    public class ErpSalesReturnDetailDto
    {
        //begin 明细类
        public string Type { get; set; }
        public string FMaterialId { get; set; }
        public string FMaterialName { get; set; }
        public string FMaterialModel { get; set; }
        public string FUnitID { get; set; }
        /// <summary>
        /// FQty is a string while FStockQty is decimal?. A missing stock quantity becomes null and
        /// a non-numeric one fails deserialization, but any text is accepted for FQty.
        /// </summary>
        public string FQty { get; set; }
        public string FIsFree { get; set; }
        public string FDeliverydate { get; set; }
        public string FStockId { get; set; }
        public string FMtoNo { get; set; }
        public string FLot { get; set; }
        public string FEntryDescription { get; set; }
        public string FRmType { get; set; }
        public string FStockUnitID { get; set; }
        public decimal? FStockQty { get; set; }
        public string FMaterialType { get; set; }
        public string FOwnerTypeID { get; set; }
        public string FOwnerId { get; set; }
        public string FSrcType { get; set; }
        public string FSrcBillNo { get; set; }
        public string FOrderNo { get; set; }
        public string ErpID { get; set; }
        public string EHID { get; set; }
        /// <summary>
        /// The field named FXSHTH in the delivery payloads is spelled F_XSHTH here, so code that
        /// reads both payloads must use each class's own property and key.
        /// </summary>
        public string F_XSHTH { get; set; }
        public string F_PRIVETRA_Text_re5_lee { get; set; }
    }

    public class ErpSalesReturnDto
    {
        public string Type { get; set; }
        public string ErpID { get; set; }
        public string FBillTypeID { get; set; }
        public string FBillNo { get; set; }
        public string FDate { get; set; }
        public string FSettleCurrld { get; set; }
        public string FSaleDeptId { get; set; }
        public string FRetcustId { get; set; }
        public string FRetcustReason { get; set; }
        public string FHeadLocId { get; set; }
        public string FRetDeptId { get; set; }
        public string FStockerGroupId { get; set; }
        public string FStockerId { get; set; }
        public string FSaleGroupId { get; set; }
        public string FSalesManId { get; set; }
        public string FReceiveCusId { get; set; }
        public string FReceiveCusContact { get; set; }
        public string FReceiveAddress { get; set; }
        public string FLinkMan { get; set; }
        public string FSettleCusId { get; set; }
        public string FCreatorId { get; set; }
        public string FCreateDate { get; set; }
        public string FModifierId { get; set; }
        public string FModifyDate { get; set; }
        public string FCloserId { get; set; }
        public string FCloseReason { get; set; }
        public string FCloseDate { get; set; }
        public string FApproverId { get; set; }
        public string FApproveDate { get; set; }
        public string FCancelStatus { get; set; }
        public string FCancellerId { get; set; }
        public string FCancelDate { get; set; }
        public string FBillCloseStatus { get; set; }
        public string FDocumentStatus { get; set; }
    }
}
