using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.service.Warehouse;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area E: warehouse inbound (J31-J37).</summary>
public class WarehouseInTests
{
    [Fact]
    public void J31_ArrivalNoticesArePagedWithDepotAndSupplierNames()
    {
        TestDatabase.Seed(new MesDepots { DepotId = 310001, DepotCode = "W31", DepotName = "Raw store", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesSupplier { Id = 310001, SuppNo = "S31", SuppName = "Supplier 31" });
        MesInvItemArn Notice(decimal id, string billNo, string depot, decimal visual) => new()
        {
            Id = id, BillNo = billNo, BillTypeId = 700, TransctionNo = "701", Factory = "1000", Company = "1000", IsVisual = visual, DepotsCode = depot, SuppNo = "S31"
        };
        TestDatabase.Seed(Notice(310001, "ZARN31-1", "W31", 0), Notice(310002, "ZARN31-2", "W31", 0), Notice(310003, "ZARN31-3", "NONE", 0), Notice(310004, "ZARN31-4", "W31", 1));

        var manager = new MesInvItemArnManager();
        var page = manager.GetPagedResults(new WarehouseQuery { PageIndex = 1, Limit = 2 })
            .Where(a => a.BillNo.StartsWith("ZARN31")).ToList();
        Assert.Equal(new[] { "ZARN31-3", "ZARN31-2" }, page.Select(a => a.BillNo));
        Assert.Null(page[0].DepotName);
        Assert.Equal("Raw store", page[1].DepotName);
        Assert.Equal("Supplier 31", page[1].SuppName);

        var one = Assert.Single(manager.GetPagedResults(new WarehouseQuery { id = 310001, PageIndex = 1, Limit = 10 }));
        Assert.Equal("ZARN31-1", one.BillNo);
        Assert.Contains(manager.GetSuppliers(), s => s.SuppNo == "S31" && s.SuppName == "Supplier 31");
    }
}
