/*
 * Runs read-only Oracle queries against the WOMDAA table through one shared OracleSQLHelper,
 * building the SQL text from the caller's value with each single quote doubled.
 */
using MES.Service.DB;
using MES.Service.Modes;

namespace MES.Service.service
{
    public class DemoService
    {
        private static readonly OracleSQLHelper SQLHelper = new OracleSQLHelper();

        /// <summary>
        /// 查询所用的领料单
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable getAll(string deptNo)
        {
            // The inner query caps rows with ROWNUM <= 50 and the outer row_num >= 1 keeps all of
            // them, so at most 50 rows return; a null deptNo becomes DEPARTMENT_NO = ''.
            string sql = $"SELECT * FROM (\r\n" +
                $"                SELECT t.*, ROWNUM AS row_num\r\n" +
                $"                FROM WOMDAA t\r\n" +
                $"                WHERE DEPARTMENT_NO = '{deptNo?.Replace("'", "''")}' and ROWNUM <= 50\r\n" +
                $"            )\r\n" +
                $"            WHERE row_num >= 1";
            // The value "ALL" drops the department filter by replacing the text built above.
            if ("ALL".Equals(deptNo))
            {
                sql = "SELECT * FROM (\r\n" +
              "                SELECT t.*, ROWNUM AS row_num  FROM WOMDAA t WHERE  ROWNUM <= 50 ) WHERE row_num >= 1";
            }
            return SQLHelper.ExecuteQuery(sql);
        }

        /// <summary>
        /// 查询
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public System.Data.DataTable getItemById(string id)
        {
            string sql = $"select * from WOMDAA where id = '{id?.Replace("'", "''")}'";
            return SQLHelper.ExecuteQuery(sql);
        }
    }
}
