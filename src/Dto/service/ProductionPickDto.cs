/*
 * Pairs one ItemModel string with a list of Womdab rows in a single pick-list object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using MES.Service.Modes;

namespace MES.Service.Dto.service
{

    /// <summary>
    /// 领料单组合对象
    /// </summary>
    public class ProductionPickDto
    {
      public string ItemModel { get; set; }
        public List<Womdab> Womdabs { get; set; }


    }
}
