/*
 * Keeps inspection records in three linked tables: the MesOqcItemsDetect02 header, its
 * MesOqcItemsDetectDetail5 check items and the MesOqcItemsDetectDetail12 sample rows. ReleaseNo
 * ties all three together, and a sample's MainId points at its item's Id. ItemBarCodeSubmit
 * creates a header and its barcode rows under a new bill code. SaveItem then replaces the item
 * list for that release number. SetQSItemDetail and UpdateQSItemDetail record sample results and
 * pass through autoResult, which rolls them up into the item result and then the header result.
 * This roll-up needs the item row, with its CheckQyt and FreQty, to exist before samples are
 * recorded.
 */
using System;
using MES.Service.DB;
using MES.Service.Modes;
using Masuit.Tools;
using MES.Service.Dto.service;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MES.Service.util;
using SqlSugar;
using System.Data;
using LLJDto = MES.Service.Dto.service.LLJDto;

namespace MES.Service.service.QC
{
    /// <summary>
    /// Uses the repository's Db for reads and SqlSugarHelper transactions or instances for writes
    /// and procedure calls.
    /// </summary>
    public class MesOqcItemsDetect02Manager : Repository<MesOqcItemsDetect02>
    {
        /// <summary>
        /// Returns one page of headers together with the total count of matching rows. The joins
        /// are left joins, so a header without a matching item, user or depot still appears, with
        /// null names.
        /// </summary>
        public (List<MesOqcItemsDetect02>, int) GetPage(XJPageResult queryObj)
        {
            if (queryObj == null)
            {
                throw new ArgumentNullException(nameof(queryObj));
            }
            //init db
            var db = MES.Service.DB.Repository<MesOqcItemsDetect02>.Db;
            decimal id;
            // Empty or non-numeric id text becomes 0, and the id filter only applies when id is
            // greater than 0.
            if (!decimal.TryParse(queryObj.id, out id))
                id = default;
            int totalCount = 0;
            // With the second argument true, Select fills the header's own columns by name. Only
            // the joined item, user and depot fields are set explicitly.
            var query = db.Queryable<MesOqcItemsDetect02, MesItems, SysUser, SysUser, MesDepots>((a, b, c, d, e) => new JoinQueryInfos(
                JoinType.Left, a.ItemNo == b.ItemNo, 
                JoinType.Left, a.CreateBy == c.Fcode,
                JoinType.Left, a.FcheckBy == d.Fcode,
                JoinType.Left, a.DepotId == e.DepotId)
            )
            //检验结果
            .WhereIF(StringUtil.IsNotNullOrEmpty(queryObj.result) && "未完成".Equals(queryObj.result), (a, b, c, d, e) => a.FcheckResu == null || a.Fsubmit == 0)
            .WhereIF(StringUtil.IsNotNullOrEmpty(queryObj.result) && !"未完成".Equals(queryObj.result), (a, b, c, d, e) => a.FcheckResu != null && a.Fsubmit == 1)
            .WhereIF(id > 0, (a, b, c, d, e) => a.Id == id)
            .OrderByDescending((a, b, c, d, e) => a.Id)
            .Select((a, b, c, d, e) => new MesOqcItemsDetect02()
            {
                ItemNo = b.ItemNo, ItemName = b.ItemName, ItemModel = b.ItemModel, CreateUser = c.Fname, FcheckUser = d.Fname,
                DepotName = e.DepotName
            }, true);
            // ToPageList sets totalCount through ref to the count of all matching rows, not just
            // those on this page.
            return (query.ToPageList(queryObj.PageIndex, queryObj.Limit, ref totalCount), totalCount);
        }

        /// <summary>
        /// Returns every check item of a release number, with no ordering. SaveItem calls it to
        /// hand back the freshly saved list.
        /// </summary>
        public List<MesOqcItemsDetectDetail5> GetDetail5(OQCDto dto)
        {
            var db = MES.Service.DB.Repository<MesOqcItemsDetect02>.Db;

            // 执行条件查询，并返回符合条件的记录
            var productData = db.Queryable<MesOqcItemsDetectDetail5>()
                .Where(s => s.ReleaseNo == dto.ReleaseNo) // 筛选条件
                .ToList(); // 转换为列表
            return productData;
        }

