namespace MES.Service.util
{
    /// <summary>
    /// 字符串工具类
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// 判断字符串是否为NULL或空
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(string value)
        {
            // Whitespace-only strings count as non-empty.
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// 判断字符串是否不为NULL或空
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNotNullOrEmpty(string value)
        {
            // Exact negation of IsNullOrEmpty, so whitespace returns true.
            return !string.IsNullOrEmpty(value);
        }
    }
}
