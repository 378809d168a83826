/*
 * Tests incoming, outgoing and return inspection, line suspension, PCB and SPI/AOI uploads,
 * barcode generation and equipment spot checks against the test database. Each test seeds its own
 * rows with TestDatabase.Seed under unique ids and release numbers, calls one service or manager,
 * and reads results back through the service or straight from TestDatabase.Db. The inspection
 * tests follow one order of calls. Items first get a sample size and accept/reject counts. Sample
 * results are then entered through SetQSItemDetail, which judges the item and then its order. Only
 * a judged order can be submitted, and only once.
 */
using MES.Service.Dto.service;
using MES.Service.Dto.webApi;
using MES.Service.Dto.webApi.ZuHeRequestOrder;
using MES.Service.Modes;
using MES.Service.Modes.ZuHeRequestOrder;
using MES.Service.service.QC;
using MES.Service.service.SpotCheck;
using MES.Service.service.ZuHeRequestOrder;
using Xunit;
using LLJDto = MES.Service.Dto.service.LLJDto;

namespace MES.Service.Tests;

/// <summary>Areas I-J: incoming and shop-floor quality control, SPI/AOI and PCB test data (J55-J79).</summary>
public class QualityTests
{
    /// <summary>
    /// The request keeps the release numbers in the given order. Order matters here, because the
    /// marker expected on every row is the first release number listed.
    /// </summary>
    private static ZuHeRequestsOrder Combo(params string[] releaseNos) =>
        new() { ComboSingle = releaseNos.Select(r => new ComboSingleItem { RELEASE_NO = r }).ToList() };

    /// <summary>
    /// Reads the combination marker ZH_BS of one request order, found by release number.
    /// </summary>
    private static string Marker(string releaseNo) =>
        TestDatabase.Db.Queryable<ZuHeRequestOrders>().First(r => r.ReleaseNo == releaseNo).ZH_BS;

    [Fact]
    public void J61_LotsAreCombinedUnderTheFirstReleaseNoAndSplitAgain()
    {
        TestDatabase.Seed(new ZuHeRequestOrders { Id = 610001, ReleaseNo = "IQC61-1" }, new ZuHeRequestOrders { Id = 610002, ReleaseNo = "IQC61-2" },
            new ZuHeRequestOrders { Id = 610003, ReleaseNo = "IQC61-3" });
        var manager = new ZuHeRequestOrderManager();

        // Both listed orders get "IQC61-2", the first release number in the request. IQC61-3 was
        // not listed and keeps a null marker.
        Assert.Equal(true, manager.SaveZHBS(Combo("IQC61-2", "IQC61-1")));
        Assert.Equal(("IQC61-2", "IQC61-2"), (Marker("IQC61-1"), Marker("IQC61-2")));
        Assert.Null(Marker("IQC61-3"));

        // deleateZHBS with the same list clears the marker on both orders.
        Assert.Equal(true, manager.deleateZHBS(Combo("IQC61-2", "IQC61-1")));
        Assert.Equal(((string)null, (string)null), (Marker("IQC61-1"), Marker("IQC61-2")));
    }

    [Fact]
    public void J61_UnknownReleaseNoRollsBackTheWholeCombination()
    {
        TestDatabase.Seed(new ZuHeRequestOrders { Id = 610011, ReleaseNo = "IQC61-4" });
        var manager = new ZuHeRequestOrderManager();
        // The exception names the unknown release number. IQC61-4, listed before it, still has no
        // marker afterwards, so the whole combination is undone.
        Assert.Equal("未找到检验单号，ReleaseNo: IQC61-NONE", Assert.Throws<Exception>(() => manager.SaveZHBS(Combo("IQC61-4", "IQC61-NONE"))).Message);
        Assert.Null(Marker("IQC61-4"));
    }

    [Fact]
    public void J71_PhotosAreStoredReadAsBase64AndRemoved()
    {
        var service = new BaseService();
        // Four arbitrary bytes as Base64. The stored photo must read back as exactly this text.
        var photo = Convert.ToBase64String(new byte[] { 1, 2, 3, 71 });
        // Only the entry without an Id is expected to be saved. The count is 1, and the "already
        // stored" entry is not inserted again.
        Assert.Equal(1, service.saveImage(new List<MesQsImage>
        {
            new() { Fid = 710001, QsType = "1", Picturename = "crack.png", base64Date = photo },
            new() { Id = 710099, Fid = 710001, QsType = "1", Picturename = "already stored" }
        }));

        var stored = Assert.Single(service.getByFid(710001, "1"));
        Assert.Equal(("crack.png", photo), (stored.Picturename, stored.base64Date));
        // Images are filtered by QsType as well as Fid, so type "2" finds nothing for the same
        // Fid.
        Assert.Empty(service.getByFid(710001, "2"));

        // removeImage deletes by Id and reports one row, after which nothing is left for the Fid.
        Assert.Equal(1, service.removeImage(stored.Id));
        Assert.Empty(service.getByFid(710001, "1"));
    }

    [Fact]
    public void J72_InspectorLinesAreListed()
    {
        // Two lines belong to U72 and one to another user. Only the two U72 line numbers are
        // expected, and an unknown user gets an empty list.
        TestDatabase.Seed(new MesLineUser { Id = 720001, LineNo = "L72-1", Fcode = "U72" }, new MesLineUser { Id = 720002, LineNo = "L72-2", Fcode = "U72" },
            new MesLineUser { Id = 720003, LineNo = "L72-3", Fcode = "U72-OTHER" });
        var service = new BaseService();
        Assert.Equal(new[] { "L72-1", "L72-2" }, service.getUserLineNo("U72"));
        Assert.Empty(service.getUserLineNo("U72-NONE"));
    }

    /// <summary>
    /// Seeds a line, a work order whose Daa002 holds the same id as the line and whose Daa018 holds
    /// the status, and, when patrolled is set, a patrol row named after the work order.
    /// </summary>
    private static void SeedRunningLine(decimal id, string status, bool patrolled)
    {
        TestDatabase.Seed(new MesLine { Id = id, LineNo = "L" + id, LineName = "Line " + id, Departmentcode = "D73" });
        TestDatabase.Seed(new Womdaa { Id = id, Daa001 = "WO" + id, Daa002 = id.ToString(), Daa018 = status });
        if (patrolled) TestDatabase.Seed(new QsQaItemXj { Id = id, BillNo = "WO" + id });
    }

    [Fact]
    public void J73_LineIsSuspendedAndReopened()
    {
        TestDatabase.Seed(new SysDepartment { Id = 730001, Departmentcode = "D73", Departmentname = "SMT 73" });
        // Four lines in D73: two patrolled lines with different running statuses, a patrolled line
        // whose status is "完工", and a "开工" line with no patrol row. GetLines is expected to return
        // only the first two.
        SeedRunningLine(730001, "开工", true);
        SeedRunningLine(730002, "待开工", true);
        SeedRunningLine(730003, "完工", true);
        SeedRunningLine(730004, "开工", false);
        var service = new SuspendService();
        // getDept is expected to list the seeded department by code and name.
        Assert.Contains(service.getDept(), d => d.Departmentcode == "D73" && d.Departmentname == "SMT 73");
        Assert.Equal(new[] { "L730001", "L730002" }, service.GetLines("D73").Select(l => l.LineNo));

        // Saving a suspension with IsSuspend 0 is expected to take L730001 out of GetLines and put
        // it in both getAllByDeptNo and getOpenLine.
        Assert.Equal(1, service.save(new MesQsSuspend { DeptNo = "D73", DeptName = "SMT 73", LineNo = "L730001", LineName = "Line 730001", IsSuspend = 0 }));
        Assert.Equal(new[] { "L730002" }, service.GetLines("D73").Select(l => l.LineNo));
        var suspended = Assert.Single(service.getAllByDeptNo("D73"));
        Assert.Equal("L730001", Assert.Single(service.getOpenLine("D73")).LineNo);

        // Setting IsSuspend to 1 on the stored row returns the line to GetLines and empties both
        // lists, while the department still shows in getOpenDept.
        Assert.Equal(1, service.UpdateById(new MesQsSuspend { Id = suspended.Id, IsSuspend = 1, TimeDifference = 2 }));
        Assert.Equal(new[] { "L730001", "L730002" }, service.GetLines("D73").Select(l => l.LineNo));
        Assert.Empty(service.getAllByDeptNo("D73"));
        Assert.Empty(service.getOpenLine("D73"));
        Assert.Contains(service.getOpenDept(), d => d.DeptNo == "D73");
        // An Id with no row updates nothing and returns 0.
        Assert.Equal(0, service.UpdateById(new MesQsSuspend { Id = 739999, IsSuspend = 1 }));
    }

