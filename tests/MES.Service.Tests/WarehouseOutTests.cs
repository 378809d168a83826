using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.service.Warehouse;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area F: warehouse outbound (J38-J43).</summary>
public class WarehouseOutTests
{
    [Fact]
    public void J42_ProductionPickIsShownApprovedAndSentToTheErp()
    {
        TestDatabase.Seed(new MesItems { Id = 420001, ItemNo = "I-J42", ItemName = "Resistor", ItemModel = "R0402", ItemUnit = "420001", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesUnit { Id = 420001, Fname = "PCS" });
        TestDatabase.Seed(new MesInvItemOuts { Id = 420001, ItemOutNo = "LL-J42", BillTypeId = 200, TransactionNo = 201, Factory = "1000", Company = "1000", IsVisual = 1, Status = 0, WorkNo = "W-J42", OutPart = "Dept J42" });
        TestDatabase.Seed(new MesInvItemOutItems { Id = 420001, ItemOutId = 420001, ItemNo = "I-J42", ItemId = 420001, ItemDabid = 420001, Quantity = 5, DepotCode = "W42", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new Womdab { Id = 420001, Pid = 420001, ErpId = 4201 });
        TestDatabase.Seed(new Womdaa { Id = 420001, Daa021 = "MO-J42" });
        TestDatabase.Seed(new Womcaa { Id = 420001, Caa001 = "MO-J42", Caa020 = "W-J42", Caa012 = 42, Caa015 = "OP10", Erpid = 420001 });
        TestDatabase.Seed(new Womcab { Id = 420001, Eid = 420001, PositionNo = "R1" });
        TestDatabase.Seed(new SysDepartment { Departmentid = 420001, Departmentcode = "D42", Departmentname = "Dept J42" });
        var manager = new MesInvItemOutsManager();
        var query = new WarehouseQuery { id = 420001, billNo = "LL-J42", Type = "A", userName = "U42", PageIndex = 1, Limit = 10 };

        var pick = manager.GetProductionPick(query);
        Assert.Equal("LL-J42", pick.ItemOuts.ItemOutNo);
        var line = Assert.Single(pick.ItemsList);
        Assert.Equal(("Resistor", "R0402", "PCS", 5m), (line.ItemName, line.ItemModel, line.ItemUnit, line.Quantity.Value));

        var message = manager.SaveProductionMessageCenter(query);
        Assert.Equal("INV_ITEM_OUTS_A", message.TableName);
        Assert.StartsWith("taskname=SCLL&mesid=420001&optype=create&datajson=", message.Data);
        Assert.Contains("\"unit_known\":\"PCS\",\"quantity_requested\":\"5\"", message.Data);
        Assert.Contains("\"federation_no\":\"4201\",\"operation_no\":\"OP10\",\"component_position\":\"R1\"", message.Data);

        Assert.True(manager.AuditProduction(query));
        Assert.Equal(1m, manager.GetById(420001m).Status);
    }

    private static void SeedIssue(decimal id, string slipNo, string barcode)
    {
        TestDatabase.Seed(new MesInvItemBarcodes { Id = id, ItemBarcode = barcode, ItemNo = "M" + slipNo });
        TestDatabase.Seed(new MesInvItemOuts { Id = id, ItemOutNo = slipNo, BillTypeId = 200 });
        TestDatabase.Seed(new MesItems { Id = id, ItemNo = "M" + slipNo, ItemName = "Part " + slipNo });
        TestDatabase.Seed(new MesInvItemOutCDetails { Id = id, ItemOutId = id, PbillNo = slipNo, ItemBarcode = barcode, ItemNo = "M" + slipNo, WorkNo = "WO" + slipNo, Quantity = 8, Receive = 0 });
    }

    [Fact]
    public void J43_IssuedBarcodeIsShownAndConfirmedReceived()
    {
        SeedIssue(430001, "SCLL-J43", "B43-1");
        var manager = new MesInvItemOutCDetailsManager();

        var line = manager.GetOutList(new WarehouseQuery { barcode = "B43-1" });
        Assert.Equal(("SCLL-J43", "WOSCLL-J43", "Part SCLL-J43", 8m), (line.PbillNo, line.WorkNo, line.ItemName, line.Quantity.Value));
        var form = manager.GetFormList(new WarehouseQuery { barcode = "B43-1" });
        Assert.Equal(430001m, form.ItemOuts.Id);
        Assert.Equal("B43-1", Assert.Single(form.InvItemoutCDetails).ItemBarcode);

        var confirmed = manager.confirmReceipt(new WarehouseQuery { barcode = "B43-1", billNo = "SCLL-J43" });
        Assert.Equal(0m, confirmed.Receive);
        Assert.Equal(1m, manager.GetById(430001m).Receive);
    }

    [Fact]
    public void J43_UnknownOrAlreadyReceivedBarcodeIsRefused()
    {
        SeedIssue(430011, "SCLL-J43-2", "B43-2");
        var manager = new MesInvItemOutCDetailsManager();
        Assert.Equal("条码不存在", Assert.Throws<Exception>(() => manager.GetOutList(new WarehouseQuery { barcode = "B43-NONE" })).Message);
        Assert.Equal("条码不存在", Assert.Throws<Exception>(() => manager.confirmReceipt(new WarehouseQuery { barcode = "B43-NONE", billNo = "SCLL-J43-2" })).Message);
        Assert.Equal("出库单据不能为空！", Assert.Throws<Exception>(() => manager.confirmReceipt(new WarehouseQuery { barcode = "B43-2" })).Message);

        manager.confirmReceipt(new WarehouseQuery { barcode = "B43-2", billNo = "SCLL-J43-2" });
        Assert.Equal("此条码已经接收,请检查！", Assert.Throws<Exception>(() => manager.confirmReceipt(new WarehouseQuery { barcode = "B43-2", billNo = "SCLL-J43-2" })).Message);
        Assert.Equal("条码不符合接收条件,请检查！", Assert.Throws<Exception>(() => manager.GetOutList(new WarehouseQuery { barcode = "B43-2" })).Message);
    }

    [Fact]
    public void J38_MiscIssuesTakeTheirIdsFromTheSequenceAndAreDeleted()
    {
        TestDatabase.Seed(new MesDepots { DepotId = 380001, DepotCode = "W38", DepotName = "Store W38" });
        TestDatabase.Seed(new SysDepartment { Departmentid = 380001, Departmentcode = "D38", Departmentname = "Dept 38" });
        TestDatabase.Seed(new MesItems { Id = 380001, ItemNo = "I-J38", ItemName = "Spring" });
        TestDatabase.Seed(new MesLinkU9 { TableType = "MES_ITEMS", U9Id = "U9-J38", MesId = "380001" });
        var manager = new MesItemQtManager();
        MesItemQtDto Request(string type, string applyNo) => new()
        {
            from = new MesItemQtFrom { Type = type, ApplyNumber = applyNo, FromWarehouse = "380001", ApplyDept = "380001" },
            items = new List<MesItemQtList> { new() { ItemId = "U9-J38", AppliedQuantity = 2 } }
        };

        Assert.True(manager.MiscellaneousIssues(Request("1", "QTCK-J38-1")));
        Assert.True(manager.MiscellaneousIssues(Request("1", "QTCK-J38-2")));
        var first = manager.GetSingle(r => r.Qtck == "QTCK-J38-1");
        var second = manager.GetSingle(r => r.Qtck == "QTCK-J38-2");
        Assert.Equal(first.Id + 1, second.Id);
        var line = TestDatabase.Db.Queryable<MesItemQtDatall>().First(d => d.Mid == second.Id);
        Assert.Equal(("I-J38", 2m), (line.Qd002, line.Qd007.Value));

        Assert.True(manager.MiscellaneousIssues(Request("4", "QTCK-J38-1")));
        Assert.Null(manager.GetSingle(r => r.Qtck == "QTCK-J38-1"));
    }
}
