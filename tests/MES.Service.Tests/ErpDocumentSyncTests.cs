/*
 * Runs the ERP-to-MES document managers end to end against the test database. Each test builds an
 * ERP payload with a local builder, calls Save, SaveList or Delete, and reads the stored header
 * and lines back through the matching detail manager. The payload's Type string chooses the
 * operation. In these tests a first save inserts, a later save with another code replaces the
 * header together with all its lines, and a further code removes both. Headers and lines are
 * matched by ERP ids or bill numbers, and every test uses its own ids and bill numbers so rows
 * from different tests never meet.
 */
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.Dto.webApi.FbsDb;
using MES.Service.service;
using MES.Service.service.BasicData;
using MES.Service.service.FBSDB;
using MES.Service.service.includeType;
using Xunit;
using WorkOrderManager = MES.Service.service.BasicData.ProductionOrderManager;

namespace MES.Service.Tests;

/// <summary>Area B: ERP business documents synced into MES (J14-J24).</summary>
public class ErpDocumentSyncTests
{
    /// <summary>
    /// Every line carries the header's erpId as EHID, and the tests later filter lines by that
    /// EHid. The first save passes Id "0". Later saves pass the database Id read back from the
    /// stored header, and that Id is how the header is found again.
    /// </summary>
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

        // Type "2" with two lines. The FDate text is expected to be parsed into a DateTime, and
        // both lines are expected under EHid 140001.
        Assert.True(orders.Save(SalesOrder("2", "0", "140001", "XS-J14", "first", ("0", "140011", "M1"), ("0", "140012", "M2"))));
        var stored = orders.GetSingle(o => o.BillNo == "XS-J14");
        Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), stored.FDate);
        Assert.Equal(2, lines.GetList(l => l.EHid == 140001).Count);

        // Replace and delete need the database Id of the stored header, so it is read back here
        // and passed as text.
        var id = stored.Id.ToString();
        // The note is expected to change, and the two earlier lines are expected to give way to
        // the single new M3 line rather than be merged with it.
        Assert.True(orders.Save(SalesOrder("4", id, "140001", "XS-J14", "replaced", ("0", "140013", "M3"))));
        Assert.Equal("replaced", orders.GetSingle(o => o.BillNo == "XS-J14").Note);
        var replaced = Assert.Single(lines.GetList(l => l.EHid == 140001));
        Assert.Equal("M3", replaced.MaterialIDd);

        // Deletion passes the header Id and the Id of the surviving line. It is expected to remove
        // the header and every line under EHid 140001.
        Assert.True(orders.Save(SalesOrder("3", id, "140001", "XS-J14", "", (replaced.Id.ToString(), "140013", "M3"))));
        Assert.Null(orders.GetSingle(o => o.BillNo == "XS-J14"));
        Assert.Empty(lines.GetList(l => l.EHid == 140001));
    }

    [Fact]
    public void J15_MesSalesOrderIsReplacedAndDeleted()
    {
        var manager = new MesSalesOrderManager();
        var lines = new MesSalesOrderDetailManager();
        // The order is keyed only by bill number and bill type; no database Id is passed. Replace
        // and delete therefore find it by FBillNo "XS-J15" with FBillTypeID "XSDD01". Detail lines
        // get order numbers 1, 2, ... from their position.
        ErpSales Order(string type, string note, params string[] materials) => new()
        {
            ErpOrder = new ErpORDER { Type = type, FBillNo = "XS-J15", FBillTypeID = "XSDD01", FDate = "2026-12-01 08:30:00", FOrderDate = "20261201", FNote = note, FOver = 0 },
            ErpDetails = materials.Select((m, i) => new ErpDETAIL { F_GALDETEC_Text_xsddh = "XS-J15", FOrderType = "XSDD01", FOrderNumber = (i + 1).ToString(), FMaterialId = m, FQty = 5, FMinPlanDeliveryDate = "2026-12-20" }).ToList()
        };

        Assert.True(manager.Save(Order("2", "first", "M1", "M2")));
        // A second save with type "4" and the same bill number is expected to leave one header
        // with the new remarks and only the M3 line.
        Assert.True(manager.Save(Order("4", "second", "M3")));
        var header = Assert.Single(manager.GetList(o => o.OrderId == "XS-J15"));
        Assert.Equal("second", header.Remarks);
        // OrderDate is expected to hold the day with no time part, although FDate carries a time.
        Assert.Equal(new DateTime(2026, 12, 1), header.OrderDate);
        var line = Assert.Single(lines.GetList(l => l.OrderId == "XS-J15"));
        // FQty 5 and FMinPlanDeliveryDate are expected on the line as OrderQuantity and
        // ScheduledDeliveryDate.
        Assert.Equal(("M3", 5m, new DateTime(2026, 12, 20)), (line.ProductCode, line.OrderQuantity.Value, line.ScheduledDeliveryDate.Value));

        // Delete takes a YFDelete holding bill number and bill type, and removes the header and
        // its lines together.
        Assert.True(manager.Delete(new YFDelete { FBillNo = "XS-J15", FBillTypeID = "XSDD01" }));
        Assert.Empty(manager.GetList(o => o.OrderId == "XS-J15"));
        Assert.Empty(lines.GetList(l => l.OrderId == "XS-J15"));
    }

    [Fact]
    public void J16_DeliveryNoticeReplacesItsOwnLines()
    {
        var notices = new SalesDeliveryNoticeManager();
        var lines = new SalesDeliveryNoticeDetailManager();
        // Each line's erpID is "16" plus its material, so replacement lines get new ERP ids. All
        // lines point at head 160001.
        SaleDeliveryNotice Notice(string type, string id, params (string Id, string Material)[] items) => new()
        {
            ErpSalesDeliveryNotice = new ErpSalesDeliveryNotice { Id = id, type = type, erpID = "160001", fBillNo = "FH-J16", fDate = "2026-12-02 09:00:00",
                fCarriageNO = "YD-J16", fDeliveryDeptID = "D16", fLinkMan = "Wang", fLinkPhone = "13800000016", fSettleID = "C16" },
            ErpSalesDeliveryNoticeDetails = items.Select(l => new ErpSalesDeliveryNoticeDetail { Id = l.Id, erpID = "16" + l.Material, ehid = "160001", fMaterialId = l.Material, fUnitID = "PCS", fQty = "4" }).ToList()
        };

        Assert.True(notices.Save(Notice("2", "0", ("0", "M1"), ("0", "M2"))));
        var id = notices.GetSingle(n => n.BillNo == "FH-J16").Id.ToString();
        // Replacing with one M3 line is expected to drop the M1 and M2 lines of this notice,
        // leaving one line under ErpHeadId 160001.
        Assert.True(notices.Save(Notice("4", id, ("0", "M3"))));
        var line = Assert.Single(lines.GetList(l => l.ErpHeadId == "160001"));
        // Material and unit codes are carried onto the line, and MaterialName is expected to stay
        // null.
        Assert.Equal(("M3", "PCS", null), (line.MaterialId, line.SalesUnitId, line.MaterialName));
        var header = notices.GetSingle(n => n.BillNo == "FH-J16");
        // Carrier, department, contact, phone and settlement fields of the header are expected to
        // survive the replace.
        Assert.Equal(("YD-J16", "D16", "Wang", "13800000016", "C16"), (header.TransportNo, header.DeliveryDept, header.ReceiverName, header.LinkPhone, header.SettleParty));

        // Type "3" deletes using the header Id and the remaining line's Id, and leaves no header
        // or line behind.
        Assert.True(notices.Save(Notice("3", id, (line.Id.ToString(), "M3"))));
        Assert.Null(notices.GetSingle(n => n.BillNo == "FH-J16"));
        Assert.Empty(lines.GetList(l => l.ErpHeadId == "160001"));
    }

    [Fact]
    public void J17_ReturnNoticeReplacesItsOwnLines()
    {
        var notices = new SalesReturnNoticeManager();
        var lines = new SalesReturnNoticeDetailManager();
        // Same shape as the delivery notice, without the extra header fields. Lines point at head
        // 170001.
        SaleReturnNotice Notice(string type, string id, params (string Id, string Material)[] items) => new()
        {
            erpSalesReturnNotice = new ErpSalesReturnNotice { Id = id, type = type, erpID = "170001", fBillNo = "TH-J17" },
            erpSalesReturnNoticeDetail = items.Select(l => new ErpSalesReturnNoticeDetail { Id = l.Id, erpID = "17" + l.Material, ehid = "170001", fMaterialId = l.Material, fQty = "2" }).ToList()
        };

        Assert.True(notices.Save(Notice("2", "0", ("0", "M1"), ("0", "M2"))));
        var id = notices.GetSingle(n => n.BillNo == "TH-J17").Id.ToString();
        // For return notices the replacing code is "6", not "4". The quantity text "2" is expected
        // to read back as decimal 2.
        Assert.True(notices.Save(Notice("6", id, ("0", "M3"))));
        var line = Assert.Single(lines.GetList(l => l.ErpHeadId == "170001"));
        Assert.Equal(("M3", 2m), (line.MaterialId, line.SalesQuantity.Value));

        Assert.True(notices.Save(Notice("3", id, (line.Id.ToString(), "M3"))));
        Assert.Null(notices.GetSingle(n => n.BillNo == "TH-J17"));
        Assert.Empty(lines.GetList(l => l.ErpHeadId == "170001"));
    }

    [Fact]
    public void J18_ShipmentNoticeIsStoredReplacedAndDeleted()
    {
        var notices = new ShipmentNoticeManager();
        var lines = new ShipmentDetailManager();
        // Shipment payloads carry no database Id. Header and lines are tied by ERPId and ErpHeadId
        // 180001, and price and amount travel as text.
        ErpShipment Shipment(string type, params (string ErpId, string Qty)[] items) => new()
        {
            ShipmentNotice = new ErpShipmentNotice { ERPId = "180001", FBillNo = "FY-J18", FCreateDate = "2026-12-03 10:00:00", Type = type },
            ShipmentDetails = items.Select(l => new ErpShipmentDetail { ErpId = l.ErpId, ErpHeadId = "180001", FMaterialID = "M18", FQty = l.Qty, FPrice = "1.5", FAmount = "9", F_UNW_Text_xsddh = "XS-J18" }).ToList()
        };

        Assert.True(notices.Save(Shipment("2", ("180011", "6"), ("180012", "2"))));
        Assert.Equal(2, lines.GetList(d => d.ErpHeadId == "180001").Count);
        // Replace with one line of quantity 7. One notice is expected to remain, and its line
        // carries the sales order number from F_UNW_Text_xsddh and a double quantity of 7.
        Assert.True(notices.Save(Shipment("4", ("180013", "7"))));
        var notice = Assert.Single(notices.GetList(n => n.ErpId == "180001"));
        Assert.Equal(("FY-J18", new DateTime(2026, 12, 3, 10, 0, 0)), (notice.DocId, notice.CreateDate.Value));
        var line = Assert.Single(lines.GetList(d => d.ErpHeadId == "180001"));
        Assert.Equal(("XS-J18", 7d), (line.OrderNo, line.Quantity.Value));

        // Type "7" is expected to raise NotImplementedException. The type "3" save right after
        // still removes the notice and its line.
        Assert.Throws<NotImplementedException>(() => notices.Save(Shipment("7", ("180013", "7"))));
        Assert.True(notices.Save(Shipment("3", ("180013", "7"))));
        Assert.Empty(notices.GetList(n => n.ErpId == "180001"));
        Assert.Empty(lines.GetList(d => d.ErpHeadId == "180001"));
    }

    [Fact]
    public void J19_OutwareIsReplacedAndDeleted()
    {
        var manager = new MesOutwareManager();
        var lines = new MesOutwareDetailsManager();
        // Outware payloads are keyed by OutNo and OutType. Each line's batch is "L" plus its item,
        // so M3 gives "LM3".
        ErpOut Outware(string type, string remarks, params string[] items) => new()
        {
            ErpOutWares = new ErpOutWare { Type = type, OutType = "CH01", OutNo = "CH-J19", CustNo = "C19", Remarks = remarks },
            ErpOutWareDetailss = items.Select((m, i) => new ErpOutWareDetails { OutType = "CH01", OutNo = "CH-J19", OutOrder = (i + 1).ToString(), ItemNo = m, Quantity = 3, FLot = "L" + m }).ToList()
        };

        Assert.True(manager.Save(Outware("2", "first", "M1", "M2")));
        // The replace goes through SaveList with a one-element list. The header and lines are
        // expected to be replaced just as Save would replace them.
        Assert.True(manager.SaveList(new List<ErpOut> { Outware("4", "second", "M3") }));
        Assert.Equal("second", Assert.Single(manager.GetList(o => o.OutwareNo == "CH-J19")).Remarks);
        var line = Assert.Single(lines.GetList(l => l.OutwareNo == "CH-J19"));
        Assert.Equal(("M3", "LM3"), (line.ItemNo, line.BatchNo));

        Assert.True(manager.Delete(new YFDelete { FBillNo = "CH-J19", FBillTypeID = "CH01" }));
        Assert.Empty(manager.GetList(o => o.OutwareNo == "CH-J19"));
        Assert.Empty(lines.GetList(l => l.OutwareNo == "CH-J19"));
    }

    [Fact]
    public void J23_WorkOrderIsStoredWithTheCustomFieldsItCarries()
    {
        // The custom fields F_UNW_Text_tpgy, F_UNW_XSDDH and the line's F_UNW_Text_tpgy_Z are the
        // values the test checks after saving.
        var order = new ErpWYOrder
        {
            OrderDto = new ErpProductionOrderDto { Type = "2", FPPOMID = "230001", FBillNo = "MO-J23", FQty = "100", FPurOrderEntrySeq = "1", F_UNW_Text_tpgy = "SMT", F_UNW_XSDDH = "XS-J23", FDate = "2026-12-04 07:00:00" },
            Items = new List<ErpProductionOrderSubDto>
            {
                new() { FPPOMID = "230001", FPPOMENTRYID = "230011", FSEQ = "1", FMaterialID2 = "M23", FMustQty = "2", F_UNW_Text_tpgy_Z = "DIP", F_UNW_Text_xsddh = "XS-J23" }
            }
        };

        Assert.True(new WorkOrderManager().Save(order));
        var stored = new WorkOrderManager().GetSingle(o => o.ErpId == "230001");
        // Expected mapping: tpgy to SmtProcessAttr, XSDDH to SalesOrderNo, FDate to OrderDate. On
        // the line, tpgy_Z goes to Process and xsddh to SalesOrderNo.
        Assert.Equal(("SMT", "XS-J23", new DateTime(2026, 12, 4, 7, 0, 0)), (stored.SmtProcessAttr, stored.SalesOrderNo, stored.OrderDate.Value));
        var line = Assert.Single(new ProductionOrderSubManager().GetList(l => l.ErpHeaderId == "230001"));
        Assert.Equal(("DIP", "XS-J23"), (line.Process, line.SalesOrderNo));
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
        // Lines are looked up by PID, which is the database Id of the stored header, not by the
        // ERP header id.
        Assert.Equal(2, lines.GetList(l => l.PID == stored.Id).Count);

        // Type "4" with a new bill number. The header keeps ERPID 121001 but takes the new BillNo,
        // and the one new line must point at the replaced header's Id.
        Assert.True(orders.Save(OtherOutbound("4", 121001, "QTCK-J21-B", "2026-05-04 10:00:00", 121013)));
        var replaced = orders.GetSingle(q => q.ERPID == 121001);
        Assert.Equal("QTCK-J21-B", replaced.BillNo);
        Assert.Equal("M121013", Assert.Single(lines.GetList(l => l.ERP_HID == 121001 && l.PID == replaced.Id)).MaterialId);

        // Type "3" removes the header and every line whose ERP_HID is 121001.
        Assert.True(orders.Save(OtherOutbound("3", 121001, "QTCK-J21-B", "2026-05-04 10:00:00", 121013)));
        Assert.Null(orders.GetSingle(q => q.ERPID == 121001));
        Assert.Empty(lines.GetList(l => l.ERP_HID == 121001));
    }

    [Fact]
    public void J21_DateInAnotherFormatIsStoredAsNull()
    {
        var orders = new QTCKManager();
        // A day/month/year date does not match the format the first test uses. The save still
        // returns true, and FDate is stored as null.
        Assert.True(orders.Save(OtherOutbound("2", 121002, "QTCK-J21-2", "04/05/2026", 121021)));
        Assert.Null(orders.GetSingle(q => q.ERPID == 121002).FDate);
    }

    /// <summary>
    /// Lines name their header by eid and carry their own erpid. The tests find lines by
    /// ItemMoveId, which holds the header's ERP id.
    /// </summary>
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
        // Here "1" is the inserting code. The stored header is expected to carry BillTypeId 300,
        // TransactionNo 302 and the shown DbStatus text.
        Assert.True(orders.Save(Transfer("1", "122001", "DB-J22", "122011", "122012")));
        var stored = orders.GetSingle(m => m.Erpid == 122001);
        Assert.Equal((300m, 302m, "未调拨"), (stored.BillTypeId, stored.TransactionNo, stored.DbStatus));
        Assert.Equal(2, lines.GetList(l => l.ItemMoveId == 122001).Count);

        Assert.True(orders.Save(Transfer("4", "122001", "DB-J22", "122013")));
        // The replace keeps the header's database Id and swaps its lines for the single 122013
        // line.
        Assert.Equal(stored.Id, orders.GetSingle(m => m.Erpid == 122001).Id);
        Assert.Equal(122013m, Assert.Single(lines.GetList(l => l.ItemMoveId == 122001)).ErpId);

        Assert.True(orders.Save(Transfer("3", "122001", "DB-J22", "122013")));
        Assert.Null(orders.GetSingle(m => m.Erpid == 122001));
        Assert.Empty(lines.GetList(l => l.ItemMoveId == 122001));
    }

    [Fact]
    public void J20_ReturnNoticeGeneratesItsInspectionAndRecomputesTheOrder()
    {
        // Registers the numbering rule THJYD with prefix THJ. The generated inspection sheet's
        // ReleaseNo is expected to start with that prefix.
        TestDatabase.BillCode("THJYD", "THJ");
        // One order line with 5 ordered, 7 delivered and Over 0. The return notices below point at
        // this order and line number 1.
        TestDatabase.Seed(new MesSalesOrder { OrderId = "XS-J20", OrderType = "XSDD01", Over = 0 });
        TestDatabase.Seed(new MesSalesOrderDetail { OrderId = "XS-J20", OrderType = "XSDD01", OrderNumber = "1", ProductCode = "M20", OrderQuantity = 5, DeliveredQuantity = 7 });
        var manager = new MesReturnwareManager();
        // Re-reads Over through a new manager on each call, so every assertion sees the value left
        // by the latest save.
        decimal? Over() => new MesSalesOrderManager().GetSingle(o => o.OrderId == "XS-J20").Over;
        // Inspection sheets are found by BillNo, which the expected value shows as return type and
        // return number joined by a hyphen.
        List<QsQaItemThj> Sheets() => TestDatabase.Db.Queryable<QsQaItemThj>().Where(s => s.BillNo == "TH01-TH-J20").ToList();
        ErpReturn Notice(string type) => new()
        {
            ErpReturnWares = new ErpReturnWare { Type = type, ReturnType = "TH01", ReturnNo = "TH-J20", CustNo = "C20" },
            ErpReturnWareDetailss = new List<ErpReturnWareDetails>
            {
                new() { ReturnType = "TH01", ReturnNo = "TH-J20", ItemNo = "M20", Quantity = 2, OrderType = "XSDD01", OrderNo = "XS-J20", OrderNumber = "1" }
            }
        };

        // One notice returning 2 stores one detail and one sheet of 2 pieces. Because 5 ordered
        // plus 2 returned equals the 7 delivered, Over is expected to become 1.
        Assert.True(manager.Save(Notice("2")));
        Assert.Equal(2m, Assert.Single(new MesReturnwareDetailsManager().GetList(d => d.ReturnNo == "TH-J20")).Quantity);
        var sheet = Assert.Single(Sheets());
        Assert.Equal(("M20", 2m), (sheet.ItemNo, sheet.Sl.Value));
        Assert.StartsWith("THJ", sheet.ReleaseNo);
        Assert.Equal(1m, Over());

        // Type "3" removes the generated sheet, and Over goes back to 0.
        Assert.True(manager.Save(Notice("3")));
        Assert.Empty(Sheets());
        Assert.Equal(0m, Over());

        Assert.True(manager.Save(Notice("2")));
        Assert.Equal(1m, Over());
        // Delete through YFDelete with return number and type has the same effect as type "3": no
        // sheet, and Over 0.
        Assert.True(manager.Delete(new YFDelete { FBillNo = "TH-J20", FBillTypeID = "TH01" }));
        Assert.Empty(Sheets());
        Assert.Equal(0m, Over());

        // Two stored notices of 2 each: 5 ordered + 4 returned is not the 7 delivered, so the order is open.
        Assert.True(manager.Save(Notice("2")));
        // The second notice differs only in its return number, so both notices count toward the
        // same order line.
        var second = Notice("2");
        second.ErpReturnWares.ReturnNo = "TH-J20-2";
        second.ErpReturnWareDetailss[0].ReturnNo = "TH-J20-2";
        Assert.True(manager.Save(second));
        Assert.Equal(0m, Over());
    }

    [Fact]
    public void J23_OutsourcedWorkOrderIsLinkedToItsPurchaseOrderLine()
    {
        // Seeds three rows. The first is a supplier. The second is a purchase order whose Supplier
        // holds that supplier's Id as text. The third is a purchase line numbered 3 whose
        // OutsourcingOrderId equals the work order's FPPOMID.
        TestDatabase.Seed(new MesSupplier { Id = 230002, SuppNo = "S23", SuppName = "Supplier 23" });
        TestDatabase.Seed(new MesRohIn { Id = 230002, BillNo = "PO-J23", Supplier = "230002" });
        TestDatabase.Seed(new MesRohInData { Id = 230002, BillNo = "PO-J23", PurchaseOrderLineNumber = "3", OutsourcingOrderId = "230002" });
        var order = new ErpWYOrder
        {
            OrderDto = new ErpProductionOrderDto { Type = "4", FPPOMID = "230002", FBillNo = "MO-J23-WW", FQty = "10", FPurOrderEntrySeq = "0" },
            Items = new List<ErpProductionOrderSubDto> { new() { FPPOMID = "230002", FPPOMENTRYID = "230021", FSEQ = "1", FMaterialID2 = "M23" } }
        };

        // Saved with type "4" and FPurOrderEntrySeq "0", yet the stored sequence is expected to
        // come from the seeded purchase line.
        Assert.True(new WorkOrderManager().Save(order));
        var stored = new WorkOrderManager().GetSingle(o => o.ErpId == "230002");
        // Expected: PO-J23 from the purchase header, entry sequence 3 from its line, and supplier
        // code S23 found through the header's Supplier id.
        Assert.Equal(("PO-J23", 3L, "S23"), (stored.PurchaseOrderNo, stored.PurchaseOrderEntrySeq.Value, stored.SUPPLIER));
    }

    [Fact]
    public void J24_ProductionPlanSyncAnswersNothingAndStoresNothing()
    {
        var manager = new ProdPlanManager();
        // Both Save overloads, typed and string, are expected to return null, and GetList is
        // expected to find nothing afterwards.
        Assert.Null(manager.Save(new ErpProdPlan()));
        Assert.Null(manager.Save("{}"));
        Assert.Empty(manager.GetList());
    }
}
