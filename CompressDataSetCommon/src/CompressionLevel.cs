/*
 * Names four compression settings for callers to choose from.
 */
namespace CompressDataSet.Common
{
    /// <summary>
    /// No explicit values, so members are numbered 0 to 3 in order.
    /// </summary>
    public enum CompressionLevel
    {
        BestCompression,
        DefaultCompression,
        BestSpeed,
        NoCompression
    }
}
