/*
 * Bundles one Cgsq header row with its CgsqDetail rows and a Type string, so they travel together
 * as one payload.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class CgsqDto
    {
        public string Type { get; set; }
        /// <summary>
        /// 主表
        /// </summary>
        public Cgsq CgsqMain { get; set; }
        /// <summary>
        /// 明细表
        /// </summary>
        public List<CgsqDetail> CgsqDT { get; set; }
    }
}
