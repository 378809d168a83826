/*
 * Manages outbound slips stored in MES_INV_ITEM_OUTS, with their item lines and scanned barcode
 * details, through SqlSugar queries, raw Oracle SQL and one stored procedure, always for factory
 * and company "1000". SaveCombination inserts a header and then its lines, and reads the lines
 * back through GetItems. Validate, Audit and DeApprove check a slip and then change its status
 * through the shared private Update. ScanCode checks one barcode against stock and the slip, calls
 * the procedure, then compares line totals with scanned totals. The message methods build
 * MessageCenter rows whose form-encoded Data carries the ERP payload, and
 * GetProductionErpParameters requires the slip to be unaudited when it runs.
 */
using Kingdee.CDP.WebApi.SDK;
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.util;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection.Emit;
using DbType = System.Data.DbType;

namespace MES.Service.service.Warehouse
{
    public partial class MesInvItemOutsManager : Repository<MesInvItemOuts>
    {
        #region 生产领料
        /// <summary>
        /// 生产领料分页数据
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>list</returns>
        public List<MesInvItemOuts> GetProductionPickPage(WarehouseQuery query)
        {
            // The depot join supplies only DepotName. Rows are fixed to bill type 200, transaction
            // 201, factory and company "1000" and IsVisual 1, and the status and id filters apply
            // only when those query values are non-null.
            return Db.Queryable<MesInvItemOuts, MesDepots>((a, o) => new JoinQueryInfos(JoinType.Left, o.DepotCode == a.DepotCode && o.Company == a.Company && o.Factory == a.Factory))
                .Where((a, o) => a.BillTypeId == 200 && a.TransactionNo == 201 && a.Factory == "1000" && a.Company == "1000" && a.IsVisual == 1)
                .WhereIF(query.status != null, (a, o) => a.Status == query.status)
                .WhereIF(query.id != null, (a, o) => a.Id == query.id)
                .Select((a, o) => new MesInvItemOuts
                {
                    Id = a.Id,
                    Sapstatus = a.Sapstatus,
                    OutDate = a.OutDate,
                    CheckDate = a.CheckDate,
                    BoardItem = a.BoardItem,
                    WorkNo = a.WorkNo,
                    OutPart = a.OutPart,
                    PbillNo = a.PbillNo,
                    OutType = a.OutType,
                    CreateBy = a.CreateBy,
                    Status = a.Status,
                    CheckUser = a.CheckUser,
                    ItemOutNo = a.ItemOutNo,
                    DepotName = o.DepotName,
                })
                .ToPageList(query.PageIndex, query.Limit);
        }

        /// <summary>
        /// 生产领料详情
        /// </summary>
        /// <returns></returns>
        public MaterialReceipt GetProductionPick(WarehouseQuery query)
        {
            // An empty MaterialReceipt is returned when id is null or no header matches, so
            // callers get null parts rather than an exception.
            MaterialReceipt materialReceipt = new MaterialReceipt();
            if (query.id != null)
            {
                // Reusing the page query means a slip outside bill type 200 and transaction 201
                // counts as not found, and the query's PageIndex and Limit still apply to the
                // lookup.
                List<MesInvItemOuts> warehousesList = GetProductionPickPage(query);
                if (warehousesList.Count <= 0)
                {
                    return materialReceipt;
                }
                //订单主单
                materialReceipt.ItemOuts = warehousesList[0];
                //物料单身
                materialReceipt.ItemsList = getProductionItemsList(query);
                //物料单颜色
                materialReceipt.InvItemoutCDetails = GetProductionDetails(query);
            }
            return materialReceipt;
        }

        /// <summary>
        /// Rows come from the item lines of one slip; the item and unit joins only add display
        /// names.
        /// </summary>
        private List<MesInvItemOutItems> getProductionItemsList(WarehouseQuery query)
        {
            // The unit join compares the unit Id, converted to text, with the item's ItemUnit, and
            // the unit's Fname replaces ItemUnit in each returned row.
            return Db.Queryable<MesInvItemOutItems, MesItems, MesUnit>(
        (b, c, u) => new JoinQueryInfos(
            JoinType.Left, b.ItemNo == c.ItemNo && b.Company == c.Company && b.Factory == c.Factory,
            JoinType.Left, u.Id.ToString() == c.ItemUnit)
    )
    .Where((b, c, u) => b.ItemOutId == query.id)
    .Select((b, c, u) => new MesInvItemOutItems()
    {
        Id = b.Id,
        ItemOutId = b.ItemOutId,
        ItemNo = b.ItemNo,//物料号
        Quantity = b.Quantity,//数量
        DepotCode = b.DepotCode,
        DepotSectionCode = b.DepotSectionCode,
        TaskNo = b.TaskNo,
        Remark = b.Remark,
        ItemName = c.ItemName,
        ItemModel = c.ItemModel,
        ItemUnit = u.Fname
    })
    .ToList();
        }

        /// <summary>
        /// Lists every scanned detail row of the slip whose id is query.id, adding the item name
        /// and model and the depot name through left joins, without paging.
        /// </summary>
        private List<MesInvItemOutCDetails> GetProductionDetails(WarehouseQuery query)
        {
            return Db.Queryable<MesInvItemOutCDetails, MesItems, MesDepots>(
        (b, c, d) => new JoinQueryInfos(
            JoinType.Left, b.ItemNo == c.ItemNo && b.Company == c.Company && b.Factory == c.Factory,
            JoinType.Left, d.DepotCode == b.DepotCode && d.Company == b.Company && d.Factory == b.Factory)
    )
    .Where((b, c, d) => b.ItemOutId == query.id)
    .Select((b, c, d) => new MesInvItemOutCDetails()
    {
        ForceOutFlag = b.ForceOutFlag,//强制出库标识
        DepotSectionCode = b.DepotSectionCode,//库位
        ItemNo = b.ItemNo,//物料号
        Quantity = b.Quantity,//数量
        ItemBarcode = b.ItemBarcode,//物料箱号
        ItemName = c.ItemName,
        ItemModel = c.ItemModel,
        DepotName = d.DepotName,
        DepotCode = b.DepotCode
    })
    .ToList();
        }

