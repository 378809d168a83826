/*
 * Plain data shapes for barcode requests: a generate request with a panel count, a response
 * carrying barcode strings, a confirm request with a barcode list, and one small-barcode holder.
 */
namespace MES.Service.Dto.webApi;

using System.Collections.Generic;
//生成条码
public class GenerateBarcodeRequest
{
    public int panelQuantity { get; set; }
    /// <summary>
    /// The @ prefix lets the C# keyword operator serve as the property name, so it serializes as
    /// "operator".
    /// </summary>
    public string @operator { get; set; }
    public string workOrderNumber { get; set; }
}
public class GenerateBarcodeResponse
{
    public List<string> barcodes { get; set; } = new List<string>();
}

//确认条码
public class ConfirmBarcodeRequest
{
    public string @operator { get; set; }
    public string workOrderNumber { get; set; }
    public List<string> barcodes { get; set; } = new List<string>();
}

public class DelBarcode 
{
    public string SmallBarcode { get; set; }
}
