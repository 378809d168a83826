namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Production plan from the ERP, as ProdPlanManager.Save takes and returns it.
    /// </summary>
    public class ErpProdPlan
    {
    }
}
