/*
 * Turns sales delivery notices received from the ERP side into local header and line entities and
 * writes them inside a transaction. Save first maps the header through GetSalesDeliveryNotice and
 * the lines through GetErpSalesDeliveryNoticeDetail. Both of these look up existing rows to decide
 * which keys the entities carry. The ERP type code then picks a writer: UpdateData deletes the
 * header and the listed lines, while SaveOrUpdateData deletes and then re-inserts them. SaveList
 * runs Save once per notice. Line rows are written partly through the db handle passed to the
 * writers and partly through the shared detail manager field.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.BasicData
{
    /// <summary>
    /// Repository for notice headers; the inherited methods act on the header table only, so line
    /// rows go through the detail manager field or the db handle.
    /// </summary>
    public class SalesDeliveryNoticeManager : Repository<SalesDeliveryNotice>
    {
        //配置依赖
        readonly SalesDeliveryNoticeDetailManager salesDeliveryNoticeDetailManager = new SalesDeliveryNoticeDetailManager();

        /// <summary>
        /// Sample calls of the inherited query, insert, update and delete methods on blank entities
        /// and the fixed keys 1 and 2.
        /// </summary>
        public void Study()
        {
            #region 查询方法示例
            var b = GetById(1);            // 按主键查询                                                                 
            var list = GetList();        // 无条件查询所有                                                             
            var list1 = GetList(it => true);                    // 按条件查询                                                                    
            var pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };// 分页查询                                                                 
            GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);
            // SqlFunc.GetRandom orders by a random value, so the same page can hold different rows
            // on each call.
            GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.TotalCount);

            var conModels = new List<IConditionalModel>();           // 动态条件查询
            // GetProperties returns properties in no guaranteed order, so the filtered column is
            // whichever property reflection lists first at run time.
            conModels.Add(new ConditionalModel()
            {
                FieldName = typeof(SalesReturnNotice).GetProperties()[0].Name,
                ConditionalType = ConditionalType.Equal,
                FieldValue = "1"
            });
            GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            AsQueryable().Where(x => true).ToList();                 // 添加复杂查询请AsQueryable()
            #endregion

            #region 插入方法示例
            var salesDeliveryNotice = new SalesDeliveryNotice();
            var salesDeliveryNotices = new SalesDeliveryNotice[1]
            {
                            salesDeliveryNotice
            };
            Insert(salesDeliveryNotice);  //实体插入
            InsertRange(salesDeliveryNotices);    //批量插入   传递对象请一定放在数组里
            InsertReturnIdentity(salesDeliveryNotice);    // 实体插入返回主键
            AsInsertable(salesDeliveryNotice).ExecuteCommand();    //动态构造插入所需要的参数参数必填其他都不需要写
            #endregion

            #region 更新方法示例
            var updateNotice = new SalesDeliveryNotice();

            var updateNotices = new SalesDeliveryNotice[1]
            {
                          updateNotice
            };
            Update(updateNotice); //带参数更新所有字段
            UpdateRange(updateNotices);    //批量更新                                         
            AsUpdateable(updateNotice).ExecuteCommand(); //动态更改需要更改的列不传更新所有列可以搭配IgnoreColumns使用
            #endregion

            #region 删除方法示例
            var deleteNotice = new SalesDeliveryNotice();//根据实体删除需要传值
            Delete(deleteNotice);
            DeleteById(1);                // 按主键删除
            DeleteById(new int[] { 1, 2 });// 按主键列表批量删除                                               
            // The predicate it => false matches no row, so this call and the next one delete
            // nothing.
            Delete(it => false);                 // 按条件删除
            AsDeleteable().Where(it => false).ExecuteCommand();  //动态删除  it 为实体对象根据实体属性动态判断
            #endregion
        }

        /// <summary>
        /// 移动端保存方法
        /// </summary>
        /// <param name="saleDeliveryNotice"></param>
        /// <returns></returns>
        public bool Save(SaleDeliveryNotice saleDeliveryNotice)
        {

            ErpSalesDeliveryNotice salesDeliveryNoticeErpSalesDeliveryNotice = saleDeliveryNotice.ErpSalesDeliveryNotice;
            // Mapping, including the per-line database lookups, runs before the transaction opens,
            // so a malformed date or number throws before anything is written.
            SalesDeliveryNotice mesSalesDeliveryNotice = GetSalesDeliveryNotice(salesDeliveryNoticeErpSalesDeliveryNotice);
            List<SalesDeliveryNoticeDetail> mesSalesDeliveryNoticeDetails = GetErpSalesDeliveryNoticeDetail(saleDeliveryNotice.ErpSalesDeliveryNoticeDetails, salesDeliveryNoticeErpSalesDeliveryNotice.type);

            //using 实现事物
            return UseTransaction(db => {
                // The ERP type code chooses the action: "3" removes the notice, "2", "4", "5" and
                // "6" rewrite it, and any other code throws.
                switch (salesDeliveryNoticeErpSalesDeliveryNotice.type)
                {

                    case "3":

                        // Each branch result is turned into 1 or 0 because the transaction result
                        // is compared with 0 to produce Save's bool.
                        return UpdateData(db, mesSalesDeliveryNotice, mesSalesDeliveryNoticeDetails) ? 1 : 0;

                    case "2":
                    case "4":
                    case "5":
                    case "6":

                        return SaveOrUpdateData(db, mesSalesDeliveryNotice, mesSalesDeliveryNoticeDetails) ? 1 : 0;

                    default:

                        throw new NotImplementedException("type没有" + salesDeliveryNoticeErpSalesDeliveryNotice.type + "这个类型");
                }

            })>0;
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="db"></param>
        /// <param name="salesDeliveryNotice"></param>
        /// <param name="salesDeliveryNoticeDetails"></param>
        /// <returns></returns>
        private bool UpdateData(SqlSugarScope db, SalesDeliveryNotice salesDeliveryNotice, List<SalesDeliveryNoticeDetail> salesDeliveryNoticeDetails)
        {

            // The line keys come from the incoming message, so only lines listed there are
            // deleted, not every line stored under the header.
            decimal[] ids = salesDeliveryNoticeDetails.Select(s => s.Id).ToArray();

            // The header is deleted through the inherited DeleteById, while the lines on the next
            // line go through the db handle.
            var f1 = DeleteById(salesDeliveryNotice.Id);

            var f2 = db.Deleteable<SalesDeliveryNoticeDetail>().In(ids).ExecuteCommand() > 0;


            // If either delete reports failure, the method throws instead of returning false, so
            // the false path never reaches Save.
            if (f1 && f2)
            {
                return true;
            }
            throw new NotImplementedException("删除失败");

        }
        /// <summary>
        /// 保存方法
        /// 先删除原销售出库通知单及其子表
        /// 再插入原销售出库通知单及其子表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="salesDeliveryNotice"></param>
        /// <param name="salesDeliveryNoticeDetails"></param>
        /// <returns></returns>
        private bool SaveOrUpdateData(SqlSugarScope db, SalesDeliveryNotice salesDeliveryNotice, List<SalesDeliveryNoticeDetail> salesDeliveryNoticeDetails)
        {
            // 先根据id删除,如果是修改会根据id删除,如果是新增不存在不会替换,不会删除掉别的单据的明细
            DeleteById(salesDeliveryNotice.Id);

            // 根据主表ERP id删除明细
            if (salesDeliveryNoticeDetails.Count> 0) {
                // Old lines are matched by ErpHeadId against the header's ErpId, which also
                // removes stored lines that are absent from the new message. With an empty line
                // list this step is skipped and existing lines stay.
                db.Deleteable<SalesDeliveryNoticeDetail>().Where(s => s.ErpHeadId == salesDeliveryNotice.ErpId).ExecuteCommand();
            }

            // For a new notice, Id is whatever GetSalesDeliveryNotice left unset, because no
            // stored row supplied one.
            var f1 = Insert(salesDeliveryNotice);

            // The lines are inserted through the detail manager rather than the db handle.
            var f2 = salesDeliveryNoticeDetailManager.InsertRange(salesDeliveryNoticeDetails);

            // A failed insert throws rather than returning false, like the delete path.
            if (f1 && f2)
            {
                return true;
            }

            throw new NotImplementedException("插入或更新失败");
        }

        public bool SaveList(List<SaleDeliveryNotice> saleDeliveryNotices)
        {
            // ToList runs Save on every notice before All inspects the results, so a false result
            // does not skip later notices. An exception from one Save stops the rest, and each
            // Save opens its own transaction.
            return saleDeliveryNotices.Select(Save).ToList().All(b => b);
        }

        public SalesDeliveryNotice GetSalesDeliveryNotice(ErpSalesDeliveryNotice erpSalesDeliveryNotice)
        {
            // Convert.ToDecimal throws FormatException for text that is not a number.
            var eid = Convert.ToDecimal(erpSalesDeliveryNotice.Id);
            var mesSalesDeliveryNotice = new SalesDeliveryNotice();
            // A stored row means the notice is an overwrite, and its Id is copied. For example,
            // ERP Id "105" with a stored row 105 gives Id 105, while no stored row leaves Id at
            // its default.
            var mesSalesDeliveryNotices = GetSingle(it => it.Id == eid); //数据库里查询如果有则是需要覆盖的id如果没有则代表创建主要通过业务做区分
            if (mesSalesDeliveryNotices != null)
            {
                mesSalesDeliveryNotice.Id = mesSalesDeliveryNotices.Id;  //覆盖的id
            }
            // ErpId is the value SaveOrUpdateData compares with ErpHeadId to find the old lines.
            mesSalesDeliveryNotice.ErpId = erpSalesDeliveryNotice.erpID;
            mesSalesDeliveryNotice.BillType = erpSalesDeliveryNotice.fBillTypeID;
            mesSalesDeliveryNotice.BillNo = erpSalesDeliveryNotice.fBillNo;
            if (erpSalesDeliveryNotice.fDate != null)
            {
                // ParseExact accepts only the "yyyy-MM-dd HH:mm:ss" layout, seconds included, and
                // throws FormatException for any other. A null value skips the parse and leaves
                // FDate unset.
                mesSalesDeliveryNotice.FDate = DateTime.ParseExact(erpSalesDeliveryNotice.fDate, "yyyy-MM-dd HH:mm:ss", null);
            }
            mesSalesDeliveryNotice.Currency = erpSalesDeliveryNotice.fSettleCurrld;
            mesSalesDeliveryNotice.SalesDept = erpSalesDeliveryNotice.fSaleDeptId;
            mesSalesDeliveryNotice.Customer = erpSalesDeliveryNotice.fCustomerID;
            mesSalesDeliveryNotice.DeliveryMethod = erpSalesDeliveryNotice.fHeadDeliveryWay;
            mesSalesDeliveryNotice.DeliveryLocation = erpSalesDeliveryNotice.fHeadLocId;
            mesSalesDeliveryNotice.Carrier = erpSalesDeliveryNotice.fCarrierID;
            mesSalesDeliveryNotice.TransportNo = erpSalesDeliveryNotice.fCarriageNO;
            mesSalesDeliveryNotice.DeliveryDept = erpSalesDeliveryNotice.fDeliveryDeptID;
            mesSalesDeliveryNotice.InventoryGroup = erpSalesDeliveryNotice.fStockerGroupId;
            mesSalesDeliveryNotice.WarehouseManager = erpSalesDeliveryNotice.fStockerId;
            mesSalesDeliveryNotice.SalesGroup = erpSalesDeliveryNotice.fSaleGroupId;
            mesSalesDeliveryNotice.SalesPerson = erpSalesDeliveryNotice.fSalesManId;
            mesSalesDeliveryNotice.Receiver = erpSalesDeliveryNotice.fReceiveCusId;
            mesSalesDeliveryNotice.ReceiverContact = erpSalesDeliveryNotice.fReceiveCusContact;
            mesSalesDeliveryNotice.ReceiverAddress = erpSalesDeliveryNotice.fReceiveAddress;
            mesSalesDeliveryNotice.ReceiverName = erpSalesDeliveryNotice.fLinkMan;
            mesSalesDeliveryNotice.LinkPhone = erpSalesDeliveryNotice.fLinkPhone;
            mesSalesDeliveryNotice.SettleParty = erpSalesDeliveryNotice.fSettleID;
            mesSalesDeliveryNotice.PayerParty = erpSalesDeliveryNotice.fPayerID;
            mesSalesDeliveryNotice.CreatedBy = erpSalesDeliveryNotice.fCreatorId;
            // The creation, modification, approval and cancel dates follow the same null check and
            // the same exact pattern as fDate.
            if (erpSalesDeliveryNotice.fCreateDate != null)
            {
                mesSalesDeliveryNotice.CreatedDate = DateTime.ParseExact(erpSalesDeliveryNotice.fCreateDate, "yyyy-MM-dd HH:mm:ss", null);
            }
            mesSalesDeliveryNotice.ModifiedBy = erpSalesDeliveryNotice.fModifierId;
            if (erpSalesDeliveryNotice.fModifyDate != null)
            {
                mesSalesDeliveryNotice.ModifiedDate = DateTime.ParseExact(erpSalesDeliveryNotice.fModifyDate, "yyyy-MM-dd HH:mm:ss", null);
            }
            mesSalesDeliveryNotice.ApprovedBy = erpSalesDeliveryNotice.fApproverId;
            if (erpSalesDeliveryNotice.fApproveDate != null)
            {
                mesSalesDeliveryNotice.ApprovedDate = DateTime.ParseExact(erpSalesDeliveryNotice.fApproveDate, "yyyy-MM-dd HH:mm:ss", null);
            }
            mesSalesDeliveryNotice.ClosedBy = erpSalesDeliveryNotice.fCloserId;
            mesSalesDeliveryNotice.CloseReason = erpSalesDeliveryNotice.fCloseReason;
            mesSalesDeliveryNotice.CloseStatus = erpSalesDeliveryNotice.fBillCloseStatus;
            mesSalesDeliveryNotice.CancelStatus = erpSalesDeliveryNotice.fCancelStatus;
            mesSalesDeliveryNotice.CancelledBy = erpSalesDeliveryNotice.fCancellerId;
            if (erpSalesDeliveryNotice.fCancelDate != null)
            {
                mesSalesDeliveryNotice.CancelDate = DateTime.ParseExact(erpSalesDeliveryNotice.fCancelDate, "yyyy-MM-dd HH:mm:ss", null);
            }
            // The ERP document status is copied as it stands, with no conversion.
            mesSalesDeliveryNotice.BillStatus = erpSalesDeliveryNotice.fDocumentStatus;

            return mesSalesDeliveryNotice;
        }


        public List<SalesDeliveryNoticeDetail> GetErpSalesDeliveryNoticeDetail(List<ErpSalesDeliveryNoticeDetail> erpSalesDeliveryNoticeDetails, string type)
        {
            // Each incoming line costs one GetSingle query, so a notice with n lines makes n
            // lookups before the transaction starts.
            return erpSalesDeliveryNoticeDetails.Select(s =>
            {
                // Numeric fields pass through Convert.ToDecimal, which throws on non-numeric text.
                // Nullable dates use the same exact pattern as the header.
                var entity = new SalesDeliveryNoticeDetail()
                {
                    Id = Convert.ToDecimal(s.Id),
                    ErpLineId = s.erpID,
                    ErpHeadId = s.ehid,
                    MaterialId = s.fMaterialId,
                    SalesUnitId = s.fUnitID,
                    SalesQuantity = Convert.ToDecimal(s.fQty),
                    DeliveryDate = s.fDeliverydate == null ? null : DateTime.ParseExact(s.fDeliverydate, "yyyy-MM-dd HH:mm:ss", null),
                    WareHouse = s.fStockId,
                    PlanTrackingNumber = s.fMtoNo,
                    LotNumber = s.fLot,
                    PriceQty = Convert.ToDecimal(s.fPriceUnitQty),
                    OwnerId = s.fOwnerIdHead,
                    InventoryUnit = s.fStockUnitID,
                    InventoryQuantity = Convert.ToDecimal(s.fStockQty),
                    IsFree = s.fIsFree,
                    PlanDeliveryDate = s.fPlanDeliveryDate == null ? null : DateTime.ParseExact(s.fPlanDeliveryDate, "yyyy-MM-dd HH:mm:ss", null),
                    OutLmtUnit = s.fOutLmtUnit,
                    OutMaxQty = Convert.ToDecimal(s.fOutMaxQty),
                    OutMinQty = Convert.ToDecimal(s.fOutMinQty),
                    DeliveryLoc = s.fDeliveryLoc,
                    DeliveryAddress = s.fDeliveryLAddress,
                    SourceBillNo = s.fSrcBillNo,
                    OrderBillNo = s.fOrderNo,
                    TerminationStatus = s.fTerminationStatus,
                    TerminationDate = s.fTerminateDate == null ? null : DateTime.ParseExact(s.fTerminateDate, "yyyy-MM-dd HH:mm:ss", null),
                    SumOutQty = Convert.ToDecimal(s.fSumOutQty),
                    RemainOutQty = Convert.ToDecimal(s.fRemainOutQty),
                    FentryNote = s.FNoteEntry,

                };
                // Unlike the header, Id is set from the ERP value before this lookup, so the line
                // keeps that key whether or not a stored row is found.
                var entity1 = salesDeliveryNoticeDetailManager.GetSingle(it => it.Id == entity.Id); //数据库里查询如果有则是需要覆盖的id如果没有则代表创建主要通过业务做区分
                if (entity1 != null)
                {
                    entity.Id = entity1.Id;  //覆盖的id
                }

                // The type argument does not change the mapping; every line is built the same way.
                return entity;

            }).ToList();
        }

    }
}
