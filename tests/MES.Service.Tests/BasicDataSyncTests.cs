/*
 * Exercises the basic-data sync managers end to end. Each test builds ERP-shaped records with
 * small factory helpers, passes them to a manager's Save or SaveList with a Type code, and reads
 * the rows back through GetById, GetSingle, GetList or TestDatabase.Db directly. All tests share
 * one database, so each works in its own block of ids (101xxx for departments, 103xxx for
 * warehouses and so on). What a Type code does differs between managers and is fixed only by the
 * asserts of its test. Failure cases check both the exception and what stayed stored, which shows
 * whether a list runs in one transaction, in one per record, or in none.
 */
using MES.Service.Dto.service;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.service.BasicData;
using CgsqManager = MES.Service.service.CgsqManager;
using CgsqDetailManager = MES.Service.service.CgsqDetailManager;
using MesBomMasterManager = MES.Service.service.MesBomMasterManager;
using MesBomDetail1Manager = MES.Service.service.MesBomDetail1Manager;
using MesBomDetail2Manager = MES.Service.service.MesBomDetail2Manager;
using Newtonsoft.Json;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area A: basic data synced from the ERP (J01-J13).</summary>
public class BasicDataSyncTests
{
    /// <summary>
    /// Only the id, the Type code and the name vary, so a test can replay the same department under
    /// different codes; FNumber is the id prefixed with D.
    /// </summary>
    private static ErpDepartment Department(string id, string type, string name = "Assembly") => new()
    {
        Id = id, Type = type, FNumber = "D" + id, FName = name, FForbidStatus = "A", FParentID = "0", FCreateOrgId = "1", FUseOrgId = "1"
    };

    [Fact]
    public void J01_DepartmentIsInsertedDisabledUpdatedAndDeleted()
    {
        var manager = new SysDepartmentManager();
        // Type 2 inserts, and the row is then found by the numeric form of the string id.
        Assert.True(manager.Save(Department("101001", "2")));
        Assert.Equal("Assembly", manager.GetById(101001m).Departmentname);

        // Type 1 keeps the row but marks it, which shows here as Depextr4 set to B.
        Assert.True(manager.Save(Department("101001", "1")));
        Assert.Equal("B", manager.GetById(101001m).Depextr4);

        // Type 4 changes the existing row in place.
        Assert.True(manager.Save(Department("101001", "4", "Final assembly")));
        Assert.Equal("Final assembly", manager.GetById(101001m).Departmentname);

        // Type 3 deletes, so GetById returns null afterwards.
        Assert.True(manager.Save(Department("101001", "3")));
        Assert.Null(manager.GetById(101001m));
    }

    [Fact]
    public void J01_UnknownTypeOrMissingDepartmentIsRefused()
    {
        var manager = new SysDepartmentManager();
        // An unknown code such as 9 must raise ArgumentNullException. Id 101003 is never inserted,
        // and both a delete (3) and code 0 for it must raise NotImplementedException.
        Assert.Throws<ArgumentNullException>(() => manager.Save(Department("101002", "9")));
        Assert.Throws<NotImplementedException>(() => manager.Save(Department("101003", "3")));
        Assert.Throws<NotImplementedException>(() => manager.Save(Department("101003", "0")));
    }

    [Fact]
    public void J01_FailingGroupRollsBackTheWholeList()
    {
        var manager = new SysDepartmentManager();
        // The insert of 101004 comes before a delete of the never-stored 101005. The null read on
        // the next line shows that the insert was rolled back along with the failing record.
        Assert.Throws<NotImplementedException>(() => manager.SaveList(new List<ErpDepartment> { Department("101004", "2"), Department("101005", "3") }));
        Assert.Null(manager.GetById(101004m));

        // With both records valid the insert goes through, and 101006 under type 4 is stored as
        // well, so type 4 also inserts a missing row.
        Assert.True(manager.SaveList(new List<ErpDepartment> { Department("101004", "2"), Department("101006", "4") }));
        Assert.NotNull(manager.GetById(101004m));
        Assert.NotNull(manager.GetById(101006m));
    }

    [Fact]
    public void J01_ListRunsItsRecordsInTheOrderSent()
    {
        var manager = new SysDepartmentManager();
        // All three records share one id. The last name is what remains only if they run in list
        // order, with the delete falling between the two upserts.
        Assert.True(manager.SaveList(new List<ErpDepartment> { Department("101007", "4"), Department("101007", "3"), Department("101007", "4", "Final assembly") }));
        Assert.Equal("Final assembly", manager.GetById(101007m).Departmentname);
    }

