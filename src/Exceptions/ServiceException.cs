/*
 * Exception with a fixed message about failing to retrieve the service credentials.
 */
using System;

namespace Ixritra.Service.Saasi.Exceptions
{
    public class ServiceException : Exception
    {
        public ServiceException() : base("There was an error encountered while retrieving the service credentials") {}
    }
}
