/*
 * Exception whose fixed message reports a job aborted by the service.
 */
using System;

namespace Ixritra.Service.Saasi.Exceptions
{
    public class AbortException : Exception
    {
        public AbortException() : base("The job has been aborted by the service") {}
    }
}
