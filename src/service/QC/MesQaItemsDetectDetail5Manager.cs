/*
 * Data access for MesQaItemsDetectDetail5 rows through the inherited SqlSugar repository. Its one
 * method, Study, runs through the repository calls in order: lookup by key, listing, paging with
 * and without sorting and condition lists, custom queries, then inserts, updates and deletes.
 * Every call runs against the database as it is reached, so calling Study reads and writes real
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using MES.Service.Modes;
using MES.Service.service.QC;
using MES.Service.DB;
using System.Linq.Expressions;

namespace MES.Service.service.QC
{
    /// <summary>
    /// 
    /// 数据访问
    /// </summary>
    public class MesQaItemsDetectDetail5Manager : Repository<MesQaItemsDetectDetail5>
    {
        public void Study()
        {
            //根据主键获取单体
            base.GetById(1);
            //获取列表
            base.GetList();
            // A predicate that is always true returns every row.
            base.GetList(it => true);
            //分页查询
            PageModel p = new PageModel() { PageIndex = 1, PageSize = 2 };
            //带条件分页
            base.GetPageList(it => true, p);
            // GetPageList fills TotalCount on the PageModel passed in, so p is read after the
            // call.
            Console.Write(p.TotalCount);
            //带条件分页带排序
            base.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(p.TotalCount);
            //带条件集合分页
            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // The field name comes from the first reflected property, and the value "1" is
            // compared as text.
            conModels.Add(new ConditionalModel() { FieldName = typeof(MesQaItemsDetectDetail5).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            //带条件集合分页带排序
            this.GetPageList(conModels, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            //自定义查询
            base.AsQueryable().Where(x => true).ToList();
            //插入单体 
            MesQaItemsDetectDetail5 insertData = new MesQaItemsDetectDetail5() { };
            MesQaItemsDetectDetail5[] insertDatas = { insertData };
            base.Insert(insertData);
            base.InsertRange(insertDatas);
            // The same insertData instance is inserted again by each of these calls.
            base.InsertReturnIdentity(insertData);
            AsInsertable(insertData).ExecuteCommand(); //自定义插入更多查看AsInsertable
            //更新单体
            MesQaItemsDetectDetail5 updateData = new MesQaItemsDetectDetail5() { };
            MesQaItemsDetectDetail5[] updateDatas = { updateData };
            base.Update(updateData);
            base.UpdateRange(updateDatas);
            AsUpdateable(updateData).ExecuteCommand(); //自定义更新更多查看AsUpdateable

            //删除单体
            MesQaItemsDetectDetail5 deleteData = new MesQaItemsDetectDetail5();
            base.Delete(deleteData); //即将删除对象作为参数
            base.DeleteById(1);//删除单体 参数为主键

            base.DeleteById(new int[] { 1, 2 });//删除多个
            // The predicate is always false, so no rows match and none are deleted.
            base.Delete(it => false);//自定义删除
            base.AsDeleteable().Where(it => false).ExecuteCommand();//自定义删除
        }
    }
}