        /// <summary>
        /// 扫描条码
        /// </summary>
        /// <param name="query">bill_no barcode</param>
        /// <returns></returns>
        public bool ScanCode(WarehouseQuery query)
        {
            // These two values pick the only kind of slip this method accepts, and both are also
            // interpolated into the remaining-quantity SQL below.
            decimal billTypeId = 200;
            decimal transactionNo = 203;
            // A barcode counts as already scanned when any detail row has the same barcode and a
            // TaskNo equal to the bill number.
            if (Db.Queryable<MesInvItemOutCDetails>().Where(a => a.ItemBarcode == query.barcode && a.TaskNo == query.billNo).Count() > 0)
            {
                throw new Exception("条码重复扫描，请核对！");
            }
            // The stock row must have a positive quantity, so a barcode whose stock is used up
            // reports the same error as one that does not exist.
            MesInvItemStocks mesInvItemStocks = Db.Queryable<MesInvItemStocks>().Where(a => a.ItemBarcode == query.barcode && a.Quantity > 0).Single();
            if (mesInvItemStocks == null)
            {
                throw new Exception(query.barcode + "库存中无此条码，请核对！");
            }

            // The header must match the bill number and both fixed values, so a bill number of
            // another slip kind is reported as missing.
            MesInvItemOuts mesInvItemOuts = Db.Queryable<MesInvItemOuts>().Where(d => d.ItemOutNo == query.billNo && d.BillTypeId == billTypeId && d.TransactionNo == transactionNo).Single();
            if (mesInvItemOuts == null)
            {
                throw new Exception("出库单  " + query.billNo + " 不存在，请确认！");
            }



            // A null status is treated like 0, so only slips with a set non-zero status pass.
            if (mesInvItemOuts.Status == null || mesInvItemOuts.Status == 0)
            {
                throw new Exception("出库单  " + query.billNo + "未审核");
            }

            // Only an Nflag of exactly 1 blocks scanning; null or 0 passes.
            if (mesInvItemOuts.Nflag == 1)
            {
                throw new Exception("出库单  " + query.billNo + "已经推送，无法重复推送");
            }

            // A null depot becomes "0" on either side, so a header and a stock row that both lack
            // a depot compare equal and pass.
            string divi5 = mesInvItemOuts.DepotCode ?? "0";
            string divi6 = mesInvItemStocks.DepotsCode ?? "0";

            if (!divi5.Equals(divi6))
            {
                throw new Exception($"002[条码仓库{divi6}与申请仓库{divi5}不一致，请核对！");
            }
            //校验库存正确性
            var Quantity = mesInvItemStocks.Quantity;
            // Remaining = sum of QUANTITY minus sum of TL_QTY over lines of this bill with the
            // barcode's item, counting only headers with status 1 and Nflag 0. NVL turns an empty
            // result into 0. Example: lines of 100 with TL_QTY 30 leave 70, so a barcode holding
            // 80 is rejected.
            string lyQtySql = @$"select nvl(SUM(S.QUANTITY),0) - nvl(SUM(S.TL_QTY),0)
                  from MES_INV_ITEM_OUT_ITEMS S
                  LEFT JOIN mes_inv_item_outs d
                    ON S.ITEM_OUT_ID = D.ID
                 where d.item_out_no = :billNo
                   and d.bill_type_id = {billTypeId}
                   and d.transaction_no = {transactionNo}
                   AND S.item_no = :itemNo
                   and nvl(d.status, 0) = 1
                   and nvl(d.nflag, 0) = 0";
            // The bill number and item number are bound as parameters; only the two fixed numbers
            // are placed into the SQL text.
            decimal remainingQty = Db.Ado.SqlQuerySingle<decimal>(lyQtySql,
                new SugarParameter("billNo", query.billNo),
                new SugarParameter("itemNo", mesInvItemStocks.ItemNo));
            if (remainingQty < Quantity)
            {
                throw new Exception("请确认发料数量");
            }

            try
            {
                // Both output parameters must be registered before the call so their Value can be
                // read after it returns.
                SugarParameter C_RESULT  = new SugarParameter("C_RESULT", null, DbType.Int32, ParameterDirection.Output, 4000);
                SugarParameter MSG = new SugarParameter("MSG", null, DbType.String, ParameterDirection.Output, 4000);

                List<SugarParameter> parameters = new List<SugarParameter>
                {
                    new SugarParameter("p_item_barcode", query.barcode, DbType.String, ParameterDirection.Input),
                    new SugarParameter("p_bill_no", query.billNo, DbType.String, ParameterDirection.Input),
                    new SugarParameter("pi_factory", "1000", DbType.String, ParameterDirection.Input),
                    new SugarParameter("pi_company", "1000", DbType.String, ParameterDirection.Input),
                    new SugarParameter("c_user", query.userName, DbType.String, ParameterDirection.Input),
                    C_RESULT,
                    MSG
                };
                
                // The anonymous PL/SQL block binds parameters by name, so the colon names must
                // match the SugarParameter names.
                Db.Ado.ExecuteCommand("BEGIN MES_CG_UPDATE_BARCODES(:p_item_barcode, :p_bill_no, :pi_factory, :pi_company, :c_user, :C_RESULT, :MSG); END;", parameters.ToArray());

                string C_R_SULT = C_RESULT.Value?.ToString();
                string msgResult = MSG.Value?.ToString();

                // Only the text "1" counts as failure. A null or any other result goes on to the
                // totals check, and the MSG text is not passed to the caller.
                if ("1".Equals(C_R_SULT))
                {
                    throw new Exception("条码扣除失败");
                }
            }
            catch (Exception ex)
            {
                // Every failure in the call, including the one thrown just above, is rethrown as a
                // plain Exception that carries only the message text.
                throw new Exception(ex.Message);
            }
            decimal? totalScannedQuantity = 0;
            decimal? requestedQuantity = 0;

            //需求数量合计
            string soSql = @$"
                SELECT SUM(C.QUANTITY) AS SQ_QTY, SUM(D.QUANTITY_OK) AS OK_QTY
                FROM MES_INV_ITEM_OUT_ITEMS C
                LEFT JOIN (
                    SELECT ITEM_OUT_ID, ITEM_NO, PBILL_NO, RK_NO, SUM(QUANTITY) AS QUANTITY_OK
                    FROM MES_INV_ITEM_OUT_C_DETAILS
                    GROUP BY ITEM_OUT_ID, ITEM_NO, PBILL_NO, RK_NO
                ) D
                ON D.ITEM_OUT_ID = C.ITEM_OUT_ID
                AND D.ITEM_NO = C.ITEM_NO
                AND D.RK_NO = C.RK_NO
                AND NVL(C.PBILL_NO, '0') = NVL(D.PBILL_NO, '0')
                WHERE C.ITEM_OUT_ID = {mesInvItemOuts.Id}";

            // SQ_QTY sums the slip's line quantities, and OK_QTY sums scanned detail quantities
            // grouped per item, RK_NO and PBILL_NO. PBILL_NO is compared with nulls mapped to '0',
            // and the slip Id is interpolated into the SQL.
            var result = Db.Ado.SqlQuerySingle<dynamic>(soSql);

            // totalScannedQuantity receives SQ_QTY, the line total, and requestedQuantity receives
            // OK_QTY, the scanned total. A null result leaves both null.
            totalScannedQuantity = result?.SQ_QTY;
            requestedQuantity = result?.OK_QTY;

            // Example: lines totalling 100 with 120 scanned gives 100 < 120 and throws. With 60
            // scanned nothing is thrown and the method returns false.
            if (totalScannedQuantity < requestedQuantity)
            {
                throw new Exception("扫描数量超过申请数量,请重新扫描！");
            }
            // Returns true only when the line total equals the scanned total, for example 100 and
            // 100. Two null totals also compare equal.
            return totalScannedQuantity == requestedQuantity;

        }


        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool Audit(WarehouseQuery query)
        {
            // Validate throws on the first failed check, so the status is written only when every
            // check passes. Validate looks up the slip by billNo while Update targets id, so both
            // must name the same slip.
            Validate(query);
            query.status = 1;
            return Update(query);
        }


