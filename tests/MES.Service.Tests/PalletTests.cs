using MES.Service.Dto.service;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.service.Warehouse;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area H: SN, box and pallet binding; WMS and AS/RS (J46-J54).</summary>
public class PalletTests
{
    [Fact]
    public void J52_CompletionStoresLocationAndErrorStoresMessage()
    {
        TestDatabase.Seed(new XbRackingTaskSyxtLog { Id = 520001, TaskCode = "T52-1", PalletCode = "P52-1" });
        var manager = new XbRackingTaskSyxtLogManager();
        Assert.True(manager.ValidateTaskExists(new TaskCompleteReportDto { TaskCode = "T52-1" }));

        var done = manager.TaskCompleteReport(new TaskCompleteReportDto { TaskCode = "T52-1", PalletCode = "P52-1", LocCode = "180503" });
        Assert.Equal("200", done.Code);
        var task = manager.GetById(520001m);
        Assert.Equal(("180503", "18排5层3列", "200", "任务完成"), (task.LocCode, task.LocCodeChinese, task.Code, task.CodeMessage));

        var error = manager.TaskErrorReport(new TaskErrorReportDto { TaskCode = "T52-1", PalletCode = "P52-1", ErrorMessage = "货位已占用" });
        Assert.Equal("200", error.Code);
        task = manager.GetById(520001m);
        Assert.Equal(("500", "货位已占用", "货位已占用"), (task.Code, task.JsonMessage, task.CodeMessage));
    }

    [Fact]
    public void J52_UnknownTaskOtherPalletOrBadLocationIsRefused()
    {
        TestDatabase.Seed(new XbRackingTaskSyxtLog { Id = 520011, TaskCode = "T52-2", PalletCode = "P52-2" });
        var manager = new XbRackingTaskSyxtLogManager();
        Assert.False(manager.ValidateTaskExists(new TaskCompleteReportDto { TaskCode = "T52-NONE" }));

        Assert.Equal("任务号[T52-NONE]不存在", manager.TaskCompleteReport(new TaskCompleteReportDto { TaskCode = "T52-NONE", PalletCode = "P52-2" }).CodeMessage);
        Assert.Equal("托盘编码不匹配，期望[P52-2]，实际[P52-X]", manager.TaskErrorReport(new TaskErrorReportDto { TaskCode = "T52-2", PalletCode = "P52-X", ErrorMessage = "x" }).CodeMessage);
        Assert.Equal("库位编码格式错误，应为6位数字", manager.TaskCompleteReport(new TaskCompleteReportDto { TaskCode = "T52-2", PalletCode = "P52-2", LocCode = "18050A" }).CodeMessage);
        var noMessage = manager.TaskErrorReport(new TaskErrorReportDto { TaskCode = "T52-2", PalletCode = "P52-2" });
        Assert.Equal(("500", "错误信息不能为空"), (noMessage.Code, noMessage.CodeMessage));
        Assert.Null(manager.GetById(520011m).Code);
    }

    [Fact]
    public void J53_SalesPalletsArePagedWithNoticeLineItemAndUser()
    {
        TestDatabase.Seed(new MesItems { Id = 530001, ItemNo = "I-J53", ItemName = "Charger", ItemModel = "CH-5V", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesUnit { Id = 530001, Fname = "SET" });
        TestDatabase.Seed(new SysUser { Fid = "530001", Fcode = "U53", Fname = "Checker 53" });
        TestDatabase.Seed(new MesDepots { DepotId = 530001, DepotCode = "W53", DepotName = "Finished goods" });
        TestDatabase.Seed(new SalesDeliveryNotice { Id = 530001, BillNo = "FH-J53", ErpId = "530001" });
        TestDatabase.Seed(new SalesDeliveryNoticeDetail { Id = 530001, ErpHeadId = "530001", MaterialId = "530001", SalesUnitId = "530001", SalesQuantity = 8, WareHouse = "530001" });
        TestDatabase.Seed(new SalesPallet { Id = 530001, BillNo = "FH-J53", ItemId = 530001, SalesQuantity = 6, CheckUser = "U53", Status = 1 },
            new SalesPallet { Id = 530002, BillNo = "FH-J53", ItemId = 530001, SalesQuantity = 0, Status = 1 });

        var (items, total) = new SalesPalletManager().GetSalesPalletPage(new SalesPalletSearchDto { BillNo = "FH-J53", PageIndex = 1, Limit = 10 });
        Assert.Equal(1, total);
        var pallet = Assert.Single(items);
        Assert.Equal(("I-J53", "Charger", "SET", "Checker 53"), (pallet.ItemNo, pallet.ItemName, pallet.UnitName, pallet.CheckUser));
        Assert.Equal((8m, 6m, "FH-J53530001"), (pallet.Xsdd.Value, pallet.Yb.Value, pallet.Wyj));
    }

    [Fact]
    public void J54_ShippingCountsTheStackCodesOfThePalletsInStock()
    {
        TestDatabase.Seed(new MesItems { Id = 540001, ItemNo = "I-J54", ItemName = "Adapter", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new SalesPalletDetail { Id = 540001, Mid = 540001, BillNo = "FH-J54", ItemId = 540001, Stackcode = "STK-J54-1", Qty = 4 },
            new SalesPalletDetail { Id = 540002, Mid = 540001, BillNo = "FH-J54", ItemId = 540001, Stackcode = "STK-J54-2", Qty = 4 },
            new SalesPalletDetail { Id = 540003, Mid = 540002, BillNo = "FH-J54", ItemId = 540001, Stackcode = "STK-J54-2", Qty = 2 },
            new SalesPalletDetail { Id = 540004, Mid = 540003, BillNo = "FH-J54", ItemId = 540001, Stackcode = "STK-J54-3", Qty = 1 });
        TestDatabase.Seed(new MesInvItemStocks { Id = 540001, ItemBarcode = "B-J54-1", StackCode = "STK-J54-1", Quantity = 4 },
            new MesInvItemStocks { Id = 540002, ItemBarcode = "B-J54-2", StackCode = "STK-J54-2", Quantity = 6 });
        var manager = new SalesPalletManager();

        var details = manager.GetSalesPalletDetail(new SalesPalletDetailQueryDto { Mid = 540001 });
        Assert.Equal(new[] { "STK-J54-1", "STK-J54-2" }, details.Select(d => d.Stackcode).OrderBy(c => c));
        Assert.All(details, d => Assert.Equal("I-J54", d.ItemNo));

        Assert.Equal(2, manager.CreateSalesOrderShipping(new CreateSalesOrderShippingRequestDto { UserCode = "U54", PalletIds = new List<decimal> { 540001, 540002 } }));
        Assert.Equal("未找到对应的库存数据", Assert.Throws<Exception>(() => manager.CreateSalesOrderShipping(new CreateSalesOrderShippingRequestDto { PalletIds = new List<decimal> { 540003 } })).Message);
    }
}
