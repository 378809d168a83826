using System.Runtime.CompilerServices;
using MES.Service.util;
using Microsoft.Extensions.Configuration;
using SqlSugar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MES.Service.Tests;

/// <summary>
/// Points AppSettings:DataBaseConn at a new temporary SQLite file before any repository type is
/// touched (their static scopes read the setting once). Tests share that database, so each uses
/// its own bill numbers and keys.
/// </summary>
public static class TestDatabase
{
    public static string File { get; private set; }

    [ModuleInitializer]
    public static void Initialize()
    {
        File = Path.Combine(Path.GetTempPath(), "mes-tests-" + Guid.NewGuid().ToString("N") + ".db");
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string>
            {
                ["AppSettings:DataBaseConn"] = "Data Source=" + File,
                ["AppSettings:TestErpUrl"] = "http://127.0.0.1:1/erp",
                ["AppSettings:ProductionErpUrl"] = "http://127.0.0.1:1/erp",
            })
            .Build();
        new AppsettingsUtility().Initial(configuration);
    }

    /// <summary>A client on the test database, for rows a test needs that no job writes.</summary>
    public static SqlSugarClient Db => new(new ConnectionConfig { ConnectionString = AppsettingsUtility.Settings.DataBaseConn, DbType = DbType.Oracle });

    public static void Seed<T>(params T[] rows) where T : class, new() => Db.Insertable(rows.ToList()).ExecuteCommand();

    /// <summary>The numbering rule getbillcode1 follows for a bill type (prefix, yyMMdd, 4 digits), once.</summary>
    public static void BillCode(string billType, string prefix) => Db.Ado.ExecuteCommand(
        @"INSERT INTO SYS_BILL_CODE (FACTORY, COMPANY, BILL_TYPE, PREFIX, DATE_FORMAT, SERIAL_LENGTH)
          SELECT '1000', '1000', :t, :p, 'yyMMdd', 4 WHERE NOT EXISTS (SELECT 1 FROM SYS_BILL_CODE WHERE BILL_TYPE = :t)",
        new SugarParameter("t", billType), new SugarParameter("p", prefix));
}
