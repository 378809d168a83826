/*
 * Stores return notices sent from the ERP side in the MES tables, keeps the matching
 * return-inspection orders in step through two database procedures, and recomputes the Over flag
 * of the sales orders that the return lines point to. Save maps an ErpReturn into a header and its
 * lines, then inside UseTransaction it branches on the header Type: "2" and "4" replace the stored
 * notice and generate inspection orders, while "3" removes the stored notice. Delete removes a
 * notice by bill number and bill type. Each removal path reads the stored lines first, deletes the
 * inspection orders, and then recomputes the sales orders from those lines. The inspection and
 * sales-order steps catch their own exceptions and only write to the console.
 */
using MES.Service.Modes;
using MES.Service.Dto.webApi;
using MES.Service.DB;
using SqlSugar;

namespace MES.Service.service
{
    /// <summary>
    /// Insert and UseTransaction come from Repository&lt;MesReturnware&gt;; this class calls them
    /// with the header row and with the database scope passed to each helper.
    /// </summary>
    public class MesReturnwareManager : Repository<MesReturnware>
    {
        public bool SaveList(List<ErpReturn> ReturnWare)
        {
            // ToList runs Save on every notice before All checks the results, so one false does
            // not skip the remaining notices; an exception from Save does stop them. An empty list
            // returns true.
            return ReturnWare.Select(Save).ToList().All(b => b == true);
        }
        public bool Save(ErpReturn ReturnWare)
        {
            // The header DTO supplies both the row to store and the Type string that picks the
            // branch below.
            var ReturnWares = ReturnWare.ErpReturnWares;
            var mesReturnWares = MapErptoMesReturnware(ReturnWares);
            // Lines are mapped before the transaction starts, so a null line list throws here and
            // no delete runs.
            var ErpReturnWareDetails = MapErptoMesReturnwareDetails(ReturnWare.ErpReturnWareDetailss);

            
            var result = UseTransaction(db =>
            {
                // Type is compared as a string, so a null Type or any value other than "2", "3" or
                // "4" reaches the default branch.
                switch (ReturnWares.Type)
                {

                    case "3":
                        // Type "3" only deletes the stored notice and its inspection orders; the
                        // mapped rows are used as keys and are not inserted again.
                        return UpdateData(db, mesReturnWares, ErpReturnWareDetails) ? 1 : 0;
                    case "2":
                    case "4":
                        // Types "2" and "4" both delete any stored copy and insert the new one, so
                        // resending the same notice replaces it instead of adding a second copy.
                        return SaveOrUpdateData(db, mesReturnWares, ErpReturnWareDetails) ? 1 : 0;
                    default:
                        // Unknown types throw inside the transaction lambda, so Save does not
                        // return normally for them.
                        throw new NotImplementedException("type没有" + ReturnWares.Type + "这个类型");

                }
            });
            // On success each branch's lambda returns 1, so a successful save yields true here.
            return result > 0;
        }
        
/// <summary>
/// 新增单据
/// </summary>
/// <param name="db">数据库上下文</param>
/// <param name="mesReturnware">退货通知单对象</param>
/// <param name="mesReturnwareDetails">退货通知单详细信息列表</param>
/// <returns>操作是否成功</returns>
        
 private bool SaveOrUpdateData(SqlSugarScope db, MesReturnware mesReturnware, List<MesReturnwareDetails> mesReturnwareDetails)
        {

            // If either key is null the header delete is skipped, and the insert below runs
            // without clearing an earlier header.
            if (mesReturnware.ReturnNo != null && mesReturnware.ReturnType!=null)
                db.Deleteable<MesReturnware>()
                    .Where(it => it.ReturnNo == mesReturnware.ReturnNo && it.ReturnType == mesReturnware.ReturnType)
                    .ExecuteCommand();

            // An empty line list skips the delete, and InsertRange below then receives the empty
            // list.
            if (mesReturnwareDetails.Count > 0)
            {

                // Each incoming line supplies its own (ReturnNo, ReturnType) pair, so the stored
                // lines are cleared by the lines' keys rather than by the header's keys.
                var mesReturnwareDetail =
                    mesReturnwareDetails.Select(s => new { ReturnwareNo = s.ReturnNo, ReturnwareType = s.ReturnType }) .ToList();

                // Deletes every stored line whose ReturnNo and ReturnType together equal any of
                // the pairs collected above.
                db.Deleteable<MesReturnwareDetails>().Where(it => mesReturnwareDetail
                        .Any(p => p.ReturnwareNo == it.ReturnNo
                                  && p.ReturnwareType == it.ReturnType)).ExecuteCommand();
              
            }
            var b = Insert(mesReturnware);
            var c = ReturnwareDetailsManager.InsertRange(mesReturnwareDetails);

            // Both the header insert and the line insert must report success, otherwise the method
            // throws. GenerateInspectionOrder catches its own errors, so once both inserts succeed
            // the method returns true.
            if (b && c)
            {
                // 生成检验单主表和明细
                GenerateInspectionOrder(db, mesReturnware, mesReturnwareDetails);
                return true;
            }
            else
            { 
                throw new NotImplementedException("插入或更新失败");
            }
        }

