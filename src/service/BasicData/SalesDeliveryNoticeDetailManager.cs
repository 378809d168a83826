/*
 * Shows how to use the SqlSugar repository for SalesDeliveryNoticeDetail: one Study method calls
 * each inherited read, paging, insert, update and delete operation in turn. A single PageModel is
 * shared by the paging calls, and its TotalCount is printed after them.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System.Linq.Expressions;
using System.Reflection;

namespace MES.Service.service.BasicData
{
    public class SalesDeliveryNoticeDetailManager : Repository<SalesDeliveryNoticeDetail>
    {
        public void Study()
        {
            //GetById*******************************************************
            GetById(1);

            //GetList*******************************************************
            GetList();

            GetList(it => true);

            // The condition's field name is read by reflection from the first property of
            // SalesReturnNoticeDetail and must equal the string "1".
            List < IConditionalModel > li = new List < IConditionalModel >();
            li.Add(new ConditionalModel()
            {
                FieldName = typeof(SalesReturnNoticeDetail).GetProperties().First().Name, ConditionalType = ConditionalType.Equal,
                FieldValue = "1"
            });

            //GetPageList
            PageModel p = new PageModel();
            // Page 1 with size 2 asks for the first two matching rows.
            p.PageIndex = 1;
            p.PageSize = 2;
            GetPageList(it => true, p);
            System.Console.Write(p.TotalCount);

            //GetPageList
            GetPageList(it => true, p,it=>SqlFunc.GetRandom(),OrderByType.Asc);
            // This count comes from the second paging call, whose rows are in random order because
            // of SqlFunc.GetRandom.
            System.Console.Write(p.TotalCount);

            //GetPageList
            GetPageList( li, p, it => SqlFunc.GetRandom(), OrderByType.Asc);

            AsQueryable().Where(x => true).ToList();

            //insert****************************************
            var model = new SalesDeliveryNoticeDetail();

            var list = new[] { model };
            Insert(model);
            //Insert(list) same as
            InsertRange(list);
            // Inserts the same model again and returns its new identity value, which is discarded
            // here.
            InsertReturnIdentity(model);
            AsInsertable(model).ExecuteCommand();
            //update **********************************
            var model2 = new SalesDeliveryNoticeDetail();
            var list2 = new[] { model2 };
            Update(model2);

            //Update(list2) same as
            UpdateRange(list2);

            AsUpdateable(model2).ExecuteCommand();
            //Delete **********************************

            var model3 = new SalesDeliveryNoticeDetail();
            Delete(model3);
            DeleteById(1);
            DeleteById(new[] { 1, 2 });
            // A predicate of false matches no rows, so these deletes remove nothing.
            Delete(it => false);
            AsDeleteable().Where(it => false).ExecuteCommand();
        }
    
        
    }
}
