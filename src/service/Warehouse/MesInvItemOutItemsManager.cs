/*
 * Repository for outbound item rows that adds nothing beyond the inherited operations. Study calls
 * each of them in turn as usage samples for lookup, paging, insert, update and delete.
 */
using System;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MES.Service.service.Warehouse
{
    /// <summary>
    /// Inherits all data access from Repository, and the constructor passes null to the base
    /// constructor.
    /// </summary>
    public class MesInvItemOutItemsManager : Repository<MesInvItemOutItems>
    {
        public MesInvItemOutItemsManager()
          : base(null)
        {          

        }
        /// <summary>
        /// study
        /// </summary>
        public void Study()
        {

            //单个查询
            var id = 1;
            var dayId = GetById(id);

            var allList = GetList();
            var whereList = GetList(it => true);

            var pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);
            // Re-runs the page query with a random descending order, so the rows on page 1 may
            // vary between calls.
            GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);//另加东西排序
            Console.Write(pageModel.TotalCount);

            //这里传入PageMode对象 ，最后的数据分页信息也在pageModel上面
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // The filter field is whichever property reflection lists first on the entity,
            // compared for equality with "1".
            conditionalList.Add(new ConditionalModel() { FieldName = typeof(MesInvItemOutItems).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            GetPageList(conditionalList, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);

            AsQueryable().Where(x => true).ToList();

            //单个实体插入
            var entity = new MesInvItemOutItems();
            //实体集合插入
            var entityArray = new MesInvItemOutItems[] { entity };


            //*下面这4种方法调用其中一个即可
            Insert(entity);
            InsertRange(entityArray);
            InsertReturnIdentity(entity); //返回自增量列
            AsInsertable(entity).ExecuteCommand();  //链式方法



            //单个实体更新
            var upEntity = new MesInvItemOutItems();
            //实体列表更新
            var upList = new MesInvItemOutItems[] { upEntity };


            Update(upEntity);
            UpdateRange(upList);
            AsUpdateable(upEntity).ExecuteCommand(); //链式方法



            //单实体删除
            var delEntity = new MesInvItemOutItems();

            Delete(delEntity);
            DeleteById(1);
            DeleteById(new[] { 1, 2 });
            // The always-false predicate matches no row, so these two deletes remove nothing,
            // unlike the entity and id deletes above.
            Delete(it => false);
            AsDeleteable().Where(it => false).ExecuteCommand();  //链式方法
        }
    }
}
