/*
 * Fetches mobile-terminal data from three stored procedures and turns their single string outputs
 * into API results. Each private Do method binds its inputs plus one output parameter, runs an
 * anonymous BEGIN…END block through the repository's Db, and returns a list holding either that
 * output or nothing when it is null or empty. The public methods split that string on '[' and read
 * positions within it. The device type is always sent as "AN". DoPurview and DoRfSetup log errors
 * to the console and return an empty list, while DoExcProc logs and rethrows, so only GetExcProc
 * can report the database error text.
 */
using MES.Service.Dto.@base;
using MES.Service.Dto.service;
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.util;
using System.Collections.Generic;
using System.Data.Common;
using System.Dynamic;
using System.Linq;
using System.Security.Cryptography;
using SqlSugar;

namespace MES.Service.service
{
    public class SysUserService : Repository<SysUser>
    {
        /// <summary>
        /// 查询权限
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public List<UserPermission> QueryPurview(string userNo)
        {
            List<string> resultList = DoPurview(userNo);
            List<UserPermission> permList = new List<UserPermission>();
            if (resultList.Count > 0)
            {
                // At most one string comes back. Its segments are separated by '[', and the first
                // two segments are skipped. For example, "a[b[X#icon#red[Y#i2#blue" yields
                // permissions X and Y.
                string[] resultArray = resultList[0].Split(new[] { "[" }, StringSplitOptions.None);
                if (resultArray.Length > 2)
                {
                    for (int j = 2; j < resultArray.Length; j++)
                    {
                        // Each segment is trimmed, then split on '#' into name, icon type and
                        // colour. A segment with fewer than three parts throws
                        // IndexOutOfRangeException, which this method does not catch.
                        string[] permArray = resultArray[j].Trim().Split('#');
                        UserPermission parmInfo = new UserPermission()
                        {
                            Name = permArray[0],
                            Category = "全部应用",
                            IconType = permArray[1],
                            Path = "input",
                            Color = permArray[2]
                        };
                        permList.Add(parmInfo);
                    }
                }
            }
            return permList;
        }

