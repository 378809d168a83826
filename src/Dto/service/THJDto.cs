/*
 * Declares data shapes with no behavior. One is a listing row that carries its own page index and
 * limit. Another is a request aggregate nesting a header record with line and result lists. The
 * last is a return record.
 */
using System;
using System.Collections.Generic;
using MES.Service.Dto.@base;
using MES.Service.Modes;

namespace MES.Service.Dto.service
{
    public class THJPageResult
    {
        public decimal? Id { get; set; }
        /// <summary>
        /// These defaults give the first page of twenty rows when a caller omits paging values;
        /// nothing here checks that either value is positive.
        /// </summary>
        public int PageIndex { get; set; } = 1;
        public int Limit { get; set; } = 20;
        public string ReleaseNo { get; set; }
        public DateTime? CreateDate { get; set; }
        public string CreateBy { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public string ItemModel { get; set; }
        public decimal? WorkQty { get; set; }
        public string StatusUser { get; set; }
        public string Result { get; set; }
        public string ReturnType { get; set; }
        public string ReturnNo { get; set; }
        public DateTime? BillDate { get; set; }
        public string CustomerName { get; set; }
        public decimal? Sl { get; set; }
        public string ReturnReason { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// This property is nullable, so an absent value stays distinct from zero.
        /// </summary>
        public int? Tj { get; set; }
    }

    public class THJDto
    {
        public decimal? gid { get; set; }
        public decimal? pid { get; set; }
        public decimal? id { get; set; }
        /// <summary>
        /// The nested objects and lists start non-null, so callers can set fields or add items
        /// without a null check; the public setters still allow null to be assigned.
        /// </summary>
        public QsQaItemThj from { get; set; } = new QsQaItemThj();
        public List<QsQaItemThj01> items { get; set; } = new List<QsQaItemThj01>();
        public List<QsQaItemThj02> Results { get; set; } = new List<QsQaItemThj02>();
        /// <summary>
        /// Empty-string defaults keep userNo and Remarks non-null unless a caller sets them
        /// otherwise.
        /// </summary>
        public string userNo { get; set; } = "";
        public string Remarks { get; set; } = "";
        public QsQaItemThj01 ItemThj01 { get; set; } = new QsQaItemThj01();
    }

    /// <summary>
    /// Unlike THJDto, none of these properties has a default, so unset strings and nullable values
    /// stay null.
    /// </summary>
    public class ReturnwareInfo
    {
        public string ReturnType { get; set; }
        public string ReturnNo { get; set; }
        public DateTime? BillDate { get; set; }
        public string CustomerName { get; set; }
        public string BusinessBy { get; set; }
        public string ItemNo { get; set; }
        public string ItemName { get; set; }
        public string ItemModel { get; set; }
        public decimal? Quantity { get; set; }
        public string DepotCode { get; set; }
        public string Remarks { get; set; }
    }
}
