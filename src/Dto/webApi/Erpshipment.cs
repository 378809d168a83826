/*
 * Pairs one shipment notice header with its list of detail lines.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.webApi
{
    public class ErpShipment
    {
        public ErpShipmentNotice ShipmentNotice { get; set; }
        public List<ErpShipmentDetail> ShipmentDetails { get; set; }
    }
}
