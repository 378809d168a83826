/*
 * Repository for ProductionOrderSub rows. ProductionOrderManager uses its inherited GetSingle and
 * InsertRange. Study calls each inherited operation once in turn (reads, paged reads, inserts,
 * updates and deletes) and discards the results, except the page counts written to the console.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.BasicData
{
    public class ProductionOrderSubManager : Repository<ProductionOrderSub>
    {
        public void Study()
        {
            GetById(1);
            GetList();
            GetList(it => true);
            // GetPageList fills TotalCount on the page object passed in, which is why the same
            // page is printed after each call.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            GetPageList(it => true, page);
            Console.Write(page.TotalCount);
            GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.TotalCount);
            // The filter compares the first property found by reflection against the text "1".
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>
            {
                new ConditionalModel() { FieldName =
                typeof(ProductionOrderSub).GetProperties()[0]
                .Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }
            };
            GetPageList(conditionalModels, page, it => SqlFunc
            .GetRandom());
            AsQueryable().Where(x => true).ToList();

            // These inserts, updates and deletes run on new entities whose properties are never
            // set.
            ProductionOrderSub productionOrderSub = new ProductionOrderSub();
            ProductionOrderSub[] productionOrderSubs = new ProductionOrderSub[] { productionOrderSub };
            Insert(productionOrderSub);
            InsertRange(productionOrderSubs);
            InsertReturnIdentity(productionOrderSub);
            AsInsertable(productionOrderSub).ExecuteCommand();

            ProductionOrderSub productionOrderSub2 = new ProductionOrderSub();
            ProductionOrderSub[] productionOrderSubs2 = new ProductionOrderSub[] { productionOrderSub2 };

            Update(productionOrderSub2);
            UpdateRange(productionOrderSubs2);
            AsUpdateable(productionOrderSub2).ExecuteCommand();

            ProductionOrderSub productionOrderSub3 = new ProductionOrderSub();
            Delete(productionOrderSub3);
            DeleteById(1);
            DeleteById(new int[] { 1, 2 });

            // A predicate of false matches no rows, so this delete and the next remove nothing.
            Delete(it => false);

            AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
