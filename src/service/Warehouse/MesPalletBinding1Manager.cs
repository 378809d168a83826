/*
 * Fetches the SN list bound to a stack code from the WMS pallet endpoint and stores it locally as
 * binding rows plus matching log rows. InsertPalletBindingDataWithCheckAsync is the guarded entry
 * point: it looks the stack code up with CheckStackCodeExists and calls InsertPalletBindingData
 * only when no MesPalletBinding1 row carries it yet. InsertPalletBindingData waits on
 * GetTransferListByStackCodeAsync, maps each returned SN to one binding record and one log record,
 * and inserts both lists through the repository's Db client.
 */
using MES.Service.Dto.service;
using MES.Service.Modes;

namespace MES.Service.service.Warehouse;

public class MesPalletBinding1Manager : DB.Repository<MesPalletBinding1>
{
    
    
    /// <summary>
    /// 第一层功能：调用接口获取栈板绑定信息
    /// </summary>
    /// <param name="palletBinding">包含栈板码的参数</param>
    /// <returns>接口返回的数据</returns>
    public async Task<GetTransferListResponse> GetTransferListByStackCodeAsync(MesPalletBinding palletBinding)
    {
        try
        {
            // 构建API请求URL
            string apiUrl = util.AppsettingsUtility.Settings.WmsUrl + "/bu/storage/pallet/getTransferList";
            // Only the stack code is sent, serialized under the property name StackCode.
            var requestData = new { StackCode = palletBinding.StackCode };
            string jsonContent = Newtonsoft.Json.JsonConvert.SerializeObject(requestData);
            var content = new StringContent(jsonContent, System.Text.Encoding.UTF8, "application/json");

            // 发送HTTP POST请求
            using var httpClient = new HttpClient();
            var response = await httpClient.PostAsync(apiUrl, content);
            // The body is read and deserialized whatever the HTTP status is; a null result is
            // caught by the validity check in InsertPalletBindingData.
            string responseContent = await response.Content.ReadAsStringAsync();
            
            // 反序列化返回的JSON数据
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<GetTransferListResponse>(responseContent);
            
            return result;
        }
        catch (Exception ex)
        {
            // Only the message text of the caught exception is carried into the new one.
            throw new Exception("调用接口获取栈板绑定信息失败: " + ex.Message);
        }
    }

