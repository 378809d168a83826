using MES.Service.Dto.webApi.DeliveryNote;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area C: supplier delivery notes (J25-J26).</summary>
public class DeliveryNoteTests
{
    private static Delivery Note(string deliveryNo, string remark, params string[] lineNos) => new()
    {
        DeliveryNote = new DeliveryNote { Erpid = "125001", DeliveryNo = deliveryNo, SupplierId = "S125", FDate = "2026-07-01", Remark = remark },
        DeliveryNoteDetail = lineNos.Select(l => new DeliveryNoteDetail { LineNo = l, ProductCode = "P" + l, PurchaseQty = "10", DeliveryQty = "6", IncludeQty = "2", DepotNo = "W125" }).ToList()
    };

    [Fact]
    public void J25_NoteIsReplacedKeepingItsIdAndCheckAndDeleted()
    {
        var notes = new MesDeliveryNoteManager();
        var lines = new MesDeliveryNoteDetailsManager();
        Assert.True((bool)notes.Save(Note("SHD-J25", "first", "1", "2")));
        var stored = notes.GetSingle(n => n.DeliveryNo == "SHD-J25");
        Assert.Equal(0m, stored.Status);
        Assert.Equal(2, lines.GetList(l => l.DeliveryNo == "SHD-J25").Count);

        stored.Status = 1;
        stored.CheckUser = "QC125";
        notes.Update(stored);
        Assert.True((bool)notes.Save(Note("SHD-J25", "second", "3")));
        var replaced = notes.GetSingle(n => n.DeliveryNo == "SHD-J25");
        Assert.Equal((stored.Id, 1m, "QC125", "second"), (replaced.Id, replaced.Status.Value, replaced.CheckUser, replaced.Remark));
        Assert.Equal(3m, Assert.Single(lines.GetList(l => l.DeliveryNo == "SHD-J25")).LineNo);

        Assert.True((bool)notes.DeleteDelivery(new ErpDelivery { DeliveryNo = "SHD-J25" }));
        Assert.Null(notes.GetSingle(n => n.DeliveryNo == "SHD-J25"));
        Assert.Empty(lines.GetList(l => l.DeliveryNo == "SHD-J25"));
    }

    [Fact]
    public void J25_MissingOrLinelessNoteIsRefused()
    {
        var notes = new MesDeliveryNoteManager();
        // Both refusals throw NotImplementedException. The refused save must leave no header
        // behind, which is checked next.
        Assert.Throws<NotImplementedException>(() => notes.DeleteDelivery(new ErpDelivery { DeliveryNo = "SHD-J25-NONE" }));
        Assert.Throws<NotImplementedException>(() => notes.Save(Note("SHD-J25-2", "no lines")));
        Assert.Null(notes.GetSingle(n => n.DeliveryNo == "SHD-J25-2"));
    }

    [Fact]
    public void J26_BarcodesAreGeneratedForTheLineNumberedOnAndDeleted()
    {
        Assert.True((bool)new MesDeliveryNoteManager().Save(Note("SHD-J26", "", "260001", "260002")));
        var manager = new MesDeliveryNoteBarcodeManager();

        // FCount sets how many barcodes are made. Each one is the delivery number, the line number
        // and a three-digit sequence.
        var first = manager.Save(new PrintBarcode { LineNo = "260001", IncludeQty = "2", FCount = "2", PackageQty = "4" });
        Assert.Equal(new[] { "SHD-J26-260001-001", "SHD-J26-260001-002" }, first.Select(b => b.Barcodes));
        Assert.All(first, b => Assert.Equal((2m, "260001"), (b.IncludeQty.Value, b.LineNo)));
        var all = (List<ReturnBarcode>)manager.SaveList(new List<PrintBarcode>
        {
            new() { LineNo = "260001", IncludeQty = "1", FCount = "1" }, new() { LineNo = "260002", IncludeQty = "3", FCount = "1" }
        });
        Assert.Equal(new[] { "SHD-J26-260001-001", "SHD-J26-260001-002", "SHD-J26-260001-003", "SHD-J26-260002-001" }, all.Select(b => b.Barcodes));
        var stored = TestDatabase.Db.Queryable<MES.Service.Modes.DeliveryNote.MesDeliveryNoteBarcode>().First(b => b.SmallBarcode == "SHD-J26-260002-001");
        Assert.Equal(("SHD-J26", "P260002", "S125"), (stored.DeliveryNo, stored.ProductCode, stored.SuppNo));

        Assert.True((bool)manager.DeleteBarcode(new ErpBarcode { SmallBarcode = "SHD-J26-260001-003" }));
        Assert.Equal(2, manager.GetMesShdBarcode("260001").Count);
    }

    [Fact]
    public void J26_AnUnknownLineIsRefusedWithTheProceduresMessage()
    {
        var refused = Assert.Throws<Exception>(() => new MesDeliveryNoteBarcodeManager().Save(new PrintBarcode { LineNo = "269999", IncludeQty = "1", FCount = "1" }));
        // The refusal text is compared exactly, so any change in its wording breaks this test.
        Assert.Equal("送货单行 269999 不存在", refused.Message);
        Assert.Empty(new MesDeliveryNoteBarcodeManager().GetMesShdBarcode("269999"));
    }
}
