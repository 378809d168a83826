/*
 * Carries the user ID and password pair for a login.
 */
namespace MES.Service.Dto.@base
{
    public class LoginModel
    {
        public string userID { get; set; }
        public string userPass { get; set; }
    }
}
