using MES.Service.Dto.service;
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
}
