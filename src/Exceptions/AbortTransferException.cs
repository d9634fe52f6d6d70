/*
 * Exception with no message of its own; its only constructor is parameterless.
 */
using System;

namespace Ixritra.Service.Saasi.Exceptions
{
    public class AbortTransferException : Exception
    {
        public AbortTransferException() {}
    }
}
