using SqlSugar;
namespace MES.Service.Dto.webApi.PLM
{
    /// <summary>
    /// 关联物料的图片文档
    /// </summary>
    public class StdDocument
    {
        /// <summary>
        /// PLM document linked to a material. Its file is located by FPhysicalFileName and FFileId,
        /// and its owner by FRelevantObject.
        /// </summary>
        public long? FID { get; set; }
        public string? FCode { get; set; }
        public string? FName { get; set; }
        /// <summary>
        /// 图片路径
        /// </summary>
        public string? FPhysicalFileName { get; set; }
        /// <summary>
        /// 图片路径Id
        /// </summary>
        public string? FFileId { get; set; }
        /// <summary>
        /// 关联对象
        /// </summary>
        public string? FRelevantObject { get; set; }
    }
}
