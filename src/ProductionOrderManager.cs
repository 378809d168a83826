/*
 * Fetches the first attachment of a DingTalk approval instance and records ERP production orders.
 * GetProductionDetail gets an access token through GetToken, then reads the instance's form fields
 * to find the file entry, and passes that entry's file id to GetDownloadUrl. GetDownloadUrl gets
 * its own token and asks for download permission. Failures come back as plain message strings
 * rather than as exceptions. Save maps an ERP order to a ProductionOrders row and inserts it
 * inside UseTransaction, and SaveList runs Save once per order.
 */
using AlibabaCloud.SDK.Dingtalkoauth2_1_0;
using AlibabaCloud.SDK.Dingtalkoauth2_1_0.Models;
using AlibabaCloud.SDK.Dingtalkworkflow_1_0;
using AlibabaCloud.SDK.Dingtalkworkflow_1_0.Models;
using AlibabaCloud.TeaUtil;
using AlibabaCloud.TeaUtil.Models;
using MES.Service.Dto.webApi.ProductionOrderImage;
using MES.Service.DB;
using MES.Service.Modes.ProductionOrderFile;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service
{
    public class ProductionOrderManager : Repository<ProductionOrders>
    {
        #region 钉钉获取生产制造单明细，用于下载附件
        /// <summary>
        /// Builds an OAuth client for the HTTPS protocol in the "central" region. GetToken uses it
        /// to exchange the app key and secret for a token.
        /// </summary>
        public static AlibabaCloud.SDK.Dingtalkoauth2_1_0.Client CreateClient1()
        {
            return new AlibabaCloud.SDK.Dingtalkoauth2_1_0.Client(new AlibabaCloud.OpenApiClient.Models.Config()
            {
                Protocol = "https",
                RegionId = "central",
            });
        }
        /// <summary>
        /// Returns the access token on success. On any exception it writes the error to the console
        /// and returns null, so callers must check for null or empty before using the result.
        /// </summary>
        public string GetToken()
        {
            AlibabaCloud.SDK.Dingtalkoauth2_1_0.Client client = CreateClient1();
            GetAccessTokenRequest getAccessTokenRequest = new GetAccessTokenRequest
            {
                AppKey = "YOUR_APP_KEY",
                AppSecret = "YOUR_APP_SECRET",
            };
            try
            {
                GetAccessTokenResponse access_response = client.GetAccessToken(getAccessTokenRequest);
                return access_response.Body.AccessToken;
            }
            catch (Tea.TeaException err)
            {
                Console.WriteLine("TeaException: Code=" + err.Code + ", Message=" + err.Message);
                return null;
            }
            catch (Exception _err)
            {
                Console.WriteLine("Exception: " + _err.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds the workflow API client with the same protocol and region settings as the OAuth
        /// client. The instance-detail call and the download-grant call both use it.
        /// </summary>
        public static AlibabaCloud.SDK.Dingtalkworkflow_1_0.Client CreateClientOa()
        {
            return new AlibabaCloud.SDK.Dingtalkworkflow_1_0.Client(new AlibabaCloud.OpenApiClient.Models.Config()
            {
                Protocol = "https",
                RegionId = "central",
            });
        }
        /// <summary>
        /// Returns JSON holding FileName and DownloadInfo. If the token or an API call fails, it
        /// returns a plain message string instead, so callers cannot assume the result is JSON.
        /// </summary>
        public string GetProductionDetail(string InstanceId)
        {
            string accessToken = GetToken();
            if (string.IsNullOrEmpty(accessToken))
            {
                return "获取 Access Token 失败";
            }

            // 钉钉审批详情接口配置
            AlibabaCloud.SDK.Dingtalkworkflow_1_0.Client client = CreateClientOa();
            GetProcessInstanceHeaders getProcessInstanceHeaders = new GetProcessInstanceHeaders
            {
                XAcsDingtalkAccessToken = accessToken
            };
            GetProcessInstanceRequest getProcessInstanceRequest = new GetProcessInstanceRequest
            {
                ProcessInstanceId = InstanceId
            };

            try
            {
                // 调用审批详情接口
                var response = client.GetProcessInstanceWithOptions(getProcessInstanceRequest, getProcessInstanceHeaders, new RuntimeOptions());
                // Serializes the response body and parses it back as dynamic, so nested fields can
                // be read by their property names without typed models.
                dynamic result = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(response.Body));

                // 初始化动态变量
                string fileName = null;
                string fileId = null;

                // 遍历结果中的数据
                foreach (var formComponentValue in result.Result.FormComponentValues)
                {
                    // 检查 Name 和 Value 是否符合条件
                    if (formComponentValue.Name == "生产制造单" && formComponentValue.Value != null)
                    {
                        // The field's Value holds JSON text for a list of files, and only the
                        // first entry is used. For example, if Value lists a.pdf and b.pdf,
                        // fileName becomes "a.pdf". If no field matches, fileName and fileId stay
                        // null.
                        var fileLists = JsonConvert.DeserializeObject<List<FileInfoProduction>>(formComponentValue.Value.ToString());
                        if (fileLists != null && fileLists.Count > 0)
                        {
                            // 取第一个文件信息
                            fileName = fileLists[0].fileName;
                            fileId = fileLists[0].fileId;
                            break; // 找到后退出循环
                        }
                    }
                }
                // 调用下载接口
                string downloadResponse = GetDownloadUrl(fileId, InstanceId);

                // 返回包含文件名和下载 URL 的 JSON
                return JsonConvert.SerializeObject(new CombinedResult
                {
                    FileName = fileName,
                    DownloadInfo = JsonConvert.DeserializeObject(downloadResponse)
                });
            }
            catch (Tea.TeaException err)
            {
                return "TeaException: Code=" + err.Code + ", Message=" + err.Message;
            }
            catch (Exception _err)
            {
                return "Exception: " + _err.Message;
            }
        }
        /// <summary>
        /// Asks the workflow API to grant download access to one file of the instance. It returns
        /// the response body serialized as JSON, or a message string on failure.
        /// </summary>
        public string GetDownloadUrl(string fileId, string InstanceId)
        {
            string accessToken = GetToken();
            if (string.IsNullOrEmpty(accessToken))
            {
                return "获取 Access Token 失败";
            }

            // 下载接口配置
            AlibabaCloud.SDK.Dingtalkworkflow_1_0.Client client = CreateClientOa();
            GrantProcessInstanceForDownloadFileHeaders grantHeaders = new GrantProcessInstanceForDownloadFileHeaders
            {
                XAcsDingtalkAccessToken = accessToken
            };
            GrantProcessInstanceForDownloadFileRequest grantRequest = new GrantProcessInstanceForDownloadFileRequest
            {
                ProcessInstanceId = InstanceId,
                FileId = fileId
            };

            try
            {
                // 调用下载接口
                var grantResponse = client.GrantProcessInstanceForDownloadFileWithOptions(grantRequest, grantHeaders, new RuntimeOptions());

                // 返回下载 URL
                return JsonConvert.SerializeObject(grantResponse.Body);
            }
            catch (Tea.TeaException err)
            {
                return "TeaException: Code=" + err.Code + ", Message=" + err.Message;
            }
            catch (Exception _err)
            {
                return "Exception: " + _err.Message;
            }
        }

        #endregion

        #region 保存数据
        /// <summary>
        /// Returns true when the insert succeeds. If Insert returns false, SaveOrUpdateData throws
        /// instead of returning false.
        /// </summary>
        public object Save(ErpProductionOrder erpProductionOrder)
        {
            var productionOrders = GetMesProductionOrder(erpProductionOrder);
            var result = UseTransaction(db => SaveOrUpdateData(db, productionOrders) ? 1 : 0);
            return result > 0;
        }
        public object SaveList(List<ErpProductionOrder> erpProductionOrder)
        {
            // ToList makes Save run for every order before All is checked, so a failed result does
            // not stop later orders from being saved. For example, with three orders where the
            // second fails, all three are still attempted and the method returns false. An
            // exception thrown by any Save stops the loop.
            var results = erpProductionOrder.Select(Save).ToList();
            return results.All(b => (bool)b);
        }
        /// <summary>
        /// Copies only ImageUrl and SaleOrderNo, into SalesOrder. Every other ProductionOrders
        /// field keeps its default value.
        /// </summary>
        public ProductionOrders GetMesProductionOrder(ErpProductionOrder erpProductionOrder)
        {
            return new ProductionOrders()
            {
                ImageUrl = erpProductionOrder.ImageUrl,
                SalesOrder = erpProductionOrder.SaleOrderNo,
            };

        }
        /// <summary>
        /// Despite its name, this method only inserts and never updates. It does not use the db
        /// argument it is given.
        /// </summary>
        private bool SaveOrUpdateData(SqlSugarScope db, ProductionOrders productionOrders)
        {
            if (Insert(productionOrders))
            {
                return true;
            }
            throw new NotImplementedException("插入或更新失败");

        }
        #endregion
    }
}
