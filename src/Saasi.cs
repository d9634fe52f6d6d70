/*
 * Drives a remote job through a service client: creating, validating, starting, monitoring,
 * aborting and deleting it, and moving files to and from the service in numbered, optionally
 * compressed blocks. Job identity and progress (job key, last event id, acknowledged object hash,
 * running flag and state) live in fields that are written to an XML file named after the instance
 * id after most changes. The constructor reads that file back, so a new instance with the same id
 * and path can resume following a job through MonitorJob. Once a job runs, a background thread
 * polls its status, events and object hash and reports through the four callbacks passed to the
 * constructor, until the job ends or its key is cleared. Job start and transfer calls go through a
 * retry loop that repeats until success or until AbortTransfer sets a shared flag, and uploads
 * pack compressed blocks on the calling thread for a pool task that sends them.
 */
using System;
using System.Collections.Concurrent;
using Ixritra.Service.Saasi.Clienti;
using Ixritra.Service.Saasi.ClientInterface;
using Ixritra.Service.Saasi.Exceptions;
using System.ServiceModel;
using System.IO;
using Ixritra.Azure.Compression;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Threading;
using System.Threading.Tasks;
using System.Security.Cryptography;

// Suppress warnings that should fix over time
#pragma warning disable 1587, 1591

namespace Ixritra.Service.Saasi
{
    /// <summary>
    /// Asynchronous object to communicate with <b>SaaSi</b> service and client
    /// </summary>
    public class Saasi : IDisposable
    {
        /// <summary>
        /// Validated as non-empty; it names the state file through SaasiFile and is sent with
        /// uploads, downloads and hash requests, so two instances with the same id and storage path
        /// share one state file.
        /// </summary>
        private Guid saasiId;
        private string serviceUrl;
        private string storagePath;

        /// <summary>
        /// Non-null exactly while the instance holds a job; HasJob and most public methods test it.
        /// CleanupJob and Dispose clear it, and the monitor loop stops when it finds it null. Part2
        /// parses as the job's Guid.
        /// </summary>
        private Key jobKey;
        /// <summary>
        /// Id of the newest job event already passed to the event callback; each poll asks only for
        /// later events, and the value is saved so a restored instance does not replay them.
        /// </summary>
        private long lastEventId;
        /// <summary>
        /// Hash of the job object the caller last acknowledged through FinishedJobObjectChange;
        /// until it matches the service hash, every poll fires the object-changed callback again.
        /// </summary>
        private string jobObjectHash = string.Empty;
        private JobState jobState = JobState.Unknown;

        /// <summary>
        /// All four callbacks are required by the constructor. They run on the monitor thread
        /// during polling, and the status and event callbacks also run on whichever thread performs
        /// a transfer or AbortJob.
        /// </summary>
        private JobEventProgress jobEventCallBack;
        private JobStatusChanged jobStatusCallBack;
        private JobObjectChanged jobObjectChangedCallBack;
        private JobFinished jobFinishedCallBack;

        /// <summary>
        /// Set by StartJobThread and reset to null by JobMonitor when the loop ends, so a non-null
        /// value means a monitor thread exists; MonitorJob uses it to avoid starting a second one.
        /// </summary>
        private Thread jobThread = null;
        /// <summary>
        /// True after a successful RunJob or when restored as true from the state file, until
        /// CleanupJob runs or the monitor loop finds no job; it blocks uploads and a second RunJob.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// Loop condition of the monitor thread; StopJobMonitor clears it and StartJobThread sets
        /// it again.
        /// </summary>
        private bool monitorJob = true;
        /// <summary>
        /// Read by the calling thread, the upload sender task and the retry loop; set by
        /// AbortTransfer and cleared at the start of each upload, download and RunJob.
        /// </summary>
        private bool abortTransfer = false;

        /// <summary>
        /// True if the <see cref="Saasi"/> object contains a valid job.
        /// </summary>
        public virtual bool HasJob { get { return (jobKey != null); } }

        /// <summary>
        /// The current state of the job
        /// </summary>
        public virtual JobState State { get { return jobState; } }

        /// <summary>
        /// Used for every service call; created in the constructor from the service URL and only
        /// read afterwards.
        /// </summary>
        protected virtual Clienti.IClienti Client { get; private set; }
        /// <summary>
        /// Opens local files for hashing, for reading uploads and for writing downloads.
        /// </summary>
        protected virtual IStream FStream { get; private set; }

        /// <summary>
        /// The DotNetZip and LZMA choices reuse these two instances for both directions; only
        /// TransportCompression.None builds a new pass-through compressor, once per downloaded
        /// reply.
        /// </summary>
        private ICompressor _highSpeedCompressor = new DotNetZipCompressor();
        private ICompressor _aggressiveCompressor = new LzmaCompressor();

        /// <summary>
        /// Held by the upload sender around each block send, so block uploads from senders of this
        /// instance go out one at a time.
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// SaasI file location - should be passed to this object as a full path
        /// </summary>
        internal string SaasiFile { get { return Path.Combine(storagePath, saasiId.ToString()); } }

