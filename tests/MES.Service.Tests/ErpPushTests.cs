using MES.Service.Modes;
using MES.Service.service;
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
}
