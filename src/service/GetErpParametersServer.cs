/*
 * Rebuilds and resends the ERP requests stored as message records. Resend gathers a parent record
 * and the records whose Pid matches its Id. GetErpParameters regenerates the Seq 1 record's
 * request through the inventory manager chosen by its table name, and PostRequest gives every
 * other record the same small JSON body. sendHttp then posts them in Seq order, saving each
 * success and stopping at the first reported error.
 */
using MES.Service.Modes;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using MES.Service.service.Warehouse;
using System.Web;
using MES.Service.Dto.service;
using Newtonsoft.Json;

namespace MES.Service.service
{
    /// <summary>
    /// 出入库业务请求Erp参数生成
    /// 
    /// </summary>
    public class GetErpParametersServer
    {
        #region 变量
        private readonly MesInvItemInCDetailsManager _invItemInCDetailsServer = new MesInvItemInCDetailsManager();
        private readonly MesInvItemOutsManager _invItemOutsServer = new MesInvItemOutsManager();
        private readonly MessageCenterManager _messageCenterServer = new MessageCenterManager();
        #endregion

        #region 方法

        #region (公共)获取Erp出入库请求参数
        /// <summary>
        ///  通过Mes方法组织Erp接口入库参数
        /// </summary>
        /// <param name="data">查询条件</param>
        /// <returns></returns>
        private List<MessageCenter> GetErpParameters(List<MessageCenter> data)
        {
            var messageCenters = new List<MessageCenter>();
            //获获取第一条原始数据（URL中的参数值处理）
            var currentData = data.Find(p => p.Seq == (short)1);
            // Only the text after the first '?' is parsed; with no '?', IndexOf gives -1, so the
            // whole PageName is parsed. With no Seq 1 record, currentData is null and this line
            // throws.
            var parameters = HttpUtility.ParseQueryString(currentData.PageName.Substring(currentData.PageName.IndexOf('?') + 1));//URL中的参数值
            // The last underscore segment is the type, e.g. "MES_INV_ITEM_INS_B" gives "B" and
            // "INV_ITEM_OUTS_A" gives "A".
            var type = currentData.TableName.Split("_");
            var userName = currentData.UpdateBy;
            var updateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            MessageCenter messageCenter = null;
            //Erp出入库请求参数实体
            var query = new WarehouseQuery();
            // Inbound tables take the bill number from the billNo parameter and outbound ones from
            // itemOutNo; INV_ITEM_OUTS_A uses the production variant of the outbound manager.
            switch (currentData.TableName)
            {
                case "MES_INV_ITEM_INS_A":
                case "MES_INV_ITEM_INS_B":
                    query.Type = type[type.Length - 1];
                    // Convert.ToDecimal throws FormatException on non-numeric text and gives 0
                    // when the id parameter is missing.
                    query.id = Convert.ToDecimal(parameters["id"]);
                    query.billNo = parameters["billNo"];
                    query.userName = userName;
                    messageCenter = _invItemInCDetailsServer.MesToErpParam(query);
                    // The regenerated record takes the Seq 1 record's Id and updater, so it stands
                    // for that existing record when its result is saved.
                    messageCenter.Id = currentData.Id;
                    messageCenter.UpdateBy = userName;
                    messageCenter.UpdateDate = updateDate;
                    messageCenters.Add(messageCenter);
                    //数据复制
                    PostRequest(data, query, messageCenters, updateDate);
                    break;
                case "MES_INV_ITEM_OUTS_A":
                case "MES_INV_ITEM_OUTS_B":
                    query.Type = type[type.Length - 1];
                    query.id = Convert.ToDecimal(parameters["id"]);
                    query.billNo = parameters["itemOutNo"];
                    query.userName = userName;
                    messageCenter = _invItemOutsServer.MesToErpParam(query);
                    messageCenter.Id = currentData.Id;
                    messageCenter.UpdateBy = userName;
                    messageCenter.UpdateDate = updateDate;
                    messageCenters.Add(messageCenter);
                    //数据复制
                    PostRequest(data, query, messageCenters, updateDate);
                    break;
                case "INV_ITEM_OUTS_A"://生产订单(调用API之后，跳转主控台，需要数据作为转换依据)
                    query.Type = type[type.Length - 1];
                    query.id = Convert.ToDecimal(parameters["id"]);
                    query.billNo = parameters["itemOutNo"];
                    query.userName = userName;
                    messageCenter = _invItemOutsServer.ProductionMesToErpParam(query);
                    messageCenter.Id = currentData.Id;
                    messageCenter.UpdateBy = userName;
                    messageCenter.UpdateDate = updateDate;
                    messageCenters.Add(messageCenter);
                    //数据复制
                    PostRequest(data, query, messageCenters, updateDate);
                    break;
                default:
                    // Any other table name stops the resend before anything is sent.
                    throw new Exception("无法识别TableName类型");
            }
            // Sorted by Seq here, and sorted again in sendHttp, so the send order does not depend
            // on this list.
            return messageCenters.OrderBy(p => p.Seq).ToList();
        }

