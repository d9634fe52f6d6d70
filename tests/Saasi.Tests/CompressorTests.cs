/*
 * Checks, for each of the three compressors, that decompressing its own output gives back the
 * original block and that its Type equals the matching TransportCompression value cast to int.
 */
using System.Linq;
using System.Text;
using Ixritra.Azure.Compression;
using Xunit;

namespace Ixritra.Service.Saasi.Tests
{
    public class CompressorTests
    {
        [Fact]
        public void Each_compressor_restores_a_block_from_its_own_bytes_and_names_its_transport_type()
        {
            // Repeating "block 0" to "block 36" two thousand times gives a long, highly repetitive
            // block, so the compressors have something to shrink.
            var block = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Range(0, 2000).Select(i => "block " + i % 37)));
            var compressors = new ICompressor[] { new PassThroughCompressor(), new DotNetZipCompressor(), new LzmaCompressor() };
            var types = new[] { TransportCompression.None, TransportCompression.DotNetZip, TransportCompression.LZMA };

            for (int i = 0; i < compressors.Length; i++)
            {
                var packed = compressors[i].Compress(block);
                Assert.Equal(block, compressors[i].Decompress(packed));
                Assert.Equal((int)types[i], compressors[i].Type);
            }
        }
    }
}
