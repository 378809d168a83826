/*
 * Takes production orders from the ERP, each a header with a list of component lines, and writes
 * them into MES tables. Save first converts the header and the lines. Each conversion looks up
 * rows already stored under the same ERP ids so that their MES ids are reused. The write then runs
 * inside UseTransaction, and the order's Type picks the path. With "3" the stored header and its
 * lines are removed; with "2" and "4" they are deleted and reinserted, and "4" then runs a
 * database procedure. Any other type, and any failed step, throws out of the transaction callback.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using System.Globalization;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using DbType = System.Data.DbType;

namespace MES.Service.service.BasicData
{
    using ProductionOrder = MES.Service.Modes.ProductionOrder;
    public class ProductionOrderManager:Repository<ProductionOrder>
    {
        /// <summary>
        /// One sub-manager instance serves both the line lookups during conversion and the bulk
        /// insert of lines.
        /// </summary>
        private readonly ProductionOrderSubManager _productionOrderSubManager = new ProductionOrderSubManager();
        // 保存数据

        public bool Save(ErpWYOrder wyOrder)
        {
            // Conversion queries the database for existing ids before UseTransaction is entered,
            // so those lookups run outside the transaction.
            var erpDto = wyOrder.OrderDto;
            //erpDto数据处理转换为mes维护数据
            var mesRohIn = ConvertErpToProductionOrder(erpDto);
            var mesRohInDatas = ConvertErpToProductionOrderSub(wyOrder.Items);
            var dbRes= UseTransaction(db =>
            {
                // Each branch maps its bool to 1 or 0 for the dbRes > 0 check. Both helpers either
                // return true or throw, so Save either returns true or lets an exception escape.
                return erpDto.Type switch
                {
                    "3" => UpdateData(db, mesRohIn, mesRohInDatas)==true ? 1 : 0,
                    "2" or "4" => SaveOrUpdateData(db, mesRohIn, mesRohInDatas, erpDto.Type)==true ? 1 : 0,
                    _ => throw new NotImplementedException($"type没有{erpDto.Type}这个类型"),
                };
            });
            return dbRes>0;
        }

        // 删除

        private bool UpdateData(SqlSugarScope db, ProductionOrder mesRohIn, List<ProductionOrderSub> mesRohInDatas)
        {
            // Only lines matched to stored rows during conversion carry their stored ids into this
            // list.
            var ids = mesRohInDatas.Select(s => s.Id).ToArray();
            var delOne = DeleteById(mesRohIn.Id);
            // Both deletes must succeed: if the header delete reports false or no line id matches
            // a row, the method throws instead of returning false.
            var delResult = db.Deleteable< ProductionOrderSub>().In(ids).ExecuteCommand() > 0;
            if (delOne && delResult) { return true; }
            else
            {
                throw new NotImplementedException("更新失败");
            }
        }

        // 保存或更新
        private bool SaveOrUpdateData(SqlSugarScope db, ProductionOrder mesRohIn, List<ProductionOrderSub> mesRohInDatas,string type)
        {
            var id = mesRohIn.Id;

            // The header delete's result is not checked, so a header that was never stored still
            // goes on to be inserted.
            var delOne = DeleteById(mesRohIn.Id);
            // Old lines are removed by ERP header id rather than by MES id, which also clears
            // stored lines missing from the incoming order. When the incoming list is empty,
            // stored lines are left in place.
            if (mesRohInDatas.Count > 0)
            {
                var delResult = db.Deleteable<ProductionOrderSub>().Where(
                                s => s.ErpHeaderId == mesRohIn.ErpId
                            ).ExecuteCommand();
            }
            // Inserting only after the deletes means a resent order replaces its rows rather than
            // duplicating them.
            bool insertResult = Insert(mesRohIn);
            var insertResults = _productionOrderSubManager.InsertRange(mesRohInDatas);
            var res = false;
            if (insertResult && insertResults)
            {
                if ("4".Equals(type))
                {
                    {
                        try
                        {
                            // C_RESULT and MSG are output parameters the procedure fills. Only
                            // C_RESULT decides the outcome below, while MSG is read into m2 and
                            // not used further.
                            var CResult = new SugarParameter("C_RESULT", null,DbType.Int32, ParameterDirection.Output, 4000);
                            var Msg = new SugarParameter("MSG", null, DbType.String, ParameterDirection.Output, 4000);
                            var paramList = new List<SugarParameter>()
                            {
                                 new SugarParameter("P_ID", mesRohIn.ErpId, DbType.String, ParameterDirection.Input),
                                 CResult,
                                 Msg,
                            };
                            // The procedure runs through the repository's Db rather than the db
                            // handed to this method.
                            Db.Ado.ExecuteCommand("BEGIN PRC_MES_WW_UPDATE_BS(:P_ID, :C_RESULT, :MSG); END;", paramList.ToArray());
                            var m1 = CResult.Value?.ToString();
                            var m2 = Msg.Value?.ToString();
                            // A result of "1" counts as failure; null or any other value counts as
                            // success and sets res to true.
                            if ("1".Equals(m1))
                            {
                                throw new Exception("更新失败");
                            }
                            res = true;
                        }
                        catch (Exception es)
                        {
                            // Only the message is carried into the new exception; the original
                            // exception type and stack trace are not.
                            throw new Exception(es.Message);
                        }
                        ;
                    }
                   
                }
                else { return true; }
                
            }
            else { throw new NotImplementedException("插入或更新失败"); }
            return res;
        }
        public bool SaveList(List<ErpWYOrder> rohIns)
        {
            // ToList runs Save for every order before All checks the results, so a false result
            // does not stop later orders, though an exception does.
            return rohIns.Select(s => Save(s)).ToList().All(b => b);
        }

        // Erp转换为MES订单实体
        private ProductionOrder ConvertErpToProductionOrder(ErpProductionOrderDto erpDto)
        {
            DateTime parsedDate;

            // Parses only the exact pattern year-month-day hour:minute:second in invariant
            // culture. A null, empty or date-only string yields null instead of throwing.
            DateTime? ConvertDate(string dateStr)
            {
                if (DateTime.TryParseExact(dateStr, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                {
                    return parsedDate;
                }
                return null;
            }

            var productionOrder = new ProductionOrder
            {
                OrderNo = erpDto.FBillNo,//工单号
                SmtProcessAttr = erpDto.F_UNW_Text_tpgy,//制程属性
                Warehouse = erpDto.FStockID,//入库仓库
                OrderDate = ConvertDate(erpDto.FDate),//下达日期
                OrderType = erpDto.FBillType, //订单类型
                BusinessStatus = erpDto.FStatus,
                ProductCode = erpDto.FMaterialId,
                Unit = erpDto.FUnitID,
                WorkOrderQty = Convert.ToDouble(erpDto.FQty),
                PlanningGroup = erpDto.FWorkGroupId,
                Planner = erpDto.FPlannerID,
                PlanStartDate = ConvertDate(erpDto.FPlanStartDate),
                PlanFinishDate = ConvertDate(erpDto.FPlanFinishDate),
                StorageUpperLimit = Convert.ToDouble(erpDto.FStockInLimitH),
                StorageLowerLimit = Convert.ToDouble(erpDto.FStockInLimitL),
                TrackingNo = erpDto.FMTONO,
                BatchNo = erpDto.FLot,
                BomVersion = erpDto.FBomId,
                SalesOrderNo = erpDto.F_UNW_XSDDH,
                GenerationMethod = erpDto.FCreateType,
                ErpProductionOrderId = erpDto.FSUBID,
                ErpProductionOrderLineNo = erpDto.FSUBBILLNOSEQ,
                ErpProductionOrderNo = erpDto.FSUBBILLNO,
                SourceOrderType = erpDto.FSrcBillType,
                SourceOrderNo = erpDto.FSrcBillNo,
                SourceOrderEntryNo = erpDto.FSrcBillEntrySeq,
                DemandOrderNo = erpDto.FSALEORDERNO,
                DemandOrderLineNo = erpDto.FSaleOrderEntrySeq,
                ClosingPerson = erpDto.FFORCECLOSERID,
                ClosingType = erpDto.FCloseType,
                Remarks = erpDto.FDescription,
                ErpId = erpDto.FPPOMID,
                ErpProductionEntryCode = erpDto.FSUBENTRYID,
                PurchaseOrderNo = erpDto.FPurOrderNo,
                PurchaseOrderEntrySeq = long.Parse(erpDto.FPurOrderEntrySeq),
                StockInQty = Convert.ToDecimal(erpDto.FBaseStockInQty),
                NoStockInQty = Convert.ToDouble(erpDto.FBaseNoStockInQty),
                StockOwner = erpDto.FInStockOwnerId,
                SUPPLIER = erpDto.FSUPPLIERID,
            };

            var rohIn = productionOrder;
                // Matching on the ERP header id gives the new entity the stored MES Id, which the
                // later DeleteById uses to remove the old row.
                var dbrohIn = GetSingle(it => it.ErpId == erpDto.FPPOMID);
                if (dbrohIn != null)
                {
                    rohIn.Id = dbrohIn.Id;
                }
            return rohIn;
        }

        // Erp转换为Mes订单子件实体
        private List<ProductionOrderSub> ConvertErpToProductionOrderSub(List<ErpProductionOrderSubDto> erpDtoList)
        {
            List<ProductionOrderSub> productionOrderSubList = new List<ProductionOrderSub>();

            foreach (var erpDto in erpDtoList)
            {
                // As with the header, long.Parse throws when FSEQ is null or not an integer, while
                // the Convert calls map null to 0. ErpHeaderId is taken from the line's FPPOMID
                // and is the value SaveOrUpdateData compares with the header's ErpId when deleting
                // old lines.
                var productionOrderSub = new ProductionOrderSub
                {
                    SequenceNo = long.Parse(erpDto.FSEQ),
                    MaterialCode = erpDto.FMaterialID2,
                    RequiredQty = Convert.ToDouble(erpDto.FMustQty),
                    IssuedQty = Convert.ToDecimal(erpDto.FPickedQty),
                    LocationNo = erpDto.FPositionNO,
                    StockOwner = erpDto.FOwnerID,
                    TrackingNo = erpDto.FMTONO,
                    BatchNo = erpDto.FLot,
                    Warehouse = erpDto.FStockID,
                    IssuingMethod = erpDto.FIssueType,
                    Process = erpDto.F_UNW_Text_tpgy_Z,
                    Unit = erpDto.FUnitID2,
                    SupplyingType = erpDto.FSupplyType,
                    Numerator = Convert.ToDouble(erpDto.FNumerator),
                    Denominator = Convert.ToDouble(erpDto.FDenominator),
                    ErpId = erpDto.FPPOMENTRYID,
                    ErpHeaderId = erpDto.FPPOMID,
                    FixedLoss = Convert.ToDecimal(erpDto.FFixScrapQty),
                    VariableLossRate = erpDto.FScrapRate,
                    SubItemType = erpDto.FMaterialType,
                    SalesOrderNo = erpDto.F_UNW_Text_xsddh,
                    ItemNo = erpDto.FReplaceGroup,
                    OwnerType = erpDto.FOwnerTypeId,
                    Owner = erpDto.FOwnerID2
                };

                var productionOrderSubs = productionOrderSub;
                // One query per line finds a stored line with the same ERP entry id and copies its
                // Id across, so a list of n lines costs n lookups.
                var dbproductionOrderSubs = _productionOrderSubManager.GetSingle(it => it.ErpId == productionOrderSub.ErpId);
                if (dbproductionOrderSubs != null)
                {
                    productionOrderSubs.Id = dbproductionOrderSubs.Id;
                }
                productionOrderSubList.Add(productionOrderSubs);
            }
            return productionOrderSubList;
        }
    }
}
