/*
 * Imports bill-of-materials records from a DTO into a master table and two detail tables keyed by
 * the master id. Save converts the DTO's Main, DT1 and DT2 parts into fresh entities, then picks a
 * path inside UseTransaction from the DTO's Type. Type "3" goes to UpdateData, which deletes the
 * existing master and its details, while "2" and "4" go to SaveOrUpdateData, which deletes any
 * match and inserts the new rows. An existing master is located by Erpid together with
 * BomUpdateType. SaveList calls Save once per DTO.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service;

public class MesBomMasterManager : Repository<MesBomMaster>
{
    private readonly MesBomDetail1Manager MesBomDetail1Manager = new MesBomDetail1Manager();
    private readonly MesBomDetail2Manager MesBomDetail2Manager = new MesBomDetail2Manager();

    public bool Save(MesBomDto MesBom)
    {
        #region 数据转换
        var mesMesBom= ConvertErpToMesBom(MesBom);
        var mesMesBomDatas1 = ConvertErpToMesBomDetail1(MesBom);
        var mesMesBomDatas2 = ConvertErpToMesBomDetail2(MesBom);
        #endregion

        #region
        // The callback returns 1 on success and 0 when a helper reports false; any other Type
        // throws before 1 is returned, so only a handled Type can yield true.
        int a= UseTransaction( db => 
        {
            switch (MesBom.Type)
            {
                case "3"://更新
                    if (!UpdateData(db, mesMesBom, mesMesBomDatas1, mesMesBomDatas2))
                        return 0;
                    break;
                case "2"://添加 更新
                case "4"://添加 修改
                    if (!SaveOrUpdateData(db,mesMesBom,mesMesBomDatas1,mesMesBomDatas2,MesBom.Type))
                        return 0;
                    break;
                default:
                    throw new NotImplementedException("type没有" + MesBom.Type + "这个类型");
            } return 1;
        });

        return a > 0;
        #endregion
    }

    private bool UpdateData(SqlSugarScope db, MesBomMaster mesMesBom, List<MesBomDetail1> mesMesBomDatas1, List<MesBomDetail2> mesMesBomDatas2)
    {
        #region 先删除主表和子表数据
        var query = db.Queryable<MesBomMaster>().Where(s => s.Erpid == mesMesBom.Erpid);
        // When BomUpdateType is "1", nothing is looked up or deleted and the method returns true.
        // For other values, a null or empty type matches stored rows whose type is null or empty,
        // and otherwise the types must be equal; for example, Erpid 100 with type "2" selects only
        // the master stored with Erpid 100 and type "2".
        if (mesMesBom.BomUpdateType != "1")
        {
            if (string.IsNullOrEmpty(mesMesBom.BomUpdateType))
                query = query.Where(s => string.IsNullOrEmpty(s.BomUpdateType));
            else
                query = query.Where(s => s.BomUpdateType == mesMesBom.BomUpdateType);
            decimal? ID = query.Select(s => s.Id).First();
            // The master is deleted through this repository's own DeleteById rather than through
            // db, while the detail deletes go through db.
            bool isSuccess = DeleteById(ID);

            bool isSuccess1 = db.Deleteable<MesBomDetail1>().Where(s => s.Mid == ID).ExecuteCommand() > 0;
            bool isSuccess2 = true;
            // Detail2 rows are deleted only when the incoming DTO carries DT2 entries, so an empty
            // DT2 leaves existing detail2 rows in place and counts as success.
            if (mesMesBomDatas2.Count>0)
                isSuccess2= db.Deleteable<MesBomDetail2>().Where(s => s.Mid == ID).ExecuteCommand() > 0;
            // The non-short-circuit & combines results that were already computed; if the master
            // or detail1 delete affected zero rows, or a required detail2 delete did, the method
            // throws instead of returning false.
            if (isSuccess & isSuccess1 & isSuccess2) return true;
            else throw new NotImplementedException("更新失败");
        }
        return true;
        #endregion
    }

    private bool SaveOrUpdateData(SqlSugarScope db, MesBomMaster mesMesBom, List<MesBomDetail1> mesMesBomDatas1,
        List<MesBomDetail2> mesMesBomDatas2,string type)
    {
        #region 先删除主表和子表数据
        var query = db.Queryable<MesBomMaster>().Where(s => s.Erpid == mesMesBom.Erpid);
        // Same lookup as in UpdateData, except that no BomUpdateType value skips it.
        if (string.IsNullOrEmpty(mesMesBom.BomUpdateType))
            query = query.Where(s => string.IsNullOrEmpty(s.BomUpdateType));
        else
            query = query.Where(s => s.BomUpdateType == mesMesBom.BomUpdateType);
        decimal? ID = query.Select(s => s.Id).First();
        // With no matching master the deletes are skipped and the data is simply inserted. Each
        // delete is conditional: the master only when the incoming Erpid is set, and each detail
        // table only when the DTO carries rows for it, so an empty DT1 keeps the old detail1 rows
        // under the old id.
        if (ID != null)
        {
            if (mesMesBom.Erpid != null)
                db.Deleteable<MesBomMaster>().Where(s => s.Id == ID).ExecuteCommand();
            if (mesMesBomDatas1.Count > 0)
                db.Deleteable<MesBomDetail1>().Where(s => s.Mid == ID).ExecuteCommand();
            if (mesMesBomDatas2.Count > 0)
                db.Deleteable<MesBomDetail2>().Where(s => s.Mid == ID).ExecuteCommand();
        }
        #endregion

        #region 再添加主表和子表数据
        // This is a second UseTransaction call, made while the one started in Save is still
        // running.
        int i = UseTransaction(db =>
        {
            // The new master's identity, cast to int, becomes the Mid of every detail row; the
            // detail objects are modified in place.
            int id =(int) db.Insertable(mesMesBom).ExecuteReturnIdentity();
            for (int i = 0; i < mesMesBomDatas1.Count; i++)
            {
                MesBomDetail1 mesMesBomDatas1Meige = mesMesBomDatas1[i];
                mesMesBomDatas1Meige.Mid = id;
                // IgnoreColumns(true) leaves null-valued properties out of the insert, so the
                // table's defaults apply to them.
                db.Insertable(mesMesBomDatas1Meige).IgnoreColumns(true).ExecuteCommand();
            }

            for (int i = 0; i < mesMesBomDatas2.Count; i++)
            {
                MesBomDetail2 mesMesBomDatas2Meige = mesMesBomDatas2[i];
                mesMesBomDatas2Meige.Mid = id;
                db.Insertable(mesMesBomDatas2Meige).IgnoreColumns(true).ExecuteCommand();
            }
            return 1;
        });
        // Any result other than 1 from UseTransaction is turned into an exception.
        if (i==1)
            return true;
        else
            throw new NotImplementedException("插入或更新失败");
        #endregion
    }

    public bool SaveList(List<MesBomDto> MesBomOrder)
    {
        // ToList runs Save for every DTO before All checks the results, so one false does not stop
        // later saves. Each Save uses its own transaction, and an exception stops the rest. An
        // empty list returns true.
        List<bool> resultList = MesBomOrder.Select(Save).ToList();
        return resultList.All(b => b);
    }

    /// <summary>
    /// 主表数据转换
    /// </summary>
    /// <param name="erpDto"></param>
    /// <returns></returns>
    private MesBomMaster ConvertErpToMesBom(MesBomDto erpDto)
    {
        var ErpBom = erpDto.Main;
        // Copies the header fields from Main one by one; Id is left unset, so the insert in
        // SaveOrUpdateData assigns the identity.
        MesBomMaster MesBom = new MesBomMaster
        {
            Erpid = ErpBom.Erpid,
            Fbilltype = ErpBom.Fbilltype,
            Fbomcategory = ErpBom.Fbomcategory,
            Fbomuse = ErpBom.Fbomuse,
            Fgroup = ErpBom.Fgroup,
            Fnumber = ErpBom.Fnumber,
            FGaldetecBomBb = ErpBom.FGaldetecBomBb,
            EffectiveDate = ErpBom.EffectiveDate,
            ExpirationDate = ErpBom.ExpirationDate,
            Fmaterialid = ErpBom.Fmaterialid,
            Fitemname = ErpBom.Fitemname,
            Fbaseunitid = ErpBom.Fbaseunitid,
            Fcreatorid = ErpBom.Fcreatorid,
            Fcreatedate = ErpBom.Fcreatedate,
            Fitempproperty = ErpBom.Fitempproperty,
            Fdescription = ErpBom.Fdescription,
            Fmodifierid = ErpBom.Fmodifierid,
            Fmodifydate = ErpBom.Fmodifydate,
            Fapproverid = ErpBom.Fapproverid,
            Fapprovedate = ErpBom.Fapprovedate,
            Fforbidreson = ErpBom.Fforbidreson,
            Fforbidstatus = ErpBom.Fforbidstatus,
            Fforbidderid = ErpBom.Fforbidderid,
            Fforbiddate = ErpBom.Fforbiddate,
            CreateOrganization = ErpBom.CreateOrganization,
            UsingOrganization = ErpBom.UsingOrganization,
            Routing = ErpBom.Routing,
            FGaldetecTextTpgy = ErpBom.FGaldetecTextTpgy,
            BomUpdateType = ErpBom.BomUpdateType
        };
        return MesBom;
    }
    /// <summary>
    /// 物料清单子表1数据转换
    /// </summary>
    /// <param name="erpDtoList"></param>
    /// <returns></returns>
    private List<MesBomDetail1> ConvertErpToMesBomDetail1(MesBomDto erpDtoList)
    {
        List<MesBomDetail1> results = new List<MesBomDetail1>();

        foreach (MesBomDetail1 ErpBom  in erpDtoList.DT1) 
        {
            // Each DT1 item is copied into a new instance; Mid is not copied, so it stays unset
            // until SaveOrUpdateData assigns the new master id.
            MesBomDetail1 MesBom = new MesBomDetail1
            {
                Erpid = ErpBom.Erpid,
                Erphid = ErpBom.Erphid,
                Freplacegroup = ErpBom.Freplacegroup,
                Fscraprate = ErpBom.Fscraprate,
                Fpositionno = ErpBom.Fpositionno,
                Fmaterialidchild = ErpBom.Fmaterialidchild,
                Fnumerator = ErpBom.Fnumerator,
                Fdenominator = ErpBom.Fdenominator,
                Fchilditemname = ErpBom.Fchilditemname,
                Fchilditemproperty = ErpBom.Fchilditemproperty,
                Fsupplytype = ErpBom.Fsupplytype,
                Fmaterialtype = ErpBom.Fmaterialtype,
                FGaldetecBzds1 = ErpBom.FGaldetecBzds1,
                Fchildunitid = ErpBom.Fchildunitid,
                Fdosagetype = ErpBom.Fdosagetype,
                Fbomid = ErpBom.Fbomid,
                Fmemo = ErpBom.Fmemo,
                Fstockid = ErpBom.Fstockid,
                Fisskip = ErpBom.Fisskip,
                Fismulcsd = ErpBom.Fismulcsd,
                Feffectdate = ErpBom.Feffectdate,
                Fexpiredate = ErpBom.Fexpiredate,
                Fissuetype = ErpBom.Fissuetype,
                Fnetdemandrate = ErpBom.Fnetdemandrate,
                FGaldetecTextTpgyZ = ErpBom.FGaldetecTextTpgyZ,
                Fbackflushtype = ErpBom.Fbackflushtype,
                Fovercontrolmode = ErpBom.Fovercontrolmode,
                Fbpminissueqty = ErpBom.Fbpminissueqty,
                Fisminissueqty = ErpBom.Fisminissueqty,
                Fisgetscrap = ErpBom.Fisgetscrap,
                Foptqueue = ErpBom.Foptqueue,
                Foperid = ErpBom.Foperid,
                Fprocessid = ErpBom.Fprocessid,
                FGaldetecJjds1 =ErpBom.FGaldetecJjds1
                
            };
            results.Add(MesBom);
        }
        return results;
    }

    /// <summary>
    /// 需求用量系数子表 数据转换
    /// </summary>
    /// <param name="erpDtoList"></param>
    /// <returns></returns>
    private List<MesBomDetail2> ConvertErpToMesBomDetail2(MesBomDto erpDtoList)
    {
        List<MesBomDetail2> results = new List<MesBomDetail2>();

        foreach(MesBomDetail2 ErpBom in erpDtoList.DT2)
        {
            // DT2 items are copied the same way, again without Mid; a null DT2 would make the
            // foreach throw.
            MesBomDetail2 MesBom = new MesBomDetail2
            {
                Erpid = ErpBom.Erpid,
                Erphid = ErpBom.Erphid,
                Fstartqty = ErpBom.Fstartqty,
                Fendqty = ErpBom.Fendqty,
                Funitidlot = ErpBom.Funitidlot,
                Ffixscrapqtylot = ErpBom.Ffixscrapqtylot,
                Fscrapratelot = ErpBom.Fscrapratelot,
                Fnumeratorlot = ErpBom.Fnumeratorlot,
                Fdenominatorlot = ErpBom.Fdenominatorlot,
                Fmaterialidlotbased = ErpBom.Fmaterialidlotbased,
                LineNumber = ErpBom.LineNumber,
            };
            results.Add(MesBom);
        }
        return results;
    }


}
