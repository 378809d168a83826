/*
 * Exercises the generic repository's query, paging, insert, update and delete calls against the
 * MesInvBusiness2 table, one after another. It does this in a single method whose results are held
 * in locals and never returned. One page model is shared by the paged queries, so its TotalCount
 * is overwritten by each of them.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.Warehouse
{
    public class MesInvBusiness2Manager : Repository<Modes.MesInvBusiness2>
    {
        /// <summary>
        /// Runs every call in order against the live table. The inserts, updates and deletes
        /// therefore change stored data each time it runs.
        /// </summary>
        public void Study()
        {
            Modes.MesInvBusiness2 t1 = GetById(1);
            List<Modes.MesInvBusiness2> t2 = GetList();
            List<Modes.MesInvBusiness2> t3 = GetList(it => true);
            // Requests page 1 with two rows per page. The paged calls fill TotalCount on this same
            // object.
            var page = new SqlSugar.PageModel() { PageIndex = 1, PageSize = 2 };
            List<Modes.MesInvBusiness2> t4 = GetPageList(it => true, page);
            // Prints the total match count set by the preceding paged query.
            Console.Write(page.TotalCount);
            List<Modes.MesInvBusiness2> t5 = GetPageList(it => true, page, it => SqlSugar.SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
            Console.Write(page.TotalCount);
            List<SqlSugar.IConditionalModel> conditionalList = new List<SqlSugar.IConditionalModel>();
            // Builds an equality condition on the first reflected property of the entity with the
            // value "1".
            conditionalList.Add(new SqlSugar.ConditionalModel() { FieldName = typeof(Modes.MesInvBusiness2).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" }); //id=1
            List<Modes.MesInvBusiness2> t6 = GetPageList(conditionalList, page, it => SqlSugar.SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
            // A predicate that is always true returns every row in the table.
            var t7 = AsQueryable().Where(x => true).ToList();
            var t8 = new Modes.MesInvBusiness2();
            Modes.MesInvBusiness2[] listObj = { t8 };
            // The same new object t8 is passed to four insert calls in a row.
            var t9 = Insert(t8);
            var t10 = InsertRange(listObj);
            int t11 = InsertReturnIdentity(t8);
            int t12 = AsInsertable(t8).ExecuteCommand();
            var t13 = new Modes.MesInvBusiness2();
            Modes.MesInvBusiness2[] listUpdateObj = { t13 };
            bool t14 = Update(t13);
            bool t15 = UpdateRange(listUpdateObj);
            var t16 = AsUpdateable(t13).ExecuteCommand();
            var t17 = new Modes.MesInvBusiness2();
            // DeleteById is called with the single key 1 and then with the keys 1 and 2.
            bool t18 = Delete(t17);
            bool t19 = DeleteById(1);
            bool t20 = DeleteById(new int[] { 1, 2 });
            // A predicate that is always false matches no rows, so this delete and the Deleteable
            // call below remove nothing.
            bool t21 = Delete(it => false);
            var t22 = AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
