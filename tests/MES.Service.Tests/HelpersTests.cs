using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.service.Warehouse;
using MES.Service.util;
using Microsoft.Extensions.Configuration;
using SqlSugar;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area P: shared helpers: app settings (J98), sequences (J99), a user's factory (J100) and the paging every repository class inherits (J101).</summary>
public class HelpersTests
{
    [Fact]
    public void J98_SettingsAreReplacedWholeAndMissingKeysBecomeNull()
    {
        var saved = AppsettingsUtility.Settings;
        try
        {
            new AppsettingsUtility().Initial(new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["AppSettings:ProductionErpUrl"] = "http://127.0.0.1:98/erp" }).Build());
            Assert.Equal("http://127.0.0.1:98/erp", AppsettingsUtility.Settings.ProductionErpUrl);
            Assert.Null(AppsettingsUtility.Settings.TestErpUrl);
            Assert.Null(AppsettingsUtility.Settings.DataBaseConn);
        }
        finally
        {
            new AppsettingsUtility().Initial(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["AppSettings:DataBaseConn"] = saved.DataBaseConn,
                ["AppSettings:TestErpUrl"] = saved.TestErpUrl,
                ["AppSettings:ProductionErpUrl"] = saved.ProductionErpUrl,
            }).Build());
        }
    }

    private static (int Total, List<MesInvItemInCDetails2> Data) Page(QueryParameters pars, int pageIndex, int pageSize)
    {
        var page = new MesInvItemInCDetails2Manager().CommonPage(pars, pageIndex, pageSize);
        return ((int)page.GetType().GetProperty("total").GetValue(page), (List<MesInvItemInCDetails2>)page.GetType().GetProperty("data").GetValue(page));
    }

    [Fact]
    public void J101_CommonPageFiltersOrdersAndCounts()
    {
        TestDatabase.Seed(new[] { 1010001m, 1010002m, 1010003m }.Select(id => new MesInvItemInCDetails2 { Id = id, ItemInId = 101, ItemNo = "I101", Quantity = id - 1010000 }).ToArray());
        var pars = new QueryParameters
        {
            Parameters = new List<QueryParameter> { new() { FieldName = "ITEM_NO", FieldValue = "I101", ConditionalType = ConditionalType.Equal } },
            OrderBys = new List<string> { "QUANTITY desc" }
        };

        var (total, data) = Page(pars, 2, 2);
        Assert.Equal(3, total);
        Assert.Equal(1010001m, Assert.Single(data).Id);

        pars.OrderBys = new List<string> { "QUANTITY; DELETE FROM MES_INV_ITEM_IN_C_DETAILS2" };
        Assert.Throws<ArgumentException>(() => Page(pars, 1, 2));
        Assert.Equal(3, Page(new QueryParameters { Parameters = pars.Parameters }, 1, 10).Total);
    }

    [Fact]
    public void J99_SequenceGivesTheNextValueEachCall()
    {
        Assert.Equal(1m, GetSeqUtil.GetSeq("SEQ_J99"));
        Assert.Equal(2m, GetSeqUtil.GetSeq("SEQ_J99"));
        Assert.Throws<ArgumentException>(() => GetSeqUtil.GetSeq("SEQ_J99 FROM DUAL; --"));
    }

    [Fact]
    public void J100_UsersFactoryAndCompanyAreFoundByTrimmedUpperCaseCode()
    {
        TestDatabase.Seed(new SysUser { Fid = "1000001", Fcode = "U100", Ffactory = "1000", Fcompany = "2000" });
        Assert.Equal(("1000", "2000"), UserUtil.GetFactory(" u100 "));
    }
}