        /// <summary>
        /// 设置推送
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool SetNFlag(WarehouseQuery query)
        {
            // Sets Nflag to 1 on every row carrying the bill number and returns true when at least
            // one row changed.
            return Db.Updateable<MesInvItemOuts>()
                .SetColumns(s => s.Nflag == 1)
                .Where(s => s.ItemOutNo == query.billNo)
                .ExecuteCommand() > 0;
        } 
        #endregion


        /// <summary>
        /// 反审核
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool DeApprove(WarehouseQuery query)
        {
            // Writes status 0 through Update, which also overwrites CheckUser and CheckDate with
            // the current user and time rather than clearing them.
            query.date = null;
            query.status = 0;
            return Update(query);
        }

        /// <summary>
        /// 审核
        /// </summary>
        private bool Update(WarehouseQuery entity)
        {
            // A null user name is recorded as "system". Update writes the status, the checking
            // user and the current time to the row whose Id equals entity.id, and returns true
            // when any row changed.
            string userName = entity.userName ?? "system";
            return Db.Updateable<MesInvItemOuts>()
                .SetColumns(s => s.Status == entity.status)
                .SetColumns(s => s.CheckUser == userName)
                .SetColumns(s => s.CheckDate == DateTime.Now)
                .Where(s => s.Id == entity.id)
                .ExecuteCommand() > 0;
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="query"></param>
        public void Validate(WarehouseQuery query)
        {
            // The header is found by bill number alone, with no bill type or transaction filter.
            MesInvItemOuts mesInvItemOuts = Db.Queryable<MesInvItemOuts>().Where(o => o.ItemOutNo == query.billNo).Single();
            if (mesInvItemOuts == null)
            {
                throw new Exception("没找到" + query.billNo + " 对应的采购退货单，请检查");
            }
            // The lines are loaded once and then reused by both check loops below.
            List<MesInvItemOutItems> items = Db.Queryable<MesInvItemOutItems>().Where(o => o.ItemOutId == mesInvItemOuts.Id).ToList();

            //查看子表当前申请数量是否大于剩余可退数量
            string SQL = string.Empty;

            // For each line the SQL finds the quantity still returnable: the inbound sum from
            // MES_INV_ITEM_IN_C_ITEMS matched on item, work line, EBELN = PBILL_NO and BILL_NO =
            // RK_NO, minus the quantity of every outbound line with the same key on any slip, this
            // one included. Example: 50 received and 60 requested across slips gives -10 and
            // fails.
            foreach (var item in items)
            {
                SQL = $@"SELECT NVL(s1.RK_QTY, 0) - NVL(KT_QTY, 0) KT_QTY --剩余可退
            FROM MES_INV_ITEM_OUT_ITEMS C
            LEFT JOIN (SELECT SUM(QUANTITY) KT_QTY,
                              ITEM_NO,
                              PBILL_NO,
                              RK_NO,
                              WORK_LINE
                         FROM MES_INV_ITEM_OUT_ITEMS
                        GROUP BY ITEM_NO, PBILL_NO, WORK_LINE,RK_NO) U
              ON U.ITEM_NO = C.ITEM_NO
             AND U.WORK_LINE = C.WORK_LINE
             AND U.PBILL_NO = C.PBILL_NO
             AND U.RK_NO = C.RK_NO
            LEFT JOIN (SELECT SUM(QUANTITY) RK_QTY,
                              ITEM_NO,
                              EBELN,
                              WORK_LINE,BILL_NO
                         FROM MES_INV_ITEM_IN_C_ITEMS
                        GROUP BY ITEM_NO, EBELN, WORK_LINE,BILL_NO) s1
              ON S1.ITEM_NO = C.ITEM_NO
             AND S1.WORK_LINE = C.WORK_LINE
             AND S1.EBELN = C.PBILL_NO
                AND S1.BILL_NO = C.RK_NO
           WHERE C.ID = {item.Id}";
                // Only the first returned value is checked, and only a negative value rejects the
                // line.
                List<decimal> lst = Db.Ado.SqlQuery<decimal>(SQL);
                if (lst != null && lst[0] < 0)
                {
                    throw new Exception($"采购订单：{item.PbillNo}，行：{item.WorkLine}，物料：{item.ItemNo} 申请数量大于剩余可收数量");
                }
                //验证 相同的采购单号  采购单行 物料，且在不同的行的情况
                if (Db.Queryable<MesInvItemOutItems>().Where(s1 => s1.ItemNo == item.ItemNo && s1.WorkLine == item.WorkLine && s1.PbillNo == item.PbillNo && s1.ItemOutId == mesInvItemOuts.Id && s1.RkNo == item.RkNo).Count() > 1)
                {
                    // The line itself is one of the matching rows, so a count above one means
                    // another line on this slip has the same item, work line, purchase bill and
                    // RK_NO.
                    throw new Exception($"采购订单：{item.PbillNo}，行：{item.WorkLine}，物料：{item.ItemNo}重复请删除其中一条数据");
                }
            }
            //检查库位是否存在
            if (string.IsNullOrEmpty(mesInvItemOuts.DepotCode))
            {
                // Checked after the line loop, so a quantity or duplicate error is reported ahead
                // of a missing depot.
                throw new Exception("仓库编码为空，请检查");
            }

            //检查供应商是否存在于系统中
            if (!Db.Queryable<MesSupplier>().Any(supplier => supplier.SuppNo == mesInvItemOuts.SuppNo))
            {
                // The header's supplier number must exist in MesSupplier before each line's
                // supplier is compared with it.
                throw new Exception("供应商编码 " + mesInvItemOuts.SuppNo + " 在系统中不存在，请检查");
            }

            //检查子表每天采购订单的供应商与主表供应商是否一致
            foreach (var item in items)
            {
                // Each line's purchase bill is matched to a MesRohIn row, whose Supplier is joined
                // to the supplier Id converted to text. The SuppNo found must equal the header's,
                // and the line's FType and DepotCode must also equal the header's. SaveCombination
                // copies these values from the header, so lines created there pass the last two
                // checks.
                var supp_no = Db.Queryable<MesRohIn, MesSupplier>((roh, supp) => new JoinQueryInfos(JoinType.Left, roh.Supplier == supp.Id.ToString())).Where((roh, supp) =>roh.BillNo == item.PbillNo).Select((roh, supp) => supp.SuppNo).Single();
                if (supp_no == null)
                {
                    throw new Exception("子表行供应商编码 " + supp_no + " 在系统中未找到");
                }
                if (mesInvItemOuts.SuppNo != supp_no)
                {
                    throw new Exception($"子表采购订单行的供应商编码 {supp_no} 与主表供应商编码 {mesInvItemOuts.SuppNo} 不一致，请检查");
                }
                //明天采购订单行的委外类型是否与主表序列一致
                if (item.FType != (decimal?)mesInvItemOuts.FType)
                {
                    throw new Exception($"子表委外类型：{item.FType}，与主表委外类型：{mesInvItemOuts.FType}，不一致，请检查");
                }
                if (item.DepotCode != mesInvItemOuts.DepotCode)
                {
                    throw new Exception($"子表仓库编码：{item.DepotCode} 与主表仓库编码：{mesInvItemOuts.DepotCode}，不一致，请检查");
                }
            }
        }


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public OutItemDto SaveCombination(OutItemDto dto)
        {
            // Whatever the caller sent, the status and flag fields become 0, IsVisual 1,
            // TransactionNo 203 and factory and company "1000". BillTypeId stays as supplied.
            int termination = 1;
            int TransactionNo = 203;
            dto.Form.Status = 0;
            dto.Form.BoardFlag = 0;
            dto.Form.Sapstatus = 0;
            dto.Form.OutStatus = 0;
            dto.Form.ItemFlag = 0;
            dto.Form.IsVisual = termination;
            dto.Form.TransactionNo = TransactionNo;
            dto.Form.Factory = "1000";
            dto.Form.Company = "1000";
            // ExecuteReturnIdentity returns the new header key, and a value of zero or less is
            // treated as a failed insert.
            int res = Db.Insertable<MesInvItemOuts>(dto.Form).ExecuteReturnIdentity();
            if (res <= 0)
            {
                throw new Exception("插入错误");
            }
            dto.Form.Id = res;
            //主表新增后 子表ID使用主表ID
            dto.SaveItems.ForEach(s =>
            {
                // Each line takes the new header id and copies the header's depot, FType, creator
                // and create date, which Validate later requires to match the header.
                s.ItemOutId = res;
                s.Factory = "1000";
                s.Company = "1000";

                s.Status = 0;
                s.DepotCode = dto.Form.DepotCode;
                s.FType = dto.Form.FType;
                s.CreateBy = dto.Form.CreateBy;
                s.CreateDate = dto.Form.CreateDate;
            });
            // Only a negative count is treated as failure, so saving with an empty line list
            // succeeds.
            int resItem = Db.Insertable<MesInvItemOutItems>(dto.SaveItems).ExecuteCommand();
            if (resItem < 0)
            {
                throw new Exception("插入错误");
            }
            WarehouseQuery query = new WarehouseQuery
            {
                id = res
            };
            // The lines are read back through GetItems so the returned dto includes computed
            // columns such as KT_QTY.
            dto.SelectItems = GetItems(query);
            return dto;
        }










        /// <summary>
        /// 获取主表数据
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>list</returns>
        public List<MesInvItemOuts> GetPage(WarehouseQuery query)
        {
            // Left joins add the depot name, the supplier name and the creator and checker names;
            // both user joins match on Fcode. A null or non-positive id and an empty bill number
            // apply no filter, and no bill type filter is used, so every slip kind can appear.
            return Db.Queryable<MesInvItemOuts, MesDepots, MesSupplier, SysUser, SysUser>((a, e, i, u1, u3) => new JoinQueryInfos(JoinType.Left, a.DepotCode == e.DepotCode && a.Factory == e.Factory && a.Company == e.Company, JoinType.Left, a.SuppNo == i.SuppNo, JoinType.Left, a.CreateBy == u1.Fcode, JoinType.Left, a.CheckUser == u3.Fcode))
                .WhereIF(query.id > 0, (a, e, i, u1, u3) => a.Id == query.id)
                  .WhereIF(!string.IsNullOrEmpty(query.billNo), (a, e, i,u1,u3) => a.ItemOutNo == query.billNo)
                .Select((a, e, i, u1, u3) => new MesInvItemOuts()
                {
                    Id = a.Id,
                    DepotCode = a.DepotCode,
                    Fmrmode = a.Fmrmode,
                    CheckDate = a.CheckDate,
                    CheckUser = a.CheckUser,
                    States = a.States,
                    Reason = a.Reason,
                    Remark = a.Remark,
                    Nflag = a.Nflag,
                    FType = a.FType,
                    SuppNo = a.SuppNo,
                    DepotName = e.DepotName,
                    SuppName = i.SuppName,
                    CreateByFname = u1.Fname,
                    CheckUserFname = u3.Fname,
                    CreateDate = a.CreateDate,
                    CreateBy = a.CreateBy,
                    Status = a.Status,
                    ItemOutNo = a.ItemOutNo
                }).ToPageList(query.PageIndex, query.Limit);
        }


        /// <summary>
        /// 扫码获取
        /// </summary>
        /// <param name="query">条件</param>
        /// <returns>list</returns>
        public List<MesInvItemOutCDetails> GetScanBarcode(WarehouseQuery query)
        {
            // Same shape as GetProductionDetails, plus a left join on the barcode table that
            // supplies each detail's Unit.
            return Db.Queryable<MesInvItemOutCDetails, MesInvItemBarcodes, MesItems, MesDepots>(
        (b, bar, c, d) => new JoinQueryInfos(
            JoinType.Left, b.ItemBarcode == bar.ItemBarcode,
            JoinType.Left, b.ItemNo == c.ItemNo && b.Company == c.Company && b.Factory == c.Factory,
            JoinType.Left, b.DepotCode == d.DepotCode && b.Company == d.Company && b.Factory == d.Factory)
    )
    .Where((b, bar, c, d) => b.ItemOutId == query.id)
    .Select((b, bar, c, d) => new MesInvItemOutCDetails()
    {
        Quantity = b.Quantity,
        DepotSectionCode = b.DepotSectionCode,
        DepotCode = b.DepotCode,
        ItemNo = b.ItemNo,
        ItemBarcode = b.ItemBarcode,
        ItemName = c.ItemName,
        ItemModel = c.ItemModel,
        DepotName = d.DepotName,
        Unit = bar.Unit
    })
    .ToList();
        }



        /// <summary>
        /// 获取单身
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>list</returns>
        public List<MESInvItemOutItems> GetItems(WarehouseQuery query)
        {
            // With no id the filter stays a no-op, so every line in the table is returned.
            // Otherwise the id is concatenated into the SQL as a quoted string.
            string where = "and 1=1";
            if (query.id != null)
            {
                where = "and ITEM_OUT_ID = '" + query.id.ToString() + "'";
            }
            // KT_QTY is the inbound sum from mes_inv_item_in_c_details minus the quantity of all
            // outbound lines with the same item, work line, purchase bill and RK_NO. K, H and Q
            // add CGB014 and the purchaser's staff name. R keeps at most one row because of ROWNUM
            // = 1 and joins on item number only. The inner join to MES_ITEMS drops lines whose
            // item is not in MES_ITEMS.
            string sql = @$"select * from (
        SELECT C.REMARK, C.PBILL_NO, C.ITEM_OUT_ID, C.RK_QTY,
               C.TL_QTY, C.WORK_LINE, C.QUANTITY, C.ITEM_NO,
               NVL(s1.RK_QTY, 0) - NVL(KT_QTY, 0) KT_QTY,
               R.DEPOT_SECTION_CODE, S.ITEM_MODEL, S.ITEM_NAME,
               K.CGB014, Q.STAFF_NAME, R.DEPOT_CODE
        FROM MES_INV_ITEM_OUT_ITEMS C JOIN MES_ITEMS S ON C.ITEM_NO = S.ITEM_NO
                 LEFT JOIN (SELECT SUM(QUANTITY) KT_QTY, ITEM_NO, PBILL_NO, WORK_LINE, RK_NO
                            FROM MES_INV_ITEM_OUT_ITEMS
                            GROUP BY ITEM_NO, PBILL_NO, WORK_LINE, RK_NO) U
                           ON U.ITEM_NO = C.ITEM_NO AND U.WORK_LINE = C.WORK_LINE
                               AND U.PBILL_NO = C.PBILL_NO AND U.RK_NO = C.RK_NO
                 LEFT JOIN (SELECT SUM(QUANTITY) RK_QTY, ITEM_NO, EBELN, WORK_LINE, BILL_NO
                            FROM mes_inv_item_in_c_details
                            GROUP BY ITEM_NO, EBELN, WORK_LINE, BILL_NO) s1
                           ON S1.ITEM_NO = C.ITEM_NO AND S1.WORK_LINE = C.WORK_LINE
                               AND S1.EBELN = C.PBILL_NO AND S1.BILL_NO = C.RK_NO
                 LEFT JOIN MES_ROH_IN_DATA K
                           ON K.BILL_NO = C.PBILL_NO AND C.WORK_LINE = K.PURCHASE_ORDER_LINE_NUMBER
                 left join MES_ROH_IN H on H.BILL_NO = K.BILL_NO
                 left join MES_STAFF Q on H.PURCHASER = Q.STAFF_NAME
                 LEFT JOIN MES_SUPPLIER T ON H.SUPPLIER = T.ID
                 LEFT JOIN (select *
                            from (SELECT row_number() over (partition by DEPOT_CODE, ITEM_NO, EBELN order by CREATE_DATE) rn, DEPOT_CODE, DEPOT_SECTION_CODE, ITEM_NO,
                                         EBELN FROM mes_inv_item_in_c_details
                                  where EBELN is not null)
                            where rn = 1 and ROWNUM = 1) R ON R.ITEM_NO = C.ITEM_NO) where 1=1 {where}";
            return Db.Ado.SqlQuery<MESInvItemOutItems>(sql);
        }







