// Part of the stand-in for the remote job service (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using Ixritra.Azure.Compression;
using Ixritra.Service.Saasi.ClientInterface;

namespace Ixritra.Service.Saasi.StandIn
{
    /// <summary>
    /// Serves the contract from memory: each session's objects and settings, the uploads and
    /// downloads under way, and the jobs with their events.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ClientInterfaceService : IClientInterface
    {
        public const string InvalidStatusMessage = "The job status is invalid for this action";
        private const string Tempuri = "http://tempuri.org/";

        private readonly string settingsFile;
        private readonly object sync = new object();
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<string, Upload> uploads = new Dictionary<string, Upload>();
        private readonly Dictionary<string, byte[]> downloads = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, Job> jobs = new Dictionary<string, Job>();

        public int BlockSize { get; private set; }

        public ClientInterfaceService(string settingsFile)
        {
            this.settingsFile = settingsFile;
            BlockSize = int.Parse(ReadSettings()["BlockSize"]);
        }

        private class Session
        {
            public readonly Dictionary<Guid, byte[]> Objects = new Dictionary<Guid, byte[]>();
            public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
            public int Sequence;
        }

        private class Upload
        {
            public string SessionId, Hash;
            public Guid ObjectId;
            public long Length;
            public readonly Dictionary<int, byte[]> Blocks = new Dictionary<int, byte[]>();
        }

        private class Job
        {
            public string SessionId, FailedReason;
            public Guid ObjectId;
            public JobStatus Status;
            public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
            public readonly List<EventRecord> Events = new List<EventRecord>();
        }

        /// <summary>
        /// Reads the settings file: "name=value" lines, where a name that is a Guid is a product.
        /// </summary>
        private Dictionary<string, string> ReadSettings()
        {
            return File.ReadAllLines(settingsFile)
                .Where(l => l.Contains('=') && !l.TrimStart().StartsWith("#"))
                .Select(l => l.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0].Trim(), p => p[1].Trim());
        }

        private Dictionary<Guid, string> Products()
        {
            Guid id;
            return ReadSettings().Where(p => Guid.TryParse(p.Key, out id)).ToDictionary(p => Guid.Parse(p.Key), p => p.Value);
        }

        private static FaultException Fault(string format, params object[] args)
        {
            return new FaultException(string.Format(format, args));
        }

        private Session GetSession(string sessionId)
        {
            Session session;
            if (!sessions.TryGetValue(sessionId, out session))
                sessions[sessionId] = session = new Session();
            return session;
        }

        private byte[] GetObject(string sessionId, string objectId)
        {
            byte[] data;
            if (!GetSession(sessionId).Objects.TryGetValue(Guid.Parse(objectId), out data))
                throw Fault("There is no object {0}", objectId);
            return data;
        }

