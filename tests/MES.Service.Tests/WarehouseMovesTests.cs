using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.service.Warehouse;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area G: warehouse moves and locations (J44-J45).</summary>
public class WarehouseMovesTests
{
    private static void SeedDepot(decimal id, string depotCode, params string[] sections)
    {
        TestDatabase.Seed(new MesDepots { DepotId = id, DepotCode = depotCode, DepotName = "Store " + depotCode, Zuid = id.ToString() });
        for (var i = 0; i < sections.Length; i++)
        {
            TestDatabase.Seed(new MesDepotSections { DepotSectionId = id + i, DepotSectionCode = sections[i], DepotSectionName = "Shelf " + sections[i], DepotId = id, Zuid = id });
        }
    }

    [Fact]
    public void J45_SectionIsLookedUpAndBarcodeMovedThere()
    {
        SeedDepot(450001, "W45", "S45-A", "S45-B");
        TestDatabase.Seed(new MesInvItemStocks { Id = 450001, ItemBarcode = "B45-1", DepotsCode = "W45", DepotSectionsCode = "S45-A", Quantity = 3 });
        var manager = new MesDepotSectionsManager();

        Assert.Equal("Shelf S45-B", manager.GetSectionName(new WarehouseQuery { sectionCode = "S45-B" }));
        var section = manager.ScanInDepotSectionsName(new WarehouseQuery { sectionCode = "S45-B" });
        Assert.Equal(("Shelf S45-B", "W45", "Store W45"), (section.DepotSectionName, section.DepotCode, section.DepotName));

        var before = manager.ScanEditBarcode(new WarehouseQuery { sectionCode = "S45-B", barcode = "B45-1" });
        Assert.Equal("S45-A", before.DepotSectionsCode);
        var stock = TestDatabase.Db.Queryable<MesInvItemStocks>().First(s => s.ItemBarcode == "B45-1");
        Assert.Equal(("W45", "S45-B"), (stock.DepotsCode, stock.DepotSectionsCode));
    }

    [Fact]
    public void J45_UnknownSectionOrBarcodeOrOtherDepotIsRefused()
    {
        SeedDepot(450011, "W45-2", "S45-C");
        SeedDepot(450021, "W45-3", "S45-D");
        TestDatabase.Seed(new MesInvItemStocks { Id = 450011, ItemBarcode = "B45-2", DepotsCode = "W45-2", DepotSectionsCode = "S45-C" });
        var manager = new MesDepotSectionsManager();

        Assert.Equal("库位编码 S45-NONE 不存在，请确认！", Assert.Throws<Exception>(() => manager.GetSectionName(new WarehouseQuery { sectionCode = "S45-NONE" })).Message);
        Assert.Equal("请扫库位条码!", Assert.Throws<Exception>(() => manager.ScanInDepotSectionsName(new WarehouseQuery())).Message);
        Assert.Equal("库位编码S45-NONE 不存在，请确认！", Assert.Throws<Exception>(() => manager.ScanEditBarcode(new WarehouseQuery { sectionCode = "S45-NONE", barcode = "B45-2" })).Message);
        Assert.Equal("条码在仓库中不存在，请核对！", Assert.Throws<Exception>(() => manager.ScanEditBarcode(new WarehouseQuery { sectionCode = "S45-C", barcode = "B45-NONE" })).Message);
        Assert.Equal("条码原仓库：W45-2 与目标仓库：W45-3 不一致，库位变更失败！",
            Assert.Throws<Exception>(() => manager.ScanEditBarcode(new WarehouseQuery { sectionCode = "S45-D", barcode = "B45-2" })).Message);
        Assert.Equal("S45-C", TestDatabase.Db.Queryable<MesInvItemStocks>().First(s => s.ItemBarcode == "B45-2").DepotSectionsCode);
    }
}