        /// <summary>
        /// Creates a <c>Saasi</c> Object.
        /// </summary>
        /// <param name="saasiId">The identifier for this <c>Saasi</c> instance.</param>
        /// <param name="url">The SaasiService URL.</param>
        /// <param name="storagePath">The location to save log files.</param>
        /// <param name="jobEventCallBack">Job <see cref="JobEventProgress"/> delegate.</param>
        /// <param name="jobObjectChangedCallBack">Job <see cref="JobObjectChanged"/> delegate.</param>
        /// <param name="jobStatusCallBack">Job <see cref="JobStatusChanged"/> delegate.</param>
        /// <param name="jobFinishedCallBack">Job <see cref="JobFinished"/> delegate.</param>
        /// <remarks>
        /// The <i>storagePath</i> must be a valid directory.
        /// </remarks>
        /// <exception cref="System.ArgumentException">When saasiId is <c>null</c></exception>
        /// <exception cref="System.ArgumentException">When jobEventCallBack is <c>null</c></exception>
        /// <exception cref="System.ArgumentException">When jobStatusCallBack is <c>null</c></exception>
        /// <exception cref="System.ArgumentException">When jobObjectChangedCallBack is <c>null</c></exception>
        /// <exception cref="System.ArgumentException">When jobFinishedCallBack is <c>null</c></exception>
        /// <exception cref="System.ArgumentException">If url is <c>null</c>, empty or whitespace.</exception>
        /// <exception cref="System.ArgumentException">If storagePath is <c>null</c>, empty or whitespace</exception>
        public Saasi(Guid saasiId, string url, string storagePath,
                            JobEventProgress jobEventCallBack, JobObjectChanged jobObjectChangedCallBack,
                            JobStatusChanged jobStatusCallBack, JobFinished jobFinishedCallBack)
        {
            // ArgumentNullException derives from ArgumentException, the type the documented
            // exceptions name. Every check runs before any field is set or the state file is
            // touched.
            if (saasiId == Guid.Empty)
                throw new ArgumentNullException("saasiId", "saasiId cannot be empty");
            if (jobEventCallBack == null)
                throw new ArgumentNullException("jobEventCallBack", "jobEventCallBack cannot be null");
            if (jobStatusCallBack == null)
                throw new ArgumentNullException("jobStatusCallBack", "jobStatusCallBack cannot be null");
            if (jobObjectChangedCallBack == null)
                throw new ArgumentNullException("jobObjectChangedCallBack", "jobObjectChangedCallBack cannot be null");
            if (jobFinishedCallBack == null)
                throw new ArgumentNullException("jobFinishedCallBack", "jobFinishedCallBack cannot be null");
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("url");
            if (string.IsNullOrWhiteSpace(storagePath))
                throw new ArgumentException("storagePath");

            this.saasiId = saasiId;
            this.serviceUrl = url;
            this.storagePath = storagePath;

            Client = new Clienti.Clienti(serviceUrl);
            FStream = new FileIStream();

            // State from an earlier instance with the same id and path is loaded before the
            // callbacks are stored. A saved running job is not polled until the caller calls
            // MonitorJob, which relies on the restored isRunning flag.
            if (File.Exists(SaasiFile))
                DeserializeFromXmlFile();

            this.jobEventCallBack = jobEventCallBack;
            this.jobStatusCallBack = jobStatusCallBack;
            this.jobObjectChangedCallBack = jobObjectChangedCallBack;
            this.jobFinishedCallBack = jobFinishedCallBack;
        }

        /// <summary>
        /// Releases all resources used by this <c>Saasi</c> instance.
        /// </summary>
        /// <remarks>
        /// initiates the termination of the listener's thread
        /// </remarks>
        public virtual void Dispose()
        {
            // The state is saved while the job key is still set, so the file keeps the key and a
            // later instance can resume the job.
            SerializeToXmlFile();

            // Clearing the key makes the monitor loop find no job on its next pass and leave; the
            // sleep gives it one poll interval to do so before Abort is used on a thread still
            // registered in jobThread.
            if (jobThread != null && jobKey != null)
                jobKey = null;

            Thread.Sleep(Constants.WAIT_TIME);

            if (jobThread != null)
                jobThread.Abort();
        }

