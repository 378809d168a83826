/*
 * Maps ERP sales order messages onto the MES SalesOrder and SalesOrderDetail tables. Save converts
 * the header with GetMesSalesOrder and the lines with GetErpSalesOrderDetail, then hands both to
 * UseTransaction. There the message Type chooses between deleting the stored order (UpdateData)
 * and replacing it (SaveOrUpdateData). Header rows go through this repository, line lookups and
 * inserts through the salesOrderDetailManager field, and line deletes through the db passed into
 * the transaction lambda. SaveList runs Save for each message in turn, and Study is a sample
 * sequence of repository calls.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
namespace MES.Service.service.BasicData;

public class SalesOrderManager : Repository<SalesOrder>
{
    /// <summary>
    /// Runs sample repository calls in order: reads, paged queries, a filter built from a
    /// ConditionalModel, then inserts, updates and deletes using new, empty SalesOrder objects and
    /// fixed ids 1 and 2. Run against a database, it changes stored rows.
    /// </summary>
    public void Study()
    {
        GetById(1);
        GetList();
        GetList(it => true);

        PageModel pageModel = new PageModel
        {
            PageIndex = 1,
            PageSize = 2
        };
        // The same pageModel is reused by all three paged queries, and its TotalCount is printed
        // after the first two.
        GetPageList(it => true, pageModel);
        Console.Write(pageModel.TotalCount);

        GetPageList(it => true, pageModel, it => SqlFunc.GetRandom());
        Console.Write(pageModel.TotalCount);


        List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
        // The filter column is the first property that reflection returns, and .NET does not
        // guarantee the order of GetProperties, so the filtered column is not fixed.
        conditionalModels.Add(new ConditionalModel()
        {
            FieldName = typeof(SalesOrder).GetProperties()[0].Name,
            ConditionalType = SqlSugar.ConditionalType.Equal,
            FieldValue = "1"
        });
        GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom());

        AsQueryable().Where(x => true).ToList();

        SalesOrder SalesOrder = new SalesOrder();
        SalesOrder[] SalesOrders = new[] { SalesOrder };

        Insert(SalesOrder);
        InsertRange(SalesOrders);
        InsertReturnIdentity(SalesOrder);

        AsInsertable(SalesOrder).ExecuteCommand();

        SalesOrder = new SalesOrder();
        SalesOrders = new[] { SalesOrder };

        Update(SalesOrder);
        UpdateRange(SalesOrders);

        AsUpdateable(SalesOrder).ExecuteCommand();

        SalesOrder = new SalesOrder();
        Delete(SalesOrder);
        DeleteById(1);
        DeleteByIds(new dynamic[] { 1, 2 });
        // The false predicates make these last two deletes match no rows.
        Delete(it => false);
        AsDeleteable().Where(it => false).ExecuteCommand();
    }


    /// <summary>
    /// Conversion, including the lookups of existing rows, happens before UseTransaction, so only
    /// the writes run inside the lambda. Type "3" deletes the order, types "2", "4", "5" and "B"
    /// replace it, and any other type throws NotImplementedException. The lambda maps the chosen
    /// path's bool to 1 or 0, and Save returns true when UseTransaction's result is above zero.
    /// Both paths throw on failure rather than return false.
    /// </summary>
    public bool Save(SalesOrders salesOrders)
    {
        var salesOrdersErpSalesOrder = salesOrders.ErpSalesOrder;
        var mesSalesOrders = GetMesSalesOrder(salesOrdersErpSalesOrder);
        var mesSalesOrderDetail = GetErpSalesOrderDetail(salesOrders.ErpSalesOrderDetails, salesOrdersErpSalesOrder.Type);

        return UseTransaction(db =>
        {
            return salesOrdersErpSalesOrder.Type switch
            {
                "3" => UpdateData(db, mesSalesOrders, mesSalesOrderDetail) ? 1 : 0,
                "2" or "4" or "5" or "B"=> SaveOrUpdateData(db, mesSalesOrders, mesSalesOrderDetail) ? 1 : 0,
                _ => throw new NotImplementedException($"type没有{salesOrdersErpSalesOrder.Type}这个类型"),
            };
        }) > 0;
    }

    /// <summary>
    /// Serves the per-line lookups in GetErpSalesOrderDetail and the line inserts in
    /// SaveOrUpdateData.
    /// </summary>
    private readonly SalesOrderDetailManager salesOrderDetailManager = new SalesOrderDetailManager();

    /// <summary>
    /// 将单据更新为删除
    /// </summary>
    private bool UpdateData(SqlSugarScope db, SalesOrder salesOrder, List<SalesOrderDetail> salesOrderDetails)
    {
        // The lines are deleted by the Ids of the mapped lines. The header is deleted by
        // salesOrder.Id, which GetMesSalesOrder sets only when it found a stored row.
        decimal[] Ids = salesOrderDetails.Select(s => s.Id).ToArray();
        var flag1 = DeleteById(salesOrder.Id);
        var flag2 = db.Deleteable<SalesOrderDetail>().In(Ids).ExecuteCommand() > 0;
        // Both deletes must succeed, and the line delete must remove at least one row; otherwise
        // this throws.
        if (flag1 && flag2) return true;
        else throw new NotImplementedException("删除失败");
    }


    private bool SaveOrUpdateData(SqlSugarScope db, SalesOrder salesOrder, List<SalesOrderDetail> salesOrderDetails)
    {
        // An existing header is removed here and inserted again below, so a replacement is a
        // delete followed by an insert, not an update.
        if (salesOrder.Id > 0)
        {
            DeleteById(salesOrder.Id);
        }

        bool flag2;
        // Old lines are cleared only when the message carries lines. With an empty list the stored
        // lines remain and no new lines are written. The lines are found by the order's ERP id.
        if (salesOrderDetails.Count > 0) db.Deleteable<SalesOrderDetail>().Where(s => s.EHid == salesOrder.ErpId).ExecuteCommand();

        // Both inserts must report success or this throws, so the caller never gets false from
        // this path.
        var flag1 = Insert(salesOrder);
        flag2 = salesOrderDetailManager.InsertRange(salesOrderDetails);

        if (flag1 && flag2)
            return true;
        else throw new NotImplementedException("插入或更新失败");
    }

    /// <summary>
    /// ToList forces every Save to run before All checks the results, so one false result does not
    /// skip the orders after it. An exception from Save still stops the loop.
    /// </summary>
    public bool SaveList(List<SalesOrders> salesOrders)
    {
        return salesOrders.Select(Save).ToList().All(b => b);
    }


    /// <summary>
    /// Builds a new SalesOrder from the ERP header. When a row with the message's Id is stored, it
    /// keeps that row's Id; otherwise Id stays at its default, and SaveOrUpdateData then deletes no
    /// header before inserting.
    /// </summary>
    public SalesOrder GetMesSalesOrder(ErpSalesOrder erpSalesOrder)
    {
        var eid = Convert.ToDecimal(erpSalesOrder.Id);
        SalesOrder salesOrder = new SalesOrder();
        var entity = GetSingle(it => it.Id == eid);
        if (entity != null)
            salesOrder.Id = entity.Id;

        salesOrder.ErpId = Convert.ToDecimal(erpSalesOrder.ErpID);
        salesOrder.BillNo = erpSalesOrder.FBillNo;
        salesOrder.BillTypeId = erpSalesOrder.FBillTypeID;
        salesOrder.DocumentStatus = erpSalesOrder.FDocumentStatus;

        // Each date string is skipped when null. Any other value must match "yyyy-MM-dd HH:mm:ss"
        // exactly, or ParseExact throws FormatException. The null provider makes it use the
        // current culture.
        if (erpSalesOrder.FDate!=null)
        salesOrder.FDate = DateTime.ParseExact(erpSalesOrder.FDate, "yyyy-MM-dd HH:mm:ss", null);

        salesOrder.BusinessType = erpSalesOrder.FBusinessType;
        salesOrder.HeadDeliveryWay = erpSalesOrder.FHeadDeliveryWay;
        salesOrder.CloseStatus = erpSalesOrder.FCloseStatus;
        salesOrder.HeadLocId = erpSalesOrder.FHEADLOCID;
        salesOrder.CustId = erpSalesOrder.FCustId;
        salesOrder.CloseStatus = erpSalesOrder.FCloseStatus;
        salesOrder.SaleDeptId = erpSalesOrder.FSaleDeptId;
        salesOrder.SalerId = erpSalesOrder.FSalerId;
        salesOrder.ChangeReason = erpSalesOrder.FChangeReason;
        salesOrder.Note = erpSalesOrder.FNote;
        salesOrder.SettleId = erpSalesOrder.FSettleId;

        salesOrder.LinkMan = erpSalesOrder.FLinkMan;
        salesOrder.ChargeId = erpSalesOrder.FChargeId;
        salesOrder.LinkPhone = erpSalesOrder.FLinkPhone;
        salesOrder.CreatorId = erpSalesOrder.FCreatorId;
        if (erpSalesOrder.FCreateDate != null)
            salesOrder.CreateDate = DateTime.ParseExact(erpSalesOrder.FCreateDate, "yyyy-MM-dd HH:mm:ss", null);
        salesOrder.ModifierId = erpSalesOrder.FModifierId;
        if (erpSalesOrder.FModifyDate != null)
            salesOrder.ModifyDate = DateTime.ParseExact(erpSalesOrder.FModifyDate, "yyyy-MM-dd HH:mm:ss", null);
        if (erpSalesOrder.FApproveDate != null)
            salesOrder.ApproveDate = DateTime.ParseExact(erpSalesOrder.FApproveDate, "yyyy-MM-dd HH:mm:ss", null);
        salesOrder.CloserId = erpSalesOrder.FCloserId;
        if (erpSalesOrder.FCloseDate != null)
            salesOrder.CloseDate = DateTime.ParseExact(erpSalesOrder.FCloseDate, "yyyy-MM-dd HH:mm:ss", null);
        if (erpSalesOrder.FChangeDate != null)
            salesOrder.ChangeDate = DateTime.ParseExact(erpSalesOrder.FChangeDate, "yyyy-MM-dd HH:mm:ss", null);
        salesOrder.CancelStatus = erpSalesOrder.FCancelStatus;
        salesOrder.CancellerId = erpSalesOrder.FCancellerId;
        // Convert.ToDecimal turns a null value into 0 instead of throwing.
        salesOrder.VersionNo = Convert.ToDecimal(erpSalesOrder.FVersionNo);
        salesOrder.ChangerId = erpSalesOrder.FChangerId;
        salesOrder.EntryNote = erpSalesOrder.FEntryNote;

        return salesOrder;
    }

    /// <summary>
    /// Maps each ERP line to a SalesOrderDetail using the same rules as the header: null dates stay
    /// null, other dates use the exact format, and numeric fields go through Convert.ToDecimal.
    /// Each line costs one GetSingle query by Id.
    /// </summary>
    public List<SalesOrderDetail> GetErpSalesOrderDetail(List<ErpSalesOrderDetail> erpSalesOrderDetails, string type) =>
        erpSalesOrderDetails.Select(s =>
        {
            SalesOrderDetail entity = new SalesOrderDetail()
            {
                Id = Convert.ToDecimal(s.Id),
                ErpId = Convert.ToDecimal(s.ErpID),
                EHid = Convert.ToDecimal(s.EHID),
                MaterialIDd = s.FMaterialId,
                UnitId = s.FUnitID,
                Qty = Convert.ToDecimal(s.FQty),
                PriceUnitId = s.FPriceUnitId,
                PriceUnitQty = Convert.ToDecimal(s.FPriceUnitQty),
                DeliveryDate = s.FDeliveryDate == null ? null : DateTime.ParseExact(s.FDeliveryDate, "yyyy-MM-dd HH:mm:ss", null),
                IsFree = s.FIsFree,
                OwnerTypeId = s.FOwnerTypeId,
                OwnerId = s.FOwnerId,
                EntryNote = s.FEntryNote,
                MtoNo = s.FMtoNo,
                Lot = s.FLot,
                DeliveryMaxQty = Convert.ToDecimal(s.FDeliveryMaxQty),
                DeliveryMinQty = Convert.ToDecimal(s.FDeliveryMinQty),
                OutLmtUnitId = s.FOutLmtUnitID,
                MrpCloseStatus = s.FMrpCloseStatus,
                MrpTerminateStatus = s.FMrpTerminateStatus,
                TerminateDate = s.FTerminateDate == null ? null : DateTime.ParseExact(s.FTerminateDate, "yyyy-MM-dd HH:mm:ss", null),
                TerminaterId = s.FTerminaterId,
                SrcType = s.FSrcType,
                SrcBillNo = s.FSrcBillNo,
                DeliQty = Convert.ToDecimal(s.FDeliQty),
                StockOutQty = Convert.ToDecimal(s.FStockOutQty),
                BaseRetNoticeQty = Convert.ToDecimal(s.FBaseRetNoticeQty),
                BaseReturnQty = Convert.ToDecimal(s.FBaseReturnQty),
                BaseRemainOutQty = Convert.ToDecimal(s.FBaseRemainOutQty),
                BaseArQty = Convert.ToDecimal(s.FBASEARQTY),
            };
            var entities = salesOrderDetailManager.GetSingle(it => it.Id == entity.Id);
            if (entities != null)
                entity.Id = entities.Id;


            return entity;
        }
        ).ToList();
}