    [Fact]
    public void J06_WorkCentreIsInsertedUpdatedAndDeleted()
    {
        var manager = new MesWorkShopManager();
        // Work centres are keyed by the string FNumber, so GetById takes WC-J06 rather than a
        // number.
        ErpWorkShopCenters Centre(string type, string name) => new() { FNumber = "WC-J06", FName = name, FDept = "D06", Type = type };

        Assert.True(manager.Save(Centre("2", "Assembly")));
        var stored = manager.GetById("WC-J06");
        Assert.Equal("Assembly", stored.WorkshopCenterName);
        // CreateBy is not set in the input, so PL017 comes from the manager.
        Assert.Equal("PL017", stored.CreateBy);

        Assert.True(manager.Save(Centre("4", "Final assembly")));
        Assert.Equal("Final assembly", manager.GetById("WC-J06").WorkshopCenterName);

        // The delete goes through SaveList with an empty name and still removes the row.
        Assert.True(manager.SaveList(new List<ErpWorkShopCenters> { Centre("3", "") }));
        Assert.Null(manager.GetById("WC-J06"));
    }

    [Fact]
    public void J11_DemandListIsInsertedDisabledAndDeleted()
    {
        var manager = new MesInvOrgDamand();
        // Demand rows use letter codes, and FFirmQty arrives as text that is read back as the
        // decimal 12.5.
        ErpOrgDamand Demand(string id, string type) => new() { FID = id, Type = type, FBillNo = "DEM-J11", FFirmQty = "12.5", FMaterialId = "M11", FSaleOrderEntrySeq = "1", F_XIFG_Integer_tzk = "0" };

        Assert.True(manager.SaveList(new List<ErpOrgDamand> { Demand("110001", "C"), Demand("110002", "C") }));
        Assert.Equal(12.5m, manager.GetById(110001m).Ffirmqty);
        // Code B sets Fforbidstatus to B, while Type keeps the C of the insert, as the assert
        // below checks.
        Assert.True(manager.Save(Demand("110001", "B")));
        var disabled = manager.GetById(110001m);
        Assert.Equal(("B", "C"), (disabled.Fforbidstatus, disabled.Type));

        // In one list, code 1 leaves 110001 with status B and code D deletes 110002.
        Assert.True(manager.SaveList(new List<ErpOrgDamand> { Demand("110001", "1"), Demand("110002", "D") }));
        Assert.Equal("B", manager.GetById(110001m).Fforbidstatus);
        Assert.Null(manager.GetById(110002m));
    }

    [Fact]
    public void J12_BomIsReplacedWithItsCustomFieldsAndDeleted()
    {
        var manager = new MesBomMasterManager();
        // Every call rebuilds the same master (Erpid 120001) with one first-level line and no
        // second-level lines; only the version field changes.
        MesBomDto Bom(string type, string version) => new()
        {
            Type = type,
            Main = new MesBomMaster { Erpid = 120001, Fnumber = "BOM-J12", FGaldetecBomBb = version, FGaldetecTextTpgy = "SMT" },
            DT1 = new List<MesBomDetail1> { new() { Erpid = 120011, Erphid = 120001, FGaldetecBzds1 = 2, FGaldetecTextTpgyZ = "DIP", FGaldetecJjds1 = 3 } },
            DT2 = new List<MesBomDetail2>()
        };

        Assert.True(manager.Save(Bom("2", "V1")));
        // A single master after insert and type 4 shows that type 4 replaces the row rather than
        // adding a second one.
        Assert.True(manager.Save(Bom("4", "V2")));
        var master = Assert.Single(manager.GetList(m => m.Erpid == 120001));
        Assert.Equal("V2", master.FGaldetecBomBb);
        Assert.Equal("SMT", master.FGaldetecTextTpgy);
        // The detail line is looked up by Mid against the stored master's Id, and its custom
        // fields must survive the replace.
        var line = Assert.Single(new MesBomDetail1Manager().GetList(d => d.Mid == master.Id));
        Assert.Equal(2m, line.FGaldetecBzds1);
        Assert.Equal("DIP", line.FGaldetecTextTpgyZ);

        Assert.True(manager.Save(Bom("3", "V2")));
        Assert.Empty(manager.GetList(m => m.Erpid == 120001));

        // This BOM comes from JSON, so the lot fields 1.5 and 2.5 go through deserialization
        // before the save; it has only second-level lines.
        var lotBased = JsonConvert.DeserializeObject<MesBomDto>("{\"Type\":\"2\",\"Main\":{\"Erpid\":120002,\"Fnumber\":\"BOM-J12-2\"},\"DT1\":[],"
            + "\"DT2\":[{\"Erpid\":120021,\"Erphid\":120002,\"Fstartqty\":1,\"Fendqty\":100,\"Fnumeratorlot\":1.5,\"Fdenominatorlot\":2.5}]}");
        Assert.True(manager.Save(lotBased));
        var lotLine = Assert.Single(new MesBomDetail2Manager().GetList(d => d.Erpid == 120021));
        // Both lot fields are read through .Value, and their values must arrive unchanged.
        Assert.Equal((1.5m, 2.5m), (lotLine.Fnumeratorlot.Value, lotLine.Fdenominatorlot.Value));
    }

