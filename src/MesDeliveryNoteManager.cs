/*
 * Turns ERP delivery notes and their lines into MES header and detail rows and writes them, one
 * transaction per note. Save builds the header with GetMesDeliveryNote and the lines with
 * GetMesDeliveryNoteDetails, then replaces any stored copy in SaveOrUpdateData. DeleteDelivery
 * removes a note and its lines by delivery number. The list methods run the single-item method for
 * each entry and report true only if every entry succeeded.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi.DeliveryNote;
using MES.Service.Modes.DeliveryNote;
using SqlSugar;
using System.Linq.Expressions;

public class MesDeliveryNoteManager : Repository<MesDeliveryNote>
{
    /// <summary>
    /// Writes the detail rows, since this class is a repository for header rows only.
    /// </summary>
    private readonly MesDeliveryNoteDetailsManager mesDeliveryNoteManager = new MesDeliveryNoteDetailsManager();
    public object Save(Delivery delivery)
    {
        var deliveryNote = delivery.DeliveryNote;
        MesDeliveryNote mesDeliveryNote = GetMesDeliveryNote(deliveryNote);

        var mesDeliveryNoteDetails = GetMesDeliveryNoteDetails(delivery.DeliveryNoteDetail, deliveryNote.DeliveryNo);

        var result = UseTransaction(db =>
        {
            return SaveOrUpdateData(db, mesDeliveryNote, mesDeliveryNoteDetails) ? 1 : 0;
        });
        return result > 0;
    }

    public object SaveList(List<Delivery> delivery)
    {
        // ToList runs Save for every entry before All checks the results, so one failure does not
        // stop the rest; an empty list yields true.
        var result = delivery.Select(Save).ToList();
        return result.All(b => (bool)b);
    }

    /**************************************删除送货单******************************************/
    public object DeleteDelivery(ErpDelivery delivery)
    {
        var result = UseTransaction(db =>
        {
            return DeleteData(db, delivery) ? 1 : 0;
        });
        return result > 0;
    }

    public object DeleteDeliveryList(List<ErpDelivery> delivery)
    {
        var result = delivery.Select(DeleteDelivery).ToList();
        return result.All(b => (bool)b);
    }

    /// <summary>
    /// 事务中执行操作的抽象方法
    /// </summary>
    /// <param name="db"></param>
    private bool DeleteData(SqlSugarScope db, ErpDelivery delivery)
    {
        // The non-short-circuit & makes both deletes run. Success depends only on the header
        // delete removing at least one row, because a detail count is never below zero.
        var isSuccess =
            (db.Deleteable<MesDeliveryNote>().Where(s => s.DeliveryNo == delivery.DeliveryNo).ExecuteCommand() > 0)
            &
            db.Deleteable<MesDeliveryNoteDetails>().Where(s => s.DeliveryNo == delivery.DeliveryNo).ExecuteCommand() >= 0;
        if (isSuccess)
        {
            return true;
        }
        else
        {
            throw new NotImplementedException("删除失败,MES中不存在此送货单");
        }
    }


    /// <summary>
    /// 事务中执行操作的抽象方法
    /// </summary>
    /// <param name="db"></param>
    private bool SaveOrUpdateData(SqlSugarScope db, MesDeliveryNote mesDeliveryNote, List<MesDeliveryNoteDetails> mesDeliveryNoteDetails)
    {
        var localCode = mesDeliveryNote.Id;
        // 如果是修改，需要先进行删除操作

        // 按ID删除
        DeleteById(mesDeliveryNote.Id);

        // 按送货单号删除
        if (mesDeliveryNoteDetails.Count > 0)
        {
            _ = db.Deleteable<MesDeliveryNoteDetails>().Where(s => s.DeliveryNo == mesDeliveryNote.DeliveryNo).ExecuteCommand();
        }
        var masterReuslt = Insert(mesDeliveryNote);
        var detailResult = mesDeliveryNoteManager.InsertRange(mesDeliveryNoteDetails);


        // Either insert reporting false raises an exception instead of returning false.
        if (masterReuslt && detailResult)
        {
            return true;
        }
        else
        {
            throw new NotImplementedException("插入或更新失败");
        }
    }

    public MesDeliveryNote GetMesDeliveryNote(DeliveryNote delivery)
    {
        MesDeliveryNote mesDeliveryNote = new MesDeliveryNote();

        // Looks up any stored note with the same delivery number so that a resend keeps its Id.
        var Id = GetSingle(it => it.DeliveryNo == delivery.DeliveryNo);
        if (Id != null)
        {
            mesDeliveryNote.Id = Id.Id;
        }
        mesDeliveryNote.ErpId = delivery.Erpid;
        mesDeliveryNote.DeliveryNo = delivery.DeliveryNo;
        mesDeliveryNote.SuppNo = delivery.SupplierId;
        mesDeliveryNote.DeliveryDate = delivery.FDate;

        mesDeliveryNote.Remark = delivery.Remark;
        // A resent note keeps its stored Status, CheckUser and CheckDate; a new note starts at
        // Status 0. CreateDate is reset to now in both cases.
        if (Id != null)
        {
            mesDeliveryNote.Status = Id.Status;
            mesDeliveryNote.CheckUser = Id.CheckUser;
            mesDeliveryNote.CheckDate = Id.CheckDate;
        }
        else
        {
            mesDeliveryNote.Status = 0;
        }
        mesDeliveryNote.CreateDate = DateTime.Now;

        return mesDeliveryNote;
    }

    /// <summary>
    /// type is the delivery number written on every line; numeric fields go through
    /// Convert.ToDecimal.
    /// </summary>
    public List<MesDeliveryNoteDetails> GetMesDeliveryNoteDetails(List<DeliveryNoteDetail> erpDeliveryDatas, string type)
    {
        return erpDeliveryDatas.Select(s => new MesDeliveryNoteDetails()
        {
            DeliveryNo = type,
            LineNo = Convert.ToDecimal(s.LineNo),
            ErpNo = s.FBillNo,
            PoLineNo = s.OrderlineId,
            ProductCode = s.ProductCode,
            SlUnit = s.PurchaseUnit,
            KcUnit = s.InventoryUnit,
            DeliveryQty = Convert.ToDecimal(s.DeliveryQty),
            Remark = s.Remark,
            CreateDate = DateTime.Now,
            PurchaseQty = Convert.ToDecimal(s.PurchaseQty),
            IncludeQty = Convert.ToDecimal(s.IncludeQty),
            DepotCode = s.DepotNo
        }).ToList();
    }


}
