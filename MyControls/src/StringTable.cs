// Stand-in for the library's encoded string table, which is not part of this source.
// It holds no text and decodes nothing: each id gives a string made from the id alone.
namespace MyControls
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return "#" + id.ToString();
        }
    }
}
