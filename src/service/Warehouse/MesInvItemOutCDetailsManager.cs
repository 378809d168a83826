/*
 * Handles outbound slip detail lines keyed by item barcode for the app. GetOutList and GetFormList
 * first confirm that the barcode exists in the barcode table and then read its detail line.
 * confirmReceipt checks the scanned barcode against the slip number and marks the line received
 * inside a transaction. GetFormList takes the slip number from the detail line and loads all lines
 * of that slip plus its header through the two public lookup helpers. Every failed check throws a
 * plain Exception with a message text.
 */
using System;
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MES.Service.service.Warehouse
{
    /// <summary>
    /// Repository for outbound slip detail rows; the app methods below reach other tables through
    /// the inherited Db client instead of the typed repository calls.
    /// </summary>
    public class MesInvItemOutCDetailsManager : Repository<MesInvItemOutCDetails>
    {
        public MesInvItemOutCDetailsManager()
          : base(null)
        {          

        }
        /// <summary>
        /// study
        /// </summary>
        public void Study()
        {

            //单个查询
            var id = 1;
            var dayId = GetById(id);

            var allList = GetList();
            var whereList = GetList(it => true);

            var pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            GetPageList(it => true, pageModel);
            Console.Write(pageModel.TotalCount);
            // Same filter, now ordered by a random value descending, so the rows on page 1 can
            // differ between calls.
            GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);//另加东西排序
            Console.Write(pageModel.TotalCount);

            //这里传入PageMode对象 ，最后的数据分页信息也在pageModel上面
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // The condition field is whichever property reflection lists first on the entity,
            // compared for equality with the string "1".
            conditionalList.Add(new ConditionalModel() { FieldName = typeof(MesInvItemOutCDetails).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            GetPageList(conditionalList, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);

            AsQueryable().Where(x => true).ToList();

            //单个实体插入
            var entity = new MesInvItemOutCDetails();
            //实体集合插入
            var entityArray = new MesInvItemOutCDetails[] { entity };


            //*下面这4种方法调用其中一个即可
            Insert(entity);
            InsertRange(entityArray);
            InsertReturnIdentity(entity); //返回自增量列
            AsInsertable(entity).ExecuteCommand();  //链式方法



            //单个实体更新
            var upEntity = new MesInvItemOutCDetails();
            //实体列表更新
            var upList = new MesInvItemOutCDetails[] { upEntity };


            Update(upEntity);
            UpdateRange(upList);
            AsUpdateable(upEntity).ExecuteCommand(); //链式方法



            //单实体删除
            var delEntity = new MesInvItemOutCDetails();

            Delete(delEntity);
            DeleteById(1);
            DeleteById(new[] { 1, 2 });
            // A predicate of false matches no row, so these two deletes remove nothing.
            Delete(it => false);
            AsDeleteable().Where(it => false).ExecuteCommand();  //链式方法
        }
        #region 和app相关接口
        public MesInvItemOutCDetails GetOutList(WarehouseQuery query)
        {
            // First guard: the barcode must be registered in the barcode table at all, before any
            // detail line is checked.
            if (Db.Queryable<MesInvItemBarcodes>().Where(s => s.ItemBarcode == query.barcode).Count() <= 0)
            {
                throw new Exception("条码不存在");
            }
            // Second guard: at least one detail line with this barcode must still have Receive
            // equal to 0, so a line already set to 1 by confirmReceipt fails here.
            if (Db.Queryable<MesInvItemOutCDetails>().Where(s => s.ItemBarcode == query.barcode && s.Receive == 0).Count() <= 0)
            {
                throw new Exception($"条码不符合接收条件,请检查！");
            }
            //出库的出库单号、工单编码、物料编码、物料名称、数量
            var mesInvItemOutCDetails = Db.Queryable<MesInvItemOutCDetails>()
                .InnerJoin<MesInvItemOuts>((a, b) => a.ItemOutId == b.Id)
                .InnerJoin<MesItems>((a, b, c) => a.ItemNo == c.ItemNo)
                .Where((a, b, c) => a.ItemBarcode == query.barcode)
                .Select((a, b, c) => new MesInvItemOutCDetails { PbillNo = b.ItemOutNo, WorkNo = a.WorkNo, ItemNo = a.ItemNo, ItemName = c.ItemName, Quantity = a.Quantity }).First();
            // Both joins are inner, so a detail line whose slip header or item master row is
            // missing yields null here even though the guards passed. The result carries only the
            // five projected fields, with the slip number taken from the header and the item name
            // from the item master.
            if (mesInvItemOutCDetails == null)
            {
                throw new Exception($"出库条码{query.barcode} 不存在，请确认!");
            }
            return mesInvItemOutCDetails;
        }

        public MaterialReceipt GetFormList(WarehouseQuery query)
        {
            if (Db.Queryable<MesInvItemBarcodes>().Where(s => s.ItemBarcode == query.barcode).Count() <= 0)
            {
                throw new Exception($"条码不存在");
            }
            // Only the first detail line for the barcode is used, and its PbillNo selects the slip
            // whose full line list and header are returned.
            MesInvItemOutCDetails mesInvItemOutCDetails = Db.Queryable<MesInvItemOutCDetails>().Where(s => s.ItemBarcode == query.barcode).First();
            if (mesInvItemOutCDetails == null)
            {
                throw new Exception($"出库条码{query.barcode} 不存在，请确认!");
            }
            return new MaterialReceipt()
            {
                InvItemoutCDetails = GetMesInvItemOutCDetails(mesInvItemOutCDetails.PbillNo),
                ItemOuts = GetMesInvItemOuts(mesInvItemOutCDetails.PbillNo)
            };
        }



        public MesInvItemOutCDetails confirmReceipt(WarehouseQuery query)
        {
            // Receive value for a received line; GetOutList treats 0 as still receivable, while
            // the check below rejects only exactly 1.
            int RECEIVE = 1;
            MesInvItemOutCDetails mesInvItemOutCDetails;
            if (String.IsNullOrWhiteSpace(query.barcode))
            {
                throw new Exception("请扫出库条码！");
            }
            if (String.IsNullOrWhiteSpace(query.billNo))
            {
                throw new Exception("出库单据不能为空！");
            }
            // The lookup uses the barcode; the line found must belong to the slip billNo.
            mesInvItemOutCDetails = GetBarcodeInfo(query.barcode);
            if (mesInvItemOutCDetails == null)
            {
                throw new Exception("条码不存在");
            }
            if (mesInvItemOutCDetails.PbillNo != query.billNo)
            {
                throw new Exception("此条码不属于出库单" + query.billNo + ",请检查！");
            }
            if (mesInvItemOutCDetails.Receive == RECEIVE)
            {
                throw new Exception("此条码已经接收,请检查！");
            }

            // The update matches by barcode, not by row, so every detail line carrying this
            // barcode is set to received; for example, two lines on one barcode both become 1.
            UseTransaction(db =>
            {
                db.Updateable<MesInvItemOutCDetails>()
                .SetColumns(s => s.Receive == RECEIVE)
                .Where(s => s.ItemBarcode == mesInvItemOutCDetails.ItemBarcode)
                .ExecuteCommand();
                return 1;
            });
            // Returns the object read before the update, so its Receive still holds the value it
            // had before this call.
            return mesInvItemOutCDetails;
        }
        #endregion


        public List<MesInvItemOutCDetails> GetMesInvItemOutCDetails(string billno)
        {
            return Db.Queryable<MesInvItemOutCDetails>().Where(s => s.PbillNo == billno).ToList();
        }
        public MesInvItemOuts GetMesInvItemOuts(string billno)
        {
            return Db.Queryable<MesInvItemOuts>().Where(a => a.ItemOutNo == billno).Single();
        }

        private MesInvItemOutCDetails GetBarcodeInfo(string itemBarcode)
        {
            // First with a predicate yields null when no row matches, which confirmReceipt checks
            // next.
            return Db.Queryable<MesInvItemOutCDetails>().First(b => b.ItemBarcode == itemBarcode);
        }
    }
}
