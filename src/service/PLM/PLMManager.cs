/*
 * Looks up the drawing documents for an item code by running three queries through
 * K3CloudApi.ExecuteBillQuery. RetrieveDrawings chains them: the PLM_CFG_BASE row matching the
 * code gives an FID, that FID selects related-object rows, and the FIDs of those rows select
 * PLM_STD_DOCUMENT records. Each query builds a QueryParam, serialises it to JSON and maps every
 * returned row by column position in FieldKeys order. Each helper creates its own client, so no
 * state is shared between calls.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi.PLM;
using MES.Service.Modes;
using Kingdee.CDP.WebApi.SDK;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QueryParam = Kingdee.CDP.WebApi.SDK.QueryParam;

namespace MES.Service.service.PLM
    {
    /// <summary>
    /// PLM图档接口
    /// </summary>
    public class PLMManager
        {
        /// <summary>
        /// Only baseObject[0] feeds the next step, so other base rows with the same code are
        /// ignored. Empty results at the first two steps throw instead of returning an empty list,
        /// which also keeps GetPlmStdDocument from building an empty IN list.
        /// </summary>
        public List<StdDocument> RetrieveDrawings(string ItemNo)
            {
            //PLM_CFG_BASE
            //基础数据
            List<BaseObject> baseObject = GetPlmCfgBase(ItemNo);

            //判断有无数据返回
            if (baseObject == null || baseObject.Count() == 0)
                {
                throw new NotImplementedException("返回结果为空");
                }
            //PLM_CFG_RELATEDOBJECT
            //关联对象
            List<RelatedObject> relatedObject = GetPlmCfgRelatedObject(baseObject[0].FID);

            //判断有无数据返回
            if (relatedObject == null || relatedObject.Count() == 0)
                {
                throw new NotImplementedException("返回结果为空");
                }


            //PLM_STD_DOCUMENT
            List<StdDocument> stdDocuments = GetPlmStdDocument(relatedObject);

            // An empty document list is returned as is; only the earlier steps treat emptiness as
            // an error.
            return stdDocuments;
            }

        /// <summary>
        /// 获取基础数据（BaseObject）
        /// </summary>
        /// <param name="ItemNo">物料编码</param>
        /// <returns></returns>
        public List<BaseObject> GetPlmCfgBase(string ItemNo)
            {
            // 初始化一个新的实例
            // 创建一个新的 K3CloudApi 实例，用于后续的 API 调用。
            var client = new K3CloudApi();
            // 构建查询语句
            StringBuilder fieldKeys = new StringBuilder();
            var formId = "PLM_CFG_BASE";
            DateTime currentTime = DateTime.Now; // 获取当前的本地时间

            var fieldKeyes = "FID,FCode,FName";

            // Single quotes in the item code are doubled so the value stays one literal: A'B
            // becomes FCode='A''B'.
            var FilterString = $"FCode='{ItemNo?.Replace("'", "''")}'";

            string OrderString = "";

            //返回行数(TopRowCount和Limit只能存在一个)
            int TopRowCount = 0;

            //从第一行开始查询
            int StartRow = 0;

            //最大返回行数是2000行，其实返回行数等于startrow+limit
            int Limit = 0;
            var model = new QueryParam
                {
                FormId = formId,
                FieldKeys = fieldKeyes,
                FilterString = FilterString,
                OrderString = OrderString,
                TopRowCount = TopRowCount,
                StartRow = StartRow,
                Limit = Limit
                };
            // This JSON string is what ExecuteBillQuery receives; result rows are read below by
            // index in FieldKeys order, so changing fieldKeyes means changing the index mapping
            // too.
            var str = model.ToJson();

            //查询
            var resultTemp = client.ExecuteBillQuery(str);

            //数据类型解析
            List<BaseObject> data = resultTemp.Select(s => new BaseObject
                {
                FID = (long)s[0],
                FCode = (string)s[1],
                FName = (string)s[2],
                }).ToList();
            // The (long) cast unboxes column 0, so an FID returned as another numeric type throws
            // InvalidCastException.
            return data;

            }


        /// <summary>
        /// 获取关联对象（RelatedObject）
        /// </summary>
        /// <param name="FRelatedObject">关联对象ID</param>
        /// <returns></returns>
        public List<RelatedObject> GetPlmCfgRelatedObject(long? FRelatedObject)
            {
            // 初始化一个新的实例
            // 创建一个新的 K3CloudApi 实例，用于后续的 API 调用。
            var client = new K3CloudApi();
            // 构建查询语句
            StringBuilder fieldKeys = new StringBuilder();
            var formId = "PLM_CFG_RELATEDOBJECT";
            DateTime currentTime = DateTime.Now; // 获取当前的本地时间

            var fieldKeyes = "FID,FRE_FCode,FRelatedObject";

            // The base FID is compared as a quoted literal; a null argument interpolates to
            // nothing between the quotes.
            var FilterString = $"FRelatedObject='{FRelatedObject}'";

            string OrderString = "";

            //返回行数(TopRowCount和Limit只能存在一个)
            int TopRowCount = 0;

            //从第一行开始查询
            int StartRow = 0;

            //最大返回行数是2000行，其实返回行数等于startrow+limit
            int Limit = 0;
            var model = new QueryParam
                {
                FormId = formId,
                FieldKeys = fieldKeyes,
                FilterString = FilterString,
                OrderString = OrderString,
                TopRowCount = TopRowCount,
                StartRow = StartRow,
                Limit = Limit
                };
            var str = model.ToJson();

            //查询
            var resultTemp = client.ExecuteBillQuery(str);

            //数据类型解析
            List<RelatedObject> data = resultTemp.Select(s => new RelatedObject
                {
                FID = (long)s[0],
                FRE_FCode = (string)s[1],
                FRelatedObject = (long)s[2],
                }).ToList();
            // FRelatedObject is unboxed from column 2 with (long), so a null value in that column
            // throws.
            return data;

            }

        /// <summary>
        /// 获取标准文档（StdDocument）
        /// </summary>
        /// <param name="relatedObjects">关联对象列表</param>
        /// <returns></returns>
        public List<StdDocument> GetPlmStdDocument(List<RelatedObject> relatedObjects)
            {
            // 初始化一个新的实例
            // 创建一个新的 K3CloudApi 实例，用于后续的 API 调用。
            var client = new K3CloudApi();
            // 构建查询语句
            StringBuilder fieldKeys = new StringBuilder();
            var formId = "PLM_STD_DOCUMENT";
            DateTime currentTime = DateTime.Now; // 获取当前的本地时间

            var fieldKeyes = "FID,FCode,FName,FPhysicalFileName,FFileId,FRelevantObject";
            // The document filter uses the FID of each related-object row, not its FRelatedObject
            // or FRE_FCode column.
            List<string> FIDs = relatedObjects.Select(obj => obj.FID.ToString()).ToList();
            // 构建过滤条件字符串
            string fids = string.Join(",", FIDs.Select(fid => $"'{fid}'").ToList());
            // Example: related FIDs 101 and 102 give FID in ('101','102'); an empty list would
            // give FID in (), which RetrieveDrawings prevents by throwing earlier.
            string FilterString = $"FID in ({fids})";

            string OrderString = "";

            //返回行数(TopRowCount和Limit只能存在一个)
            int TopRowCount = 0;

            //从第一行开始查询
            int StartRow = 0;

            //最大返回行数是2000行，其实返回行数等于startrow+limit
            int Limit = 0;
            var model = new QueryParam
                {
                FormId = formId,
                FieldKeys = fieldKeyes,
                FilterString = FilterString,
                OrderString = OrderString,
                TopRowCount = TopRowCount,
                StartRow = StartRow,
                Limit = Limit
                };
            var str = model.ToJson();

            //查询
            var resultTemp = client.ExecuteBillQuery(str);

            //数据类型解析
            List<StdDocument> data = resultTemp.Select(s => new StdDocument
                {
                FID = (long)s[0],
                FCode = (string)s[1],
                FName = (string)s[2],
                FPhysicalFileName= (string)s[3],
                FFileId = (string)s[4],
                FRelevantObject = (string)s[5],
                }).ToList();
            // FFileId and FRelevantObject are read with (string), so a non-string value in those
            // columns throws InvalidCastException.
            return data;

            }
        }
    }