        /// <summary>
        /// Sample rows must match both the release number and the owning item's MainId.
        /// </summary>
        public List<MesOqcItemsDetectDetail12> GetDetail12(OQCDto dto)
        {
            var db = MES.Service.DB.Repository<MesOqcItemsDetect02>.Db;

            // 执行条件查询，并返回符合条件的记录
            var productData = db.Queryable<MesOqcItemsDetectDetail12>()
                .Where(s => s.ReleaseNo == dto.ReleaseNo && s.MainId == dto.MainId) // 筛选条件
                .ToList(); // 转换为列表
            return productData;
        }

        /// <summary>
        /// Validates a scanned barcode in this order: not empty, present in stock, not already
        /// recorded in MesOqcBarcode, and carrying an ItemNo. Each failed check throws
        /// NotImplementedException with the message shown to the user.
        /// </summary>
        public MesInvItemStocks GetItemBarCode(XJPageResult queryObj)
        {
            //init db
            var db = Repository<MesOqcItemsDetect02>.Db;
            if (queryObj.ItemCode.IsNullOrEmpty()) throw new NotImplementedException("请扫描条码");
            var mesInvItemStock = db.Queryable<MesInvItemStocks>().Where(a => a.ItemBarcode == queryObj.ItemCode).First();
            if (mesInvItemStock == null) throw new NotImplementedException("条码不存在于库存中");
            var mesOqcBarcode = db.Queryable<MesOqcBarcode>().Where(a => a.ItemBarcode == queryObj.ItemCode).First();
            // ItemBarCodeSubmit writes a MesOqcBarcode row for every submitted barcode, so a
            // barcode passes this check only once.
            if (mesOqcBarcode != null) throw new NotImplementedException("该条码已经检验过，不能重复检验");
            if (mesInvItemStock.ItemNo == null)  throw new NotImplementedException("物料是非法的");
            // Only the item name and model are read. They are copied onto the stock record, which
            // is returned without being saved.
            var mesItems = db.Queryable<MesItems>().Where(b => b.ItemNo == mesInvItemStock.ItemNo)
                .Select(b => new MesItems(){ItemName = b.ItemName, ItemModel = b.ItemModel}).First();
            mesInvItemStock.ItemName = mesItems.ItemName;
            mesInvItemStock.ItemModel = mesItems.ItemModel;
            return mesInvItemStock;
        }