    /// <summary>
    /// A component whose robot and user results are the same value.
    /// </summary>
    private static ComponentDataDto Component(string designator, string result) =>
        new() { CompDesignator = designator, CompPart = "R-10K", CompType = "R", CompRobotResult = result, CompUserResult = result };

    /// <summary>
    /// A panel of three boards. Board 1 lists R2 then R1, board 2 has C1, and board 3 has a null
    /// CompData. PcbCycleTime is a float.
    /// </summary>
    private static WholeboardGenerateDto Panel(string pcbSn, string testTime) => new()
    {
        DeviceName = "AOI-7", PcbSn = pcbSn, PcbTestTime = testTime, PcbCycleTime = 1.5f, PcbBoardNumber = 2, PcbCompNumber = 3, PcbFinalResult = "NG",
        BoardData = new List<BoardDataDto>
        {
            new() { BoardSn = pcbSn + "-1", BoardNo = "1", CompData = new List<ComponentDataDto> { Component("R2", "OK"), Component("R1", "NG") } },
            new() { BoardSn = pcbSn + "-2", BoardNo = "2", CompData = new List<ComponentDataDto> { Component("C1", "OK") } },
            new() { BoardSn = pcbSn + "-3", BoardNo = "3" }
        }
    };

    [Fact]
    public void J74_WholePanelAndSingleBoardResultsAreStored()
    {
        var service = new PcbTestDataService();
        // A whole-panel record and a single-board record for the same PCB serial. The single-board
        // record has the later test time.
        Assert.True(service.SaveWholeboardData(Panel("PCB74", "2026-12-01 10:00:00")));
        Assert.True(service.SaveSingleBoardData(new SingleBoardGenerateDto
        {
            DeviceName = "AOI-7", PcbSn = "PCB74", PcbTestTime = "2026-12-01 11:00:00", BoardSn = "PCB74-1", BoardNo = "1", BoardFinalResult = "OK",
            BoardCompNumber = 1, CompData = new List<ComponentDataDto> { Component("U1", "OK") }
        }));

        var rows = service.GetPcbTestDataByPcbSn("PCB74");
        // SINGLE is expected first. Only the single row has a board serial, and the float cycle
        // time 1.5 reads back as decimal 1.5.
        Assert.Equal(new[] { "SINGLE", "WHOLE" }, rows.Select(r => r.DataType));
        Assert.Equal(("PCB74-1", 1.5m), (rows[0].BoardSn, rows[1].PcbCycleTime.Value));
        Assert.Null(rows[1].BoardSn);
        // Every component of the panel is stored under the whole-panel row. They are expected
        // sorted by designator as C1, R1, R2, not in input order.
        Assert.Equal(new[] { "C1", "R1", "R2" }, service.GetComponentDataByTestDataId(rows[1].Id).Select(c => c.CompDesignator));
        Assert.Equal("U1", Assert.Single(service.GetComponentDataByTestDataId(rows[0].Id)).CompDesignator);
    }

    [Fact]
    public void J74_UnreadableTestTimeStoresNothing()
    {
        var service = new PcbTestDataService();
        // An unreadable test time makes the save throw with the save-failure prefix, and no row is
        // left for that serial.
        var e = Assert.Throws<Exception>(() => service.SaveWholeboardData(Panel("PCB74-BAD", "not a time")));
        Assert.StartsWith("保存整板检测数据失败: ", e.Message);
        Assert.Empty(service.GetPcbTestDataByPcbSn("PCB74-BAD"));
    }

    [Fact]
    public void J75_ResultsArePagedAndDeletedWithTheirComponents()
    {
        var service = new PcbTestDataService();
        // Two panels of the same serial an hour apart. The window ends at half past eight, so only
        // the earlier one is expected in the page and in the total of 1.
        service.SaveWholeboardData(Panel("PCB75", "2026-12-02 08:00:00"));
        service.SaveWholeboardData(Panel("PCB75", "2026-12-02 09:00:00"));

        var (page, total) = service.GetPcbTestDataPage("WHOLE", "AOI", "PCB75", new DateTime(2026, 12, 2), new DateTime(2026, 12, 2, 8, 30, 0), 1, 10);
        var first = Assert.Single(page);
        Assert.Equal(1, total);
        Assert.Equal(new DateTime(2026, 12, 2, 8, 0, 0), service.GetPcbTestDataById(first.Id).PcbTestTime);

        // Delete removes the row and its components but leaves the other panel. A second delete of
        // the same Id returns false.
        Assert.True(service.DeletePcbTestData(first.Id));
        Assert.Null(service.GetPcbTestDataById(first.Id));
        Assert.Empty(service.GetComponentDataByTestDataId(first.Id));
        Assert.Single(service.GetPcbTestDataByPcbSn("PCB75"));
        Assert.False(service.DeletePcbTestData(first.Id));
    }

    /// <summary>
    /// Date and time travel as separate text, and the surface defaults to "T".
    /// </summary>
    private static SpiAoiHeaderDto Header(string barcode, string surface = "T") => new()
    {
        TestDate = "2026-12-03", TestTime = "10:15:00", TestResult = "PASS", Surface = surface, BoardBarcode = barcode, WorkOrder = "WO76", LineName = "SMT-1", TotalPoints = 120
    };

    /// <summary>
    /// Detail counts: 100 boards in, 95 passed, 5 defective, pass rate 95.
    /// </summary>
    private static SpiAoiDetailDto Detail(decimal headerId, string machine) => new()
    {
        HeaderId = headerId, MachineName = machine, InputBoards = 100, PassBoards = 95, DefectBoards = 5, PassRate = 95m
    };

    [Fact]
    public void J76_HeaderAndDetailsAreUploaded()
    {
        var service = new SpiAoiService();
        // A single upload returns the new HeaderId, which the detail then references.
        var header = service.UploadAoiHeader(Header("BB76-1"));
        Assert.True(header.HeaderId > 0);
        Assert.Equal(1, service.UploadSpiDetails(Detail(header.HeaderId, "SPI-1")).DetailCount);

        // The batch returns one result per header in request order. Both details go to the second
        // header, so DetailCount is 2.
        var batch = service.UploadAoiHeaderBatch(new List<SpiAoiHeaderDto> { Header("BB76-2"), Header("BB76-3", "B") });
        Assert.Equal(2, batch.Count);
        Assert.Equal(2, service.UploadSpiDetailsBatch(new List<SpiAoiDetailDto> { Detail(batch[1].HeaderId, "SPI-1"), Detail(batch[1].HeaderId, "SPI-2") }).DetailCount);
        Assert.Equal("BB76-3", service.GetById(batch[1].HeaderId).header.BoardBarcode);
    }