    /// <summary>
    /// The creation time is passed as text in fCreateDate; one test overrides it with text in
    /// another form.
    /// </summary>
    private static ErpOrganize Organize(string id, string type, string name = "Plant", string created = "2026-03-01 08:00:00") => new()
    {
        Id = id, Type = type, FNumber = "O" + id, FName = name, FForbidStatus = "A", FParentID = "102000", fCreateDate = created
    };

    [Fact]
    public void J02_OrganisationIsUpsertedDisabledAndDeleted()
    {
        var manager = new OrganizeManager();
        Assert.True(manager.Save(Organize("102001", "2")));
        // The text creation time is stored parsed into Fcreatedate.
        Assert.Equal(new DateTime(2026, 3, 1, 8, 0, 0), manager.GetById(102001m).Fcreatedate);

        // Type 2 on an id that already exists updates the name instead of failing.
        Assert.True(manager.Save(Organize("102001", "2", "Second plant")));
        Assert.Equal("Second plant", manager.GetById(102001m).Fname);

        Assert.True(manager.Save(Organize("102001", "1")));
        Assert.Equal("B", manager.GetById(102001m).Fforbidstatus);

        Assert.True(manager.Save(Organize("102001", "3")));
        Assert.Null(manager.GetById(102001m));
    }

    [Fact]
    public void J02_BadDateRejectsTheWholeListBeforeAnythingIsWritten()
    {
        var manager = new OrganizeManager();
        // The second record's date text is not in the accepted form. FormatException is raised
        // before 102002 is written, so the whole list is checked first.
        Assert.Throws<FormatException>(() => manager.SaveList(new List<ErpOrganize> { Organize("102002", "4"), Organize("102003", "4", created: "01/03/2026") }));
        Assert.Null(manager.GetById(102002m));
    }

    [Fact]
    public void J02_ServiceCopyOnlyInsertsOnTypeTwoAndStampsItsOwnDate()
    {
        // This OrganizeManager from the service namespace is a separate class with its own rules,
        // unlike the basic-data one used above.
        var manager = new MES.Service.service.OrganizeManager();
        // Type 2 here ignores the text date, so even unparsable text saves. Fcreatedate is then
        // expected within five minutes before now.
        Assert.True(manager.Save(Organize("102004", "2", created: "not a date")));
        var stored = manager.GetById(102004m);
        Assert.Equal("102000", stored.Fparentid);
        Assert.True(stored.Fcreatedate > DateTime.Now.AddMinutes(-5));

        // A second type 2 for the same id must throw and leave the name as Plant, so this class
        // only inserts.
        Assert.ThrowsAny<Exception>(() => manager.Save(Organize("102004", "2", "Renamed")));
        Assert.Equal("Plant", manager.GetById(102004m).Fname);
    }

    private static ErpDepots Depot(string id, string type, string name = "Raw store") => new()
    {
        Id = id, Type = type, FNumber = "W" + id, FName = name, FForbidStatus = "A", FCreateOrgId = "1", FUseOrgId = "1"
    };

    [Fact]
    public void J03_WarehouseIsInsertedDisabledUpsertedAndDeleted()
    {
        var manager = new MesDepotsManager();
        Assert.True(manager.Save(Depot("103001", "2")));
        Assert.Equal("W103001", manager.GetById(103001m).DepotCode);

        // Type 1 on a warehouse sets IsNg to B.
        Assert.True(manager.Save(Depot("103001", "1")));
        Assert.Equal("B", manager.GetById(103001m).IsNg);

        Assert.True(manager.Save(Depot("103001", "4", "Finished goods")));
        Assert.Equal("Finished goods", manager.GetById(103001m).DepotName);

        Assert.True(manager.Save(Depot("103001", "3")));
        Assert.Null(manager.GetById(103001m));
    }

