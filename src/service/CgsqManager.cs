/*
 * Turns a CgsqDto into one Cgsq header and a list of CgsqDetail lines, then writes them inside
 * UseTransaction, choosing the work by the DTO's Type string. Type "3" deletes the header and the
 * matching lines. Types "2" and "4" delete any stored rows for the same key and insert the new
 * header and lines, and any other value throws. SaveList runs Save once per document. Header
 * deletes go through the inherited DeleteById, while line deletes and inserts use the db handle
 * given to the transaction lambda.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service
{
    public class CgsqManager : Repository<Cgsq>
    {
        /// <summary>
        /// 排除重复保存一张表数据
        /// </summary>
        private readonly CgsqDetailManager CgsqDetailManager = new CgsqDetailManager();
        public CgsqManager() : base(null)
        {

        }
        /// <summary>
        /// 保存或修改
        /// </summary>
        /// <param name="Cgsq"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public bool Save(CgsqDto Cgsq)
        {
            // Both conversions run before the transaction opens, so a DTO with a null CgsqMain or
            // CgsqDT throws NullReferenceException before any database call.
            Cgsq mesCgsq = ConvertErpToCgsq(Cgsq);
            List<CgsqDetail> mesCgsqDatas = ConvertErpToCgsqDetail(Cgsq);
            int result = UseTransaction((db) =>
            {
                switch (Cgsq.Type)
                {
                    case "3":
                        {
                            // 更新操作的代码
                            if (UpdateData(db, mesCgsq, mesCgsqDatas))
                                return 1;
                            else
                                return 0;
                        }

                    case "2" or "4": // 新增或修改的代码
                        {
                            if (SaveOrUpdateData(db, mesCgsq, mesCgsqDatas, Cgsq.Type))
                                return 1;
                            else
                                return 0;
                        }

                    default:
                        // A null or unknown Type lands here, and the message carries the value:
                        // Type "5" produces a message naming 5.
                        throw new NotImplementedException($"type没有{Cgsq.Type}这个类型");

                }
            });
            // Both helper methods throw on failure instead of returning false, so the lambda
            // itself only ever returns 1.
            return result > 0;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="db"></param>
        /// <param name="mesCgsq"></param>
        /// <param name="mesCgsqDatas"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool UpdateData(SqlSugarScope db,Cgsq mesCgsq,List<CgsqDetail> mesCgsqDatas)
        {
            
            // Collects the ERPID of each incoming line, nulls included; the Contains call below
            // becomes an IN list over these values.
            var listIds = mesCgsqDatas.Select(s => s.ERPID).ToArray();
            // ERPID is the primary key of Cgsq, so this targets the single header for this
            // document.
            var deleteCgsq = DeleteById(mesCgsq.ERPID);
            // An empty line list matches no line, so nothing is deleted and the check below
            // fails.
            var deleteCgsqDetail = db.Deleteable<CgsqDetail>().Where(s => listIds.Contains(s.ERPID)).ExecuteCommand() > 0;
            // If the header is already gone or no line matches, this throws rather than returning
            // false, so sending type "3" twice for the same document fails the second time.
            if (deleteCgsq && deleteCgsqDetail) //更新成功操作
                return true;
            else
                throw new NotImplementedException("更新失败");
        }
        /// <summary>
        /// 插入或更新数据
        /// </summary>
        /// <param name="db"></param>
        /// <param name="mesCgsq"></param>
        /// <param name="mesCgsqDatas"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool SaveOrUpdateData(SqlSugarScope db,Cgsq mesCgsq, List<CgsqDetail> mesCgsqDatas,string type)
        {
            // A header without ERPID skips the delete and goes straight to insert.
            if (mesCgsq.ERPID != null)
            {
                DeleteById(mesCgsq.ERPID);//更新不能插入主键
            }
            // Old lines are cleared only when the new document has lines. A document sent with an
            // empty line list replaces the header but keeps any lines stored earlier under that
            // key.
            if (mesCgsqDatas.Count>0)
            {
                // Lines are matched on ERPHID equal to the header's ERPID, unlike the type "3"
                // path, which matches lines on their own ERPID.
                db.Deleteable<CgsqDetail>().Where(s => s.ERPHID == mesCgsq.ERPID).ExecuteCommand();//有相同keyId先删除明细表
            }
            // A second UseTransaction runs inside the one opened by Save. It inserts the header
            // first and then each line in list order.
            var save= UseTransaction((db) =>
            { 
            //插入或更新
                db.Insertable(mesCgsq).ExecuteCommand();
                for (int i = 0; i < mesCgsqDatas.Count; i++)
                {
                    CgsqDetail temp = mesCgsqDatas[i];
                    // ignoreNullColumn leaves every null property out of the INSERT, so unset
                    // fields such as FDemandorgid and Fmodelid are not written as explicit NULLs.
                    db.Insertable(temp).IgnoreColumns(ignoreNullColumn:true,true).ExecuteCommand();
                }
                return 1;
            });
            // The lambda only returns 1; a failed insert shows up as an exception, not as a
            // different value here.
            if (save == 1) //更新成功操作
                return true;
            else
                throw new NotImplementedException("插入或更新失败");
        }
        /// <summary>
        /// 批量保存
        /// </summary>
        /// <param name="CgsqOrder"></param>
        /// <returns></returns>
        public bool SaveList(List<CgsqDto> CgsqOrder)
        {
            // ToList forces Save for every document before All checks them, so one false result
            // does not stop later documents. An exception does stop them, and the documents after
            // it are not saved. An empty list yields true.
            var results = CgsqOrder.Select(Save).ToList();
            return results.All(b => b);
        }
        /// <summary>
        /// 转换Cgsq属性
        /// </summary>
        /// <param name="erpDto"></param>
        /// <returns></returns>
        private Cgsq ConvertErpToCgsq(CgsqDto erpDto)
        {
            var po = erpDto.CgsqMain;
            Cgsq mesCgsq = new Cgsq()
            {
                ERPID = po.ERPID,
                Fbilltypeid = po.Fbilltypeid,
                Fbillno = po.Fbillno,
                Fapplicationdate = po.Fapplicationdate,
                Frequesttype = po.Frequesttype,           
                FGaldetecComboZjmj = po.FGaldetecComboZjmj,
                ApplyingOrganizationId = po.ApplyingOrganizationId,
                Fapplicationdeptid = po.Fapplicationdeptid,
                Fapplicantid = po.Fapplicantid,
                Fcurrencyid = po.Fcurrencyid,
                Facctype = po.Facctype,
                Fdocumentstatus = po.Fdocumentstatus,
                Fnote = po.Fnote,
                Fcreatorid = po.Fcreatorid,
                Fcreatedate = po.Fcreatedate,
                Fapproverid = po.Fapproverid,
                Fapprovedate = po.Fapprovedate,
                Fclosestatus = po.Fclosestatus,
                Fclosedate = po.Fclosedate,
                Fcloserid = po.Fcloserid,
                Fclosereason = po.Fclosereason,
                Fmodifierid = po.Fmodifierid,
                Fmodifydate = po.Fmodifydate,
                Fmanualclose = po.Fmanualclose,
            };
            return mesCgsq;
        }
        
        /// <summary>
        /// 转换CgsqDetail属性
        /// </summary>
        /// <param name="erpDtoList"></param>
        /// <returns></returns>
        private List<CgsqDetail> ConvertErpToCgsqDetail(CgsqDto erpDtoList)
        {
            var list = new List<CgsqDetail>();
            foreach (var detail in erpDtoList.CgsqDT)
            {
                // Id, FDemandorgid and Fmodelid are not assigned here: Id stays 0 for the sequence
                // to fill, and the other two stay null.
                CgsqDetail mesCgsqData = new CgsqDetail()
                {
                    ERPID = detail.ERPID,
                    ERPHID  = detail.ERPHID,
                    LineNumber = detail.LineNumber,
                    FGaldetecTextXsddh = detail.FGaldetecTextXsddh,


                 
                    OwnerOrganizationId = detail.OwnerOrganizationId, 
                    Fmaterialid = detail.Fmaterialid,   
                    Fmaterialmodel = detail.Fmaterialmodel, 
                    Fmaterialname = detail.Fmaterialname,     
                    Funitid= detail.Funitid,           
                    Freqqty= detail.Freqqty,           
                    Fapproveqty= detail.Fapproveqty, 
                    Farrivaldate= detail.Farrivaldate,     
                    Fsuggestpurdate= detail.Fsuggestpurdate,     
                    BuyerOrganizationId =detail.BuyerOrganizationId,
                    Fsuggestsupplierid= detail.Fsuggestsupplierid,  
                    WarehouseId= detail.WarehouseId,             
                    Freqstockunitid= detail.Freqstockunitid,     
                    Freqstockqty= detail.Freqstockqty,         
                    Fpriceunitid= detail.Fpriceunitid,            
                    Fpriceunitqty= detail.Fpriceunitqty,         
                    Fleadtime= detail.Fleadtime,               
                    Fmtono= detail.Fmtono,                         
                    Freqtraceno= detail.Freqtraceno,     
                    Fdemandbillno= detail.Fdemandbillno,         
                    Fdemandbillentryseq=  detail.Fdemandbillentryseq,  
                    Fmrpterminatestatus= detail.Fmrpterminatestatus,   
                    Fterminaterid= detail.Fterminaterid,          
                    Fterminatedate= detail.Fterminatedate,           
        
                    

                };

                list.Add(mesCgsqData);


            }


            return list;
        }
      
    }

}
