/*
 * Builds the WCF binding each service proxy uses and maps service-side job statuses onto the
 * library's own job states; EventMessage is a plain record of a timestamped message with a level
 * and a class.
 */
using System;
using System.ServiceModel;

namespace Ixritra.Service.Saasi
{
    public struct EventMessage
    {
        public DateTime TimeStamp { get; set; }
        public String Message { get; set; }
        public Int32 Level { get;  set; }
        public Int32 Class { get;  set; }
    }

    /// <summary>
    /// Constants
    /// </summary>
    internal static class Constants
    {
        internal const int WAIT_TIME = 1000;

        internal static WSHttpBinding GetBinding(bool secure = false)
        {
            WSHttpBinding binding = new WSHttpBinding();

            binding.MessageEncoding = WSMessageEncoding.Mtom;
            // Each size limit is 8 MB (1024 * 1024 * 8 = 8,388,608 bytes), so a message or array
            // larger than this is rejected when received.
            binding.MaxReceivedMessageSize = (1024 * 1024) * 8;
            binding.MaxBufferPoolSize = (1024 * 1024) * 8;
            binding.ReaderQuotas.MaxArrayLength = (1024 * 1024) * 8;
            binding.ReaderQuotas.MaxBytesPerRead = (1024 * 1024) * 8;
            binding.ReaderQuotas.MaxStringContentLength = (1024 * 1024) * 8;
            // Sending, receiving and closing are each allowed five minutes.
            binding.SendTimeout = new TimeSpan(0, 5, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 5, 0);
            binding.CloseTimeout = new TimeSpan(0, 5, 0);

            // Clienti passes true only for addresses beginning with "https"; Transport mode needs
            // such an address to work.
            if (secure)
            {
                binding.Security.Mode = SecurityMode.Transport;
            }
            else
            {
                binding.Security.Mode = SecurityMode.None;
            }
            return binding;
        }

       /// <summary>
       /// Several service statuses collapse into one state; for example, Created and Uploading both
       /// give Uploading. Any value not listed here becomes Unknown.
       /// </summary>
       internal static JobState ConvertStatus(this ClientInterface.JobStatus status)
        {
            switch (status)
            {
                case ClientInterface.JobStatus.Created:
                case ClientInterface.JobStatus.Uploading:
                    return JobState.Uploading;
                case ClientInterface.JobStatus.Queued:
                    return JobState.Queued;
                case ClientInterface.JobStatus.Running:
                case ClientInterface.JobStatus.Active:
                    return JobState.Running;
                case ClientInterface.JobStatus.Abandoned:
                case ClientInterface.JobStatus.Aborted:
                case ClientInterface.JobStatus.Lost:
                    return JobState.Aborted;
                case ClientInterface.JobStatus.Completed:
                case ClientInterface.JobStatus.Closed:
                    return JobState.Completed;
                case ClientInterface.JobStatus.Failed:
                    return JobState.Failed;
                default:
                    return JobState.Unknown;
            }
        }
    }
}
