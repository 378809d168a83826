/*
 * Refreshes the WHQOH_DETAIL table with on-hand stock quantities fetched from a remote HTTP
 * endpoint. GetWhqoh posts an item filter and removes duplicate detail rows from the reply. Then,
 * in one Oracle transaction, it deletes the table's existing rows for that item, or all rows when
 * no item is given, and array-inserts the new rows. The connection string and endpoint come from
 * appsettings.json once, into static fields that every call shares. Database errors become a false
 * result plus console output, but HTTP or parse errors propagate to the caller.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using Newtonsoft.Json;
using Microsoft.Extensions.Configuration;
using System.IO;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using MES.Service.Dto.service;

namespace MES.Service.service.Warehouse
{
    public class whqohDtoManager
    {
        /// <summary>
        /// Built once when the type initialises; because the file is optional, a missing
        /// appsettings.json yields null settings instead of failing here.
        /// </summary>
        private static readonly IConfiguration configuration = new ConfigurationBuilder()
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile("appsettings.json", optional: true, reloadOnChange: true)
            .Build();
        private static readonly string connectionString = configuration["AppSettings:DataBaseConn"];
        /// <summary>
        /// Read once into a static, so later changes to U9IP in the settings file are not seen by
        /// this class.
        /// </summary>
        private static readonly string apiUrl = "http://" + configuration["AppSettings:U9IP"] + "/api/getWhqoh";
        public static async Task<bool> GetWhqoh(WhqohDto mesItemQtRKDto)
        {
            // The request carries one filter object, and only the item id in it varies between
            // calls.
            var requestBody = new[]
            {
                new {
                    ITEM_ID = mesItemQtRKDto.itemId,
                    WH_ID = "",
                    UOM_ID = "",
                    LOT_CODE = ""
                }
            };
            string jsonRequest = JsonConvert.SerializeObject(requestBody);
            using var http = new HttpClient();
            var response = await http.PostAsync(apiUrl, new StringContent(jsonRequest, Encoding.UTF8, "application/json"));
            var responseStr = await response.Content.ReadAsStringAsync();
            var result = JsonConvert.DeserializeObject<WhqohResponse>(responseStr);
            // A missing header, a Success other than true, or a null body counts as failure, and
            // the table is left untouched.
            if (result?.Header?.Success != true || result.Body == null)
            {
                Console.WriteLine("接口返回失败: " + result?.Header?.Message);
                return false;
            }
            // 拼接 SQL 参数
            var records = new HashSet<(string ItemId, string WhId, string UomId, string Project, string LotCode)>();
            // The set holds the keys already seen, and the list keeps the first row for each key
            // in reply order. Null project and lot become "", so null and blank count as the same
            // key. For example, two details with the same item, warehouse and unit and a null lot
            // collapse into one row, keeping the first one's quantities.
            var distinctList = new List<(string ItemId, string WhId, string UomId, decimal CurrentQty, decimal AvailableQty, string Project, string LotCode)>();

            foreach (var body in result.Body)
            {
                foreach (var detail in body.Detail)
                {
                    var key = (body.ItemId, detail.WhId, detail.UomId, detail.Project ?? "", detail.LotCode ?? "");
                    if (records.Add(key))
                    {
                        // Invariant culture makes "12.5" parse the same on any machine. A
                        // non-numeric quantity throws here, before the transaction opens, so the
                        // table is unchanged.
                        distinctList.Add((
                            body.ItemId,
                            detail.WhId,
                            detail.UomId,
                            decimal.Parse(detail.CurrentQuantity, System.Globalization.CultureInfo.InvariantCulture),
                            decimal.Parse(detail.AvailableQuantity, System.Globalization.CultureInfo.InvariantCulture),
                            detail.Project ?? "",
                            detail.LotCode ?? ""
                        ));
                    }
                }
            }
            using var conn = new OracleConnection(connectionString);
            await conn.OpenAsync();
            // The delete and the insert share this transaction, so a failed insert also restores
            // the deleted rows.
            using var tran = conn.BeginTransaction();
            try
            {
                // 1. 删除指定物料的所有记录
                string deleteSql = "";
                // A null or empty item id means a full refresh that clears the whole table.
                bool allItems = mesItemQtRKDto.itemId == "" || mesItemQtRKDto.itemId == null;
                if (allItems)
                {
                    deleteSql = "DELETE FROM WHQOH_DETAIL";
                }
                else
                {
                    deleteSql = "DELETE FROM WHQOH_DETAIL where ITEM_ID=:ItemId";
                }

                using var delCmd = new OracleCommand(deleteSql, conn);
                delCmd.Transaction = tran;
                // The unfiltered statement has no placeholder, so the parameter is bound only for
                // the filtered one.
                if (!allItems)
                {
                    delCmd.Parameters.Add(":ItemId", OracleDbType.Varchar2, mesItemQtRKDto.itemId, ParameterDirection.Input);
                }
                await delCmd.ExecuteNonQueryAsync();
                // The delete is still committed when the reply has no details, so the item's rows
                // end up empty and the call reports success.
                if (distinctList.Count == 0)
                {
                    tran.Commit();
                    return true;
                }

                // 2. 批量插入新数据
                string insertSql = @"
INSERT INTO WHQOH_DETAIL
(ID, ITEM_ID, WH_ID, UOM_ID, CURRENT_QUANTITY, AVAILABLE_QUANTITY, PROJECT_CODE, LOT_CODE)
VALUES
(SEQ_WHQOH_DETAIL.NEXTVAL, :ItemId, :WhId, :UomId, :CurrentQty, :AvailableQty, :Project, :LotCode)";

                using var cmd = new OracleCommand(insertSql, conn);
                cmd.Transaction = tran;
                // With ArrayBindCount set, index i of every parameter array forms row i. For
                // example, 3 distinct entries insert three rows in one call, each with its own
                // sequence ID. All arrays match in length and order because each is projected from
                // distinctList.
                cmd.ArrayBindCount = distinctList.Count;

                cmd.Parameters.Add(":ItemId", OracleDbType.Varchar2, distinctList.Select(x => x.ItemId).ToArray(), ParameterDirection.Input);
                cmd.Parameters.Add(":WhId", OracleDbType.Varchar2, distinctList.Select(x => x.WhId).ToArray(), ParameterDirection.Input);
                cmd.Parameters.Add(":UomId", OracleDbType.Varchar2, distinctList.Select(x => x.UomId).ToArray(), ParameterDirection.Input);
                cmd.Parameters.Add(":CurrentQty", OracleDbType.Decimal, distinctList.Select(x => x.CurrentQty).ToArray(), ParameterDirection.Input);
                cmd.Parameters.Add(":AvailableQty", OracleDbType.Decimal, distinctList.Select(x => x.AvailableQty).ToArray(), ParameterDirection.Input);
                cmd.Parameters.Add(":Project", OracleDbType.Varchar2, distinctList.Select(x => x.Project).ToArray(), ParameterDirection.Input);
                cmd.Parameters.Add(":LotCode", OracleDbType.Varchar2, distinctList.Select(x => x.LotCode).ToArray(), ParameterDirection.Input);

                int affected = await cmd.ExecuteNonQueryAsync();
                tran.Commit();
                Console.WriteLine($"批量处理成功，共 {affected} 条数据被插入。");
                return true;

            }
            catch (Exception ex)
            {
                // The rollback undoes the delete as well. The error is only logged, and the caller
                // sees false.
                tran.Rollback();
                Console.WriteLine("批量处理失败: " + ex.Message);
                return false;
            }
        }
    }
}
