/*
 * Walks through the inherited repository helpers for the barcode entity in a fixed order: reads,
 * paged and conditional queries, then inserts, updates and deletes. Study issues every call
 * against the database in region order, so four inserts of a default-valued entity run before the
 * update and delete regions. Read results are discarded; only the page totals reach the console.
 */
using MES.Service.Dto;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace MES.Service.service.Warehouse
{
    public class MesInvItemBarcodesManager : Repository<MesInvItemBarcodes>
    {

        public void Study()
        {
            #region 查
            GetById(1);
            GetList();
            GetList(it => true);

            // The same PageModel is passed to each paged call, which fills in its TotalCount, so
            // the count is printed right after each call.
            PageModel page = new PageModel { PageIndex = 1, PageSize = 2 };

            GetPageList(it => true, page);
            Console.Write(page.TotalCount);

            // The ordering argument sorts by a random value, so the rows on the returned page can
            // differ between runs.
            GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.TotalCount);

            List<IConditionalModel> conModels = new List<IConditionalModel>();

            // The column is whichever property reflection lists first, compared for equality with
            // the string "1".
            conModels.Add(new ConditionalModel()
            {
                FieldName = typeof(MesInvItemBarcodes).GetProperties()[0].Name,
                ConditionalType = ConditionalType.Equal,
                FieldValue = "1"
            });

            GetPageList(conModels, page, it => SqlFunc.GetRandom());

            AsQueryable().Where(x => true).ToList();

            #endregion

            #region 增
            MesInvItemBarcodes demoInserObject = new MesInvItemBarcodes();
            List<MesInvItemBarcodes> insertDemoList = new List<MesInvItemBarcodes>() { demoInserObject };
            // Each of these four calls issues its own insert of the same default-valued object;
            // the identity returned by InsertReturnIdentity is ignored.
            Insert(demoInserObject);
            InsertRange(insertDemoList.ToArray());
            InsertReturnIdentity(demoInserObject);
            AsInsertable(demoInserObject).ExecuteCommand();
            #endregion

            #region 改
            MesInvItemBarcodes demoUpdate = new MesInvItemBarcodes();
            List<MesInvItemBarcodes> updateDemoList = new List<MesInvItemBarcodes> { demoUpdate };
            // The update targets rows by the entity's key, which here holds its default value.
            Update(demoUpdate);
            UpdateRange(updateDemoList.ToArray());
            AsUpdateable(demoUpdate).ExecuteCommand();
            #endregion

            #region 删
            MesInvItemBarcodes demoDeleteObject = new MesInvItemBarcodes();
            Delete(demoDeleteObject);
            DeleteById(1);
            // The array overload targets rows whose key is 1 or 2.
            DeleteById(new int[] { 1, 2 });
            // An always-false predicate matches no rows, so this delete and the next remove
            // nothing.
            Delete(it => false);
            AsDeleteable().Where(it => false).ExecuteCommand();
            #endregion
        }
    }
}
