/*
 * Exception with a fixed message reporting an error during a download.
 */
using System;

namespace Ixritra.Service.Saasi.Exceptions
{
    public class DownloadException : Exception
    {
        public DownloadException() : base("There was an error encountered while downloading") {}
    }
}
