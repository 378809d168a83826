/*
 * Tests MES managers that call outside systems: Kingdee K3Cloud bills and downloads, a WMS pallet
 * service, and DingTalk workflow and staff APIs. A test that needs a local server gets a free
 * loopback port from FreePort and points the matching AppsettingsUtility.Settings URL at that
 * server. It then registers the data the manager should find and disposes the server through
 * using. Other tests register bills or process instances through K3CloudApi or Client before
 * calling the manager. They then check both the reply and the rows stored.
 */
using System.Net;
using System.Net.Sockets;
using AlibabaCloud.SDK.Dingtalkworkflow_1_0;
using Hosts;
using Kingdee.CDP.WebApi.SDK;
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.Modes.QcIssueResult;
using MES.Service.service;
using MES.Service.service.Kingdee;
using MES.Service.service.PLM;
using MES.Service.service.QcIssueResult;
using MES.Service.service.Warehouse;
using MES.Service.util;
using Newtonsoft.Json.Linq;
using SqlSugar;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Outside services: Kingdee stock and PLM (J27, J96, J97), WMS pallets (J51), DingTalk approvals and staff (J59, J85, J95).</summary>
public class OutsideServicesTests
{
    /// <summary>
    /// Binding to port 0 lets the operating system pick an unused loopback port. The port is read
    /// from LocalEndpoint, and stopping the listener releases it for the server built next.
    /// </summary>
    internal static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// One inventory row keyed by field paths. Only material, depot and base quantity vary between
    /// the tests.
    /// </summary>
    private static Dictionary<string, object> Stock(string item, string depot, decimal qty) => new()
    {
        ["FMaterialId.FNumber"] = item, ["FMtoNo"] = "", ["FStockId.FNumber"] = depot, ["FLot.FNumber"] = "L1",
        ["FStockUnitId.FNumber"] = "PCS", ["FBaseUnitId.FNumber"] = "PCS", ["FStockStatusId.FName"] = "可用",
        ["FBaseQty"] = qty, ["FMaterialId.FStoreUrNom"] = 1, ["FMaterialId.FStoreUrNum"] = 1
    };

    [Fact]
    public void J27_ErpStockAboveZeroIsAppended()
    {
        // Three rows for one material: 12.5 in CK1, 4 in CK2 and 0 in CK1. Querying CK1 is
        // expected to store only the 12.5 row, leaving out both the other depot and the zero
        // quantity.
        K3CloudApi.AddBill("STK_Inventory", Stock("J27-M1", "J27-CK1", 12.5m));
        K3CloudApi.AddBill("STK_Inventory", Stock("J27-M1", "J27-CK2", 4m));
        K3CloudApi.AddBill("STK_Inventory", Stock("J27-M1", "J27-CK1", 0m));

        var kc = new ErpKcManager();
        Assert.True(kc.QueryStocks(new Inventory { ItemNo = "J27-M1", DepotCode = "J27-CK1" }));
        var row = Assert.Single(kc.GetList(k => k.FNumber == "J27-M1"));
        Assert.Equal(12.5m, row.FQty);
        Assert.Equal("J27-CK1", row.FStockNumber);
    }

    [Fact]
    public void J27_NoStockAboveZeroThrows()
    {
        // With only a zero-quantity row the query keeps nothing. It is expected to throw
        // NotImplementedException with the empty-result message.
        K3CloudApi.AddBill("STK_Inventory", Stock("J27-M2", "J27-CK1", 0m));
        var e = Assert.Throws<NotImplementedException>(() => new ErpKcManager().QueryStocks(new Inventory { ItemNo = "J27-M2", DepotCode = "J27-CK1" }));
        Assert.Equal("返回结果为空", e.Message);
    }

    [Fact]
    public void J96_DrawingsOfAnItemAreFoundAndAnUnknownItemThrows()
    {
        // Item 960001 is related to R1 and R2. R3 points at 960099, so its document is expected to
        // be left out, even though that document names J96-ITEM.
        K3CloudApi.AddBill("PLM_CFG_BASE", new() { ["FID"] = 960001, ["FCode"] = "J96-ITEM", ["FName"] = "J96 外壳" });
        K3CloudApi.AddBill("PLM_CFG_RELATEDOBJECT", new() { ["FID"] = 960101, ["FRE_FCode"] = "J96-R1", ["FRelatedObject"] = 960001 });
        K3CloudApi.AddBill("PLM_CFG_RELATEDOBJECT", new() { ["FID"] = 960102, ["FRE_FCode"] = "J96-R2", ["FRelatedObject"] = 960001 });
        K3CloudApi.AddBill("PLM_CFG_RELATEDOBJECT", new() { ["FID"] = 960103, ["FRE_FCode"] = "J96-R3", ["FRelatedObject"] = 960099 });
        foreach (var fid in new[] { 960101, 960102, 960103 })
            K3CloudApi.AddBill("PLM_STD_DOCUMENT", new()
            {
                ["FID"] = fid, ["FCode"] = "DOC" + fid, ["FName"] = "图纸" + fid, ["FPhysicalFileName"] = fid + ".dwg",
                ["FFileId"] = "f&1&ncdata_" + fid, ["FRelevantObject"] = "J96-ITEM"
            });

        var plm = new PLMManager();
        var documents = plm.RetrieveDrawings("J96-ITEM");
        // Documents are expected in related-object order, with FFileId carried through unchanged.
        Assert.Equal(new[] { "DOC960101", "DOC960102" }, documents.Select(d => d.FCode));
        Assert.Equal("f&1&ncdata_960102", documents[1].FFileId);

        var e = Assert.Throws<NotImplementedException>(() => plm.RetrieveDrawings("J96-UNKNOWN"));
        Assert.Equal("返回结果为空", e.Message);
    }

