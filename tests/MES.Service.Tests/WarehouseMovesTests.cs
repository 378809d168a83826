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
        TestDatabase.Seed(new MesInvItemMoves { Id = 440001, BillNo = "DB-J44", FromDepotsCode = "W44", Status = 1 });
        TestDatabase.Seed(new MesInvItemOutItems { Id = 440001, ItemOutId = 440001, ItemNo = "I-J44", ItemId = 440001, Quantity = 10, Remark = "line 44" });
        TestDatabase.Seed(new MesInvItemStocks { Id = 440001, ItemBarcode = "B-J44-1", ItemNo = "I-J44", ItemId = 440001, DepotsCode = "W44", Quantity = 7 });
        TestDatabase.Seed(new MesInvItemMovesCDetails { Id = 440001, ItemMoveId = 440001, ItemBarcode = "B-J44-1", ItemNo = "I-J44", Quantity = 4, SuppNo = "S44", Factory = "1000", Company = "1000" });
        var manager = new MesInvItemMovesManager();
        var query = new WarehouseQuery { id = 440001, billNo = "DB-J44", Type = "A", userName = "U44" };

        var moves = manager.GetItems(query);
        var line = Assert.Single(moves.OutItems);
        Assert.Equal(("I-J44", 10m, "line 44"), (line.ItemNo, line.Quantity.Value, line.Remark));
        var barcode = Assert.Single(moves.BarcodeList);
        Assert.Equal(("B-J44-1", 4m, "Capacitor", "Supplier 44"), (barcode.ItemBarcode, barcode.Quantity.Value, barcode.ItemName, barcode.SuppName));

        Assert.True(manager.Audit(query));
        Assert.Equal(1m, manager.GetById(440001m).Ts);
        var message = manager.SaveMessageCenter(query);
        Assert.Equal(("MES_INV_ITEM_MOVES_A", "调拨入库单DB-J44审核"), (message.TableName, message.Title));
    }
}
