/*
 * Turns ERP sales return notices into MES header and detail rows and writes each notice in its own
 * transaction. Save maps the ERP header with GetSalesReturnNotice and the lines with
 * GetErpSalesOrderDetail, and both of these look up stored rows by Id. The notice type then picks
 * the write: types 2, 4, 5 and 6 replace the stored header and lines, and type 3 deletes them.
 * SaveList runs Save once per notice. The salesReturnNoticeDetailManager field serves both the
 * detail lookups and the detail inserts, while the header goes through this repository.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.BasicData
{
    public class SalesReturnNoticeManager : Repository<SalesReturnNotice>
    {
        /// <summary>
        /// Separate repository for the detail table. GetErpSalesOrderDetail queries it once per
        /// line, and SaveOrUpdateData inserts the mapped lines through it.
        /// </summary>
        private readonly SalesReturnNoticeDetailManager salesReturnNoticeDetailManager = new SalesReturnNoticeDetailManager();
        /// <summary>
        /// Runs the same sequence of inherited repository calls as the detail manager's Study, here
        /// against the SalesReturnNotice table. No other member of this class calls it.
        /// </summary>
        public void Study()
        {
            GetById(1);
            GetList();
            GetList(it => true);
            //可以临时用PageModel存
            PageModel pageModel = new PageModel();
            pageModel.PageIndex = 1;
            pageModel.PageSize = 2;
            GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);


            GetPageList(it => true, pageModel,
                it => SqlFunc.GetRandom(),
                OrderByType.Desc);
            Console.Write(pageModel.TotalCount);

            List<IConditionalModel> conModels =
                [
                    new ConditionalModel
                    {
                        //property[0] 是主键
                        FieldName = typeof(SalesReturnNotice).GetProperties()[0].Name,
                        ConditionalType = ConditionalType.Equal,
                        FieldValue = "1",
                    }
                ];

            GetPageList(conModels,
                pageModel,
                it => SqlFunc.GetRandom(),
                OrderByType.Desc);

            // Unlike the detail manager, the always-true filter is applied with Where after
            // AsQueryable(), and this still loads every row.
            AsQueryable().Where(x => true).ToList();

            //增
            var entity = new SalesReturnNotice();
            var entities = new[] { entity };
            Insert(entity);
            InsertRange(entities);
            //19以上
            InsertReturnIdentity(entity);
            //直接执行只返回是否成功，不像其他可以返回实体
            AsInsertable(entity).ExecuteCommand();

            //改

            var dept = new SalesReturnNotice();
            var depts = new[] { dept };
            Update(dept);
            UpdateRange(depts);
            AsUpdateable(dept).ExecuteCommand();

            //删
            var del = new SalesReturnNotice();
            Delete(del);
            DeleteById(1);
            DeleteById(new[] { 1, 2 });
            Delete(it => false);

            //直接用单表操作
            AsDeleteable()
                .Where(it => false)
                .ExecuteCommand();

        }
        /// <summary>
        /// Both mappings run before the transaction opens. A bad date string or a failing lookup
        /// therefore throws before anything is deleted.
        /// </summary>
        public bool Save(SaleReturnNotice saleReturnNotice)
        {

            var erpSalesReturnNotice = saleReturnNotice.erpSalesReturnNotice;

            var mesSalesReturnNotice = GetSalesReturnNotice(erpSalesReturnNotice);

            var mesSalesReturnNoticeDetails = GetErpSalesOrderDetail(saleReturnNotice.erpSalesReturnNoticeDetail, erpSalesReturnNotice.type);

            // The lambda returns 1 or 0 from the chosen writer. Both writers throw instead of
            // returning false, so whenever the lambda finishes it yields 1.
            var result = UseTransaction((db) =>
            {
                // The ERP type is matched as text. "2", "4", "5" and "6" rewrite the notice, "3"
                // removes it through UpdateData, and any other value, including null, throws
                // NotImplementedException with the type in the message.
                return erpSalesReturnNotice.type switch
                {
                    "2" or "4" or "5" or "6" => SaveOrUpdateData(db, mesSalesReturnNotice, mesSalesReturnNoticeDetails) ? 1 : 0,
                    "3" => UpdateData(db, mesSalesReturnNotice, mesSalesReturnNoticeDetails) ? 1 : 0,
                    _ => throw new NotImplementedException("type没有" + erpSalesReturnNotice.type + "这个类型")
                };

            });



            return result > 0;
        }

        /// <summary>
        /// Deletes the header by its Id through the repository, and deletes the lines whose Id is
        /// in the mapped detail list through db. Both results must succeed: DeleteById must report
        /// true and the detail delete must affect more than zero rows. If no stored line matches,
        /// un2 is false and the method throws.
        /// </summary>
        private bool UpdateData(SqlSugarScope db,
            SalesReturnNotice salesReturnNotice,
            List<SalesReturnNoticeDetail> salesReturnNoticeDetails)
        {


            var ids = salesReturnNoticeDetails
                .Select(s => s.Id)
                .ToArray();

            var un1 = DeleteById(salesReturnNotice.Id);
            var un2 = db.Deleteable<SalesReturnNoticeDetail>()
                .In(ids).ExecuteCommand() > 0;
            if (un1 && un2) return true;
            throw new NotImplementedException("删除失败");
        }
        private bool SaveOrUpdateData(SqlSugarScope db,
            SalesReturnNotice salesReturnNotice,
            List<SalesReturnNoticeDetail> salesReturnNoticeDetails)
        {

            // Id is set only when GetSalesReturnNotice found a stored header with the converted
            // ERP Id. A new notice skips this delete, and an existing header is removed so that
            // the same header can be inserted again below.
            if (salesReturnNotice.Id != null)
                DeleteById(salesReturnNotice.Id);

            // Old lines are matched by ErpHeadId against the header's ErpId, not by Id. When the
            // ERP sends no lines, the stored lines are left as they are.
            if (salesReturnNoticeDetails.Count > 0)
            {
                db.Deleteable<SalesReturnNoticeDetail>()
                   .Where(s => s.ErpHeadId == salesReturnNotice.ErpId)
                   .ExecuteCommand();
            }
            // The header and the lines are inserted in separate calls. If either call reports
            // false, the method throws rather than returning false.
            var istRes = Insert(salesReturnNotice);
            var istList = salesReturnNoticeDetailManager.InsertRange(salesReturnNoticeDetails);
            if (istRes && istList) return true;
            throw new NotImplementedException("插入或更新失败");

        }
        /// <summary>
        /// ToList makes Save run for every notice before All checks the results, so one false
        /// result does not skip the later notices. Each Save has its own transaction. An empty list
        /// returns true, but an exception from any Save still ends the loop.
        /// </summary>
        public bool SaveList(List<SaleReturnNotice> saleReturnNotices)
        {
            return saleReturnNotices.Select(Save)
                 .ToList().All(b => b);
        }
        /// <summary>
        /// Builds a fresh header object instead of loading the stored one. Only Id is copied from
        /// the database, and only when a row with the decimal form of the ERP Id exists. For
        /// example, an ERP Id that converts to 15 finds row 15 and keeps Id 15, while an unknown Id
        /// leaves Id unset.
        /// </summary>
        public SalesReturnNotice GetSalesReturnNotice(ErpSalesReturnNotice erpSalesReturnNotice)
        {

            var eid = Convert.ToDecimal(erpSalesReturnNotice.Id);
            var scheme = new SalesReturnNotice();
            var getS = GetSingle(it => it.Id == eid);
            if (getS != null)
                scheme.Id = getS.Id;
            scheme.ErpId = erpSalesReturnNotice.erpID;
            scheme.BillType = erpSalesReturnNotice.fBillTypeID;
            scheme.BillNo = erpSalesReturnNotice.fBillNo;
            // Each date is optional, and null leaves the field unset. Otherwise the text must
            // match yyyy-MM-dd HH:mm:ss exactly or ParseExact throws FormatException; the null
            // provider means the current culture's format info is used.
            if (erpSalesReturnNotice.fDate != null)
                scheme.FDate = DateTime.ParseExact(erpSalesReturnNotice.fDate, "yyyy-MM-dd HH:mm:ss", null);
            scheme.Currency = erpSalesReturnNotice.fSettleCurrld;
            scheme.SalesDept = erpSalesReturnNotice.fSaleDeptId;
            scheme.ReturnCustomer = erpSalesReturnNotice.fRetcustId;
            scheme.ReturnReason = erpSalesReturnNotice.fRetcustReason;
            scheme.DeliveryLocation = erpSalesReturnNotice.fHeadLocId;
            scheme.InventoryDept = erpSalesReturnNotice.fRetDeptId;
            scheme.InventoryGroup = erpSalesReturnNotice.fStockerGroupId;
            scheme.WarehouseManager = erpSalesReturnNotice.fStockerId;
            scheme.SalesGroup = erpSalesReturnNotice.fSaleGroupId;
            scheme.SalesPerson = erpSalesReturnNotice.fSalesManId;
            scheme.Receiver = erpSalesReturnNotice.fReceiveCusId;
            scheme.ReceiverContact = erpSalesReturnNotice.fReceiveCusContact;
            scheme.ReceiverAddress = erpSalesReturnNotice.fReceiveAddress;
            scheme.ReceiverName = erpSalesReturnNotice.fLinkMan;
            scheme.SettleParty = erpSalesReturnNotice.fSettleCusId;
            scheme.CreatedBy = erpSalesReturnNotice.fCreatorId;
            if (erpSalesReturnNotice.fCreateDate != null)
                scheme.CreatedDate = DateTime.ParseExact(erpSalesReturnNotice.fCreateDate, "yyyy-MM-dd HH:mm:ss", null);
            scheme.ModifiedBy = erpSalesReturnNotice.fModifierId;
            if (erpSalesReturnNotice.fModifyDate != null)
                scheme.ModifiedDate = DateTime.ParseExact(erpSalesReturnNotice.fModifyDate, "yyyy-MM-dd HH:mm:ss", null);
            scheme.ClosedBy = erpSalesReturnNotice.fCloserId;
            scheme.CloseReason = erpSalesReturnNotice.fCloseReason;
            if (erpSalesReturnNotice.fCloseDate != null)
                scheme.CloseDate = DateTime.ParseExact(erpSalesReturnNotice.fCloseDate, "yyyy-MM-dd HH:mm:ss", null);
            scheme.ApprovedBy = erpSalesReturnNotice.fApproverId;
            if (erpSalesReturnNotice.fApproveDate != null)
                scheme.ApprovedDate = DateTime.ParseExact(erpSalesReturnNotice.fApproveDate, "yyyy-MM-dd HH:mm:ss", null);
            scheme.CancelStatus = erpSalesReturnNotice.fCancelStatus;
            scheme.CancelledBy = erpSalesReturnNotice.fCancellerId;
            if (erpSalesReturnNotice.fCancelDate != null)
                scheme.CancelDate = DateTime.ParseExact(erpSalesReturnNotice.fCancelDate, "yyyy-MM-dd HH:mm:ss", null);
            scheme.CloseStatus = erpSalesReturnNotice.fBillCloseStatus;
            scheme.BillStatus = erpSalesReturnNotice.fDocumentStatus;
            return scheme;
        }
        /// <summary>
        /// Maps each ERP line to exactly one detail row with no filtering. The ERP values are
        /// converted along the way: Id and the two quantities to decimal, and the delivery date to
        /// a nullable ReturnDate.
        /// </summary>
        public List<SalesReturnNoticeDetail> GetErpSalesOrderDetail(
            List<ErpSalesReturnNoticeDetail> erpSalesReturnNoticeDetails,
            string type)
        {

            return erpSalesReturnNoticeDetails
                .Select(s =>
                {
                    var salesOrderDetail = new SalesReturnNoticeDetail
                    {
                        Id = Convert.ToDecimal(s.Id),
                        ErpLineId = s.erpID,
                        ErpHeadId = s.ehid,
                        MaterialId = s.fMaterialId,
                        MaterialName = s.fMaterialName,
                        MaterialSpecification = s.fMaterialModel,
                        SalesUnitId = s.fUnitID,
                        SalesQuantity = Convert.ToDecimal(s.fQty),
                        IsFree = s.fIsFree,
                        ReturnDate = s.fDeliverydate == null ? null : //退货日期
                        (DateTime?)DateTime.ParseExact(
                            s.fDeliverydate!,
                            "yyyy-MM-dd HH:mm:ss", null),
                        WareHouse = s.fStockId, //仓库
                        PlanTrackingNumber = s.fMtoNo, //计划跟踪号
                        LotNumber = s.fLot, //批号
                        Note = s.fEntryDescription, //退货明细-说明
                        ReturnType = s.fRmType, //退货类型
                        InventoryUnit = s.fStockUnitID, //库存单位
                        InventoryQuantity = Convert.ToDecimal(s.fStockQty), //库存数量
                        MaterialCategory = s.fMaterialType, //物料类别
                        OwnerTypeId = s.fOwnerTypeID, //货主类型
                        OwnerId = s.fOwnerId, //货主
                        SourceBillType = s.fSrcType, //来源单据
                        SourceBillNo = s.fSrcBillNo, //来源单据号
                        OrderBillNo = s.fOrderNo, //订单单据编号
                    };

                    // Runs one GetSingle query per line using the converted Id. On a match, the
                    // stored Id, which equals the one already set, is written back.
                    var entity = salesReturnNoticeDetailManager
                       .GetSingle(it => it.Id == salesOrderDetail.Id);
                    if (entity != null)
                        salesOrderDetail.Id = entity.Id;


                    return salesOrderDetail;

                }).ToList();
        }
    }
}
