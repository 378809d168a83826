
/*
 * Generates printable barcode label rows for one item. GetBarcodeQcok first checks the request.
 * Then, inside one transaction, it deletes old label rows and runs a loop once for each requested
 * label. Each pass gets a barcode, records it as initial stock if that barcode is new, and writes
 * a label row. All label rows share one sequence id, and the rows with that id are returned. A
 * system lookup value decides whether a barcode always comes from SP_GET_BARCODE2 (through
 * SpGetBarcode2) or reuses a matching initial-stock barcode for the same item and day. Factory and
 * company are fixed to "1000" throughout.
 */
using MES.Service.DB;

using MES.Service.Dto.service;


using MES.Service.Modes;


using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

using Oracle.ManagedDataAccess.Client;

using SqlSugar;

using System;

using System.Collections.Generic;

using System.Data;

using System.Linq;
using DbType = System.Data.DbType;



namespace MES.Service.service.Warehouse

{
    /// <summary>
    /// Every query, insert and transaction call below goes through the Db client inherited from
    /// RepositoryNoEntity.
    /// </summary>
    public class OrganizeService : RepositoryNoEntity

    {

        /// <summary>

        /// 查询条码管理数据

        /// </summary>

        public List<MesRfPrnbarcode> GetBarcodeQcok(WarehouseQuery query)

