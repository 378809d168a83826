/*
 * Bundles a QsQaItemXj form, its items, one single item with its QsQaItemXj02 details and one
 * MesQsSuspend entity, with nullable gid, pid and id and a user number.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class XJDto
    {
        public string userNo { get; set; }
        public int? gid { get; set; }
        public int? pid { get; set; }
        public int? id { get; set; }
        public string Remarks { get; set; }

        public QsQaItemXj from { get; set; }

        public List<QsQaItemXj01> items { get; set; }

        public QsQaItemXj01 ItemXj01 { get; set; }

        public List<QsQaItemXj02> ItemXj02s { get; set; }

        public MesQsSuspend entity { get; set; }
    }
}
