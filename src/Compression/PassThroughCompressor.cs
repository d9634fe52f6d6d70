/*
 * Returns the same array it receives in both directions, without copying, so changing the result
 * also changes the caller's input.
 */
using Ixritra.Service.Saasi;

namespace Ixritra.Azure.Compression
{
    /// <summary>
    /// Leaves blocks as they are (TransportCompression.None).
    /// </summary>
    public class PassThroughCompressor : ICompressor
    {
        public byte[] Compress(byte[] data)
        {
            return data;
        }

        public byte[] Decompress(byte[] data)
        {
            return data;
        }

        public int Type { get { return (int)TransportCompression.None; } }
    }
}