        /// <summary>
        /// Gets the service credentials.
        /// </summary>
        /// <returns>
        /// Returns a dictionary of (Guid/string) pairs that represent the names and GUIDs of the ixritra products and services.
        /// </returns>
        /// <exception cref="Ixritra.Service.Saasi.Exceptions.ServiceException">If the service cannot be read.</exception>
        public virtual IDictionary<Guid, string> ServiceCredentials()
        {
            try
            {
                // Service faults are written to the console and replaced by a ServiceException
                // that carries none of the fault text; other exception types reach the caller
                // unchanged.
                return Client.ServiceCredentials();
            }
            catch (FaultException e)
            {
                Console.WriteLine(e.Message);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Determines if the job options are valid.
        /// </summary>
        /// <param name="jobType">the service GUID for the product type of the job.</param>
        /// <param name="properties">The job options as key value pairs.</param>
        /// <param name="errorMessage">If <c>IsJobValid</c> returns false - this field contains the error message.</param>
        /// <returns>True if the job options are valid.</returns>
        public virtual bool IsJobValid(Guid jobType, Dictionary<string, string> properties, out string errorMessage)
        {
            try
            {
                // This InvalidOperationException is not a FaultException, so it reaches the caller
                // instead of producing false; validation is only offered before a job exists.
                if (HasJob)
                    throw new System.InvalidOperationException("Saasi object already contains a job");

                return Client.IsJobValid(jobType, properties, out errorMessage);
            }
            catch (FaultException exception)
            {
                // A service fault becomes a false result with the fault message as the error text.
                errorMessage = exception.Message;
            }

            return false;
        }

        /// <summary>
        /// Creates a job object that is run on Azure
        /// </summary>
        /// <param name="jobType">the service UID for the product.</param>
        /// <param name="ixritraId">the Ixritra user's identifier.</param>
        /// <param name="properties">the job properties described in the service XML.</param>
        /// <returns>The Guid identifier of the job.</returns>
        /// <remarks>
        /// The service name and the key/value pairs representing the job properties are
        /// described in various parts of the SaaSi task or service's documentation.
        /// If the instance's current properties are invalid,
        /// the <see cref="Saasi.CreateJob"/> method may throw a <see cref="Ixritra.Service.Saasi.Exceptions.JobException"/>.
        /// If the Ixritra user is unable to run the product requested, a
        /// <see cref="Ixritra.Service.Saasi.Exceptions.JobException"/> will be thrown.
        /// </remarks>
        /// <exception cref="Ixritra.Service.Saasi.Exceptions.JobException">Job could not be created.</exception>
        public virtual Guid CreateJob(Guid jobType, string ixritraId, Dictionary<string, string> properties)
        {
            try
            {
                // Both checks throw inside the try but are not service faults, so the caller
                // receives them directly; an id of only whitespace counts as empty.
                if (string.IsNullOrWhiteSpace(ixritraId))
                    throw new ArgumentNullException("ixritraId", "ixritraId cannot be empty");

                if (HasJob)
                    throw new System.InvalidOperationException("Saasi object already contains a job");

                // Only a service fault becomes JobException. After success, the key's Part2 is
                // parsed as the job Guid, the same value JobId later returns.
                jobKey = Client.CreateJob(saasiId, ixritraId, jobType, properties);
            }
            catch (FaultException e)
            {
                Console.WriteLine(e.Message);
                throw new JobException();
            }

            return Guid.Parse(jobKey.Part2);
        }

        /// <summary>
        /// Needs a job from CreateJob that is not already running. It retries StartJob until it
        /// succeeds, marks the job running, records objectId as the object whose hash the monitor
        /// watches, and starts the monitor thread.
        /// </summary>
        public virtual void RunJob(Guid objectId)
        {
            try
            {
                if (!HasJob)
                    throw new System.InvalidOperationException("Saasi object is not currently associated with a job");
                // isRunning can also come from the state file, so a restored running job blocks
                // this call.
                if (isRunning)
                    throw new InvalidOperationException("A job is already running");
                // Clears an abort left from an earlier transfer; otherwise the retry loop would
                // give up before its first call.
                abortTransfer = false;

                // The empty handler means failed start attempts are not reported, though a
                // non-fault failure still sets the state to Unconnected until the start succeeds.
                SendUntilCompleteOrAbort( () => Client.StartJob(jobKey, objectId), new FileTransferException((s, e) => { }));

                isRunning = true;
                JobObjectId = objectId;

                MonitorJob();
            }
            catch (FaultException ex)
            {
                // A fault carrying the invalid-status message becomes AbortException; any other
                // fault that escapes becomes JobException.
                ThrowIfAbortException(ex);
                throw new JobException();
            }
        }

        /// <summary>
        /// Starts polling only for a running job with no monitor thread; after a restore from the
        /// state file, this is how a caller resumes following a job that was running.
        /// </summary>
        public virtual void MonitorJob()
        {
            if (isRunning && jobThread == null)
                StartJobThread();
        }

        private void StartJobThread()
        {
            // Invariant culture keeps formatting on this thread independent of host settings, such
            // as the event id it writes to the state file. As a background thread it does not keep
            // the process alive.
            jobThread = new Thread(new ThreadStart(JobMonitor));
            jobThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            jobThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
            jobThread.SetApartmentState(ApartmentState.STA);
            jobThread.IsBackground = true;
            jobThread.Name = "JobEventChecker " + saasiId.ToString();
            // StopJobMonitor clears monitorJob; each new monitor thread follows the job again.
            monitorJob = true;
            jobThread.Start();
        }

        public virtual void StopJobMonitor()
        {
            // The field is copied because the monitor thread sets it to null as it exits. Join
            // then waits until the loop sees the cleared flag, which can take a full sleep
            // interval plus any call in progress. With no monitor it returns at once.
            Thread temp = jobThread;

            if (temp == null)
                return;

            monitorJob = false;

            temp.Join();
        }

        public virtual void AbortJob()
        {
            try
            {
                if (!HasJob)
                    throw new System.InvalidOperationException("Saasi object is not currently associated with a job");

                // On success DeleteJob clears the key, and the monitor thread stops on its next
                // pass when it finds no job.
                Client.AbortJob(jobKey);

                DeleteJob();
            }
            catch (Exception)
            {
                // Any failure, including the missing-job InvalidOperationException above, ends
                // here instead of reaching the caller. The user gets a level 3 event, monitoring
                // stops, the state becomes Abandoned without a status callback, and the local job
                // is dropped and saved.
                var events = new List<EventMessage>();
                var message = new EventMessage
                {
                    TimeStamp = DateTime.Now,
                    Class = 0,
                    Level = 3,
                    Message = "Abandoning job as an error occurred while aborting your job"
                };
                events.Add(message);

                jobEventCallBack.Invoke(this, events);

                StopJobMonitor();

                jobState = Constants.ConvertStatus(ClientInterface.JobStatus.Abandoned);
                CleanupJob();
            }
        }

        public virtual bool DeleteJob()
        {
            bool result = false;
            try
            {
                // With no job there is nothing to delete; this returns true without running
                // CleanupJob.
                if (!HasJob)
                    return true;

                result = Client.DeleteJob(jobKey);
            }
            catch (Exception)
            {
                // Any failure counts as false, but the local job is still cleared below, so the
                // instance can take a new job either way.
                result = false;
            }

            CleanupJob();

            return result;
        }

        /// <summary>
        /// Like the three property methods below, a missing job raises InvalidOperationException
        /// straight to the caller, and only service faults become JobException, without the fault
        /// text.
        /// </summary>
        public virtual string GetJobFailedReason()
        {
            try
            {
                if (!HasJob)
                    throw new System.InvalidOperationException("Saasi object is not currently associated with a job");

                return Client.GetJobFailedReason(jobKey);
            }
            catch (FaultException)
            {
                throw new JobException();
            }
        }

        public virtual Dictionary<string, string> GetJobProperties()
        {
            try
            {
                if (!HasJob)
                    throw new System.InvalidOperationException("Saasi object is not currently associated with a job");

                return Client.GetJobProperties(jobKey);
            }
            catch (FaultException)
            {
                throw new JobException();
            }
        }

        public virtual void SetJobProperties(Dictionary<string, string> properties)
        {
            try
            {
                if (!HasJob)
                    throw new System.InvalidOperationException("Saasi object is not currently associated with a job");

                Client.SetJobProperties(jobKey, properties);
            }
            catch(FaultException)
            {
                throw new JobException();
            }
        }

        public virtual void DeleteJobProperties(List<string> properties)
        {
            try
            {
                if (!HasJob)
                    throw new System.InvalidOperationException("Saasi object is not currently associated with a job");

                Client.DeleteJobProperties(jobKey, properties);
            }
            catch (FaultException)
            {
                throw new JobException();
            }
        }

        #region Private Methods

        /// <summary>
        /// Any exception from the loop is swallowed, since an exception escaping a thread would end
        /// the process. jobThread is reset afterwards so MonitorJob can start a new thread.
        /// </summary>
        private void JobMonitor()
        {
            try { JobMonitorLoop(); } catch (Exception) { }
            jobThread = null;
        }
        
        /// <summary>
        /// Each pass sleeps, checks the job still exists and reads its status. A terminal status
        /// finishes the job; otherwise events and object changes are reported before the status is
        /// stored. connectionLost makes an outage produce a single Unconnected notice and message
        /// until a pass succeeds again.
        /// </summary>
        private void JobMonitorLoop()
        {
            var connectionLost = false;

            while (monitorJob)
            {
                // sleep for a second
                Thread.Sleep(Constants.WAIT_TIME);

                try
                {
                    //  Check to see if there is a job object. If not, the job must be finished.
                    if (!HasJob)
                    {
                        // A cleared key, from CleanupJob or Dispose, ends monitoring without the
                        // finished callback.
                        isRunning = false;
                        break;
                    }

                    // Check for new job status and report if changed
                    ClientInterface.JobStatus jobStatus = CheckForJobStatus();

                    // if the job has completed or failed - stop following and report status
                    if (jobStatus == ClientInterface.JobStatus.Aborted ||
                        jobStatus == ClientInterface.JobStatus.Abandoned ||
                        jobStatus == ClientInterface.JobStatus.Closed ||
                        jobStatus == ClientInterface.JobStatus.Lost ||
                        jobStatus == ClientInterface.JobStatus.Completed ||
                        jobStatus == ClientInterface.JobStatus.Failed)
                    {
                        // Check for any final messages.
                        try
                        {
                            // Errors while collecting final events or the object change are
                            // ignored so the finished callback still runs; only a Completed job
                            // reports its final object hash.
                            CheckForNewEvents();

                            if (jobStatus == ClientInterface.JobStatus.Completed)
                                CheckForJobObjectChanges(jobStatus);
                        }
                        catch (Exception) { }

                        // The terminal state is stored but not saved here, and isRunning keeps its
                        // value; the file picks them up at the next save.
                        jobState = Constants.ConvertStatus(jobStatus);
                        jobFinishedCallBack(this, jobState);

                        break;
                    }

                    // Check for job changes
                    CheckForNewEvents();
                    // For non-terminal statuses the order is events, then object changes, then
                    // storing the status, so callbacks still see the previous jobState until
                    // SaveJobStatus runs.
                    CheckForJobObjectChanges(jobStatus);

                    SaveJobStatus(jobStatus);

                    // Reached only when the whole pass succeeds, so the next failure is reported
                    // again.
                    connectionLost = false;
                }
                catch (TimeoutException)
                {
                    // May be okay to ignore here as we will call again in one second
                }
                catch (AbortTransferException)
                {
                    // ignore this
                }
                catch (Exception)
                {
                    // First failure after a good pass: the state becomes Unconnected and the user
                    // gets a level 3 message. Further failures in a row are silent, and polling
                    // continues.
                    if (!connectionLost)
                    {
                        SetUnconnected();

                        var events = new List<EventMessage>();
                        var message = new EventMessage
                        {
                            TimeStamp = DateTime.Now,
                            Class = 0,
                            Level = 3,
                            Message = "Lost connection to the service, attempting to reconnect..."
                        };
                        events.Add(message);

                        jobEventCallBack(this, events);

                        connectionLost = true;
                    }
                }
            }
        }

        /// <summary>
        /// The callback is invoked before jobState changes, so it still sees the old value on this
        /// object. Because jobState becomes Unconnected, the next successful status read differs
        /// from it and is reported.
        /// </summary>
        private void SetUnconnected()
        {
            jobStatusCallBack(this, JobState.Unconnected);
            jobState = JobState.Unconnected;
        }

        /// <summary>
        /// Used by DeleteJob and AbortJob; drops the job locally and saves, so HasJob turns false
        /// and the state file loses its JobKey element.
        /// </summary>
        private void CleanupJob()
        {
            isRunning = false;
            jobKey = null;

            SerializeToXmlFile();
        }

        /// <summary>
        /// Calls transmitAction until it completes without throwing, with no pause between
        /// attempts. It stops early by throwing AbortTransferException when the abort flag is set,
        /// or AbortException when a fault carries the invalid-status message. Only the first
        /// failure of a run goes to transferException. If the run set the state to Unconnected, the
        /// state from before the call is restored and reported.
        /// </summary>
        private void SendUntilCompleteOrAbort(Action transmitAction, FileTransferException transferException)
        {
            bool connectionLost = false;
            // Captured before any attempt so an Unconnected state set during the retries can be
            // undone; if the state was already Unconnected on entry, that value is reported again
            // and kept.
            var currentJobState = jobState;

            do
            {
                try
                {
                    // if the abort flag has been set - quit the loop
                    if (abortTransfer)
                        break;

                    transmitAction();
                    connectionLost = false;
                }
                catch (FaultException ex)
                {
                    // A fault is treated as a reply from the service, so it is reported without
                    // marking the state Unconnected; other exceptions count as a lost connection.
                    ThrowIfAbortException(ex);

                    if (!connectionLost)
                        transferException(this, ex);
                    connectionLost = true;
                }
                catch (Exception ex)
                {
                    if (!connectionLost)
                    {
                        SetUnconnected();
                        transferException(this, ex);
                    }
                    connectionLost = true;
                }

            } while (connectionLost);

            // A set flag here, whether seen before an attempt or after the last attempt succeeded,
            // surfaces as AbortTransferException and skips the state restore below.
            if (abortTransfer)
                throw new AbortTransferException();

            if (jobState == JobState.Unconnected)
            {
                jobStatusCallBack(this, currentJobState);
                jobState = currentJobState;
            }

        }

        /// <summary>
        /// Uses DotNetZip block compression by default.
        /// </summary>
        public virtual Guid UploadFile(string fileName, FileTransferProgress progressCallBack,
                            FileTransferException transferException)
        {
            return UploadFile(fileName, TransportCompression.DotNetZip, progressCallBack, transferException);
        }

        public virtual Guid UploadFile(string fileName, TransportCompression compression,
                                               FileTransferProgress progressCallBack,
                                               FileTransferException transferException)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName", "fileName cannot be null or empty");

            // This overload owns the stream it opens and disposes it once the upload returns or
            // throws.
            using (var stream = FStream.OpenForRead(fileName))
            {
                return UploadFile(stream, compression, progressCallBack, transferException);
            }
        }

        public virtual Guid UploadFile(Stream fileStream, TransportCompression compression,
                                               FileTransferProgress progressCallBack,
                                               FileTransferException transferException)
        {
            if (fileStream == null)
                throw new ArgumentNullException("fileStream", "fileStream cannot be null");
            if (progressCallBack == null)
                throw new ArgumentNullException("progressCallBack", "progressCallBack cannot be null");
            if (transferException == null)
                throw new ArgumentNullException("transferException", "transferException cannot be null");
            // Files can be added before RunJob or with no job at all; with no job, JobId is
            // Guid.Empty and that is what StartUpload receives.
            if (HasJob && isRunning)
                throw new InvalidOperationException("Cannot add files to a job once it has started");
            abortTransfer = false;

            // A new id per upload; it is the value returned to identify the uploaded object.
            Guid objectId = Guid.NewGuid();
            // Hashing reads to the end and then seeks back, so the blocks are read from the same
            // start position. The length sent is the stream's full Length cast to int.
            string hash = GetMD5HashFromFile(fileStream);

            UploadParameters parameters = null;

            SendUntilCompleteOrAbort( () => parameters = Client.StartUpload
                (saasiId, objectId, JobId, hash, (int)fileStream.Length), transferException);

            // SendBlocks returns false only on abort. Any sender exception is rethrown from it
            // before the upload is completed or abandoned. The abandon is sent directly, as
            // SendUntilCompleteOrAbort gives up at once while the abort flag is set.
            if (SendBlocks(fileStream, parameters, compression, progressCallBack, transferException))
            {
                SendUntilCompleteOrAbort( () => Client.CompleteUpload(parameters.UploadId), transferException);
                progressCallBack(this, 100, FileTransferStatus.Completed);
            }
            else
            {
                // Called outside the retry loop, so a failure here throws to the caller before the
                // Abandoned progress report.
                Client.AbandonUpload(parameters.UploadId);
                progressCallBack(this, 0, FileTransferStatus.Abandoned);
            }

            return objectId;
        }

        /// <summary>
        /// Compares the fault message with InvalidStatusMessage ignoring case; any other fault
        /// returns normally and is handled by the caller.
        /// </summary>
        private void ThrowIfAbortException(FaultException ex)
        {
            if (string.Equals(ex.Message, InvalidStatusMessage, StringComparison.InvariantCultureIgnoreCase))
                throw new AbortException();
        }

        /// <summary>
        /// Stops the transfer in progress. The next upload, download or RunJob clears the flag.
        /// </summary>
        public virtual void AbortTransfer()
        {
            // Only sets the flag; running loops notice it at their next check, and the retry loop
            // then throws AbortTransferException.
            abortTransfer = true;
        }

        /// <summary>
        /// The service fault message must equal this text, ignoring case, for ThrowIfAbortException
        /// to turn the fault into AbortException.
        /// </summary>
        readonly string InvalidStatusMessage = "The job status is invalid for this action";

        /// <summary>
        /// Returns true once every block has a receipt, false when either reading loop sees the
        /// abort flag, and rethrows an exception captured by the sender. Each receipt maps block
        /// numbers to their offsets within one package, and the highest number plus one becomes the
        /// count used for progress.
        /// </summary>
        private bool SendBlocks(Stream stream, UploadParameters parameters, TransportCompression compression,
                            FileTransferProgress progressCallBack, FileTransferException transferException)
        {
            int blockNumber = 0;
            var maxToSend = parameters.NumberOfBlocks;
            bool compressComplete = false;

            var queueOutgoing = new ConcurrentQueue<Tuple<Dictionary<int, int>, byte[], int>>();
            var queueReceipts = new ConcurrentQueue<Dictionary<int, int>>();
            Exception exception = null;

            // The sender runs on a pool thread while this thread reads and compresses. Packages
            // pass through queueOutgoing, and sent block maps come back through queueReceipts so
            // progress can be reported here. An aborted SendBlocks waits for the sender to leave, so
            // that the next transfer's clearing of the abort flag reaches no older sender.
            var sender = Task.Run(() =>
            {
                // counter counts packages, not blocks, so the bound NumberOfBlocks is only reached
                // when every package holds one block; with packed packages the sender leaves
                // through compressComplete once its queue is empty.
                for (long counter = 0; counter < maxToSend; )
                {
                    if (abortTransfer)
                        return;

                    Tuple<Dictionary<int, int>, byte[], int> package;
                    
                    if (queueOutgoing.TryDequeue(out package))
                    {
                        // An exception out of the retry loop is stored for the reading thread; the
                        // package is still receipted and counted, so the reading thread's receipt
                        // loop can reach the end.
                        lock (lockObject)
                            try
                            {
                                SendUntilCompleteOrAbort(() => Client.UploadBlock(parameters.UploadId, package.Item1, package.Item2, package.Item3), transferException);
                            }
                            catch (Exception ex)
                            {
                                exception = ex;
                            }

                        queueReceipts.Enqueue(package.Item1);
                        counter++;
                    }
                    else
                    {
                        // compressComplete is only set after all receipts arrived or after a
                        // captured error, so an empty queue alone does not end the sender.
                        if (compressComplete)
                            return;

                        Thread.Sleep(100);
                    }

                }
            });

            // Highest receipted block number plus one, used for progress and to detect the end.
            int receiptedBlockNumber = 0;
            int compressionType = 0;
            while (blockNumber < parameters.NumberOfBlocks)
            {  
                // Each package buffer holds two block sizes because the first compressed block of
                // a package is always taken, even when compression made it larger than BlockSize.
                var blockData = new byte[parameters.BlockSize * 2];
                var blockMap = new Dictionary<int, int>();

                int nextStart = 0;
                for (; blockNumber < parameters.NumberOfBlocks; blockNumber++)
                {
                    if (abortTransfer)
                    {
                        sender.Wait();
                        return false;
                    }

                    byte [] segmentOriginal = null;
                    // Remembered so a block that does not fit the current package can be read
                    // again for the next one.
                    var startPosition = stream.Position;
                    var remainingBytes = stream.Length - stream.Position;
                    // Each block covers BlockSize bytes from the current position; the last block
                    // takes whatever remains and can be shorter.
                    if (remainingBytes > parameters.BlockSize)
                    {
                        segmentOriginal = new byte[parameters.BlockSize];
                        stream.Read(segmentOriginal, 0, parameters.BlockSize);
                    }
                    else
                    {
                        segmentOriginal = new byte[remainingBytes];
                        stream.Read(segmentOriginal, 0, (int)remainingBytes);
                    }

                    // Send each chunk to the compression function

                    var compressedData = CompressBlock(compression, blockNumber, segmentOriginal);
                    var segment = compressedData.Item1;
                    compressionType = compressedData.Item2;

                    // A compressed segment joins the package if it still fits within BlockSize or
                    // the package is empty. Example with BlockSize 1000 and segments of 400, 400
                    // and 300: blocks go at offsets 0 and 400, filling 800 bytes; the third would
                    // reach 1100, so the stream is rewound and the loop breaks without advancing
                    // blockNumber, and that block is read and compressed again for the next
                    // package.
                    if (segment.Length + nextStart > parameters.BlockSize && nextStart != 0)
                    {
                        stream.Position = startPosition;
                        break;
                    }

                    Array.Copy(segment, 0, blockData, nextStart, segment.Length);
                    blockMap.Add(blockNumber, nextStart);
                    nextStart += segment.Length;
                }

                // Trims the package to the bytes used; the block map keeps each block's start
                // offset within it, such as {0:0, 1:400}.
                var newData = new byte[nextStart];
                Array.Copy(blockData, newData, nextStart);

                // The package carries the compression code of the last block compressed, which is
                // the same for every block of one call.
                var item = Tuple.Create(blockMap, newData, compressionType);
                
                // Pause if things get out of control. An abort ends the pause, since the sender
                // then leaves and drains the queue no more.
                while (queueOutgoing.Count > 8 && !abortTransfer)
                { 
                    Thread.Sleep(100);
                }

                queueOutgoing.Enqueue(item);

                Dictionary<int, int> receipt;
                // Takes at most one receipt per package built, so progress can lag behind sending;
                // the loop below drains the rest.
                if (queueReceipts.TryDequeue(out receipt))
                {
                    // Example: a receipt {4:0, 5:380} gives receiptedBlockNumber 6 and, with 12
                    // blocks, 50 percent.
                    var lastBlock = receipt.OrderByDescending(x => x.Key).First();
                    receiptedBlockNumber = lastBlock.Key + 1;

                    SendTransferProgress(progressCallBack, receiptedBlockNumber, parameters.NumberOfBlocks);
                }
            }

            // Spins without sleeping until the last block's receipt arrives. A captured send error
            // is checked before the abort flag, so it is rethrown even when an abort is also
            // pending.
            while (receiptedBlockNumber < parameters.NumberOfBlocks)
            {
                if (exception != null)
                {
                    // Setting the flag before throwing lets the sender return once its queue is
                    // empty instead of waiting for more packages.
                    compressComplete = true;
                    throw exception;
                }

                if (abortTransfer)
                {
                    sender.Wait();
                    return false;
                }

                Dictionary<int, int> blocks;
                if (queueReceipts.TryDequeue(out blocks))
                {
                    var lastBlock = blocks.OrderByDescending(x => x.Key).First();
                    receiptedBlockNumber = lastBlock.Key + 1;

                    SendTransferProgress(progressCallBack, receiptedBlockNumber, parameters.NumberOfBlocks);
                }
            }

            // Set once all receipts have arrived, or above when a send failed. It tells the sender
            // thread it may exit once its queue is empty.
            compressComplete = true;

            // Covers an error captured while the last receipts were being sent, after the loop
            // above already saw every receipt.
            if (exception != null)
                throw exception;

            return true;
        }

        /// <summary>
        /// Returns the bytes to send and the compressor's type code. None and any unknown value
        /// send the original array uncompressed with the None code.
        /// </summary>
        internal Tuple<byte[], int> CompressBlock(TransportCompression compression, int blockNumber, byte[] blockData)
        {
            switch (compression)
            {
                case TransportCompression.LZMA:
                    {
                        return Tuple.Create( _aggressiveCompressor.Compress(blockData), _aggressiveCompressor.Type);
                    }
                case TransportCompression.DotNetZip:
                    {
                        return Tuple.Create(_highSpeedCompressor.Compress(blockData), _highSpeedCompressor.Type);
                    }
                case TransportCompression.None:
                default:
                    {
                        return Tuple.Create(blockData, (int)TransportCompression.None);
                    }
            }
        }
        
        public virtual void DownloadFile(string fileName, Guid objectId, FileTransferProgress progressCallBack,
                            FileTransferException transferException)
        {
            // Uses DotNetZip block compression by default.
            DownloadFile(fileName, objectId, TransportCompression.DotNetZip, progressCallBack, transferException);
        }

        public virtual void DownloadFile(string fileName, Guid objectId, TransportCompression compression,
                    FileTransferProgress progressCallBack, FileTransferException transferException)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName", "fileName cannot be null or empty");
            if (objectId == Guid.Empty )
                throw new ArgumentNullException("objectId", "objectId cannot be empty");
            if (progressCallBack == null)
                throw new ArgumentNullException("progressCallBack", "progressCallBack cannot be null");
            if (transferException == null)
                throw new ArgumentNullException("transferException", "transferException cannot be null");
            // Clears an abort left from an earlier transfer so the retry loops below make their
            // first call.
            abortTransfer = false;

            string hash = string.Empty;
            // The hash is fetched first, passed to StartDownload, and later compared with an MD5
            // of the written file; the comparison is exact string equality, so the service hash
            // must use the same hyphenated hex form.
            SendUntilCompleteOrAbort(() => hash = Client.GetObjectHash(saasiId, objectId), transferException);

            DownloadParameters parameters = null;
            SendUntilCompleteOrAbort(() => parameters = Client.StartDownload(saasiId, objectId, hash), transferException);

            if (GetBlocks(fileName, parameters, compression, progressCallBack, transferException))
            {
                SendUntilCompleteOrAbort(() => Client.CompleteDownload(parameters.DownloadId), transferException);

                string fileHash = GetMD5HashFromFile(fileName);
                if (fileHash != hash)
                {
                    // On mismatch the written file stays in place and the caller sees CRCFailure
                    // at 0 percent; no exception is raised.
                    progressCallBack(this, 0, FileTransferStatus.CRCFailure);
                    return;
                }

                progressCallBack(this, 100, FileTransferStatus.Completed);
            }
            else
                progressCallBack(this, 0, FileTransferStatus.Abandoned);
        }

