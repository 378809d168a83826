using MES.Service.Dto.webApi;
using MES.Service.Dto.webApi.FbsDb;
using MES.Service.service;
using MES.Service.service.BasicData;
using MES.Service.service.FBSDB;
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

    private static ErpQTCK OtherOutbound(string type, decimal erpId, string billNo, string date, params decimal[] lineIds) => new()
    {
        OrderDto = new ErpQTCKDto { Type = type, ERPID = erpId, FBillNo = billNo, FDate = date },
        Items = lineIds.Select(l => new ErpQTCKDetailDto { ERPID = l, ERP_HID = erpId, FMaterialId = "M" + l, FQty = 4 }).ToList()
    };

    [Fact]
    public void J21_OtherOutboundIsInsertedReplacedAndDeleted()
    {
        var orders = new QTCKManager();
        var lines = new QTCKDetailManager();
        Assert.True(orders.Save(OtherOutbound("2", 121001, "QTCK-J21", "2026-05-04 10:00:00", 121011, 121012)));
        var stored = orders.GetSingle(q => q.ERPID == 121001);
        Assert.Equal(new DateTime(2026, 5, 4, 10, 0, 0), stored.FDate);
        Assert.Equal(2, lines.GetList(l => l.PID == stored.Id).Count);

        Assert.True(orders.Save(OtherOutbound("4", 121001, "QTCK-J21-B", "2026-05-04 10:00:00", 121013)));
        var replaced = orders.GetSingle(q => q.ERPID == 121001);
        Assert.Equal("QTCK-J21-B", replaced.BillNo);
        Assert.Equal("M121013", Assert.Single(lines.GetList(l => l.ERP_HID == 121001 && l.PID == replaced.Id)).MaterialId);

        Assert.True(orders.Save(OtherOutbound("3", 121001, "QTCK-J21-B", "2026-05-04 10:00:00", 121013)));
        Assert.Null(orders.GetSingle(q => q.ERPID == 121001));
        Assert.Empty(lines.GetList(l => l.ERP_HID == 121001));
    }

    [Fact]
    public void J21_DateInAnotherFormatIsStoredAsNull()
    {
        var orders = new QTCKManager();
        Assert.True(orders.Save(OtherOutbound("2", 121002, "QTCK-J21-2", "04/05/2026", 121021)));
        Assert.Null(orders.GetSingle(q => q.ERPID == 121002).FDate);
    }

    private static ErpDb Transfer(string type, string erpId, string billNo, params string[] lineIds) => new()
    {
        erpDbcka = new FbsDbA { Erpid = erpId, Type = type, FBillNo = billNo, FDate = "2026-06-01 09:00:00", FAPPORGID = "1" },
        erpDbckB = lineIds.Select(l => new FbsDbB { eid = erpId, erpid = l, FMATERIALID = "5", FUNITID = "1", FQty = "7", FStockOrgId = "1", FStockOrgInId = "1" }).ToList()
    };

    [Fact]
    public void J22_DirectTransferIsReplacedUnderItsIdAndDeleted()
    {
        var orders = new FbsDbManager();
        var lines = new FbsDbBManager();
        Assert.True(orders.Save(Transfer("1", "122001", "DB-J22", "122011", "122012")));
        var stored = orders.GetSingle(m => m.Erpid == 122001);
        Assert.Equal((300m, 302m, "未调拨"), (stored.BillTypeId, stored.TransactionNo, stored.DbStatus));
        Assert.Equal(2, lines.GetList(l => l.ItemMoveId == 122001).Count);

        Assert.True(orders.Save(Transfer("4", "122001", "DB-J22", "122013")));
        Assert.Equal(stored.Id, orders.GetSingle(m => m.Erpid == 122001).Id);
        Assert.Equal(122013m, Assert.Single(lines.GetList(l => l.ItemMoveId == 122001)).ErpId);

        Assert.True(orders.Save(Transfer("3", "122001", "DB-J22", "122013")));
        Assert.Null(orders.GetSingle(m => m.Erpid == 122001));
        Assert.Empty(lines.GetList(l => l.ItemMoveId == 122001));
    }
}