        /// <summary>
        /// 根据条码获取料号信息 物料 库位
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public OutItemDto GetSumItem(WarehouseQuery query)
        {
            // The slip is found by bill number through the base repository, and a missing slip
            // throws before any SQL runs.
            MesInvItemOuts mesQI = base.GetSingle(it => it.ItemOutNo == query.billNo);
            if (mesQI == null)
            {
                throw new Exception("采购退货单不存在");
            }
            // Per line, outstanding = QUANTITY minus scanned quantity matched on item, PBILL_NO
            // and RK_NO, and lines with nothing outstanding are dropped. DEPOT comes from
            // f_get_section_code2 for the slip's depot. QTY is formatted as text with two decimals
            // before the outer SUM. Example: 10 requested and 4 scanned gives "6.00".
            string sql = $@"SELECT DEPOT ,ITEM_NO,ITEM_MODEL,
           ITEM_NAME,QTY FROM (SELECT SUM(QTY) QTY, DEPOT, ITEM_NO, ITEM_MODEL, ITEM_NAME
              FROM (SELECT f_get_section_code2('1000', '1000', b.ITEM_NO, :depotCode) DEPOT,
                           B.ITEM_NO, A.ITEM_MODEL,A.ITEM_NAME,to_char(nvl(b.QUANTITY, 0) - nvl(D.QUANTITY_OK, 0),'FM9999999990.00') QTY
                      FROM MES_INV_ITEM_OUT_ITEMS B LEFT JOIN mes_ITEMS A
                        ON B.ITEM_NO = A.ITEM_NO LEFT JOIN (SELECT ITEM_OUT_ID,
                                       ITEM_NO,PBILL_NO,SUM(QUANTITY) QUANTITY_OK,RK_NO
                                  FROM MES_INV_ITEM_OUT_C_DETAILS
                                 WHERE ITEM_OUT_ID = {mesQI.Id}
                                 GROUP BY ITEM_OUT_ID,ITEM_NO,PBILL_NO,RK_NO) D
                        ON D.ITEM_OUT_ID = B.ITEM_OUT_ID
                       AND D.ITEM_NO = B.ITEM_NO
                       AND D.PBILL_NO = B.PBILL_NO
                       AND D.RK_NO = B.RK_NO
                     WHERE B.ITEM_OUT_ID = {mesQI.Id}
                       AND nvl(b.QUANTITY, 0) - nvl(D.QUANTITY_OK, 0) > 0
                     ORDER BY f_get_section_code2('1000','1000',b.ITEM_NO, :depotCode),
                              A.ITEM_MODEL,A.ITEM_NAME)
             GROUP BY DEPOT, ITEM_NO, ITEM_MODEL, ITEM_NAME)";
            // The depot code is bound as a parameter, and the slip Id is interpolated into the
            // SQL.
            List<InventoryItem> items = Db.Ado.SqlQuery<InventoryItem>(sql, new SugarParameter("depotCode", mesQI.DepotCode));
            // Unlike ScanCode this lookup has no positive-quantity filter. ItemNo and Quantity are
            // filled only when a stock row exists, while SumItem is always set.
            MesInvItemStocks mesInvItemStocks = Db.Queryable<MesInvItemStocks>().Where(a => a.ItemBarcode == query.barcode).Single();
            OutItemDto outItemDto = new OutItemDto();
            outItemDto.SumItem = items;
            if (mesInvItemStocks != null)
            {
                outItemDto.ItemNo = mesInvItemStocks.ItemNo;
                outItemDto.Quantity = mesInvItemStocks.Quantity;
            }
            return outItemDto;
        }

