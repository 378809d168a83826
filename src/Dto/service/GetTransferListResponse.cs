/*
 * Response envelope for a transfer list: Code and Msg report the outcome, and Data carries an
 * optional stack code with the SN items under it.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.service;

public class GetTransferListResponse
{
    public int Code { get; set; }
    public string Msg { get; set; }
    public TransferListData Data { get; set; }
}

public class TransferListData
{
    public string? StackCode { get; set; }
    public List<SnItem> SnList { get; set; }
}

public class SnItem
{
    public string SnNo { get; set; }
    public string TickeNo { get; set; }
    public string SnStatus { get; set; }
    public string? MediumBoxCode { get; set; }
}
