// Stand-in for the library's encoded string table, which the first commit does not hold.
// It holds no text and decodes nothing: each id gives a string made from the id alone.
namespace X4vckRISblwYfhcLu1
{
    internal static class yMs8kGHnxK8u8PsnAJ
    {
        internal static string D75ygOBQH(int id)
        {
            return "#" + id.ToString();
        }
    }
}
