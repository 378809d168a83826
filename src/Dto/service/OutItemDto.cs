/*
 * Combines a MesInvItemOuts form, SaveItems of the Modes entity and SelectItems of the similarly
 * named service row type with an item number, an optional quantity and inventory rows.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class OutItemDto
    {
        public MesInvItemOuts Form { get; set; }
        public List<MesInvItemOutItems> SaveItems { get; set; }
        public List<MESInvItemOutItems> SelectItems { get; set; }
        public string ItemNo { get; set; }
        public decimal? Quantity { get; set; }
        public List<InventoryItem> SumItem { get; set; }
    }
}
