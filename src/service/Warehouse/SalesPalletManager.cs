/*
 * Serves sales pallet queries and turns selected pallets into an outbound request.
 * GetSalesPalletPage pages pallet headers joined with delivery notice, item, unit, user and depot
 * data, and GetSalesPalletDetail lists one pallet's lines by Mid. CreateSalesOrderShipping calls
 * GetSalesPalletDetail for each pallet ID, collects the distinct stack codes, confirms that stock
 * with a positive quantity exists for them, and hands the codes to
 * MesInvItemStocksManager.CreateReturnMaterialRequest.
 */
using MES.Service.Dto.webApi;
using MES.Service.DB;
using MES.Service.Modes;

namespace MES.Service.service.Warehouse;

public partial class SalesPalletManager: Repository<SalesPallet>
{
    /// <summary>
    /// 分页查询销售托盘数据
    /// </summary>
    /// <param name="request">查询条件</param>
    /// <returns>分页结果</returns>
    public (List<SalesPalletQueryDto> Items, int Total) GetSalesPalletPage(SalesPalletSearchDto request)
    {
        // Several keys are compared through ToString() because the detail table holds material,
        // unit and warehouse IDs as text. These are left joins, so a pallet matching two detail
        // lines appears twice, and a row with no match keeps its joined columns null.
        var query = Db.Queryable<SalesPallet>()
            .LeftJoin<SalesDeliveryNotice>((z, a) => a.BillNo == z.BillNo) // 销售出库通知表主表用BillNo关联
            .LeftJoin<SalesDeliveryNoticeDetail>((z, a, b) => a.ErpId == b.ErpHeadId && z.ItemId.ToString() == b.MaterialId) // 销售出库通知表明细表用ErpId和MaterialId关联
            .LeftJoin<MesItems>((z, a, b, s) => s.Id.ToString() == b.MaterialId) // 关联物料表(通过二级表的MaterialId)
            .LeftJoin<MesUnit>((z, a, b, s, u) => u.Id.ToString() == b.SalesUnitId) // 关联计量单位表
            .LeftJoin<SysUser>((z, a, b, s, u, su) => su.Fcode == z.CheckUser) // 关联销售托盘表的CheckUser和系统用户表用户编码
            .LeftJoin<MesDepots>((z, a, b, s, u, su, d) => d.DepotId.ToString() == b.WareHouse) // 根据明细表的仓库ID关联仓库表
            .Where((z, a, b, s, u, su, d) => z.SalesQuantity>0) // 添加默认条件：销售托盘表数量必须大于0
            .WhereIF(!string.IsNullOrEmpty(request.BillNo), (z, a, b, s, u, su, d) => z.BillNo.Contains(request.BillNo)) // 根据订单号查询
            .WhereIF(!string.IsNullOrEmpty(request.ItemNo), (z, a, b, s, u, su, d) => s.ItemNo.Contains(request.ItemNo))
            .WhereIF(!string.IsNullOrEmpty(request.ItemName), (z, a, b, s, u, su, d) => s.ItemName.Contains(request.ItemName))
            .WhereIF(request.Status.HasValue, (z, a, b, s, u, su, d) => z.Status == request.Status);

        // Wyj concatenates the notice bill number with the item ID, so SO001 and 42 give SO00142.
        var result = query
            .Select((z, a, b, s, u, su, d) => new SalesPalletQueryDto
            {
                Id = z.Id,
                Status = z.Status,
                CheckDate = z.CheckDate,
                CheckUser = su.Fname, // 使用用户真实姓名
                BillNo = z.BillNo,
                ItemNo = s.ItemNo,
                ItemName = s.ItemName,
                ItemModel = s.ItemModel,
                UnitName = u.Fname,
                Xsdd = b.SalesQuantity,
                Yb = z.SalesQuantity,
                Wyj = a.BillNo + s.Id.ToString()
            });

        int total = 0;
        // ToPageList fills total through ref with the count of all matching rows, while items
        // holds only the requested page.
        var items = result.ToPageList(request.PageIndex, request.Limit, ref total);
        return (items, total);
    }

    /// <summary>
    /// 查询销售托盘明细
    /// </summary>
    /// <param name="request">Mid 为销售托盘ID</param>
    /// <returns>托盘明细</returns>
    public List<SalesPalletDetailQueryDto> GetSalesPalletDetail(SalesPalletDetailQueryDto request)
    {
        // The item join only adds item number, name and model; a line with no item keeps them null.
        return Db.Queryable<SalesPalletDetail>()
            .LeftJoin<MesItems>((z, s) => s.Id == z.ItemId)
            .Where((z, s) => z.Mid == request.Mid)
            .Select((z, s) => new SalesPalletDetailQueryDto
            {
                Id = z.Id,
                Mid = z.Mid,
                BillNo = z.BillNo,
                Stackcode = z.Stackcode,
                Qty = z.Qty,
                ItemNo = s.ItemNo,
                ItemName = s.ItemName,
                ItemModel = s.ItemModel
            })
            .ToList();
    }

  public int CreateSalesOrderShipping(CreateSalesOrderShippingRequestDto request)

{

    // 根据托盘ID获取销售托盘明细数据

    if (request.PalletIds == null || !request.PalletIds.Any())

    {

        throw new Exception("销售托盘ID列表不能为空");

    }

    

    // 获取托盘明细数据

    var palletDetails = new List<SalesPalletDetailQueryDto>();

    // Runs one detail query per pallet ID; a duplicate ID adds its lines twice, which the later
    // Distinct on stack codes absorbs.
    foreach (var palletId in request.PalletIds)

    {

        var salesPalletRequest = new SalesPalletDetailQueryDto { Mid = palletId };

        var details = GetSalesPalletDetail(salesPalletRequest);

        

        palletDetails.AddRange(details);

    }

    

    if (!palletDetails.Any())

    {

        throw new Exception("未找到销售托盘明细数据");

    }

    

    // 提取栈板码列表

    var stackCodes = palletDetails

        .Where(d => !string.IsNullOrEmpty(d.Stackcode))

        .Select(d => d.Stackcode)

        .Distinct()

        .ToList();

    

    // Lines with a null or empty stack code are dropped, so pallets whose lines all lack one end
    // here.
    if (!stackCodes.Any())

    {

        throw new Exception("未找到有效的栈板码");

    }

    

    // 根据栈板码查询实际库存明细

    var stockDetails = Db.Queryable<MesInvItemStocks>()

                         .Where(s => stackCodes.Contains(s.StackCode) && s.Quantity > 0)

                         .ToList();

    

    // The stock rows serve only this existence check; the request below is built from the stack
    // codes alone.
    if (!stockDetails.Any())

    {

        throw new Exception("未找到对应的库存数据");

    }

    

    // 创建退料申请（用于销售出库）

    var salesShippingManager = new MesInvItemStocksManager(); // 使用库存管理器的方法

    var shippingRequest = new ItemStockQueryDto

    {

        UserCode = request.UserCode,

        Station = request.Station,

        ItemBarcodes = stackCodes // 传入栈板码列表

    };

    

    // 创建退料申请

    salesShippingManager.CreateReturnMaterialRequest(shippingRequest);

    

    // 返回成功创建的记录数

    var count = stackCodes.Count;

    // Counts distinct stack codes, not pallets or lines: two pallets with stack codes A, A and B
    // return 2.
    return count;

}
}
