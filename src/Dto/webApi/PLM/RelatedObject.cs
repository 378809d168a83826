/*
 * Holds FID, FRE_FCode and FRelatedObject, all nullable, so any value left unset stays null.
 */
using SqlSugar;
namespace MES.Service.Dto.webApi.PLM
{
    /// <summary>
    /// 关联对象
    /// </summary>
    public class RelatedObject
    {
        public long? FID { get; set; }
        public string? FRE_FCode { get; set; }
        public long? FRelatedObject { get; set; }

    }
}