        /// <summary>
        /// Creates one header for a batch of scanned barcodes, inserts their barcode rows, and then
        /// runs PRC_OQC_ITEM_INSERT_BTN for the new release number. Returns the header id, or 0
        /// when either insert reports nothing written.
        /// </summary>
        public int ItemBarCodeSubmit(OQCDto dto)
        {
            // Every header created here gets this fixed depot id, which GetPage joins to MesDepots
            // for the depot name.
            int depotId = 121163;
            //获取单据号
            string billCode =
                    MES.Service.DB.Repository<MesOqcItemsDetect02>.Db.Ado.GetString("SELECT getbillcode1('1000', '1000', 'OQC') FROM DUAL")
                ;
            //获取数量
            var itemBarCodeData = dto.ItemBarCodeData;
            // PlanQty is the sum of all barcode quantities; for example, barcodes of 10 and 15
            // give 25. The item number and task number come from the first barcode only. An empty
            // list throws at the [0] access before any insert.
            var sum = itemBarCodeData.Sum(s => s.Quantity);
            var mesOqcItemsDetect02 = new MesOqcItemsDetect02()
            {
                CreateBy = dto.CreateUser,
                CreateDate = DateTime.Now,
                ReleaseNo = billCode,
                Fsubmit = 0m,
                Ismodify1 = 0m,
                //检验人
                FcheckBy = dto.CreateUser,
                //检验日期
                FcheckDate = DateTime.Now,
                //物料号
                ItemNo = itemBarCodeData[0].ItemNo,
                //数量
                PlanQty = sum,
                //任务号 
                SaleOrderNo = itemBarCodeData[0].TaskNo,
                DepotId = depotId,
            };
            //Insers main to return id
            var headRefId = MES.Service.DB.Repository<MesOqcItemsDetect02>.Db.Insertable(mesOqcItemsDetect02).IgnoreColumns(true, false).ExecuteReturnIdentity();
            //insert barcode
            var mesOqcBarcodeList = new List<MesOqcBarcode>();
            // Each barcode row points at the new header through Pid and keeps its own item number,
            // quantity and task number.
            foreach (var s in itemBarCodeData)
            {
                var mesOqcBarcode = new MesOqcBarcode()
                {
                    CreateBy = dto.CreateUser,
                    CreateDate = DateTime.Now,
                    ItemBarcode = s.ItemBarcode,
                    ItemNo = s.ItemNo,
                    Qty = s.Quantity,
                    Pid = headRefId,
                    SaleOrderNo = s.TaskNo
                };
                mesOqcBarcodeList.Add(mesOqcBarcode);
            }

            // PageSize(1) sends one insert per row, and IgnoreColumnsNull leaves null properties
            // out of the statement. The returned value is the affected-row total.
            var barCodeAffectRow = MES.Service.DB.Repository<MesOqcItemsDetect02>.Db.Insertable(mesOqcBarcodeList).PageSize(1).IgnoreColumnsNull(true).ExecuteCommand();
            if (barCodeAffectRow > 0 && headRefId > 0)
            {
                // The procedure reports its outcome through these output parameters, which are
                // read back after execution.
                var result = new SugarParameter("PO_RESULT", null, System.Data.DbType.Int32,
                    System.Data.ParameterDirection.Output, 4000);
                var text = new SugarParameter("PO_TEXT", null, System.Data.DbType.String, System.Data.ParameterDirection.Output,
                    4000);
                var parameters = new List<SugarParameter>()
                {
                    new SugarParameter("P_RELEASE_NO", mesOqcItemsDetect02.ReleaseNo,System.Data.DbType.String, System.Data.ParameterDirection.Input),
                    new SugarParameter("P_ITEM_ID", mesOqcItemsDetect02.ItemNo,System.Data.DbType.String, System.Data.ParameterDirection.Input ),
                    new SugarParameter("P_BILL_NO", "",System.Data.DbType.String, System.Data.ParameterDirection.Input ),
                    result,
                    text
                };
                // The procedure runs on the SqlSugarHelper instance, not on the repository Db used
                // for the inserts.
                var db2 = SqlSugarHelper.GetInstance();
                //从检验物料号创建报检单，并自动带出相应数据到外观检验单和机能检验单
                db2.Ado.ExecuteCommand(
                    "BEGIN PRC_OQC_ITEM_INSERT_BTN(:P_RELEASE_NO,:P_ITEM_ID,:P_BILL_NO,:PO_RESULT, :PO_TEXT); END;",
                    parameters.ToArray());
                string res = result.Value?.ToString();
                string msg = text.Value?.ToString();
                // Only a result of "1" counts as failure. Any other value, including null, returns
                // the header id.
                if ("1".Equals(res)) throw new Exception("操作失败: " + msg);
                return headRefId;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据一个ID查询 检验单和检验项目（用于编辑检验数据)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public OQCDto getXjDetail02ById(decimal? id)
        {
            // Loads one check item by Id, sets Unqualified to its count of "×" samples, and
            // attaches all of its sample rows for editing.
            OQCDto oqcDto = new OQCDto();
            MesOqcItemsDetectDetail5 xJDetail02 = Db.Queryable<MesOqcItemsDetectDetail5>()
                .Single(s => s.Id == id);
           
            //查询不合格数量
            int fqyt = Db.Queryable<MesOqcItemsDetectDetail12>()
                .Where(s => s.Fstand == "×" && s.MainId == id).Count();
            xJDetail02.Unqualified = fqyt;
            oqcDto.ItemXj01 = xJDetail02;
            oqcDto.ItemXj02s = Db.Queryable<MesOqcItemsDetectDetail12>().Where(s => s.MainId == id).ToList();
            return oqcDto;
        }


        /// <summary>
        /// 更新检验项目
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public int UpdateQSItemDetail(MesOqcItemsDetectDetail12 detail)
        {
            // Updates one sample row matched by both MainId and Id. LastupdateBy is always
            // written, while Fstand and FcheckResu are written only when non-empty, so blank input
            // keeps the stored values.
            var asRow = SqlSugarHelper.UseTransactionWithOracle(db =>
                db.Updateable<MesOqcItemsDetectDetail12>()
                    .SetColumns(s => s.LastupdateBy == detail.LastupdateBy)
                    .SetColumnsIF(StringUtil.IsNotNullOrEmpty(detail.Fstand), s => s.Fstand == detail.Fstand)
                    .SetColumnsIF(StringUtil.IsNotNullOrEmpty(detail.FcheckResu), s => s.FcheckResu == detail.FcheckResu)
                    .Where(s => s.MainId == detail.MainId && s.Id == detail.Id)
                    .ExecuteCommand()
            );
            // autoResult stamps the header's LastupdateBy from CreateBy, so the editing user is
            // copied there first.
            detail.CreateBy = detail.LastupdateBy;
            // Adds the updated sample count to autoResult's return: 0 when the item is not yet
            // complete, 1 when other items are still pending, or else the number of item rows
            // updated.
            return asRow + autoResult(detail);
        }

        /// <summary>
        /// 自动检验项目检验结果
        /// </summary>
        /// <param name="detail"></param>
        private int autoResult(MesOqcItemsDetectDetail12 detail)
        {
            // Recomputes the entered and failed counts for the sample's item. Once every planned
            // sample exists, it decides the item result and, if no item of the release is still
            // pending, the header result.
            var db = SqlSugarHelper.GetInstance();
            
            var qsItem = db.Queryable<MesOqcItemsDetectDetail5>().Single(s=>s.Id == detail.MainId);
            // When the MainId matches no item, nothing is recalculated.
            if (qsItem == null) return 0;
            int count = db.Queryable<MesOqcItemsDetectDetail12>()
                .Where(s=>s.MainId == detail.MainId).Count();
            // Counts are refreshed before the completeness check, so FenterQty and FngQty track
            // partial entry too.
            updateDetail5(detail);
            string result = "";
            // The item result is decided only when the sample count equals CheckQyt exactly. For
            // example, CheckQyt 5 with 3 samples returns 0 after the counts update, and so does a
            // count above CheckQyt.
            if (qsItem.CheckQyt == count)
            {
                int passCount =  db.Queryable<MesOqcItemsDetectDetail12>()
                    .Where(s=>s.MainId == detail.MainId && s.Fstand == "√").Count();
                int failCount = db.Queryable<MesOqcItemsDetectDetail12>()
                    .Where(s => s.MainId == detail.MainId && s.Fstand == "×").Count();
                // An item is "不合格" when the "×" rows reach FreQty, and "合格" otherwise. For
                // example, CheckQyt 5 with 4 √ and 1 ×, and FreQty 2, gives "合格".
                if (count == passCount)
                {
                    // When every sample is "√", the item passes whatever FreQty holds.
                    result = "合格";
                }
                else if (failCount >= qsItem.FreQty)
                {
                    result = "不合格";
                }
                else
                {
                    result = "合格";
                }

                // Writes the item result and refreshes FenterQty in a separate transaction.
                var total =  SqlSugarHelper.UseTransactionWithOracle(
                    db2 => db2.Updateable<MesOqcItemsDetectDetail5>().SetColumns(s => s.FcheckResu == result)
                        .SetColumns(s => s.FenterQty == count)
                        .Where(s => s.Id == detail.MainId).ExecuteCommand()
                );
                //处理主表检验结果
                // SaveItem creates the items as "未检验", so those count as pending like null.
                if (db.Queryable<MesOqcItemsDetectDetail5>().Where(s => s.ReleaseNo == detail.ReleaseNo && (s.FcheckResu == null || s.FcheckResu == "未检验")).Count() > 0)
                {
                    // The header keeps its current result while any item of the release is
                    // unchecked.
                    return 1;
                }

                var totalItem = db.Queryable<MesOqcItemsDetectDetail5>().Where(s => s.ReleaseNo == detail.ReleaseNo)
                    .Count();
                // With no items for the release number, the header is left unchanged.
                if (totalItem == 0) return 1;
                var totalh = db.Queryable<MesOqcItemsDetectDetail5>()
                    .Where(s => s.ReleaseNo == detail.ReleaseNo && s.FcheckResu == "合格").Count();
                // The header passes only when every item passes. For example, 4 items with 3 "合格"
                // and 1 "不合格" give "不合格".
                string fcheckResu = "不合格";
                if (totalItem == totalh) fcheckResu = "合格";
                SqlSugarHelper.UseTransactionWithOracle(
                    db3 => db3.Updateable<MesOqcItemsDetect02>()
                        .SetColumns(s => s.FcheckResu == fcheckResu)
                        .SetColumns(s => s.FcheckDate == DateTime.Now)
                        .SetColumns(s => s.LastupdateBy == detail.CreateBy)
                        .SetColumns(s=>s.LastupdateDate == DateTime.Now)
                        .Where(s => s.ReleaseNo == detail.ReleaseNo)
                        .ExecuteCommand());
                // Returns the item update's row count, not the header update's.
                return total;
            }

            return 0;
        }

        //更新检验项目不合格数量
        private int updateDetail5(MesOqcItemsDetectDetail12 detail)
        {
            // Sets FenterQty to the number of sample rows and FngQty to the number of "×" rows for
            // the item. autoResult ignores the returned row count.
            var db = SqlSugarHelper.GetInstance();
            
            int count = db.Queryable<MesOqcItemsDetectDetail12>()
                .Where(s => s.MainId == detail.MainId).Count();
            int countNo = db.Queryable<MesOqcItemsDetectDetail12>()
                .Where(s => s.MainId == detail.MainId && s.Fstand == "×").Count();
            return
                SqlSugarHelper.UseTransactionWithOracle(
                    db2 => db2.Updateable<MesOqcItemsDetectDetail5>()
                        .SetColumns(s => s.FenterQty == count)
                        .SetColumns(s => s.FngQty == countNo)
                        .Where(s => s.Id == detail.MainId)
                        .ExecuteCommand()
                );
        }

        /// <summary>
        /// 保存头部备注
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public int saveRemarksPid(LLJDto dto)
        {
            // Writes the remark to the check item whose Id equals dto.pid and returns the number
            // of rows changed.
            var asd = SqlSugarHelper.UseTransactionWithOracle(
                    db => db.Updateable<MesOqcItemsDetectDetail5>()
                        .SetColumns(it => it.Remarks == dto.Remarks)
                        .Where(it => it.Id == dto.pid)
                        .ExecuteCommand()
                );
            return asd;
        }

        //提交检验单
        public bool IqcQaSubmit(LLJDto dto)
        {
            // Submits the inspection for a release number through PRC_MES_OQC_QA_SUBMIT82. A "1"
            // result throws with the procedure's message, and any other result returns true.
            try
            {
                var result = new SugarParameter("o_Result", null, System.Data.DbType.Int32,
                    System.Data.ParameterDirection.Output, 4000);
                var text = new SugarParameter("o_Msg", null, System.Data.DbType.String, System.Data.ParameterDirection.Output,
                    4000);
                List<SugarParameter> parameters = new List<SugarParameter>()
                {
                    new SugarParameter("p_Release_No", dto.releaseNo,System.Data.DbType.String, System.Data.ParameterDirection.Input),
                    new SugarParameter("p_User", dto.userNo,System.Data.DbType.String, System.Data.ParameterDirection.Input ),
                    result,
                    text
                };
                MES.Service.DB.SqlSugarHelper.GetInstance().Ado.ExecuteCommand(
                    "BEGIN PRC_MES_OQC_QA_SUBMIT82(:p_Release_No, :p_User, :o_Result, :o_Msg); END;",
                    parameters.ToArray());
                string res = result.Value?.ToString();
                string msg = text.Value?.ToString();
                if ("1".Equals(res)) throw new Exception(msg);
                return true;
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception that carries only the message, whether it came
                // from the procedure result or the call itself.
                throw new Exception(e.Message);
            }
        }

        //保存头部备注
        public int saveRemarksGid(LLJDto dto)
        {
            // Writes the remark to every header with the given release number and returns how many
            // were changed.
            int count = SqlSugarHelper.UseTransactionWithOracle(db => db.Updateable<MesOqcItemsDetect02>()
                    .SetColumns(it => it.Remeke == dto.Remarks)
                    .Where(it => it.ReleaseNo == dto.releaseNo)
                    .ExecuteCommand()
            );
            return count;
        }

        //手口检验项目添加结果并自动算完成与未完成
        public int SetQSItemDetail(MesOqcItemsDetectDetail12 detail)
        {
            //Insert Child table
            var cc = SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // Inserts detail.count identical sample rows, all with the same Fstand and
                // FcheckResu; for example, count 3 adds three rows. A count of 0 or less builds an
                // empty list.
                var list = new List<MesOqcItemsDetectDetail12>();
                for (int i = 0; i < detail.count; i++)
                {
                    MesOqcItemsDetectDetail12 dd = new MesOqcItemsDetectDetail12();
                    dd.MainId = detail.MainId;
                    dd.ReleaseNo = detail.ReleaseNo;
                    dd.Fstand = detail.Fstand;
                    dd.FcheckResu = detail.FcheckResu;
                    dd.CreateBy = detail.LastupdateBy;
                    dd.CreateDate = DateTime.Now;
                    // These factory and company codes match those used in SaveItem and in the bill
                    // code request.
                    dd.Factory = "1000";
                    dd.Company = "1000";
                    list.Add(dd);
                }

                return db.Insertable(list).ExecuteCommand();
            });
            // As in UpdateQSItemDetail, CreateBy is copied so autoResult can stamp the header with
            // the entering user.
            detail.CreateBy = detail.LastupdateBy;
            // The roll-up runs after the insert transaction. Its return value is discarded, and
            // the caller gets the inserted row count.
            autoResult(detail);
            return cc;
        }

