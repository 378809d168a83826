/*
 * Repository for MesRfPrnbarcode rows, with one method, Study, that calls each inherited read,
 * paged read, insert, update and delete in sequence. Results are discarded, except that the paged
 * queries fill the shared page's TotalCount, which is printed to the console.
 */
namespace MES.Service.service
{
    using MES.Service.DB;
    using MES.Service.Modes;
    using SqlSugar;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class MesRfPrnbarcodeManager : Repository<MesRfPrnbarcode>
    {
        public void Study() {
            GetById(1);
            GetList(); 
            GetList(it => true); 
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            GetPageList(it => true, page);
            Console.Write(page.TotalCount); 
            // This paged call orders rows with SqlSugar's random function, so which rows land on
            // the page can differ per call.
            GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.TotalCount);
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>
            {
                new ConditionalModel() { FieldName =
                typeof(MesRfPrnbarcode).GetProperties()[0]
                .Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }
            };
            GetPageList(conditionalModels, page, it => SqlFunc
            .GetRandom());
            AsQueryable().Where(x => true).ToList();

            // Each insert, update and delete below works on newly constructed entities with no
            // values set.
            MesRfPrnbarcode mesRfPrnbarcode = new MesRfPrnbarcode();  MesRfPrnbarcode[] mesRfPrnbarcodes = new MesRfPrnbarcode[] { mesRfPrnbarcode };
            Insert(mesRfPrnbarcode); InsertRange(mesRfPrnbarcodes); InsertReturnIdentity(mesRfPrnbarcode); AsInsertable(mesRfPrnbarcode).ExecuteCommand();
            MesRfPrnbarcode mesRfPrnbarcode1 = new MesRfPrnbarcode();  MesRfPrnbarcode[] mesRfPrnbarcodes1 = new MesRfPrnbarcode[] { mesRfPrnbarcode1 };
            Update(mesRfPrnbarcode1); UpdateRange(mesRfPrnbarcodes1); AsUpdateable(mesRfPrnbarcode1).ExecuteCommand();
            MesRfPrnbarcode mesRfPrnbarcode2 = new MesRfPrnbarcode();
            Delete(mesRfPrnbarcode2); DeleteById(1); DeleteById(new int[] { 1, 2 });
            // Both deletes use a predicate that is always false, so neither matches any row.
            Delete(it => false); AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
