/*
 * Pairs one ErpQTCKDto header with its list of ErpQTCKDetailDto line items.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.webApi
{
    public class ErpQTCK
    {
        public ErpQTCKDto OrderDto { get; set; }
        
        public List<ErpQTCKDetailDto> Items { get; set; }
    }
}
