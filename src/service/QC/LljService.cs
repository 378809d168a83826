/*
 * Serves inspection records: it pages inspection headers limited to the depots the caller reaches
 * through their roles, builds a release's test items with AQL sample sizes and acceptance numbers,
 * stores per-piece entries, and rolls their verdicts upward. Data sits in three tiers: piece rows
 * in MesQaItemsDetectDetail12 point at an item in MesQaItemsDetectDetail5 through MainId, and
 * items share a ReleaseNo with the header in MesQaItemsDetect01. Both methods that insert or
 * update piece rows then call autoResult. autoResult recounts the item, sets its verdict once all
 * samples are entered, and sets the header verdict once every item of the release has one. Final
 * submission is handed to a stored procedure.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.util;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DbType = System.Data.DbType;
using LLJDto = MES.Service.Dto.service.LLJDto;

namespace MES.Service.service.QC
{
    /// <summary>
    /// The class holds no fields; each method takes its own SqlSugarClient from
    /// SqlSugarHelper.GetInstance or works inside SqlSugarHelper.UseTransactionWithOracle, so calls
    /// share only database state.
    /// </summary>
    public class LljService
    {
        //分页查询
        public (List<LtsLlj> list, int pageInfos) GetPage(XJPageResult queryObj)
        {
            SqlSugarClient db = SqlSugarHelper.GetInstance();

            int pageInfos = 0;


            //根据登录人权限限制可查工厂
           
            string userCode = queryObj.createUser;
            decimal id = Convert.ToDecimal( queryObj.id);
            // Depot codes come from the user's roles through left joins of user, user-role, role
            // and depot; only headers whose DepotCode is in this list pass the filter below, so a
            // user with no depot through any role gets an empty page.
            var depotCodes = db.Queryable<SysUser>()
                   .LeftJoin<SysUserRole>((h, f) => h.Fid == f.Userid)
                   .LeftJoin<SysRole>((h, f, e) => f.Roleid == e.Roleid)
                   .LeftJoin<MesDepots>((h, f, e, dp) => f.DepotId == dp.DepotId)
                   .Where((h, f, e, dp) => h.Fcode == userCode)
                   .Select((h, f, e, dp) => dp.DepotCode)
                   .ToList();


            // A result of "未完成" selects headers with no verdict and STATUS "未提交"; any other value
            // accepted by StringUtil.IsNotNullOrEmpty selects headers with a verdict and STATUS
            // "已提交"; otherwise neither filter applies.
            var data = db.Queryable<LtsLlj>()
                           .WhereIF(StringUtil.IsNotNullOrEmpty(queryObj.result) && ("未完成").Equals(queryObj.result), a => a.FcheckResu == null && a.STATUS=="未提交")
                           .WhereIF(StringUtil.IsNotNullOrEmpty(queryObj.result) && !"未完成".Equals(queryObj.result), a => a.FcheckResu != null && a.STATUS=="已提交");


            // An id above zero narrows the page to that one header. ToPageList fills pageInfos
            // through ref with the total number of matching rows, so the tuple's second value is a
            // row total, not a page count.
            var result = data.WhereIF(id > 0, a => a.Id == id).Where(a=> depotCodes.Contains(a.DepotCode)).OrderByDescending(a => a.Id)
                           .ToPageList(queryObj.PageIndex, queryObj.Limit, ref pageInfos);
            return (result, pageInfos);
        }


        //取物料清单后 ，根据抽样水平 和 批量获取 测试项目
        public List<MesQaItemsDetectDetail5> SetItems(string itemId, decimal quantity , string releaseNo)
        {

            // The same MesQaIqc filter (EE 1, ISENABLED 1, FTYPE "1", this ItemId) is used first
            // as an existence check returning an empty list and then to select the rows to
            // project, so the two must stay in step; FREQUENCY is copied into FcheckLevel, which
            // drives the switch below.
            var db = SqlSugarHelper.GetInstance();
            // 前提条件 当前物料需要IPQC 测试
            if (db.Queryable<MesQaIqc>().Where(s => s.EE == 1 && s.ISENABLED == 1 && s.ItemId == itemId && s.FTYPE == "1").Count() <= 0)
            {
                return new List<MesQaItemsDetectDetail5>();
            }



            //查询当前料号需要IPQC 测试的项目
            var items = db.Queryable<MesQaIqc>().Where(s => s.EE == 1 && s.ISENABLED == 1 && s.ItemId == itemId && s.FTYPE == "1").Select(b => new MesQaItemsDetectDetail5
            {
                ReleaseNo = releaseNo,
                FacLevel = b.FacLevel,
                FcheckItem = b.FcheckItem,
                FdownAllow = b.FdownAllow,
                FcheckLevel = b.FREQUENCY,
                Fstand = Convert.ToDecimal(b.FSTAND),
                FupAllow = b.FupAllow,
                SampleSizeNo = b.SampleSizeNo,
                FenterQty = 0,
                Factory = "1000",
                Company = "1000",
                FcheckTool = b.FcheckTool,
                FspecRequ = b.FspecRequ
            }).ToList();


            //根据料号获取 AQL抽样数量

            items.ForEach(item =>
            {
                //AQL 抽样数量
                string selAqlStr = null;
                //与当前需要测试的项目的 测试水平和要求挂勾
                switch (item.FcheckLevel)
                {
                    // Cases are tried in order and match by substring, so a level containing both
                    // "S1" and "(II)" takes the S1 column; "(I)" does not match "(II)" because its
                    // closing parenthesis must follow a single I.
                    case string lvl when lvl.Contains("S1"):
                        selAqlStr = "B.FLEVEL_S1";
                        break;
                    case string lvl when lvl.Contains("S2"):
                        selAqlStr = "B.FLEVEL_S2";
                        break;
                    case string lvl when lvl.Contains("S3"):
                        selAqlStr = "B.FLEVEL_S3";
                        break;
                    case string lvl when lvl.Contains("S4"):
                        selAqlStr = "B.FLEVEL_S4";
                        break;
                    case string lvl when lvl.Contains("(I)"):
                        selAqlStr = "B.FLEVEL_I";
                        break;
                    case string lvl when lvl.Contains("(II)"):
                        selAqlStr = "B.FLEVEL_II";
                        break;
                    case string lvl when lvl.Contains("(III)"):
                        selAqlStr = "B.FLEVEL_III";
                        break;
                    default:
                        selAqlStr = "";
                        break;
                }
                // 获取字母点
                var sql = $@"SELECT {selAqlStr} FROM MES_QM_AQL1 A LEFT JOIN MES_QM_AQL2 B ON B.AQL1_ID=A.ID WHERE A.SAMPLE_SIZE_NO=:sampleSizeNo AND B.LOT_FROM<= :quantity   AND :quantity<=B.LOT_TO";
                // The chosen level column, read from the MES_QM_AQL2 row whose lot range contains
                // quantity, gives the sample size word; quantity is bound once and used at both
                // ends, e.g. 300 matches a row with LOT_FROM 281 and LOT_TO 500. The column name
                // is built into the text because a column cannot be a bind parameter.
                var aqlResult = db.Ado.SqlQuerySingle<string>(sql, new { sampleSizeNo = item.SampleSizeNo, quantity = quantity });
                // The text of FacLevel between its first "(" and the following ")" names the
                // MES_QM_AQL3 column read next, e.g. "A(xyz)" selects column xyz.
                var faclevel = ExtractSubstring(item.FacLevel, '(', ')');

                // 查询接受判定 和 号
                sql = $@"SELECT FSAMPLE_SIZE_WORD, {faclevel} Result FROM MES_QM_AQL1 A LEFT JOIN MES_QM_AQL3 C ON C.AQL1_ID=A.ID WHERE A.SAMPLE_SIZE_NO= :sampleSizeNo  AND SAMPLE_SIZE_WORD= :sampleSizeWord";
                // The sample size word and SampleSizeNo select the AQL3 row; its FSAMPLE_SIZE_WORD
                // becomes CheckQyt, the number of piece rows autoResult waits for, and the
                // faclevel column becomes FreQty, which autoResult compares with the count of "×"
                // pieces.
                var test = db.Ado.SqlQuerySingle<ResultClass>(sql, new { sampleSizeNo = item.SampleSizeNo, sampleSizeWord = aqlResult });


                item.CheckQyt = test.FSAMPLE_SIZE_WORD;
                item.FreQty = test.Result;
            }
            );


            return items;
        }


        // 提取括号之间的内容
        private string ExtractSubstring(string input, char startChar, char endChar)
        {
            // end is searched from start onward, so a ")" before the "(" is ignored: in "a)b(c)"
            // start is 3, end is 5 and the result is "c"; with either character missing the result
            // is an empty string.
            int start = input.IndexOf(startChar);
            int end = start == -1 ? -1 : input.IndexOf(endChar, start);

            if (start == -1 || end == -1)
            {
                return string.Empty;
            }

            // The length leaves out both delimiters: for "A(xyz)" start 1 and end 5 give length 3
            // and Substring(2, 3) returns "xyz"; "A()" gives an empty string.
            int length = end - start - 1;
            return input.Substring(start + 1, length);
        }


        //根据 检验单号 获取检验项目 MES_QM_DETAIL  05 ，id 不为空时只取该项目
        public List<MesQaItemsDetectDetail5> GetItems(string releaseNo, decimal? id)
        {
            var db = SqlSugarHelper.GetInstance();
            // A null id returns every item of the release; otherwise only the item with that Id,
            // still restricted to the release.
            return db.Queryable<MesQaItemsDetectDetail5>()
                .Where(s => s.ReleaseNo == releaseNo)
                .WhereIF(id != null, s => s.Id == id)
                .ToList();
        }


        //保存 检验结果  MES_QM_ITEMS_DETECT 01   MES_QM_DETAIL  05
        // 重新 计算判定结果。
        public int saveItem(LLJDto rkjDto)
        {

            List<MesQaItemsDetectDetail5> items = rkjDto.items;
            string userNo = rkjDto.userNo;
            // Each posted item is stamped with the DTO's releaseNo before the batch insert, so the
            // inserted items belong to that release whatever ReleaseNo they carried.
            SqlSugarHelper.UseTransactionWithOracle(db =>
            {

                foreach (MesQaItemsDetectDetail5 item in items)
                {
                    item.ReleaseNo = rkjDto.releaseNo;
                }
                return db.Insertable(items).ExecuteCommand();
            });
            // Items are reloaded for the whole release, so each carries its stored Id for the
            // piece rows created below, and items already saved for the release are handled again
            // too.
            rkjDto.items = GetItems(rkjDto.releaseNo, null);


            var db = SqlSugarHelper.GetInstance();


            rkjDto.items.ForEach(s =>
            {

                // Only items with none of FupAllow, Fstand and FdownAllow set get automatic piece
                // rows; an item with any of them set is skipped here.
                if ( s.FupAllow!= null ||s.Fstand!=null || s.FdownAllow!=null)
                {
                    return;
                }
                // countPass counts the item's "NG" piece rows and countNo counts all its piece
                // rows.
                var countPass = db.Queryable<MesQaItemsDetectDetail12>().Where(x => x.FcheckResu == "NG" && x.MainId == s.Id).Count();
                var countNo = db.Queryable<MesQaItemsDetectDetail12>().Where(x1 => x1.MainId == s.Id).Count();

                // With CheckQyt 5, five rows and FreQty 1: two NG rows give "不合格", none gives
                // "合格", and exactly one falls to "未完成", as does any row total other than CheckQyt.
                // The verdict is set on the in-memory item only; the stored one comes from
                // autoResult.
                if (countPass > s.FreQty && s.CheckQyt == countNo)
                {
                    s.FcheckResu = "不合格";

                }
                else if (countPass < s.FreQty && s.CheckQyt == countNo)
                {
                    s.FcheckResu = "合格";
                }
                else
                {
                    s.FcheckResu = "未完成";
                }
                //检验结果也需要插入
                MesQaItemsDetectDetail12 mesQaItemsDetectDetail = new MesQaItemsDetectDetail12
                {
                    MainId = s.Id,
                    ReleaseNo = rkjDto.releaseNo,
                    Fstand = "√", // 默认为 OK
                    FcheckResu = "OK",
                    LastupdateBy = rkjDto.userNo,
                    count = (int?)s.CheckQyt
                };

                // CheckQyt piece rows marked "√" and "OK" are inserted for the item, and
                // SetQSItemDetail then has autoResult recompute the stored item and header
                // verdicts.
                SetQSItemDetail(mesQaItemsDetectDetail);
            });

            // The return value is the DTO's gid converted to int, whatever number of rows was
            // written.
            return Convert.ToInt32(rkjDto.gid);
        }
        //存储 input 每一步检验输入结果  MES_QM_ITEMS_DETECT 01 chuk ,  MES_QM_DETAIL_12 INtpu info ,  MES_QM_DETAIL_05  result update
        public int SetQSItemDetail(MesQaItemsDetectDetail12 detail)
        {
            SqlSugarClient db = SqlSugarHelper.GetInstance();
            // Rows are built and inserted in one transaction; a null count makes i < count false,
            // so no row is inserted.
            var txResour = SqlSugarHelper.UseTransactionWithOracle(db =>
            {

                List<MesQaItemsDetectDetail12> items = new List<MesQaItemsDetectDetail12>();

                for (int i = 0; i < detail.count; i++)
                {
                    MesQaItemsDetectDetail12 item = new MesQaItemsDetectDetail12
                    {
                        MainId = detail.MainId, ReleaseNo = detail.ReleaseNo, Fstand = detail.Fstand, FcheckResu = detail.FcheckResu, CreateBy = detail.LastupdateBy,
                        CreateDate=DateTime.Now,
                        Factory = "1000",
                        Company = "1000"
                    };

                    items.Add(item);
                }

                return db.Insertable(items).ExecuteCommand();
            });

            // autoResult stamps the header's LastupdateBy from CreateBy, so it is copied from
            // LastupdateBy first; autoResult runs after the insert transaction so its counts
            // include the new rows.
            detail.CreateBy = detail.LastupdateBy;
            autoResult(detail);

            return txResour;
        }

        //根据input  info 
        //自动计算判定结果 insert/ update  MES_QM_ITEMS_DETECT 01  和 MES_QM_DETAIL_05 
        private int autoResult(MesQaItemsDetectDetail12 detail)
        {
            var db = SqlSugarHelper.GetInstance();

            // 反查 对应需要判定的 住项目
            var parentItem = db.Queryable<MesQaItemsDetectDetail5>().Single(s => s.Id == detail.MainId);
            // A MainId with no matching item returns 0 without touching any counts.
            if (parentItem == null)
            {
                return 0;
            }

            //更新检验数量
            var count = db.Queryable<MesQaItemsDetectDetail12>().Where(s => s.MainId == detail.MainId).Count();
            //保存实际测试个数
            updateDetail5(detail);
            var result = "";
            //检验总数相同才有结论
            if (parentItem.CheckQyt != count)
            {
                // Until the stored piece rows equal CheckQyt no verdict is set and 0 is returned;
                // FenterQty and FngQty were already refreshed by updateDetail5.
                return 0;
            }

            //统计合格和不合格的个数
            var countNo = db.Queryable<MesQaItemsDetectDetail12>().Where(s => s.MainId == detail.MainId && s.Fstand == "√").Count();
            // countNo counts "√" rows and countPass counts "×" rows. With 5 rows, 3 "√" and 2 "×":
            // FreQty 2 gives "不合格" since 2 >= 2, FreQty 3 gives "合格"; all 5 "√" gives "合格"
            // whatever FreQty is. Rows marked neither count in count but in neither tally.
            var countPass = db.Queryable<MesQaItemsDetectDetail12>().Where(s => s.MainId == detail.MainId && s.Fstand == "×").Count();

            //全部合格直接判定合格
            if (count == countNo)
            {
                result = "合格";
            }
            //不合格数达到允收数判定不合格
            else if (countPass >= parentItem.FreQty)
            {
                result = "不合格";
            }
            else
            {
                result = "合格";
            }


            // The item's verdict and FenterQty are written in their own transaction, and this
            // result is what the method returns at its end.
            var txDetail = SqlSugarHelper.UseTransactionWithOracle(ss =>
            {
                int tt = 0;

                // 更新 MES_QM_DETAIL_05
                var txResour1 = ss.Updateable<MesQaItemsDetectDetail5>()
                    .SetColumns(s => s.FcheckResu == result)
                    .SetColumns(s => s.FenterQty == count)
                    .Where(s => s.Id == detail.MainId)
                    .ExecuteCommand();
                tt = tt + txResour1;

                return tt;
            });


            //检验的测试的总数量和 抽样总数相等判定测试的检验有没有完成
            if (db.Queryable<MesQaItemsDetectDetail5>().Where(s => s.ReleaseNo == detail.ReleaseNo && s.FcheckResu == null).Count() > 0)
            {
                // While any item of the release has no verdict, the header is left untouched and 1
                // is returned.
                return 1;
            }


            //统计所有的总数
            var qual_num = db.Queryable<MesQaItemsDetectDetail5>().Where(s => s.ReleaseNo == detail.ReleaseNo).Count();
            if (qual_num == 0)
            {
                return 1;
            }

            //统计合格的总数
            var qual_num_OK = db.Queryable<MesQaItemsDetectDetail5>().Where(s => s.ReleaseNo == detail.ReleaseNo && s.FcheckResu == "合格").Count();
            // The header becomes "合格" only when every item of the release is "合格"; one "不合格" among
            // ten items makes it "不合格".
            string FcheckResu = "不合格";

            //如果合格的数量等于检验总数量 那么判定为合格
            if (qual_num_OK == qual_num)
            {
                FcheckResu = "合格";

            }



            //进行 MES_QM_ITEMS_DETECT 01 抽样的信息 和 结果 和 检验详情  更新 实际
            var detect = db.Queryable<SysUser>()
                .Where(s => s.Fcode == detail.CreateBy).First();


            // The header rows of the release get the verdict, check date and last-update stamp,
            // with the user taken from detail.CreateBy, which both callers copy from LastupdateBy;
            // this transaction's result is not returned.
            SqlSugarHelper.UseTransactionWithOracle(st =>
            {
                return st.Updateable<MesQaItemsDetect01>()
                    .SetColumns(s => s.FcheckResu == FcheckResu)
                    .SetColumns(s => s.FcheckDate == DateTime.Now)
                    .SetColumns(s => s.LastupdateBy == detail.CreateBy)
                    .SetColumns(s => s.LastupdateDate == DateTime.Now)
                    .Where(s => s.ReleaseNo == detail.ReleaseNo).ExecuteCommand();
            });


            return txDetail;

        }

        //获取 物料确认单 依次拉取 details 的详情
        public LLJDto getXjDetail02ById(decimal? id)
        {

            LLJDto llj = new LLJDto();


            var db = SqlSugarHelper.GetInstance();

            //检测项目详情
            var itemXj01 = db.Queryable<MesQaItemsDetectDetail5>().Single(s => s.Id == id);
            // Unqualified is the count of the item's "×" piece rows, set on the loaded object only
            // and not stored.
            var defects = db.Queryable<MesQaItemsDetectDetail12>().Where(s => s.Fstand == "×" && s.MainId == id).Count();
            itemXj01.Unqualified = defects;
            llj.ItemXj01 = itemXj01;

            //检测项目输入的信息
            llj.ItemXj02s = db.Queryable<MesQaItemsDetectDetail12>().Where(s => s.MainId == id).ToList();


            return llj;
        }


        //更新测试项目中具体测试数据的 判定结果  MES_QM_ITEMS_DETECT  12
        //更新上级检测 主体信息 MES_QM_DETAIL_05
        //查询当前批次 不合格的 条目 然后更新 01 的值
        public int UpdateQSItemDetail(MesQaItemsDetectDetail12 detail)
        {


            var tx = SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                // Only the row matching both MainId and Id changes; LastupdateBy is always
                // written, while Fstand and FcheckResu are overwritten only when
                // StringUtil.IsNotNullOrEmpty accepts them, so otherwise the stored values stay.
                return db.Updateable<MesQaItemsDetectDetail12>()
                    .SetColumns(s => s.LastupdateBy == detail.LastupdateBy)
                    .SetColumnsIF(StringUtil.IsNotNullOrEmpty(detail.Fstand), s => s.Fstand == detail.Fstand)
                    .SetColumnsIF(StringUtil.IsNotNullOrEmpty(detail.FcheckResu), s => s.FcheckResu == detail.FcheckResu)
                    .Where(s => s.MainId == detail.MainId && s.Id == detail.Id)
                    .ExecuteCommand();
            });


            detail.CreateBy = detail.LastupdateBy;

            // autoResult recounts the item and header after the change; the sum adds this update's
            // result to autoResult's, e.g. 1 + 0 while samples are still missing.
            return tx + autoResult(detail);

        }



        /// <summary>
        /// Writes FenterQty as the item's number of piece rows and FngQty as the number marked "×";
        /// autoResult calls it before its own checks, so these counts stay current even when no
        /// verdict can be set yet.
        /// </summary>
        private int updateDetail5(MesQaItemsDetectDetail12 detail)
        {



            var db = SqlSugarHelper.GetInstance();

            //统计所有的
            var count = db.Queryable<MesQaItemsDetectDetail12>().Where(s => s.MainId == detail.MainId).Count();
            //统计NG 的
            var countNo = db.Queryable<MesQaItemsDetectDetail12>().Where(s => s.MainId == detail.MainId && s.Fstand == "×").Count();

            //进行 MES_QM_ITEMS_DETECT 01 抽样的信息 和 结果 和 检验详情  更新 实际 检验数量 和 不符合数
            var tx = SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                return db.Updateable<MesQaItemsDetectDetail5>().SetColumns(s => s.FenterQty == count)
                    .SetColumns(s => s.FngQty == countNo)
                    .Where(s => s.Id == detail.MainId).ExecuteCommand();
            });

            return tx;

        }

        // 检验项目 检验员 备注信息 插入 根据抽单号
        public int saveRemarksGid(LLJDto dto)
        {
            // Remarks go to the header rows matching releaseNo, whereas saveRemarksPid writes them
            // to the single item whose Id equals pid.
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                return db.Updateable<MesQaItemsDetect01>().SetColumns(it => it.Remarks == dto.Remarks).Where(it => it.ReleaseNo == dto.releaseNo).ExecuteCommand();
            });

        }

        // 检验项目 检验员 备注信息 插入 根据 检验 项目 id
        public int saveRemarksPid(LLJDto dto)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {
                return db.Updateable<MesQaItemsDetectDetail5>().SetColumns(it => it.Remarks == dto.Remarks).Where(it => it.Id == dto.pid).ExecuteCommand();
            });

        }
        // 取消一个 抽检
        public int removeXJ(string releaseNo)
        {
            return SqlSugarHelper.UseTransactionWithOracle(db =>
            {

                int ii = 0;
                // Header, items and piece rows of the release are deleted in one transaction and
                // the sum of the three row counts is returned; piece rows are matched by their own
                // ReleaseNo, not through MainId.
                ii = ii + db.Deleteable<MesQaItemsDetect01>().Where(s => s.ReleaseNo == releaseNo).ExecuteCommand();
                ii = ii + db.Deleteable<MesQaItemsDetectDetail5>().Where(s => s.ReleaseNo == releaseNo).ExecuteCommand();
                ii = ii + db.Deleteable<MesQaItemsDetectDetail12>().Where(s => s.ReleaseNo == releaseNo).ExecuteCommand();

                return ii;
            });
        }





        //入库检验提交
        public bool IqcQaSubmit(LLJDto dto)
        {

            // The tuple from UserUtil.GetFactory supplies factory (Item1) and company (Item2) for
            // the procedure's first two inputs.
            var user = UserUtil.GetFactory(dto.userNo);
            var PI_FACTORY = user.Item1;
            var PI_COMPANY = user.Item2;
            try
            {

                // Both outputs are declared with size 4000; after the call their Value holds what
                // the procedure set.
                var result = new SugarParameter("o_Result", null, DbType.Int32, ParameterDirection.Output, 4000);
                var msg = new SugarParameter("o_Msg", null, DbType.String, ParameterDirection.Output, 4000);

                var parameters = new List<SugarParameter>
                {
                    new SugarParameter("PI_FACTORY", PI_FACTORY, DbType.String, ParameterDirection.Input),
                    new SugarParameter("PI_COMPANY", PI_COMPANY, DbType.String, ParameterDirection.Input),
                    new SugarParameter("p_Release_No", dto.releaseNo, DbType.String, ParameterDirection.Input),

                    new SugarParameter("p_User", dto.userNo, DbType.String, ParameterDirection.Input),
                    result,
                    msg
                };

                // The procedure runs inside an anonymous BEGIN ... END block whose six
                // placeholders correspond to the parameter names in the list.
                SqlSugarHelper.GetInstance().Ado.ExecuteCommand("BEGIN Prc_Mes_Iqc_Qa_Submit82(:PI_FACTORY, :PI_COMPANY, :p_Release_No, :p_User, :o_Result, :o_Msg); END;", parameters.ToArray());

                var resultValue = result.Value?.ToString();
                var msgValue = msg.Value?.ToString();

                // An o_Result of "1" is a failure and its o_Msg becomes the exception message; any
                // other value, including null, returns true.
                if ("1".Equals(resultValue))
                {
                    throw new Exception(msgValue);

                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the call or the failure above, is rethrown as a plain
                // Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }



        // 查询
        public (List<LtsLlj> list, int pageInfos) GetSearchPage(XJPageResult queryObj)
        {
            SqlSugarClient db = SqlSugarHelper.GetInstance();


            decimal id = Convert.ToDecimal(queryObj.id);

            int pageInfos = 0;


            //根据登录人权限限制可查工厂

            string userCode = queryObj.createUser;
            // Same role-and-depot lookup as GetPage; only headers in these depots are returned.
            var depotCodes = db.Queryable<SysUser>()
                   .LeftJoin<SysUserRole>((h, f) => h.Fid == f.Userid)
                   .LeftJoin<SysRole>((h, f, e) => f.Roleid == e.Roleid)
                   .LeftJoin<MesDepots>((h, f, e, dp) => f.DepotId == dp.DepotId)
                   .Where((h, f, e, dp) => h.Fcode == userCode)
                   .Select((h, f, e, dp) => dp.DepotCode)
                   .ToList();


            // Unlike GetPage, the result filter checks only whether a verdict exists and ignores
            // STATUS.
            var data = db.Queryable<LtsLlj>()
                            .WhereIF(StringUtil.IsNotNullOrEmpty(queryObj.result) && ("未完成").Equals(queryObj.result), a => a.FcheckResu == null)
                            .WhereIF(StringUtil.IsNotNullOrEmpty(queryObj.result) && !"未完成".Equals(queryObj.result), a => a.FcheckResu != null);

            // Each non-empty text field adds a substring match: SuppNameContains on SuppName,
            // ItemNo on ItemNo, SalesOrder on ItemModel, SongJ on FcheckBy, SongNo on ReleaseNo,
            // ItemName on ItemName. Rows come newest CreateDate first, and pageInfos again
            // receives the total row count.
            var result = data.WhereIF(id > 0, a => a.Id == id)
                              .WhereIF(!string.IsNullOrEmpty(queryObj.SuppNameContains), a => a.SuppName.Contains(queryObj.SuppNameContains))
                              .WhereIF(!string.IsNullOrEmpty(queryObj.ItemNo), a => a.ItemNo.Contains(queryObj.ItemNo))
                              .WhereIF(!string.IsNullOrEmpty(queryObj.SalesOrder), a => a.ItemModel.Contains(queryObj.SalesOrder))
                              .WhereIF(!string.IsNullOrEmpty(queryObj.SongJ), a => a.FcheckBy.Contains(queryObj.SongJ))
                              .WhereIF(!string.IsNullOrEmpty(queryObj.SongNo), a => a.ReleaseNo.Contains(queryObj.SongNo))
                              .WhereIF(!string.IsNullOrEmpty(queryObj.ItemName), a => a.ItemName.Contains(queryObj.ItemName)).Where(a => depotCodes.Contains(a.DepotCode))
                              .OrderBy(a => a.CreateDate, OrderByType.Desc)
                              .ToPageList(queryObj.PageIndex, queryObj.Limit, ref pageInfos);

            return (result, pageInfos);
        }


    }
}