        public List<InventoryItemDetail> SelectMaterials(WarehouseQuery query)
        {
            // Lists inbound detail rows for one supplier whose receipt header BILL_NO starts with
            // Q and CBILL_NO with L, whose remark is the fixed inbound text, and which still have
            // a positive refundable quantity. Refundable = inbound sum minus KT_QTY from outbound
            // lines with the same key, and quantity is the scanned outbound detail sum. Rows are
            // ordered by creation day.
            string sql = $@"select B.WORK_NO, b.work_line,
                               b.item_no, s2.item_name, s2.item_model,
                               sum(b.quantity)                         sum_Quantity,
                               b.unit, b.supp_no,
                               nvl(s1.quantity, 0)                     quantity,
                               sum(b.quantity) - nvl(U.KT_QTY, 0)      Refundable_Quantity,
                               B.cbill_no, B.task_no, A.BILL_NO,
                               to_char(b.CREATE_DATE, 'yyyy-mm-dd') as CREATE_DATE
                        from mes_inv_item_in_c_details b
                                 left join mes_inv_item_ins a on b.item_in_id = a.id
                                 LEFT JOIN (select s.item_no, s.work_line, s.Work_no,
                                                   sum(s.quantity) quantity, S.RK_NO
                                            from mes_inv_item_out_c_details s
                                            group by s.item_no, s.work_line, s.work_no, S.RK_NO) s1
                                           ON NVL(B.work_LINE, '0') = NVL(s1.work_LINE, '0')
                                               and B.work_no = s1.work_no
                                               and B.item_no = s1.item_no
                                               AND B.BILL_NO = S1.RK_NO
                                 LEFT JOIN (SELECT SUM(QUANTITY) KT_QTY, ITEM_NO, PBILL_NO, WORK_LINE, RK_NO
                                            FROM MES_INV_ITEM_OUT_ITEMS
                                            GROUP BY ITEM_NO, PBILL_NO, WORK_LINE, RK_NO) U
                                           ON U.ITEM_NO = B.ITEM_NO
                                               AND U.WORK_LINE = B.WORK_LINE
                                               AND U.PBILL_NO = B.WORK_NO AND U.RK_NO = B.BILL_NO
                                 left join mes_items s2 on b.item_no = s2.item_no
                                 left join purdha da on da.dha001 = b.cbill_no
                        WHERE A.BILL_NO LIKE 'Q%'
                          AND A.CBILL_NO like 'L%'
                        group by b.item_no, b.work_line, b.supp_no, b.remark, s1.quantity, b.unit,
                                 s2.item_name, s2.item_model, da.dha003, B.WORK_NO, B.cbill_no, B.task_no,
                                 to_char(b.CREATE_DATE, 'yyyy-mm-dd'), A.BILL_NO, U.KT_QTY, A.CBILL_NO
                        having b.remark = '采购入库'
                           and sum(b.quantity) - nvl(U.KT_QTY, 0) > 0
                           and b.supp_no = :suppNo
                        order by to_char(b.CREATE_DATE, 'yyyy-mm-dd')";
            // The supplier number comes from query.SuppNo and is bound as a parameter.
            return Db.Ado.SqlQuery<InventoryItemDetail>(sql, new SugarParameter("suppNo", query.SuppNo));
        }

