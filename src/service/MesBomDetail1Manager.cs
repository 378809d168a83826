/*
 * Exercises the generic repository for MesBomDetail1 by calling each of its read, paging, insert,
 * update and delete operations once, in a fixed order, inside Study. The class keeps no state of
 * its own: all work goes through the inherited repository methods, and the base is constructed
 * with a null argument. The paging calls share one PageModel, so each later call overwrites the
 * TotalCount left by the earlier one.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service
{
    public class MesBomDetail1Manager : Repository<MesBomDetail1>
    {

        public MesBomDetail1Manager() : base(null)
        {

        }
        public void Study()
        {

            //根据主键查询

            var dateilInfo = GetById(1);



            //查询全部集合

            List<MesBomDetail1> list = GetList();



            //根据条件查询

            var dd = GetList(it => true);

            //分页

            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

            var PageList = GetPageList(it => true, page);

            // TotalCount is read from the same page object after the call, so GetPageList is
            // expected to fill it in. It is printed without a newline.
            Console.Write(page.TotalCount);

            //单条件排序

            var PageList3 = GetPageList(it => true, page, it => SqlFunc.GetRandom());

            Console.Write(page.TotalCount);



            //搜索条件集合 来自于 前端传过来的类名+条件(大于 、小于、等于、包含 等等) 组成的List集合

            List<IConditionalModel> conList = new List<IConditionalModel>();

            // The field name is whatever property reflection lists first for the entity, matched
            // with Equal against the string "1".
            conList.Add(new ConditionalModel() { FieldName = typeof(MesBomDetail1).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            PageList = GetPageList(conList, page, it => SqlFunc.GetRandom());



            //表达式查询

            var s = AsQueryable().Where(x => true).ToList();



            //新增

            MesBomDetail1 dto = new MesBomDetail1() { };

            Insert(dto);



            //批量新增

            MesBomDetail1[] dtos = new MesBomDetail1[] { dto };

            InsertRange(dtos);


            //新增返回自增列(适用于SQLSERVER POSTGRESQL MYSQL 不适用于ORALCE)

            int isReturnIdentity = InsertReturnIdentity(dto);

            AsInsertable(dto).ExecuteCommand();


            //更新

            MesBomDetail1 dtoUpdate = new MesBomDetail1() { };

            Update(dtoUpdate);



            //批量更新

            MesBomDetail1[] dtosUpdate = new MesBomDetail1[] { dtoUpdate };

            UpdateRange(dtosUpdate);



            //表达式更新

            AsUpdateable(dtoUpdate).ExecuteCommand();



            //删除 实体中的主键有值直接 Delete(dto) 如果实体的主键没有值则报错

            MesBomDetail1 delSingle = new MesBomDetail1() { };

            Delete(delSingle);

            //根据主键删除

            DeleteById(1);



            //根据主键批量删除

            DeleteById(new int[] { 1, 2 });


            //根据表达式批量删除

            Delete(it => false);


            // Both expression deletes use a predicate that is always false, so they match no rows.
            // ExecuteCommand returns the number of affected rows.
            var re = AsDeleteable().Where(it => false).ExecuteCommand();

        }
    }
}
