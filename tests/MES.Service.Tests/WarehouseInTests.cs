using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.service;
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

    private static void SeedReceipt(decimal id, string billNo, bool withLine)
    {
        TestDatabase.Seed(new MesInvItemIns { Id = id, BillNo = billNo, Status = 0, Factory = "1000", Company = "1000" });
        if (!withLine) return;
        TestDatabase.Seed(new MesItems { Id = id, ItemNo = "M" + billNo, ItemUnit = id.ToString(), Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesUnit { Id = id, Fnumber = "PCS" });
        TestDatabase.Seed(new MesInvItemArnDetail { Id = id + 1, Ebeln = "PO" + billNo, WorkLine = 1, CbillNo = "ARN" + billNo, ItemNo = "M" + billNo });
        TestDatabase.Seed(new MesInvItemInCItems
        {
            Id = id + 2, ItemInId = id, BillNo = billNo, ItemNo = "M" + billNo, Factory = "1000", Company = "1000",
            WorkNo = "PO" + billNo, EbelnLineNo = 1, CbillNo = "ARN" + billNo, DepotCode = "W33", Quantity = 5
        });
    }

    [Fact]
    public void J33_ReceiptMessageIsQueuedThenReceiptApprovedAndDeApproved()
    {
        SeedReceipt(330001, "CGRK-J33", true);
        var manager = new MesInvItemInCDetailsManager();
        var query = new WarehouseQuery { id = 330001, billNo = "CGRK-J33", Type = "A", userName = "tester" };

        var queued = manager.SaveMessageCenter(query);
        Assert.Equal(queued.Id, queued.Pid);
        var stored = new MessageCenterManager().GetById(queued.Id);
        Assert.Equal("采购入库单CGRK-J33审核", stored.Title);
        Assert.StartsWith("taskname=CGRK&mesid=330001&optype=create&datajson={\"F_MES_ID\":\"330001\"", stored.Data);
        Assert.Contains("\"cgrkentry\":[{\"FmaterialId\":\"MCGRK-J33\",\"FuintId\":\"PCS\"", stored.Data);
        Assert.Contains("\"FstockId\":\"W33\",\"FsrcEntryId\":\"330002\",\"FmesEntryId\":\"330003\"}]}", stored.Data);

        Assert.True(manager.audit(query));
        var receipt = TestDatabase.Db.Queryable<MesInvItemIns>().First(r => r.Id == 330001);
        Assert.Equal((short)1, receipt.Status);
        Assert.NotNull(receipt.InsDate);
        Assert.Equal("入库单已审核，不能重复推送", Assert.Throws<Exception>(() => manager.MesToErpParam(query)).Message);

        Assert.True(manager.deApprove(query));
        receipt = TestDatabase.Db.Queryable<MesInvItemIns>().First(r => r.Id == 330001);
        Assert.Equal((short)0, receipt.Status);
        Assert.Null(receipt.InsDate);
        query.Type = "B";
        var reversal = manager.MesToErpParam(query);
        Assert.Equal("taskname=CGRK&mesid=330001&optype=delete&datajson={}", reversal.Data);
        Assert.Equal("采购入库单CGRK-J33反审核", reversal.Title);
        Assert.Equal("MES_INV_ITEM_INS_B", reversal.TableName);
    }

    [Fact]
    public void J33_UnknownReceiptOrReceiptWithoutArrivalLineIsRefused()
    {
        SeedReceipt(330011, "CGRK-J33-EMPTY", false);
        var manager = new MesInvItemInCDetailsManager();
        Assert.False(manager.audit(new WarehouseQuery { billNo = "CGRK-J33-NONE" }));
        Assert.Equal("入库单号不存在", Assert.Throws<Exception>(() => manager.MesToErpParam(new WarehouseQuery { billNo = "CGRK-J33-NONE", Type = "A" })).Message);
        Assert.Equal("没有找到相关数据", Assert.Throws<Exception>(() => manager.SaveMessageCenter(new WarehouseQuery { billNo = "CGRK-J33-EMPTY", Type = "A" })).Message);
    }
}