    [Fact]
    public void J03_BatchStatusChangeNeedsOnlyOneKnownWarehouse()
    {
        var manager = new MesDepotsManager();
        Assert.True(manager.SaveList(new List<ErpDepots> { Depot("103002", "2") }));
        // The batch succeeds with only 103002 known. 103003 is neither inserted nor a reason to
        // fail the batch.
        Assert.True(manager.SaveList(new List<ErpDepots> { Depot("103002", "1"), Depot("103003", "1") }));
        Assert.Equal("B", manager.GetById(103002m).IsNg);
        Assert.Null(manager.GetById(103003m));
    }

    /// <summary>
    /// For material categories, code 0 inserts and code 1 deletes.
    /// </summary>
    private static ErpItemType ItemType(string id, string type) => new() { Id = id, Type = type, FNumber = "T" + id, FName = "Resistors", FParentId = "0" };

    [Fact]
    public void J04_MaterialCategoryIsInsertedAndDeleted()
    {
        var manager = new MesItemTypeManager();
        Assert.True(manager.Save(ItemType("104001", "0")));
        Assert.Equal("Resistors", manager.GetById(104001m).Tname);

        Assert.True(manager.Save(ItemType("104001", "1")));
        Assert.Null(manager.GetById(104001m));
    }

    [Fact]
    public void J04_ListRunsWithoutTransactionAndFailuresComeWrapped()
    {
        var manager = new MesItemTypeManager();
        // The list's error comes wrapped in ApplicationException with the original as
        // InnerException. 104002 stays stored, so nothing earlier is rolled back.
        var failed = Assert.Throws<ApplicationException>(() => manager.SaveList(new List<ErpItemType> { ItemType("104002", "0"), ItemType("104003", "1") }));
        Assert.IsType<NotImplementedException>(failed.InnerException);
        Assert.NotNull(manager.GetById(104002m));

        // Code 2 is unknown to this manager and surfaces as a wrapped ArgumentNullException.
        Assert.IsType<ArgumentNullException>(Assert.Throws<ApplicationException>(() => manager.Save(ItemType("104004", "2"))).InnerException);
    }

    /// <summary>
    /// Unit conversions are keyed by the item number FNumber, and FConvertMolecules is the value
    /// checked after each step.
    /// </summary>
    private static ErpUnitMatrixing Unit(string itemNo, string type, decimal molecules) => new()
    {
        FNumber = itemNo, Type = type, FConvertMolecules = molecules, FConvertDenominator = 1, FCurrentUnitId = "PCS", FForbidStatus = "Y"
    };

    [Fact]
    public void J05_UnitConversionIsKeyedByItemNumber()
    {
        var manager = new MesUnitMatrixingManager();
        Assert.True(manager.Save(Unit("U105-1", "2", 3)));
        Assert.Equal(3m, manager.GetById("U105-1").Convmol);

        Assert.True(manager.Save(Unit("U105-1", "1", 3)));
        // Type 1 sets Valstates to N.
        Assert.Equal("N", manager.GetById("U105-1").Valstates);

        Assert.True(manager.Save(Unit("U105-1", "4", 12)));
        Assert.Equal(12m, manager.GetById("U105-1").Convmol);

        Assert.True(manager.Save(Unit("U105-1", "3", 12)));
        Assert.Null(manager.GetById("U105-1"));
    }

    private static ErpSb Line(string id, string type, string number, string name = "SMT line") => new()
    {
        Id = id, Type = type, FNUMBER = number, FNAME = name, FFORBIDSTATUS = "A", FCREATEORGID = "1", FUSEORGID = "1", F_WWC_BASE = "D107"
    };

    [Fact]
    public void J07_LineIsReplacedUnderTheIdOfItsNumberAndDeleted()
    {
        var manager = new MesLineManager();
        Assert.True(manager.Save(Line("107001", "2", "L107-1")));
        // Lines are fetched by FNUMBER rather than through GetById.
        var first = manager.GetSingle(l => l.FNUMBER == "L107-1");
        Assert.Equal("SMT line", first.LineName);

        // For lines, type 1 with a new name replaces the row, but the next assert requires the row
        // to keep its Id.
        Assert.True(manager.Save(Line("107001", "1", "L107-1", "DIP line")));
        var replaced = manager.GetSingle(l => l.FNUMBER == "L107-1");
        Assert.Equal(first.Id, replaced.Id);
        Assert.Equal("DIP line", replaced.LineName);

        Assert.True(manager.Save(Line("107001", "3", "L107-1")));
        Assert.Null(manager.GetSingle(l => l.FNUMBER == "L107-1"));
    }

