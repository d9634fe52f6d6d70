/*
 * Exception with a fixed message reporting an error while processing a job.
 */
using System;

namespace Ixritra.Service.Saasi.Exceptions
{
    public class JobException : Exception
    {
        public JobException() : base("There was an error encountered while processing the job") {}
    }
}
