/*
 * A request body that bundles a user number, a release number, three optional integer ids,
 * remarks, a QsItemOqcReq form and detection detail records.
 */
using MES.Service.Modes;
using SqlSugar;
using System.Collections.Generic;
using System.Linq;


namespace MES.Service.Modes
{
    public class LLJDto
    {
        public string userNo { get; set; }
        public string releaseNo { get; set; }
        public int? gid { get; set; }
        public int? pid { get; set; }
        public int? id { get; set; }
        public string Remarks { get; set; }
        public QsItemOqcReq from { get; set; }
        public List<MesQaItemsDetectDetail5> items { get; set; }
        public MesQaItemsDetectDetail5 ItemXj01 { get; set; }
        /// <summary>
        /// ItemXj02s starts as null because the ! only silences the nullable warning, so a caller
        /// must check it before iterating.
        /// </summary>
        public List<MesQaItemsDetectDetail12> ItemXj02s { get; set; } = null!;
    }

}
