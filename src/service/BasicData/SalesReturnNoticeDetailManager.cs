/*
 * Repository for SalesReturnNoticeDetail rows. Its only own member, Study, runs sample calls of
 * the inherited query, paging, insert, update and delete methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.BasicData
{
    public class SalesReturnNoticeDetailManager : Repository<SalesReturnNoticeDetail>
    {
        /// <summary>
        /// Calls run in order using new, empty SalesReturnNoticeDetail objects and fixed ids 1 and
        /// 2, so against a live database they change stored rows. The shared pageModel's TotalCount
        /// is printed after the first two paged queries.
        /// </summary>
        public void Study()
        {
            GetById(1);
            GetList();
            GetList(it => true);

            PageModel pageModel = new PageModel
            {
                PageIndex = 1,
                PageSize = 2
            };
            GetPageList(it => true,pageModel);
            Console.Write(pageModel.TotalCount);

            GetPageList(it => true,pageModel,it=>SqlFunc.GetRandom());
            Console.Write(pageModel.TotalCount);


            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // The filter column is the first property that reflection returns, and .NET does not
            // guarantee that order.
            conditionalModels.Add(new ConditionalModel()
            {
                FieldName = typeof(SalesReturnNoticeDetail).GetProperties()[0].Name,
                ConditionalType = SqlSugar.ConditionalType.Equal,
                FieldValue = "1"
            });
            GetPageList(conditionalModels, pageModel, it=>SqlFunc.GetRandom());

            AsQueryable().Where(x => true).ToList();

            SalesReturnNoticeDetail salesReturnNoticeDetail = new SalesReturnNoticeDetail();
            SalesReturnNoticeDetail[] salesReturnNoticeDetails = new[] { salesReturnNoticeDetail };

            Insert(salesReturnNoticeDetail);
            InsertRange(salesReturnNoticeDetails);
            InsertReturnIdentity(salesReturnNoticeDetail);

            AsInsertable(salesReturnNoticeDetail).ExecuteCommand();

            salesReturnNoticeDetail = new SalesReturnNoticeDetail();
            salesReturnNoticeDetails = new[] { salesReturnNoticeDetail };

            Update(salesReturnNoticeDetail);
            UpdateRange(salesReturnNoticeDetails);

            AsUpdateable(salesReturnNoticeDetail).ExecuteCommand();

            salesReturnNoticeDetail = new SalesReturnNoticeDetail();
            Delete(salesReturnNoticeDetail);
            DeleteById(1);
            DeleteByIds(new dynamic[] { 1, 2 });
            // The false predicates make these last two deletes match no rows.
            Delete(it => false);
            AsDeleteable().Where(it=>false).ExecuteCommand();
        }
    }
}