        /// <summary>
        /// 数据复制
        /// </summary>
        /// <param name="data">查询条件</param>
        /// <param name="query">请求参数</param>
        /// <param name="centers"></param>
        /// <param name="centerUpdateDate"></param>
        private void PostRequest(List<MessageCenter> data, WarehouseQuery query, List<MessageCenter> centers,
            string centerUpdateDate)
        {
            //除了所有mes原始数据
            var mesList = data.FindAll(s => s.Seq != (short)1);
            // One body serves every non-head record, e.g. {"id": 12, "billNo": "B-1", "userName":
            // "u"}. Every Seq 1 record is left out, so only the one regenerated above is sent with
            // Seq 1.
            var result = new JObject
            {
                new JProperty("id", query.id),
                new JProperty("billNo", query.billNo),
                new JProperty("userName", query.userName),
            };
            //将mes原始数据结果数据保存到另一个表中
            mesList.ForEach(s =>
            {
                // Data is overwritten on the same objects that were passed in; Url, Method and
                // ContentType stay as stored.
                s.Data = result.ToString();
                s.UpdateBy = query.userName;
                s.UpdateDate = centerUpdateDate;
                centers.Add(s);//生产订单
            });
        }
        #endregion

        #region 重推
        /// <summary>
        /// 重推
        /// </summary>
        /// <returns></returns>
        public string Resend(MessageCenter data)
        {
            // The parent joins its children, and GetErpParameters takes the first record with Seq
            // 1 from this combined list.
            var requestList = _messageCenterServer.GetList(it => Convert.ToDecimal(it.Pid) == data.Id);
            requestList.Add(data);
            List<MessageCenter> request = GetErpParameters(requestList);
            // Result blocks the calling thread until every request is sent or the first error
            // returns.
            return sendHttp(request).Result;
        }
        #endregion

        #region 发起请求
        /// <summary>
        /// 请求
        /// </summary>
        /// <returns></returns>
        private async Task<string> sendHttp(List<MessageCenter> requestList)
        {
            // OrderBy is stable, so records with equal Seq keep their list order.
            List<MessageCenter> requestList2 = requestList.OrderBy((r) => r.Seq).ToList();
            // The client serves only this resend and is disposed in the finally block, also when a
            // send throws.
            HttpClient httpClient = new HttpClient();
            string responses;
            try
            {
                responses = "";
                foreach (MessageCenter request in requestList2)
                {
                    HttpRequestMessage httpRequestMessage = new HttpRequestMessage
                    {
                        Method = new HttpMethod(request.Method),
                        RequestUri = new Uri(request.Url),
                        Content = new StringContent(request.Data, Encoding.UTF8, request.ContentType)
                    };

                    // The HTTP status code is not read; success is judged only from the body
                    // fields.
                    HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(httpRequestMessage);

                    string content = await httpResponseMessage.Content.ReadAsStringAsync();
                    Result result = JsonConvert.DeserializeObject<Result>(content);
                    // Both text fields are appended with a "!!!" separator, and null counts as
                    // empty. Example: a first reply with msg "ok" and no message gives "ok!!!!!!";
                    // a second reply with state "500", msg "bad" and message "x" returns
                    // "返回报错：ok!!!!!!bad!!!x!!!".
                    responses = responses + result.msg + "!!!";
                    responses = responses + result.message + "!!!";

                    // An error in either field returns at once; records already saved stay saved,
                    // and later records are neither sent nor updated.
                    if ("500".Equals(result.state))
                    {
                        responses = "返回报错：" + responses;
                        return responses;
                    }

                    if ("1".Equals(result.status))
                    {
                        responses = "返回报错：" + responses;
                        return responses;
                    }

                    // The reply's msg is stored and the record marked as handled before
                    // ResetUpdate persists it.
                    request.Result = (short)1;
                    request.ResultData = result.msg;
                    request.Status = (short)1;
                    request.DealWith = (short)1;

                    //修改消息结果
                    _messageCenterServer.ResetUpdate(request);
                }
                responses = "重推成功：" + responses;
                return responses;
            }
            finally
            {
                if (httpClient != null)
                {
                    httpClient.Dispose();
                }
            }
        }
        #endregion
        #endregion
    }
}