    [Fact]
    public void J97_DocumentIsDownloadedAfterLogin()
    {
        // Both the K3Cloud URL and the PLM warehouse URL point at the one local server, under
        // different paths.
        using var k3 = new K3Cloud(FreePort());
        AppsettingsUtility.Settings.K3CloudUrl = k3.Url + "/k3cloud";
        AppsettingsUtility.Settings.PlmWarehouseUrl = k3.Url + "/CloudPLMWarehouse";
        var content = "J97 drawing"u8.ToArray();
        // The file is registered under the same id the download then requests. The returned stream
        // must match its bytes exactly.
        k3.AddFile("0e85226336b215d7&1&ncdata_j97", content);

        using var stream = new WarehouseDownloadDoc().SendRequest("Download", "0e85226336b215d7&1&ncdata_j97");
        using var read = new MemoryStream();
        stream.CopyTo(read);
        Assert.Equal(content, read.ToArray());
    }

    [Fact]
    public void J51_PalletBindingIsImportedFromTheWms()
    {
        using var wms = new Wms(FreePort());
        AppsettingsUtility.Settings.WmsUrl = wms.Url;
        // One pallet holding two serial numbers in the same tray and medium box.
        wms.AddPallet("J51-STACK1", ("J51-SN1", "J51-T1", "J51-MB1"), ("J51-SN2", "J51-T1", "J51-MB1"));

        var manager = new MesPalletBinding1Manager();
        // The checked import is expected to return 4 and to leave one binding row per serial
        // number, each with medium box J51-MB1.
        Assert.Equal(4, manager.InsertPalletBindingDataWithCheckAsync(new MesPalletBinding { StackCode = "J51-STACK1" }).Result);
        var rows = manager.GetList(b => b.Stackcode == "J51-STACK1");
        Assert.Equal(new[] { "J51-SN1", "J51-SN2" }, rows.Select(b => b.SnNo).OrderBy(s => s));
        Assert.All(rows, b => Assert.Equal("J51-MB1", b.Mediumboxcode));
    }

    [Fact]
    public void J51_KnownPalletIsNotImportedAgainAndUnknownPalletImportsNothing()
    {
        using var wms = new Wms(FreePort());
        AppsettingsUtility.Settings.WmsUrl = wms.Url;
        wms.AddPallet("J51-STACK2", ("J51-SN3", "J51-T2", "J51-MB2"));
        var manager = new MesPalletBinding1Manager();
        // Importing the pallet once without the check first makes it already known to the checked
        // call below.
        manager.InsertPalletBindingData(new MesPalletBinding { StackCode = "J51-STACK2" });

        // The known pallet returns 1 and adds no second row. A pallet unknown to the WMS returns
        // 0.
        Assert.Equal(1, manager.InsertPalletBindingDataWithCheckAsync(new MesPalletBinding { StackCode = "J51-STACK2" }).Result);
        Assert.Single(manager.GetList(b => b.Stackcode == "J51-STACK2"));
        Assert.Equal(0, manager.InsertPalletBindingDataWithCheckAsync(new MesPalletBinding { StackCode = "J51-NONE" }).Result);
    }

