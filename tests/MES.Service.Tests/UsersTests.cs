using MES.Service.service;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area M: users and system: the app version check (J94).</summary>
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
        Assert.Equal(1, manager.CompareVersion("1.0.10", "1.0.9"));
        Assert.Equal(0, manager.CompareVersion("1.0.2", "1.0.2"));
        Assert.Equal(-1, manager.CompareVersion("1.0.2", "1.1"));
        Assert.Throws<FormatException>(() => manager.CompareVersion("1.0.2-beta", "1.0.2"));
    }
}
