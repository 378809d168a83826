/*
 * Shapes for inspection data. DJPageResultDto carries an operator, work order and equipment with a
 * list of inspection items. DjDetailResult pairs two entity lists. LLJDto carries ids, a header
 * and detail rows. The classes only hold data.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.Dto.service
{
    /// <summary>
    /// 巡检记录DTO
    /// </summary>
    public class DJPageResultDto
    {
        /// <summary>
        /// 操作人
        /// </summary>
        public string userNo { get; set; }

        /// <summary>
        /// 工单单号
        /// </summary>
        public string releaseNo { get; set; }

        public string eqNo { get; set; }

        /// <summary>
        /// 巡检项集合
        /// </summary>
        public List<InspectionItemDto> inspectionItems { get; set; }
    }

    /// <summary>
    /// 巡检项DTO
    /// </summary>
    public class InspectionItemDto
    {
        /// <summary>
        /// 巡检ID
        /// </summary>
        public int? id { get; set; }

        /// <summary>
        /// 巡检内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 巡检结果
        /// </summary>
        public string result { get; set; }
    }

    public class DjDetailResult
    {

        public List<MesEqKeepsType02> MesEqKeepsType02List { get; set; }

        /// <summary>
        /// 这是设备点检
        /// </summary>
        public List<MesEqMaintain> EqInfoList { get; set; }
    }

    public class LLJDto
    {
        public string userNo { get; set; }
        public string releaseNo { get; set; }
        /// <summary>
        /// gid, pid and id are nullable, so an omitted value arrives as null, not 0; check HasValue
        /// before use.
        /// </summary>
        public int? gid { get; set; }
        public int? pid { get; set; }
        public int? id { get; set; }
        public string Remarks { get; set; }

        // 工单整机不良 头数据
        public QsItemOqcReq from { get; set; }

        // 数据发生  的 明细数据
        public List<MesQaItemsDetectDetail5> items { get; set; }

        /// <summary>
        /// ItemXj01 holds a single detail row, while ItemXj02s holds a list of a different detail
        /// type; either is null when not set.
        /// </summary>
        public MesQaItemsDetectDetail5 ItemXj01 { get; set; }
        public List<MesQaItemsDetectDetail12> ItemXj02s { get; set; }

    }
}