        private bool UpdateData(SqlSugarScope db, MesReturnware mesReturnware, List<MesReturnwareDetails> mesReturnwareDetails)
        {
            // a records whether the header delete removed any rows, and c whether the line delete
            // removed any. Both must be true, otherwise the method throws.
            bool a, c;
            // The notice's stored lines, read before they are deleted, for recomputing the orders.
            var deletedReturnDetails = db.Queryable<MesReturnwareDetails>()
                .Where(it => it.ReturnNo == mesReturnware.ReturnNo && it.ReturnType == mesReturnware.ReturnType)
                .ToList();
            // The header is matched on the incoming header's ReturnNo and ReturnType.
            a = db.Deleteable<MesReturnware>()
                .Where(it => it.ReturnNo == mesReturnware.ReturnNo && it.ReturnType == mesReturnware.ReturnType)
                .ExecuteCommand() > 0;

            var mesReturnwareDetail =
                mesReturnwareDetails.Select(s => new { ReturnwareNo = s.ReturnNo, ReturnwareType = s.ReturnType })
                    .ToList();
            // The lines are matched on the incoming lines' pairs. With an empty line list nothing
            // matches, c is false, and the method throws even if the header row was removed.
            c = db.Deleteable<MesReturnwareDetails>().Where(it => mesReturnwareDetail
                .Any(p => p.ReturnwareNo == it.ReturnNo
                          && p.ReturnwareType == it.ReturnType)).ExecuteCommand() > 0;
            
            // As Delete(YFDelete) ends: the notice's inspection orders go, then the orders are
            // recomputed without its lines. Any failure inside is swallowed.
            if (a && c)
            {
                DeleteInspectionOrder(db, mesReturnware.ReturnType, mesReturnware.ReturnNo);
                // Recomputation uses the rows read before the delete. If nothing was stored, no
                // sales order is touched.
                if (deletedReturnDetails.Any())
                {
                    UpdateSalesOrderOverStatusAfterDelete(db, deletedReturnDetails);
                }
                return true;
            }
            else
            {
                throw new NotImplementedException("更新失败");
            }
        }


        
        /// <summary>
        /// Copies the header fields one to one; WorkCode becomes WorkshopCenterCode, and a null
        /// Over becomes its type's default value.
        /// </summary>
        private MesReturnware MapErptoMesReturnware(ErpReturnWare dto)
        {
            return new MesReturnware
            {
                ReturnType = dto.ReturnType,
                ReturnNo = dto.ReturnNo,
                CustNo = dto.CustNo,
                BillDate = dto.BillDate,
                BusinessBy = dto.BusinessBy,
                WorkshopCenterCode = dto.WorkCode,
                Remarks = dto.Remarks,
                CreateBy = dto.CreateBy,
                CreateDate = dto.CreateDate,
                Type = dto.Type,
                Over = dto.Over.GetValueOrDefault()
            };
        }

