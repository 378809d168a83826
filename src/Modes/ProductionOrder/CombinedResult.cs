/*
 * Pairs a file name with download data of any type, held as object.
 */
namespace MES.Service.Modes.ProductionOrderFile
{
    public class CombinedResult
    {
        public string FileName { get; set; }
        public object DownloadInfo { get; set; }
    }
}
