using MES.Service.Dto.service;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.service;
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

    [Fact]
    public void J06_WorkCentreIsInsertedUpdatedAndDeleted()
    {
        var manager = new MesWorkShopManager();
        ErpWorkShopCenters Centre(string type, string name) => new() { FNumber = "WC-J06", FName = name, FDept = "D06", Type = type };

        Assert.True(manager.Save(Centre("2", "Assembly")));
        var stored = manager.GetById("WC-J06");
        Assert.Equal("Assembly", stored.WorkshopCenterName);
        Assert.Equal("PL017", stored.CreateBy);

        Assert.True(manager.Save(Centre("4", "Final assembly")));
        Assert.Equal("Final assembly", manager.GetById("WC-J06").WorkshopCenterName);

        Assert.True(manager.SaveList(new List<ErpWorkShopCenters> { Centre("3", "") }));
        Assert.Null(manager.GetById("WC-J06"));
    }

    [Fact]
    public void J11_DemandListIsInsertedDisabledAndDeleted()
    {
        var manager = new MesInvOrgDamand();
        ErpOrgDamand Demand(string id, string type) => new() { FID = id, Type = type, FBillNo = "DEM-J11", FFirmQty = "12.5", FMaterialId = "M11", FSaleOrderEntrySeq = "1", F_XIFG_Integer_tzk = "0" };

        Assert.True(manager.SaveList(new List<ErpOrgDamand> { Demand("110001", "C"), Demand("110002", "C") }));
        Assert.Equal(12.5m, manager.GetById(110001m).Ffirmqty);

        Assert.True(manager.SaveList(new List<ErpOrgDamand> { Demand("110001", "1"), Demand("110002", "D") }));
        Assert.Equal("B", manager.GetById(110001m).Fforbidstatus);
        Assert.Null(manager.GetById(110002m));
    }

    [Fact]
    public void J12_BomIsReplacedWithItsCustomFieldsAndDeleted()
    {
        var manager = new MesBomMasterManager();
        MesBomDto Bom(string type, string version) => new()
        {
            Type = type,
            Main = new MesBomMaster { Erpid = 120001, Fnumber = "BOM-J12", FGaldetecBomBb = version, FGaldetecTextTpgy = "SMT" },
            DT1 = new List<MesBomDetail1> { new() { Erpid = 120011, Erphid = 120001, FGaldetecBzds1 = 2, FGaldetecTextTpgyZ = "DIP", FGaldetecJjds1 = 3 } },
            DT2 = new List<MesBomDetail2>()
        };

        Assert.True(manager.Save(Bom("2", "V1")));
        Assert.True(manager.Save(Bom("4", "V2")));
        var master = Assert.Single(manager.GetList(m => m.Erpid == 120001));
        Assert.Equal("V2", master.FGaldetecBomBb);
        Assert.Equal("SMT", master.FGaldetecTextTpgy);
        var line = Assert.Single(new MesBomDetail1Manager().GetList(d => d.Mid == master.Id));
        Assert.Equal(2m, line.FGaldetecBzds1);
        Assert.Equal("DIP", line.FGaldetecTextTpgyZ);

        Assert.True(manager.Save(Bom("3", "V2")));
        Assert.Empty(manager.GetList(m => m.Erpid == 120001));
    }
}
