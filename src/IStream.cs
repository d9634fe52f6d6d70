using System.IO;

namespace Ixritra.Service.Saasi {
    /// <summary>
    /// Minimal subset of a System.IO.Storage stream implementation.
    /// </summary>
    /// <remarks>
    /// This is to be used in place of System.IO.Storage's IStream implementation.
    /// The reason for not using the pre-defined interface is that it interferes
    /// with gdal.
    /// </remarks>
    public interface IStream {
        /// <summary>
        /// Create a STREAM for writing.
        /// </summary>
        /// <returns>Stream for writing</returns>
        Stream OpenForWriteNew(string fileName);

        /// <summary>
        /// Open a stream for reading.
        /// </summary>
        /// <returns>Stream for reading.</returns>
        Stream OpenForRead(string fileName);
    }
}