    [Fact]
    public void J59_QcIssueApprovalIsStartedForTheSubmitter()
    {
        // Maps DingTalk user code J59-U1 to the name carried in Fname. The submitter is found
        // through this mapping.
        SqlSugarHelper.GetInstance().Ado.ExecuteCommand("INSERT INTO MES_DINGDING_NAME_CODE (DINGDINGCODE, DINGDINGNAME) VALUES (:code, :name)",
            new SugarParameter(":code", "J59-U1"), new SugarParameter(":name", "J59质检员"));
        var detail = new GetQcIssueResultDetail { ItemName = "J59 物料", FbatchQty = "20", SuppName = "J59 供应商", CgOrder = "J59-CG1", Fname = "J59质检员" };

        var reply = new QcIssueResultManager().GetProcessNo(detail);
        Assert.StartsWith("钉钉工作流实例启动成功: ", reply);
        // The reply is the success prefix followed by JSON. Slicing past the prefix leaves the
        // JSON, whose InstanceId names the started instance.
        var instance = Client.FindProcessInstance((string)JObject.Parse(reply["钉钉工作流实例启动成功: ".Length..])["InstanceId"]);
        Assert.Equal("J59-U1", instance.OriginatorUserId);
        // The submitter is expected as both originator and sole approver. The purchase order
        // number is expected in form field TextField_WBNBWGFHR000.
        Assert.Equal(new[] { "J59-U1" }, instance.ApproverUserIds);
        Assert.Equal("J59-CG1", instance.FormComponentValues.Single(v => v.Name == "TextField_WBNBWGFHR000").Value);
    }

    [Fact]
    public void J59_UnknownSubmitterStartsNoApproval()
    {
        // No name mapping exists for this Fname, so no instance is started and the reply is
        // expected to start with the refusal text.
        var reply = new QcIssueResultManager().GetProcessNo(new GetQcIssueResultDetail { ItemName = "J59 物料", CgOrder = "J59-CG2", Fname = "J59无此人" });
        Assert.StartsWith("您不是公司成员", reply);
    }

    [Fact]
    public void J85_AttachmentOfTheProductionOrderFormIsGranted()
    {
        // The form field's value is a JSON array describing one attachment. The detail is expected
        // to return that file's name, id and space id.
        var id = Client.AddProcessInstance("J85-PROC", "J85-U1", ("备注", "J85"),
            ("生产制造单", "[{\"spaceId\":\"850001\",\"fileName\":\"J85 制造单.pdf\",\"fileSize\":2048,\"fileType\":\"pdf\",\"fileId\":\"J85-F1\"}]"));

        var detail = JObject.Parse(new ProductionOrderManager().GetProductionDetail(id));
        Assert.Equal("J85 制造单.pdf", (string)detail["FileName"]);
        Assert.Equal("J85-F1", (string)detail["DownloadInfo"]["Result"]["FileId"]);
        Assert.Equal("850001", (string)detail["DownloadInfo"]["Result"]["SpaceId"]);
    }

    [Fact]
    public void J85_UnknownInstanceAnswersTheDingTalkError()
    {
        // An unknown instance id does not throw to the caller; the DingTalk error comes back as
        // text starting with the TeaException code.
        Assert.StartsWith("TeaException: Code=InvalidProcessInstanceId", new ProductionOrderManager().GetProductionDetail("J85-NONE"));
    }

    [Fact]
    public void J95_StaffOfEveryDepartmentIsReloadedPageByPage()
    {
        // Two users in one department and 101 in the other make 103 in all, and the test name says
        // the staff are reloaded page by page.
        using var ding = new DingTalkOpenApi(FreePort(), "YOUR_APP_KEY", "YOUR_APP_SECRET");
        AppsettingsUtility.Settings.DingTalkApiUrl = ding.Url;
        ding.AddDepartment(950001, "J95 一部");
        ding.AddDepartment(950002, "J95 二部");
        ding.AddUser(950001, "J95-A1", "甲");
        ding.AddUser(950001, "J95-A2", "乙");
        for (var i = 0; i < 101; i++) ding.AddUser(950002, "J95-B" + i, "员工" + i);

        Assert.True(new DingStaffManager().GetDingData().Result);
        var staff = new DingStaffManager().GetList();
        // Distinct and total counts are both 103, so no user is stored twice across pages or
        // departments.
        Assert.Equal(103, staff.Select(s => s.Id).Distinct().Count());
        Assert.Equal(103, staff.Count);
        Assert.Equal("950001", staff.Single(s => s.Id == "J95-A2").DeptID);
    }

    [Fact]
    public void J95_RefusedTokenLoadsNothingAndKeepsTheStaff()
    {
        TestDatabase.Seed(new DingStaff { Id = "J95-KEPT", StaffName = "丙", DeptID = "950003" });
        // The server accepts a key and secret other than those accepted in the test above.
        // GetDingData is therefore expected to return false, and the seeded staff row is kept.
        using var ding = new DingTalkOpenApi(FreePort(), "J95-OTHER-KEY", "J95-OTHER-SECRET");
        AppsettingsUtility.Settings.DingTalkApiUrl = ding.Url;
        Assert.False(new DingStaffManager().GetDingData().Result);
        Assert.Equal("丙", Assert.Single(new DingStaffManager().GetList(s => s.Id == "J95-KEPT")).StaffName);
    }
}