        public string GetMaxItemOutNo()
        {
            // The number is "NTL", eight date digits and a four-digit sequence, so the prefix is
            // eleven characters and Substring(11) leaves the sequence. Example: a current maximum
            // ending in 0007 yields 0008. When no number exists for the day the sequence is 0001.
            string dateStr = DateTime.Now.ToString("yyyyMMdd");
            string head = "NTL" + dateStr;
            string sql = "select max(ITEM_OUT_NO) from MES_INV_ITEM_OUTS where ITEM_OUT_NO like '" + head + "%'";
            string itemOutNo = Db.Ado.SqlQuerySingle<string>(sql);
            string number = "0001";
            if (itemOutNo != null)
            {
                itemOutNo = itemOutNo.Substring(11);
                int seq = Convert.ToInt32(itemOutNo);
                seq++;
                number = seq.ToString().PadLeft(4, '0');
            }
            return "NTL" + dateStr + number;
        }


        #region 报文

        /// <summary>
        /// 审核  变更为创建
        /// </summary>
        /// <param name="query"></param>
        /// <returns>报文</returns>
        public MessageCenter SaveMessageCenter(WarehouseQuery query)
        {
            // The message is built first and then inserted. Id and Pid are set to the new key on
            // the returned object only, and no further update is issued.
            var message = MesToErpParam(query);
            int res = Db.Insertable<MessageCenter>(message).ExecuteReturnIdentity();

            if (res > 0)
            {
                message.Id = res;
                //消息体
                message.Pid = res;
                return message;
            }
            else
            {
                throw new Exception("获取数据失败");
            }
        }

