/*
 * Groups one MesBomMaster with two child lists, DT1 and DT2, plus a Type string, so a master and
 * its rows move as one object.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class MesBomDto
    {
        public string Type { get; set; }
        /// <summary>
        /// 主表
        /// </summary>
        public MesBomMaster Main { get; set; }
        /// <summary>
        /// 子件表
        /// </summary>
        public List<MesBomDetail1> DT1 { get; set; }
        /// <summary>
        /// 工序表
        /// </summary>
        public List<MesBomDetail2> DT2 { get; set; }
    }
}
