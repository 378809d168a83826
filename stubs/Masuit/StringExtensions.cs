// Stand-in for Masuit.Tools: the one string extension the code calls.
namespace Masuit.Tools
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string s) => string.IsNullOrEmpty(s);
    }
}
