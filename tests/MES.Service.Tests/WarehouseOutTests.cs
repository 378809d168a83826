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
}
