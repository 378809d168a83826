/*
 * Checks that saving ERP production orders, one at a time or as a list, stores the image link on a
 * new row with a positive id each time. A repeated sale order number therefore gains rows instead
 * of replacing the earlier one.
 */
using MES.Service.Dto.webApi.ProductionOrderImage;
using Xunit;

namespace MES.Service.Tests;

/// <summary>Area L: production orders: the ERP image link (J86).</summary>
public class ProductionOrderTests
{
    [Fact]
    public void J86_ImageLinkIsStoredAndEverySaveAddsARow()
    {
        var manager = new ProductionOrderManager();
        Assert.True((bool)manager.Save(new ErpProductionOrder { SaleOrderNo = "XS86-1", ImageUrl = "http://127.0.0.1/86-a.png" }));
        var stored = Assert.Single(manager.GetList(o => o.SalesOrder == "XS86-1"));
        Assert.Equal("http://127.0.0.1/86-a.png", stored.ImageUrl);
        Assert.True(stored.Id > 0);

        Assert.True((bool)manager.SaveList(new List<ErpProductionOrder>
        {
            new() { SaleOrderNo = "XS86-1", ImageUrl = "http://127.0.0.1/86-b.png" },
            new() { SaleOrderNo = "XS86-2", ImageUrl = "http://127.0.0.1/86-c.png" }
        }));
        // Ordering by Id puts the first save's link before the second, so both XS86-1 rows are
        // expected to survive side by side.
        Assert.Equal(new[] { "http://127.0.0.1/86-a.png", "http://127.0.0.1/86-b.png" },
            manager.GetList(o => o.SalesOrder == "XS86-1").OrderBy(o => o.Id).Select(o => o.ImageUrl));
        Assert.Single(manager.GetList(o => o.SalesOrder == "XS86-2"));
        // An empty list is still expected to report success.
        Assert.True((bool)manager.SaveList(new List<ErpProductionOrder>()));
    }
}
