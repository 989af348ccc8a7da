// Stand-in for the program's encoded string table, which is not part of this source.
// It holds no text and decodes nothing: each id gives a string made from the id alone.
namespace Resources
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return "#" + id.ToString();
        }
    }
}
