/*
 * Gives the MesQaItemsDetect01 table a repository by inheriting Repository<MesQaItemsDetect01>,
 * with a walk-through method that calls its query, paging, insert, update and delete operations
 * one after another. The method mirrors the stock repository's walk-through and shares one
 * PageModel across its paging calls.
 */
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.Warehouse
{
    public class MesQaItemsDetect01Manager : DB.Repository<MesQaItemsDetect01>
    {
        /// <summary>
        /// Every call goes to the live table, so running this method adds, changes and removes real
        /// rows.
        /// </summary>
        public void Study ()
        {
            //根据ID查询实体
            this.GetById(1);
            //查询实体
            this.GetList();
            //动态条件查询
            this.GetList(it => true);
            ////分页
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            // After this call page.TotalCount holds the row count, which the next line prints.
            this.GetPageList(it => true, page);
            Console.Write(page.TotalCount);
            ////分页+排序
            this.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(page.TotalCount);
            ////动态条件+分页+动态排序 ,ConditionalModel生成参考
            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // The field name is taken from the first property reflection returns, compared for
            // equality with the text 1.
            conModels.Add(new ConditionalModel() { FieldName = typeof(MesQaItemsDetect01).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            this.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Desc); //参数1表达式构建动态条件参考GetPageList例子

            //表达式例子以下所有
            this.AsQueryable().Where(x => true).ToList();

            //写入
            MesQaItemsDetect01 mesQaItemsDetect01 = new MesQaItemsDetect01();
            MesQaItemsDetect01[] mesQaItemsDetect01s = { new MesQaItemsDetect01() };
            // Four separate inserts, three of them writing the same object.
            this.Insert(mesQaItemsDetect01);
            this.InsertRange(mesQaItemsDetect01s);
            this.InsertReturnIdentity(mesQaItemsDetect01);
            this.AsInsertable(mesQaItemsDetect01).ExecuteCommand();
            //写入例子结束

            //更新
            MesQaItemsDetect01 mesQaItemsDetect011 = new MesQaItemsDetect01();
            MesQaItemsDetect01[] mesQaItemsDetect011s = { new MesQaItemsDetect01() };
            this.Update(mesQaItemsDetect011);
            this.UpdateRange(mesQaItemsDetect011s);
            this.AsUpdateable(mesQaItemsDetect011).ExecuteCommand();
            //更新例子结束

            //删除
            MesQaItemsDetect01 mesQaItemsDetect012 = new MesQaItemsDetect01();
            // The last two deletes use a false condition and so match no rows.
            this.Delete(mesQaItemsDetect012);
            this.DeleteById(1);
            this.DeleteById(new[] { 1, 2 });
            this.Delete(it => false);
            this.AsDeleteable().Where(it => false).ExecuteCommand();
            //删除例子结束
        }

    }
}
