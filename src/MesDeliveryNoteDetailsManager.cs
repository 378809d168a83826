/*
 * A sample routine that runs the stock query, paging, insert, update and delete calls of the
 * repository base class against delivery note detail rows. Each call works on fresh empty entities
 * or fixed keys, and results are discarded. Only the paged queries show output, by printing the
 * total count they set on the shared page model.
 */
using MES.Service.DB;
using MES.Service.Modes.DeliveryNote;
using SqlSugar;

using System.Linq.Expressions;

public class MesDeliveryNoteDetailsManager : Repository<MesDeliveryNoteDetails>
{

    public void Study()
    {
        // Reads by key 1, then reads the whole table twice: once with no filter and once with a
        // predicate that matches every row.
        _ = GetById(1);
        _ = GetList();
        _ = GetList(it => true);
        PageModel pageModel = new PageModel();
        pageModel.PageIndex = 1;
        pageModel.PageSize = 2;
        // The paged query fills TotalCount on the same page model it reads PageIndex and PageSize
        // from, so the model is reused and the count is printed after each call.
        _ = GetPageList(it => true, pageModel);
        Console.Write(pageModel.TotalCount);
        // Orders by a random value, so the rows on page 1 can change from call to call.
        _ = GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.TotalCount);
        List<IConditionalModel> conList = new List<IConditionalModel>();
        // Filters on the name of the first property that reflection returns for the entity,
        // compared for equality with the string "1".
        conList.Add(new ConditionalModel() { FieldName = typeof(MesDeliveryNoteDetails).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        _ = GetPageList(conList, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        _ = AsQueryable().Where(x => true).ToList();

        MesDeliveryNoteDetails entity = new MesDeliveryNoteDetails();
        MesDeliveryNoteDetails[] insertObjs = new MesDeliveryNoteDetails[] { entity };
        _ = Insert(entity);
        _ = InsertRange(insertObjs);
        _ = InsertReturnIdentity(entity);
        _ = AsInsertable(entity).ExecuteCommand();
        MesDeliveryNoteDetails entity2 = new MesDeliveryNoteDetails();
        MesDeliveryNoteDetails[] updateObjs = new MesDeliveryNoteDetails[] { entity2 };
        _ = Update(entity2);
        _ = UpdateRange(updateObjs);
        _ = AsUpdateable(entity2).ExecuteCommand();
        MesDeliveryNoteDetails entity3 = new MesDeliveryNoteDetails();
        _ = Delete(entity3);
        _ = DeleteById(1);
        _ = DeleteById(new int[] { 1, 2 });
        // Both deletes use a predicate that is always false, so they match no rows.
        _ = Delete(it => false);
        _ = AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
