// Stand-in for the program's encoded string table, which the first commit does not hold.
// It holds no text and decodes nothing: each id gives a string made from the id alone.
namespace Resources
{
    internal static class StringTable
    {
        internal static string D75ygOBQH(int id)
        {
            return "#" + id.ToString();
        }
    }
}

namespace Localization
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return Resources.StringTable.D75ygOBQH(id);
        }
    }
}
