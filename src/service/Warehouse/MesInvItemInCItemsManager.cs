/*
 * Repository for MesInvItemInCItems rows, adding one method, Study, that calls the inherited
 * SqlSugar repository operations in turn on throwaway values: lookup by key, listing, filtered and
 * paged queries, inserts, updates and deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.Warehouse
{
    public class MesInvItemInCItemsManager : Repository<MesInvItemInCItems>
    {
        public void Study()
        {
            //根据主键查询
            base.GetById(1);

            //根据sql查询无条件
            base.GetList();

            //根据sql查询带条件
            base.GetList(it => true);

            // One PageModel is shared by every paged query below; GetPageList writes the matching
            // row count into p.TotalCount, which is why it is printed straight after each call.
            PageModel p = new PageModel() { PageIndex = 1, PageSize = 2 };
            base.GetPageList(it => true, p);
            Console.Write(p.TotalCount);

            base.GetPageList(it => true, p, it=>SqlFunc.GetRandom(),OrderByType.Asc);
            Console.Write(p.TotalCount);

            var conModels = new List<IConditionalModel>();

            // The filter is built from a field name instead of a lambda: ReceiveBillType equal to
            // the string "1", then paged with random order.
            conModels.Add(new ConditionalModel() { FieldName = nameof(MesInvItemInCItems.ReceiveBillType), ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            base.GetPageList(conModels, p, it => SqlFunc.GetRandom(), OrderByType.Asc);

            //链式查询
            base.AsQueryable().Where(x => true).ToList();

            var insertObj = new MesInvItemInCItems();
            var insertObjs = new MesInvItemInCItems[] { insertObj };
            base.Insert(insertObj);
            base.InsertRange(insertObjs);
            base.InsertReturnIdentity(insertObj);
            base.AsInsertable(insertObj).ExecuteCommand();
            var updateObj = new MesInvItemInCItems();
            var updateObjs = new MesInvItemInCItems[] { updateObj };
            base.Update(updateObj);
            base.UpdateRange(updateObjs);
            base.AsUpdateable(updateObj).ExecuteCommand();

            //物理删除
            var entity = new MesInvItemInCItems();
            base.Delete(entity);
            base.DeleteById(1);
            base.DeleteById(new int[] { 1, 2 });
            // These predicates are always false, so both deletes match no rows.
            base.Delete(it => false);
            base.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
