/*
 * Looks up storage sections by their scanned section code and moves an inventory barcode to a new
 * section. Each method queries sections joined to depots. It throws an exception with a Chinese
 * message when the code is empty or no row matches. ScanEditBarcode also checks the barcode's
 * stock row before updating it inside a transaction.
 */
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Linq;

namespace MES.Service.service.Warehouse
{
    public class MesDepotSectionsManager : Repository<Modes.MesDepotSections>
    {
        /// <summary>
        /// Returns only the section name. A null result becomes an exception naming the scanned
        /// code, so callers never receive null.
        /// </summary>
        public string GetSectionName(Dto.service.WarehouseQuery query)
        {
            string sectionName = Db.Queryable<Modes.MesDepotSections, Modes.MesDepots>((a, b) => a.DepotId == b.DepotId).Where((a, b) => a.DepotSectionCode == query.sectionCode).Select((a, b) => a.DepotSectionName).Single();
            if (sectionName == null) throw new Exception($"库位编码 {query.sectionCode} 不存在，请确认！");
            return sectionName;
        }

        /// <summary>
        /// Returns a partially filled section object holding the section name plus the code and
        /// name of its owning depot, taken from the joined depot row.
        /// </summary>
        public Modes.MesDepotSections ScanInDepotSectionsName(Dto.service.WarehouseQuery query)
        {
            if (string.IsNullOrEmpty(query.sectionCode)) throw new Exception("请扫库位条码!");
            // First takes the first matching row if several sections share a code. Only the three
            // projected fields are set on the result.
            Modes.MesDepotSections mesDepotSections = Db.Queryable<Modes.MesDepotSections, Modes.MesDepots>((a, b) => a.DepotId == b.DepotId ).Where((a, b) => a.DepotSectionCode == query.sectionCode).Select((a, b) => new Modes.MesDepotSections { DepotSectionName = a.DepotSectionName,DepotCode = b.DepotCode,DepotName = b.DepotName }).First();
            if (mesDepotSections == null) throw new Exception($"库位编码{query.sectionCode} 不存在，请确认!");
            return mesDepotSections;
        }

        /// <summary>
        /// Moves a stock barcode to the scanned section. The move is allowed only when the
        /// barcode's current depot equals the depot that owns the section. For example, a barcode
        /// stocked in depot D1 scanned against a section of depot D2 is rejected.
        /// </summary>
        public Modes.MesInvItemStocks ScanEditBarcode(Dto.service.WarehouseQuery entity)
        {
            if (string.IsNullOrEmpty(entity.sectionCode)) throw new Exception("请扫库位条码!");
            //根据库位条码查询库位仓库
            Modes.MesDepotSections mesDepotSections = Db.Queryable<Modes.MesDepotSections, Modes.MesDepots>((a, b) => a.Zuid.ToString() == b.Zuid).Where((a, b) => a.DepotSectionCode == entity.sectionCode).Select((a, b) => new Modes.MesDepotSections { DepotCode = b.DepotCode }).First();
            // The depot code found here is what the barcode's stock depot is compared against
            // below.
            if (mesDepotSections == null) throw new Exception($"库位编码{entity.sectionCode} 不存在，请确认！");
            //根据条码查询条码目前所在仓库
            var locatMesInvItemStocks = MesDepotSectionsManager.Db.Queryable<Modes.MesInvItemStocks>().Where(s => s.ItemBarcode == entity.barcode).First();
            if (locatMesInvItemStocks == null) throw new Exception("条码在仓库中不存在，请核对！");
            //如果条码所在仓库与库位所在仓库不同，抛出异常
            if (locatMesInvItemStocks.DepotsCode != mesDepotSections.DepotCode) throw new Exception($"条码原仓库：{locatMesInvItemStocks.DepotsCode} 与目标仓库：{mesDepotSections.DepotCode} 不一致，库位变更失败！");
        
            // Because the check above guarantees the depots match, the depot column is rewritten
            // with its existing value and only the section code actually changes. Every stock row
            // with this barcode is updated.
            UseTransaction(db =>
            {
                return
                db.Updateable<Modes.MesInvItemStocks>()
                .SetColumns(s => s.DepotsCode == mesDepotSections.DepotCode)
                .SetColumns(s => s.DepotSectionsCode == entity.sectionCode)
                .Where(s => s.ItemBarcode == entity.barcode)
                .ExecuteCommand();
            });

            // This object was read before the update, so it still carries the previous section
            // code.
            return locatMesInvItemStocks;
        }
    }
}