        private List<string> DoPurview(string userNo)
        {
            var modeList = new List<string>();

            // Any failure, including a null userNo reaching ToUpper, is caught here, so the caller
            // sees an empty list and therefore no permissions.
            try
            {
                // 准备输入参数
                var inputParam = new SugarParameter("c_User_No", userNo.ToUpper());
                var inputParam1 = new SugarParameter("c_MachType", "AN");

                // 准备输出参数
                var outputParam = new SugarParameter("c_Result", null, true);

                // 执行存储过程
                Db.Ado.ExecuteCommand(
                    "BEGIN Prc_rf_j2_user_login(:c_User_No, :c_MachType, :c_Result); END;",
                    new List<SugarParameter>() { inputParam, inputParam1, outputParam }
                );
                // The output is read only after ExecuteCommand returns. A database NULL becomes an
                // empty string and is then dropped, so an empty list means "no result" rather than
                // an empty-string entry.
                var caVlue = outputParam.Value == DBNull.Value ? string.Empty : (string)outputParam.Value;
                if (!string.IsNullOrEmpty(caVlue))
                {
                    modeList.Add(caVlue);
                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
                Console.WriteLine($"获取用户权限失败: {ex.Message}");
            }

            return modeList;
        }

        /// <summary>
        /// 加载功能界面
        /// </summary>
        /// <param name="functionName"></param>
        /// <returns></returns>
        public ResponseResult GetRfSetup(string functionName)
        {
            // DoRfSetup already swallows database errors, so this catch only handles failures in
            // building the response.
            try
            {
                List<string> resultList = DoRfSetup(functionName);

                if (resultList.Count > 0 && !string.IsNullOrEmpty(resultList[0]))
                {
                    // The raw setup string is wrapped in a dynamic object, so it serialises under
                    // a setupData property instead of as a bare string.
                    dynamic setupData = new ExpandoObject();
                    setupData.setupData = resultList[0]; 
                    return new ResponseResult()
                    {
                        status = 0,
                        message = "查询功能界面成功！",
                        data = setupData
                    };
                }
                else
                {
                    // Status 1 covers both a procedure that returned nothing and one whose call
                    // failed inside DoRfSetup, since both arrive as an empty list.
                    return new ResponseResult()
                    {
                        status = 1,
                        message = "未找到功能界面设置！"
                    };
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return new ResponseResult()
                {
                    status = 1,
                    message = "查询功能界面失败！"
                };
            }
        }

        //加载功能界面
        private List<string> DoRfSetup(string functionName)
        {
            var modeList = new List<string>();

            try
            {
                // 准备输入参数
                var inputParam = new SugarParameter("functionName", functionName);
                var inputParam1 = new SugarParameter("deviceType", "AN");

                // 准备输出参数
                var outputParam = new SugarParameter("result", null, true);

                // 执行存储过程
                Db.Ado.ExecuteCommand(
                    "BEGIN Prc_rf_setup(:functionName, :deviceType, :result); END;",
                    new List<SugarParameter>() { inputParam, inputParam1, outputParam }
                );
                var caVlue = outputParam.Value == DBNull.Value ? string.Empty : (string)outputParam.Value;
                if (!string.IsNullOrEmpty(caVlue))
                {
                    modeList.Add(caVlue);
                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
                Console.WriteLine($"获取功能界面设置失败: {ex.Message}");
            }

            return modeList;
        }

        //执行功能存储过程并解析返回值
        public ResponseResult GetExcProc(string functionName, string fileName, string pmachtype, string fileValue,string outFiles)
        {
            try
            {
                // outFiles is not sent to the procedure; it only names the values parsed from its
                // output below.
                List<string> resultList = DoExcProc(functionName, fileName, pmachtype, fileValue);
                Console.WriteLine(string.Join(", ", resultList));
                if (resultList.Count > 0)
                {
                    // The first '[' segment is the status code and the second carries the payload.
                    string[] resultArray = resultList[0].Split('[');
                    //报错
                    if (resultArray.Length < 1)
                    {
                        return new ResponseResult()
                        {
                            status = 1,
                            message = "返回值的格式不正确!" + string.Join(", ", resultList)
                        };
                    }
                    //002返回错误信息
                    if (resultArray[0].Equals("002"))
                    {
                        // The message is the second segment. An output of just "002" with no '['
                        // throws here and ends in the catch below with status 1.
                        return new ResponseResult()
                        {
                            status = 1,
                            message = resultArray[1]
                        };
                    }
                    // Without outFiles, the whole second segment is returned as data, or an empty
                    // string when the output had no '['.
                    if (string.IsNullOrEmpty(outFiles))
                    {
                        if(resultArray.Length < 2)
                        {
                            return new ResponseResult()
                            {
                                status = 0,
                                data = ""
                            };
                        }
                        return new ResponseResult()
                        {
                            status = 0,
                            data = resultArray[1]
                        };
                    }
                    //处理out数据
                    List<string[]> dataList = new List<string[]>();
                    // Output names and values are paired by position. For example, outFiles "a,b"
                    // with output "S[x,y" gives [["a","x"],["b","y"]]. If there are more names
                    // than values, or the output has no second segment, an exception is thrown and
                    // becomes a status 1 response.
                    string[] fileList = outFiles.Split(',');
                    string[] dataArray = resultArray[1].Split(',');
                    for (int i = 0; i < fileList.Length; i++)
                    {
                        string[] data = new string[2];
                        data[0] = fileList[i];
                        data[1] = dataArray[i];
                        dataList.Add(data);
                    }
                    //out数据
                    return new ResponseResult()
                    {
                        status = 0,
                        data = dataList
                    };
                }
                else
                {
                    //无返回
                    return new ResponseResult()
                    {
                        status = 0,
                        data = resultList
                    };
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                // Errors rethrown from DoExcProc arrive here, so the database message reaches the
                // caller in the response.
                return new ResponseResult()
                {
                    status = 1,
                    message = "执行存储过程失败："+e.Message
                };
            }
        }

        //执行存储过程
        private List<string> DoExcProc(string functionName,string fileName,string pmachtype, string fileValue)
        {
            var modeList = new List<string>();

            try
            {
                // 准备输入参数
                var inputParam = new SugarParameter("functionName", functionName);
                // The null-conditional trim passes null through unchanged instead of throwing.
                var inputParam1 = new SugarParameter("fileName", fileName?.Trim());
                var inputParam2 = new SugarParameter("pmachtype", "AN");
                var inputParam3 = new SugarParameter("fileValue", fileValue);

                // 准备输出参数
                var outputParam = new SugarParameter("result", null, true);

                // 执行存储过程
                Db.Ado.ExecuteCommand(
                    "BEGIN Prc_rf_setup_ExcProc(:functionName, :fileName, :pmachtype, :fileValue, :result); END;",
                    new List<SugarParameter>() { inputParam, inputParam1, inputParam2, inputParam3, outputParam }
                );
                var caVlue = outputParam.Value == DBNull.Value ? string.Empty : (string)outputParam.Value;
                if (!string.IsNullOrEmpty(caVlue))
                {
                    modeList.Add(caVlue);
                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
                Console.WriteLine($"执行存储过程失败: {ex.Message}");
                // Rethrowing, unlike the other two Do methods, lets GetExcProc tell a failed call
                // apart from an empty result.
                throw;
            }

            return modeList;
        }
    }
}
