/*
 * Bundles source move records, out item lines, barcode details and one barcode record. InAudit is
 * nullable, so an unset value stays distinct from false.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class MovesDto
    {
        public List<MesInvItemMoves> FromList { get; set; }
        public List<MesInvItemOutItems> OutItems { get; set; }
        public List<MesInvItemMovesCDetails> BarcodeList { get; set; }

        public bool? InAudit { get; set; }
        public MesInvItemBarcodes BarcodesInfo { get; set; }
    }
}
