/*
 * A SqlSugar repository for SalesReturnNoticeDetail rows. Its Study method walks through the
 * inherited repository calls one after another: lookup, list, paging, insert, update and delete.
 */
using MES.Service.DB;
using MES.Service.Modes;
using Newtonsoft.Json;
using SqlSugar;
using System.Linq.Expressions;

namespace MES.Service.service.BasicData
{
    public class SalesReturnDetailManager : Repository<SalesReturnNoticeDetail>
    {
        /// <summary>
        /// Every call runs against the database in the order written, and the insert and update
        /// calls pass new objects whose fields hold default values.
        /// </summary>
        public void Study()
        {
            GetById(1);
            GetList();
            GetList(it => true);
            // The same PageModel goes to each paging call, and TotalCount is read back afterwards,
            // relying on GetPageList to write the matched row count into it.
            PageModel ok = new PageModel() { PageIndex = 1, PageSize = 2 };
            GetPageList(it => true, ok);
            Console.Write(ok.TotalCount);
            GetPageList(it => true, ok, it => SqlFunc.GetRandom());
            Console.Write(ok.TotalCount);

            #region 动态条件分页
            var ConditionalList = new List<IConditionalModel>();
            // The field name is the first property returned by reflection, and GetProperties does
            // not promise declaration order, so which column gets filtered depends on the runtime.
            ConditionalList.Add(new ConditionalModel() { FieldName = typeof(SalesReturnNoticeDetail).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            GetPageList(ConditionalList, ok, it => SqlFunc.GetRandom());
            #endregion

            #region Queryable
            AsQueryable().Where(x => true).ToList();
            #endregion

            #region 添加
            SalesReturnNoticeDetail newdog = new SalesReturnNoticeDetail();
            SalesReturnNoticeDetail[] dogs = { newdog };
            Insert(newdog);
            InsertRange(dogs);
            InsertReturnIdentity(newdog);
            AsInsertable(newdog).ExecuteCommand();
            #endregion
            #region 修改
            SalesReturnNoticeDetail up = new SalesReturnNoticeDetail();
            SalesReturnNoticeDetail[] upl = { up };
            Update(up);
            UpdateRange(upl);
            AsUpdateable(up).ExecuteCommand();
            #endregion
            #region 删除
            SalesReturnNoticeDetail del = new SalesReturnNoticeDetail();
            Delete(del);
            DeleteById(1);
            DeleteById(new int[] { 1, 2 });
            // A predicate of false matches no rows, so this call and the next one delete nothing.
            Delete(it => false);
            AsDeleteable().Where(it => false).ExecuteCommand();
            #endregion
        }
    }
}