        private static string Hash(byte[] data)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data));
        }

        private static ICompressor Compressor(int type)
        {
            switch (type)
            {
                case (int)TransportCompression.None: return new PassThroughCompressor();
                case (int)TransportCompression.DotNetZip: return new DotNetZipCompressor();
                case (int)TransportCompression.LZMA: return new LzmaCompressor();
                default: throw Fault("Unknown compressor {0}", type);
            }
        }

        private int BlocksOf(long length)
        {
            return (int)((length + BlockSize - 1) / BlockSize);
        }

        private static Key NewKey(string sessionId)
        {
            return new Key { Part1 = sessionId, Part2 = Guid.NewGuid().ToString() };
        }

        private static ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] ToPairs(Dictionary<string, string> values)
        {
            return values.Select(p => new ArrayOfKeyValueOfstringstringKeyValueOfstringstring { Key = p.Key, Value = p.Value }).ToArray();
        }

        private static void Merge(Dictionary<string, string> into, ArrayOfKeyValueOfstringstringKeyValueOfstringstring[] values)
        {
            foreach (var pair in values ?? new ArrayOfKeyValueOfstringstringKeyValueOfstringstring[0])
                into[pair.Key] = pair.Value;
        }

        public ServiceCredentialsResponse ServiceCredentials(ServiceCredentialsRequest request)
        {
            return new ServiceCredentialsResponse
            {
                ServiceCredentialsResult = Products().Select(p => new ArrayOfKeyValueOfguidstringKeyValueOfguidstring
                    { Key = p.Key.ToString(), Value = p.Value }).ToArray()
            };
        }

        #region Objects

        public CUploadParameters StartUpload(StartUploadArgs request)
        {
            lock (sync)
            {
                var key = NewKey(request.sessionId);
                uploads[key.Part2] = new Upload
                {
                    SessionId = request.sessionId,
                    ObjectId = Guid.Parse(request.objectId),
                    Hash = request.hash,
                    Length = request.dataLengthInBytes
                };
                                return new CUploadParameters
                {
                    CUploadParametersValue = new UploadParameters { UploadId = key, BlockSize = BlockSize, NumberOfBlocks = BlocksOf(request.dataLengthInBytes) }
                };
            }
        }

        private Upload GetUpload(Key key)
        {
            Upload upload;
            if (!uploads.TryGetValue(key.Part2, out upload))
                throw Fault("There is no upload {0}", key.Part2);
            return upload;
        }

        public UploadBlockResponse UploadBlock(UploadBlockArgs request)
        {
            var compressor = Compressor(request.blockCompressor);
            // The package holds its blocks back to back; the map gives each block's offset.
            var offsets = request.blocks.OrderBy(b => b.Value).ToList();
            var blocks = new Dictionary<int, byte[]>();
            for (int i = 0; i < offsets.Count; i++)
            {
                int start = offsets[i].Value;
                int end = i + 1 < offsets.Count ? offsets[i + 1].Value : request.blockData.Length;
                var block = new byte[end - start];
                Array.Copy(request.blockData, start, block, 0, block.Length);
                blocks[offsets[i].Key] = compressor.Decompress(block);
            }
            lock (sync)
            {
                var upload = GetUpload(request.uploadId);
                foreach (var block in blocks)
                    upload.Blocks[block.Key] = block.Value;
            }
            return new UploadBlockResponse();
        }

        public CompleteUploadResponse CompleteUpload(CKey request)
        {
            lock (sync)
            {
                var upload = GetUpload(request.CKeyValue);
                uploads.Remove(request.CKeyValue.Part2);
                var data = upload.Blocks.OrderBy(b => b.Key).SelectMany(b => b.Value).ToArray();
                if (data.Length != upload.Length || Hash(data) != upload.Hash)
                    throw Fault("The uploaded object {0} does not match its length or hash", upload.ObjectId);
                var session = GetSession(upload.SessionId);
                session.Objects[upload.ObjectId] = data;
                session.Sequence++;
                return new CompleteUploadResponse();
            }
        }

        public AbandonUploadResponse AbandonUpload(CKey request)
        {
            lock (sync)
                uploads.Remove(request.CKeyValue.Part2);
            return new AbandonUploadResponse();
        }

        public CDownloadParameters StartDownload(StartDownloadArgs request)
        {
            lock (sync)
            {
                var data = GetObject(request.sessionId, request.objectId);
                var key = NewKey(request.sessionId);
                downloads[key.Part2] = data;
                return new CDownloadParameters
                {
                    CDownloadParametersValue = new DownloadParameters
                        { DownloadId = key, NumberOfBlocks = BlocksOf(data.Length) }
                };
            }
        }

        public DownloadStreamArgs DownloadBlock(DownloadBlockArgs request)
        {
            byte[] data;
            lock (sync)
                if (!downloads.TryGetValue(request.downloadId.Part2, out data))
                    throw Fault("There is no download {0}", request.downloadId.Part2);

            var compressor = Compressor(request.blockCompressor);
            var package = new MemoryStream();
            var map = new List<ArrayOfKeyValueOfintintKeyValueOfintint>();
            // Blocks from blockId on go into one package until the next would pass BlockSize; the
            // first always goes in.
            for (int block = request.blockId; block * BlockSize < data.Length; block++)
            {
                var plain = new byte[Math.Min(BlockSize, data.Length - block * BlockSize)];
                Array.Copy(data, block * BlockSize, plain, 0, plain.Length);
                var packed = compressor.Compress(plain);
                if (map.Count > 0 && package.Length + packed.Length > BlockSize)
                    break;
                map.Add(new ArrayOfKeyValueOfintintKeyValueOfintint { Key = block, Value = (int)package.Length });
                package.Write(packed, 0, packed.Length);
            }
            return new DownloadStreamArgs { blockData = package.ToArray(), blocks = map.ToArray() };
        }

        public CompletedDownloadResponse CompletedDownload(CKey request)
        {
            lock (sync)
                downloads.Remove(request.CKeyValue.Part2);
            return new CompletedDownloadResponse();
        }

        public int GetDirectorySequence(string SessionId)
        {
            lock (sync)
                return GetSession(SessionId).Sequence;
        }

        public GetDirectoryResponse GetDirectory(GetDirectoryRequest request)
        {
            lock (sync)
                return new GetDirectoryResponse
                {
                    GetDirectoryResult = GetSession(request.SessionId).Objects.Select(o => new ArrayOfKeyValueOfguidstringKeyValueOfguidstring
                        { Key = o.Key.ToString(), Value = Hash(o.Value) }).ToArray()
                };
        }

        public DeleteObjectsResponse DeleteObjects(DeleteObjectsRequest request)
        {
            lock (sync)
            {
                var session = GetSession(request.SessionId);
                foreach (var id in request.objectId ?? new string[0])
                    session.Objects.Remove(Guid.Parse(id));
                session.Sequence++;
            }
            return new DeleteObjectsResponse();
        }

        public ContainsObjectResponse ContainsObject(ContainsObjectRequest request)
        {
            lock (sync)
            {
                byte[] data;
                bool found = GetSession(request.SessionId).Objects.TryGetValue(Guid.Parse(request.objectId), out data)
                    && (string.IsNullOrEmpty(request.hash) || Hash(data) == request.hash);
                return new ContainsObjectResponse { ContainsObjectResult = found };
            }
        }

        public GetObjectHashResponse GetObjectHash(GetObjectHashRequest request)
        {
            lock (sync)
                return new GetObjectHashResponse { GetObjectHashResult = Hash(GetObject(request.SessionId, request.objectId)) };
        }

        public GetPropertiesResponse GetProperties(GetPropertiesRequest request)
        {
            lock (sync)
                return new GetPropertiesResponse { GetPropertiesResult = ToPairs(GetSession(request.SessionId).Properties) };
        }

        public SetPropertiesResponse SetProperties(SetPropertiesRequest request)
        {
            lock (sync)
                Merge(GetSession(request.SessionId).Properties, request.properties);
            return new SetPropertiesResponse();
        }

        public DeletePropertiesResponse DeleteProperties(DeletePropertiesRequest request)
        {
            lock (sync)
                foreach (var name in request.properties ?? new string[0])
                    GetSession(request.SessionId).Properties.Remove(name);
            return new DeletePropertiesResponse();
        }

        #endregion

        #region Jobs

        public IsJobValidReturnValue IsJobValid(IsJobValidArg request)
        {
            Guid type;
            bool valid = Guid.TryParse(request.JobType, out type) && Products().ContainsKey(type);
            return new IsJobValidReturnValue
            {
                IsValid = valid,
                ErrorMessage = valid ? string.Empty : string.Format("Job type {0} is not a product of this service", request.JobType)
            };
        }

        public CKey CreateJob(JobCreateArg request)
        {
            if (!IsJobValid(new IsJobValidArg { JobType = request.JobType }).IsValid)
                throw Fault("Job type {0} is not a product of this service", request.JobType);
            lock (sync)
            {
                var key = NewKey(request.SessionId);
                var job = new Job { SessionId = request.SessionId };
                Merge(job.Properties, request.Properties);
                jobs[key.Part2] = job;
                ChangeStatus(job, JobStatus.Created);
                return new CKey { CKeyValue = key };
            }
        }

        private Job GetJob(Key key)
        {
            Job job;
            if (key == null || !jobs.TryGetValue(key.Part2, out job))
                throw Fault("There is no job {0}", key == null ? null : key.Part2);
            return job;
        }

        private static void ChangeStatus(Job job, JobStatus status, int level = 1)
        {
            job.Status = status;
            job.Events.Add(new EventRecord
            {
                EventId = job.Events.Count + 1,
                TimeStamp = DateTime.UtcNow,
                Class = 0,
                Level = level,
                Message = string.Format("Job {0}", status)
            });
        }

        public CBool CloseJob(CKey request)
        {
            lock (sync)
                return new CBool { BoolValue = request.CKeyValue != null && jobs.Remove(request.CKeyValue.Part2) };
        }

        public QueueJobResponse QueueJob(CTupleKeyGuid request)
        {
            lock (sync)
            {
                var job = GetJob(request.CtkgKey);
                if (job.Status != JobStatus.Created)
                    throw new FaultException(InvalidStatusMessage);
                job.ObjectId = Guid.Parse(request.CtkgGuid);
                ChangeStatus(job, JobStatus.Queued);
            }
            return new QueueJobResponse();
        }

        public AbortJobResponse AbortJob(CKey request)
        {
            lock (sync)
            {
                var job = GetJob(request.CKeyValue);
                if (job.Status == JobStatus.Completed || job.Status == JobStatus.Failed || job.Status == JobStatus.Aborted)
                    throw new FaultException(InvalidStatusMessage);
                ChangeStatus(job, JobStatus.Aborted);
            }
            return new AbortJobResponse();
        }

        /// <summary>
        /// Answers the job's status, then moves a queued job on one step: Queued, Running,
        /// Completed; one whose object was never uploaded fails instead.
        /// </summary>
        public CEnumJobStatus GetJobStatus(CKey request)
        {
            lock (sync)
            {
                var job = GetJob(request.CKeyValue);
                var status = job.Status;
                if (status == JobStatus.Queued && !GetSession(job.SessionId).Objects.ContainsKey(job.ObjectId))
                {
                    job.FailedReason = string.Format("The job object {0} was never uploaded", job.ObjectId);
                    ChangeStatus(job, status = JobStatus.Failed, 3);
                }
                else if (status == JobStatus.Queued)
                    ChangeStatus(job, JobStatus.Running);
                else if (status == JobStatus.Running)
                    ChangeStatus(job, JobStatus.Completed);
                return new CEnumJobStatus { JobStatusValue = status };
            }
        }

        public CListEventRecord RequestJobEvents(CTupleKeyInt64 request)
        {
            lock (sync)
                return new CListEventRecord
                {
                    ListEventRecordValue = GetJob(request.Ctki64Key).Events.Where(e => e.EventId > request.Ctki64Int64).ToArray()
                };
        }

        public CString GetJobFailedReason(CKey request)
        {
            lock (sync)
                return new CString { StringValue = GetJob(request.CKeyValue).FailedReason };
        }

        public CDictionary GetJobProperties(CKey request)
        {
            lock (sync)
                return new CDictionary { DictionaryValue = ToPairs(GetJob(request.CKeyValue).Properties) };
        }

        /// <summary>
        /// The job key comes as a message header; Mono leaves the header member empty, so it is
        /// read from the incoming headers.
        /// </summary>
        private static Key HeaderJobKey()
        {
            return OperationContext.Current.IncomingMessageHeaders.GetHeader<Key>("JobKey", Tempuri);
        }

        public SetJobPropertiesResponse SetJobProperties(JobPropertiesUpdateArg request)
        {
            lock (sync)
                Merge(GetJob(request.JobKey ?? HeaderJobKey()).Properties, request.Properties);
            return new SetJobPropertiesResponse();
        }

        public DeleteJobPropertiesResponse DeleteJobProperties(JobPropertiesDeleteArg request)
        {
            lock (sync)
            {
                var job = GetJob(request.JobKey ?? HeaderJobKey());
                foreach (var name in request.Properties ?? new string[0])
                    job.Properties.Remove(name);
            }
            return new DeleteJobPropertiesResponse();
        }

        #endregion
    }
}
