/*
 * Bundles a QsItemOqcReq form, its items, one single item and its details, with nullable gid, pid
 * and id and a user number.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class RKJDto
    {
        public string userNo { get; set; }
        public int? gid { get; set; }
        public int? pid { get; set; }
        public int? id { get; set; }
        public string Remarks { get; set; }

        public QsItemOqcReq from { get; set; }

        public List<QsItemOqcItem> items { get; set; }

        public QsItemOqcItem ItemXj01 { get; set; }

        public List<QsItemOqcItemDetail> ItemXj02s { get; set; }
    }
}
