namespace Ixritra.Azure.Compression
{
    /// <summary>
    /// Compresses and restores one transfer block. Each block is handled on its own, so the
    /// output of Compress must be restorable from its own bytes alone.
    /// </summary>
    public interface ICompressor
    {
        byte[] Compress(byte[] data);

        byte[] Decompress(byte[] data);

        /// <summary>
        /// The number sent with each block; it matches TransportCompression.
        /// </summary>
        int Type { get; }
    }
}
