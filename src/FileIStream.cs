/*
 * Opens local files as streams. Opening for writing creates or truncates the file, while opening
 * for reading throws if the file is missing. The caller owns and disposes each stream.
 */
using System.IO;

namespace Ixritra.Service.Saasi
{
    internal class FileIStream : IStream
    {
        internal FileIStream() { }

        public Stream OpenForWriteNew(string fileName)
        {
            return new FileStream(fileName, FileMode.Create, FileAccess.Write);
        }

        public Stream OpenForRead(string fileName)
        {
            return new FileStream(fileName, FileMode.Open, FileAccess.Read);
        }
    }
}
