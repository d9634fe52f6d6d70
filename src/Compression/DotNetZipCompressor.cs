/*
 * Compresses each block as a self-contained zlib stream through DotNetZip's buffer helpers, and
 * reports the DotNetZip transport number that selects the matching decompressor.
 */
using Ionic.Zlib;
using Ixritra.Service.Saasi;

namespace Ixritra.Azure.Compression
{
    /// <summary>
    /// Zlib compression through DotNetZip (TransportCompression.DotNetZip).
    /// </summary>
    public class DotNetZipCompressor : ICompressor
    {
        public byte[] Compress(byte[] data)
        {
            return ZlibStream.CompressBuffer(data);
        }

        public byte[] Decompress(byte[] data)
        {
            return ZlibStream.UncompressBuffer(data);
        }

        public int Type { get { return (int)TransportCompression.DotNetZip; } }
    }
}
