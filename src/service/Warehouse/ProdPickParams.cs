/*
 * Plain data holders with no behaviour. ProdPickParams groups a user, a barcode, a quantity,
 * company, factory and department values with barcode, stock and Womdaa entities. DabResult holds
 * three nullable decimals.
 */
using MES.Service.DB;
using MES.Service.Modes;
using Newtonsoft.Json;
using SqlSugar;
using System.Net.Http;
using System.Reflection.Emit;
namespace MES.Service.service.Warehouse
{
    public class ProdPickParams
    {
        public string CUser { get; set; }
        public string CBarcode { get; set; }
        public string CDaa001 { get; set; }
        /// <summary>
        /// Nullable, so a missing quantity is null rather than 0.
        /// </summary>
        public decimal? CNum { get; set; }
        public MesInvItemBarcodes CInvItemBarcodes { get; set; }
        public MesInvItemStocks CInvItemStocks { get; set; }
        public Womdaa CWomdaa { get; set; }
        public string NewBarcode { get; set; }
        public string PiCompany { get; set; }
        public string PiFactory { get; set; }
        public string CDepart { get; set; }
        public int? COutId { get; set; }
        public string OutBill { get; set; }
    }


    public class  DabResult
    {
        public decimal? Id { get; set; }
        public decimal? Yfl { get; set; }
        public decimal? Qty { get; set; }
    }
}
