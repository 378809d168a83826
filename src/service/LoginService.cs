/*
 * Checks a user code and password against SYS_USER, builds the page menu a user may see, and
 * changes a password after re-checking the old one. Each query is built as text through EscapeSql
 * and run by the one shared OracleSQLHelper. Passwords written by encryptPass are read back by
 * ProPass, so a password set by resetPassword is accepted by login.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using MES.Service.DB;

namespace MES.Service.service
{
    public class LoginService
    {
        public static OracleSQLHelper SQLHelper = new OracleSQLHelper();

        /// <summary>
        /// Returns every SYS_USER row for the code, but checks only the first row's decoded
        /// password against pwd.
        /// </summary>
        public DataTable login(string name, string pwd)
        {
            string sql = $"select * from SYS_USER where FCODE = '{EscapeSql(name)}'";
            DataTable dt = SQLHelper.ExecuteQuery(sql);
            if (dt.Rows.Count <= 0)
            {
                throw new Exception("用户不存在");
            }
            string actualPass = dt.Rows[0]["FPASSWORD"].ToString();
            actualPass = ProPass(actualPass);
            if (!pwd.Equals(actualPass))
            {
                throw new Exception("用户名或者密码错误");
            }
            return dt;
        }

        public DataTable getUserMenu(string name)
        {
            string sql;
            // The code PL017 skips the role lookup and gets every page.
            if ("PL017".Equals(name))
            {
                sql = "select PAGE_VIEW,PATH,ICOIMG from  MES_SYS_PAGEVIEW";
            }
            else
            {
                string safeName = EscapeSql(name);
                // Unions pages granted through the user's roles with pages whose group ROLEID
                // equals the user code itself, then groups on all three columns so a page reached
                // both ways appears once.
                sql = $@"select PAGE_VIEW,PATH,ICOIMG
                    from (select PAGE_VIEW,PATH,ICOIMG
                          from MES_SYS_GUP_USER a
                                   join MES_SYS_PAGEVIEW b on a.PAGEID = b.ID
                                   join SYS_USER_ROLE c on to_char(c.ROLEID) = a.ROLEID
                          where USERID = (select fid from SYS_USER where FCODE = '{safeName}')
                          union all
                          select PAGE_VIEW,PATH,ICOIMG
                          from MES_SYS_GUP_USER a
                                   join MES_SYS_PAGEVIEW b on a.PAGEID = b.ID
                          where a.ROLEID = (select FCODE from SYS_USER where FCODE = '{safeName}'))
                    group by PATH, PAGE_VIEW, ICOIMG";
            }
            return SQLHelper.ExecuteQuery(sql);
        }

        public int resetPassword(string newPwd, string name, string pwd)
        {
            // 验证旧密码
            this.login(name, pwd);
            // login has already thrown if the old password was wrong, so no update runs then.
            string encryPwd = encryptPass(newPwd);
            string sql = $"update SYS_USER set FPASSWORD = '{EscapeSql(encryPwd)}' where FCODE = '{EscapeSql(name)}'";
            return SQLHelper.ExecuteNonQuery(sql);
        }

        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside its quoted literal; null stays null.
            return value?.Replace("'", "''");
        }

        private string encryptPass(string str)
        {
            byte[] bsrc = Encoding.GetEncoding("iso-8859-1").GetBytes(str);
            byte[] bret = (byte[])bsrc.Clone();
            for (int i = 0; i < bsrc.Length; i++)
            {
                bret[i] = (byte)(bsrc[i] ^ (byte)26);
            }
            // Each byte is XORed with 26 and the digit 8 is prepended; ProPass masks with that
            // digit plus 18, which is 26 again.
            return ((byte)8).ToString() + Encoding.GetEncoding("iso-8859-1").GetString(bret);
        }

        private string ProPass(string src)
        {
            // A non-digit first character makes int.Parse throw, and an empty value makes
            // Substring throw.
            int x = int.Parse(src.Substring(0, 1));
            string srcpass = src.Substring(1);
            byte[] pass = Encoding.GetEncoding("iso-8859-1").GetBytes(srcpass);
            byte[] ret = (byte[])pass.Clone();
            for (int i = 0; i < pass.Length; i++)
            {
                // Addition binds tighter than XOR, so the mask is x + 18.
                ret[i] = (byte)((ret[i]) ^ x + 18);
            }
            return Encoding.GetEncoding("iso-8859-1").GetString(ret);
        }
    }
}