        {

         

            int cId;

           // The Id of the template row with TypeCode 108 becomes the barcode type id passed to
           // the stored procedure. If no such row exists, the method stops before any other
           // lookup.
           var cBid = Db.Queryable<MesBarcodeType>().Where(t=>t.TypeCode==108).First();

            if (cBid == null)

            {

                throw new Exception("模版ID为空，请设置打印格式！");

            }

            string model=cBid.Mbtype?.ToString();

            decimal Bid = cBid.Id;

            // This item lookup runs before the empty-field checks below, so an empty ItemNo
            // reaches it first. Its ItemName and ItemUnit are copied into the stock row and the
            // label.
            var item=Db.Queryable<MesItems>().Where(s => s.ItemNo == query.ItemNo&&s.Factory=="1000" && s.Company== "1000").First();

            if (item==null)

            {

                throw new Exception("物料信息不存在该物料编码，请维护！");

            }

            if (string.IsNullOrEmpty(query.ItemNo))

            {

                throw new Exception("请录入物料编码");

            }

            if (string.IsNullOrEmpty(query.ItemModel))

            {

                throw new Exception("请输入完物料编码后，点击确认生成规格！");

            }

            if (string.IsNullOrEmpty(query.OrgName))

            {

                throw new Exception("请录入组织");

            }

            if (string.IsNullOrEmpty(query.OrgOwner))

            {

                throw new Exception("请录入货主");

            }



            // ItemNum and Printnumn stay strings here and are parsed with int.Parse inside the try
            // block. A non-numeric value therefore rolls back the transaction and is rethrown with
            // the prefixed message.
            if (string.IsNullOrEmpty(query.ItemNum))

            {

                throw new Exception("请录入物料数量");

            }



            if (string.IsNullOrEmpty(query.Printnumn))

            {

                throw new Exception("请录入条码数量");

            }



            // The id is taken once before the loop. Every label row written by this call carries
            // it, which is how the final query returns exactly this batch.
            cId = Db.Ado.GetInt("SELECT F_GETSEQNEXTVALUE('MES_RF_PRNBARCODE') FROM DUAL");

            var itemBarcode = (string)null;

            try

            {

                Db.Ado.BeginTran();

                // Label rows older than ten days are purged inside the same transaction, so a
                // later failure also undoes the purge.
                Db.Deleteable<MesRfPrnbarcode>().Where(it => it.CreateDate<DateTime.Now.AddDays(-10)).ExecuteCommand();

                // The loop runs Printnumn times. Zero or a negative count writes no label rows and
                // returns an empty list.
                for (int i = 1; i <= int.Parse(query.Printnumn); i++)

                {
                    

                    // The date string is eight digits (year, month, day). It is used as the
                    // barcode prefix with ItemNo, and in the reuse branch as the lot values
                    // matched.
                    var cIndate = DateTime.Now.ToString("yyyyMMdd");

                    string? cthm =null;

                    string? itemBarcode1 = null;



                    // A lookup value of 0 always generates a fresh serial. Any other value first
                    // tries to reuse an existing initial-stock barcode.
                    if (Db.Ado.GetInt("SELECT GETSYSLOOKUPVALUE('1000', '1000', 'ItemBarcodeType') FROM DUAL") == 0)

                    {



                        var sp = SpGetBarcode2("1000", "1000", Bid, query.ItemNo + cIndate, query.ItemNo + cIndate, 0);



                        cthm = sp.Value;

                        // A non-empty Msg from the procedure means failure. The whole transaction
                        // is rolled back and the caller receives null instead of an exception.
                        if (!string.IsNullOrEmpty(sp.Msg))

                        {

                            Db.Ado.RollbackTran();

                            return null;

                        }



                        // The first character of the serial is replaced with "9". A serial "00012"
                        // becomes "90012", and the barcode is ItemNo + date + "90012". An empty
                        // serial gives just "9".
                        if (string.IsNullOrEmpty(cthm)) { itemBarcode1 = "9"; } else { itemBarcode1 = "9" + cthm.Substring(1, cthm.Length - 1); }



                        itemBarcode = query.ItemNo + cIndate + itemBarcode1;



                    }

                    else

                    {

                        // The match requires LotNo and TrLotno to equal the date string, Mblnr to
                        // be null, and the initial-stock memo. When nothing matches, a new serial
                        // is generated as in the other branch.
                        itemBarcode = Db.Queryable<MesInvItemBarcodes>().Where(s => s.LotNo == cIndate && s.ItemNo == query.ItemNo && s.TrLotno == cIndate && s.Mblnr == (null) && s.Memo == "初始库存" && s.Factory == "1000" && s.Company == "1000").Select(s => s.ItemBarcode).First();

                        if (string.IsNullOrEmpty(itemBarcode))

                        {

                            var sp = SpGetBarcode2("1000", "1000", Bid, query.ItemNo + cIndate, query.ItemNo + cIndate, 0);



                            cthm = sp.Value;

                            if (!string.IsNullOrEmpty(sp.Msg))

                            {

                                Db.Ado.RollbackTran();

                                return null;

                            }



                             // Same result as the other branch: Substring(1) drops the first
                             // character before "9" is prepended.
                             itemBarcode1 = string.IsNullOrEmpty(cthm) ? "9" : "9" + cthm.Substring(1);



                            itemBarcode = query.ItemNo + cIndate + itemBarcode1;

                        }

                    }



                    var cBarcode = itemBarcode;

                    // The stock row is inserted only when this barcode is absent for factory and
                    // company "1000". A reused barcode therefore adds no duplicate stock row, but
                    // its label is still written.
                    if (Db.Queryable<MesInvItemBarcodes>().Where(s => s.ItemBarcode == cBarcode && s.Factory == "1000" && s.Company=="1000").Count() == 0)

                    {

                        Db.Insertable(new MesInvItemBarcodes

                        {

                            ItemBarcode = cBarcode,

                            ItemNo = query.ItemNo,

                            Quantity =Convert.ToDecimal(int.Parse(query.ItemNum)),

                            CreateBy = query.userName,

                            CreateDate = DateTime.Now,

                            LastupdateBy = query.userName,

                            LastupdateDate = DateTime.Now,

                           ItemSname = item.ItemName,

                            Factory ="1000",

                            Company="1000",

                            LotDate = DateTime.Now.ToString("yyyy-MM-dd"),

                            Memo="初始库存",
                            ComeFlg = 0,

                            OrgName =query.OrgName,

                            OrgOwner=query.OrgOwner

                        }).ExecuteCommand();

                    }



                    ////物料



                    Db.Insertable(new MesRfPrnbarcode

                    {

                        Id = (decimal)cId,

                        Forder = "1",

                        Fno = "1",

                        CreateDate = DateTime.Now,

                        Strp1 = cBarcode,

                        Strp3 = query.ItemNo,

                        Strp4 = (query.ItemName) ?? " ",

                        Strp5 = query.ItemNum + " " + item.ItemUnit,

                        Strp6 =DateTime.ParseExact(cIndate, "yyyyMMdd", null).ToString("yyyy-MM-dd"),

                        Strp7 = (query.ItemModel) ?? " ",

                        Strp8 = (cBarcode),

                        Strp9 =(query.ItemModel) ?? " ",

                        Strp10 = (cBarcode),

                        Strp11 = (cBarcode),

                        Strp12 =(query.ItemName) ?? " ",//物料名称

                        Strp15 =(query.OrgName) ?? " ",

                        Strp16 =(query.OrgOwner) ?? " "



                    }).ExecuteCommand();



                  

                }



                // The commit comes only after every label is written, so all rows of the batch are
                // saved together or none are.
                Db.Ado.CommitTran();

            }

            catch (Exception barcodeEx)

            {

                Db.Ado.RollbackTran();

                // The caught error is rethrown as a new exception whose message is prefixed with
                // "报错".
                throw new Exception("报错" + barcodeEx.Message);

            }

            // This read runs after the commit and selects all label rows carrying this call's
            // sequence id.
            return Db.Queryable<MesRfPrnbarcode>().Where(s=>s.Id==(decimal)cId).ToList();

        }







