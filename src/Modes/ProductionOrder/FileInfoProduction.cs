/*
 * Plain holder for one file's space id, file id, name, type and size, with no SqlSugar mapping.
 */
namespace MES.Service.Modes.ProductionOrderFile
{
    public class FileInfoProduction
    {
        public string spaceId { get; set; }
        public string fileName { get; set; }
        public long fileSize { get; set; }
        public string fileType { get; set; }
        public string fileId { get; set; }
    }
}