        /// <summary>
        /// Creates the file through OpenForWriteNew and appends blocks in the order each reply
        /// enumerates them. A request asks from currentBlock and a reply can carry several blocks,
        /// so currentBlock moves to the last received key plus one; asking for block 3 and getting
        /// 3 and 4 makes the next request block 5. An abort seen between requests returns false,
        /// while one seen inside the retry loop throws.
        /// </summary>
        private bool GetBlocks(string fileName, DownloadParameters parameters, TransportCompression compression,
                            FileTransferProgress progressCallBack, FileTransferException transferException)
        {
            int currentBlock = 0;
            Dictionary<int, byte[]> downloadObj = null;

            using (var stream = FStream.OpenForWriteNew(fileName))
            {
                stream.Seek(0, SeekOrigin.Begin);
                while (currentBlock < parameters.NumberOfBlocks)
                {
                    if (abortTransfer)
                        return false;
                    
                    SendUntilCompleteOrAbort(() => downloadObj = GetBlock(compression, currentBlock, parameters.DownloadId) , transferException);

                    // A reply with no entries leaves currentBlock unchanged, so the same block is
                    // requested again.
                    foreach (var entry in downloadObj)
                    {
                        stream.Write(entry.Value, 0, entry.Value.Length);
                        currentBlock = entry.Key + 1;
                    }

                    SendTransferProgress(progressCallBack, currentBlock, parameters.NumberOfBlocks);
                }
            }
            return true;
        }

