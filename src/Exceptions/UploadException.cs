/*
 * Exception with a fixed message reporting an error during an upload.
 */
using System;

namespace Ixritra.Service.Saasi.Exceptions
{
    public class UploadException : Exception
    {
        public UploadException() : base("There was an error encountered while uploading") {}
    }
}
