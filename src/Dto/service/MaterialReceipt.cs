/*
 * Groups one MesInvItemOuts object with its item lines and its detail lines, so all three travel
 * in one object.
 */
using MES.Service.Modes;
using System.Collections.Generic;

namespace MES.Service.Dto.service
{
    public class MaterialReceipt
    {
        public List<MesInvItemOutItems> ItemsList { get; set; }

        public List<MesInvItemOutCDetails> InvItemoutCDetails { get; set; }

        public MesInvItemOuts ItemOuts { get; set; }
    }
}
