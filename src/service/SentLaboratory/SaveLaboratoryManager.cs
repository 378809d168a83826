/*
 * Loads, saves and voids a laboratory submission made of a main sample row, its detail rows
 * (UpdateMesQmsSamplePjt) and a link to an inspection record (UpdateMesQaItems) keyed by JYDH.
 * GetListAll reads the main row by release number through GetMainTableData and the detail rows
 * through GetSubTableData, then flattens both into a ResultObject. Save turns the request into a
 * main row with GetMesQcIssueResults, then runs SaveOrUpdateData inside UseTransaction.
 * SaveOrUpdateData updates or inserts the main row, updates or inserts a detail row, and writes
 * the submit flag and release number onto the matching inspection record. DeleteLaboratory marks
 * both the main rows and the inspection record with status 2, outside that transaction.
 */
using System;
using MES.Service.DB;
using MES.Service.Modes.QcIssueResult;
using MES.Service.Modes.SentLaboratory;
using Newtonsoft.Json;
using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using static MES.Service.service.SentLaboratory.SaveLaboratoryManager;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace MES.Service.service.SentLaboratory
{
    /// <summary>
    /// Repository over UpdateMesQmsSample; only the insert of a new main row goes through the
    /// inherited Insert, while other reads and writes use SqlSugarHelper.GetInstance() or the db
    /// that UseTransaction hands to SaveOrUpdateData.
    /// </summary>
    public class SaveLaboratoryManager : Repository<UpdateMesQmsSample>
    {
        /// <summary>
        /// 编辑按钮调用的接口
        /// </summary>
        /// <param name="RELEASE_NO"></param>
        /// <returns></returns>
        public ResultObject GetListAll(string RELEASE_NO)
        {
            //调用数据库查询主表
            var appArrangeSubmit = GetMainTableData(RELEASE_NO);

            //调用数据库查询子表
            List<UpdateMesQmsSamplePjt> appArrangeSubmitSample = GetSubTableData(RELEASE_NO);

            //组装数据
            return new ResultObject
            {
                SjReleaseNo = appArrangeSubmit.ReleaseNo,
                IS_SJ = appArrangeSubmit.IsSubmit,
                DEPARTMENTNAME = appArrangeSubmit.DEPARTMENTNAME,
                DEPARTMENTCODE = appArrangeSubmit.DEPARTMENTCODE,
                REMARKS = appArrangeSubmit.REMARKS,
                SIM_REQ = appArrangeSubmit.SimReq,
                CompleteDate = appArrangeSubmit.CompleteDate,
                Test_REQ = appArrangeSubmit.TestReq,
                Check01 = appArrangeSubmit.Check01,
                Check02 = appArrangeSubmit.Check02,
                Check03 = appArrangeSubmit.Check03,
                Check04 = appArrangeSubmit.Check04,
                Check05 = appArrangeSubmit.Check05,
                Check06 = appArrangeSubmit.Check06,
                Check07 = appArrangeSubmit.Check07,
                Check08 = appArrangeSubmit.Check08,
                Check09 = appArrangeSubmit.Check09,
                Check10 = appArrangeSubmit.Check10,
                Check11 = appArrangeSubmit.Check11,
                Check12 = appArrangeSubmit.Check12,
                Check13 = appArrangeSubmit.Check13,
                Check14 = appArrangeSubmit.Check14,
                Check15 = appArrangeSubmit.Check15,
                Check16 = appArrangeSubmit.Check16,
                Check17 = appArrangeSubmit.Check17,
                Check18 = appArrangeSubmit.Check18,
                Line04 = appArrangeSubmit.Line04,
            allItem = appArrangeSubmitSample.Select(item => new AllItem
                {
                    Pid = item.PID,
                    sj_no = item.SJ_NO,
                    CREATE_DATE = item.CREATE_DATE,
                    ITEM_ID = item.ITEM_ID,
                    release_no = item.RELEASE_NO,
                    ITEM_NO = item.ITEM_NO,
                    SUPP_NAME= item.SUPP_NAME,
                    QUANTITY = item.QUANTITY,
                    URGENT_FLAG = item.URGENT_FLAG,
                    DECISION_OUTCOMES = item.DECISION_OUTCOMES
                    
                }).ToList()
            };
        }
        /// <summary>
        /// Shape returned by GetListAll: header fields copied from the main row, plus allItem with
        /// one AllItem for each detail row whose SJ_NO equals the requested release number.
        /// </summary>
        public class ResultObject
        {
            public string SjReleaseNo { get; set; }
            /// <summary>
            /// Carries the main row's IsSubmit; DeleteLaboratory sets that column to 2.
            /// </summary>
            public decimal? IS_SJ { get; set; }
            public string DEPARTMENTNAME { get; set; }
            public string DEPARTMENTCODE { get; set; }
            public DateTime? CREATE_DATE { get; set; }
            public DateTime? CompleteDate { get; set; }
            public string REMARKS { get; set; }
            public string SIM_REQ { get; set; }
            public string Test_REQ { get; set; }
            /// <summary>
            /// Check01 to Check18 hold 0 or 1 when written by Save, where 1 marks an inspection
            /// label chosen in the request's CHECKBOX list.
            /// </summary>
            public decimal? Check01 { get; set; }
            public decimal? Check02 { get; set; }
            public decimal? Check03 { get; set; }
            public decimal? Check04 { get; set; }
            public decimal? Check05 { get; set; }
            public decimal? Check06 { get; set; }
            public decimal? Check07 { get; set; }
            public decimal? Check08 { get; set; }
            public decimal? Check09 { get; set; }
            public decimal? Check10 { get; set; }
            public decimal? Check11 { get; set; }
            public decimal? Check12 { get; set; }
            public decimal? Check13 { get; set; }
            public decimal? Check14 { get; set; }
            public decimal? Check15 { get; set; }
            public decimal? Check16 { get; set; }
            public decimal? Check17 { get; set; }
            public decimal? Check18 { get; set; }
            /// <summary>
            /// Free text that Save fills only when the label mapped to Check18 is chosen; otherwise
            /// the built main row leaves it null.
            /// </summary>
            public string Line04 { get; set; }
            
            /// <summary>
            /// Built from GetSubTableData, so it is an empty list rather than null when no detail
            /// rows exist.
            /// </summary>
            public List<AllItem> allItem { get; set; }
        }
        public class AllItem
        {
            /// <summary>
            /// Pid links the detail row to the main row's Id; sj_no carries the main row's release
            /// number and release_no carries its JYDH, as written by SaveOrUpdateData.
            /// </summary>
            public decimal? Pid { get; set; }
            public string sj_no { get; set; }
            public string release_no { get; set; }
            public decimal? ITEM_ID { get; set; }
            public string ITEM_NO { get; set; }
            public string QUANTITY { get; set; }
            public decimal? URGENT_FLAG { get; set; }
            public DateTime? CREATE_DATE { get; set; }
            public string SUPP_NAME { get; set; }
            public string DECISION_OUTCOMES { get; set; }

          
        }
        /// <summary>
        /// 获取SAMPLE_RELEASE_APPLY表数据
        /// </summary>
        /// <param name="RELEASE_NO"></param>
        /// <returns></returns>
        private UpdateMesQmsSample GetMainTableData(string RELEASE_NO)
        {

            // Only the first row with this ReleaseNo is used if several share the number.
            var Sample = SqlSugarHelper.GetInstance().
                Queryable<UpdateMesQmsSample>().
                Where(t => t.ReleaseNo == RELEASE_NO).First();

            // Copies the fields into a fresh object rather than returning the query result;
            // GetListAll reads only part of them.
            return new UpdateMesQmsSample
            {
                ReleaseNo = Sample.ReleaseNo,
                DEPARTMENTNAME = Sample.DEPARTMENTNAME,
                CreateDate = Sample.CreateDate,
                QUANTITY = Sample.QUANTITY,
                CompleteDate = Sample.CompleteDate,
                TestReq = Sample.TestReq,
                SimReq = Sample.SimReq,
                ItemNo = Sample.ItemNo,
                UrgentFlag = Sample.UrgentFlag,
                JYDH = Sample.JYDH,
                REMARKS = Sample.REMARKS,
                ItemName = Sample.ItemName,
                DEPARTMENTCODE = Sample.DEPARTMENTCODE,
                PAPERBILLNO = Sample.PAPERBILLNO,
                IsSubmit = Sample.IsSubmit,
                ZHBS = Sample.ZHBS,
                Check01 = Sample.Check01,
                Check02 = Sample.Check02,
                Check03 = Sample.Check03,
                Check04 = Sample.Check04,
                Check05 = Sample.Check05,
                Check06 = Sample.Check06,
                Check07 = Sample.Check07,
                Check08 = Sample.Check08,
                Check09 = Sample.Check09,
                Check10 = Sample.Check10,
                Check11 = Sample.Check11,
                Check12 = Sample.Check12,
                Check13 = Sample.Check13,
                Check14 = Sample.Check14,
                Check15 = Sample.Check15,
                Check16 = Sample.Check16,
                Check17 = Sample.Check17,
                Check18 = Sample.Check18,
                Line04 = Sample.Line04,
            };
        }
        /// <summary>
        /// 获取SAMPLE_RELEASE_APPLY_ITEM表数据
        /// </summary>
        /// <param name="RELEASE_NO"></param>
        /// <returns></returns>
        private List<UpdateMesQmsSamplePjt> GetSubTableData(string RELEASE_NO)
        {
            // Detail rows are matched on SJ_NO, the column SaveOrUpdateData fills with the main
            // row's ReleaseNo, not on their own RELEASE_NO.
            var Samplepjt = SqlSugarHelper.GetInstance().Queryable<UpdateMesQmsSamplePjt>().Where(t => t.SJ_NO == RELEASE_NO).ToList();
            // Gives callers a non-null list, so GetListAll's Select yields an empty allItem when
            // there are no detail rows.
            if (Samplepjt == null || Samplepjt.Count == 0)
            {
                // 返回一个空列表
                return new List<UpdateMesQmsSamplePjt>();
            }
            return Samplepjt;
        }

        /// <summary>
        /// 保存检验信息(插入/编辑)
        /// </summary>
        /// <param name="getLaboratoryDetails"></param>
        /// <returns></returns>
        public object Save(GetLaboratoryDetails getLaboratoryDetails)
        {
            //组装实验信息
            var mesUpdateMesQmsSample = GetMesQcIssueResults(getLaboratoryDetails);
            
            //调用数据库方法   
            var result = UseTransaction(db =>
            {
                // An exception thrown inside SaveOrUpdateData, such as the one for a missing
                // inspection record, leaves this lambda without returning a value.
                var res = SaveOrUpdateData(db, mesUpdateMesQmsSample, getLaboratoryDetails);
                // The boolean is mapped to 1 or 0 because UseTransaction's result is compared as a
                // number; Save returns true only when the lambda produced 1.
                return res ? 1 : 0;
            }) > 0;
            //返回结果
            return result;
        }

        /// <summary>
        /// 组装
        /// </summary>
        /// <param name="getLaboratoryDetails"></param>
        /// <returns></returns>
        public UpdateMesQmsSample GetMesQcIssueResults(GetLaboratoryDetails getLaboratoryDetails)
        {
      
            // Value written into each selected check column; unselected columns keep the 0 set in
            // the initializer below.
            int modelCount = 1;
           
            

            // A null urgent flag becomes 0 on the request itself, so both the main row and the
            // detail row later built from UrgentFlag store 0.
            if (getLaboratoryDetails.URGENT_FLAG == null)
            {
                getLaboratoryDetails.URGENT_FLAG = 0; // 默认值为 0,以防未选择
            }
            // LOT_NO is stored as PAPERBILLNO and CREATE_DATE1 as CreateDate. All eighteen checks
            // start at 0, so an edit that drops a label writes 0 for it, and Line04 stays null
            // unless the Check18 case runs.
            var sample = new UpdateMesQmsSample
            {

                ReleaseNo = getLaboratoryDetails.RELEASE_NO,
                DEPARTMENTNAME = getLaboratoryDetails.DEPARTMENTNAME,
                CreateDate = getLaboratoryDetails.CREATE_DATE1,
                QUANTITY = getLaboratoryDetails.QUANTITY,
                CompleteDate = getLaboratoryDetails.COMPLETE_DATE,
                TestReq = getLaboratoryDetails.TEST_REQ,
                SimReq = getLaboratoryDetails.SIM_REQ,
                ItemNo = getLaboratoryDetails.ITEM_NO,
                UrgentFlag = getLaboratoryDetails.URGENT_FLAG,
                JYDH = getLaboratoryDetails.JYDH,
                REMARKS = getLaboratoryDetails.REMARKS,
                ItemName = getLaboratoryDetails.ITEM_NAME,
                DEPARTMENTCODE = getLaboratoryDetails.DEPARTMENTCODE,
                PAPERBILLNO = getLaboratoryDetails.LOT_NO,
                IsSubmit = getLaboratoryDetails.IS_SUBMIT,
                ZHBS = getLaboratoryDetails.ZH_BS,
                Check01 = 0,
                Check02 = 0,
                Check03 = 0,
                Check04 = 0,
                Check05 = 0,
                Check06 = 0,
                Check07 = 0,
                Check08 = 0,
                Check09 = 0,
                Check10 = 0,
                Check11 = 0,
                Check12 = 0,
                Check13 = 0,
                Check14 = 0,
                Check15 = 0,
                Check16 = 0,
                Check17 = 0,
                Check18 = 0,

            };
            // 遍历 CHECKBOX 列表并为 sample 对象的相应属性赋值
            foreach (var item in getLaboratoryDetails.CHECKBOX)
            {
                // Labels are matched exactly; a label not listed is ignored, and a repeated label
                // just sets the same column to 1 again. Example: labels IP and ROHS give Check04 =
                // 1 and Check11 = 1, with the other sixteen columns at 0.
                switch (item.InspectionItems)
                {
                    case "磁铁拉力":
                        sample.Check01 = modelCount;
                        break;
                    case "磁铁承重":
                        sample.Check02 = modelCount;
                        break;
                    case "盐雾":
                        sample.Check03 = modelCount;
                        break;
                    case "IP":
                        sample.Check04 = modelCount;
                        break;
                    case "老化测试":
                        sample.Check05 = modelCount;
                        break;
                    case "传导辐射":
                        sample.Check06 = modelCount;
                        break;
                    case "跌落测试":
                        sample.Check07 = modelCount;
                        break;
                    case "电线拉力":
                        sample.Check08 = modelCount;
                        break;
                    case "接口插拔":
                        sample.Check09 = modelCount;
                        break;
                    case "光谱测试":
                        sample.Check10 = modelCount;
                        break;
                    case "ROHS":
                        sample.Check11 = modelCount;
                        break;
                    case "电池充放电":
                        sample.Check12 = modelCount;
                        break;
                    case "高温":
                        sample.Check13 = modelCount;
                        break;
                    case "低温":
                        sample.Check14 = modelCount;
                        break;
                    case "IK":
                        sample.Check15 = modelCount;
                        break;
                    case "温升测试":
                        sample.Check16 = modelCount;
                        break;
                    case "寿命":
                        sample.Check17 = modelCount;
                        break;
                    // Only this label also copies the request's free-text Line04 onto the main
                    // row.
                    case "其它":
                        sample.Check18 = modelCount;
                        sample.Line04 = getLaboratoryDetails.Line04;
                        break;
                }
            }

            return sample;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="db"></param>
        /// <param name="updateMesQmsSample"></param>
        /// <param name="getLaboratoryDetails"></param>
        /// <returns></returns>
        private bool SaveOrUpdateData(SqlSugarScope db, UpdateMesQmsSample updateMesQmsSample, GetLaboratoryDetails getLaboratoryDetails)
        {

            // Whether a main row with the same ReleaseNo exists decides between the edit path in
            // this block and the insert path further down.
            var exists = db.Queryable<UpdateMesQmsSample>()
                         .Where(t => t.ReleaseNo == updateMesQmsSample.ReleaseNo)
                         .First();

            if (exists != null)
            {

                // The object built by GetMesQcIssueResults carries no Id, so the stored Id is
                // copied in for the update and reused below as the detail row's PID.
                updateMesQmsSample.Id = exists.Id;

                // result is overwritten by later steps; only the last write in this block decides
                // the return value.
                var result = db.Updateable(updateMesQmsSample).ExecuteCommand();

                // Detail rows are found by both JYDH and the main Id, so an edit that changes JYDH
                // finds no match and inserts a new detail row instead of updating the old one.
                var exists3 = db.Queryable<UpdateMesQmsSamplePjt>()
                      .Where(t => t.RELEASE_NO == updateMesQmsSample.JYDH&&t.PID == updateMesQmsSample.Id).Select(t => new UpdateMesQmsSamplePjt { PID = t.PID }).ToList();
                
                // Every matching detail row receives the same values, including a fresh
                // CREATE_DATE.
                if (exists3.Any())
                {
                    // 更新操作
                    var exists2 = db.Updateable<UpdateMesQmsSamplePjt>()
                        .SetColumns(t => new UpdateMesQmsSamplePjt
                        {
                            SJ_NO = updateMesQmsSample.ReleaseNo,
                            RELEASE_NO = updateMesQmsSample.JYDH,
                            ITEM_NO = updateMesQmsSample.ItemNo,
                            QUANTITY = updateMesQmsSample.QUANTITY,
                            URGENT_FLAG = updateMesQmsSample.UrgentFlag,
                            CREATE_DATE = DateTime.Now,
                            ITEM_ID = getLaboratoryDetails.ITEM_ID,
                            SUPP_NAME = getLaboratoryDetails.SUPP_NAME
                        })
                        .Where(t => t.RELEASE_NO == updateMesQmsSample.JYDH && t.PID == updateMesQmsSample.Id)
                        .ExecuteCommand();
                    result = exists2;
                }
                else
                {
                    // 插入操作
                    var insertRecord = new UpdateMesQmsSamplePjt
                    {
                        PID = updateMesQmsSample.Id,
                        SJ_NO = updateMesQmsSample.ReleaseNo,
                        RELEASE_NO = updateMesQmsSample.JYDH,
                        ITEM_NO = updateMesQmsSample.ItemNo,
                        QUANTITY = updateMesQmsSample.QUANTITY,
                        URGENT_FLAG = updateMesQmsSample.UrgentFlag,
                        CREATE_DATE = DateTime.Now,
                        ITEM_ID = getLaboratoryDetails.ITEM_ID,
                        SUPP_NAME = getLaboratoryDetails.SUPP_NAME
                    };
                    // Creates one new detail row tied to the existing main Id.
                    result = db.Insertable(insertRecord).ExecuteCommand();
                }

                // The inspection record keyed by JYDH must exist; its ISSJ then mirrors IsSubmit
                // and its SJ_NO points back to this release number.
                var exists4 = db.Queryable<UpdateMesQaItems>()
                     .Where(t => t.ReleaseNo == updateMesQmsSample.JYDH).Select(t => new UpdateMesQaItems { ISSJ = t.ISSJ,SJ_NO = t.SJ_NO }).ToList();

                if (exists4.Any())
                {

                    result = db.Updateable<UpdateMesQaItems>().SetColumns(t => new UpdateMesQaItems { ISSJ = updateMesQmsSample.IsSubmit, SJ_NO = updateMesQmsSample.ReleaseNo }).Where(t => t.ReleaseNo == updateMesQmsSample.JYDH).ExecuteCommand();
                }
                else
                {
                    // Reached when no inspection record has this JYDH; the main and detail writes
                    // above have already been issued on db before the exception leaves this
                    // method.
                    throw new NotImplementedException("未找到对应来料检验申请单");
                }
                // result now holds the count from the inspection-record update, so the edit path
                // returns true when at least one such record was updated. For example, 1 updated
                // record gives true regardless of the earlier counts.
                return result > 0;

            }

            // 调用插入方法
            bool insertResult = base.Insert(updateMesQmsSample);
            int pid = 0;
            // 查询最新插入的记录以获取 PID
            if (insertResult)
            {
                // The new Id is read back by ReleaseNo with Single, which expects exactly one
                // matching main row, and is cast to int for the detail row's PID.
                pid = (int)db.Queryable<UpdateMesQmsSample>()
                               .Where(it => it.ReleaseNo == updateMesQmsSample.ReleaseNo)
                               .Select(it => it.Id)
                               .Single();
            }


            // 插入 UpdateMesQmsSamplePjt 的数据
            var insertRecord2 = new UpdateMesQmsSamplePjt
            {
               
                PID = pid,
                SJ_NO = updateMesQmsSample.ReleaseNo,
                RELEASE_NO = updateMesQmsSample.JYDH ,
                ITEM_NO = updateMesQmsSample.ItemNo,
                QUANTITY = updateMesQmsSample.QUANTITY,
                URGENT_FLAG = updateMesQmsSample.UrgentFlag,
                CREATE_DATE = DateTime.Now,
                ITEM_ID = getLaboratoryDetails.ITEM_ID,
                SUPP_NAME = getLaboratoryDetails.SUPP_NAME,
            };

            // 添加 UpdateMesQmsSamplePjt 数据
            db.Insertable(insertRecord2).ExecuteCommand();

            // Performs the same inspection-record check and update as the edit path, here after
            // the new detail row has been inserted.
            var exists5 = db.Queryable<UpdateMesQaItems>()
                     .Where(t => t.ReleaseNo == updateMesQmsSample.JYDH).Select(t => new UpdateMesQaItems { ISSJ = t.ISSJ, SJ_NO = t.SJ_NO }).ToList();

            if (exists5.Any())
            {

                db.Updateable<UpdateMesQaItems>().SetColumns(t => new UpdateMesQaItems { ISSJ = updateMesQmsSample.IsSubmit, SJ_NO = updateMesQmsSample.ReleaseNo }).Where(t => t.ReleaseNo == updateMesQmsSample.JYDH).ExecuteCommand();
            }
            else
            {
                throw new NotImplementedException("未找到对应来料检验申请单");
            }

            // On the new-row path, success depends only on the main insert; the counts from the
            // detail insert and the inspection update are not checked.
            if (insertResult)
            {
                return true;
            }
            throw new NotImplementedException("插入或更新失败");
        }

        /// <summary>
        /// 作废请求
        /// </summary>
        /// <param name="JYDH"></param>
        /// <returns></returns>
        public string DeleteLaboratory(string JYDH)
        {
            
            // Any exception, including the one thrown when no inspection record matches, is caught
            // below and returned as text, so this method reports every failure through its string
            // result.
            try
            {
                // Uses the shared client directly rather than UseTransaction, so the sample update
                // and the inspection update run as separate commands.
                var dbClient = SqlSugarHelper.GetInstance();

                // 将送检单标记为作废
                var updateResult = dbClient.Updateable<UpdateMesQmsSample>()
                                            .SetColumns(t => new UpdateMesQmsSample
                                            {
                                                IsSubmit = 2 // 作废标志为2
                                            })
                                            .Where(t => t.JYDH == JYDH)
                                            .ExecuteCommand();

                // Matches inspection records whose ReleaseNo equals the JYDH, the same link
                // SaveOrUpdateData writes.
                var exists4 = dbClient.Queryable<UpdateMesQaItems>()
                     .Where(t => t.ReleaseNo == JYDH).Select(t => new UpdateMesQaItems { ISSJ = t.ISSJ }).ToList();

                if (exists4.Any())
                {

                    // Sets ISSJ to the same 2 used on the main rows and clears SJ_NO, so the
                    // record no longer points at a release number.
                    dbClient.Updateable<UpdateMesQaItems>().SetColumns(t => new UpdateMesQaItems { ISSJ = 2,SJ_NO=null }).Where(t => t.ReleaseNo == JYDH).ExecuteCommand();
                }
                else
                {
                    // The sample rows were already marked 2 before this point; the catch below
                    // turns this exception into the error-message string.
                    throw new NotImplementedException("未找到对应来料检验申请单");
                }

                // 根据更新结果判断是否成功
                if (updateResult > 0)
                {
                    // Success is judged by the sample update count alone, so any sample row with
                    // this JYDH set to 2 gives this message.
                    return "撤回成功！";
                }
                else
                {
                    // Reached when no sample row has this JYDH. If an inspection record does
                    // match, it is still updated above before this failure message is returned.
                    return "未找到匹配的记录，撤回失败。";
                }
            }
            catch (Exception ex)
            {
                // 捕获异常并返回错误信息
                return "撤回失败，错误信息：" + ex.Message;
            }
        }
    }
}
