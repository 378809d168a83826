/*
 * Exercises the app version check and the handheld (RF) user setup. It covers the latest android
 * version and part-by-part numeric version comparison, the functions granted to a user for device
 * type AN, the ordered field layout of a screen, and running a field's stored SQL against an
 * entered value. The RF tests write their rows straight into RF_USER_FUNCTIONS and RF_SETUP
 * through the shared test database, with function names tagged by test number so they do not
 * collide.
 */
using MES.Service.Modes;
using MES.Service.service;
using SqlSugar;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area M: users and system: handheld (RF) functions and screens (J91-J93), the app version check (J94).</summary>
public class UsersTests
{
    [Fact]
    public void J94_LatestVersionIsNewerThanTheInstalledOne()
    {
        var manager = new SysUpdateManager();
        var latest = manager.GetLatestVersion("android");

        Assert.Equal("1.0.2", latest.Version);
        Assert.EndsWith("app_update_1.0.2.wgt", latest.WgtUrl);
        Assert.False(latest.IsForceUpdate);
        Assert.Equal(1, manager.CompareVersion(latest.Version, "1.0.1"));
    }

    [Fact]
    public void J94_VersionsCompareNumericallyPartByPart()
    {
        var manager = new SysUpdateManager();
        // Parts are compared as numbers. 10 beats 9 with result 1, although "1.0.10" sorts before
        // "1.0.9" as text. "1.0.2" against "1.1" gives -1 at the second part, and a non-numeric
        // part such as "2-beta" throws FormatException.
        Assert.Equal(1, manager.CompareVersion("1.0.10", "1.0.9"));
        Assert.Equal(0, manager.CompareVersion("1.0.2", "1.0.2"));
        Assert.Equal(-1, manager.CompareVersion("1.0.2", "1.1"));
        Assert.Throws<FormatException>(() => manager.CompareVersion("1.0.2-beta", "1.0.2"));
    }

    /// <summary>
    /// Inserts one TEXT field of a function for device type AN. FILE_NAME holds the field code and
    /// ORDER_NUM sets its position on the screen.
    /// </summary>
    private static void RfSetup(string function, string field, string caption, int order, string sql) => TestDatabase.Db.Ado.ExecuteCommand(
        "INSERT INTO RF_SETUP (FUNCTION_NAME, MACH_TYPE, FILE_NAME, CAPTION, FILE_TYPE, ORDER_NUM, EXC_SQL) VALUES (:f, 'AN', :n, :c, 'TEXT', :o, :s)",
        new SugarParameter("f", function), new SugarParameter("n", field), new SugarParameter("c", caption), new SugarParameter("o", order), new SugarParameter("s", sql));

    [Fact]
    public void J91_HandheldUserGetsTheFunctionsOfTheDevice()
    {
        TestDatabase.Seed(new SysUser { Fid = "910001", Fcode = "U91", Fname = "Picker 91" });
        // Two functions are for AN and one for PC. Only the AN ones are expected back, sorted by
        // ORDER_NUM, so the order-1 function comes before the order-2 one.
        foreach (var (function, mach, order) in new[] { ("收货91", "AN", 2), ("盘点91", "AN", 1), ("打印91", "PC", 3) })
        {
            TestDatabase.Db.Ado.ExecuteCommand("INSERT INTO RF_USER_FUNCTIONS (USER_NO, MACH_TYPE, FUNCTION_NAME, ICON_TYPE, COLOR, ORDER_NUM) VALUES ('U91', :m, :f, 'box', 'blue', :o)",
                new SugarParameter("m", mach), new SugarParameter("f", function), new SugarParameter("o", order));
        }
        var service = new SysUserService();

        // Lower-case u91 is still expected to find the functions stored under U91, while an
        // unknown user gives an empty list.
        var functions = service.QueryPurview("u91");
        Assert.Equal(new[] { ("盘点91", "box", "blue"), ("收货91", "box", "blue") }, functions.Select(f => (f.Name, f.IconType, f.Color)));
        Assert.All(functions, f => Assert.Equal(("全部应用", "input"), (f.Category, f.Path)));
        Assert.Empty(service.QueryPurview("U91-NONE"));
    }

    [Fact]
    public void J92_HandheldScreenListsTheFunctionsFieldsInOrder()
    {
        RfSetup("收货92", "QTY", "数量", 2, null);
        RfSetup("收货92", "BARCODE", "条码", 1, null);
        var service = new SysUserService();

        var setup = service.GetRfSetup("收货92");
        Assert.Equal(0, setup.status);
        // Fields are joined in ORDER_NUM order, BARCODE (1) before QTY (2), each as
        // code#caption#type after a '[' and behind the fixed leading 001. An unknown function
        // gives status 1 with a message instead.
        Assert.Equal("001[BARCODE#条码#TEXT[QTY#数量#TEXT", ((dynamic)setup.data).setupData);
        Assert.Equal((1, "未找到功能界面设置！"), (service.GetRfSetup("收货92-NONE").status, service.GetRfSetup("收货92-NONE").message));
    }

    [Fact]
    public void J93_HandheldFieldRunsItsSqlOnTheEnteredValue()
    {
        TestDatabase.Seed(new MesItems { Id = 930001, ItemNo = "I-J93", ItemName = "Bracket", ItemModel = "BR-2" });
        RfSetup("查询93", "ITEM", "物料", 1, "SELECT ITEM_NAME, ITEM_MODEL FROM MES_ITEMS WHERE ITEM_NO = :fileValue");
        RfSetup("查询93", "QTY", "数量", 2, null);
        var service = new SysUserService();

        // The field code is padded with spaces and still matched. With a column name list, the
        // result is name/value pairs in the SELECT's column order; without one, as in the next
        // call, the values come back comma-joined.
        var named = service.GetExcProc("查询93", " ITEM ", "PC", "I-J93", "name,model");
        Assert.Equal(new[] { new[] { "name", "Bracket" }, new[] { "model", "BR-2" } }, (List<string[]>)named.data);
        Assert.Equal("Bracket,BR-2", service.GetExcProc("查询93", "ITEM", "AN", "I-J93", null).data);
        // A value with no matching row gives status 1 and a message naming the field and value. A
        // field with no SQL gives a message instead of data.
        var missing = service.GetExcProc("查询93", "ITEM", "AN", "I-J93-NONE", null);
        Assert.Equal((1, "ITEM I-J93-NONE 不存在"), (missing.status, missing.message));
        Assert.Equal("功能 查询93 的 QTY 没有执行过程", service.GetExcProc("查询93", "QTY", "AN", "5", null).message);
        // A third field whose SQL reads LOT_NAME is expected to give status 1 for the same item
        // rather than a value.
        RfSetup("查询93", "LOT", "批次", 3, "SELECT LOT_NAME FROM MES_ITEMS WHERE ITEM_NO = :fileValue");
        Assert.Equal(1, service.GetExcProc("查询93", "LOT", "AN", "I-J93", null).status);
    }
}