        /// <summary>
        /// Picks the compressor whose Type is sent with the request and whose Decompress is applied
        /// to each returned block.
        /// </summary>
        internal Dictionary<int, byte[]> GetBlock(TransportCompression compression, int blockNumber, Key downloadId)
        {
            switch (compression)
            {
                case TransportCompression.DotNetZip:
                    return GetBlock(_highSpeedCompressor, blockNumber, downloadId);
                case TransportCompression.LZMA:
                    return GetBlock(_aggressiveCompressor, blockNumber, downloadId);
                case TransportCompression.None:
                default:
                    return GetBlock(new PassThroughCompressor(), blockNumber, downloadId);
            }
        }

        /// <summary>
        /// Slices the reply's Data into per-block arrays and decompresses each. A length comes from
        /// the next key's offset, or the end of Data for the last entry, while the start is a
        /// running sum, so entries must enumerate in ascending consecutive key order from offset 0.
        /// Example: Blocks {4:0, 5:400} and 700 bytes of Data give block 4 bytes 0 to 399 and block
        /// 5 bytes 400 to 699.
        /// </summary>
        public Dictionary<int, byte[]> GetBlock(ICompressor compressor, int blockNumber, Key downloadId)
        {
            var receivedData = new Dictionary<int, byte[]>();

            long locationStart = 0;
            long locationLength = 0;

            DownloadStream data = Client.DownloadBlock(downloadId, blockNumber, compressor.Type);
            foreach (var blockEntry in data.Blocks)
            {
                if (data.Blocks.ContainsKey(blockEntry.Key + 1))
                {
                    locationLength = data.Blocks[blockEntry.Key + 1] - locationStart;
                }
                else
                    locationLength = data.Data.Length - locationStart;

                var returnData = new byte[locationLength];
                Array.Copy(data.Data, locationStart, returnData, 0, locationLength);

                receivedData.Add(blockEntry.Key, compressor.Decompress(returnData));

                locationStart += locationLength;
            }


            return receivedData;
        }