		// 根据存储过程的逻辑实现SP_GET_BARCODE2



		private dynamic SpGetBarcode2(string p0, string p1, decimal cBid, string cItemNo, string cIndate, int p5)

		{

			// The procedure is called through an anonymous PL/SQL block with named bind
			// parameters. Every input is bound as a string, including the decimal type id and the
			// integer flag.
			try

			{



				// Output parameters are given a size of 4000 so the provider has room for the
				// returned text. Their values are read only after ExecuteCommand.
				var cValue = new SugarParameter("PO_VALUE", null, DbType.String, ParameterDirection.Output, 4000);

				var cMsg = new SugarParameter("PO_MSG", null, DbType.String, ParameterDirection.Output, 4000);



				// 组装参数

				var parameters = new List<SugarParameter>

				{

					new SugarParameter("PI_FACTORY", p0, DbType.String, ParameterDirection.Input),

					new SugarParameter("PI_COMPANY", p1, DbType.String, ParameterDirection.Input),

					new SugarParameter("P_BARCODE_TYPE_ID", cBid, DbType.String, ParameterDirection.Input),

					new SugarParameter("P_TASK_NO", cItemNo, DbType.String, ParameterDirection.Input),

					new SugarParameter("P_TASK_ITEM", cIndate, DbType.String, ParameterDirection.Input),

					new SugarParameter("P_IF_COMMIT", p5, DbType.String, ParameterDirection.Input),



					cValue,

					cMsg

				};



				// 执行存储过程



				Db.Ado.ExecuteCommand("BEGIN SP_GET_BARCODE2(:PI_FACTORY, :PI_COMPANY, :P_BARCODE_TYPE_ID, :P_TASK_NO, :P_TASK_ITEM, :P_IF_COMMIT, :PO_VALUE, :PO_MSG); END;",

									  parameters.ToArray());



				// 读取输出参数

				var poValue = cValue.Value?.ToString();

				// A null output becomes null rather than an empty string. The caller's
				// IsNullOrEmpty checks treat both the same way.
				var poMsg = cMsg.Value?.ToString();



				// 构建返回



				dynamic result = new System.Dynamic.ExpandoObject();

				// The result is a dynamic object with Value (the serial) and Msg. A non-empty Msg
				// is what the caller treats as failure.
				result.Value = poValue;

				result.Msg = poMsg;

				return result;



			}

			catch (Exception ex)

			{

				// Only the message is carried into the new exception, which the caller's try block
				// then rolls back and wraps again.
				throw new Exception(ex.Message);

			}





		} 

    }

}