        /// <summary>
        /// dtoList must not be null. Each DTO becomes one line in the same order; ActQuantity maps
        /// to ActualQuantity and FLot maps to BatchNo.
        /// </summary>
        private List<MesReturnwareDetails> MapErptoMesReturnwareDetails(List<ErpReturnWareDetails> dtoList)
        {
            var modes = new List<MesReturnwareDetails>();
            foreach (var dto in dtoList)
            {
                var item = new MesReturnwareDetails
                {
                    ItemNo = dto.ItemNo,
                    ItemName = dto.ItemName,
                    ItemModel = dto.ItemModel,
                    Quantity = dto.Quantity,
                    Type = dto.Type,
                    DepotCode = dto.DepotCode,
                    ReturnType = dto.ReturnType,
                    ReturnNo = dto.ReturnNo,
                    ReturnOrder = dto.ReturnOrder,
                    OrderType = dto.OrderType,
                    OrderNumber = dto.OrderNumber,
                    OrderNo = dto.OrderNo,
                    ActualQuantity = dto.ActQuantity,
                    CustItemNo = dto.CustItemNo,
                    CustItemName = dto.CustItemName,
                    CustItemModel = dto.CustItemModel,
                    Remarks = dto.Remarks,
                    BatchNo = dto.FLot
                };
               modes.Add(item);
            }

            return modes;
        }

        
        /// <summary>
        /// 删除退货通知单
        /// </summary>
        /// <param name="data">删除请求数据</param>
        /// <returns>操作是否成功</returns>
        public bool Delete(YFDelete data)
        {
            // All the steps share one db scope inside UseTransaction. The stored lines are read
            // first because the sales-order recomputation needs their OrderType, OrderNo and
            // OrderNumber after the rows are gone.
            return UseTransaction(db =>
            {
                // 在删除前获取退货通知单详情，用于后续更新销售订单状态
                var deletedReturnDetails = db.Queryable<MesReturnwareDetails>()
                    .Where(it => it.ReturnNo == data.FBillNo && it.ReturnType == data.FBillTypeID)
                    .ToList();

                // 删除退货通知单详情
                var mesReturnwareDetails = db.Deleteable<MesReturnwareDetails>()
                    .Where(it => it.ReturnNo == data.FBillNo && it.ReturnType == data.FBillTypeID)
                    .ExecuteCommand() > 0;
                
                // 删除退货通知单主表
                var mesReturnware = db.Deleteable<MesReturnware>()
                    .Where(it => it.ReturnNo == data.FBillNo && it.ReturnType == data.FBillTypeID)
                    .ExecuteCommand() > 0;

                // Both deletes must remove at least one row. A notice whose header exists but has
                // no stored lines, or the reverse, throws instead.
                if (mesReturnwareDetails && mesReturnware)
                {
                    // 先删除检验单明细
                    DeleteInspectionOrder(db, data.FBillTypeID, data.FBillNo);
                    
                    // 删除退货明细后，更新对应销售订单的over状态
                    if (deletedReturnDetails.Any())
                    {
                        UpdateSalesOrderOverStatusAfterDelete(db, deletedReturnDetails);
                    }
                    
                    // Returning 1 makes Delete return true through the > 0 comparison.
                    return 1;
                }
                else
                {
                    throw new NotImplementedException("删除失败");
                }
            }) > 0;
        }