        /// <summary>
        /// The status request runs under the same lock held while saving the state file, so the two
        /// do not overlap; a missing key returns Unknown without a call. A changed state is
        /// reported here but only stored later by SaveJobStatus.
        /// </summary>
        private ClientInterface.JobStatus CheckForJobStatus()
        {
            ClientInterface.JobStatus status = ClientInterface.JobStatus.Unknown;

            lock (this)
            {
                if (jobKey == null)
                {
                    return status;
                }

                status = Client.GetJobStatus(jobKey);
            }

            var newJobState = Constants.ConvertStatus(status);
            if (jobState != newJobState)
            {
                jobStatusCallBack.Invoke(this, newJobState);
            }

            return status;
        }

        /// <summary>
        /// Stores and saves only on change, so repeating the same state writes nothing.
        /// </summary>
        private void SaveJobStatus(ClientInterface.JobStatus status)
        {
            var newJobState = Constants.ConvertStatus(status);
            if (jobState != newJobState)
            {
                jobState = newJobState;
                SerializeToXmlFile();
            }
        }

        /// <summary>
        /// Example: with lastEventId 10 and events 11 and 12 returned, the callback gets two
        /// messages in local time and lastEventId becomes 12. The callback runs every poll, even
        /// with an empty list, and the id advances only after it returns, so if it throws the same
        /// events are requested again.
        /// </summary>
        private void CheckForNewEvents()
        {
            ClientInterface.EventRecord[] serviceEvents = null;
            lock (this)
            {
                if (jobKey == null)
                    return;

                serviceEvents = Client.RequestJobEvents(jobKey, lastEventId);
            }

            List<EventMessage> messages = new List<EventMessage>();

            var eventId = lastEventId;
            foreach (var serviceEvent in serviceEvents)
            {
                var item = new EventMessage
                {
                    TimeStamp = serviceEvent.TimeStamp.ToLocalTime(),
                    Class = serviceEvent.Class,
                    Level = serviceEvent.Level,
                    Message = serviceEvent.Message,
                };
                eventId = serviceEvent.EventId;

                messages.Add(item);
            }

            jobEventCallBack(this, messages);

            lastEventId = eventId;
            // Saves on every poll, whether or not new events came.
            SerializeToXmlFile();
        }

