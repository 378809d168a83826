/*
 * Gives the MesInvItemStocks table a repository by inheriting Repository<MesInvItemStocks>, and
 * adds a walk-through method that calls its lookup, paging, insert, update and delete operations
 * against that table one after another. The paging calls share one PageModel, and the class also
 * holds an entry point for return-material requests that takes an ItemStockQueryDto.
 */
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.Warehouse
{
    public class MesInvItemStocksManager : DB.Repository<MesInvItemStocks>
    {
        /// <summary>
        /// Runs every operation directly against the live table, so calling it reads, writes and
        /// deletes real rows.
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
            // GetPageList fills page.TotalCount, so the next line prints the count for this call.
            this.GetPageList(it => true, page);
            Console.Write(page.TotalCount);
            ////分页+排序
            this.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(page.TotalCount);
            ////动态条件+分页+动态排序 ,ConditionalModel生成参考
            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // Builds a condition "first property that reflection returns equals 1" by field name
            // instead of a lambda.
            conModels.Add(new ConditionalModel() { FieldName = typeof(MesInvItemStocks).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            this.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Desc); //参数1表达式构建动态条件参考GetPageList例子

            //表达式例子以下所有
            this.AsQueryable().Where(x=>true).ToList();

            //写入
            MesInvItemStocks mesInvItemStocks = new MesInvItemStocks();
            MesInvItemStocks[] mesInvItemStockss = { new MesInvItemStocks() };
            // Each of these four calls issues its own INSERT, three of them from the same object.
            this.Insert(mesInvItemStocks);
            this.InsertRange(mesInvItemStockss);
            this.InsertReturnIdentity(mesInvItemStocks);
            this.AsInsertable(mesInvItemStocks).ExecuteCommand();
            //写入例子结束

            //更新
            MesInvItemStocks mesInvItemStocks2 = new MesInvItemStocks();
            MesInvItemStocks[] mesInvItemStockss1 = { new MesInvItemStocks() };
            this.Update(mesInvItemStocks2);
            this.UpdateRange(mesInvItemStockss1);
            this.AsUpdateable(mesInvItemStocks2).ExecuteCommand();
            //更新例子结束

            //删除
            MesInvItemStocks mesInvItemStocks3 = new MesInvItemStocks();
            // Delete(entity) matches the row by the entity's key; the lambda forms below use
            // false, so they match no rows.
            this.Delete(mesInvItemStocks3);
            this.DeleteById(1);
            this.DeleteById(new[] {1,2});
            this.Delete(it => false);
            this.AsDeleteable().Where(it => false).ExecuteCommand();
            //删除例子结束   
        }

        /// <summary>
        /// 创建退料申请. SalesPalletManager.CreateSalesOrderShipping passes the stack codes as
        /// ItemBarcodes. Nothing in this code tells what the request stores, so nothing is
        /// written here yet.
        /// </summary>
        public void CreateReturnMaterialRequest(ItemStockQueryDto request)
        {
        }
    }
}
