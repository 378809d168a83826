/*
 * Covers transfer orders and storage sections: reading a transfer's lines and scanned barcodes,
 * approving it and queuing its message. It also covers looking up a section with its depot and
 * moving a stocked barcode to another section. SeedDepot numbers sections from the depot id and
 * links each one back through DepotId and Zuid. The refusal test confirms that failed moves leave
 * the stock row where it was.
 */
using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.service.Warehouse;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area G: warehouse moves and locations (J44-J45).</summary>
public class WarehouseMovesTests
{
    [Fact]
    public void J44_TransferOrderShowsItsLinesAndBarcodesAndIsApproved()
    {
        TestDatabase.Seed(new MesItems { Id = 440001, ItemNo = "I-J44", ItemName = "Capacitor", ItemModel = "C0603", ItemUnit = "440001", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesUnit { Id = 440001, Fname = "PCS" });
        TestDatabase.Seed(new MesSupplier { Id = 440001, SuppNo = "S44", SuppName = "Supplier 44" });
        // The transfer header is seeded at Status 1. Its single out line has quantity 10, while
        // the scanned barcode moved 4 out of a stock of 7.
        TestDatabase.Seed(new MesInvItemMoves { Id = 440001, BillNo = "DB-J44", FromDepotsCode = "W44", Status = 1 });
        TestDatabase.Seed(new MesInvItemOutItems { Id = 440001, ItemOutId = 440001, ItemNo = "I-J44", ItemId = 440001, Quantity = 10, Remark = "line 44" });
        TestDatabase.Seed(new MesInvItemStocks { Id = 440001, ItemBarcode = "B-J44-1", ItemNo = "I-J44", ItemId = 440001, DepotsCode = "W44", Quantity = 7 });
        TestDatabase.Seed(new MesInvItemMovesCDetails { Id = 440001, ItemMoveId = 440001, ItemBarcode = "B-J44-1", ItemNo = "I-J44", Quantity = 4, SuppNo = "S44", Factory = "1000", Company = "1000" });
        var manager = new MesInvItemMovesManager();
        var query = new WarehouseQuery { id = 440001, billNo = "DB-J44", Type = "A", userName = "U44" };

        // GetItems returns the order lines and the scanned barcodes. Each barcode row is expected
        // to carry the item name and supplier name matched through ItemNo and SuppNo.
        var moves = manager.GetItems(query);
        var line = Assert.Single(moves.OutItems);
        Assert.Equal(("I-J44", 10m, "line 44"), (line.ItemNo, line.Quantity.Value, line.Remark));
        var barcode = Assert.Single(moves.BarcodeList);
        Assert.Equal(("B-J44-1", 4m, "Capacitor", "Supplier 44"), (barcode.ItemBarcode, barcode.Quantity.Value, barcode.ItemName, barcode.SuppName));

        // Audit is expected to set Ts to 1. Type A then gives a message on table
        // MES_INV_ITEM_MOVES_A with an approval title naming the bill.
        Assert.True(manager.Audit(query));
        Assert.Equal(1m, manager.GetById(440001m).Ts);
        var message = manager.SaveMessageCenter(query);
        Assert.Equal(("MES_INV_ITEM_MOVES_A", "调拨入库单DB-J44审核"), (message.TableName, message.Title));
    }

    /// <summary>
    /// Sections get ids id, id+1 and so on in argument order. Depot ids used by different tests
    /// must therefore be spaced apart so these never overlap, as 450001, 450011 and 450021 are.
    /// </summary>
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

        // Both lookups find S45-B by code. ScanInDepotSectionsName also resolves the depot code
        // and depot name through the section's DepotId.
        Assert.Equal("Shelf S45-B", manager.GetSectionName(new WarehouseQuery { sectionCode = "S45-B" }));
        var section = manager.ScanInDepotSectionsName(new WarehouseQuery { sectionCode = "S45-B" });
        Assert.Equal(("Shelf S45-B", "W45", "Store W45"), (section.DepotSectionName, section.DepotCode, section.DepotName));

        // ScanEditBarcode returns the stock row as it was before the move, still in S45-A. The
        // stored row then shows S45-B in the same depot W45.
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

        // Each refusal throws a plain Exception. The wording differs between GetSectionName and
        // ScanEditBarcode (a space before the code), so each message must be matched exactly.
        Assert.Equal("库位编码 S45-NONE 不存在，请确认！", Assert.Throws<Exception>(() => manager.GetSectionName(new WarehouseQuery { sectionCode = "S45-NONE" })).Message);
        Assert.Equal("请扫库位条码!", Assert.Throws<Exception>(() => manager.ScanInDepotSectionsName(new WarehouseQuery())).Message);
        Assert.Equal("库位编码S45-NONE 不存在，请确认！", Assert.Throws<Exception>(() => manager.ScanEditBarcode(new WarehouseQuery { sectionCode = "S45-NONE", barcode = "B45-2" })).Message);
        Assert.Equal("条码在仓库中不存在，请核对！", Assert.Throws<Exception>(() => manager.ScanEditBarcode(new WarehouseQuery { sectionCode = "S45-C", barcode = "B45-NONE" })).Message);
        // S45-D belongs to W45-3 while B45-2 is stocked in W45-2, so the move is refused with both
        // depot codes in the message.
        Assert.Equal("条码原仓库：W45-2 与目标仓库：W45-3 不一致，库位变更失败！",
            Assert.Throws<Exception>(() => manager.ScanEditBarcode(new WarehouseQuery { sectionCode = "S45-D", barcode = "B45-2" })).Message);
        // After every refusal the stock row is still in its original section, S45-C.
        Assert.Equal("S45-C", TestDatabase.Db.Queryable<MesInvItemStocks>().First(s => s.ItemBarcode == "B45-2").DepotSectionsCode);
    }
}