    /// <summary>
    /// 第二层功能：根据栈板码查询接口并获取绑定相关数据，然后插入数据库
    /// </summary>
    /// <param name="palletBinding">包含栈板码的参数</param>
    /// <returns>插入成功返回影响行数，失败返回0</returns>
    public int InsertPalletBindingData(MesPalletBinding palletBinding)
    {

        // Blocks on the async call through .Result, so this method runs synchronously, and
        // failures from the call arrive wrapped in an AggregateException.
        var data = GetTransferListByStackCodeAsync(palletBinding).Result;

        // 检查接口返回数据是否有效
        if (data?.Data?.SnList == null || string.IsNullOrEmpty(data.Data.StackCode))
        {
            // Returns 0 when the response has no SN list or no stack code; an empty but non-null
            // list passes here and also ends with 0 below.
            return 0;
        }

        // Sum of rows inserted into both tables; with three SNs and one row per record this is 3 +
        // 3 = 6.
        int totalInsertedRows = 0;
        
        try
        {
            // 准备要插入的绑定数据列表
            var palletBindingList = new List<MesPalletBinding1>();
            // The two lists are filled in step, one binding and one log record per SN, both using
            // the stack code from the response rather than the caller's value.
            var palletBindingLogList = new List<MesPalletBindingLog>();

            // 遍历接口返回的SN列表，创建对应的绑定记录
            foreach (var snItem in data.Data.SnList)
            {
                // 创建绑定记录
                var bindingRecord = new MesPalletBinding1
                {
                    Stackcode = data.Data.StackCode,           // 使用接口返回的栈板码
                    SnNo = snItem.SnNo,                        // 使用接口返回的SN号
                    TicketNo = snItem.TickeNo,                 // 使用接口返回的票号
                    Mediumboxcode = snItem.MediumBoxCode,      // 使用接口返回的中盒条码
                    CreateDate = DateTime.Now,                 // 创建时间
                    IsInbound = 0                              // 默认未入库状态
                };

                palletBindingList.Add(bindingRecord);
                
                
                // 创建绑定日志
                var bindingLogRecord = new MesPalletBindingLog
                {
                    StackCode = data.Data.StackCode,           // 使用接口返回的栈板码
                    SnNo = snItem.SnNo,                        // 使用接口返回的SN号
                    TicketNo = snItem.TickeNo,                 // 使用接口返回的票号
                    MediumBoxCode = snItem.MediumBoxCode,      // 使用接口返回的中盒条码
                    CreateDate = DateTime.Now,                 // 创建时间
                    OperationType = "0"                        
                };
                
                palletBindingLogList.Add(bindingLogRecord);
            }

            // 批量插入数据到数据库
            if (palletBindingList.Any())
            {
                // PageSize(1) has SqlSugar insert in batches of one row, and
                // IgnoreColumnsNull(true) leaves null properties out of each insert.
                int insertResult = Db.Insertable(palletBindingList)
                    .PageSize(1)
                    .IgnoreColumnsNull(true)
                    .ExecuteCommand();
                int insertlogResult = Db.Insertable(palletBindingLogList)
                    .PageSize(1)
                    .IgnoreColumnsNull(true)
                    .ExecuteCommand();

                totalInsertedRows = insertResult+insertlogResult;
            }
            
            return totalInsertedRows;
        }
        catch (Exception ex)
        {
            throw new Exception("插入栈板绑定数据失败: " + ex.Message);
        }
    }
    
    /// <summary>
    /// 检查栈板码是否已存在于数据库中
    /// </summary>
    /// <param name="stackCode">栈板码</param>
    /// <returns>如果存在返回true，否则返回false</returns>
    public bool CheckStackCodeExists(string stackCode)
    {
        try
        {
            // A null or empty code is reported as absent without querying.
            if (string.IsNullOrEmpty(stackCode))
                return false;
                
            // 使用SqlSugar查询数据库中是否存在该栈板码
            bool exists = Db.Queryable<MesPalletBinding1>()
                .Any(x => x.Stackcode == stackCode);
                
            return exists;
        }
        catch (Exception ex)
        {
            throw new Exception("检查栈板码是否存在时出错: " + ex.Message);
        }
    }
    
    /// <summary>
    /// 安全的方法：先检查栈板码是否存在，如果存在则不执行更新操作
    /// </summary>
    /// <param name="palletBinding">包含栈板码的参数</param>
    /// <returns>正常返回；如果栈板码已存在则不执行操作</returns>
    public async Task<int> InsertPalletBindingDataWithCheckAsync(MesPalletBinding palletBinding)
    {
        // 先检查栈板码是否已存在
        bool exists = CheckStackCodeExists(palletBinding.StackCode);
        
        if (exists)
        {
            // An existing stack code returns 1 without calling the WMS or inserting anything, the
            // same value a one-row insert would give.
            return 1;
        }
        else
        {
            // 不存在则正常插入
            return InsertPalletBindingData(palletBinding);
        }
    }

        /// <summary>
        /// Removes every binding row with the given stack code and returns the count; on error it
        /// writes the message to the console and returns 0 instead of throwing, unlike the other
        /// methods here.
        /// </summary>
        private async Task<int> DeleteByStackCodeAsync(string stackCode)
        {
            try
            {
                int deleteResult = await Db.Deleteable<MesPalletBinding1>()
                    .Where(x => x.Stackcode == stackCode)
                    .ExecuteCommandAsync();
                return deleteResult;
            }
            catch (Exception ex)
            {
                // 记录日志或处理异常
                Console.WriteLine("删除旧数据时出错: " + ex.Message);
                return 0;
            }
        }
}
