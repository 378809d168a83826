using MES.Service.Dto.service;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.service.QC;
using MES.Service.service.SpotCheck;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area J: quality control on the shop floor: panel barcodes (J78) and equipment spot checks (J79).</summary>
public class QualityTests
{
    [Fact]
    public void J78_BarcodesAreGeneratedForAWorkOrderAndConfirmed()
    {
        var service = new BarcodeService();
        var barcodes = service.GenerateBarcodes(new GenerateBarcodeRequest { panelQuantity = 3, @operator = "J78", workOrderNumber = "WO123456" }).barcodes;

        Assert.Equal(3, barcodes.Distinct().Count());
        Assert.All(barcodes, b => Assert.Matches(@"^BC\d{20}$", b));
        Assert.Equal(new[] { "00", "01", "02" }, barcodes.Select(b => b[^2..]));
        service.ConfirmBarcodes(new ConfirmBarcodeRequest { @operator = "J78", workOrderNumber = "WO987654", barcodes = barcodes });
    }

    [Fact]
    public void J78_IncompleteGenerateRequestIsRefused()
    {
        var service = new BarcodeService();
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

        Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO111222")));
        Assert.Contains("WO000078", Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO000078", generated[0]))).Message);
        Assert.Contains("BC2026010100000078", Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO111222", generated[0], "BC2026010100000078"))).Message);
        Assert.Throws<ArgumentException>(() => service.ConfirmBarcodes(Confirm("WO111222", "XX78")));
    }

    private static void SeedSpotCheck(long id, string planNo, DateTime created, short flag, params long[] itemIds)
    {
        TestDatabase.Seed(new MesEqMaintain { Id = id, PlanNo = planNo, EqNo = "EQ" + planNo, EqName = "Press 79", CreateDate = created, Flag = flag });
        TestDatabase.Seed(itemIds.Select(i => new MesEqKeepsType02 { Id = i, Pid = id, PlanNo = planNo, EqNo = "EQ" + planNo, EqMain = "oil level " + i }).ToArray());
    }

    [Fact]
    public async Task J79_TodaysPlanIsReadAndItsResultsRecorded()
    {
        SeedSpotCheck(790001, "DJ79", DateTime.Today, 0, 790001, 790002);
        SeedSpotCheck(790002, "DJ79", DateTime.Today.AddDays(-1), 0, 790003);
        SeedSpotCheck(790003, "DJ79", DateTime.Today.AddHours(1), 1, 790004);
        var service = new SpotCheckService();

        var plan = await service.GetDjDetail(new DJPageResultDto { eqNo = "EQDJ79" });
        Assert.Equal("Press 79", Assert.Single(plan.EqInfoList).EqName);
        Assert.Equal(new long[] { 790001, 790002 }, plan.MesEqKeepsType02List.Select(i => i.Id).OrderBy(i => i));

        var items = new List<InspectionItemDto> { new() { id = 790001, result = "OK" }, new() { result = "skipped" } };
        var checkedPlans = await service.UpdateDjDetail(new DJPageResultDto { releaseNo = "DJ79", userNo = "U79", inspectionItems = items });
        Assert.Equal(new short?[] { 1, 1, 1 }, checkedPlans.Select(p => p.Flag));
        Assert.Equal(new[] { "U79", "U79", null }, checkedPlans.OrderBy(p => p.Id).Select(p => p.CheckBy));
        Assert.Equal("OK", TestDatabase.Db.Queryable<MesEqKeepsType02>().First(i => i.Id == 790001).EqEnd);
    }

    [Fact]
    public async Task J79_MissingPlanGivesAnEmptyResult()
    {
        var service = new SpotCheckService();

        var missing = await service.GetDjDetail(new DJPageResultDto { eqNo = "EQ79-NONE" });
        Assert.Empty(missing.EqInfoList);
        Assert.Empty(missing.MesEqKeepsType02List);
        Assert.Empty((await service.GetDjDetail(new DJPageResultDto())).EqInfoList);

        Assert.Empty(await service.UpdateDjDetail(new DJPageResultDto { releaseNo = "DJ79-NONE", userNo = "U79" }));
        Assert.Empty(await service.UpdateDjDetail(new DJPageResultDto { userNo = "U79" }));
    }
}