        /// <summary>
        /// 保存QS检验单检验项目列表
        /// </summary>
        /// <param name="releaseNo"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public List<MesOqcItemsDetectDetail5> SaveItem(string releaseNo, List<QsItemIpiItem> items)
        {
            SqlSugarHelper.GetInstance();
            // 将QsItemIpiItem列表转换为MesOqcItemsDetectDetail5列表
            SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // Deleting the release's existing items and samples first makes a save replace the
                // whole list, which also drops any sample results already recorded.
                db.Deleteable<MesOqcItemsDetectDetail5>().Where(it => it.ReleaseNo == releaseNo).ExecuteCommand();
                db.Deleteable<MesOqcItemsDetectDetail12>().Where(it => it.ReleaseNo == releaseNo).ExecuteCommand();
                //插入头表数据
                var oqcItemsDetectDetails = items.Select(item => new MesOqcItemsDetectDetail5()
                    {
                        ReleaseNo = releaseNo, FcheckItem = item.ProjName,
                        FcheckItemDesc = item.ItemMod, CheckQyt = item.LevelNum, FcheckResu = "未检验", FenterQty = decimal.Zero,
                        Company = "1000", Factory = "1000",
                        FcheckLevel = item.FcheckLevel, FacLevel = item.FacLevel, FcheckTool = item.UsingInstruments,
                        FspecRequ = item.InspectionMethod, Fstand = item.StandardValue,
                        FupAllow = item.MaxValue.HasValue ? item.MaxValue.Value.ToString() : null,
                        FdownAllow = item.MinValue.HasValue ? item.MinValue.Value.ToString() : null,
                        Remarks = item.Notes,
                        LastupdateBy = "system", LastupdateDate = DateTime.Now,
                        
                        FacQty = decimal.Zero, FreQty = decimal.Zero
                        
                    }
                ).ToList();
                //执行头部批量插入
                var main = db.Insertable<MesOqcItemsDetectDetail5>(oqcItemsDetectDetails).ExecuteCommand();
                //如果头部插入成功则设置明细合格数和不合格数等内容
                if (main > 0)
                {
                    // A failure of the AC/RE procedure, including a "1" result, is written to the
                    // console and raised again, so the inserted items roll back instead of
                    // committing with zero FacQty and FreQty.
                    try
                    {
                        var result = new SugarParameter("PO_RESULT", null, System.Data.DbType.Int32,
                            System.Data.ParameterDirection.Output, 4000);
                        var text = new SugarParameter("PO_TEXT", null, System.Data.DbType.String,
                            System.Data.ParameterDirection.Output,
                            4000);
                        var parameters = new List<SugarParameter>()
                        {
                            new SugarParameter("P_RELEASE_NO", releaseNo, System.Data.DbType.String,
                                System.Data.ParameterDirection.Input),
                            result,
                            text
                        };
                        // The procedure runs on the transaction's own db, so it sees the items
                        // inserted just above.
                        db.Ado.ExecuteCommand("BEGIN prc_mes_oqc_check_items(:P_RELEASE_NO, :PO_RESULT, :PO_TEXT); END;", parameters.ToArray());
                        string res = result.Value?.ToString();
                        string msg = text.Value?.ToString();
                        if ("1".Equals(res)) throw new Exception("设置AC数RE数失败: " + msg);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("调用prc_mes_oqc_check_items存储过程失败: " + e.Message);
                        throw new Exception(e.Message);
                    }
                }


                // The item insert's row count goes back to the transaction helper; SaveItem itself
                // returns the reloaded list.
                return main;
            });
            // Reloads the items through the repository Db after the transaction, so the result
            // reflects whatever the procedure set.
            return GetDetail5(new OQCDto() { ReleaseNo = releaseNo });
        }
    }
}