        /// <summary>
        /// Fires the object-changed callback on every call while the service hash differs from the
        /// acknowledged one; the caller stops this by passing the handled hash to
        /// FinishedJobObjectChange.
        /// </summary>
        private void CheckForJobObjectChanges(ClientInterface.JobStatus status)
        {
            string objectHash = Client.GetObjectHash(saasiId, JobObjectId);

            if (objectHash != jobObjectHash)
            {
                jobObjectChangedCallBack(this, Constants.ConvertStatus(status), JobObjectId, objectHash);
            }
        }

        /// <summary>
        /// Records the handled hash and saves it, so a restored instance does not report the same
        /// object again.
        /// </summary>
        public void FinishedJobObjectChange(string objectHash)
        {
            jobObjectHash = objectHash;
            SerializeToXmlFile();
        }

        /// <summary>
        /// Set by RunJob and restored from the state file; it names the object whose hash the
        /// monitor compares.
        /// </summary>
        private Guid JobObjectId { get; set; }

        /// <summary>
        /// Guid.Empty without a job; otherwise the same value CreateJob returned.
        /// </summary>
        public Guid JobId
        {
            get
            {
                if (!HasJob)
                    return Guid.Empty;

                return Guid.Parse(jobKey.Part2);
            }
        }

        /// <summary>
        /// Exposes the monitor loop flag: true until StopJobMonitor clears it, and again once a new
        /// monitor thread starts.
        /// </summary>
        internal bool MonitoringJob { get { return monitorJob; } }

        /// <summary>
        /// Opens the file on its own, so a download is hashed after GetBlocks has closed the
        /// written file.
        /// </summary>
        private string GetMD5HashFromFile(string fileName)
        {
            using (var stream = FStream.OpenForRead(fileName))
            { 
                return GetMD5HashFromFile(stream);
            }
        }

