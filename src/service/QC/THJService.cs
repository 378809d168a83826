/*
 * Runs the return-inspection workflow over three linked records: a header (QsQaItemThj), its
 * inspection items (QsQaItemThj01, whose Pid holds the header Id) and each item's sampling records
 * (QsQaItemThj02, whose Pid holds the item Id). saveItem creates a header with its items, or
 * setInspectItem fills items for an existing header through a stored procedure. SetQSItemDetail
 * and UpdateQSItemDetail write sampling rows and then recompute the item's IsPass through
 * autoUpdateInspectionStatus, using the same client. SubmitTHJResult closes a header only when
 * none of its items has an IsPass of null or -1. The read methods join the return-material tables
 * to the header through BILL_NO, which has the form RETURN_TYPE-RETURN_NO.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MES.Service.Dto.service;
using MES.Service.Modes;
using Newtonsoft.Json;
using MES.Service.DB;
using System.Dynamic;
using MES.Service.util;
using DbType = System.Data.DbType;

namespace MES.Service.service.QC
{
    /// <summary>
    /// 退货检验单服务 - 与退料对应的物料编号退货检验项目查询
    /// </summary>
    public class THJService
    {
        private readonly BaseService _baseService = new BaseService();
        private static readonly OracleSQLHelper SQLHelper = new OracleSQLHelper();

        /// <summary>
        /// 获取当天最大的退货单号
        /// </summary>
        /// <returns>当天最大的退货单号</returns>
        public string getMaxReleaseNo()
        {
            var db = SqlSugarHelper.GetInstance();
            DateTime today = DateTime.Now;
            // 以THJ+日期+4位数的格式创建新的退货单号
            string sql = "select getbillcode1('1000','1000','THJYD') from dual";

            // The database function is called with fixed arguments, and its single scalar result
            // is taken as the new number.
            string result = db.Ado.SqlQuerySingle<string>(sql);
            
            // 如果有返回结果，则返回第一个退货单号，否则返回空字符串
            if (result == null)
            {
                // When the function yields null, a number is built locally from THJ, six date
                // digits (yyMMdd) and the fixed suffix 0001. Every fallback on the same day
                // therefore produces the same number.
                result = "THJ" + DateTime.Now.ToString("yyMMdd") + "0001";
            }
            return result;
        }

        /// <summary>
        /// 分页查询退货检验项目信息
        /// </summary>
        /// <param name="queryObj">查询对象</param>
        /// <returns>分页结果</returns>
        public List<THJPageResult> getPage(THJPageResult queryObj)
        {
            // Each optional filter below appends an AND clause to the base query, and WHERE 1=1
            // lets every clause start with AND. The return-detail join matches on both the item
            // number and BILL_NO = RETURN_TYPE || '-' || RETURN_NO. If several detail rows match,
            // the header appears once for each of them. Unmatched text columns come back as empty
            // strings, and BillDate falls back to the header's CREATE_DATE.
            var db = SqlSugarHelper.GetInstance();
            
            // 关联查询，显示所有相关表的字段
            string sql = @"
            SELECT 
                a.ID as Id,
                a.RELEASE_NO as ReleaseNo,
                a.CREATE_DATE as CreateDate,
                a.CREATE_BY as CreateBy,
                a.ITEM_NO as ItemNo,
                a.SL as Sl,
                a.FCHECK_BY as StatusUser,
                a.FCHECK_RESU as Result,
                a.TJ as Tj,
                COALESCE(m.ITEM_NAME, '') as ItemName,
                COALESCE(m.ITEM_MODEL, '') as ItemModel,
                a.SL as WorkQty,
                COALESCE(rd.RETURN_TYPE, '') as ReturnType,
                COALESCE(rd.RETURN_NO, '') as ReturnNo,
                COALESCE(rw.BILL_DATE, a.CREATE_DATE) as BillDate,
                COALESCE(c.CUST_NAME, '') as CustomerName,
                COALESCE(rd.REMARKS, '') as ReturnReason,
                COALESCE(a.BHGYY, '') as Remarks
            FROM QS_QA_ITEM_THJ a
            LEFT JOIN MES_ITEMS m ON a.ITEM_NO = m.ITEM_NO
            LEFT JOIN MES_RETURNWARE_DETAILS rd ON a.ITEM_NO = rd.ITEM_NO 
                AND a.BILL_NO = rd.RETURN_TYPE || '-' || rd.RETURN_NO
            LEFT JOIN MES_RETURNWARE rw ON rd.RETURN_TYPE = rw.RETURN_TYPE 
                AND rd.RETURN_NO = rw.RETURN_NO
            LEFT JOIN MES_CUSTOMER c ON rw.CUST_NO = c.CUST_NO
            WHERE 1=1";

            // 构建查询参数
            var parameters = new List<SugarParameter>();

            // Id查询条件 - 精确匹配
            if (queryObj.Id != null && queryObj.Id > 0)
            {
                // The Id filter applies only to a positive value, so an Id of 0 or less means no
                // filter.
                sql += " AND a.ID = :Id";
                parameters.Add(new SugarParameter(":Id", queryObj.Id.Value));
            }

            // 送检查询条件
            if (queryObj.Tj != null)
            {
                // A Tj of 1 selects rows whose TJ is 1. Any other non-null value selects every
                // other row, including rows where TJ is null, which NVL turns into 0.
                if (queryObj.Tj == 1)
                {
                    // 查询已送检数据
                    sql += " AND a.TJ = 1";
                }
                else
                {
                    // 查询未送检数据
                    sql += " AND NVL(a.TJ,0) <> 1";
                }
            }

            // ItemNo查询条件
            if (!string.IsNullOrEmpty(queryObj.ItemNo))
            {
                sql += " AND a.ITEM_NO = :ItemNo";
                parameters.Add(new SugarParameter(":ItemNo", queryObj.ItemNo));
            }

            // ReleaseNo查询条件
            if (!string.IsNullOrEmpty(queryObj.ReleaseNo))
            {
                sql += " AND a.RELEASE_NO = :ReleaseNo";
                parameters.Add(new SugarParameter(":ReleaseNo", queryObj.ReleaseNo));
            }

            // 创建日期查询条件（只查询日期部分，忽略时间）
            if (queryObj.CreateDate != null)
            {
                // TRUNC on both sides compares calendar days only, so a row created late in the
                // day still matches a date-only filter for that day.
                sql += " AND TRUNC(a.CREATE_DATE) = TRUNC(:CreateDate)";
                parameters.Add(new SugarParameter(":CreateDate", queryObj.CreateDate.Value));
            }

            // Rows are ordered newest first before paging, so page 1 always holds the most recent
            // headers that match.
            sql += " ORDER BY a.CREATE_DATE DESC";

            // 执行查询
            var result = db.Ado.SqlQuery<THJPageResult>(sql, parameters.ToArray());

            // 手动应用分页
            if (result != null)
            {
                // Paging runs in memory after all matching rows are loaded. For example, PageIndex
                // 2 with Limit 10 skips (2-1)*10 = 10 rows and returns rows 11 to 20. LINQ treats
                // a negative skip as 0, and a Limit of 0 yields an empty page.
                result = result.Skip((queryObj.PageIndex - 1) * queryObj.Limit)
                               .Take(queryObj.Limit)
                               .ToList();
            }

            return result ?? new List<THJPageResult>();
        }

        /// <summary>
        /// 根据ID获取退货检验明细信息
        /// </summary>
        
        public ExpandoObject getThjDetail02ById(decimal id)
        {
            try
            {
                // The response joins three sources: the inspection item found by id, its header
                // found through the item's Pid, and the sampling rows whose Pid equals this id.
                // The outer catch rethrows unchanged, so any failure reaches the caller as-is.
                var db = SqlSugarHelper.GetInstance();

                // 处理后的数据返回给前端
                dynamic result = new ExpandoObject();

                // 先获取退货检验项明细
                var qsQaItemThj01 = db.Queryable<QsQaItemThj01>()
                    .Where(s => s.Id == id)
                    .First();

                // A missing item or a missing header stops the method with an exception, so
                // callers never receive a partial object.
                if (qsQaItemThj01 == null)
                {
                    throw new Exception("检验项目不存在，ID: " + id);
                }

                // 根据ispass值设置result
                if (qsQaItemThj01.IsPass == 0)
                {
                    // IsPass is mapped to a display label: 0 gives the failed label, 1 the passed
                    // label, and anything else, including null or -1, the incomplete label. The
                    // label is set only on the loaded object and is not saved.
                    qsQaItemThj01.result = "不合格";
                }
                else if (qsQaItemThj01.IsPass == 1)
                {
                    qsQaItemThj01.result = "合格";
                }
                else
                {
                    qsQaItemThj01.result = "未完成";
                }

                // 再获取退货检验单明细信息
                var mainInfo = db.Queryable<QsQaItemThj>()
                    .Where(s => s.Id == qsQaItemThj01.Pid)
                    .First();

                // The header is looked up by the item's Pid. An item whose header has been removed
                // therefore fails here instead of returning empty header fields.
                if (mainInfo == null)
                {
                    throw new Exception("主表信息不存在，Pid: " + qsQaItemThj01.Pid);
                }

                // 获取ItemName
                var itemName = db.Queryable<MesItems>()
                    .Where(i => i.ItemNo == mainInfo.ItemNo)
                    .Select(i => new { ItemName = i.ItemName })
                    .First();

                // 使用主表数据填充变量
                string formattedBillNo = mainInfo.BillNo; // 直接使用主表BillNo
                // When no MesItems row has the header's item number, First returns null, and
                // itemName ends up as an empty string in the output.
                string itemNameValue = itemName?.ItemName;
                decimal? requiredQty = mainInfo.Sl; // 直接使用主表Sl字段
                string remarks = mainInfo.Remarks; // 使用主表Remarks

                // 处理图片数据
                string imageData = null;
                // The picture bytes are sent as a Base64 string. An empty or missing picture, or a
                // failed conversion, becomes an empty string in the output.
                if (qsQaItemThj01.Picture != null && qsQaItemThj01.Picture.Length > 0)
                {
                    try
                    {
                        imageData = Convert.ToBase64String(qsQaItemThj01.Picture);
                    }
                    catch (Exception)
                    {
                        imageData = null;
                    }
                }

                // 将检验项数据添加到结果中
                var itemThj01 = new
                {
                    id = qsQaItemThj01.Id,
                    pid = qsQaItemThj01.Pid,
                    projName = qsQaItemThj01.ProjName ?? "",
                    itemMod = qsQaItemThj01.ItemMod ?? "",
                    inspectionMethod = qsQaItemThj01.InspectionMethod ?? "",
                    usingInstruments = qsQaItemThj01.UsingInstruments ?? "",
                    levelNum = qsQaItemThj01.LevelNum,
                    maxValue = qsQaItemThj01.MaxValue,
                    standardValue = qsQaItemThj01.StandardValue,
                    minValue = qsQaItemThj01.MinValue,
                    notes = qsQaItemThj01.Notes ?? "",
                    fcheckLevel = qsQaItemThj01.FcheckLevel ?? "",
                    facLevel = qsQaItemThj01.FacLevel ?? "",
                    qsCode = qsQaItemThj01.QsCode ?? "",
                    qsName = qsQaItemThj01.QsName ?? "",
                    isPass = qsQaItemThj01.IsPass,
                    remarks = qsQaItemThj01.Remarks ?? "",
                    result = qsQaItemThj01.result ?? "",

                    // 添加退货检验单明细字段
                    releaseNo = mainInfo.ReleaseNo ?? "",
                    itemNo = mainInfo.ItemNo ?? "",
                    billNo = mainInfo.BillNo ?? "",
                    bhgyy = mainInfo.Bhgyy ?? "",
                    formattedBillNo = formattedBillNo ?? "",

                    // 添加ItemName字段
                    itemName = itemNameValue ?? "",

                    // 添加需求数量字段
                    requiredQty = requiredQty,

                    // 添加退货检验单明细的Remarks字段
                    detailRemarks = remarks ?? "",

                    // 添加检查人
                    qsUser = qsQaItemThj01.QsName ?? "",

                    // 添加图片数据
                    picture = imageData ?? ""
                };

                // 将抽检数据添加到结果中
                var itemThj02s = db.Queryable<QsQaItemThj02>()
                    .Where(s => s.Pid == id)
                    .OrderBy(s => s.Id)
                    .Select(s => new
                    {
                        id = s.Id,
                        pid = s.Pid,
                        gid = s.Gid,
                        fcheckResu = s.FcheckResu ?? "",
                        fstand = s.Fstand ?? "",
                        createDate = s.CreateDate,
                        createBy = s.CreateBy ?? "",
                        updateDate = s.UpdateDate,
                        updateBy = s.UpdateBy ?? "",
                        remarks = s.Remarks ?? ""
                    })
                    .ToList();

                // The returned ExpandoObject has exactly two members: itemThj01, the flattened
                // item and header fields, and itemThj02s, the sampling rows ordered by Id.
                result.itemThj01 = itemThj01;
                result.itemThj02s = itemThj02s;

                return result;
            }
            catch (Exception)
            {
                // 处理其他异常
                throw;
            }
        }

        // 用于动态访问对象属性的辅助方法
        private object GetDynamicValue(object obj, string propertyName)
        {
            try
            {
                // Lookup works only on objects that implement IDictionary<string, object>, such as
                // ExpandoObject. A null object, any other type (whose cast throws and is caught)
                // or a missing key all return null.
                if (obj == null)
                    return null;

                var dict = (IDictionary<string, object>)obj;
                return dict.ContainsKey(propertyName) ? dict[propertyName] : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取退货检验明细信息
        /// </summary>
        /// <returns>退货检验项列表</returns>
        public List<object> getReturnOrders()
        {
            // Lists every return line with a non-null type and number as one composite
            // returnOrderNo (type-number) with item name, quantity and remark. DISTINCT collapses
            // only lines whose four selected values are identical.
            var db = SqlSugarHelper.GetInstance();

            // 关联MES_RETURNWARE_DETAILS表和MES_ITEMS表查询退货检验项目
            string sql = @"
            SELECT DISTINCT
                rd.RETURN_TYPE || '-' || rd.RETURN_NO as returnOrderNo,
                I.ITEM_NAME as itemName,
                rd.QUANTITY as returnQty,
                rd.REMARKS as returnReason
            FROM MES_RETURNWARE_DETAILS rd
            LEFT JOIN MES_ITEMS I ON I.ITEM_NO = rd.ITEM_NO
            WHERE rd.RETURN_TYPE IS NOT NULL
            AND rd.RETURN_NO IS NOT NULL
            ORDER BY returnOrderNo";

            var result = db.Ado.SqlQuery<object>(sql);

            
            return result;
        }

        /// <summary>
        /// 获取退货检验信息
        /// </summary>
        /// <param name="returnType">退货类型</param>
        /// <param name="returnNo">退货编号</param>
        /// <returns>退货信息</returns>
        public List<object> getReturnwareInfo(string returnType, string returnNo)
        {
            var db = SqlSugarHelper.GetInstance();

            // 关联MES_RETURNWARE_DETAILS表、MES_ITEMS表查询退料单信息
            string sql = @"
            SELECT 
                rd.RETURN_TYPE || '-' || rd.RETURN_NO as returnOrderNo,
                I.ITEM_NAME as itemName,
                rd.QUANTITY as returnQty,
                rd.REMARKS as returnReason,
                rd.ITEM_NO as itemNo
            FROM MES_RETURNWARE_DETAILS rd
            LEFT JOIN MES_ITEMS I ON I.ITEM_NO = rd.ITEM_NO
            WHERE rd.RETURN_TYPE = :returnType 
            AND rd.RETURN_NO = :returnNo";

            // Type and number are bound as separate parameters and matched column by column, not
            // through the composite string the other queries build.
            var parameters = new[] {
            new SugarParameter(":returnType", returnType),
            new SugarParameter(":returnNo", returnNo)
        };

            var result = db.Ado.SqlQuery<object>(sql, parameters);
            
            return result;
        }

        /// <summary>
        /// 获取退货检验明细数据
        /// </summary>
        /// <param name="pid">检验项ID</param>
        /// <returns>退货检验明细数据列表</returns>
        public List<object> getReturnDetails(string pid)
        {
            var db = SqlSugarHelper.GetInstance();

            // 通过pid(qstId)查询退料单明细，改为连表查询
            string sql = @"
            SELECT 
                rd.RETURN_TYPE as returntype,
                rd.RETURN_NO as returnno,
                rd.QUANTITY as quantity,
                rd.REMARKS as remarks,
                rd.ITEM_NO as itemno,
                I.ITEM_NAME as itemname
            FROM MES_RETURNWARE_DETAILS rd
            LEFT JOIN MES_ITEMS I ON I.ITEM_NO = rd.ITEM_NO
            LEFT JOIN QS_QA_ITEM_THJ q ON q.ITEM_NO = rd.ITEM_NO 
                AND q.BILL_NO = rd.RETURN_TYPE || '-' || rd.RETURN_NO
            WHERE q.ID = :pid";

            // Convert.ToDecimal turns a null string into 0 and throws FormatException on
            // non-numeric text. Because the WHERE clause tests q.ID, return lines with no matching
            // header are dropped even though the join is LEFT.
            var parameters = new[] {
            new SugarParameter(":pid", Convert.ToDecimal(pid))
        };

            var result = db.Ado.SqlQuery<object>(sql, parameters);
            
            
            return result;
        }


        //通过 gid, 向新建的 QsQaItemThj01 插入数据
        public List<QsQaItemThj01> setInspectItem(string gid, string updateBy = "系统")
        {
            // This format check runs outside the try block, so its exception reaches the caller
            // without the prefix that the catch below adds.
            var db = SqlSugarHelper.GetInstance();

            // 验证gid参数是否有效
            if (string.IsNullOrEmpty(gid) || !decimal.TryParse(gid, out decimal gidDecimal))
            {
                throw new Exception("检验单ID格式不正确");
            }

            try
            {
                // 检查检验单是否存在
                var checkExists = db.Queryable<QsQaItemThj>().Where(s => s.Id == gidDecimal).Any();
                // The not-found exception is raised inside the try, so the caller sees it with the
                // failure prefix from the catch added.
                if (!checkExists)
                {
                    throw new Exception($"检验单ID {gidDecimal} 不存在");
                }

                // 使用存储过程执行复杂的数据处理
                var outputParam = new SugarParameter("c_result", null, DbType.Int32, ParameterDirection.Output, 4000);
                var msgParam = new SugarParameter("c_msg", null, DbType.String, ParameterDirection.Output, 4000);

                var parameters = new List<SugarParameter>
            {
                new SugarParameter("p_gid", gidDecimal, DbType.Decimal, ParameterDirection.Input),
                new SugarParameter("p_user", updateBy, DbType.String, ParameterDirection.Input),
                outputParam,
                msgParam
            };

                // The procedure receives the header id and user and reports back through two
                // output parameters: c_result for status and c_msg for a message. These output
                // parameters must be present in the array for their Value to be filled after the
                // call.
                db.Ado.ExecuteCommand("BEGIN PROC_ADD_INSPECT_ITEMS(:p_gid, :p_user, :c_result, :c_msg); END;", parameters.ToArray());

                // 检查存储过程执行结果 - 更灵活的类型检查
                var outputValue = outputParam.Value;
                var msgValue = msgParam.Value?.ToString();

                // 更灵活的成功判断：支持各种数值类型和可能的转换
                bool isSuccess = false;
                // Success means the status equals 1, whether it comes back as int, decimal, double
                // or a value whose text is "1". Anything else, including null, counts as failure,
                // and the procedure's message or a default text is thrown.
                if (outputValue != null)
                {
                    if (outputValue is int && (int)outputValue == 1)
                    {
                        isSuccess = true;
                    }
                    else if (outputValue is decimal && (decimal)outputValue == 1)
                    {
                        isSuccess = true;
                    }
                    else if (outputValue is double && (double)outputValue == 1)
                    {
                        isSuccess = true;
                    }
                    else if (outputValue.ToString() == "1")
                    {
                        isSuccess = true;
                    }
                }

                if (!isSuccess)
                {
                    throw new Exception(msgValue ?? "获取检验项目失败");
                }

                // 返回处理后的数据
                var result = db.Queryable<QsQaItemThj01>().Where(s => s.Pid == gidDecimal).ToList();

                // 为每个项目设置检验状态
                result.ForEach(item =>
                {
                    // The result label and isCheck flag are set only on the returned objects. The
                    // database rows are not changed, so their IsPass stays whatever the procedure
                    // wrote.
                    item.result = "未检测";
                    item.isCheck = 0;
                });

                return result;
            }
            catch (Exception ex)
            {
                // Every exception raised inside the try, including those thrown above, is
                // rewrapped with the failure prefix. The original exception type and stack trace
                // are not kept.
                throw new Exception("获取检验项目失败: " + ex.Message);
            }
        }

        /// <summary>
        /// Inserts one header and its items through UseTransactionWithOracle, using the client it
        /// passes in.
        /// </summary>
        public int saveItem(THJDto thjDto)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                int result = 0;

                // 设置审计字段
                thjDto.from.CreateBy = thjDto.userNo;
                // The audit fields are stamped on the caller's own dto object, so the caller sees
                // the changes after the call.
                thjDto.from.CreateDate = DateTime.Now;

                // 1. 插入退料验证记录
                // 插入退料验证记录
                int newThjId = db.Insertable(thjDto.from).ExecuteReturnIdentity();

                // 关键：使用返回的 ID 设置后续记录的关联 id
                thjDto.from.Id = newThjId;
                // The new identity is written back to from.Id and to gid. The items must receive
                // it as their Pid before they are inserted, or they would not link to this header.
                thjDto.gid = newThjId;

                // 2. 如果有检验项目，插入检验项目记录
                if (thjDto.items != null && thjDto.items.Count > 0)
                {
                    foreach (QsQaItemThj01 item in thjDto.items)
                    {
                        item.Pid = newThjId;
                    }

                    // Only inserted item rows are counted. For example, three items return 3, and
                    // a header saved with no items returns 0 even though the header row was
                    // inserted.
                    result += db.Insertable(thjDto.items).ExecuteCommand();
                }

                return result;
            });
        }

        /// <summary>
        /// Adds count identical sampling rows to one inspection item and then recomputes that
        /// item's pass status. All of this runs through the client supplied by
        /// UseTransactionWithOracle.
        /// </summary>
        public int SetQSItemDetail(decimal pid, decimal gid, string fstand, string fcheckResu, string updateBy, int count)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                var insertList = new List<QsQaItemThj02>();

                // 生成指定数量的抽检记录
                for (int i = 0; i < count; i++)
                {
                    // Each row carries the same standard mark, result and creator, plus fixed
                    // Factory and Company codes. A count of 0 or less builds an empty list.
                    var newItem = new QsQaItemThj02
                    {
                        Pid = pid,
                        Gid = gid,
                        Fstand = fstand,
                        FcheckResu = fcheckResu,
                        CreateBy = updateBy,
                        CreateDate = DateTime.Now,
                        Factory = "1000",
                        Company = "1000"
                    };

                    insertList.Add(newItem);
                }

                // 批量插入抽检记录
                int result = db.Insertable(insertList).ExecuteCommand();

                // 调用新的自动状态更新方法
                autoUpdateInspectionStatus(pid, db);

                // The status update runs on the same client after the insert, so its counts
                // include the rows just added. The return value is only the number of inserted
                // rows.
                return result;
            });
        }

        /// <summary>
        /// 自动更新检验项状态的内部方法
        /// </summary>
        /// <param name="pid">检验项主表ID</param>
        /// <param name="db">数据库连接</param>
        private void autoUpdateInspectionStatus(decimal pid, ISqlSugarClient db)
        {
            // 1. 获取检验项（一条记录）
            var qsQaItemThj01 = db.Queryable<QsQaItemThj01>()
                .Where(s => s.Id == pid)
                .First();

            // An unknown pid returns silently, so adding or editing sampling rows never fails
            // because of the status step.
            if (qsQaItemThj01 == null)
            {
                return;
            }

            // 2. 查询抽检记录的结果
            int itemCount = db.Queryable<QsQaItemThj02>()
                .Where(s => s.Pid == pid)
                .Count();

            // A sampling row counts as passed only when Fstand is exactly "√". Any other mark, or
            // null, counts as a failure.
            int passCount = db.Queryable<QsQaItemThj02>()
                .Where(s => s.Pid == pid && s.Fstand == "√")
                .Count();

            // 3. 根据需要的检验数量判断状态
            int requiredCount = qsQaItemThj01.LevelNum.HasValue ? (int)qsQaItemThj01.LevelNum.Value : 1;
            int isPass = 0; // 0:不合格, 1:合格

            // LevelNum sets how many sampling rows are required and is truncated to int, with 1
            // used when it is null. For example, with LevelNum 5 and 3 rows nothing is written.
            // With 5 rows of which 4 are "√", IsPass becomes 0. With all 5 "√", IsPass becomes 1.
            if (itemCount >= requiredCount)
            {
                if (passCount == itemCount)
                {
                    // 所有抽检项都合格
                    isPass = 1;
                }
                else if (passCount < itemCount)
                {
                    // 有不合格项，标记为不合格
                    isPass = 0;
                }
            }

            // 4. 如果itemCount >= 需要的检验数量，更新检查结果状态
            if (itemCount >= requiredCount)
            {
                // IsPass is written only after the required count is reached. Until then the item
                // keeps its earlier value, such as null or -1, which SubmitTHJResult treats as
                // unfinished.
                db.Updateable<QsQaItemThj01>()
                    .SetColumns(s => s.IsPass == (decimal)isPass)
                    .Where(s => s.Id == pid)
                    .ExecuteCommand();
            }
        }

        /// <summary>
        /// 修改抽检详情
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="pid">检验项ID</param>
        /// <param name="gid">退货检验单ID</param>
        /// <param name="fstand">抽检标准</param>
        /// <param name="fcheckResu">抽检结果</param>
        /// <param name="updateBy">更新人</param>
        /// <returns>修改的记录数</returns>
        public int UpdateQSItemDetail(decimal id, decimal pid, decimal gid, string fstand, string fcheckResu, string updateBy)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // UpdateBy and UpdateDate are always set. Fstand and FcheckResu change only when
                // the new value is non-empty, so an empty argument keeps the stored value.
                int result = db.Updateable<QsQaItemThj02>()
                    .SetColumns(s => s.UpdateBy == updateBy)
                    .SetColumns(s => s.UpdateDate == DateTime.Now)
                    .SetColumnsIF(StringUtil.IsNotNullOrEmpty(fstand), s => s.Fstand == fstand)
                    .SetColumnsIF(StringUtil.IsNotNullOrEmpty(fcheckResu), s => s.FcheckResu == fcheckResu)
                    .Where(s => s.Id == id)
                    .ExecuteCommand();

                // 调用自动状态更新方法
                autoUpdateInspectionStatus(pid, db);

                // The status is recomputed for the given pid, so pid must be the item that owns
                // sampling row id for the recomputed IsPass to reflect this edit.
                return result;
            });
        }

        /// <summary>
        /// 保存检验项明细备注
        /// </summary>
        /// <param name="pid">检验项ID</param>
        /// <param name="remarks">备注</param>
        /// <returns>影响行数</returns>
        public int saveRemarksPid(decimal pid, string remarks)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // Writes the remark onto the inspection item row whose Id equals pid and returns
                // the number of rows changed, which is 0 for an unknown id.
                int result = db.Updateable<QsQaItemThj01>()
                    .SetColumns(it => it.Remarks == remarks)
                    .Where(it => it.Id == pid)
                    .ExecuteCommand();

                return result;
            });
        }
                
        public int saveRemarksGid(decimal gid, string remarks)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // The header-level remark is stored in the Bhgyy column. getPage returns that
                // column as Remarks, and the detail view returns it as bhgyy.
                int result = db.Updateable<QsQaItemThj>()
                    .SetColumns(it => it.Bhgyy == remarks)
                    .Where(it => it.Id == gid)
                    .ExecuteCommand();

                return result;
            });
        }

        public int saveInspectItem(string gid, string items, string userNo)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // Only the header's last-update user and time are written. Convert.ToDecimal
                // throws on non-numeric gid text and turns null into 0, which matches no header.
                int result = 0;

                // 将gid转换为decimal类型，因为数据库字段是number
                decimal gidDecimal = Convert.ToDecimal(gid);

                // 更新检验表 - 使用decimal类型的gid
                result += db.Updateable<QsQaItemThj>()
                    .SetColumns(s => s.LastupdateBy == userNo)
                    .SetColumns(s => s.LastupdateDate == DateTime.Now)
                    .Where(s => s.Id == gidDecimal)
                    .ExecuteCommand();

                return result;
            });
        }

        /// <summary>
        /// 保存退货检验明细
        /// </summary>
        /// <param name="returnDetails">退货检验明细数据</param>
        /// <returns>保存结果</returns>
        public List<object> SaveReturnDetails(string returnDetails)
        {
            return new List<object>();
        }

        /// <summary>
        /// 提交退货检验结果
        /// </summary>
        /// <param name="gid">检验表ID</param>
        /// <param name="userNo">提交人员工号</param>
        /// <returns>提交结果</returns>
        public bool SubmitTHJResult(decimal gid, string userNo)
        {
            // The checks and the status update run through UseTransactionWithOracle, and any
            // exception raised inside reaches the caller.
            int result = SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // 先获取检验单信息
                var inspectionReport = db.Queryable<QsQaItemThj>()
                    .Where(s => s.Id == gid)
                    .First();

                if (inspectionReport == null)
                {
                    throw new Exception($"检验单不存在，ID: {gid}");
                }

                // 检查是否已经提交 - 使用FcheckResu字段
                if (inspectionReport.FcheckResu == "已完成")
                {
                    // The completed status text doubles as the submitted flag, so a second submit
                    // of the same header is refused.
                    throw new Exception("该检验单已经提交，无法重复提交");
                }

                // 检查所有检验项目是否已完成
                var inspectionItems = db.Queryable<QsQaItemThj01>()
                    .Where(s => s.Pid == gid)
                    .ToList();

                // 检查 IsPass：不能为 NULL，不能为 -1，null 或 -1 说明没有进行检验
                var incompleteItems = inspectionItems.Where(s =>
                    s.IsPass == null ||
                    s.IsPass == -1
                ).ToList();

                // Only items with IsPass null or -1 block submission. Failed items (0) count as
                // finished, and a header with no items at all passes this check.
                if (incompleteItems.Count > 0)
                {
                    throw new Exception($"存在未完成的检验项目，请完成所有检验后再提交");
                }

                // 更新检验表状态为已完成
                int updateResult = db.Updateable<QsQaItemThj>()
                    .SetColumns(s => s.FcheckResu == "已完成")
                    .SetColumns(s => s.FcheckBy == userNo)
                    .SetColumns(s => s.FcheckDate == DateTime.Now)
                    .SetColumns(s => s.LastupdateBy == userNo)
                    .SetColumns(s => s.LastupdateDate == DateTime.Now)
                    .Where(s => s.Id == gid)
                    .ExecuteCommand();

                // An update that changes no row is treated as an error, so a true return always
                // means the header row was marked completed.
                if (updateResult <= 0)
                {
                    throw new Exception("更新检验单状态失败");
                }

                return updateResult;
            });

            return result > 0;
        }

        /// <summary>
        /// 通过调用数据库存储过程提交退货检验结果
        /// </summary>
        /// <param name="releaseNo">退货单号</param>
        /// <param name="userNo">提交人员工号</param>
        /// <returns>是否成功及返回消息</returns>

        public (bool success, string message) SubmitTHJResultByProcedure(string releaseNo , string userNo)
        {
            try
            {
                // Unlike SubmitTHJResult, this variant identifies the header by its release number
                // and leaves the checks and updates to the procedure, reading back O_RESULT and
                // O_MSG.
                var db = SqlSugarHelper.GetInstance();

                // 使用存储过程提交退货检验结果
                var outputParam = new SugarParameter("O_RESULT", null, DbType.Int32, ParameterDirection.Output, 4000);
                var msgParam = new SugarParameter("O_MSG", null, DbType.String, ParameterDirection.Output, 4000);

                var parameters = new List<SugarParameter>
                {
                    new SugarParameter("P_RELEASE_NO", releaseNo, DbType.String, ParameterDirection.Input),
                    new SugarParameter("P_USER", userNo, DbType.String, ParameterDirection.Input),
                    outputParam,
                    msgParam
                };

                // 调用存储过程 PRC_MES_THJ_QA_SUBMIT82
                db.Ado.ExecuteCommand("BEGIN PRC_MES_THJ_QA_SUBMIT82(:P_RELEASE_NO, :P_USER, :O_RESULT, :O_MSG); END;", parameters.ToArray());

                // 获取存储过程返回的参数值
                var outputValue = outputParam.Value;
                var msgValue = msgParam.Value?.ToString();

                // 判断存储过程是否执行成功
                bool isSuccess = false;
                if (outputValue != null)
                {
                    // For this procedure, a status of 0 means success, the opposite of the
                    // convention in setInspectItem, where 1 means success. The same int, decimal,
                    // double and text forms are accepted.
                    if (outputValue is int && (int)outputValue == 0)
                    {
                        isSuccess = true;
                    }
                    else if (outputValue is decimal && (decimal)outputValue == 0)
                    {
                        isSuccess = true;
                    }
                    else if (outputValue is double && (double)outputValue == 0)
                    {
                        isSuccess = true;
                    }
                    else if (outputValue.ToString() == "0")
                    {
                        isSuccess = true;
                    }
                }

                // The message comes from O_MSG whether the call succeeded or failed, and a null
                // message is replaced with the unknown-error text even when isSuccess is true.
                return (isSuccess, msgValue ?? "未知错误");
            }
            catch (Exception ex)
            {
                // Exceptions are never thrown to the caller. Any failure in the call becomes a
                // false result with the exception message appended.
                return (false, "调用存储过程失败: " + ex.Message);
            }
        }
    }
}
