/*
 * Tests for warehouse outbound managers, run against the shared test database. Each test seeds
 * rows with ids, bill numbers and barcodes from its own range, such as 420001 or "NTL-J40", so no
 * test sees another's rows. It then calls the manager methods in the order a user would: show the
 * bill, build the ERP message, then audit; or scan barcodes until a return is complete. It asserts
 * the returned objects, message text and stored status or quantities.
 */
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
        // ItemUnit holds the unit row's id as text, so the pick line's unit resolves to "PCS"
        // through the MesUnit row seeded next.
        TestDatabase.Seed(new MesItems { Id = 420001, ItemNo = "I-J42", ItemName = "Resistor", ItemModel = "R0402", ItemUnit = "420001", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesUnit { Id = 420001, Fname = "PCS" });
        // The pick starts at Status 0. Auditing it moves Status to 1, which the last assertion
        // reads back. OutPart matches the department name seeded below.
        TestDatabase.Seed(new MesInvItemOuts { Id = 420001, ItemOutNo = "LL-J42", BillTypeId = 200, TransactionNo = 201, Factory = "1000", Company = "1000", IsVisual = 1, Status = 0, WorkNo = "W-J42", OutPart = "Dept J42" });
        TestDatabase.Seed(new MesInvItemOutItems { Id = 420001, ItemOutId = 420001, ItemNo = "I-J42", ItemId = 420001, ItemDabid = 420001, Quantity = 5, DepotCode = "W42", Factory = "1000", Company = "1000" });
        // Womdab, Womdaa, Womcaa and Womcab link the pick line to a work order. Their ErpId 4201,
        // Caa015 "OP10" and PositionNo "R1" are the values the message must carry as
        // federation_no, operation_no and component_position.
        TestDatabase.Seed(new Womdab { Id = 420001, Pid = 420001, ErpId = 4201 });
        TestDatabase.Seed(new Womdaa { Id = 420001, Daa021 = "MO-J42" });
        TestDatabase.Seed(new Womcaa { Id = 420001, Caa001 = "MO-J42", Caa020 = "W-J42", Caa012 = 42, Caa015 = "OP10", Erpid = 420001 });
        TestDatabase.Seed(new Womcab { Id = 420001, Eid = 420001, PositionNo = "R1" });
        TestDatabase.Seed(new SysDepartment { Departmentid = 420001, Departmentcode = "D42", Departmentname = "Dept J42" });
        var manager = new MesInvItemOutsManager();
        // The one query is passed to every call. id and billNo both name the slip seeded above.
        var query = new WarehouseQuery { id = 420001, billNo = "LL-J42", Type = "A", userName = "U42", PageIndex = 1, Limit = 10 };

        var pick = manager.GetProductionPick(query);
        Assert.Equal("LL-J42", pick.ItemOuts.ItemOutNo);
        var line = Assert.Single(pick.ItemsList);
        // Comparing tuples checks four fields in one assertion. Quantity is nullable, so .Value is
        // read.
        Assert.Equal(("Resistor", "R0402", "PCS", 5m), (line.ItemName, line.ItemModel, line.ItemUnit, line.Quantity.Value));

        // Data is key=value pairs joined by '&', ending in datajson. The Contains checks match
        // runs of adjacent JSON fields, so they also fix the order in which those fields are
        // serialized.
        var message = manager.SaveProductionMessageCenter(query);
        Assert.Equal("INV_ITEM_OUTS_A", message.TableName);
        Assert.StartsWith("taskname=SCLL&mesid=420001&optype=create&datajson=", message.Data);
        Assert.Contains("\"unit_known\":\"PCS\",\"quantity_requested\":\"5\"", message.Data);
        Assert.Contains("\"federation_no\":\"4201\",\"operation_no\":\"OP10\",\"component_position\":\"R1\"", message.Data);

        // Audit has to come after the message is built here. GetById reads the stored row, so this
        // confirms the status was written to the database.
        Assert.True(manager.AuditProduction(query));
        Assert.Equal(1m, manager.GetById(420001m).Status);
    }

    /// <summary>
    /// Seeds one issued barcode: a barcode row, a slip header, an item and an outbound detail with
    /// Quantity 8 and Receive 0. Item and work numbers come from the slip number, so "SCLL-J43"
    /// gives item "MSCLL-J43", work "WOSCLL-J43" and name "Part SCLL-J43".
    /// </summary>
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

        // GetOutList finds the line by barcode alone and fills in the item name from the item row.
        var line = manager.GetOutList(new WarehouseQuery { barcode = "B43-1" });
        Assert.Equal(("SCLL-J43", "WOSCLL-J43", "Part SCLL-J43", 8m), (line.PbillNo, line.WorkNo, line.ItemName, line.Quantity.Value));
        var form = manager.GetFormList(new WarehouseQuery { barcode = "B43-1" });
        Assert.Equal(430001m, form.ItemOuts.Id);
        Assert.Equal("B43-1", Assert.Single(form.InvItemoutCDetails).ItemBarcode);

        // The returned line still shows Receive 0 while the stored row has 1, so the caller gets
        // the line as it was before the update.
        var confirmed = manager.confirmReceipt(new WarehouseQuery { barcode = "B43-1", billNo = "SCLL-J43" });
        Assert.Equal(0m, confirmed.Receive);
        Assert.Equal(1m, manager.GetById(430001m).Receive);
    }

    /// <summary>
    /// Covers each refusal in order: an unknown barcode in both lookups, a missing bill number, and
    /// a barcode that belongs to another slip.
    /// </summary>
    [Fact]
    public void J43_UnknownOrAlreadyReceivedBarcodeIsRefused()
    {
        SeedIssue(430011, "SCLL-J43-2", "B43-2");
        var manager = new MesInvItemOutCDetailsManager();
        Assert.Equal("条码不存在", Assert.Throws<Exception>(() => manager.GetOutList(new WarehouseQuery { barcode = "B43-NONE" })).Message);
        Assert.Equal("条码不存在", Assert.Throws<Exception>(() => manager.confirmReceipt(new WarehouseQuery { barcode = "B43-NONE", billNo = "SCLL-J43-2" })).Message);
        Assert.Equal("出库单据不能为空！", Assert.Throws<Exception>(() => manager.confirmReceipt(new WarehouseQuery { barcode = "B43-2" })).Message);
        Assert.Equal("此条码不属于出库单SCLL-J43,请检查！", Assert.Throws<Exception>(() => manager.confirmReceipt(new WarehouseQuery { barcode = "B43-2", billNo = "SCLL-J43" })).Message);

        // After one successful receipt, a second confirm is refused. GetOutList also refuses the
        // barcode, so it only shows barcodes not yet received.
        manager.confirmReceipt(new WarehouseQuery { barcode = "B43-2", billNo = "SCLL-J43-2" });
        Assert.Equal("此条码已经接收,请检查！", Assert.Throws<Exception>(() => manager.confirmReceipt(new WarehouseQuery { barcode = "B43-2", billNo = "SCLL-J43-2" })).Message);
        Assert.Equal("条码不符合接收条件,请检查！", Assert.Throws<Exception>(() => manager.GetOutList(new WarehouseQuery { barcode = "B43-2" })).Message);
    }

    /// <summary>
    /// Type "1" creates a misc issue and type "4" deletes the issue with the same apply number.
    /// </summary>
    [Fact]
    public void J38_MiscIssuesTakeTheirIdsFromTheSequenceAndAreDeleted()
    {
        TestDatabase.Seed(new MesDepots { DepotId = 380001, DepotCode = "W38", DepotName = "Store W38" });
        TestDatabase.Seed(new SysDepartment { Departmentid = 380001, Departmentcode = "D38", Departmentname = "Dept 38" });
        TestDatabase.Seed(new MesItems { Id = 380001, ItemNo = "I-J38", ItemName = "Spring" });
        // ItemId "U9-J38" in the request is resolved through this link row to MES item 380001,
        // which is "I-J38".
        TestDatabase.Seed(new MesLinkU9 { TableType = "MES_ITEMS", U9Id = "U9-J38", MesId = "380001" });
        var manager = new MesItemQtManager();
        // FromWarehouse and ApplyDept are passed as ids in text, matching the depot and department
        // seeded above.
        MesItemQtDto Request(string type, string applyNo) => new()
        {
            from = new MesItemQtFrom { Type = type, ApplyNumber = applyNo, FromWarehouse = "380001", ApplyDept = "380001" },
            items = new List<MesItemQtList> { new() { ItemId = "U9-J38", AppliedQuantity = 2 } }
        };

        Assert.True(manager.MiscellaneousIssues(Request("1", "QTCK-J38-1")));
        Assert.True(manager.MiscellaneousIssues(Request("1", "QTCK-J38-2")));
        var first = manager.GetSingle(r => r.Qtck == "QTCK-J38-1");
        var second = manager.GetSingle(r => r.Qtck == "QTCK-J38-2");
        // Two creates in a row get consecutive ids, as they would from a sequence, for example 7
        // and then 8.
        Assert.Equal(first.Id + 1, second.Id);
        var line = TestDatabase.Db.Queryable<MesItemQtDatall>().First(d => d.Mid == second.Id);
        // Qd002 holds the item number and Qd007 the applied quantity, 2.
        Assert.Equal(("I-J38", 2m), (line.Qd002, line.Qd007.Value));

        Assert.True(manager.MiscellaneousIssues(Request("4", "QTCK-J38-1")));
        Assert.Null(manager.GetSingle(r => r.Qtck == "QTCK-J38-1"));
    }

    /// <summary>
    /// Seeds an approved purchase-return slip (TransactionNo 203, Status 1) with one line of the
    /// given quantity. Depot, supplier, order and receipt numbers are built from the id, so 410001
    /// gives "W410001", "S410001", "PO410001" and "RK410001".
    /// </summary>
    internal static void SeedReturnSlip(decimal id, string slipNo, string itemNo, decimal quantity)
    {
        TestDatabase.Seed(new MesItems { Id = id, ItemNo = itemNo, ItemName = "Item " + itemNo, ItemModel = "M-" + itemNo, ItemUnit = id.ToString(), Factory = "1000", Company = "1000" });
        // Here the unit is set through Fnumber, which is what the ERP message in J41 shows as
        // FuintId.
        TestDatabase.Seed(new MesUnit { Id = id, Fnumber = "PCS" });
        TestDatabase.Seed(new MesInvItemOuts { Id = id, ItemOutNo = slipNo, BillTypeId = 200, TransactionNo = 203, Status = 1, DepotCode = "W" + id, SuppNo = "S" + id, Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesInvItemOutItems { Id = id, ItemOutId = id, ItemNo = itemNo, Quantity = quantity, PbillNo = "PO" + id, RkNo = "RK" + id, WorkLine = 1, DepotCode = "W" + id, Factory = "1000", Company = "1000" });
    }

    [Fact]
    public void J40_ScannedBarcodesAreDeductedAgainstTheReturnUntilComplete()
    {
        // A return of 10 is met by two stock barcodes holding 6 and 4, each in its own depot
        // section.
        SeedReturnSlip(400001, "NTL-J40", "I-J40", 10);
        TestDatabase.Seed(new MesInvItemStocks { Id = 400001, ItemBarcode = "B-J40-1", ItemNo = "I-J40", Quantity = 6, DepotsCode = "W400001", DepotSectionsCode = "S40-A", IndepDate = new DateTime(2026, 1, 1), Factory = "1000", Company = "1000" },
            new MesInvItemStocks { Id = 400002, ItemBarcode = "B-J40-2", ItemNo = "I-J40", Quantity = 4, DepotsCode = "W400001", DepotSectionsCode = "S40-B", IndepDate = new DateTime(2026, 2, 1), Factory = "1000", Company = "1000" });
        var manager = new MesInvItemOutsManager();
        WarehouseQuery Scan(string barcode) => new() { billNo = "NTL-J40", barcode = barcode, userName = "U40" };

        // Before any scan, the return still lacks 10, and the barcode holds 6 in section S40-A.
        var before = manager.GetSumItem(Scan("B-J40-1"));
        Assert.Equal(("S40-A", "I-J40", 10m, 6m), (before.SumItem.Single().Depot, before.SumItem[0].ItemNo, before.SumItem[0].Qty, before.Quantity.Value));
        // After 6 of 10 the return is not complete, so ScanCode returns false. The next lookup
        // shows the 4 still needed in the second barcode's section.
        Assert.False(manager.ScanCode(Scan("B-J40-1")));
        Assert.Equal(("S40-B", 4m), manager.GetSumItem(Scan("B-J40-2")).SumItem.Select(i => (i.Depot, i.Qty)).Single());
        // 6 + 4 = 10 completes the return, so ScanCode returns true.
        Assert.True(manager.ScanCode(Scan("B-J40-2")));

        // With nothing left to return the summary is empty, and the line's TlQty holds the full
        // 10.
        Assert.Empty(manager.GetSumItem(Scan("B-J40-2")).SumItem);
        Assert.Equal(10m, TestDatabase.Db.Queryable<MesInvItemOutItems>().First(l => l.Id == 400001).TlQty);
        Assert.Equal(new[] { ("B-J40-1", 6m, "S40-A"), ("B-J40-2", 4m, "S40-B") }, manager.GetScanBarcode(new WarehouseQuery { id = 400001 })
            .OrderBy(d => d.ItemBarcode).Select(d => (d.ItemBarcode, d.Quantity.Value, d.DepotSectionCode)));
        // A barcode already recorded against this return is refused.
        Assert.Equal("条码重复扫描，请核对！", Assert.Throws<Exception>(() => manager.ScanCode(Scan("B-J40-1"))).Message);
    }

    [Fact]
    public void J41_ApprovedReturnIsSentToTheErpWithItsScannedLines()
    {
        // The slip line is for 5, but the scanned detail below holds 3. The message's Frealqty of
        // 3 shows that the sent quantity comes from the scanned detail.
        SeedReturnSlip(410001, "NTL-J41", "I-J41", 5);
        TestDatabase.Seed(new MesSupplier { Id = 410001, SuppNo = "S410001" });
        // The order row's Supplier holds the supplier id as text, linking it to "S410001".
        TestDatabase.Seed(new MesRohIn { Id = 410001, BillNo = "PO410001", Supplier = "410001" });
        TestDatabase.Seed(new MesInvItemInCItems { Id = 410001, ItemInId = 410001, ItemNo = "I-J41", Ebeln = "PO410001", WorkLine = 1, BillNo = "RK410001", Quantity = 8 });
        TestDatabase.Seed(new MesInvItemOutCDetails { Id = 410001, ItemOutId = 410001, ItemNo = "I-J41", PbillNo = "PO410001", RkNo = "RK410001", Quantity = 3 });
        var manager = new MesInvItemOutsManager();
        var query = new WarehouseQuery { id = 410001, billNo = "NTL-J41", Type = "A", userName = "U41" };

        Assert.True(manager.Audit(query));
        var message = manager.SaveMessageCenter(query);
        // The table name here has the MES_ prefix, unlike the production pick's "INV_ITEM_OUTS_A"
        // in J42.
        Assert.Equal(("采购退货单NTL-J41审核", "MES_INV_ITEM_OUTS_A"), (message.Title, message.TableName));
        Assert.StartsWith("taskname=CGTL&mesid=410001&optype=create&datajson={\"F_MES_ID\":\"410001\"", message.Data);
        Assert.Contains("\"FSupplierId\":\"S410001\",\"FStockId\":\"W410001\",\"cgtlentry\":[{\"FmaterialId\":\"I-J41\",\"FuintId\":\"PCS\",\"Frealqty\":3,", message.Data);
        Assert.Contains("\"FpoNo\":\"PO410001\",\"FrkNo\":\"RK410001\"", message.Data);

        // Both run on the slip just audited and are expected to succeed.
        Assert.True(manager.SetNFlag(query));
        Assert.True(manager.DeApproveBefore(query));
    }

    [Fact]
    public void J39_ReturnIsMadeFromReturnableReceiptLinesAndNumberedPerDay()
    {
        TestDatabase.Seed(new MesItems { Id = 390001, ItemNo = "I-J39", ItemName = "Capacitor", ItemModel = "C0603", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesSupplier { Id = 390001, SuppNo = "S-J39", SuppName = "Supplier 39" });
        TestDatabase.Seed(new MesDepots { DepotId = 390001, DepotCode = "W39", DepotName = "Store W39", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesInvItemIns { Id = 390001, BillNo = "Q-J39", CbillNo = "L-J39", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesInvItemInCDetails
        {
            Id = 390001, ItemInId = 390001, ItemBarcode = "B-J39", ItemNo = "I-J39", Quantity = 8, Remark = "采购入库", SuppNo = "S-J39",
            WorkNo = "PO-J39", WorkLine = 1, BillNo = "Q-J39", CbillNo = "L-J39", CreateDate = new DateTime(2026, 11, 2), Factory = "1000", Company = "1000"
        });
        var manager = new MesInvItemOutsManager();

        var material = Assert.Single(manager.SelectMaterials(new WarehouseQuery { SuppNo = "S-J39" }));
        // Nothing has been returned yet, so the received and returnable quantities are both 8.
        // CreateDate comes back as text formatted yyyy-MM-dd.
        Assert.Equal(("PO-J39", "Capacitor", 8m, 8m, "2026-11-02"), (material.WorkNo, material.ItemName, material.SumQuantity, material.RefundableQuantity, material.CreateDate));

        var billNo = manager.GetMaxItemOutNo();
        // The number is "NTL" plus today's yyyyMMdd, 11 characters, followed by a serial.
        Assert.Equal("NTL" + DateTime.Now.ToString("yyyyMMdd"), billNo.Substring(0, 11));
        var saved = manager.SaveCombination(new OutItemDto
        {
            Form = new MesInvItemOuts { ItemOutNo = billNo, BillTypeId = 200, SuppNo = "S-J39", DepotCode = "W39", CreateBy = "U39" },
            SaveItems = new List<MesInvItemOutItems> { new() { ItemNo = "I-J39", Quantity = 8, PbillNo = "PO-J39", WorkLine = 1, RkNo = "Q-J39" } }
        });
        var line = Assert.Single(saved.SelectItems);
        Assert.Equal(("I-J39", 8m, "Capacitor"), (line.ItemNo, line.Quantity, line.ItemName));
        // Saving sets the purchase-return transaction 203 and starts the slip at Status 0.
        Assert.Equal(((decimal?)203, 0m), (saved.Form.TransactionNo, saved.Form.Status.Value));

        var page = Assert.Single(manager.GetPage(new WarehouseQuery { billNo = billNo, PageIndex = 1, Limit = 10 }));
        Assert.Equal(("Store W39", "Supplier 39"), (page.DepotName, page.SuppName));
        // Once a slip with this number exists, the next serial is one higher, for example ...0001
        // and then ...0002.
        Assert.Equal(int.Parse(billNo.Substring(11)) + 1, int.Parse(manager.GetMaxItemOutNo().Substring(11)));
        // The saved return takes all 8 received, so the receipt line no longer shows as
        // returnable.
        Assert.Empty(manager.SelectMaterials(new WarehouseQuery { SuppNo = "S-J39" }));
    }
}
