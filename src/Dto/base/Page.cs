/*
 * Paging fields shared by query types; IsIgnore keeps SqlSugar from mapping them to columns.
 */
using SqlSugar;

namespace MES.Service.Dto.@base
{
    public class Page
    {
        [SugarColumn(IsIgnore = true)]
        public int PageIndex { get; set; }

        [SugarColumn(IsIgnore = true)]
        public int Limit { get; set; }
    }
}