        /// <summary>
        /// Hashes from the current position to the end, then seeks back there.
        /// BitConverter.ToString gives upper-case hex pairs joined by hyphens, such as 0A-1B-2C,
        /// and this string is sent on upload and compared on download.
        /// </summary>
        private string GetMD5HashFromFile(Stream file)
        {
            long fileStart = file.Position;
            using (var md5Object = new MD5CryptoServiceProvider())
            {
                byte[] retVal = md5Object.ComputeHash(file);
                file.Seek(fileStart, SeekOrigin.Begin);
                return BitConverter.ToString(retVal);
            }
        }

        /// <summary>
        /// Truncates, so block 3 of 8 gives 37.5 and reports 37. Callers only run this inside loops
        /// bounded by NumberOfBlocks, so numBlocks is at least 1 there.
        /// </summary>
        private void SendTransferProgress(FileTransferProgress progressCallBack, int block, int numBlocks)
        {
            var percent = (double)block / numBlocks * 100d;
            progressCallBack(this, (int)percent, FileTransferStatus.Transferring);
        }

        /// <summary>
        /// Rewrites the whole state file: the four scalar values always, JobKey and JobObjectId
        /// only when set. Element names must match DeserializeFromXmlFile. The directory is created
        /// if needed, and the save runs under the lock also held around status and event requests.
        /// </summary>
        private void SerializeToXmlFile()
        {
            // The old file is deleted before the new document is built, so a failure between here
            // and Save leaves no state file.
            if (File.Exists(SaasiFile))
                File.Delete(SaasiFile);

            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement docElement = doc.CreateElement("Saasi");

            doc.InsertBefore(dec, doc.DocumentElement);
            doc.AppendChild(docElement);

            XmlElement element = doc.CreateElement("LastEventId");
            element.InnerText = lastEventId.ToString();
            docElement.AppendChild(element);

            element = doc.CreateElement("JobObjectHash");
            element.InnerText = jobObjectHash;
            docElement.AppendChild(element);

            element = doc.CreateElement("IsRunning");
            // bool.ToString writes True or False, which bool.Parse reads back.
            element.InnerText = isRunning.ToString();
            docElement.AppendChild(element);

            element = doc.CreateElement("JobStatus");
            // The enum name is written and read back with Enum.Parse ignoring case.
            element.InnerText = jobState.ToString();
            docElement.AppendChild(element);

            XmlElement jKey;
            if (jobKey != null)
            {
                jKey = doc.CreateElement("JobKey");
                jKey.SetAttribute("Part1", jobKey.Part1);
                jKey.SetAttribute("Part2", jobKey.Part2);
                docElement.AppendChild(jKey);
            }
            if (JobObjectId != Guid.Empty)
            {
                element = doc.CreateElement("JobObjectId"); 
                element.InnerText = JobObjectId.ToString();
                docElement.AppendChild(element);
            }

            if (!Directory.Exists(Path.GetDirectoryName(SaasiFile)))
                Directory.CreateDirectory(Path.GetDirectoryName(SaasiFile));

            lock (this)
            {
                doc.Save(SaasiFile);
            }
        }

        /// <summary>
        /// Reads back what SerializeToXmlFile wrote. The four scalar elements must be present and
        /// parse; a missing JobKey or JobObjectId leaves the key null or the object id empty.
        /// Clearing XmlResolver stops the loader from fetching external resources the file might
        /// reference.
        /// </summary>
        private void DeserializeFromXmlFile()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(SaasiFile);

            lastEventId = long.Parse(doc.GetElementsByTagName("LastEventId")[0].InnerText);
            jobObjectHash = doc.GetElementsByTagName("JobObjectHash")[0].InnerText;
            isRunning = bool.Parse(doc.GetElementsByTagName("IsRunning")[0].InnerText);
            // jobState.GetType() is the JobState enum type, and the true argument makes the name
            // match case-insensitive.
            jobState = (JobState)Enum.Parse(jobState.GetType(), doc.GetElementsByTagName("JobStatus")[0].InnerText, true);

            var jKey = doc.GetElementsByTagName("JobKey");
            // Exactly one element is expected; zero or several leave the key null.
            if (jKey.Count == 1)
            {
                jobKey = new Key
                {
                    Part1 = jKey[0].Attributes["Part1"].Value,
                    Part2 = jKey[0].Attributes["Part2"].Value
                };
            }

            var guid = doc.GetElementsByTagName("JobObjectId");
            if (guid.Count == 1)
                JobObjectId = Guid.Parse(guid[0].InnerText);
        }


#endregion

    }

    #region Delegate declarations

    /// <summary>
    /// Callback for job messages
    /// </summary>
    /// <param name="sender">The <see cref="Saasi"/> object.</param>
    /// <param name="messages">The event messages.</param>
    public delegate void JobEventProgress(Saasi sender, List<EventMessage> messages);

    /// <summary>
    /// Callback to job progress during a file transfer
    /// </summary>
    /// <param name="sender">The <see cref="Saasi"/> object.</param>
    /// <param name="percentComplete">The file transfer progress in percent (0-100)</param>
    /// <param name="status">The <see cref="FileTransferStatus"/>.</param>
    public delegate void FileTransferProgress(Saasi sender, int percentComplete, FileTransferStatus status);

    /// <summary>
    /// Callback for any communications error that happen during file transfer - errors are handled
    /// and file transfer attempts to continue.
    /// </summary>
    /// <param name="sender">The <see cref="Saasi"/> object.</param>
    /// <param name="exception">The <see cref="Exception"/> object thrown.</param>
    public delegate void FileTransferException(Saasi sender, Exception exception);

    /// <summary>
    /// Callback for job status change.
    /// </summary>
    /// <param name="sender">The <see cref="Saasi"/> object.</param>
    /// <param name="state">The <see cref="JobState"/>.</param>
    public delegate void JobStatusChanged(Saasi sender, JobState state);

    /// <summary>
    /// Callback for job completion.
    /// </summary>
    /// <param name="sender">The <see cref="Saasi"/> object.</param>
    /// <param name="state">The <see cref="JobState"/>.</param>
    public delegate void JobFinished(Saasi sender, JobState state);

    /// <summary>
    /// Callback if the service has updated the JobObject on the server.
    /// </summary>
    /// <param name="sender">The <see cref="Saasi"/> object.</param>
    /// <param name="jobStatus">The <see cref="JobState"/>.</param>
    /// <param name="jobObjectId">The ID of the changed object.</param>
    /// <param name="jobObjectHash">The Hash of the changed object.</param>
    public delegate void JobObjectChanged(Saasi sender, JobState jobStatus, Guid jobObjectId, string jobObjectHash);
#endregion
}