    [Fact]
    public void J07_ListSavesEachLineInItsOwnTransaction()
    {
        var manager = new MesLineManager();
        // The delete of an unknown number fails, yet L107-2 stays stored, so each line commits on
        // its own.
        Assert.Throws<NotImplementedException>(() => manager.SaveList(new List<ErpSb> { Line("107002", "2", "L107-2"), Line("107003", "3", "L107-3") }));
        Assert.NotNull(manager.GetSingle(l => l.FNUMBER == "L107-2"));
    }

    /// <summary>
    /// Each operator type string becomes one ErpEmployeeInfoDto, and passing none gives an empty
    /// list.
    /// </summary>
    private static ErpEmployeeInfo Employee(string id, string type, params string[] operatorTypes) => new()
    {
        Id = id, Type = type, fNumber = "E" + id, fName = "Operator", fPostDeptid = "D108", FForbidStatus = "A", FUseOrgId = "1",
        OperatorTypes = operatorTypes.Select(t => new ErpEmployeeInfoDto { OperatorType = t }).ToList()
    };

    /// <summary>
    /// Reads an employee's child rows by Eid straight from the shared database.
    /// </summary>
    private static List<EmployeeItem> EmployeeItems(decimal id) => TestDatabase.Db.Queryable<EmployeeItem>().Where(i => i.Eid == id).ToList();

    [Fact]
    public void J08_EmployeeAndOperatorTypesAreReplacedAndDeleted()
    {
        var manager = new EmployeeInfoManager();
        Assert.True(manager.Save(Employee("108001", "2", "WHY", "XSY")));
        Assert.Equal("E108001", manager.GetById(108001m).EmployeeNo);
        Assert.Equal(2, EmployeeItems(108001).Count);

        // Type 4 replaces the child rows: both earlier ones go and only CGY remains.
        Assert.True(manager.Save(Employee("108001", "4", "CGY")));
        Assert.Equal("CGY", Assert.Single(EmployeeItems(108001)).EType);

        Assert.True(manager.Save(Employee("108001", "3")));
        Assert.Null(manager.GetById(108001m));
        // The delete removes the employee's child rows along with the employee.
        Assert.Empty(EmployeeItems(108001));
    }

    [Fact]
    public void J08_EmployeeWithoutOperatorTypesIsStoredAndDeleted()
    {
        var manager = new EmployeeInfoManager();
        Assert.True(manager.Save(Employee("108002", "2", "WHY")));
        // An update with an empty operator list still succeeds and clears the earlier WHY row.
        Assert.True(manager.Save(Employee("108002", "4")));
        Assert.NotNull(manager.GetById(108002m));
        Assert.Empty(EmployeeItems(108002));
        Assert.True(manager.Save(Employee("108002", "3")));
        Assert.Null(manager.GetById(108002m));
    }

    /// <summary>
    /// F_SL is passed as text and is read back as the decimal FSl.
    /// </summary>
    private static ErpProductionNotice Notice(string id, string type, string model) => new()
    {
        Id = id, Type = type, FNumber = "P" + id, FName = "Controller", F_XH = model, F_SL = "5", F_KH = "C110"
    };

    [Fact]
    public void J10_ProductionNoticeIsReplacedAndDeleted()
    {
        var manager = new MESProductionNoticeManager();
        Assert.True(manager.Save(Notice("110001", "2", "X1")));
        Assert.Equal(5m, manager.GetById(110001m).FSl);

        Assert.True(manager.Save(Notice("110001", "4", "X2")));
        Assert.Equal("X2", manager.GetById(110001m).FXh);

        Assert.True(manager.Save(Notice("110001", "3", "X2")));
        Assert.Null(manager.GetById(110001m));
    }