        /// <summary>
        /// 生成退货检验单
        /// </summary>
        /// <param name="db">数据库连接</param>
        /// <param name="mesReturnware">退货通知单</param>
        /// <param name="mesReturnwareDetails">退货通知单详情</param>
        private void GenerateInspectionOrder(SqlSugarScope db, MesReturnware mesReturnware, List<MesReturnwareDetails> mesReturnwareDetails)
        {
            // Any exception from the procedure call, the output parsing or the sales-order update
            // ends in the catch below, so the caller's save still counts as successful.
            try
            {
                // 准备存储过程参数
                var pReturnType = new SugarParameter("P_RETURN_TYPE", mesReturnware.ReturnType ?? "");
                // Null keys are passed to the procedure as empty strings.
                var pReturnNo = new SugarParameter("P_RETURN_NO", mesReturnware.ReturnNo ?? "");
                // The third argument marks P_RESULT and P_MESSAGE as output parameters; the
                // procedure fills them, and they are read after the call.
                var pResult = new SugarParameter("P_RESULT", null, true);
                var pMessage = new SugarParameter("P_MESSAGE", null, true);

                // 执行存储过程
                db.Ado.ExecuteCommand("BEGIN SP_GEN_RETURN_INSP(:P_RETURN_TYPE,:P_RETURN_NO,:P_RESULT,:P_MESSAGE); END;", 
                    new[] { pReturnType, pReturnNo, pResult, pMessage });

                // 获取存储过程执行结果
                var result = int.Parse((string)pResult.Value);
                var message = pMessage.Value == DBNull.Value ? string.Empty : (string)pMessage.Value;
                
                // P_RESULT is read as a string and parsed with int.Parse, so a null or non-numeric
                // value throws and is logged by the catch below. Only the value 1 counts as
                // success.
                if (result != 1)
                {
                    Console.WriteLine($"生成检验单警告: {message}");
                }
                else
                {
                    // Sales orders are recomputed only after generation succeeds. A warning result
                    // leaves their Over flags unchanged.
                    Console.WriteLine($"生成检验单成功: {message}");
                    
                    // 检验单生成后，更新对应销售订单的over状态
                    UpdateSalesOrderOverStatus(db, mesReturnwareDetails);
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is written; the exception is not rethrown.
                Console.WriteLine($"生成检验单时发生错误: {ex.Message}");
                // 不影响退货通知单的保存操作
            }
        }

        /// <summary>
        /// 更新销售订单的over状态
        /// </summary>
        /// <param name="db">数据库连接</param>
        /// <param name="mesReturnwareDetails">退货通知单详情</param>
        private void UpdateSalesOrderOverStatus(SqlSugarScope db, List<MesReturnwareDetails> mesReturnwareDetails)
        {
            // Recomputes the Over flag of every sales order that the given return lines refer to,
            // reading the return quantities currently stored in the database.
            try
            {
                // 获取所有涉及的销售订单（通过OrderType和OrderNo判断是否为销售订单）
                var salesOrderDetails = mesReturnwareDetails
                    .Where(detail => !string.IsNullOrEmpty(detail.OrderNo) && !string.IsNullOrEmpty(detail.OrderType))
                    .Select(detail => new { OrderNo = detail.OrderNo, OrderType = detail.OrderType })
                    .Distinct()
                    .ToList();

                // Lines without an OrderNo or OrderType are ignored. Distinct on the anonymous
                // pair compares by value, so five lines from order A of type X give one pass.
                foreach (var orderInfo in salesOrderDetails)
                {
                    // 重新计算该销售订单明细的状态
                    var orderDetails = db.Queryable<MesSalesOrderDetail>()
                        .Where(it => it.OrderId == orderInfo.OrderNo && it.OrderType == orderInfo.OrderType)
                        .ToList();

                    if (!orderDetails.Any())
                    {
                        Console.WriteLine($"未找到销售订单明细 {orderInfo.OrderType}-{orderInfo.OrderNo}，跳过更新");
                        // A sales order with no lines is skipped, and its header keeps its current
                        // Over value.
                        continue;
                    }

                    // 检查每个订单明细是否完成（使用与退货通知单审核时相同的逻辑）
                    var isAllCompleted = true;
                    // For example, an order line with OrderQuantity 100 and GiftQuantity 0, plus
                    // stored returns of Quantity 5 and ActualQuantity 0, gives orderTotal 105.
                    // Delivered 100, delivered gifts 0 and Xtch 5 give deliveredTotal 105, so the
                    // line is complete.
                    foreach (var orderDetail in orderDetails)
                    {
                        // 计算该产品的退货总数量，使用完整的联合条件进行匹配
                        var returnQuantity = db.Queryable<MesReturnwareDetails>()
                            .Where(detail => detail.OrderType == orderDetail.OrderType 
                                          && detail.OrderNo == orderDetail.OrderId 
                                          && detail.OrderNumber == orderDetail.OrderNumber 
                                          && detail.ItemNo == orderDetail.ProductCode)
                            .ToList()
                            .Sum(x => x.Quantity.GetValueOrDefault() + x.ActualQuantity.GetValueOrDefault());

                        // 检查是否完成：订单总数量 = 已交付总数量
                        // 使用decimal类型比较，确保精度处理正确
                        decimal orderTotal = orderDetail.OrderQuantity.GetValueOrDefault() + orderDetail.GiftQuantity.GetValueOrDefault() + returnQuantity;
                        // Every null quantity counts as 0 through GetValueOrDefault.
                        decimal deliveredTotal = orderDetail.DeliveredQuantity.GetValueOrDefault() + orderDetail.DeliveredGiftQuantity.GetValueOrDefault() + orderDetail.Xtch.GetValueOrDefault();
                        
                        // The totals must be exactly equal; a delivered total above the ordered
                        // total also marks the line as open.
                        if (orderTotal != deliveredTotal)
                        {
                            isAllCompleted = false;
                            Console.WriteLine($"订单明细 {orderDetail.ProductCode} 未完成: 订单总数量={orderTotal}, 已交付总数量={deliveredTotal} (订单:{orderDetail.OrderQuantity.GetValueOrDefault()} + 赠品:{orderDetail.GiftQuantity.GetValueOrDefault()} + 退货:{returnQuantity} = 已交付:{orderDetail.DeliveredQuantity.GetValueOrDefault()} + 已交付赠品:{orderDetail.DeliveredGiftQuantity.GetValueOrDefault()} + 销退出货:{orderDetail.Xtch.GetValueOrDefault()})");
                            // One open line already decides Over = 0, so the remaining lines are
                            // not checked.
                            break;
                        }
                    }

                    // 只更新销售订单主表
                    var overValue = isAllCompleted ? 1m : 0m;

                    // 只更新匹配该OrderType和OrderNo的销售订单主表
                    var updateResult = db.Updateable<MesSalesOrder>()
                        .SetColumns(it => it.Over == overValue)
                        .Where(it => it.OrderId == orderInfo.OrderNo && it.OrderType == orderInfo.OrderType)
                        .ExecuteCommand();

                    // A result of 0 means no header matched the OrderId and OrderType, and only a
                    // console line records it.
                    if (updateResult > 0)
                    {
                        Console.WriteLine($"成功更新销售订单 {orderInfo.OrderType}-{orderInfo.OrderNo} 的over状态为{overValue} ({(isAllCompleted ? "已完成" : "未完成")})");
                    }
                    else
                    {
                        Console.WriteLine($"未找到销售订单 {orderInfo.OrderType}-{orderInfo.OrderNo}，跳过更新");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failure part way through can leave earlier
                // orders updated and later ones not.
                Console.WriteLine($"更新销售订单over状态时发生错误: {ex.Message}");
                // 不影响退货通知单的保存操作
            }
        }

        /// <summary>
        /// 删除退货通知单后更新销售订单的over状态
        /// </summary>
        /// <param name="db">数据库连接</param>
        /// <param name="deletedReturnDetails">已删除的退货通知单详情</param>
        private void UpdateSalesOrderOverStatusAfterDelete(SqlSugarScope db, List<MesReturnwareDetails> deletedReturnDetails)
        {
            // Uses the same calculation as UpdateSalesOrderOverStatus, but the orders come from
            // rows that have already been deleted, so their quantities no longer appear in the
            // returnQuantity sums.
            try
            {
                // 获取所有涉及的销售订单（通过OrderType和OrderNo判断是否为销售订单）
                var salesOrderDetails = deletedReturnDetails
                    .Where(detail => !string.IsNullOrEmpty(detail.OrderNo) && !string.IsNullOrEmpty(detail.OrderType))
                    .Select(detail => new { OrderNo = detail.OrderNo, OrderType = detail.OrderType })
                    .Distinct()
                    .ToList();

                foreach (var orderInfo in salesOrderDetails)
                {
                    // 重新计算该销售订单明细的状态（退货已删除，状态将重新计算）
                    var orderDetails = db.Queryable<MesSalesOrderDetail>()
                        .Where(it => it.OrderId == orderInfo.OrderNo && it.OrderType == orderInfo.OrderType)
                        .ToList();

                    if (!orderDetails.Any())
                    {
                        Console.WriteLine($"未找到销售订单明细 {orderInfo.OrderType}-{orderInfo.OrderNo}，跳过更新");
                        continue;
                    }

                    // 检查每个订单明细是否完成（使用与退货通知单审核时相同的逻辑）
                    var isAllCompleted = true;
                    // The stored returns are summed again here, so the deleted notice's lines no
                    // longer count for any sales order.
                    foreach (var orderDetail in orderDetails)
                    {
                        // 计算该产品的退货总数量，使用完整的联合条件进行匹配
                        var returnQuantity = db.Queryable<MesReturnwareDetails>()
                            .Where(detail => detail.OrderType == orderDetail.OrderType 
                                          && detail.OrderNo == orderDetail.OrderId 
                                          && detail.OrderNumber == orderDetail.OrderNumber 
                                          && detail.ItemNo == orderDetail.ProductCode)
                            .ToList()
                            .Sum(x => x.Quantity.GetValueOrDefault() + x.ActualQuantity.GetValueOrDefault());

                        // 检查是否完成：订单总数量 = 已交付总数量
                        // 使用decimal类型比较，确保精度处理正确
                        decimal orderTotal = orderDetail.OrderQuantity.GetValueOrDefault() + orderDetail.GiftQuantity.GetValueOrDefault() + returnQuantity;
                        // For example, with OrderQuantity 100, delivered 100 and Xtch 5, returns
                        // of 5 had made 105 = 105. After the notice is deleted, returns are 0,
                        // which gives 100 against 105, so Over is set to 0.
                        decimal deliveredTotal = orderDetail.DeliveredQuantity.GetValueOrDefault() + orderDetail.DeliveredGiftQuantity.GetValueOrDefault() + orderDetail.Xtch.GetValueOrDefault();
                        
                        if (orderTotal != deliveredTotal)
                        {
                            isAllCompleted = false;
                            Console.WriteLine($"删除退货通知单后，订单明细 {orderDetail.ProductCode} 未完成: 订单总数量={orderTotal}, 已交付总数量={deliveredTotal} (订单:{orderDetail.OrderQuantity.GetValueOrDefault()} + 赠品:{orderDetail.GiftQuantity.GetValueOrDefault()} + 退货:{returnQuantity} = 已交付:{orderDetail.DeliveredQuantity.GetValueOrDefault()} + 已交付赠品:{orderDetail.DeliveredGiftQuantity.GetValueOrDefault()} + 销退出货:{orderDetail.Xtch.GetValueOrDefault()})");
                            break;
                        }
                    }

                    // 只更新销售订单主表
                    var overValue = isAllCompleted ? 1m : 0m;

                    // 只更新匹配该OrderType和OrderNo的销售订单主表
                    var updateResult = db.Updateable<MesSalesOrder>()
                        .SetColumns(it => it.Over == overValue)
                        .Where(it => it.OrderId == orderInfo.OrderNo && it.OrderType == orderInfo.OrderType)
                        .ExecuteCommand();

                    // As in the save path, 0 updated rows only produces a console line.
                    if (updateResult > 0)
                    {
                        Console.WriteLine($"删除退货通知单后，成功更新销售订单 {orderInfo.OrderType}-{orderInfo.OrderNo} 的over状态为{overValue} ({(isAllCompleted ? "已完成" : "未完成")})");
                    }
                    else
                    {
                        Console.WriteLine($"删除退货通知单后，未找到销售订单 {orderInfo.OrderType}-{orderInfo.OrderNo}，跳过更新");
                    }
                }
            }
            catch (Exception ex)
            {
                // Swallowed like the save-path version, so Delete and UpdateData still return
                // true.
                Console.WriteLine($"删除退货通知单后更新销售订单over状态时发生错误: {ex.Message}");
                // 不影响退货通知单的删除操作
            }
        }
        
        /// <summary>
        /// 删除退货检验单
        /// </summary>
        /// <param name="db">数据库连接</param>
        /// <param name="returnType">退货类型</param>
        /// <param name="returnNo">退货单号</param>
        private void DeleteInspectionOrder(SqlSugarScope db, string returnType, string returnNo)
        {
            // Calls SP_DEL_RETURN_INSP through the same parameter pattern as generation. Any
            // error, including a null or non-numeric P_RESULT, is logged and not rethrown.
            try
            {
                // Null keys are passed as empty strings, as in GenerateInspectionOrder.
                var pReturnType = new SugarParameter("P_RETURN_TYPE", returnType ?? "");
                var pReturnNo = new SugarParameter("P_RETURN_NO", returnNo ?? "");
                var pResult = new SugarParameter("P_RESULT", null, true);
                var pMessage = new SugarParameter("P_MESSAGE", null, true);
                var result = db.Ado.ExecuteCommand("BEGIN SP_DEL_RETURN_INSP(:P_RETURN_TYPE,:P_RETURN_NO,:P_RESULT,:P_MESSAGE); END;", new[] { pReturnType, pReturnNo, pResult, pMessage });
                
                // P_RESULT arrives as a string and is parsed before the check below; a value other
                // than 1 is only logged as a warning.
                var result1 = int.Parse((string)pResult.Value);
                var message = pMessage.Value == DBNull.Value ? string.Empty : (string)pMessage.Value;
                if (result1 != 1) Console.WriteLine("删除检验单警告: " + message);
                else Console.WriteLine("删除检验单成功: " + message);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"删除检验单时发生错误: {ex.Message}");
                // 不影响退货通知单的删除操作
            }
        }

        /// <summary>
        /// One details manager is created with each MesReturnwareManager; SaveOrUpdateData uses it
        /// to insert the mapped lines.
        /// </summary>
        private readonly MesReturnwareDetailsManager ReturnwareDetailsManager = new MesReturnwareDetailsManager();
    }
}
