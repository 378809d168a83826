/*
 * Request body for one SN with its work order, workstation, state and login, plus nested lists of
 * failure items and accessory bindings.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.service;

public class AsnInfo
{
    public string tickeNo { get; set; }

    public string snNo { get; set; }

    public string workstationNo { get; set; }

    public string snState { get; set; }

    public string loginId { get; set; }

    public string turnoverCode { get; set; }

    public List<CcFailItems> failItems { get; set; }

    public List<AccessoryList> accessoryList { get; set; }
}
