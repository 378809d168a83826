/*
 * Repository for ProdPlan rows. It has a Study method that exercises the inherited query, paging,
 * insert, update and delete helpers, and two Save overloads, one taking text and one an
 * ErpProdPlan, both of which return null.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.includeType
{
    public class ProdPlanManager : Repository<ProdPlan>
    {

        /// <summary>
        /// Every step hits the ProdPlan table through the base Repository and discards the outcome.
        /// The paged calls share one PageModel and print its TotalCount.
        /// </summary>
        public void Study()
        {
            GetById(1);
            GetList();
            GetList(it => true);
            //可以临时用PageModel存
            PageModel pageModel = new PageModel();
            pageModel.PageIndex = 1;
            pageModel.PageSize = 2;
            GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);


            GetPageList(it => true, pageModel,
                it => SqlFunc.GetRandom(),
                OrderByType.Desc);
            Console.Write(pageModel.TotalCount);

            List<IConditionalModel> conModels =
                [
                    new ConditionalModel
                    {
                        //property[0] 是主键
                        FieldName = typeof(ProdPlan).GetProperties()[0].Name,
                        ConditionalType = ConditionalType.Equal,
                        FieldValue = "1",
                    }
                ];

            GetPageList(conModels,
                pageModel,
                it => SqlFunc.GetRandom(),
                OrderByType.Desc);

            AsQueryable().Where(x => true).ToList();

            //增
            var entity = new ProdPlan();
            var entities = new[] { entity };
            Insert(entity);
            InsertRange(entities);
            //19以上
            InsertReturnIdentity(entity);
            //直接执行只返回是否成功，不像其他可以返回实体
            AsInsertable(entity).ExecuteCommand();

            //改

            var dept = new ProdPlan();
            var depts = new[] { dept };
            Update(dept);
            UpdateRange(depts);
            AsUpdateable(dept).ExecuteCommand();

            //删
            var del = new ProdPlan();
            Delete(del);
            // DeleteById is called first with the single key 1 and then with the keys 1 and 2 in
            // an array.
            DeleteById(1);
            DeleteById(new[] { 1, 2 });
            Delete(it => false);

            //直接用单表操作
            AsDeleteable()
                .Where(it => false)
                .ExecuteCommand();

        }

        /// <summary>
        /// Returns null without reading the string or touching the database, so callers receive
        /// null.
        /// </summary>
        public ErpProdPlan Save(string erpProdPlan)
        {
            return null;
        }
        /// <summary>
        /// Like the string overload, it ignores its argument and returns null.
        /// </summary>
        public ErpProdPlan Save(ErpProdPlan erpProdPlan)
        {
            return null;
        }
    }
}