        public MessageCenter MesToErpParam(WarehouseQuery query)
        {
            string data = "";
            string title = "";
            // Type A puts a create payload from GetErpParameters in Data, and type B a delete
            // payload from GetDeApprovePam. Any other type leaves Data and Title empty but still
            // returns a message. The url comes from ProductionErpUrl in settings, and the body is
            // sent as form-urlencoded POST.
            string tableName = "MES_INV_ITEM_OUTS_" + query.Type;
            string pageName = "Warehouse/PurchaseReturn/Add?id=" + query.id.ToString() + "&itemOutNo=" + query.billNo;
            if ("A".Equals(query.Type))
            {
                data = GetErpParameters(query.billNo);
                title = "采购退货单" + query.billNo + "审核";
            }
            else if ("B".Equals(query.Type))
            {
                data = GetDeApprovePam(query.id);
                title = "采购退货单" + query.billNo + "反审核";
            }

            string url = AppsettingsUtility.Settings.ProductionErpUrl;
            MessageCenter message = new MessageCenter
            {
                TableName = tableName,
                Url = url,
                Status = 1,
                CreateBy = query.userName,
                Route = query.billNo,
                Title = title,
                PageName = pageName,
                CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Method = "POST",
                Seq = 1,
                Data = data,
                IsMessage = 0,
                ContentType = "application/x-www-form-urlencoded"
            };
            return message;

        }


