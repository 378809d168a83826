/*
 * Reads detail rows of MesInvItemArnDetail and turns a failed inspection into a new Purdka bill
 * with its Purdkb rows. GetDetails lists one header's detail lines with item and unit data, and
 * GetMaterial builds the Material rows a caller passes, one at a time, to SetMaterial. SetMaterial
 * works inside a single UseTransaction call. It marks the matching detail lines and loads the
 * inspection record. It then inserts a header built by GetPurdka and detail rows built by
 * InsertPurdkbs, and flags the inspection rows that share its release number. The summed count of
 * affected rows decides success.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.Warehouse;

public class MesInvItemArnDetailManager : Repository<MesInvItemArnDetail>
{
    /// <summary>
    /// Returns every detail line whose Mid equals query.id. Both joins are left joins, so a line
    /// with no matching item still comes back, with null itemModel, itemName and Fname. The unit
    /// join compares the item's string Fpurchaseunitid with the unit Id turned into a string,
    /// within the same factory and company.
    /// </summary>
    public List<MesInvItemArnDetail> GetDetails(WarehouseQuery query)
    {
        return Db.Queryable<MesInvItemArnDetail, MesItems, MesUnit>((c, t, u) => new object[]
        {
            JoinType.Left, c.ItemNo == t.ItemNo && c.Company == t.Company && c.Factory == t.Factory, JoinType.Left,
            t.Fpurchaseunitid == u.Id.ToString() && t.Factory == u.Factory && t.Company == u.Company
        }).Where((c, t, u) => c.Mid == query.id)
            .Select((c, t, u) => new MesInvItemArnDetail
            {
                CheckRes = c.CheckRes,
                itemModel = t.ItemModel,
                itemName = t.ItemName,
                UrgentFlag = c.UrgentFlag,
                Memo = c.Memo,
                Quantity = c.Quantity,
                SubQty = c.SubQty,
                CheckStates = c.CheckStates,
                WorkLine = c.WorkLine,
                IsdepsIn = c.IsdepsIn,
                OkRkqty = c.OkRkqty,
                Fname = u.Fname,
                EbelnQty = c.EbelnQty,
                ItemNo = c.ItemNo,
                Id = c.Id,
                Ebeln = c.Ebeln
            }).ToList();
    }

    /// <summary>
    /// All joins are inner, so a listed detail id yields a row only when its inspection row, its
    /// header, its item, its unit and a detect-detail row on the same ReleaseNo all exist. The
    /// header is the one whose BillNo equals the lot number. The two literal filters must also
    /// match. A lot matched by several detect-detail rows appears once for each of them. Mid
    /// carries the header Id that SetMaterial uses to find detail lines.
    /// </summary>
    public List<Material> GetMaterial(WarehouseQuery query)
    {
        return Db.Queryable<MesQaItemsDetect01, MesInvItemArn, MesInvItemArnDetail, MesItems, MesUnit,
                MesQaItemsDetectDetail5>((a, d, b, c, t, z) => new object[]
                {
                    JoinType.Inner, a.LotNo == d.BillNo, JoinType.Inner, d.Id == b.Mid && a.ItemNo == b.ItemNo,
                    JoinType.Inner, a.ItemNo == c.ItemNo && a.Company == c.Company && a.Factory == c.Factory,
                    JoinType.Inner, c.Fpurchaseunitid == t.Id.ToString(), JoinType.Inner,z.ReleaseNo == a.ReleaseNo
                }).Where((a, d, b, c, t,z) => a.FngHandle == "退货" &&z.FcheckResu=="不合格"
                                               && query.ItemArnDetailIds.Contains(b.Id))
            .Select((a, d, b, c, t) => new Material
            {
                FmrMode = a.Fmrmode,
                FngDesc = a.FngDesc,
                FsrcEntryId = b.Id,
                FrmRealQty = b.Quantity,
                FmaterialId = a.ItemNo,
                FstockId = d.DepotsCode,
                Funit = t.Fnumber,
                FmesEntryId = a.Id,
                Mid = d.Id
            }).ToList();
    }

    /// <summary>
    /// FmesEntryId picks the inspection row, and Mid with FmaterialId pick the detail lines. The
    /// method returns true or throws, and never returns false.
    /// </summary>
    public bool SetMaterial(Material material)
    {
        // The threshold of 4 expects at least one row from each step. For example, 1 detail line +
        // 1 header + 1 from InsertPurdkbs + 1 inspection row gives 4 and passes. With no matching
        // detail line and a single inspection row, the total is 3 and the call throws.
        var isPush = UseTransaction(db =>
        {
            // Marks every detail line of this header and item, not only FsrcEntryId. The number of
            // rows changed starts the running total.
            var number = db.Updateable<MesInvItemArnDetail>().SetColumns(s => s.CheckRes == "不合格")
                .SetColumns(s => s.CheckStates == "退货")
                .SetColumns(s => s.Ischeck == 1)
                .Where(
                    s => s.Mid == material.Mid && s.ItemNo == material.FmaterialId)
                .ExecuteCommand();
            var qaItemsDetect01 =
                db.Queryable<MesQaItemsDetect01>().Where(a => a.Id == material.FmesEntryId).Single();
            // Throwing here rolls back the detail rows already updated in this transaction.
            if (qaItemsDetect01 == null) throw new NotImplementedException("推送失败，Mes方面出现问题");
            var suppName = db.Queryable<MesSupplier>().Where(b => b.SuppNo == qaItemsDetect01.SuppNo)
                .Select(b => b.SuppName)
                .First();
            //采购检验直接生成采购退货入库单
            var ckid = db.Ado.GetString("SELECT f_getseqnextvalue('mes_inv_item_ins') FROM DUAL");
            var billNo = db.Ado.GetString("SELECT getbillcode1('1000', '1000', 'INV_IN_BACK') FROM DUAL");
            var purdka = GetPurdka(ckid, billNo, qaItemsDetect01, suppName);
            number += db.Insertable(purdka).ExecuteCommand();
            number += InsertPurdkbs(db, qaItemsDetect01, billNo);
            // Every inspection row sharing the release number is updated, not just FmesEntryId,
            // and each one adds to number.
            number += db.Updateable<MesQaItemsDetect01>().SetColumns(c => c.Modify1Flag == 1 * 1)
                .SetColumns(c => c.Modify1By == material.UserName).SetColumns(c => c.Modify1Date == DateTime.Now)
                .SetColumns(c => c.FngHandle == "退货")
                .Where(c => c.ReleaseNo == qaItemsDetect01.ReleaseNo).ExecuteCommand();
            return number;
        }) >= 4;
        if (!isPush)
        {
            throw new NotImplementedException("推送失败，Mes方面出现问题");
        }

        return isPush;
    }

    /// <summary>
    /// Copies the Purdhb rows whose Dhb001 equals the lot number and whose Dhb003 equals the item
    /// into new Purdkb rows under billNo. Each row draws its own sequence value for its Id, Dkb008
    /// is set to zero and Dkb013 repeats Dhb002.
    /// </summary>
    private int InsertPurdkbs(SqlSugarScope db, MesQaItemsDetect01 mesQaItemsDetect01, string billNo)
    {
        var purdhbs = db.Queryable<Purdhb>()
            .Where(c => c.Dhb001 == mesQaItemsDetect01.LotNo && c.Dhb003 == mesQaItemsDetect01.ItemNo)
            .Select(c => new Purdhb
            {
                Dhb002 = c.Dhb002,
                Dhb003 = c.Dhb003,
                Dhb006 = c.Dhb006,
                Dhb007 = c.Dhb007,
                Dhb017 = c.Dhb017,
                Dhb018 = c.Dhb018,
                Dhb001 = c.Dhb001,
                Dhb042 = c.Dhb042
            }).ToList();
        var purdkbs = new List<Purdkb>();
        purdhbs.ForEach((Purdhb s) =>
        {
            var cidt = db.Ado.GetString("SELECT f_getseqnextvalue('MES_INV_ITEM_IN_C_DETAILS') FROM DUAL");
            Purdkb purdkb = new()
            {
                Id = Convert.ToDecimal(cidt),
                Dkb001 = billNo,
                Dkb002 = s.Dhb002,
                Dkb003 = s.Dhb003,
                Dkb006 = s.Dhb006,
                Dkb007 = s.Dhb006,
                Dkb008 = 0,
                Dkb009 = s.Dhb007,
                Dkb010 = s.Dhb017,
                Dkb011 = s.Dhb018,
                Dkb012 = s.Dhb001,
                Dkb013 = s.Dhb002,
                Dkb016 = s.Dhb042
            };
            purdkbs.Add(purdkb);
        });

        var number = db.Insertable(purdkbs).ExecuteCommand();
        // Returns 1 only when every source row was inserted, so SetMaterial counts the whole batch
        // as one step. For example, 3 source rows and 3 inserted gives 1, while 2 inserted gives
        // 0.
        return number == purdhbs.Count ? 1 : 0;
    }

    private readonly PurdhbManager purdhbManager = new();
    private readonly PurdkaManager purdkaManager = new();
    private readonly PurdkbManager purdkbManager = new();

    private readonly MesQaItemsDetect01Manager rohInDataManager = new();

    /// <summary>
    /// Builds the header in memory only, and the caller inserts it. Dka003 and Dka004 both get
    /// today's date as yyyy-MM-dd text, and the creator is the inspection row's LastupdateBy.
    /// </summary>
    private static Purdka GetPurdka(string CIdt, string billNo, MesQaItemsDetect01 mesQaItemsDetect01, string suppName)
    {
        var date = DateTime.Now.ToString("yyyy-MM-dd");
        Purdka purdka = new()
        {
            Id = Convert.ToDecimal(CIdt),
            Dka001 = billNo,
            Dka002 = "采购退货",
            Dka003 = date,
            Dka004 = date,
            Dka005 = mesQaItemsDetect01.SuppNo,
            Dka006 = suppName,
            Dka010 = "1",
            Dka013 = 0,
            Createuser = mesQaItemsDetect01.LastupdateBy
        };
        return purdka;
    }
}
