/*
 * ZuHeRequestsOrder holds a list of ComboSingleItem entries, and each entry carries only a
 * RELEASE_NO string.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.webApi.ZuHeRequestOrder
{
    public class ZuHeRequestsOrder
    {
        public List<ComboSingleItem> ComboSingle { get; set; }
    }

    public class ComboSingleItem
    {
        public string RELEASE_NO { get; set; }
    }
}
