/*
 * Copies seven AppSettings keys from configuration into a static Settings object for other code to
 * read. Initial is an instance method but fills the static property, so it must run before any
 * reader, which sees null until then. Each call replaces the object, and a missing key leaves its
 * field null.
 */
using Microsoft.Extensions.Configuration;
using MES.Service.Dto.@base;

namespace MES.Service.util
{
    /// <summary>
    /// appsettings.json文件读取类
    /// </summary>
    public class AppsettingsUtility
    {
        /// <summary>
        /// appsettings配置文件里的数据
        /// </summary>
        public static AppSettings Settings { get; private set; }


        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="configuration"></param>
        public void Initial(IConfiguration configuration)
        {
            Settings = new AppSettings
            {
                TestErpUrl = configuration["AppSettings:TestErpUrl"],
                ProductionErpUrl = configuration["AppSettings:ProductionErpUrl"],
                DataBaseConn = configuration["AppSettings:DataBaseConn"],
                WmsUrl = configuration["AppSettings:WmsUrl"],
                DingTalkApiUrl = configuration["AppSettings:DingTalkApiUrl"],
                K3CloudUrl = configuration["AppSettings:K3CloudUrl"],
                PlmWarehouseUrl = configuration["AppSettings:PlmWarehouseUrl"]
            };
        }
    }
}
