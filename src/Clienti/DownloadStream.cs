/*
 * Holds the bytes of one downloaded block together with the integer-to-integer block map the
 * service returned with them.
 */
using System.Collections.Generic;

namespace Ixritra.Service.Saasi.Clienti
{
    public class DownloadStream
    {
        public byte[] Data { get; set; }
        public Dictionary<int, int> Blocks { get; set; }
        public DownloadStream(byte[] data, Dictionary<int, int> blocks)
        {
            Data = data;
            Blocks = blocks;
        }
    }
}
