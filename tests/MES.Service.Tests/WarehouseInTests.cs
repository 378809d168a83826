/*
 * Covers inbound warehouse flows against the shared test database. These include paging arrival
 * notices with depot and supplier names, booking scanned purchase labels onto a daily numbered
 * receipt, and queuing a receipt's ERP message then approving or reversing it. They also include
 * creating and receiving opening-stock labels, miscellaneous receipts keyed through the U9 link
 * table, and returning rejected material to the supplier. Each test seeds rows with ids and bill
 * numbers from its own range. TestDatabase.BillCode makes new receipts number as prefix + yyMMdd +
 * a 4-digit serial starting at 0001.
 */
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
        // Notice 3 points at a depot that is not seeded, and notice 4 has IsVisual 1.
        TestDatabase.Seed(Notice(310001, "ZARN31-1", "W31", 0), Notice(310002, "ZARN31-2", "W31", 0), Notice(310003, "ZARN31-3", "NONE", 0), Notice(310004, "ZARN31-4", "W31", 1));

        var manager = new MesInvItemArnManager();
        // The Where runs after paging, so the two expected bills must already be the first page of
        // two. Newest id first, that page holds notices 3 and 2: IsVisual 1 keeps notice 4 out,
        // and notice 3's unknown depot leaves DepotName null instead of dropping the row.
        var page = manager.GetPagedResults(new WarehouseQuery { PageIndex = 1, Limit = 2 })
            .Where(a => a.BillNo.StartsWith("ZARN31")).ToList();
        Assert.Equal(new[] { "ZARN31-3", "ZARN31-2" }, page.Select(a => a.BillNo));
        Assert.Null(page[0].DepotName);
        Assert.Equal("Raw store", page[1].DepotName);
        Assert.Equal("Supplier 31", page[1].SuppName);

        // Setting id narrows the paged query to that single notice, whatever the page size.
        var one = Assert.Single(manager.GetPagedResults(new WarehouseQuery { id = 310001, PageIndex = 1, Limit = 10 }));
        Assert.Equal("ZARN31-1", one.BillNo);
        Assert.Contains(manager.GetSuppliers(), s => s.SuppNo == "S31" && s.SuppName == "Supplier 31");
    }

    /// <summary>
    /// Seeds a receipt header with Status 0. When withLine is true, it also seeds one receipt line
    /// with its item, unit and the arrival detail it came from. The arrival detail gets id+1 and
    /// the receipt line id+2, which the ERP message later reports as FsrcEntryId and FmesEntryId.
    /// ItemUnit holds the unit row's id as text, and the message is expected to carry that unit's
    /// Fnumber, PCS.
    /// </summary>
    internal static void SeedReceipt(decimal id, string billNo, bool withLine)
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

        // The queued message's Pid equals its own Id. Its stored Data is a
        // taskname/mesid/optype/datajson string whose JSON carries the header id as F_MES_ID and
        // one cgrkentry per receipt line.
        var queued = manager.SaveMessageCenter(query);
        Assert.Equal(queued.Id, queued.Pid);
        var stored = new MessageCenterManager().GetById(queued.Id);
        Assert.Equal("采购入库单CGRK-J33审核", stored.Title);
        Assert.StartsWith("taskname=CGRK&mesid=330001&optype=create&datajson={\"F_MES_ID\":\"330001\"", stored.Data);
        Assert.Contains("\"cgrkentry\":[{\"FmaterialId\":\"MCGRK-J33\",\"FuintId\":\"PCS\"", stored.Data);
        Assert.Contains("\"FstockId\":\"W33\",\"FsrcEntryId\":\"330002\",\"FmesEntryId\":\"330003\"}]}", stored.Data);

        // Approval sets Status to 1 and stamps InsDate. Once approved, building another push for
        // the receipt throws.
        Assert.True(manager.audit(query));
        var receipt = TestDatabase.Db.Queryable<MesInvItemIns>().First(r => r.Id == 330001);
        Assert.Equal((short)1, receipt.Status);
        Assert.NotNull(receipt.InsDate);
        Assert.Equal("入库单已审核，不能重复推送", Assert.Throws<Exception>(() => manager.MesToErpParam(query)).Message);

        // De-approval restores Status 0 and clears InsDate. With Type B the push becomes a delete
        // request with empty datajson, a reversal title and the table name ending in _B.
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
        // Seeded without a line, so the header exists but there is no data to build a message
        // from.
        SeedReceipt(330011, "CGRK-J33-EMPTY", false);
        var manager = new MesInvItemInCDetailsManager();
        // An unknown bill number makes audit return false but makes MesToErpParam throw, so each
        // caller must handle a different form of failure.
        Assert.False(manager.audit(new WarehouseQuery { billNo = "CGRK-J33-NONE" }));
        Assert.Equal("入库单号不存在", Assert.Throws<Exception>(() => manager.MesToErpParam(new WarehouseQuery { billNo = "CGRK-J33-NONE", Type = "A" })).Message);
        Assert.Equal("没有找到相关数据", Assert.Throws<Exception>(() => manager.SaveMessageCenter(new WarehouseQuery { billNo = "CGRK-J33-EMPTY", Type = "A" })).Message);
    }

    /// <summary>
    /// Seeds a depot with one section, a unit and an item. The section's Zuid and DepotId tie it to
    /// the depot by the same id. The item's ItemUnit holds the unit id as text, and booked lines
    /// are expected to show the unit name pcs.
    /// </summary>
    private static void SeedStore(decimal id, string depotCode, string sectionCode, string itemNo)
    {
        TestDatabase.Seed(new MesDepots { DepotId = id, DepotCode = depotCode, DepotName = "Store " + depotCode, Zuid = id.ToString(), Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesDepotSections { DepotSectionId = id, DepotSectionCode = sectionCode, DepotId = id, Zuid = id });
        TestDatabase.Seed(new MesUnit { Id = id, Fname = "pcs", Fnumber = "PCS" });
        TestDatabase.Seed(new MesItems { Id = id, ItemNo = itemNo, ItemName = "Item " + itemNo, ItemUnit = id.ToString(), Factory = "1000", Company = "1000" });
    }

    /// <summary>
    /// Builds a purchase label whose supplier, arrival bill and PO are derived from the item
    /// number. For example, item I-J32 gives supplier SI-J32, bill ARN-I-J32 and PO PO-I-J32;
    /// comeFlg is passed through unchanged.
    /// </summary>
    private static MesInvItemBarcodes Label(string barcode, string itemNo, decimal quantity, short comeFlg) => new()
    {
        ItemBarcode = barcode, ItemNo = itemNo, Quantity = quantity, ComeFlg = comeFlg, SuppNo = "S" + itemNo, BillNo = "ARN-" + itemNo,
        Mblnr = "PO-" + itemNo, Zeile = 1, LotNo = "L1", Factory = "1000", Company = "1000"
    };

    [Fact]
    public void J32_ScannedBarcodesAreBookedIntoTheSectionOnTodaysReceipt()
    {
        SeedStore(320001, "W32", "S32-A", "I-J32");
        TestDatabase.Seed(new MesSupplier { Id = 320001, SuppNo = "SI-J32", SuppName = "Supplier 32" });
        TestDatabase.Seed(Label("B-J32-1", "I-J32", 6, 1), Label("B-J32-2", "I-J32", 4, 1));
        // Registers CGRK numbering so that the receipt opened by the first scan gets CG + today's
        // yyMMdd + 0001.
        TestDatabase.BillCode("CGRK", "CG");
        var manager = new MesInvItemInCDetailsManager();
        PurchaseInventory Scan(string barcode) => manager.SaveBarCodes(new WarehouseQuery { userName = "U32", sectionCode = "S32-A", barcode = barcode });

        var first = Scan("B-J32-1");
        var second = Scan("B-J32-2");
        Assert.Equal(("I-J32", 6m, "I-J32", 10m), (first.ItemNo, first.SumQuantity.Value, second.ItemNo, second.SumQuantity.Value));
        Assert.Equal(first.ItemIns.Id, second.ItemIns.Id);
        Assert.Equal(("CG" + DateTime.Now.ToString("yyMMdd") + "0001", "Store W32", "Supplier 32", "ARN-I-J32"),
            (second.ItemIns.BillNo, second.ItemIns.DepotName, second.ItemIns.SuppName, second.ItemIns.CbillNo));
        var line = Assert.Single(second.ItemInDetails);
        Assert.Equal((10m, "PO-I-J32", 1m), (line.Quantity.Value, line.Ebeln, line.EbelnLineNo.Value));
        Assert.Equal(new[] { ("B-J32-1", "pcs"), ("B-J32-2", "pcs") }, second.InvItemInCDetails.Select(d => (d.ItemBarcode, d.ItemUnit)));
        // The stock row for the second label is booked into the scanned section and its depot with
        // that label's own quantity of 4, not the running total.
        var stock = TestDatabase.Db.Queryable<MesInvItemStocks>().First(s => s.ItemBarcode == "B-J32-2");
        Assert.Equal(("W32", "S32-A", 4m), (stock.DepotsCode, stock.DepotSectionsCode, stock.Quantity.Value));

        // Scanning an already booked label or an unknown barcode throws with a message naming the
        // barcode.
        Assert.Equal("条码 B-J32-1 已入库", Assert.Throws<Exception>(() => Scan("B-J32-1")).Message);
        Assert.Equal("条码 B-J32-9 不存在", Assert.Throws<Exception>(() => Scan("B-J32-9")).Message);
    }

    [Fact]
    public void J34_OpeningLabelIsReceivedOnANumberedReceipt()
    {
        SeedStore(340001, "W34", "S34-A", "I-J34");
        TestDatabase.Seed(new MesBarcodeType { Id = 340001, TypeCode = 108, JvmSerialDigit = 4 });
        TestDatabase.Seed(Label("B-J34-2", "I-J34", 1, 1));
        TestDatabase.BillCode("QCRK", "QC");
        // Generates three opening labels of quantity 5 for the seeded item. B-J34-2 is an ordinary
        // label built with comeFlg 1, kept to check the refusal at the end.
        var labels = new OrganizeService().GetBarcodeQcok(new WarehouseQuery { ItemNo = "I-J34", ItemName = "Item I-J34", ItemModel = "M4", ItemNum = "5", Printnumn = "3", OrgName = "Org", OrgOwner = "Owner", userName = "U34" })
            .Select(p => p.Strp1).ToList();
        var server = new OpeningReceiptServer();
        MesInvItemBarcodes Scan(string barcode) => server.ScanInBarcodeQC(new WarehouseQuery { userName = "U34", sectionCode = "S34-A", barcode = barcode });

        // Each opening label is accepted with quantity 5. All three sit in the scanned section on
        // one receipt numbered QC + yyMMdd + 0001, in the section's depot W34.
        Assert.All(labels, label => Assert.Equal(5m, Scan(label).Quantity));
        var form = server.GetForm(new WarehouseQuery { barcode = labels[0] });
        Assert.Equal(("QC" + DateTime.Now.ToString("yyMMdd") + "0001", "W34"), (form.ItemIns.BillNo, form.ItemIns.DepotsCode));
        Assert.Equal(3, form.InvItemInCDetails.Count(d => d.DepotSectionCode == "S34-A"));
        // GetForm, queried by the first label, is expected to return exactly one stock row of
        // quantity 5.
        Assert.Equal(5m, Assert.Single(form.ItemStocks).Quantity);

        // A second scan of a received label throws, and so does scanning a label that is not an
        // opening label.
        Assert.Equal("条码重复扫描，请核对！", Assert.Throws<Exception>(() => Scan(labels[0])).Message);
        Assert.Equal("条码不是期初条码，无法用期初入库！", Assert.Throws<Exception>(() => Scan("B-J34-2")).Message);
    }

    [Fact]
    public void J35_OpeningLabelsAreNumberedPerItemAndDayAndPrinted()
    {
        TestDatabase.Seed(new MesBarcodeType { Id = 350001, TypeCode = 108, JvmSerialDigit = 4 });
        TestDatabase.Seed(new MesItems { Id = 350001, ItemNo = "I-J35", ItemName = "Nut", ItemUnit = "pcs", Factory = "1000", Company = "1000" });
        var service = new OrganizeService();
        var query = new WarehouseQuery { ItemNo = "I-J35", ItemName = "Nut", ItemModel = "M6", OrgName = "Org", OrgOwner = "Owner", ItemNum = "20", Printnumn = "2", userName = "U35" };
        var day = DateTime.Now.ToString("yyyyMMdd");

        // Printnumn 2 gives two labels, each built as item + yyyyMMdd + a serial counting 90001,
        // 90002. Both share one Id, and Strp5 joins ItemNum with the item's unit as "20 pcs".
        var printed = service.GetBarcodeQcok(query);
        Assert.Equal(new[] { "I-J35" + day + "90001", "I-J35" + day + "90002" }, printed.Select(p => p.Strp1));
        Assert.Single(printed.Select(p => p.Id).Distinct());
        Assert.Equal("20 pcs", printed[0].Strp5);
        // Each printed label is also stored as a barcode row carrying the quantity, organisation
        // name and a memo.
        var label = TestDatabase.Db.Queryable<MesInvItemBarcodes>().First(b => b.ItemBarcode == "I-J35" + day + "90002");
        Assert.Equal(("初始库存", 20m, "Org"), (label.Memo, label.Quantity.Value, label.OrgName));

        // A second call on the same day continues at serial 90003 under a new Id, so serials run
        // per item and day rather than per call.
        var next = service.GetBarcodeQcok(query);
        Assert.Equal("I-J35" + day + "90003", next[0].Strp1);
        Assert.NotEqual(printed[0].Id, next[0].Id);
    }

    [Fact]
    public void J36_MiscReceiptsTakeTheirIdsFromTheSequenceAndAreDeleted()
    {
        TestDatabase.Seed(new MesDepots { DepotId = 360001, DepotCode = "W36", DepotName = "Store W36" });
        TestDatabase.Seed(new SysDepartment { Departmentid = 360001, Departmentcode = "D36", Departmentname = "Dept 36" });
        TestDatabase.Seed(new MesItems { Id = 360001, ItemNo = "I-J36", ItemName = "Washer" });
        // The link row maps the U9 item id used in the request to MES item 360001, which supplies
        // ItemNo I-J36 on the detail line.
        TestDatabase.Seed(new MesLinkU9 { TableType = "MES_ITEMS", U9Id = "U9-J36", MesId = "360001" });
        var manager = new MesItemQtrkManager();
        MesItemQtRKDto Request(string type, string applyNo) => new()
        {
            from = new MesItemQtRKFrom { Type = type, ApplyNumber = applyNo, FromWarehouse = "360001", ApplyDept = "360001" },
            items = new List<MesItemQtRKList> { new() { ItemId = "U9-J36", AppliedQuantity = 3 } }
        };

        // Type 1 creates a receipt. Two consecutive receipts get consecutive ids, and the header
        // stores the depot code and department name looked up from the numeric ids in the request.
        Assert.True(manager.MiscellaneousReceipts(Request("1", "QTRK-J36-1")));
        Assert.True(manager.MiscellaneousReceipts(Request("1", "QTRK-J36-2")));
        var first = manager.GetSingle(r => r.Qtck == "QTRK-J36-1");
        var second = manager.GetSingle(r => r.Qtck == "QTRK-J36-2");
        Assert.Equal(first.Id + 1, second.Id);
        Assert.Equal(("W36", "Dept 36"), (first.Qt011, first.Qt009));
        var line = TestDatabase.Db.Queryable<MesItemQtrrDetail>().First(d => d.Mid == second.Id);
        Assert.Equal(("I-J36", 3m), (line.Qd002, line.Qd007.Value));

        // Type 4 deletes the receipt with that apply number. Repeating type 1 for QTRK-J36-2,
        // which still exists, throws NotImplementedException.
        Assert.True(manager.MiscellaneousReceipts(Request("4", "QTRK-J36-1")));
        Assert.Null(manager.GetSingle(r => r.Qtck == "QTRK-J36-1"));
        Assert.Throws<NotImplementedException>(() => manager.MiscellaneousReceipts(Request("1", "QTRK-J36-2")));
    }

    [Fact]
    public void J37_RejectedMaterialIsReturnedToTheSupplier()
    {
        TestDatabase.BillCode("INV_IN_BACK", "TL");
        TestDatabase.Seed(new MesSupplier { Id = 370001, SuppNo = "S37", SuppName = "Supplier 37" });
        TestDatabase.Seed(new MesUnit { Id = 370001, Fnumber = "PCS" });
        TestDatabase.Seed(new MesItems { Id = 370001, ItemNo = "I-J37", ItemName = "Bracket", Fpurchaseunitid = "370001", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesInvItemArn { Id = 370001, BillNo = "ARN-J37", DepotsCode = "W37" });
        TestDatabase.Seed(new MesInvItemArnDetail { Id = 370001, Mid = 370001, ItemNo = "I-J37", Quantity = 20 });
        // The inspection of the arrival lot has the disposition value that the test later expects
        // in CheckStates, and its detail row records a failed check. Purdhb holds the arrival line
        // for the same bill and item.
        TestDatabase.Seed(new MesQaItemsDetect01 { Id = 370001, ReleaseNo = "IQC-J37", LotNo = "ARN-J37", ItemNo = "I-J37", SuppNo = "S37", FngHandle = "退货", LastupdateBy = "Q37", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesQaItemsDetectDetail5 { Id = 370001, ReleaseNo = "IQC-J37", FcheckResu = "不合格" });
        TestDatabase.Seed(new Purdhb { Dhb001 = "ARN-J37", Dhb002 = "1", Dhb003 = "I-J37", Dhb006 = 20, Dhb007 = "PCS" });
        var manager = new MesInvItemArnDetailManager();

        // Selecting by arrival detail id yields one return line carrying the item, quantity 20,
        // the arrival's depot W37 and unit PCS.
        var material = Assert.Single(manager.GetMaterial(new WarehouseQuery { ItemArnDetailIds = new[] { 370001m } }));
        Assert.Equal(("I-J37", 20m, "W37", "PCS"), (material.FmaterialId, material.FrmRealQty.Value, material.FstockId, material.Funit));
        material.UserName = "U37";
        // SetMaterial writes the disposition into the arrival line's CheckStates. It also creates
        // a return header for supplier S37 numbered with the TL prefix, with a line of 20, and
        // sets Modify1Flag to 1 on the inspection.
        Assert.True(manager.SetMaterial(material));

        Assert.Equal("退货", manager.GetById(370001m).CheckStates);
        var header = TestDatabase.Db.Queryable<Purdka>().First(h => h.Dka005 == "S37");
        Assert.Equal(("Supplier 37", true), (header.Dka006, header.Dka001.StartsWith("TL")));
        Assert.Equal(20m, TestDatabase.Db.Queryable<Purdkb>().First(l => l.Dkb001 == header.Dka001).Dkb006);
        Assert.Equal(1m, TestDatabase.Db.Queryable<MesQaItemsDetect01>().First(q => q.Id == 370001).Modify1Flag);

        TestDatabase.Seed(new MesInvItemArnDetail { Id = 370002, Mid = 370002, ItemNo = "I-J37", Quantity = 5 });
        // FmesEntryId 370099 matches no seeded row. The call throws NotImplementedException and
        // leaves the new arrival line's check fields null.
        var unknown = new Material { Mid = 370002, FmaterialId = "I-J37", FmesEntryId = 370099, UserName = "U37" };
        Assert.Equal("推送失败，Mes方面出现问题", Assert.Throws<NotImplementedException>(() => manager.SetMaterial(unknown)).Message);
        var line = manager.GetById(370002m);
        Assert.Equal((null, null, null), (line.CheckRes, line.CheckStates, line.Ischeck));
    }
}
