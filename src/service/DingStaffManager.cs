/*
 * Keeps the DING_STAFF table in step with DingTalk. GetDingData requests an access token and lists
 * the departments. It then pages through each department's users and replaces the whole table with
 * what it collected. Study calls the inherited Repository query, paging, insert, update and delete
 * methods on DingStaff. GetDingData does its final delete and bulk copy through the static Db
 * reached via the class name.
 */
using MES.Service.DB;
using MES.Service.Modes;
using Newtonsoft.Json.Linq;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Unicode;
using System.Threading.Tasks;

namespace MES.Service.service
{
    /// <summary>
    /// 基础方法介绍 http://www.donet5.com/Doc/8/1273
    /// </summary>
    public class DingStaffManager : Repository<DingStaff>
    {
        public DingStaffManager() : base(null)
        {
        }

        /// <summary>
        /// Calls each repository method in turn, including inserts of empty DingStaff objects and
        /// deletes by IDs 1 and 2, so running it writes to and deletes from DING_STAFF.
        /// </summary>
        public void Study()
        {
            //主键查询（没找到返回NULL）
            DingStaff single = base.GetById(1);

            //全部查询
            List<DingStaff> list1 = base.GetList();

            //条件查询
            List<DingStaff> list2 = base.GetList(it => true);

            //分页查询
            PageModel page = new PageModel();
            page.PageIndex = 1;
            page.PageSize = 2;
            List<DingStaff> pageList = base.GetPageList(it => true, page);
            Console.Write(page.TotalCount);

            //按RANDOM字段排序
            page.TotalCount = 0;
            // The same page object is reused here, and its TotalCount was cleared just above so
            // that the count printed next comes from this random-order query.
            List<DingStaff> pageList2 = base.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(page.TotalCount);

            //分页查询也支持集合传参id(反射拿第一个属性名)
            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // The condition field is whichever property reflection lists first, and the value "1"
            // is passed as a string and compared with Equal.
            conModels.Add(new ConditionalModel() { FieldName = typeof(DingStaff).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
            List<DingStaff> pageList3 = base.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

            List<DingStaff> queryList = base.AsQueryable().Where(x => true).ToList();

            //  增  Insert
            DingStaff insertData = new DingStaff {
            };
            base.Insert(insertData);
            base.InsertRange(new DingStaff[] { insertData });


            //插入返回自增列
            int newIdNum = base.InsertReturnIdentity(insertData);

            //单表插入方法（配合快捷方法）
            base.AsInsertable(insertData).ExecuteCommand();

            //  改  Update
            DingStaff updateData = new DingStaff {
            };
            base.Update(updateData);
            base.UpdateRange(new DingStaff[] { updateData });

            //单表更新方法（配置快捷方法）
            base.AsUpdateable(updateData).ExecuteCommand();

            //  删 Delete
            DingStaff deleteDate = new DingStaff();
            base.Delete(deleteDate);
            base.DeleteById(1);
            base.DeleteById(new int[] { 1, 2 });
            // This predicate is always false, so neither this delete nor the Deleteable one below
            // removes any rows.
            base.Delete(it => false);

            //单表删除简洁方法  
            base.AsDeleteable().Where(it => false).ExecuteCommand();

        }


        public  async Task<bool> GetDingData()
        {
            // Requests a token from the configured DingTalk base URL. The access_token it returns
            // goes into every later request.
            string tokenApi = util.AppsettingsUtility.Settings.DingTalkApiUrl + "/gettoken?appkey=YOUR_APP_KEY&appsecret=YOUR_APP_SECRET";

            var staffList = new List<DingStaff>();
            // One HttpClient serves all requests of a run and is disposed before the database
            // write begins.
            using (HttpClient http = new HttpClient())
            {
                //  获取钉钉access_token 
                var tokenResponse = await http.GetStringAsync(tokenApi);
                // JObject.Parse throws on a body that is not a JSON object. Such errors, and a
                // failed GetStringAsync, surface as exceptions instead of a false return, and they
                // leave the table untouched.
                var tokenJson = JObject.Parse(tokenResponse);
                string accessToken = tokenJson["access_token"]?.ToString();

                // Returning false here, or when the department array is missing, exits before any
                // delete, so the existing staff rows stay.
                if (string.IsNullOrEmpty(accessToken))
                    return false;
                // 获取部门列表
                string departApi = util.AppsettingsUtility.Settings.DingTalkApiUrl + $"/department/list?access_token={accessToken}";
                var departResponse = await http.GetStringAsync(departApi);
                var departJson = JObject.Parse(departResponse);

                var departments = departJson["department"] as JArray;

                if (departments == null)
                    return false;

                foreach (var dept in departments)
                {
                    string deptId = (string)dept["id"];

                    // Paging starts again at cursor 0 for each department.
                    int cursor = 0;
                    bool hasMore = false;

                    do
                    {
                        string userApi = util.AppsettingsUtility.Settings.DingTalkApiUrl + $"/topapi/v2/user/list?access_token={accessToken}&dept_id={deptId}&cursor={cursor}&size=100";

                        var userResp = await http.GetStringAsync(userApi);
                        var userJson = JObject.Parse(userResp);
                        var result = userJson["result"];
                        var users = result?["list"] as JArray;
                        // A missing result or has_more counts as false, which ends the loop after
                        // the current page.
                        hasMore = result?["has_more"]?.Value<bool>() ?? false;
                        if (users != null)
                        {
                            foreach (var user in users)
                            {
                                // Prints each user to the console as userid,name,deptId before it
                                // is stored.
                                Console.WriteLine($"{user["userid"]?.ToString()},{user["name"]?.ToString()},{deptId}");
                                // A user returned under several departments is added once per
                                // department with that department's id, so the same Id can appear
                                // more than once in the list.
                                staffList.Add(new DingStaff { Id= user["userid"]?.ToString(), StaffName= user["name"]?.ToString(), DeptID= deptId});
                            }
                        }

                        // Example: has_more true with next_cursor 100 makes the next request use
                        // cursor=100&size=100. A missing next_cursor becomes 0.
                        cursor = result?["next_cursor"]?.Value<int?>() ?? 0;

                    } while (hasMore);


                }
            }
            // Every existing DING_STAFF row is removed only once all requests have succeeded, and
            // the users collected are then written in one bulk copy. If no users were found, the
            // list is empty.
            DingStaffManager.Db.Deleteable<DingStaff>().ExecuteCommand();
            // Writes all collected rows in one bulk operation, duplicates across departments
            // included.
            DingStaffManager.Db.Fastest<DingStaff>().BulkCopy(staffList);
            // True is returned once the write finishes, even when no users were gathered.
            return true;

        }



    }
}
