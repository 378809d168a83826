/*
 * Groups a MesInvItemIns object with its detail, item and stock lists, plus an item number and an
 * optional summed quantity.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class PurchaseInventory
    {
        public string ItemNo { get; set; }
        public decimal? SumQuantity { get; set; }
        public MesInvItemIns ItemIns { get; set; }

        public List<MesInvItemInCDetails> InvItemInCDetails { get; set; }

        public List<MesInvItemInCItems> ItemInDetails { get; set; }

        public List<MesInvItemStocks> ItemStocks { get; set; }
    }
}
