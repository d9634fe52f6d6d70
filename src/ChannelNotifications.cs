namespace Ixritra.Service.Saasi {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Notifies that the job state of a job has changed.
    /// </summary>
    /// <param name="status">Current job status.</param>
    public delegate void JobStatusChanged(object sender, JobState status);

    /// <summary>
    /// Notification that the job is finished, either aborted, canceled or completed.
    /// </summary>
    public delegate void JobFinished(object sender, JobState status);

    /// <summary>
    /// Notifies that a job object has changed, if the jobhash changed, or if 
    /// the id is new.
    /// </summary>
    public delegate void JobObjectChanged(object sender, JobState status, Guid jobObjectId, string jobHash);

    /// <summary>
    /// Notifies that job event messages have arrived for the listening client.
    /// </summary>
    public delegate void JobEventProgress(object sender, List<EventMessage> messages);
}