        /// <summary>
        /// 反审核 前校验
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool DeApproveBefore(WarehouseQuery query)
        {

            // A missing slip throws. A null Nflag counts as 0, so the method returns true only
            // when the flag holds a non-zero value.
            var itemOut = GetById(query.id);
            if (itemOut == null)
            {
                throw new Exception("出库单不存在");
            }


            if (itemOut.Nflag.GetValueOrDefault() != 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private string GetDeApprovePam(decimal? id)
        {
            // id.Value throws when id is null, and the cast drops any fractional part. The delete
            // payload carries an empty JSON object as datajson.
            int deleteId = (int)id.Value;
            return "taskname=CGTL&mesid=" + deleteId + "&optype=delete&datajson={}";
        }




        /// <summary>
        /// 审核数据
        /// </summary>
        /// <param name="billNo"></param>
        /// <returns></returns>
        private string GetErpParameters(string billNo)
        {
            // The slip is read only for its Id, and F_GENERATE_DATA_INSERTED returns the datajson
            // text, which is appended unchanged.
            MesInvItemOuts itemOut = Db.Queryable<MesInvItemOuts>().Single(x => x.ItemOutNo == billNo);
            // The ERP payload is built entirely by the database function.
            string sql = "SELECT F_GENERATE_DATA_INSERTED(:billNo) FROM DUAL";
            string result = Db.Ado.SqlQuerySingle<string>(sql, new SugarParameter("billNo", billNo));

            return "taskname=CGTL&mesid=" + itemOut.Id + "&optype=create&datajson=" + result;
        }


        /// <summary>
        /// 批量生成接口凭证报文
        /// </summary>
        /// <returns></returns>
        public List<string> GetItemOutNo()
        {
            // Paging runs before the Nflag filter, so the result holds at most 20 numbers: the
            // unpushed ones among the newest 20 audited slips of bill type 200 and transaction
            // 203.
            return Db.Queryable<MesInvItemOuts>().Where(it => it.BillTypeId == 200 && it.TransactionNo == 203 && it.Status == 1)
         .OrderBy(it => it.Id, OrderByType.Desc)
         .ToPageList(1, 20)
         .FindAll(a => a.Nflag == null || a.Nflag == 0).Select(s => s.ItemOutNo).ToList();
        }


        #endregion

        #region 生产领料报文

        /// <summary>
        /// 审核  变更为创建
        /// </summary>
        /// <param name="query"></param>
        /// <returns>报文</returns>
        public MessageCenter SaveProductionMessageCenter(WarehouseQuery entity)
        {
            // Same insert-then-tag steps as SaveMessageCenter, with the production payload.
            var message = ProductionMesToErpParam(entity);
            int res = Db.Insertable(message).ExecuteReturnIdentity();

            if (res > 0)
            {
                message.Id = res;
                //消息体
                message.Pid = res;
                return message;
            }
            else
            {
                throw new Exception("获取数据失败");
            }
        }


        public MessageCenter ProductionMesToErpParam(WarehouseQuery query)
        {
            string data = "";
            string title = "";
            // Only type A fills Data and Title, and the table name uses the INV_ITEM_OUTS_ prefix
            // instead of the one used for returns.
            string tableName = "INV_ITEM_OUTS_" + query.Type;
            string pageName = "Warehouse/ProductionPick/Add?id=" + query.id.ToString() + "&itemOutNo=" + query.billNo;
            if ("A".Equals(query.Type))
            {
                data = GetProductionErpParameters(query.billNo, query.userName);
                title = "生产领料单" + query.billNo + "审核";
            }

            string url = AppsettingsUtility.Settings.ProductionErpUrl;
            MessageCenter message = new MessageCenter
            {
                TableName = tableName,
                Url = url,
                Status = 1,
                CreateBy = query.userName,
                Route = query.billNo,
                Title = title,
                PageName = pageName,
                CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Method = "POST",
                Seq = 1,
                Data = data,
                IsMessage = 0,
                ContentType = "application/x-www-form-urlencoded"
            };
            return message;

        }
            
            /// <summary>
            /// Throws when the slip, its Womcaa row matched on WorkNo, or its department code
            /// (found by name = OutPart) is missing. A slip whose status is already 1 is rejected,
            /// so the message must be built before AuditProduction sets that status.
            /// </summary>
            private string GetProductionErpParameters(string queryBillNo, string userName)
            {
                //状态
                int status = 1;
                if (userName == null)
                {
                    userName = "system";
                }
            //  验证领料单号是否存在
            MesInvItemOuts mesInvItemOuts = Db.Queryable<MesInvItemOuts>().Where(it => it.ItemOutNo == queryBillNo).First();
            if (mesInvItemOuts == null)
            {
                throw new Exception("领料单号不存在");
            }
            //查询任务单号是否存在 根据任务号与领料单内的任务号关系匹配
            Womcaa womcaa = Db.Queryable<Womcaa>().Where(it => it.Caa020 == mesInvItemOuts.WorkNo).First();
            if (womcaa == null)
            {
                throw new Exception("任务单号不存在");
            }
            //领料单开制部门
            if (string.IsNullOrEmpty(Db.Queryable<SysDepartment, MesInvItemOuts>((a, b) => new JoinQueryInfos(JoinType.Left, a.Departmentname == b.OutPart)).Where((a, b) => b.OutPart == mesInvItemOuts.OutPart && b.ItemOutNo == queryBillNo).Select(a => a.Departmentcode).First()))
            {
                throw new Exception("部门信息不存在");
            }
            //判断领料单是否已经审核
            if (mesInvItemOuts.Status == status)
            {
                throw new Exception("领料单已审核，不能重复推送");
            }
            //查询领料单详情
            var data = Db.Queryable<MesInvItemOutItems, Womdab, Womdaa, Womcaa, Womcab>((b, c, d, f, e) => new JoinQueryInfos(
            JoinType.Left, c.Id == b.ItemDabid,
            JoinType.Left, d.Id == c.Pid,
            JoinType.Left, f.Caa001 == d.Daa021,
            JoinType.Left, e.Eid == f.Erpid
            ))
            .Where((b, c, d, f, e) => b.ItemOutId == mesInvItemOuts.Id)
            .Select((b, c, d, f, e) => new
            {
                b.Id,
                b.ItemNo,
                b.Quantity,
                b.DepotCode,
                b.DepotSectionCode,
                b.ItemId,
                c.ErpId, // 领料单行Id
                f.Caa015, // 工序号
                e.PositionNo // 组件位置
            }).ToList();

            // The line query above starts from the slip's lines and left-joins Womdab by
            // ItemDabid, Womdaa by Pid, Womcaa by Caa001 = Daa021 and Womcab by Eid = Erpid, so
            // missing links leave Caa015 and PositionNo null.
            var lst = new List<object>();
            foreach (var item in data)
            {
                // The unit name is read with one extra query per line, through the item's
                // ITEM_UNIT.
                string unitSql = "SELECT FNAME FROM MES_UNIT WHERE ID = (SELECT ITEM_UNIT FROM MES_ITEMS WHERE ID = '" + item.ItemId + "')";
                string unit = Db.Ado.SqlQuerySingle<string>(unitSql);
                string caa015 = item.Caa015 ?? "";
                string positionNo = item.PositionNo ?? "";
                // The int casts drop fractions, so a quantity of 2.5 is sent as "2". The same
                // value is used for both the requested and the issued quantity.
                string quantity = ((int)item.Quantity).ToString();
                string federationNo = ((int)item.ErpId).ToString();
                string id = ((int)item.Id).ToString();
                lst.Add(new
                {
                    material_number = item.ItemNo,    // 物料编码
                    unit_known = unit,    // 单位名称
                    quantity_requested = quantity,    // 申请数量
                    edited_quantity = quantity,    // 已出库数量
                    warehouse_name = item.DepotCode,    // 仓库名称
                    federation_no = federationNo,    // 领料单行Id
                    operation_no = caa015,    // 工序号
                    component_position = positionNo,    // 组件位置
                    mes_no = id    // 领料单行Id
                });
            }

            // 处理日期格式
            var issueDate = DateTime.Now.ToString("yyyy-MM-dd");

            // The header uses today's date, userName as both issuer and examiner, a single space
            // for two name fields and Caa012 of the Womcaa row as the department. datajson is
            // appended without URL encoding.
            var jsonData = new
            {
                mes_no = mesInvItemOuts.Id.ToString(),  // 领料单Id
                issue_date = issueDate,  // 发料日期
                issuer = userName,  // 发料人
                operator_name = " ",  // 操作人员
                audit_person = " ",  // 领料人
                department_approval = womcaa.Caa012.ToString(),  // 发出部门
                examiner = userName,  // 审核人员
                staff_list = lst  // 单身集合
            };

            // 将对象序列化为 JSON 字符串
            string jsonDataString = "taskname=SCLL&mesid=" + mesInvItemOuts.Id.ToString() + "&optype=create&datajson=" + JsonConvert.SerializeObject(jsonData);

            // 返回 JSON 字符串
            return jsonDataString;

        }

        /// <summary>
        /// 生产领料单审核
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public bool AuditProduction(WarehouseQuery query)
        {
            // Unlike Audit this runs no Validate checks and sets status 1 directly through Update.
            query.status = 1;
            return Update(query);
        }

 
        #endregion

    }
}
