using System;
using System.Collections.Generic;
using MES.Service.Dto.webApi;

namespace MES.Service.service.QC
{
    /// <summary>
    /// 条码处理服务
    /// </summary>
    public class BarcodeService
    {
        // 模拟工单数据库
        private static readonly List<string> ValidWorkOrders = new List<string>
        {
            "WO123456",
            "WO987654",
            "WO111222",
            "WO333444",
            "WO555666"
        };

        // 模拟已生成的条码存储
        private static readonly List<string> GeneratedBarcodes = new List<string>();

        // 条码与工单的关联（与 GeneratedBarcodes 共用同一把锁）
        private static readonly Dictionary<string, string> BarcodeWorkOrders = new Dictionary<string, string>();

        /// <summary>
        /// 生成工单下的条码接口
        /// 用于生成与特定工单关联的条码
        /// </summary>
        /// <param name="request">生成条码请求对象</param>
        /// <returns>条码生成响应对象</returns>
        public GenerateBarcodeResponse GenerateBarcodes(GenerateBarcodeRequest request)
        {
            // 验证请求参数
            if (request.panelQuantity <= 0)
            {
                // Zero and negative quantities are rejected before any barcode is built, so a
                // valid request always yields at least one barcode.
                throw new ArgumentException("panelQuantity 必须是大于0的数字");
            }

            if (string.IsNullOrEmpty(request.@operator))
            {
                throw new ArgumentException("缺少必填参数：operator");
            }

            if (string.IsNullOrEmpty(request.workOrderNumber))
            {
                throw new ArgumentException("缺少必填参数：workOrderNumber");
            }

            var response = new GenerateBarcodeResponse();
            // All barcodes in one request share this second-resolution timestamp, so it alone does
            // not tell them apart.
            string timePart = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The random part comes from this single instance, so codes in one request draw from
            // one sequence.
            Random random = new Random();

            // 生成指定数量的条码，并关联到工单
            for (int i = 0; i < request.panelQuantity; i++)
            {
                // Example: with timePart 20240101120000, random 4321 and i = 7, the code is
                // BC202401011200004321 followed by 07. Next(1000, 9999) yields 1000 to 9998,
                // always four digits. D2 pads to at least two digits, so from i = 100 on the
                // suffix grows to three digits and code length varies.
                string barcode = $"BC{timePart}{random.Next(1000, 9999)}{i:D2}";
                // The request's workOrderNumber is checked for presence only, and is stored
                // with the barcode below.
                response.barcodes.Add(barcode);
                
                // 将生成的条码存储到模拟数据库中
                lock (GeneratedBarcodes)
                {
                    GeneratedBarcodes.Add(barcode);
                    BarcodeWorkOrders[barcode] = request.workOrderNumber;
                }
            }

            return response;
        }

        /// <summary>
        /// 二维码条码识别关联工单接口
        /// 用于扫描条码并确认其与工单的关联关系
        /// </summary>
        /// <param name="request">条码确认请求对象</param>
        /// <exception cref="ArgumentException">当请求参数不合法时抛出异常</exception>
        public void ConfirmBarcodes(ConfirmBarcodeRequest request)
        {
            // 验证请求参数
            if (request.barcodes == null || request.barcodes.Count == 0)
            {
                // A null or empty list fails here before operator and work order are checked.
                throw new ArgumentException("请提供有效的条码列表");
            }

            if (string.IsNullOrEmpty(request.@operator))
            {
                throw new ArgumentException("缺少必填参数：operator");
            }

            if (string.IsNullOrEmpty(request.workOrderNumber))
            {
                throw new ArgumentException("缺少必填参数：workOrderNumber");
            }

            // 验证工单号是否存在于数据库中
            if (!ValidWorkOrders.Contains(request.workOrderNumber))
            {
                // Work orders are matched by exact, case-sensitive string equality.
                throw new ArgumentException($"工单 {request.workOrderNumber} 不存在");
            }

            // 验证所有条码是否合法（必须是生成过的条码）
            foreach (string barcode in request.barcodes)
            {
                // The prefix test rejects foreign codes cheaply before the linear search of the
                // stored list.
                if (string.IsNullOrEmpty(barcode) || !barcode.StartsWith("BC"))
                {
                    throw new ArgumentException($"条码 {barcode} 无效");
                }
                
                // Only barcodes generated for this work order since this process started pass,
                // because the store is a static in-memory list. The first invalid barcode stops
                // the check, and the method returns without any result when all pass.
                lock (GeneratedBarcodes)
                {
                    if (!GeneratedBarcodes.Contains(barcode)
                        || !BarcodeWorkOrders.TryGetValue(barcode, out var linkedWorkOrder)
                        || linkedWorkOrder != request.workOrderNumber)
                    {
                        throw new ArgumentException($"条码 {barcode} 无效");
                    }
                }
            }
        }
    }
}
