/*
 * Pairs two decimal values, FSAMPLE_SIZE_WORD and Result.
 */
namespace MES.Service.Dto.service
{
    public class ResultClass
    {
        public decimal FSAMPLE_SIZE_WORD { get; set; }
        public decimal Result { get; set; }
    }
}
