/*
 * Pairs one ErpSalesOrder with its list of ErpSalesOrderDetail lines.
 */
using System.Collections.Generic;
namespace MES.Service.Dto.webApi
{
    public class SalesOrders
    {
        public ErpSalesOrder ErpSalesOrder { get; set; }
        public List<ErpSalesOrderDetail> ErpSalesOrderDetails { get; set; }
    }
}
