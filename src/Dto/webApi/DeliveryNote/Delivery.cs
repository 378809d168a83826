/*
 * Pairs one DeliveryNote with its list of DeliveryNoteDetail lines.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.webApi.DeliveryNote
{
    public class Delivery
    {
        public DeliveryNote DeliveryNote { get; set; }
        public List<DeliveryNoteDetail> DeliveryNoteDetail { get; set; }
    }
}
