/*
 * Bundles a QsItemIpiReq form, its items and an SJPageResult, with nullable gid, pid and id so
 * that each can be left out.
 */
using MES.Service.Modes;
using SqlSugar;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class QsItem
    {
        public QsItemIpiReq From { get; set; }
        public List<QsItemIpiItem> Items { get; set; }
        public int? gid { get; set; }
        public int? pid { get; set; }
        public int? id { get; set; }
        public string Remarks { get; set; }

        public string StatusUser { get; set; }

        public SJPageResult Result { get; set; }
    }
}
