using System.Linq;

namespace Ixritra.Service.Saasi
{
    /// <summary>
    /// The state of a job, these correspond to the enums in Saasi's ModelJobState
    /// </summary>
    public enum JobState
    {
        /// <summary>
        /// Job is queued, but resource availability might delay it from going into the
        /// Run state.
        /// </summary>
        Queued = 0,
        
        /// <summary>
        /// Job is running.
        /// </summary>
        Running = 1,

        /// <summary>
        /// Job was stopped by the user.
        /// </summary>
        Aborted = 2,
        
        /// <summary>
        /// Job completed 
        /// </summary>
        Completed = 3,
        
        /// <summary>
        /// Job failed, see the FailedReason
        /// </summary>
        Failed = 4,
     
        /// <summary>
        /// Job state was not previously known. This indicates that the job
        /// came from a previous Saasi session. It can be added to the flow
        /// by creating it using flow.ConnectJob(...).
        /// </summary>
        Unknown = 5,

        /// <summary>
        /// Job is uploading.
        /// </summary>
        Uploading = 6,

        /// <summary>
        /// The current session is not connected to a Saasi server. Jobs that
        /// could not be uploaded to the server due to connectivity issues
        /// are assigned this job status. These jobs will be uploaded when
        /// a session is started.
        /// </summary>
        Unconnected = 7,
    }
}
