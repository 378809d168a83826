using MES.Service.Dto.webApi;
using MES.Service.service.BasicData;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area B: ERP business documents synced into MES (J14-J24).</summary>
public class ErpDocumentSyncTests
{
    private static SalesOrders SalesOrder(string type, string id, string erpId, string billNo, string note, params (string Id, string LineErpId, string Material)[] lines) => new()
    {
        ErpSalesOrder = new ErpSalesOrder { Id = id, ErpID = erpId, Type = type, FBillNo = billNo, FNote = note, FDate = "2026-12-01 08:30:00" },
        ErpSalesOrderDetails = lines.Select(l => new ErpSalesOrderDetail { Id = l.Id, ErpID = l.LineErpId, EHID = erpId, FMaterialId = l.Material, FQty = "3" }).ToList()
    };

    [Fact]
    public void J14_SalesOrderIsInsertedReplacedAndDeleted()
    {
        var orders = new SalesOrderManager();
        var lines = new SalesOrderDetailManager();

        Assert.True(orders.Save(SalesOrder("2", "0", "140001", "XS-J14", "first", ("0", "140001", "M1"), ("0", "140001", "M2"))));
        var stored = orders.GetSingle(o => o.BillNo == "XS-J14");
        Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), stored.FDate);
        Assert.Equal(2, lines.GetList(l => l.EHid == 140001).Count);

        var id = stored.Id.ToString();
        Assert.True(orders.Save(SalesOrder("4", id, "140001", "XS-J14", "replaced", ("0", id, "M3"))));
        Assert.Equal("replaced", orders.GetSingle(o => o.BillNo == "XS-J14").Note);
        Assert.True(orders.Save(SalesOrder("4", id, "140001", "XS-J14", "replaced", ("0", id, "M4"))));
        var replaced = lines.GetList(l => l.ErpId == stored.Id);
        Assert.Equal("M4", Assert.Single(replaced).MaterialIDd);

        Assert.True(orders.Save(SalesOrder("3", id, "140001", "XS-J14", "", (replaced[0].Id.ToString(), id, "M4"))));
        Assert.Null(orders.GetSingle(o => o.BillNo == "XS-J14"));
        Assert.Empty(lines.GetList(l => l.ErpId == stored.Id));
    }
}
