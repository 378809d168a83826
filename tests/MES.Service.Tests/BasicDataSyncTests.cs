using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.service.BasicData;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area A: basic data synced from the ERP (J01-J13).</summary>
public class BasicDataSyncTests
{
    private static ErpDepartment Department(string id, string type, string name = "Assembly") => new()
    {
        Id = id, Type = type, FNumber = "D" + id, FName = name, FForbidStatus = "A", FParentID = "0", FCreateOrgId = "1", FUseOrgId = "1"
    };

    [Fact]
    public void J01_DepartmentIsInsertedDisabledUpdatedAndDeleted()
    {
        var manager = new SysDepartmentManager();
        Assert.True(manager.Save(Department("101001", "2")));
        Assert.Equal("Assembly", manager.GetById(101001m).Departmentname);

        Assert.True(manager.Save(Department("101001", "1")));
        Assert.Equal("B", manager.GetById(101001m).Depextr4);

        Assert.True(manager.Save(Department("101001", "4", "Final assembly")));
        Assert.Equal("Final assembly", manager.GetById(101001m).Departmentname);

        Assert.True(manager.Save(Department("101001", "3")));
        Assert.Null(manager.GetById(101001m));
    }

    [Fact]
    public void J01_UnknownTypeOrMissingDepartmentIsRefused()
    {
        var manager = new SysDepartmentManager();
        Assert.Throws<ArgumentNullException>(() => manager.Save(Department("101002", "9")));
        Assert.Throws<NotImplementedException>(() => manager.Save(Department("101003", "3")));
        Assert.Throws<NotImplementedException>(() => manager.Save(Department("101003", "0")));
    }

    [Fact]
    public void J01_FailingGroupRollsBackTheWholeList()
    {
        var manager = new SysDepartmentManager();
        Assert.Throws<NotImplementedException>(() => manager.SaveList(new List<ErpDepartment> { Department("101004", "2"), Department("101005", "3") }));
        Assert.Null(manager.GetById(101004m));

        Assert.True(manager.SaveList(new List<ErpDepartment> { Department("101004", "2"), Department("101006", "4") }));
        Assert.NotNull(manager.GetById(101004m));
        Assert.NotNull(manager.GetById(101006m));
    }
}
