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
        Assert.Throws<NotImplementedException>(() => notes.DeleteDelivery(new ErpDelivery { DeliveryNo = "SHD-J25-NONE" }));
        Assert.Throws<NotImplementedException>(() => notes.Save(Note("SHD-J25-2", "no lines")));
        Assert.Null(notes.GetSingle(n => n.DeliveryNo == "SHD-J25-2"));
    }
}
