/*
 * Encodes a block with LZMA into a memory stream after a 13-byte gap, then fills that gap with the
 * 5 encoder property bytes and the original length as a 64-bit value. Decompress reads both back,
 * builds a decoder over the remaining bytes, and reads until exactly that many bytes come out.
 */
using System;
using System.IO;
using Ixritra.Service.Saasi;
using SharpCompress.Compressors.LZMA;

namespace Ixritra.Azure.Compression
{
    /// <summary>
    /// LZMA compression through SharpCompress (TransportCompression.LZMA). A block carries the
    /// encoder properties and its original length ahead of the compressed bytes, so it decodes
    /// on its own.
    /// </summary>
    public class LzmaCompressor : ICompressor
    {
        private const int PropertiesLength = 5;
        private const int HeaderLength = PropertiesLength + sizeof(long);

        public byte[] Compress(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                // Moving past the end of the empty stream leaves room for the header; the first
                // write zero-fills the gap, and ToArray includes it until it is overwritten.
                output.Position = HeaderLength;
                byte[] properties;
                // ToArray runs only after this using block, so the encoder has finished writing
                // its final bytes.
                using (var lzma = new LzmaStream(new LzmaEncoderProperties(), false, output))
                {
                    lzma.Write(data, 0, data.Length);
                    properties = lzma.Properties;
                }
                var result = output.ToArray();
                Array.Copy(properties, result, PropertiesLength);
                Array.Copy(BitConverter.GetBytes((long)data.Length), 0, result, PropertiesLength, sizeof(long));
                return result;
            }
        }

        public byte[] Decompress(byte[] data)
        {
            var properties = new byte[PropertiesLength];
            Array.Copy(data, properties, PropertiesLength);
            long length = BitConverter.ToInt64(data, PropertiesLength);

            var result = new byte[length];
            using (var input = new MemoryStream(data, HeaderLength, data.Length - HeaderLength))
            using (var lzma = new LzmaStream(properties, input, data.Length - HeaderLength, length))
            {
                int read = 0;
                while (read < length)
                {
                    // A read may return fewer bytes than asked, so the loop continues until length
                    // bytes have arrived; a zero read before then means the input was cut short.
                    int count = lzma.Read(result, read, (int)(length - read));
                    if (count == 0)
                        throw new InvalidDataException("The LZMA block ends early");
                    read += count;
                }
            }
            return result;
        }

        public int Type { get { return (int)TransportCompression.LZMA; } }
    }
}
