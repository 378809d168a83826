using Hosts;
using Newtonsoft.Json.Linq;
using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.service;
using MES.Service.service.Warehouse;
using MES.Service.util;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area D: ERP stock snapshots and the MES-to-ERP push queue (J27-J30).</summary>
public class ErpPushTests
{
    [Fact]
    public void J29_FailedPushIsQueuedListedAndReset()
    {
        var manager = new MessageCenterManager();
        var id = manager.save(new MessageCenter { TableName = "J29", Title = "J29 push", Data = "x=1", Result = 0, Status = 1, Seq = 1, DealWith = 1 });
        Assert.True(id > 0);

        Assert.Contains(manager.GetPushFailedPage(new MessageCenter()), m => m.Id == id);
        Assert.DoesNotContain(manager.GetPushFailedPage(new MessageCenter { isShow = 1 }), m => m.Id == id);

        Assert.Equal(1, manager.ResetUpdate(new MessageCenter { Id = id, Data = "x=2", Result = 1, Status = 1, DealWith = 0, UpdateBy = "tester" }));
        var reset = manager.GetById(id);
        Assert.Equal("x=2", reset.Data);
        Assert.Equal("tester", reset.UpdateBy);
        Assert.DoesNotContain(manager.GetPushFailedPage(new MessageCenter()), m => m.Id == id);
    }

    [Fact]
    public void J30_FailedReturnMessageIsRebuiltAndResentToTheErp()
    {
        using var erp = new ErpGateway(OutsideServicesTests.FreePort());
        var url = AppsettingsUtility.Settings.ProductionErpUrl;
        AppsettingsUtility.Settings.ProductionErpUrl = erp.Url + "/erp";
        try
        {
            WarehouseInTests.SeedReceipt(300001, "CGRK-J30", true);
            TestDatabase.Seed(new MesInvItemInCItems
            {
                Id = 300004, ItemInId = 300001, BillNo = "CGRK-J30", ItemNo = "MCGRK-J30", Factory = "1000", Company = "1000",
                WorkNo = "POCGRK-J30", EbelnLineNo = 1, CbillNo = "ARNCGRK-J30", DepotCode = "W30", Quantity = 3
            });
            var query = new WarehouseQuery { id = 300001, billNo = "CGRK-J30", Type = "A", userName = "U30" };
            var queued = new MesInvItemInCDetailsManager().SaveMessageCenter(query);
            queued.UpdateBy = "U30";

            Assert.StartsWith("重推成功：", new GetErpParametersServer().Resend(queued));
            var form = Assert.Single(erp.Received);
            Assert.Equal(("CGRK", "300001", "create"), (form["taskname"], form["mesid"], form["optype"]));
            Assert.Equal(2, JObject.Parse(form["datajson"])["cgrkentry"].Count());
            var stored = new MessageCenterManager().GetById(queued.Id);
            Assert.Equal(((short)1, (short)1), (stored.Result.Value, stored.DealWith.Value));
            Assert.Equal("U30", stored.UpdateBy);

            var transfer = new MessageCenter { Id = queued.Id + 100000, TableName = "MES_INV_ITEM_MOVES_A", PageName = "x?id=1", Seq = 1 };
            Assert.Equal("无法识别TableName类型", Assert.Throws<Exception>(() => new GetErpParametersServer().Resend(transfer)).Message);
        }
        finally
        {
            AppsettingsUtility.Settings.ProductionErpUrl = url;
        }
    }
}
