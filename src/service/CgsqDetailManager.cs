/*
 * Runs one call of each query, paging, insert, update and delete form that the CgsqDetail
 * repository offers, in sequence, and discards the results; one PageModel object is shared by all
 * three paged queries.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;

namespace MES.Service.service;

public class CgsqDetailManager : Repository<CgsqDetail>
{
    public void Study()
    {
        var t1 = GetById(1);
        var t2 = GetList();
        var t3 = GetList(it => true);

        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var t4 = GetPageList(it => true, page);
        Console.Write(page.TotalCount);

        // Reuses the page object from the previous call, so PageIndex 1 and PageSize 2 still
        // apply, this time with random ordering.
        var t6 = GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.TotalCount);
        //动态查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // The filter field is whichever property reflection lists first, compared for equality
        // against the string "1".
        conModels.Add(new ConditionalModel() { FieldName = typeof(CgsqDetail).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        var t5 = GetPageList(conModels, page, it => SqlFunc.GetRandom());

        this.AsQueryable().Where(x => true).ToList();

        CgsqDetail student = new CgsqDetail();
        Insert(student);
        var insertArray = new[] { student };
        InsertRange(insertArray);



        //反回自增列
        this.InsertReturnIdentity(student);
        this.AsInsertable(student).ExecuteCommand();

        CgsqDetail wCgsqDetail = new CgsqDetail();
        Update(wCgsqDetail);
        var updateArray = new[] { wCgsqDetail };
        UpdateRange(updateArray);

        AsUpdateable(wCgsqDetail).ExecuteCommand();

        CgsqDetail dCgsqDetail = new CgsqDetail();
        Delete(dCgsqDetail);
        this.DeleteById(1);
        this.DeleteById(new[] { 1, 2 });
        // A predicate that is always false matches no rows, so this delete and the next one remove
        // nothing.
        this.Delete(it => false);
        this.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
