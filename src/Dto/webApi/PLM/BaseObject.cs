/*
 * Holds FID, FCode and FName, all nullable, so any value left unset stays null.
 */
using SqlSugar;

namespace MES.Service.Dto.webApi.PLM
{
    public class BaseObject
    {
        public long? FID { get; set; }
        public string? FCode { get; set; }
        public string? FName { get; set; }
    }
}