    /// <summary>
    /// Each line id becomes a detail linked to the header through ERPHID, with line numbers
    /// counting from 1 in list order.
    /// </summary>
    private static CgsqDto Requisition(string type, decimal erpId, string billNo, params decimal[] lineIds) => new()
    {
        Type = type,
        CgsqMain = new Cgsq { ERPID = erpId, Fbillno = billNo, Fapplicationdate = new DateTime(2026, 4, 1) },
        CgsqDT = lineIds.Select((l, i) => new CgsqDetail { ERPID = l, ERPHID = erpId, LineNumber = i + 1, Fmaterialid = "M" + l, Freqqty = 2 }).ToList()
    };

    [Fact]
    public void J13_RequisitionIsReplacedAndDeleted()
    {
        var manager = new CgsqManager();
        var lines = new CgsqDetailManager();
        Assert.True(manager.Save(Requisition("2", 113001, "CGSQ-J13", 113011, 113012)));
        Assert.Equal(new DateTime(2026, 4, 1), manager.GetSingle(c => c.ERPID == 113001).Fapplicationdate);
        Assert.Equal(2, lines.GetList(l => l.ERPHID == 113001).Count);

        // Type 4 replaces the header fields and the whole line set, leaving only 113013.
        Assert.True(manager.Save(Requisition("4", 113001, "CGSQ-J13-B", 113013)));
        Assert.Equal("CGSQ-J13-B", manager.GetSingle(c => c.ERPID == 113001).Fbillno);
        Assert.Equal(113013, Assert.Single(lines.GetList(l => l.ERPHID == 113001)).ERPID);

        // Type 3 removes the header and its lines.
        Assert.True(manager.Save(Requisition("3", 113001, "CGSQ-J13-B", 113013)));
        Assert.Null(manager.GetSingle(c => c.ERPID == 113001));
        Assert.Empty(lines.GetList(l => l.ERPHID == 113001));
    }

    [Fact]
    public void J13_RequisitionResentWithoutLinesKeepsItsLines()
    {
        var manager = new CgsqManager();
        Assert.True(manager.Save(Requisition("2", 113002, "CGSQ-J13-2", 113021)));
        // An update with no lines changes the header but keeps the earlier line, unlike the
        // non-empty replace in the test above.
        Assert.True(manager.Save(Requisition("4", 113002, "CGSQ-J13-2B")));
        Assert.Equal("CGSQ-J13-2B", manager.GetSingle(c => c.ERPID == 113002).Fbillno);
        Assert.Single(new CgsqDetailManager().GetList(l => l.ERPHID == 113002));
    }

    [Fact]
    public void J09_ProjectGetsOneSequencedIdPerOrgKeptAcrossUpdates()
    {
        var manager = new MesProjectManager();
        // Every project shares ERP id 90001 and lists one entry for each using organisation.
        ErpProject Project(string type, string name, params string[] orgs) => new()
        {
            ID = "90001", Type = type, Code = "PRJ-J09", Name = name, FUseOrgId = orgs.Select(o => new ErpDetail { FUseOrgId = o }).ToList()
        };

        // Two organisations give two project rows, each with a distinct Id.
        Assert.True(manager.Save(Project("2", "first", "9100", "9200")));
        var ids = manager.GetList(p => p.ProjectCode == "PRJ-J09").OrderBy(p => p.UseOrgId).Select(p => p.Id).ToList();
        Assert.Equal(2, ids.Distinct().Count());
        // Each Id is recorded in MesLinkU9 as text under the ERP id and the table name. Both sides
        // are sorted by organisation so the Ids line up.
        Assert.Equal(ids.Select(i => i.ToString()), TestDatabase.Db.Queryable<MesLinkU9>().Where(l => l.U9Id == "90001" && l.TableType == "MES_PROJECT").ToList().OrderBy(l => l.OrgId).Select(l => l.MesId));

        // Keeping only 9200 leaves one row, which holds the Id first given to 9200 (ids[1] after
        // sorting) and the new name.
        Assert.True(manager.Save(Project("4", "renamed", "9200")));
        var kept = Assert.Single(manager.GetList(p => p.ProjectCode == "PRJ-J09"));
        Assert.Equal((ids[1], "renamed"), (kept.Id, kept.ProjectName));

        Assert.True(manager.Save(Project("3", "renamed", "9200")));
        Assert.Empty(manager.GetList(p => p.ProjectCode == "PRJ-J09"));
        var never = Project("3", "never stored", "9300");
        never.ID = "90009";
        // A delete for an ERP id that was never stored must fail with NotImplementedException
        // carrying exactly the message text asserted here.
        Assert.Equal("操作失败", Assert.Throws<NotImplementedException>(() => manager.Save(never)).Message);
    }
}