    [Fact]
    public void J76_DuplicateOrInvalidBoardIsRefusedAndTheBatchRolledBack()
    {
        var service = new SpiAoiService();
        // BB76-4 is stored before the refusals below.
        service.UploadAoiHeader(Header("BB76-4"));

        // A stored barcode is refused both alone and inside a batch. The batch's other header,
        // BB76-5, is not stored either, so the batch is all or nothing.
        Assert.Contains("Board barcodes BB76-4 already exist", Assert.Throws<Exception>(() => service.UploadAoiHeader(Header("BB76-4"))).Message);
        Assert.Contains("Board barcodes BB76-4 already exist",
            Assert.Throws<Exception>(() => service.UploadAoiHeaderBatch(new List<SpiAoiHeaderDto> { Header("BB76-5"), Header("BB76-4") })).Message);
        Assert.Null(service.GetByBarcode("BB76-5").header);
        // A barcode repeated within one request is refused, and none of that request is stored.
        Assert.Contains("Duplicate board barcodes in request: BB76-6",
            Assert.Throws<Exception>(() => service.UploadAoiHeaderBatch(new List<SpiAoiHeaderDto> { Header("BB76-6"), Header("BB76-6") })).Message);
        // Surface is checked case by case: lower-case "t" is refused.
        Assert.Contains("surface must be T or B", Assert.Throws<Exception>(() => service.UploadAoiHeader(Header("BB76-7", "t"))).Message);
        Assert.Null(service.GetByBarcode("BB76-6").header);
        // Details naming header 0 are refused because no header has that Id.
        Assert.Contains("Header 0 does not exist", Assert.Throws<Exception>(() => service.UploadSpiDetails(Detail(0, "SPI-9"))).Message);
    }

    [Fact]
    public void J77_ResultsAreFoundByBarcodeIdAndPage()
    {
        var service = new SpiAoiService();
        var id = service.UploadAoiHeader(Header("BB77-1")).HeaderId;
        service.UploadSpiDetails(Detail(id, "SPI-77"));
        // A second header in another work order, on surface B, with a time given without seconds.
        service.UploadAoiHeader(new SpiAoiHeaderDto { TestDate = "2026-12-04", TestTime = "09:00", TestResult = "FAIL", Surface = "B", BoardBarcode = "BB77-2", WorkOrder = "WO77" });

        // GetByBarcode returns header and details as a tuple. For an unknown barcode both parts
        // are null.
        var (header, details) = service.GetByBarcode("BB77-1");
        Assert.Equal((id, "SPI-77"), (header.Id, Assert.Single(details).MachineName));
        Assert.Equal("BB77-1", service.GetById(id).header.BoardBarcode);

        // Only named arguments are passed. Work order, surface and start date alone are expected
        // to find BB77-2 with a total of 1.
        var (data, total) = service.GetPage(workOrder: "WO77", surface: "B", startDate: new DateTime(2026, 12, 4));
        Assert.Equal(1, total);
        Assert.Equal("BB77-2", Assert.Single(data).BoardBarcode);
        Assert.Equal(((MesSpiAoiHeader)null, (List<MesSpiAoiDetail>)null), service.GetByBarcode("BB77-NONE"));
    }

    [Fact]
    public void J78_BarcodesAreGeneratedForAWorkOrderAndConfirmed()
    {
        var service = new BarcodeService();
        // Three panels for one work order.
        var barcodes = service.GenerateBarcodes(new GenerateBarcodeRequest { panelQuantity = 3, @operator = "J78", workOrderNumber = "WO123456" }).barcodes;

        Assert.Equal(3, barcodes.Distinct().Count());
        // Each barcode is BC followed by 20 digits. The last two digits count the panels from 00,
        // so the third panel ends in 02.
        Assert.All(barcodes, b => Assert.Matches(@"^BC\d{20}$", b));
        Assert.Equal(new[] { "00", "01", "02" }, barcodes.Select(b => b[^2..]));
        // ConfirmBarcodes returns nothing. Here it only has to accept the barcodes just made for
        // the same work order and operator.
        service.ConfirmBarcodes(new ConfirmBarcodeRequest { @operator = "J78", workOrderNumber = "WO123456", barcodes = barcodes });
    }

    [Fact]
    public void J78_IncompleteGenerateRequestIsRefused()
    {
        var service = new BarcodeService();
        // Each request lacks one required part: a quantity above zero, an operator, or a work
        // order number. Each is expected to throw ArgumentException.
        Assert.Throws<ArgumentException>(() => service.GenerateBarcodes(new GenerateBarcodeRequest { panelQuantity = 0, @operator = "J78", workOrderNumber = "WO123456" }));
        Assert.Throws<ArgumentException>(() => service.GenerateBarcodes(new GenerateBarcodeRequest { panelQuantity = 1, workOrderNumber = "WO123456" }));
        Assert.Throws<ArgumentException>(() => service.GenerateBarcodes(new GenerateBarcodeRequest { panelQuantity = 1, @operator = "J78" }));
    }

