/*
 * Pairs one ErpRohIn object with its list of ErpRohinData rows.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.webApi
{
    public class RohIn
    {
        public ErpRohIn ErpRohIn { get; set; }
        public List<ErpRohinData> ErpRohinDatas { get; set; }
    }
}
