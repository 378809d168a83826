/*
 * Repository for ShipmentDetail rows. ShipmentNoticeManager holds an instance of it to insert
 * shipment lines, and the class itself adds only Study, which calls the inherited base Repository
 * helpers in turn.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.BasicData
{
    public class ShipmentDetailManager : Repository<ShipmentDetail>
    {
        /// <summary>
        /// Runs queries, paged reads, inserts, updates and deletes against the ShipmentDetail table
        /// in one pass, ignoring every result.
        /// </summary>
        public void Study()
        {
            GetById(1);
            GetList();
            GetList(it => true);
            //可以临时用PageModel存
            PageModel pageModel = new PageModel();
            pageModel.PageIndex = 1;
            pageModel.PageSize = 2;
            GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);


            GetPageList(it => true, pageModel,
                it => SqlFunc.GetRandom(),
                OrderByType.Desc);
            Console.Write(pageModel.TotalCount);

            // Builds the filter by field name at runtime instead of with a lambda. It takes the
            // first reflected property name of ShipmentDetail and compares it for equality with
            // the text "1".
            List<IConditionalModel> conModels =
                [
                    new ConditionalModel
                    {
                        //property[0] 是主键
                        FieldName = typeof(ShipmentDetail).GetProperties()[0].Name,
                        ConditionalType = ConditionalType.Equal,
                        FieldValue = "1",
                    }
                ];

            GetPageList(conModels,
                pageModel,
                it => SqlFunc.GetRandom(),
                OrderByType.Desc);

            AsQueryable().Where(x => true).ToList();

            //增
            var entity = new ShipmentDetail();
            var entities = new[] { entity };
            // The same new ShipmentDetail object is inserted four ways in a row: singly, as a
            // range, returning the identity, and through AsInsertable.
            Insert(entity);
            InsertRange(entities);
            //19以上
            InsertReturnIdentity(entity);
            //直接执行只返回是否成功，不像其他可以返回实体
            AsInsertable(entity).ExecuteCommand();

            //改

            var dept = new ShipmentDetail();
            var depts = new[] { dept };
            Update(dept);
            UpdateRange(depts);
            AsUpdateable(dept).ExecuteCommand();

            //删
            var del = new ShipmentDetail();
            Delete(del);
            DeleteById(1);
            DeleteById(new[] { 1, 2 });
            Delete(it => false);

            //直接用单表操作
            AsDeleteable()
                .Where(it => false)
                .ExecuteCommand();

        }
    }
}
