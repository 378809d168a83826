/*
 * Holds five strings describing one permission entry: name, icon type, category, path and color.
 */
namespace MES.Service.Dto.service
{
    public class UserPermission
    {
        public string Name { get; set; }
        public string IconType { get; set; }
        public string Category { get; set; }
        public string Path { get; set; }
        public string Color { get; set; }
    }
}