    [Fact]
    public void J78_UnknownWorkOrderAndUnknownBarcodesAreRefusedOnConfirm()
    {
        var service = new BarcodeService();
        var generated = service.GenerateBarcodes(new GenerateBarcodeRequest { panelQuantity = 1, @operator = "J78", workOrderNumber = "WO111222" }).barcodes;
        ConfirmBarcodeRequest Confirm(string workOrder, params string[] barcodes) => new() { @operator = "J78", workOrderNumber = workOrder, barcodes = barcodes.ToList() };

        // Refusals in turn: no barcodes, a work order never used, a generated barcode under
        // another work order, an unknown barcode next to a valid one, and a malformed barcode.
        // Where the test checks it, the message names the offending value.
        Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO111222")));
        Assert.Contains("WO000078", Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO000078", generated[0]))).Message);
        Assert.Contains(generated[0], Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO987654", generated[0]))).Message);
        Assert.Contains("BC2026010100000078", Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO111222", generated[0], "BC2026010100000078"))).Message);
        Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO111222", "XX78")));
    }

    /// <summary>
    /// Seeds a plan with its CreateDate and Flag, and its items. Every plan here shares plan number
    /// DJ79 and equipment EQDJ79.
    /// </summary>
    private static void SeedSpotCheck(long id, string planNo, DateTime created, short flag, params long[] itemIds)
    {
        TestDatabase.Seed(new MesEqMaintain { Id = id, PlanNo = planNo, EqNo = "EQ" + planNo, EqName = "Press 79", CreateDate = created, Flag = flag });
        TestDatabase.Seed(itemIds.Select(i => new MesEqKeepsType02 { Id = i, Pid = id, PlanNo = planNo, EqNo = "EQ" + planNo, EqMain = "oil level " + i }).ToArray());
    }

    [Fact]
    public async Task J79_TodaysPlanIsReadAndItsResultsRecorded()
    {
        // Three plans: an open plan from earlier today with two items, yesterday's open plan, and
        // a plan later today already flagged 1. Only the first plan's two items are expected from
        // GetDjDetail.
        SeedSpotCheck(790001, "DJ79", DateTime.Today, 0, 790001, 790002);
        SeedSpotCheck(790002, "DJ79", DateTime.Today.AddDays(-1), 0, 790003);
        SeedSpotCheck(790003, "DJ79", DateTime.Today.AddHours(1), 1, 790004);
        var service = new SpotCheckService();

        var plan = await service.GetDjDetail(new DJPageResultDto { eqNo = "EQDJ79" });
        Assert.Equal("Press 79", Assert.Single(plan.EqInfoList).EqName);
        Assert.Equal(new long[] { 790001, 790002 }, plan.MesEqKeepsType02List.Select(i => i.Id).OrderBy(i => i));

        // The second result has no id. Only item 790001's EqEnd is checked after the update.
        var items = new List<InspectionItemDto> { new() { id = 790001, result = "OK" }, new() { result = "skipped" } };
        // Three plans are expected back, all with Flag 1. Ordered by Id, the first two get CheckBy
        // U79, and the plan that was already flagged keeps a null CheckBy.
        var checkedPlans = await service.UpdateDjDetail(new DJPageResultDto { releaseNo = "DJ79", userNo = "U79", inspectionItems = items });
        Assert.Equal(new short?[] { 1, 1, 1 }, checkedPlans.Select(p => p.Flag));
        Assert.Equal(new[] { "U79", "U79", null }, checkedPlans.OrderBy(p => p.Id).Select(p => p.CheckBy));
        Assert.Equal("OK", TestDatabase.Db.Queryable<MesEqKeepsType02>().First(i => i.Id == 790001).EqEnd);
    }

    [Fact]
    public async Task J79_MissingPlanGivesAnEmptyResult()
    {
        var service = new SpotCheckService();

        // An unknown equipment number, an empty request, an unknown release number and a missing
        // one all give empty results, not exceptions.
        var missing = await service.GetDjDetail(new DJPageResultDto { eqNo = "EQ79-NONE" });
        Assert.Empty(missing.EqInfoList);
        Assert.Empty(missing.MesEqKeepsType02List);
        Assert.Empty((await service.GetDjDetail(new DJPageResultDto())).EqInfoList);

        Assert.Empty(await service.UpdateDjDetail(new DJPageResultDto { releaseNo = "DJ79-NONE", userNo = "U79" }));
        Assert.Empty(await service.UpdateDjDetail(new DJPageResultDto { userNo = "U79" }));
    }

    /// <summary>
    /// Reads a property by name through reflection, for results returned as anonymous objects whose
    /// type cannot be named here.
    /// </summary>
    private static object Member(object anonymous, string name) => anonymous.GetType().GetProperty(name).GetValue(anonymous);

    [Fact]
    public void J55_IqcOrdersAreListedForTheUsersDepotsAndSearched()
    {
        // U55 is linked through a role to depot 550001, whose code W55 decides which orders the
        // user sees. IQC-J55-3 lies in W99 and is left out.
        TestDatabase.Seed(new SysUser { Fid = "550001", Fcode = "U55", Fname = "Inspector 55" });
        TestDatabase.Seed(new SysUserRole { Id = 550001, Userid = "550001", Roleid = 55, DepotId = 550001 });
        TestDatabase.Seed(new MesDepots { DepotId = 550001, DepotCode = "W55", DepotName = "Raw 55" });
        TestDatabase.Seed(new LtsLlj { Id = 550001, ReleaseNo = "IQC-J55-1", DepotCode = "W55", SuppName = "Acme Metals", ItemName = "Screw", STATUS = "未提交", CreateDate = "2026-12-05" },
            new LtsLlj { Id = 550002, ReleaseNo = "IQC-J55-2", DepotCode = "W55", SuppName = "Best Plastics", ItemName = "Cover", STATUS = "未提交", CreateDate = "2026-12-06" },
            new LtsLlj { Id = 550003, ReleaseNo = "IQC-J55-3", DepotCode = "W99", SuppName = "Acme Metals", ItemName = "Screw", STATUS = "未提交", CreateDate = "2026-12-07" });
        var service = new LljService();

        var (page, total) = service.GetPage(new XJPageResult { createUser = "U55", result = "未完成", PageIndex = 1, Limit = 10 });
        // Listing is expected newest CreateDate first, with a total of 2.
        Assert.Equal(new[] { "IQC-J55-2", "IQC-J55-1" }, page.Select(l => l.ReleaseNo));
        Assert.Equal(2, total);
        // The search matches fragments of supplier and item name within the user's depots, leaving
        // only IQC-J55-1.
        var (found, _) = service.GetSearchPage(new XJPageResult { createUser = "U55", SuppNameContains = "Acme", ItemName = "Scr", PageIndex = 1, Limit = 10 });
        Assert.Equal("IQC-J55-1", Assert.Single(found).ReleaseNo);
    }

    [Fact]
    public void J56_CheckItemsTakeTheirAqlSampleSizeAndAreSaved()
    {
        // AQL chain: sample-size number S56 leads to plan 560001. Lot 50 falls in range 1-100,
        // whose level II letter is E. Letter E gives sample size 13 with 1 in the Aql0065 column.
        TestDatabase.Seed(new MesQaIqc { ItemId = "I-J56", EE = 1, ISENABLED = 1, FTYPE = "1", FcheckItem = "Appearance", FREQUENCY = "一般(II)", FacLevel = "AQL(AQL_0_065)", SampleSizeNo = "S56", FSTAND = "1.5" });
        TestDatabase.Seed(new MesQmAql1 { Id = 560001, SampleSizeNo = "S56" });
        TestDatabase.Seed(new MesQmAql2 { Id = 560001, Aql1Id = 560001, LotFrom = 1, LotTo = 100, FlevelIi = "E" });
        TestDatabase.Seed(new MesQmAql3 { Id = 560001, Aql1Id = 560001, SampleSizeWord = "E", FsampleSizeWord = 13, Aql0065 = 1 });
        var service = new LljService();

        // A lot of 50 is expected to give sample size 13 and reject count 1, and the standard text
        // "1.5" becomes decimal 1.5.
        var item = Assert.Single(service.SetItems("I-J56", 50, "IQC-J56"));
        Assert.Equal(("Appearance", 13m, 1m, 1.5m), (item.FcheckItem, item.CheckQyt.Value, item.FreQty.Value, item.Fstand.Value));

        // saveItem returns the gid passed in, 56. The stored item keeps sample size 13.
        Assert.Equal(56, service.saveItem(new LLJDto { releaseNo = "IQC-J56", userNo = "U56", gid = 56, items = new List<MesQaItemsDetectDetail5> { item } }));
        Assert.Equal(13m, Assert.Single(service.GetItems("IQC-J56", null)).CheckQyt);
    }

    [Fact]
    public void J57_SamplesJudgeTheItemAndTheOrderAndRemarksAreKept()
    {
        // One item needing 3 samples, with reject count 1.
        TestDatabase.Seed(new MesQaItemsDetect01 { Id = 570001, ReleaseNo = "IQC-J57" });
        TestDatabase.Seed(new MesQaItemsDetectDetail5 { Id = 570001, ReleaseNo = "IQC-J57", FcheckItem = "Size", CheckQyt = 3, FreQty = 1 });
        var service = new LljService();

        // Two passing samples and one failing make 3 entered and 1 not good. That reaches the
        // reject count of 1, so the item is judged failed with one unqualified result, and three
        // sample rows are stored.
        service.SetQSItemDetail(new MesQaItemsDetectDetail12 { MainId = 570001, ReleaseNo = "IQC-J57", Fstand = "√", FcheckResu = "OK", LastupdateBy = "U57", count = 2 });
        service.SetQSItemDetail(new MesQaItemsDetectDetail12 { MainId = 570001, ReleaseNo = "IQC-J57", Fstand = "×", FcheckResu = "NG", LastupdateBy = "U57", count = 1 });
        var detail = service.getXjDetail02ById(570001);
        Assert.Equal(("不合格", 3m, 1m, 1), (detail.ItemXj01.FcheckResu, detail.ItemXj01.FenterQty.Value, detail.ItemXj01.FngQty.Value, detail.ItemXj01.Unqualified.Value));
        Assert.Equal(3, detail.ItemXj02s.Count);

        // saveRemarksGid writes the order's remarks by release number, and saveRemarksPid writes
        // an item's remarks by its Id. The order also carries the failed result.
        Assert.Equal(1, service.saveRemarksGid(new LLJDto { releaseNo = "IQC-J57", Remarks = "lot held" }));
        Assert.Equal(1, service.saveRemarksPid(new LLJDto { pid = 570001, Remarks = "burr on edge" }));
        var order = TestDatabase.Db.Queryable<MesQaItemsDetect01>().First(h => h.ReleaseNo == "IQC-J57");
        Assert.Equal(("不合格", "lot held"), (order.FcheckResu, order.Remarks));
        Assert.Equal("burr on edge", Assert.Single(service.GetItems("IQC-J57", 570001)).Remarks);

        TestDatabase.Seed(new MesQaItemsDetect01 { Id = 570002, ReleaseNo = "IQC-J57-2" });
        // The same samples against reject count 2: one failure stays below it, so both the item
        // and the order are judged passed.
        TestDatabase.Seed(new MesQaItemsDetectDetail5 { Id = 570002, ReleaseNo = "IQC-J57-2", FcheckItem = "Size", CheckQyt = 3, FreQty = 2 });
        service.SetQSItemDetail(new MesQaItemsDetectDetail12 { MainId = 570002, ReleaseNo = "IQC-J57-2", Fstand = "√", FcheckResu = "OK", LastupdateBy = "U57", count = 2 });
        service.SetQSItemDetail(new MesQaItemsDetectDetail12 { MainId = 570002, ReleaseNo = "IQC-J57-2", Fstand = "×", FcheckResu = "NG", LastupdateBy = "U57", count = 1 });
        var passed = service.getXjDetail02ById(570002).ItemXj01;
        Assert.Equal(("合格", 3m), (passed.FcheckResu, passed.FenterQty.Value));
        Assert.Equal("合格", TestDatabase.Db.Queryable<MesQaItemsDetect01>().First(h => h.ReleaseNo == "IQC-J57-2").FcheckResu);
    }

    [Fact]
    public void J62_OqcOrdersAreListedAndTheirItemsRead()
    {
        // An open OQC order for a known item, with one check item and one failing sample.
        TestDatabase.Seed(new MesItems { Id = 620001, ItemNo = "I-J62", ItemName = "Power bank", ItemModel = "PB-10", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesOqcItemsDetect02 { Id = 620001, ReleaseNo = "OQC-J62", ItemNo = "I-J62", Fsubmit = 0 });
        TestDatabase.Seed(new MesOqcItemsDetectDetail5 { Id = 620001, ReleaseNo = "OQC-J62", FcheckItem = "Label" });
        TestDatabase.Seed(new MesOqcItemsDetectDetail12 { Id = 620001, MainId = 620001, ReleaseNo = "OQC-J62", Fstand = "×" });
        var manager = new MesOqcItemsDetect02Manager();

        // The open-result filter finds the order joined with the item's name and model. The
        // completed filter finds nothing.
        var (open, total) = manager.GetPage(new XJPageResult { id = "620001", result = "未完成", PageIndex = 1, Limit = 10 });
        Assert.Equal(("Power bank", "PB-10", 1), (Assert.Single(open).ItemName, open[0].ItemModel, total));
        Assert.Equal((620001m, "OQC-J62"), (open[0].Id, open[0].ReleaseNo));
        Assert.Empty(manager.GetPage(new XJPageResult { id = "620001", result = "完成", PageIndex = 1, Limit = 10 }).Item1);

        Assert.Equal("Label", Assert.Single(manager.GetDetail5(new OQCDto { ReleaseNo = "OQC-J62" })).FcheckItem);
        var detail = manager.getXjDetail02ById(620001);
        // The failing sample counts as one unqualified result, and it is the only sample row.
        Assert.Equal((1, 1), (detail.ItemXj01.Unqualified.Value, detail.ItemXj02s.Count));
    }

    [Fact]
    public void J63_ScannedStockBarcodeComesWithItsItem()
    {
        TestDatabase.Seed(new MesItems { Id = 630001, ItemNo = "I-J63", ItemName = "Cable", ItemModel = "USB-C", Factory = "1000", Company = "1000" });
        // The stock barcode is expected back with its quantity and with the name and model from
        // the item master.
        TestDatabase.Seed(new MesInvItemStocks { Id = 630001, ItemBarcode = "B-J63-1", ItemNo = "I-J63", Quantity = 10 });

        var stock = new MesOqcItemsDetect02Manager().GetItemBarCode(new XJPageResult { ItemCode = "B-J63-1" });
        Assert.Equal(("I-J63", "Cable", "USB-C", 10m), (stock.ItemNo, stock.ItemName, stock.ItemModel, stock.Quantity.Value));
    }

    [Fact]
    public void J68_ReturnInspectionIsCreatedWithItsItemsAndFindsItsReturnLines()
    {
        // Return line TH01/TH-J68 with remark "noisy". The inspection's BillNo "TH01-TH-J68" links
        // the two.
        TestDatabase.Seed(new MesItems { Id = 680001, ItemNo = "I-J68", ItemName = "Fan", Factory = "1000", Company = "1000" });
        TestDatabase.Seed(new MesReturnwareDetails { Id = 680001, ReturnType = "TH01", ReturnNo = "TH-J68", ItemNo = "I-J68", Quantity = 3, Remarks = "noisy" });
        var service = new THJService();
        var dto = new THJDto
        {
            userNo = "U68",
            from = new QsQaItemThj { ReleaseNo = "THJ-J68", ItemNo = "I-J68", BillNo = "TH01-TH-J68", Sl = 3 },
            items = new List<QsQaItemThj01> { new() { ProjName = "Noise", LevelNum = 2 }, new() { ProjName = "Look", LevelNum = 1 } }
        };

        // saveItem returns the number of items saved and writes the new header Id into dto.gid,
        // which the rest of the test uses.
        Assert.Equal(2, service.saveItem(dto));
        var gid = dto.gid.Value;
        Assert.Equal("U68", TestDatabase.Db.Queryable<QsQaItemThj>().First(h => h.Id == gid).CreateBy);
        Assert.Equal(2, TestDatabase.Db.Queryable<QsQaItemThj01>().Where(i => i.Pid == gid).Count());

        // Both lookups return dynamic rows keyed by upper-case column names. getReturnDetails
        // starts from the inspection Id, and getReturnwareInfo from return type and number.
        var line = (IDictionary<string, object>)Assert.Single(service.getReturnDetails(gid.ToString()));
        Assert.Equal(("TH01", "TH-J68", "Fan", "noisy"), (line["RETURNTYPE"], line["RETURNNO"], line["ITEMNAME"], line["REMARKS"]));
        var info = (IDictionary<string, object>)Assert.Single(service.getReturnwareInfo("TH01", "TH-J68"));
        Assert.Equal("TH01-TH-J68", info["RETURNORDERNO"]);
    }

    [Fact]
    public void J69_SampleResultsJudgeTheItemAndRemarksAreKept()
    {
        TestDatabase.Seed(new QsQaItemThj { Id = 690001, ReleaseNo = "THJ-J69", ItemNo = "I-J69", BillNo = "TH01-TH-J69" });
        // One item needing 2 samples, with IsPass -1 before any result.
        TestDatabase.Seed(new QsQaItemThj01 { Id = 690001, Pid = 690001, ProjName = "Noise", LevelNum = 2, IsPass = -1 });
        var service = new THJService();
        decimal? IsPass() => TestDatabase.Db.Queryable<QsQaItemThj01>().First(i => i.Id == 690001).IsPass;

        // One passing sample leaves IsPass at -1, since only one of two samples is in. A failing
        // second sample sets it to 0. Changing that sample to passing with UpdateQSItemDetail sets
        // it to 1.
        service.SetQSItemDetail(690001, 690001, "√", "OK", "U69", 1);
        Assert.Equal(-1m, IsPass());
        service.SetQSItemDetail(690001, 690001, "×", "NG", "U69", 1);
        Assert.Equal(0m, IsPass());
        var failed = TestDatabase.Db.Queryable<QsQaItemThj02>().First(r => r.Pid == 690001 && r.Fstand == "×");
        service.UpdateQSItemDetail(failed.Id.Value, 690001, 690001, "√", "OK", "U69");
        Assert.Equal(1m, IsPass());

        // Item remarks, header reason and the judged result are read back from the anonymous item
        // object by property name.
        Assert.Equal(1, service.saveRemarksPid(690001, "quiet now"));
        Assert.Equal(1, service.saveRemarksGid(690001, "customer misuse"));
        var detail = (IDictionary<string, object>)service.getThjDetail02ById(690001);
        var item = detail["itemThj01"];
        Assert.Equal(("合格", "quiet now", "customer misuse"), (Member(item, "result"), Member(item, "remarks"), Member(item, "bhgyy")));
        Assert.Equal(2, ((System.Collections.IList)detail["itemThj02s"]).Count);
    }

    [Fact]
    public void J70_ReturnInspectionIsSubmittedOnlyWhenEveryItemIsJudged()
    {
        TestDatabase.Seed(new QsQaItemThj { Id = 700001, ReleaseNo = "THJ-J70" });
        TestDatabase.Seed(new QsQaItemThj01 { Id = 700001, Pid = 700001, IsPass = 1 }, new QsQaItemThj01 { Id = 700002, Pid = 700001, IsPass = -1 });
        var service = new THJService();

        // An item still at IsPass -1 blocks submission with an exception. Once it is set to 0 the
        // submit succeeds and records the submitter.
        Assert.Equal("存在未完成的检验项目，请完成所有检验后再提交", Assert.Throws<Exception>(() => service.SubmitTHJResult(700001, "U70")).Message);
        TestDatabase.Db.Updateable<QsQaItemThj01>().SetColumns(i => i.IsPass == 0).Where(i => i.Id == 700002).ExecuteCommand();
        Assert.True(service.SubmitTHJResult(700001, "U70"));
        var sheet = TestDatabase.Db.Queryable<QsQaItemThj>().First(h => h.Id == 700001);
        Assert.Equal(("已完成", "U70"), (sheet.FcheckResu, sheet.FcheckBy));
    }

    [Fact]
    public void J63_ScannedBarcodesBecomeAnOqcOrderWithTheItemsCheckItems()
    {
        // The OQC numbering rule gives the new release number, and the check-item standard for
        // I-J63-S supplies the item copied to the order.
        TestDatabase.BillCode("OQC", "OQC");
        TestDatabase.Seed(new MesOqcCheckitemDt { Id = 630001, ItemNo = "I-J63-S", FcheckItem = "Label", Forder = 1, CheckQty = 5 });
        var dto = new OQCDto
        {
            CreateUser = "U63",
            ItemBarCodeData = new List<MesInvItemStocks>
            {
                new() { ItemNo = "I-J63-S", ItemBarcode = "B-J63-S1", Quantity = 4, TaskNo = "SO-J63" },
                new() { ItemNo = "I-J63-S", ItemBarcode = "B-J63-S2", Quantity = 6, TaskNo = "SO-J63" }
            }
        };

        // Two barcodes of 4 and 6 become one order with planned quantity 10 and the shared TaskNo
        // as sales order number. One barcode row per scan is stored under the order's Id.
        var id = new MesOqcItemsDetect02Manager().ItemBarCodeSubmit(dto);
        var order = TestDatabase.Db.Queryable<MesOqcItemsDetect02>().First(o => o.Id == id);
        Assert.Equal(("I-J63-S", 10m, "SO-J63"), (order.ItemNo, order.PlanQty.Value, order.SaleOrderNo));
        Assert.StartsWith("OQC", order.ReleaseNo);
        Assert.Equal(2, TestDatabase.Db.Queryable<MesOqcBarcode>().Where(b => b.Pid == id).Count());
        Assert.Equal("Label", TestDatabase.Db.Queryable<MesOqcItemsDetectDetail5>().First(i => i.ReleaseNo == order.ReleaseNo).FcheckItem);
    }

    [Fact]
    public void J68_InspectionItemsComeFromTheItemsQualityStandard()
    {
        TestDatabase.Seed(new QsQaItemThj { Id = 680002, ReleaseNo = "THJ-J68-2", ItemNo = "I-J68-2" });
        TestDatabase.Seed(new MesQualityStandard { Id = 680002, ItemNo = "I-J68-2", ProjName = "Noise", LevelNum = 2, QsName = "Return std" });

        // The item comes from the quality standard with a not-yet-checked result and isCheck 0.
        var item = Assert.Single(new THJService().setInspectItem("680002", "U68"));
        Assert.Equal(("Noise", 2m, "未检测", 0), (item.ProjName, item.LevelNum.Value, item.result, item.isCheck.Value));
    }

    [Fact]
    public void J70_ReturnInspectionIsSubmittedThroughTheProcedure()
    {
        TestDatabase.Seed(new QsQaItemThj { Id = 700003, ReleaseNo = "THJ-J70-2", Tj = 0 });
        TestDatabase.Seed(new QsQaItemThj01 { Id = 700003, Pid = 700003, IsPass = 1 });

        // The procedure path submits a sheet whose only item passed. It sets Tj to 1 and the
        // result to passed.
        Assert.Equal((true, "提交成功"), new THJService().SubmitTHJResultByProcedure("THJ-J70-2", "U70"));
        var sheet = TestDatabase.Db.Queryable<QsQaItemThj>().First(h => h.Id == 700003);
        Assert.Equal((1, "合格"), (sheet.Tj.Value, sheet.FcheckResu));
    }

    [Fact]
    public void J58_JudgedIqcOrderIsSubmittedOnce()
    {
        TestDatabase.Seed(new SysUser { Fid = "580101", Fcode = "U58", Ffactory = "1000", Fcompany = "1000" });
        TestDatabase.Seed(new MesQaItemsDetect01 { Id = 580101, ReleaseNo = "IQC-J58", FcheckResu = "合格", Fsubmit = 0 });
        var service = new LljService();

        // A judged, unsubmitted order is submitted by U58: Fsubmit becomes 1 and the checker is
        // recorded. A second submit throws the already-submitted message.
        Assert.True(service.IqcQaSubmit(new LLJDto { releaseNo = "IQC-J58", userNo = "U58" }));
        var order = TestDatabase.Db.Queryable<MesQaItemsDetect01>().First(o => o.Id == 580101);
        Assert.Equal((1m, "U58"), (order.Fsubmit.Value, order.FcheckBy));
        Assert.Equal("检验单 IQC-J58 已提交", Assert.Throws<Exception>(() => service.IqcQaSubmit(new LLJDto { releaseNo = "IQC-J58", userNo = "U58" })).Message);
    }

    [Fact]
    public void J60_ApprovedIssueSubmitsTheDispositionAndARejectionRevokesIt()
    {
        TestDatabase.Seed(new MesQaItemsDetect01 { Id = 600101, ReleaseNo = "IQC-J60", FcheckResu = "不合格", Fsubmit = 0 });
        var manager = new MES.Service.service.QcIssueResult.QcIssueResultManager();
        // An approval result for process PN-J60 with the given status and a return disposition.
        MES.Service.Dto.webApi.QcIssueResult.ErpQcIssueResult Result(string status) => new() { ProcessNo = "PN-J60", TCSTATU = "否", QCSTATU = status, FReview = "退货" };
        MesQaItemsDetect01 Order() => TestDatabase.Db.Queryable<MesQaItemsDetect01>().First(o => o.Id == 600101);

        // The process number is linked first. Approval then sets Fsubmit 1 and both disposition
        // fields, and linking the same process again leaves them in place.
        Assert.True((bool)manager.SaveProcessNo("IQC-J60", "PN-J60"));
        Assert.True((bool)manager.Save(Result("同意")));
        Assert.Equal((1m, "退货", "退料补料"), (Order().Fsubmit.Value, Order().FngHandle, Order().Fmrmode));
        Assert.True((bool)manager.SaveProcessNo("IQC-J60", "PN-J60"));
        Assert.Equal((1m, "退货"), (Order().Fsubmit.Value, Order().FngHandle));

        // A rejection clears Fsubmit and both fields. A second rejection for the same process is
        // expected to return false.
        Assert.True((bool)manager.Save(Result("拒绝")));
        Assert.Equal((0m, null, null), (Order().Fsubmit.Value, Order().FngHandle, Order().Fmrmode));
        Assert.False((bool)manager.Save(Result("拒绝")));
    }

    /// <summary>
    /// An AQL plan for lots 1-1000, with level II letter F, sample size 20 and 1 in the Aql0065
    /// column. The enabled argument sets Isenabled.
    /// </summary>
    private static void SeedAqlPlan(decimal id, string sampleSizeNo, decimal? enabled = null)
    {
        TestDatabase.Seed(new MesQmAql1 { Id = id, SampleSizeNo = sampleSizeNo, Isenabled = enabled });
        TestDatabase.Seed(new MesQmAql2 { Id = id, Aql1Id = id, LotFrom = 1, LotTo = 1000, FlevelIi = "F" });
        TestDatabase.Seed(new MesQmAql3 { Id = id, Aql1Id = id, SampleSizeWord = "F", FsampleSizeWord = 20, Aql0065 = 1 });
    }

    [Fact]
    public void J63_ItemWithoutAnOqcStandardIsRefusedWithTheProceduresMessage()
    {
        TestDatabase.BillCode("OQC", "OQC");
        var unknown = new OQCDto { CreateUser = "U63", ItemBarCodeData = new List<MesInvItemStocks> { new() { ItemBarcode = "B-J63-13", ItemNo = "I-J63-NONE", Quantity = 1 } } };
        // An item with no OQC standard makes the submit throw with the procedure's message.
        Assert.Equal("操作失败: 物料 I-J63-NONE 没有OQC检验标准", Assert.Throws<Exception>(() => new MesOqcItemsDetect02Manager().ItemBarCodeSubmit(unknown)).Message);
    }

    [Fact]
    public void J64_SavedOqcItemsGetSampleSizeAcAndReFromTheEnabledPlan()
    {
        // PlanQty is 8 and the plan's sample size is 20. Size is expected to sample 8 with Ac 1
        // and Re 2. Colour, with check level "none", samples its LevelNum of 2 with Ac and Re both
        // 0.
        SeedAqlPlan(640101, "S64", 1);
        TestDatabase.Seed(new MesOqcItemsDetect02 { Id = 640101, ReleaseNo = "OQC-J64", PlanQty = 8 });
        var items = new MesOqcItemsDetect02Manager().SaveItem("OQC-J64", new List<QsItemIpiItem>
        {
            new() { ProjName = "Size", LevelNum = 3, FcheckLevel = "一般(II)", FacLevel = "AQL(AQL_0_065)" },
            new() { ProjName = "Colour", LevelNum = 2, FcheckLevel = "none" }
        });

        Assert.Equal(new[] { ("Size", 8m, 1m, 2m), ("Colour", 2m, 0m, 0m) },
            items.OrderBy(i => i.Id).Select(i => (i.FcheckItem, i.CheckQyt.Value, i.FacQty.Value, i.FreQty.Value)));

        // An unknown release number throws, and no items are left behind for it.
        var refused = Assert.Throws<Exception>(() => new MesOqcItemsDetect02Manager().SaveItem("OQC-J64-NONE", new List<QsItemIpiItem> { new() { ProjName = "Size", LevelNum = 3 } }));
        Assert.Equal("设置AC数RE数失败: 检验单 OQC-J64-NONE 不存在", refused.Message);
        Assert.Empty(TestDatabase.Db.Queryable<MesOqcItemsDetectDetail5>().Where(i => i.ReleaseNo == "OQC-J64-NONE").ToList());
    }

    [Fact]
    public void J65_AFailedSampleFailsTheItemAndTheOrder()
    {
        // The item needs 2 samples, with reject count 1.
        TestDatabase.Seed(new MesOqcItemsDetect02 { Id = 650101, ReleaseNo = "OQC-J65" });
        TestDatabase.Seed(new MesOqcItemsDetectDetail5 { Id = 650101, ReleaseNo = "OQC-J65", FcheckItem = "Scratch", CheckQyt = 2, FreQty = 1 });
        var manager = new MesOqcItemsDetect02Manager();

        // One pass and one fail give 2 entered and 1 not good. The item and its order are both
        // expected to be judged failed.
        manager.SetQSItemDetail(new MesOqcItemsDetectDetail12 { MainId = 650101, ReleaseNo = "OQC-J65", Fstand = "√", FcheckResu = "OK", LastupdateBy = "U65", count = 1 });
        manager.SetQSItemDetail(new MesOqcItemsDetectDetail12 { MainId = 650101, ReleaseNo = "OQC-J65", Fstand = "×", FcheckResu = "NG", LastupdateBy = "U65", count = 1 });
        var item = Assert.Single(manager.GetDetail5(new OQCDto { ReleaseNo = "OQC-J65" }));
        Assert.Equal(("不合格", 2m, 1m), (item.FcheckResu, item.FenterQty.Value, item.FngQty.Value));
        Assert.Equal("不合格", TestDatabase.Db.Queryable<MesOqcItemsDetect02>().First(o => o.Id == 650101).FcheckResu);

        TestDatabase.Seed(new MesOqcItemsDetect02 { Id = 650102, ReleaseNo = "OQC-J65-2" });
        TestDatabase.Seed(new MesOqcItemsDetectDetail5 { Id = 650102, ReleaseNo = "OQC-J65-2", FcheckItem = "Scratch", CheckQyt = 3, FreQty = 2 });
        // The same results against reject count 2 leave both the item and the order passed.
        manager.SetQSItemDetail(new MesOqcItemsDetectDetail12 { MainId = 650102, ReleaseNo = "OQC-J65-2", Fstand = "√", FcheckResu = "OK", LastupdateBy = "U65", count = 2 });
        manager.SetQSItemDetail(new MesOqcItemsDetectDetail12 { MainId = 650102, ReleaseNo = "OQC-J65-2", Fstand = "×", FcheckResu = "NG", LastupdateBy = "U65", count = 1 });
        Assert.Equal("合格", Assert.Single(manager.GetDetail5(new OQCDto { ReleaseNo = "OQC-J65-2" })).FcheckResu);
        Assert.Equal("合格", TestDatabase.Db.Queryable<MesOqcItemsDetect02>().First(o => o.Id == 650102).FcheckResu);

        TestDatabase.Seed(new MesOqcItemsDetect02 { Id = 650103, ReleaseNo = "OQC-J65-3" });
        // Two items without AQL. A result for the first only leaves the order's result null,
        // because the second item is still unjudged.
        var items = manager.SaveItem("OQC-J65-3", new List<QsItemIpiItem> { new() { ProjName = "Size", LevelNum = 1, FcheckLevel = "none" }, new() { ProjName = "Colour", LevelNum = 1, FcheckLevel = "none" } });
        manager.SetQSItemDetail(new MesOqcItemsDetectDetail12 { MainId = items[0].Id, ReleaseNo = "OQC-J65-3", Fstand = "√", FcheckResu = "OK", LastupdateBy = "U65", count = 1 });
        Assert.Null(TestDatabase.Db.Queryable<MesOqcItemsDetect02>().First(o => o.Id == 650103).FcheckResu);
    }

    [Fact]
    public void J66_OqcOrderIsSubmittedOnceJudged()
    {
        TestDatabase.Seed(new MesOqcItemsDetect02 { Id = 660101, ReleaseNo = "OQC-J66", Fsubmit = 0 });
        TestDatabase.Seed(new MesOqcItemsDetectDetail5 { Id = 660101, ReleaseNo = "OQC-J66", FcheckItem = "Weight", CheckQyt = 1, FreQty = 1 });
        var manager = new MesOqcItemsDetect02Manager();
        var submit = new LLJDto { releaseNo = "OQC-J66", userNo = "U66" };

        // Submitting before any sample is refused as unfinished. After one passing sample the
        // order is judged passed and submitted once, and a second submit is refused.
        Assert.Equal("检验单 OQC-J66 检验未完成，不能提交", Assert.Throws<Exception>(() => manager.IqcQaSubmit(submit)).Message);
        manager.SetQSItemDetail(new MesOqcItemsDetectDetail12 { MainId = 660101, ReleaseNo = "OQC-J66", Fstand = "√", FcheckResu = "OK", LastupdateBy = "U66", count = 1 });
        Assert.True(manager.IqcQaSubmit(submit));
        var order = TestDatabase.Db.Queryable<MesOqcItemsDetect02>().First(o => o.Id == 660101);
        Assert.Equal((1m, "合格", "U66"), (order.Fsubmit.Value, order.FcheckResu, order.FcheckBy));
        Assert.Equal("检验单 OQC-J66 已提交", Assert.Throws<Exception>(() => manager.IqcQaSubmit(submit)).Message);
    }

    [Fact]
    public void J67_ReleaseNoComesFromTheNumberingRuleElseTheFallback()
    {
        TestDatabase.BillCode("THJYD", "THJ");
        var service = new THJService();
        var day = DateTime.Now.ToString("yyMMdd");

        // With rule THJYD active the number is THJ, then the day as yyMMdd, then a serial. The
        // prefix is 9 characters, so Substring(9) is the serial, which rises by 1 on the next
        // call.
        var first = service.getMaxReleaseNo();
        Assert.StartsWith("THJ" + day, first);
        Assert.Equal(long.Parse(first.Substring(9)) + 1, long.Parse(service.getMaxReleaseNo().Substring(9)));
        // Renaming BILL_TYPE hides the rule. Both calls then return the same number ending in
        // 0001.
        TestDatabase.Db.Ado.ExecuteCommand("UPDATE SYS_BILL_CODE SET BILL_TYPE = 'THJYD-OFF' WHERE BILL_TYPE = 'THJYD'");
        try
        {
            Assert.Equal(new[] { "THJ" + day + "0001", "THJ" + day + "0001" }, new[] { service.getMaxReleaseNo(), service.getMaxReleaseNo() });
        }
        finally
        {
            // Restores the rule even when the assertion fails, so the row never stays renamed.
            TestDatabase.Db.Ado.ExecuteCommand("UPDATE SYS_BILL_CODE SET BILL_TYPE = 'THJYD' WHERE BILL_TYPE = 'THJYD-OFF'");
        }
    }

    [Fact]
    public void J67_InspectionsAreListedWithTheirReturnNoticeAndCustomer()
    {
        // Return TH-J67 joins item, customer and return line. The two inspections differ in Tj and
        // creation time.
        TestDatabase.Seed(new MesItems { Id = 670101, ItemNo = "I-J67", ItemName = "Hinge", ItemModel = "H-1" });
        TestDatabase.Seed(new MesCustomer { CustNo = "C67", CustName = "Customer 67" });
        TestDatabase.Seed(new MesReturnware { Id = 670101, ReturnType = "TH67", ReturnNo = "TH-J67", CustNo = "C67", BillDate = new DateTime(2026, 12, 1) });
        TestDatabase.Seed(new MesReturnwareDetails { Id = 670101, ReturnType = "TH67", ReturnNo = "TH-J67", ItemNo = "I-J67", Quantity = 4, Remarks = "bent" });
        TestDatabase.Seed(new QsQaItemThj { Id = 670101, ReleaseNo = "THJ-J67-1", ItemNo = "I-J67", BillNo = "TH67-TH-J67", Sl = 4, CreateDate = new DateTime(2026, 12, 2, 9, 0, 0) },
            new QsQaItemThj { Id = 670102, ReleaseNo = "THJ-J67-2", ItemNo = "I-J67", BillNo = "TH67-TH-J67", Sl = 4, Tj = 1, CreateDate = new DateTime(2026, 12, 2, 15, 0, 0) });

        // Tj 0 with a creation-day filter finds the unsubmitted sheet, with the return line's
        // remarks as reason and the return's bill date. Tj 1 finds the other sheet.
        var open = Assert.Single(new THJService().getPage(new THJPageResult { ItemNo = "I-J67", Tj = 0, CreateDate = new DateTime(2026, 12, 2) }));
        Assert.Equal(("THJ-J67-1", "Hinge", "H-1", "TH-J67", "Customer 67", "bent", new DateTime(2026, 12, 1)),
            (open.ReleaseNo, open.ItemName, open.ItemModel, open.ReturnNo, open.CustomerName, open.ReturnReason, open.BillDate.Value));
        Assert.Equal("THJ-J67-2", Assert.Single(new THJService().getPage(new THJPageResult { ItemNo = "I-J67", Tj = 1 })).ReleaseNo);
    }

    [Fact]
    public void J68_ItemsAreMadeOnceAndAnItemWithoutStandardIsRefused()
    {
        TestDatabase.Seed(new QsQaItemThj { Id = 680101, ReleaseNo = "THJ-J68-P", ItemNo = "I-J68P" }, new QsQaItemThj { Id = 680102, ReleaseNo = "THJ-J68-N", ItemNo = "I-J68-NONE" });
        TestDatabase.Seed(new MesQualityStandard { Id = 680101, ItemNo = "I-J68P", ProjName = "Noise", LevelNum = 2 }, new MesQualityStandard { Id = 680102, ItemNo = "I-J68P", ProjName = "Look", LevelNum = 1 });
        var service = new THJService();

        // Items are expected in standard order. A second call with a user still gives two items,
        // not four, and an item with no standard throws with its number.
        Assert.Equal(new[] { "Noise", "Look" }, service.setInspectItem("680101").Select(i => i.ProjName));
        Assert.Equal(2, service.setInspectItem("680101", "U68").Count);
        Assert.Equal("获取检验项目失败: 物料 I-J68-NONE 没有检验标准", Assert.Throws<Exception>(() => service.setInspectItem("680102")).Message);
    }

    [Fact]
    public void J70_ProcedureRefusesAnUnjudgedOrAlreadySentInspection()
    {
        TestDatabase.Seed(new QsQaItemThj { Id = 700101, ReleaseNo = "THJ-J70-P" });
        TestDatabase.Seed(new QsQaItemThj01 { Id = 700101, Pid = 700101, IsPass = 1 }, new QsQaItemThj01 { Id = 700102, Pid = 700101, IsPass = -1 });
        var service = new THJService();

        // The procedure returns a flag and message instead of throwing. Unjudged items refuse
        // submission. With the item at 0 the sheet is submitted and judged failed, and a third
        // call is refused as already submitted.
        Assert.Equal((false, "存在未完成的检验项目"), service.SubmitTHJResultByProcedure("THJ-J70-P", "U70"));
        TestDatabase.Db.Updateable<QsQaItemThj01>().SetColumns(i => i.IsPass == 0).Where(i => i.Id == 700102).ExecuteCommand();
        Assert.Equal((true, "提交成功"), service.SubmitTHJResultByProcedure("THJ-J70-P", "U70"));
        Assert.Equal("不合格", TestDatabase.Db.Queryable<QsQaItemThj>().First(h => h.Id == 700101).FcheckResu);
        Assert.Equal((false, "退货检验单 THJ-J70-P 已提交"), service.SubmitTHJResultByProcedure("THJ-J70-P", "U70"));
    }
}
