using System.Web;

namespace MES.Service.util
{
    /// <summary>
    /// 文件下载结果
    /// </summary>
    public class FileDownloadResult
    {
        /// <summary>
        /// 文件访问URL
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 文件MIME类型（仅文件下载时返回）
        /// </summary>
        public string MimeType { get; set; }
        /// <summary>
        /// Original file name offered to the client, separate from the access URL.
        /// </summary>
        public string FileName { get; set; }
    }
}
