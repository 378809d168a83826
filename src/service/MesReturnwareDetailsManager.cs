/*
 * Demonstrates the single-table calls inherited from the generic repository for return order
 * detail rows: lookup by key, filtered and paged queries, inserts, updates and deletes. Study runs
 * each call directly against the table in sequence; apart from it the class holds only the
 * constructor.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MES.Service.service
{
    public class MesReturnwareDetailsManager : Repository<MesReturnwareDetails>
    {
        public MesReturnwareDetailsManager() : base(null)
        {
        }

        /// 学习资料，以下为SqlSugar单表功能演示request page
        public void Study()
        {
            //学习资料，以下为单表功能演示，方法都是this=db.Queryable<Student>()提供
            {
                //根据主键查询
                base.GetById(1);
                //查询
                var list = base.GetList();
                //条件查询
                list = base.GetList(it => true);
                //分页带排序
                var page = new PageModel() { PageIndex = 1, PageSize = 2 };
                // With PageIndex 1 and PageSize 2 the query returns at most the first two rows,
                // while SqlSugar stores the total number of matches in page.TotalCount, printed on
                // the next line.
                list = base.GetPageList(it => true, page);
                Console.Write(page.TotalCount);
                // Repeats the page request with a random sort key per row, so the two rows
                // returned can change from call to call.
                list = base.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.TotalCount);
                //添加List<IConditionalModel>参数就可以实现分多条件查询
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                // The condition's field name comes by reflection from the first public property of
                // MesReturnwareDetails and is tested for equality with the string 1.
                conModels.Add(new ConditionalModel()
                {
                    FieldName = typeof(MesReturnwareDetails).GetProperties()[0].Name,
                    ConditionalType = ConditionalType.Equal,
                    FieldValue = "1"
                });
                list = base.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                //也可以拆分成
                var queryable = base.AsQueryable();
                queryable.Where(x => true);
                queryable.ToList();
            }
            //单表插入
            {
                //位置1
                MesReturnwareDetails t = new MesReturnwareDetails();
                MesReturnwareDetails[] ts = { t };
                // These four calls each send a separate insert for the one instance t, the array
                // passed to InsertRange included.
                base.Insert(t);
                base.InsertRange(ts);
                base.InsertReturnIdentity(t);
                base.AsInsertable(t).ExecuteCommand();
            }
            {
                //单表修改
                //位置1
                MesReturnwareDetails t = new MesReturnwareDetails();
                MesReturnwareDetails[] ts = { t };
                base.Update(t);
                base.UpdateRange(ts);
                base.AsUpdateable(t).ExecuteCommand();
            }
            {
                //单表删除
                //位置1
                MesReturnwareDetails t = new MesReturnwareDetails();
                base.Delete(t);
                base.DeleteById(1);
                base.DeleteById(new int[] { 1, 2 });
                // The predicate is false for every row, so this delete and the one after it remove
                // nothing.
                base.Delete(it => false);
                base.AsDeleteable().Where(it => false).ExecuteCommand();
            }
        }
    }
}
