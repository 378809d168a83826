/*
 * Defines two plain data holders for an update check: a request with version and platform strings,
 * and the version details returned.
 */
namespace MES.Service.Dto.@base
{
    public class UpdateCheckRequest
    {
        public string version { get; set; }
        public string platform { get; set; }
    }

    public class VersionInfo
    {
        public string Version { get; set; }
        public string UpdateInfo { get; set; }
        public string WgtUrl { get; set; }
        public bool IsForceUpdate { get; set; }
    }
}
