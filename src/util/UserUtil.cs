/*
 * Looks up the factory and company recorded for one user in sys_user with a single parameterized
 * query.
 */
using MES.Service.DB;
using SqlSugar;

namespace MES.Service.util;

public class UserUtil : RepositoryNoEntity
{
 /// <summary>
 /// 查询当前账户所在工厂和公司
 /// </summary>
 /// <param name="user"></param>
 /// <returns></returns>
 public static (string factory, string company) GetFactory(string user)
 {
     // The database trims and uppercases the supplied code before matching fcode.
     string sql = "select t.Ffactory factory, t.Fcompany company from sys_user t where t.fcode = upper(trim(:userCode))";
     var fatordata = Db.Ado.SqlQuerySingle<dynamic>(sql, new SugarParameter(":userCode", user));
     return (factory: fatordata.FACTORY, company: fatordata.COMPANY);
    
 }
    
}
