using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Production plan. The key stays declared first: ProdPlanManager takes the first reflected
    /// property as the key field.
    /// </summary>
    [SugarTable("PROD_PLAN")]
    public class ProdPlan
    {
        /// <summary>
        ///ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
    }
}
