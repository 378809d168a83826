/*
 * Provides data access for SentLaboratoryTestingItems by inheriting the generic Repository, plus
 * one direct Oracle call. Study runs through the inherited query, paging, insert, update and
 * delete calls on placeholder objects. GetBillCode opens its own OracleConnection from the
 * configured connection string and runs a database function, so it works outside the repository's
 * SqlSugar connection.
 */
using MES.Service.Modes.SentLaboratory;


using System.Data;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;

using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using SentLaboratoryTestingItems = MES.Service.Modes.SentLaboratory.SentLaboratoryTestingItems;
namespace MES.Service.service.BasicData
{
    /// <summary>
    /// 送检单上项目属性 File ServiceManager.cs
    /// </summary>
    public class SentLaboratoryTestingItemsManager : Repository<SentLaboratoryTestingItems>
    {
        public void Study()
        {
            GetById(1);
            GetList();
            GetList(it => true);

            // GetPageList fills the PageModel it receives, which is why TotalCount is read from p
            // after each call.
            PageModel p = new PageModel();
            p.PageIndex = 1;
            p.PageSize = 2;
            GetPageList(it => true, p);
            Console.Write(p.TotalCount);
            // Ordering by SqlFunc.GetRandom() returns the page rows in random order.
            GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);/**升序**/
            Console.Write(p.TotalCount);
            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // The condition's field is taken from the first property of SalesOrder by reflection
            // and compared for equality with "1".
            conModels.Add(new ConditionalModel()
            {
                FieldName = typeof(SalesOrder).GetProperties()[0].Name,
                ConditionalType = ConditionalType.Equal,
                FieldValue = "1",
            });//万能的条件查询就用List<IConditionalModel>
            GetPageList(conModels, p, it => SqlFunc.GetRandom(), OrderByType.Asc);

			AsQueryable().Where(x => true).ToList();//只有功能常有不能用单表查询的连表用更灵活

			SentLaboratoryTestingItems newObj = new SentLaboratoryTestingItems();
			SentLaboratoryTestingItems[] newObjs = { newObj };
			Insert(newObj); InsertRange(newObjs); InsertReturnIdentity(newObj); AsInsertable(newObj).ExecuteCommand();

			SentLaboratoryTestingItems updateObj = new SentLaboratoryTestingItems();
			SentLaboratoryTestingItems[] updateObjs = { updateObj };
			Update(updateObj); UpdateRange(updateObjs); AsUpdateable(updateObj).ExecuteCommand();

			SentLaboratoryTestingItems deleteObj = new SentLaboratoryTestingItems();
			// Delete(it => false) and the Deleteable with the same predicate match no rows.
			Delete(deleteObj); DeleteById(1); DeleteById(new int[] { 1, 2 }); Delete(it => false); AsDeleteable().Where(it => false).ExecuteCommand();

        }
        /// <summary>
        /// 调用oracle函数 获取getbillcode
        /// </summary>
        /// <param name="param1">模块</param>
        /// <param name="param2">单据类型名称 如：送检单</param>
        /// <param name="param3">单据日期 如：yyyyMMdd格式日期字符</param>
        /// <returns></returns>
        public string GetBillCode(string param1, string param2, string param3)
        {
            // Stays null when the query yields no value, so callers must handle a null bill code.
            string resultValue = null;
            string connectionString = util.AppsettingsUtility.Settings.DataBaseConn;
            // The colon-prefixed names are Oracle bind variables, so the three strings are sent as
            // parameters and not spliced into the SQL text.
            string query = "SELECT getbillcode1(:param1, :param2, :param3) FROM dual";

            using (OracleConnection connection = new OracleConnection(connectionString))
            {
                using (OracleCommand command = new OracleCommand(query, connection))
                {
                    // 添加参数
                    command.Parameters.Add("param1", OracleDbType.Varchar2).Value = param1;
                    command.Parameters.Add("param2", OracleDbType.Varchar2).Value = param2;
                    command.Parameters.Add("param3", OracleDbType.Varchar2).Value = param3;

                    // The connection is opened only after the parameters are bound, and the using
                    // blocks close it even if the query throws.
                    connection.Open();

                    // 执行查询并获取结果
                    resultValue = command.ExecuteScalar()?.ToString();
                }
            }
            // ExecuteScalar gives the first column of the first row; a null there becomes a null
            // string through the ?. operator.
            return resultValue;
        }
    }
}
