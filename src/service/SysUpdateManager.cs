using MES.Service.Dto.@base;
using MES.Service.DB;
using MES.Service.Modes;

namespace MES.Service.service
{
    /// <summary>
    /// Works from a fixed value and does not read the database.
    /// </summary>
    public class SysUpdateManager : Repository<SysUser>
    {
        /// <summary>
        /// 获取最新版本信息
        /// </summary>
        /// <param name="platform">平台类型 (android/ios/harmonyos)</param>
        /// <returns>版本信息</returns>
        public VersionInfo GetLatestVersion(string platform)
        {
            // 示例返回固定版本信息
            return new VersionInfo
            {
                Version = "1.0.2",
                UpdateInfo = "1. 修复了一些已知问题\n2. 优化了用户体验\n3. 新增了一些功能",
                WgtUrl = "http://203.0.113.10:8085/updates/app_update_1.0.2.wgt",
                IsForceUpdate = false
            };
        }

        /// <summary>
        /// 比较版本号
        /// </summary>
        /// <param name="version1">版本1</param>
        /// <param name="version2">版本2</param>
        /// <returns>-1: version1 小于 version2, 0: version1 等于 version2, 1: version1 大于 version2</returns>
        public int CompareVersion(string version1, string version2)
        {
            // The Version constructor throws on strings like "1.0.2-beta" and on null. Comparison
            // is numeric per part, so "1.0.10" is greater than "1.0.9".
            var v1 = new Version(version1);
            var v2 = new Version(version2);
            return v1.CompareTo(v2);
        }
    }
}
