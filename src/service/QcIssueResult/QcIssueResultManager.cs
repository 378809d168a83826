/*
 * Links quality-inspection results to a DingTalk approval workflow and to the local inspection
 * tables. GetToken fetches an access token through the OAuth2 client, and GetForecast and
 * GetProcessNo put that token in a header for the workflow client to preview or start an approval
 * instance; failures of the token and API calls come back as strings, not exceptions.
 * SaveProcessNo records a process number against a release number, and Save maps an ERP result
 * into a QcIssueResults row; both pass the row to SaveOrUpdateData inside a delegate given to
 * UseTransaction. SaveOrUpdateData inserts when no row has the ProcessNo. Otherwise it updates the
 * row and, depending on TCSTATU and QcStatu, either calls PRC_MES_IQC_CG_REVOCK or rewrites the
 * matching UpdateMesQaItems record and calls PRC_MES_IQC_CG_SUBMIT.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using AlibabaCloud.OpenApiClient.Models;
using AlibabaCloud.SDK.Dingtalkoauth2_1_0;
using AlibabaCloud.SDK.Dingtalkworkflow_1_0;
using AlibabaCloud.SDK.Dingtalkworkflow_1_0.Models;
using MES.Service.Dto.webApi.QcIssueResult;
using MES.Service.DB;
using MES.Service.Modes.QcIssueResult;
using Newtonsoft.Json;
using SqlSugar;
using AlibabaCloud.SDK.Dingtalkoauth2_1_0.Models;
using AlibabaCloud.TeaUtil.Models;
using Tea;

namespace MES.Service.service.QcIssueResult
{

    [SugarTable("MES_QA_ITEMS_DETECT_01")]
    public class QcIssueResultManager : Repository<Modes.QcIssueResult.QcIssueResults>
    {
        public QcIssueResultManager() : base()
        {
        }

        /// <summary>
        /// Builds a new workflow-API client over HTTPS for the "central" region on every call, so
        /// nothing is cached between requests. Only the protocol and region are set, and callers
        /// supply the access token per request through the headers object.
        /// </summary>
        public static AlibabaCloud.SDK.Dingtalkworkflow_1_0.Client CreateClient()
        {
            var config = new Config
            {

                Protocol = "https",
                RegionId = "central"
            };
            return new AlibabaCloud.SDK.Dingtalkworkflow_1_0.Client(config);

        }
        /// <summary>
        /// Builds the OAuth2 client, which only GetToken uses. It has the same protocol and region
        /// as CreateClient but is a different SDK client type, so the two are not interchangeable.
        /// </summary>
        public static AlibabaCloud.SDK.Dingtalkoauth2_1_0.Client CreateClient1()
        {
            var config = new AlibabaCloud.OpenApiClient.Models.Config
            {
                // 填写 HTTP 访问协议，建议配置为 HTTPS。
                Protocol = "https",
                // 建议使用的访问域名，在中国大陆地域配置为：api.dingtalk.com ，在其他地域配置为：api-{RegionId}.dingtalk.com 。支持的RegionID列表：https://open.dingtalk.com/document/orgapp/view-the-regions-where-dingtalk-has-data-centers
                RegionId = "central"
            };
            return new AlibabaCloud.SDK.Dingtalkoauth2_1_0.Client(config);
        }
        /// <summary>
        /// Exchanges the app key and secret for an access token on every call, with no caching, so
        /// each GetForecast or GetProcessNo call makes one extra token request. On any failure it
        /// writes the error to the console and returns null instead of throwing, which is why
        /// callers test the result with string.IsNullOrEmpty.
        /// </summary>
        public string GetToken()
        {
            var client = CreateClient1();
            // AppKey and AppSecret are fixed literals in the request, so changing credentials
            // means editing these two values.
            var getAccessTokenRequest = new GetAccessTokenRequest
            {
                AppKey = "YOUR_APP_KEY",
                AppSecret = "YOUR_APP_SECRET",
            };
            try
            {
                var response = client.GetAccessToken(getAccessTokenRequest);
                return response.Body.AccessToken;
            }
            catch (TeaException err)
            {
                // TeaException is caught first because it carries the service's error Code; the
                // general catch below has only a message to print.
                Console.WriteLine("TeaException: Code=" + err.Code + ", Message=" + err.Message);
                return null;
            }
            catch (Exception err)
            {
                Console.WriteLine("Exception: " + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Asks the workflow service to forecast an approval for a fixed process code, department
        /// 1, a fixed user id and one form field; nothing comes from the caller. If the token comes
        /// back empty it returns the error text before any workflow client is built.
        /// </summary>
        public string GetForecast()
        {
            // 获取 Token
            string accessToken = GetToken();
            if (string.IsNullOrEmpty(accessToken))
            {
                return "获取 Access Token 失败";
            }
            var client = CreateClient();
            var processForecastHeaders = new ProcessForecastHeaders
            {
                XAcsDingtalkAccessToken = accessToken
            };
            var processForecastRequest = new ProcessForecastRequest
            {
                ProcessCode = "YOUR_PROCESS_CODE",
                DeptId = 1,
                UserId = "100000001",
                FormComponentValues = new List<ProcessForecastRequest.ProcessForecastRequestFormComponentValues>
        {
            new ProcessForecastRequest.ProcessForecastRequestFormComponentValues
            {
                Name = "PhoneField",
                Value = "123xxxxxxxx"
            }
        }
            };
            try
            {
                // An empty RuntimeOptions leaves retries and timeouts at the SDK defaults. On
                // success the response body is serialized to JSON and appended to a fixed prefix,
                // and on failure the error text is returned, so callers must inspect the string to
                // tell the two apart.
                var response = client.ProcessForecastWithOptions(processForecastRequest, processForecastHeaders, new RuntimeOptions { });
                return "钉钉工作流实例启动成功: " + Newtonsoft.Json.JsonConvert.SerializeObject(response.Body);
            }
            catch (TeaException err)
            {
                return "TeaException: Code=" + err.Code + ", Message=" + err.Message;
            }
            catch (Exception err)
            {
                return "Exception: " + err.Message;
            }
        }
        /// <summary>
        /// Starts an approval instance for an inspection detail on behalf of the user whose stored
        /// name equals Fname. The code found for that user fills the originator, the target
        /// actioner, the only approver and the only CC entry. Every handled case returns a result
        /// string, but errors from the database lookup are not caught here.
        /// </summary>
        public string GetProcessNo(GetQcIssueResultDetail getQcIssueResultDetail)
        {

            // Selects only DingDingCode from rows whose DingDingName equals Fname exactly. The
            // match is by name alone, so people with the same name all come back and whichever row
            // the database returns first is used below.
            var num = SqlSugarHelper.GetInstance().Queryable<DingNameCode>()
          .Where(t => t.DingDingName == getQcIssueResultDetail.Fname)
          .Select(t => new DingNameCode
          {
              DingDingCode = t.DingDingCode
          })
          .ToList();

            // An empty result, such as a misspelled or unregistered name, skips the request
            // entirely and falls through to the not-found message.
            if (num.Any())
            {
                // Any() has just confirmed that a row exists, so FirstOrDefault cannot return null
                // here. The projection leaves every other DingNameCode property unset.
                var firstSupplierData = num.FirstOrDefault();
                string dingDingCode = firstSupplierData.DingDingCode;

                // 序列化 getQcIssueResultDetail
                string requestDetailJson = Newtonsoft.Json.JsonConvert.SerializeObject(getQcIssueResultDetail, Formatting.Indented);

                // 获取 Token
                string accessToken = GetToken();
                if (string.IsNullOrEmpty(accessToken))
                {
                    return "获取 Access Token 失败";
                }

                var client = CreateClient();
                var startProcessInstanceHeaders = new StartProcessInstanceHeaders
                {
                    XAcsDingtalkAccessToken = accessToken
                };

                // ProcessCode and DeptId are constants, so every instance uses the same template
                // under department 1 whatever detail is passed in; only the originator and the
                // form values change.
                var startProcessInstanceRequest = new StartProcessInstanceRequest
                {
                    OriginatorUserId = dingDingCode,
                    ProcessCode = "YOUR_PROCESS_CODE",
                    DeptId = 1L,
                    FormComponentValues = new List<StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues>
                     {
                          new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             // Fourteen form values are sent, each keyed by the Name string
                             // exactly as written. Seven come from the detail (ItemName,
                             // ItemModel, FbatchQty, SuppName, CgOrder, remark, Fname), one is
                             // today's local date formatted yyyy-MM-dd, and the last six are fixed
                             // literals.
                             Name = "TextField-K2AD4O5B",
                             Value = getQcIssueResultDetail.ItemName
                         },
                          new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "TextField_DYFD1EESLVC0",
                             Value =  getQcIssueResultDetail.ItemModel
                         },
                           new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "TextField_1AVN2BNVY1OG0",
                             Value = getQcIssueResultDetail.FbatchQty
                         },
                            new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "TextField_1DKEMESOOGSG0",
                             Value = getQcIssueResultDetail.SuppName
                         },
                             new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "DDDateField_20LKOACGMLXC0",
                             Value =DateTime.Now.ToString("yyyy-MM-dd")
                         },
                              new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "TextField_WBNBWGFHR000",
                             Value = getQcIssueResultDetail.CgOrder
                         },
                                new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "TextareaField_1ZP3BDPMYY800",
                             Value = getQcIssueResultDetail.remark
                         },
                                  new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "SignatureField_SKF9Q82DZUO0",
                             Value =getQcIssueResultDetail.Fname
                         },
                                  new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                         {
                             Name = "DDSelectField_1AK82Q8A2NB40",
                             Value = "退货"
                         },
                                   new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                        {
                          Name = "TextareaField_1LM82CPPR35S0",
                          Value = "挑选内容"
                        },
                                   new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                        {
                             Name = "TextareaField_AK4JLDDNS2O0",
                             Value = "让步接收内容"
                        },
                                   new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                        {
                            Name = "TextareaField_K69R6770WLS0",
                            Value = "退货备注"
                        },
                                   new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                        {
                            Name = "TextareaField_194UFGLMI02O0",
                            Value = "报废备注"
                        },
                                   new StartProcessInstanceRequest.StartProcessInstanceRequestFormComponentValues
                        {
                            Name = "DDSelectField_1RN2L4RWQ0AO0",
                            Value = "否"
                        }
                     },
                    TargetSelectActioners = new List<StartProcessInstanceRequest.StartProcessInstanceRequestTargetSelectActioners>
                      {
                        new StartProcessInstanceRequest.StartProcessInstanceRequestTargetSelectActioners
                        {
                        // The actioner list holds the same user code as the originator.
                        // ActionerKey is the literal four-character string shown, not a null
                        // reference.
                        ActionerKey = "null",
                        ActionerUserIds = new List<string> { dingDingCode }
                        }
                     },

                    Approvers = new List<StartProcessInstanceRequest.StartProcessInstanceRequestApprovers>
                    {
                     new StartProcessInstanceRequest.StartProcessInstanceRequestApprovers()
                     {
                         // A one-entry approver list makes dingDingCode the only approver for this
                         // node. CcList below repeats the same code, with CcPosition set to START.
                         ActionType = "OR",
                         UserIds = new List<string>
                         {
                              dingDingCode,
                         }

                         }
                     },
                    CcList = new List<string>
                 {
                      dingDingCode
                 },
                    CcPosition = "START"
                };

                string requestJson = Newtonsoft.Json.JsonConvert.SerializeObject(startProcessInstanceRequest.FormComponentValues, Formatting.Indented);

                // A TeaException produces a string with its Code and Message, and any other
                // exception a string with its Message. Neither is rethrown, so callers receive
                // text in both cases.
                try
                {
                    // 序列化请求体
                    Newtonsoft.Json.JsonConvert.SerializeObject(startProcessInstanceRequest);

                    // 调用钉钉 API
                    var response = client.StartProcessInstanceWithOptions(startProcessInstanceRequest, startProcessInstanceHeaders, new RuntimeOptions { });
                    return "钉钉工作流实例启动成功: " + Newtonsoft.Json.JsonConvert.SerializeObject(response.Body);
                }
                catch (TeaException err)
                {
                    Newtonsoft.Json.JsonConvert.SerializeObject(startProcessInstanceRequest);
                    return "TeaException: Code=" + err.Code + ", Message=" + err.Message;
                }
                catch (Exception err)
                {
                    return "Exception: " + err.Message;
                }


            }
            else
            {
                // Returned when no DingNameCode row matches Fname; nothing is sent to DingTalk in
                // this case.
                return "您不是公司成员或还未被加入到数据库中或名字填写错误，总之未找到匹配的用户信息";

            }

        }
        //系统保存单据号
        public object SaveProcessNo(string ReleaseNo, string ProcessNo)
        {
            // The record is built before the delegate runs and touches no database. ReleaseNo and
            // ProcessNo are stored exactly as passed.
            Modes.QcIssueResult.QcIssueResults qcIssueResults = GetQcIssueResults(ReleaseNo, ProcessNo);
            return UseTransaction(db =>
            {
                // An existing row with this ProcessNo counts as success (1). Calling SaveProcessNo
                // twice with the same ProcessNo therefore writes once and returns true both times.
                if (db.Queryable<Modes.QcIssueResult.QcIssueResults>().Any(t => t.ProcessNo == ProcessNo))
                {
                    return 1;
                }
                // Reached only when no row has this ProcessNo, so SaveOrUpdateData finds nothing
                // and takes its insert branch. The delegate's 1 or 0 becomes true or false through
                // the > 0 comparison.
                return SaveOrUpdateData(db, qcIssueResults) ? 1 : 0;
            })
                > 0;
        }
        /// <summary>
        /// Both statuses are set to empty. When the ProcessNo already exists, SaveProcessNo leaves
        /// the stored row as it is and does not pass this record to SaveOrUpdateData.
        /// </summary>
        public Modes.QcIssueResult.QcIssueResults GetQcIssueResults(string ReleaseNo, string ProcessNo)
        {
            return new Modes.QcIssueResult.QcIssueResults
            {
                ProcessNo = ProcessNo,
                ReleaseNo = ReleaseNo,
                QcStatu = "",
                TCSTATU = ""
            };

        }
        //系统保存
        public object Save(ErpQcIssueResult erpQcIssueResult)
        {
            // The ERP payload is mapped first, then SaveOrUpdateData chooses between inserting and
            // the status-driven update paths. A false from it, for example after the stored
            // procedure reports 1, makes Save return false.
            Modes.QcIssueResult.QcIssueResults QcIssueResults = GetMesQcIssueResults(erpQcIssueResult);
            return UseTransaction(db =>
            {
                return SaveOrUpdateData(db, QcIssueResults) ? 1 : 0;
            })
                > 0;
        }

        /// <summary>
        /// Copies the ERP fields one to one into a new object, including case changes such as
        /// QCSTATU to QcStatu and QcRemark to QCREMARK, and stamps RETURN_DATE with the local time.
        /// ReleaseNo is left unset because SaveOrUpdateData reads it from the stored row.
        /// </summary>
        public Modes.QcIssueResult.QcIssueResults GetMesQcIssueResults(ErpQcIssueResult erpQcIssueResult)
        {

            return new Modes.QcIssueResult.QcIssueResults
            {
                ProcessNo = erpQcIssueResult.ProcessNo,
                FReview = erpQcIssueResult.FReview,
                QcStatu = erpQcIssueResult.QCSTATU,
                QCREMARK = erpQcIssueResult.QcRemark,
                SELECTREMARK = erpQcIssueResult.SelectRemark,
                DATA = erpQcIssueResult.DATA,
                CGORDER = erpQcIssueResult.CGORDER,
                SJPLACE = erpQcIssueResult.SJPLACE,
                NUM = erpQcIssueResult.NUM,
                BFREMARK = erpQcIssueResult.BFREMARK,
                THREMARK = erpQcIssueResult.THREMARK,
                TCSTATU = erpQcIssueResult.TCSTATU,
                MODEL = erpQcIssueResult.MODEL,
                RBJSREMARK = erpQcIssueResult.RBJSREMARK,
                RETURN_DATE = DateTime.Now
            };


        }
        /// <summary>
        /// Chooses the write by whether any row already has this ProcessNo: with none it inserts,
        /// with one it updates and branches on TCSTATU equal to "是", then on QcStatu equal to "拒绝".
        /// Both rejected branches call PRC_MES_IQC_CG_REVOCK, and both other branches rewrite
        /// UpdateMesQaItems and call PRC_MES_IQC_CG_SUBMIT. It returns true only after a successful
        /// insert or after a procedure call whose po_result is not 1.
        /// </summary>
        private bool SaveOrUpdateData(SqlSugar.SqlSugarScope db, Modes.QcIssueResult.QcIssueResults qcIssueResults)
        {
            // Only ReleaseNo is projected because the record from Save carries none. The stored
            // value links the result row to UpdateMesQaItems and is written back unchanged by
            // every update below.
            var ReleaseNoData = db.Queryable<Modes.QcIssueResult.QcIssueResults>().Where(t => t.ProcessNo == qcIssueResults.ProcessNo)
           .Select(t => new Modes.QcIssueResult.QcIssueResults
           {
               ReleaseNo = t.ReleaseNo,
           })
           .ToList();
            if (ReleaseNoData.Any())
            {
                // The comparison is an exact string match, so a null or differently spelled
                // TCSTATU goes to the outer else branch.
                if (qcIssueResults.TCSTATU == "是")
                {
                    if (qcIssueResults.QcStatu == "拒绝")
                    {
                        // If several rows share the ProcessNo, the first one returned supplies
                        // ReleaseNo, while the update below filters on ProcessNo and rewrites all
                        // of them. Every incoming field overwrites the stored one, nulls included,
                        // and RETURN_DATE is set to the current time again.
                        var ReleaseNo = ReleaseNoData.FirstOrDefault()?.ReleaseNo;

                        //更新质检结果表
                        db.Updateable<Modes.QcIssueResult.QcIssueResults>()
                       .SetColumns(t => new Modes.QcIssueResult.QcIssueResults
                       {
                           ReleaseNo = ReleaseNo,
                           FReview = qcIssueResults.FReview,
                           QcStatu = qcIssueResults.QcStatu,
                           QCREMARK = qcIssueResults.QCREMARK,
                           SELECTREMARK = qcIssueResults.SELECTREMARK,
                           DATA = qcIssueResults.DATA,
                           CGORDER = qcIssueResults.CGORDER,
                           SJPLACE = qcIssueResults.SJPLACE,
                           NUM = qcIssueResults.NUM,
                           BFREMARK = qcIssueResults.BFREMARK,
                           THREMARK = qcIssueResults.THREMARK,
                           TCSTATU = qcIssueResults.TCSTATU,
                           MODEL = qcIssueResults.MODEL,
                           RBJSREMARK = qcIssueResults.RBJSREMARK,
                           RETURN_DATE = DateTime.Now
                       })
                       .Where(t => t.ProcessNo == qcIssueResults.ProcessNo)
                       .ExecuteCommand();

                        //更新QA检验项目表
                        var mapping = db.Queryable<Modes.QcIssueResult.UpdateMesQaItems>().Where(it => it.ReleaseNo == ReleaseNo).First();

                        //找到记录则调用存储过程
                        if (mapping != null)
                        {
                            // 调用存储过程更新记录
                            try
                            {
                                // This block runs only when an UpdateMesQaItems row has the same
                                // ReleaseNo. Without one the method throws outside the try, so
                                // that exception reaches the caller. The revoke call receives only
                                // the release number and the fixed operator USER01.
                                var piNo = new SugarParameter("pi_no", mapping.ReleaseNo);      // 输入参数不变
                                var piUser = new SugarParameter("pi_user", "USER01");           // 输入参数不变
                                // Output parameters start as null and are filled by the procedure
                                // during ExecuteCommand, so their Value is read only after the
                                // call.
                                var poResult = new SugarParameter("po_result", null, true);    // 输出参数
                                var poMsg = new SugarParameter("po_msg", null, true);           // 输出参数

                                // 执行存储过程
                                Db.Ado.ExecuteCommand(
                                    "BEGIN PRC_MES_IQC_CG_REVOCK(:pi_no,:pi_user,:po_result,:po_msg ); END;",
                                    new List<SugarParameter> { piNo, piUser, poResult, poMsg });

                                // po_result is parsed from its string form, so 0 or 1 parse
                                // normally. A null or non-numeric value throws, the catch below
                                // handles it, and the method returns false.
                                int result = int.Parse(poResult.Value.ToString());

                                // A database NULL message becomes an empty string, so the
                                // exception thrown below then carries an empty message.
                                string msg = poMsg.Value == DBNull.Value ? string.Empty : (string)poMsg.Value;


                                // A result of 1 means failure: the transaction is rolled back and
                                // the message is thrown. The catch below also catches this
                                // exception, so the method prints the procedure's message and
                                // returns false instead of propagating it.
                                if (result == 1)
                                {
                                    db.Ado.RollbackTran(); // 显式回滚事务
                                    throw new Exception(msg);
                                }

                                // Any result other than 1, for example 0, commits and returns
                                // true.
                                db.Ado.CommitTran(); // 显式提交事务
                                return true;
                            }
                            catch (Exception ex)
                            {
                                // Console output is the only record of the failure; the caller
                                // sees just false.
                                Console.WriteLine("Exception: " + ex.Message);
                                // 返回失败时的日志或错误信息
                                return false;

                            }
                        }
                        else
                        {
                            // 如果未找到记录，可以返回错误或进行其他操作
                            throw new Exception("未找到需要更新的记录");
                        }
                    }
                    else
                    {
                        // This runs the same result-row update as the rejected branch. The
                        // affected-row count goes into data, but data is overwritten below before
                        // it is checked.
                        var ReleaseNo = ReleaseNoData.FirstOrDefault()?.ReleaseNo;

                        //更新质检结果表
                        var data = db.Updateable<Modes.QcIssueResult.QcIssueResults>()
                       .SetColumns(t => new Modes.QcIssueResult.QcIssueResults
                       {
                           ReleaseNo = ReleaseNo,
                           FReview = qcIssueResults.FReview,
                           QcStatu = qcIssueResults.QcStatu,
                           QCREMARK = qcIssueResults.QCREMARK,
                           SELECTREMARK = qcIssueResults.SELECTREMARK,
                           DATA = qcIssueResults.DATA,
                           CGORDER = qcIssueResults.CGORDER,
                           SJPLACE = qcIssueResults.SJPLACE,
                           NUM = qcIssueResults.NUM,
                           BFREMARK = qcIssueResults.BFREMARK,
                           THREMARK = qcIssueResults.THREMARK,
                           TCSTATU = qcIssueResults.TCSTATU,
                           MODEL = qcIssueResults.MODEL,
                           RBJSREMARK = qcIssueResults.RBJSREMARK,
                           RETURN_DATE = DateTime.Now
                       })
                       .Where(t => t.ProcessNo == qcIssueResults.ProcessNo)
                       .ExecuteCommand();

                        //更新QA检验项目表
                        var mapping = db.Queryable<Modes.QcIssueResult.UpdateMesQaItems>().Where(it => it.ReleaseNo == ReleaseNo).First();

                        //找到记录则调用存储过程
                        if (mapping != null)
                        {
                            //不是拒的话就直接用
                            mapping.FngHandle = "特采直接使用";
                            // FngHandle is forced to a fixed handling value and FMRMODE is cleared
                            // whatever FReview holds, and the same fixed value is passed to the
                            // procedure as PI_HANDLE.
                            mapping.FMRMODE = null;

                            // Updates the whole entity as loaded, so its other columns are written
                            // back with the values just read.
                            data = db.Updateable(mapping).ExecuteCommand();

                            // If the update affects zero rows, the procedure is skipped and the
                            // else branch returns false.
                            if (data > 0)
                            {
                                try
                                {
                                    // ReleaseNo here equals mapping.ReleaseNo, because the mapping
                                    // was queried by that value.
                                    var piNo = new SugarParameter("PI_BILLNO", ReleaseNo);           // 单据编号
                                    var piUser = new SugarParameter("PI_USER", "USER01");             // 操作人
                                    var piHandle = new SugarParameter("PI_HANDLE", "特采直接使用");   // 处理方式
                                    // PI_TLFS and PI_REMARK are sent as empty strings in this
                                    // branch.
                                    var piTlfs = new SugarParameter("PI_TLFS", "");                 // 退料方式
                                    var piRemark = new SugarParameter("PI_REMARK", "");             // 退单说明
                                    var poResult = new SugarParameter("PO_RESULT", null, true);      // 输出参数
                                    var poMsg = new SugarParameter("PO_MSG", null, true);            // 输出参数

                                    // 执行存储过程
                                    Db.Ado.ExecuteCommand(
                                        @"BEGIN " +
                                        "PRC_MES_IQC_CG_SUBMIT(:PI_BILLNO,:PI_USER,:PI_HANDLE,:PI_TLFS,:PI_REMARK,:PO_RESULT,:PO_MSG); " +
                                        "END;",
                                        new List<SugarParameter> { piNo, piUser, piHandle, piTlfs, piRemark, poResult, poMsg });

                                    // Results are handled as in the revoke path: 1 rolls back and
                                    // ends in false through the catch, and any other number
                                    // commits and returns true.
                                    int result = int.Parse(poResult.Value.ToString());

                                    string msg = poMsg.Value == DBNull.Value ? string.Empty : (string)poMsg.Value;


                                    if (result == 1)
                                    {
                                        db.Ado.RollbackTran(); // 显式回滚事务
                                        throw new Exception(msg);
                                    }

                                    db.Ado.CommitTran(); // 显式提交事务
                                    return true;
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Exception: " + ex.Message);
                                    // 返回失败时的日志或错误信息
                                    return false;

                                }
                            }
                            else
                            {
                                // data is not positive here, so this always returns false.
                                return data > 0;
                            }
                        }
                        else
                        {
                            // 如果未找到记录，可以返回错误或进行其他操作
                            throw new Exception("未找到需要更新的记录");
                        }

                    }
                }
                else
                {
                    //更新一下打回重新确认
                    if (qcIssueResults.QcStatu == "拒绝")
                    {
                        // Same update and revoke sequence as the TCSTATU "是" rejected branch; the
                        // only difference is the console log of the mapping found.
                        var ReleaseNo = ReleaseNoData.FirstOrDefault()?.ReleaseNo;

                        //更新质检结果表
                        db.Updateable<Modes.QcIssueResult.QcIssueResults>()
                       .SetColumns(t => new Modes.QcIssueResult.QcIssueResults
                       {
                           ReleaseNo = ReleaseNo,
                           FReview = qcIssueResults.FReview,
                           QcStatu = qcIssueResults.QcStatu,
                           QCREMARK = qcIssueResults.QCREMARK,
                           SELECTREMARK = qcIssueResults.SELECTREMARK,
                           DATA = qcIssueResults.DATA,
                           CGORDER = qcIssueResults.CGORDER,
                           SJPLACE = qcIssueResults.SJPLACE,
                           NUM = qcIssueResults.NUM,
                           BFREMARK = qcIssueResults.BFREMARK,
                           THREMARK = qcIssueResults.THREMARK,
                           TCSTATU = qcIssueResults.TCSTATU,
                           MODEL = qcIssueResults.MODEL,
                           RBJSREMARK = qcIssueResults.RBJSREMARK,
                           RETURN_DATE = DateTime.Now
                       })
                       .Where(t => t.ProcessNo == qcIssueResults.ProcessNo)
                       .ExecuteCommand();

                        //更新QA检验项目表
                        var mapping = db.Queryable<Modes.QcIssueResult.UpdateMesQaItems>().Where(it => it.ReleaseNo == ReleaseNo).First();
                        // Writes the mapping as JSON, or null when none was found, before the null
                        // check below.
                        System.Console.WriteLine("查询到的 mapping: " + Newtonsoft.Json.JsonConvert.SerializeObject(mapping));

                        //找到记录则调用存储过程
                        if (mapping != null)
                        {
                            // 调用存储过程更新记录
                            try
                            {

                                var piNo = new SugarParameter("pi_no", mapping.ReleaseNo);      // 输入参数不变
                                var piUser = new SugarParameter("pi_user", "USER01");           // 输入参数不变
                                var poResult = new SugarParameter("po_result", null, true);    // 输出参数
                                var poMsg = new SugarParameter("po_msg", null, true);           // 输出参数

                                // 执行存储过程
                                Db.Ado.ExecuteCommand(
                                    "BEGIN PRC_MES_IQC_CG_REVOCK(:pi_no,:pi_user,:po_result,:po_msg ); END;",
                                    new List<SugarParameter> { piNo, piUser, poResult, poMsg });

                                int result = int.Parse(poResult.Value.ToString());

                                string msg = poMsg.Value == DBNull.Value ? string.Empty : (string)poMsg.Value;


                                if (result == 1)
                                {
                                    db.Ado.RollbackTran(); // 显式回滚事务
                                    throw new Exception(msg);
                                }

                                db.Ado.CommitTran(); // 显式提交事务
                                return true;
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Exception: " + ex.Message);
                                // 返回失败时的日志
                                return false;

                            }
                        }
                        else
                        {
                            // 如果未找到记录，可以返回错误或进行其他操作
                            throw new Exception("未找到需要更新的记录");
                        }
                    }
                    else
                    {
                        // 其他情况的处理逻辑
                        var ReleaseNo = ReleaseNoData.FirstOrDefault()?.ReleaseNo;

                        // Unlike the other three update paths, this SetColumns leaves out
                        // RETURN_DATE, so the stored return date stays as it was even though the
                        // incoming record carries the current time.
                        var data = db.Updateable<Modes.QcIssueResult.QcIssueResults>()
                       .SetColumns(t => new Modes.QcIssueResult.QcIssueResults
                       {
                           ReleaseNo = ReleaseNo,
                           FReview = qcIssueResults.FReview,
                           QcStatu = qcIssueResults.QcStatu,
                           QCREMARK = qcIssueResults.QCREMARK,
                           SELECTREMARK = qcIssueResults.SELECTREMARK,
                           DATA = qcIssueResults.DATA,
                           CGORDER = qcIssueResults.CGORDER,
                           SJPLACE = qcIssueResults.SJPLACE,
                           NUM = qcIssueResults.NUM,
                           BFREMARK = qcIssueResults.BFREMARK,
                           THREMARK = qcIssueResults.THREMARK,
                           TCSTATU = qcIssueResults.TCSTATU,
                           MODEL = qcIssueResults.MODEL,
                           RBJSREMARK = qcIssueResults.RBJSREMARK
                       })
                       .Where(t => t.ProcessNo == qcIssueResults.ProcessNo)
                       .ExecuteCommand();

                        //更新QA检验项目表
                        var mapping = db.Queryable<Modes.QcIssueResult.UpdateMesQaItems>().Where(it => it.ReleaseNo == ReleaseNo).First();



                        // The handling value comes from the incoming FReview, so whatever string
                        // the ERP sends is stored in FngHandle and passed to the procedure.
                        if (mapping != null)
                        {
                            //按评审结果设置处理方式
                            mapping.FngHandle = qcIssueResults.FReview;

                            // Three FReview values map to the same FMRMODE. For example, FReview
                            // 报废 gives FngHandle 报废 and FMRMODE 退料补料, and these are sent as
                            // PI_HANDLE and PI_TLFS.
                            if (mapping.FngHandle == "退货")
                            {
                                mapping.FMRMODE = "退料补料";
                            }
                            else if (mapping.FngHandle == "挑选使用")
                            {
                                mapping.FMRMODE = "退料补料";
                            }
                            else if (mapping.FngHandle == "报废")
                            {
                                mapping.FMRMODE = "退料补料";
                            }
                            else
                            {
                                // Any other FReview, null included, clears FMRMODE, so PI_TLFS is
                                // sent as null.
                                mapping.FMRMODE = null;

                            }


                            data = db.Updateable(mapping).ExecuteCommand();

                            if (data > 0)
                            {
                                try
                                {
                                    var piNo = new SugarParameter("PI_BILLNO", ReleaseNo);          // 单据编号
                                    var piUser = new SugarParameter("PI_USER", "USER01");            // 操作人
                                    // PI_HANDLE and PI_TLFS are read from mapping after the
                                    // update, so they equal the values just stored.
                                    var piHandle = new SugarParameter("PI_HANDLE", mapping.FngHandle);  // 处理方式
                                    var piTlfs = new SugarParameter("PI_TLFS", mapping.FMRMODE);   // 退料方式
                                    var piRemark = new SugarParameter("PI_REMARK", "");            // 退单说明
                                    var poResult = new SugarParameter("PO_RESULT", null, true);    // 输出参数
                                    var poMsg = new SugarParameter("PO_MSG", null, true);           // 输出参数

                                    // 执行存储过程
                                    Db.Ado.ExecuteCommand(
                                        @"BEGIN " +
                                        "PRC_MES_IQC_CG_SUBMIT(:PI_BILLNO,:PI_USER,:PI_HANDLE,:PI_TLFS,:PI_REMARK,:PO_RESULT,:PO_MSG); " +
                                        "END;",
                                        new List<SugarParameter> { piNo, piUser, piHandle, piTlfs, piRemark, poResult, poMsg });

                                    int result = int.Parse(poResult.Value.ToString());

                                    string msg = poMsg.Value == DBNull.Value ? string.Empty : (string)poMsg.Value;


                                    if (result == 1)
                                    {
                                        db.Ado.RollbackTran(); // 显式回滚事务
                                        throw new Exception(msg);
                                    }

                                    db.Ado.CommitTran(); // 显式提交事务
                                    return true;
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Exception: " + ex.Message);
                                    // 返回失败时的日志或错误信息
                                    return false;

                                }
                            }
                            else
                            {
                                // Also always false, because data is not positive here.
                                return data > 0;
                            }
                        }
                        else
                        {
                            // 如果未找到记录，可以返回错误或进行其他操作
                            throw new Exception("未找到需要更新的记录");
                        }
                    }
                }

            }
            else
            {

                //记录不存在则插入新数据
                if (Insert(qcIssueResults))
                {
                    // A new row is added with the incoming fields unchanged. From Save that leaves
                    // ReleaseNo unset, and from SaveProcessNo both statuses are empty.
                    return true;
                }
                else
                {
                    // A failed insert throws instead of returning false, so the transaction
                    // delegate receives an exception in this case.
                    throw new NotImplementedException("插入或更新失败");
                }
            }
        }


    }
}
