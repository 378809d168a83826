/*
 * Runs each kind of repository call on MesLineUser in turn: lookups by id, list and condition,
 * paged queries with and without ordering or a condition list, then inserts, updates and deletes
 * of one blank entity. Results are discarded except the page totals written to the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service
{
    public class MesLineUserManager : MES.Service.DB.Repository<MesLineUser>
    {
        public MesLineUserManager() : base(null)
        {
        }

        public void Study()
        {
            // 查
            // Id查询
            base.GetById(1);
            // 查全部
            base.GetList();
            // 条件查询
            base.GetList(it => true);
            // 分页查询(无排序)
            var pageModel = new PageModel
            {
                PageIndex = 1,
                PageSize = 2
            };
            // The same PageModel, page 1 of size 2, is passed to each paged call.
            base.GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);

            // 分页查询，排序
            base.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.TotalCount);

            // 分页查询，带条件
            var conditionalModels = new List<IConditionalModel>();
            // Filters on the name of whichever property reflection lists first for MesLineUser,
            // compared for equality with the string 1.
            conditionalModels.Add(new ConditionalModel
            {
                FieldName = typeof(MesLineUser).GetProperties()[0].Name,
                ConditionalType = SqlSugar.ConditionalType.Equal,
                FieldValue = "1"
            });
            base.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

            // 复杂条件查询
            base.AsQueryable().Where(x => true).ToList();

            // 增加
            var data = new MesLineUser();
            var insertList = new MesLineUser[] { data };
            // 单条插入
            base.Insert(data);
            base.InsertRange(insertList);
            // 单条插入并返回Id
            base.InsertReturnIdentity(data);
            base.AsInsertable(data).ExecuteCommand();

            // 删改
            // 改
            var updateList = new MesLineUser[] { data };
            base.Update(data);
            base.UpdateRange(updateList);
            base.AsUpdateable(data).ExecuteCommand();

            // 删
            base.Delete(data);
            // Deletes by id 1, then by ids 1 and 2.
            base.DeleteById(1);
            base.DeleteById(new int[] { 1, 2 });
            // A false predicate matches no rows, so these two deletes remove nothing.
            base.Delete(it => false);
            base.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
