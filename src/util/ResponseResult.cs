using System;

namespace MES.Service.util
{
    /// <summary>
    /// 通用返回结果实体类
    /// </summary>
    public class ResponseResult
    {
        /// <summary>
        /// 返回状态 0成功 1失败
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 返回信息提示
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public object? data { get; set; }

        /// <summary>
        /// 返回异常
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static ResponseResult ResponseError(Exception e)
        {
            // Status 1 means failure; the message is copied into both message and data so clients
            // reading either field see it.
            return new ResponseResult
            {
                status = 1,
                message = e.Message,
                data = e.Message
            };
        }
    }
}
