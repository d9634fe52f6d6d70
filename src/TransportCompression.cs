namespace Ixritra.Service.Saasi {
    /// <summary>
    /// Compression strategy used to transfer data to and from Saasi services.
    /// </summary>
    public enum TransportCompression {
        /// <summary>
        /// No compression.
        /// </summary>
        None = 0,

        /// <summary>
        /// .NET zip compression, which limits files to 4 Gigabytes.
        /// </summary>
        DotNetZip = 1,

        /// <summary>
        /// 7zip compression, which is good for text and can support extremely large files.
        /// </summary>
        LZMA = 2,

        /// <summary>
        /// .NET zip compression.
        /// </summary>
        Default = DotNetZip
    }
}
