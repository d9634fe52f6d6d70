using System;
using System.Linq;
using Ixritra.Service.Saasi.ClientInterface;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Ixritra.Service.Saasi.Clienti
{
    /// <summary>
    /// core client with all the client methods, let's assume this is thread safe
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class Clienti : IClienti
    {
        /// <summary>
        /// URL to the SaaSi Service
        /// </summary>
        private String URL { get; set; }

        /// <summary>
        /// The URL is kept as given; its scheme is read again on every call to choose the binding.
        /// </summary>
        internal Clienti(String url)
        {
            URL = url;
        }

        /// <summary>
        /// Get the Client
        /// </summary>
        /// <returns></returns>
        private ClientInterfaceClient GetClient()
        {
            // An address starting with "https", in any case, gets transport security; any other
            // address, plain "http" among them, runs with no security.
            bool secure = URL.StartsWith("https", StringComparison.InvariantCultureIgnoreCase);
            // A new proxy is built per call, so no channel is shared between threads and each
            // method releases its own proxy in its finally block.
            return new ClientInterfaceClient(Constants.GetBinding(secure), new System.ServiceModel.EndpointAddress(URL));
        }

        /// <summary>
        /// Closes the proxy, or aborts it when a failed call has faulted its channel: Close would
        /// throw there and hide the call's own error.
        /// </summary>
        private static void Release(ClientInterfaceClient client)
        {
            if (client.State == System.ServiceModel.CommunicationState.Faulted)
                client.Abort();
            else
                client.Close();
        }

        /// <summary>
        /// Return all the current systems credentials 
        /// </summary>
        public virtual IDictionary<Guid, String> ServiceCredentials()
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // Every key must parse as a Guid; a malformed key from the service throws
                // FormatException, and a repeated key throws ArgumentException from ToDictionary.
                return client.ServiceCredentials().ToDictionary(x => Guid.Parse(x.Key), x => x.Value);
            }
            finally
            {
                // Release runs even when the call or the conversion throws, so the channel is
                // released on every path.
                Release(client);
            }
        }

        /// <summary>
        /// Get Job properties
        /// </summary>
        /// <param name="jobKey"></param>
        public virtual Dictionary<String, String> GetJobProperties(Key jobKey)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // Duplicate property names in the reply throw ArgumentException when building the
                // dictionary.
                return client.GetJobProperties(jobKey).ToDictionary(x => x.Key, y => y.Value);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Set Job Properties
        /// </summary>
        /// <param name="jobKey"></param>
        /// <param name="properties"></param>
        public virtual void SetJobProperties(Key jobKey, Dictionary<String, String> properties)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // The dictionary is flattened into the key/value array type the SOAP contract
                // expects; a null properties argument throws before any call is made.
                client.SetJobProperties(jobKey, properties.Select(x => new ArrayOfKeyValueOfstringstringKeyValueOfstringstring() { Key = x.Key, Value = x.Value }).ToArray());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Delete Job Properties
        /// </summary>
        /// <param name="jobKey"></param>
        /// <param name="properties"></param>
        public virtual void DeleteJobProperties(Key jobKey, List<String> properties)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // A null list throws ArgumentNullException here, before the service is contacted.
                client.DeleteJobProperties(jobKey, properties.ToArray());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Get the directory sequence
        /// </summary>
        public virtual int GetDirectorySequence(Guid sessionId)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                return client.GetDirectorySequence(sessionId.ToString());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Get records from directory
        /// </summary>
        public virtual IDictionary<Guid, String> GetDirectory(Guid sessionId)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // Keys come back as strings and are parsed to Guids, so one bad key fails the
                // whole listing.
                return client.GetDirectory(sessionId.ToString()).ToDictionary(x => Guid.Parse(x.Key), x => x.Value);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Delete a Objects
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public virtual void DeleteObjects(Guid sessionId, List<Guid> objectId)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // Object ids are sent as strings; an empty list is still sent as an empty array.
                client.DeleteObjects(sessionId.ToString(), objectId.Select(x => x.ToString()).ToArray());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Test for already existing record, used to test is we already downloaded a file
        /// </summary>
        public virtual bool ContainsObject(Guid sessionId, Guid objectId, String hash)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                return client.ContainsObject(sessionId.ToString(), objectId.ToString(), hash);
            }
            finally
            {
                Release(client);
            }
        }


        /// <summary>
        /// Get the object hash
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public virtual String GetObjectHash(Guid sessionId, Guid objectId)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                return client.GetObjectHash(sessionId.ToString(), objectId.ToString());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Start an download
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="objectId"></param>
        /// <param name="hash"></param>
        /// <returns>a key that gets used by all subsequent calls</returns>
        public virtual DownloadParameters StartDownload(Guid sessionId, Guid objectId, String hash)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // The service operation takes its arguments in the order hash, object, session,
                // which is the reverse of this method's parameters.
                return client.StartDownload(hash, objectId.ToString(), sessionId.ToString());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Fetches one block of a started download; blocks is filled by the service through an out
        /// parameter.
        /// </summary>
        public virtual DownloadStream DownloadBlock(Key key, int blockId, Int32 blockCompressor)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                ArrayOfKeyValueOfintintKeyValueOfintint[] blocks;

                // The proxy takes the compressor first and the key last, unlike this method's
                // parameter order.
                byte[] data = client.DownloadBlock(blockCompressor, blockId, key, out blocks);

                // If the service returns no block map, blocks is null and ToDictionary throws
                // ArgumentNullException.
                return new DownloadStream(data, blocks.ToDictionary(x => x.Key, x => x.Value));
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Close off the download
        /// </summary>
        /// <param name="key"></param>
        public virtual void CompleteDownload(Key key)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // The service operation is named CompletedDownload, not CompleteDownload.
                client.CompletedDownload(key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Is this a valid job
        /// </summary>
        /// <param name="jobType"></param>
        /// <param name="properties"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public virtual Boolean IsJobValid(Guid jobType, Dictionary<String, String> properties, out String error)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // The error text is only filled by the service; callers should read it when the
                // result is false.
                return client.IsJobValid(jobType.ToString(), properties.Select(x => new ArrayOfKeyValueOfstringstringKeyValueOfstringstring() { Key = x.Key, Value = x.Value }).ToArray(), out error);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Create a job
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="ixritraId"></param>
        /// <param name="jobType"></param>
        /// <param name="properties"></param>
        /// <returns></returns>
        public virtual Key CreateJob(Guid sessionId, String ixritraId, Guid jobType, Dictionary<String, String> properties)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // Session and job type are sent as strings, with the ixritra id first.
                return client.CreateJob(ixritraId, jobType.ToString(), sessionId.ToString(), properties.Select(x => new ArrayOfKeyValueOfstringstringKeyValueOfstringstring() { Key = x.Key, Value = x.Value }).ToArray());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Destroy a job
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual Boolean DeleteJob(Key key)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // Deleting a job maps to the service's CloseJob operation, and its result is
                // returned unchanged.
                return client.CloseJob(key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Start a job
        /// </summary>
        /// <param name="key"></param>
        /// <param name="jobObjectId"></param>
        public virtual void StartJob(Key key, Guid jobObjectId)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // Starting a job only queues it on the service; it does not wait for it to run.
                client.QueueJob(jobObjectId.ToString(), key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Abort a job
        /// </summary>
        /// <param name="key"></param>
        public virtual void AbortJob(Key key)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                client.AbortJob(key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Get the job status 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual JobStatus GetJobStatus(Key key)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                return client.GetJobStatus(key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Returns events after lastStatusId, so callers pass the last id they saw to poll for new
        /// ones.
        /// </summary>
        public virtual EventRecord[] RequestJobEvents(Key key, long lastStatusId)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                return client.RequestJobEvents(lastStatusId, key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Get last reason for job failure (if failed)
        /// </summary>
        public virtual String GetJobFailedReason(Key key)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                return client.GetJobFailedReason(key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Get the properties
        /// </summary>
        /// <param name="sessionId"></param>
        /// <returns>set of properties available to the client</returns>
        public virtual Dictionary<String, String> GetProperties(Guid sessionId)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                return client.GetProperties(sessionId.ToString()).ToDictionary(x => x.Key, y => y.Value);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Set the properties
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="properties"></param>
        public virtual void SetProperties(Guid sessionId, Dictionary<String, String> properties)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                client.SetProperties(sessionId.ToString(), properties.Select(x => new ArrayOfKeyValueOfstringstringKeyValueOfstringstring() { Key = x.Key, Value = x.Value }).ToArray());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Delete the properties
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="properties"></param>
        public virtual void DeleteProperties(Guid sessionId, List<String> properties)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                client.DeleteProperties(sessionId.ToString(), properties.ToArray());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Start an upload
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="objectId"></param>
        /// <param name="hash"></param>
        /// <param name="dataLengthInBytes"> number of bytes in data object to be uploaded</param>
        /// <returns></returns>
        public virtual UploadParameters StartUpload(Guid sessionId, Guid objectId, Guid JobId, String hash, int dataLengthInBytes)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // The length is an int, so a single upload is limited to int.MaxValue bytes;
                // arguments go in reverse order of this method's parameters.
                return client.StartUpload(dataLengthInBytes, hash, JobId.ToString(), objectId.ToString(), sessionId.ToString());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Upload a block
        /// </summary>
        /// <param name="key"></param>
        /// <param name="blocks"></param>
        /// <param name="blockData"></param>
        /// <param name="blockCompressor"></param>
        public virtual void UploadBlock(Key key, Dictionary<Int32, int> blocks, byte[] blockData, Int32 blockCompressor)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                // The block map is flattened to the contract's int/int pair array; a null map
                // throws before the call.
                client.UploadBlock(blockCompressor, key, blockData, blocks.Select(x => new ArrayOfKeyValueOfintintKeyValueOfintint() { Key = x.Key, Value = x.Value }).ToArray());
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Close off the upload
        /// </summary>
        /// <param name="key"></param>
        public virtual void CompleteUpload(Key key)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                client.CompleteUpload(key);
            }
            finally
            {
                Release(client);
            }
        }

        /// <summary>
        /// Abandon / trash the upload
        /// </summary>
        /// <param name="key"></param>
        public virtual void AbandonUpload(Key key)
        {
            ClientInterfaceClient client = GetClient();
            try
            {
                client.AbandonUpload(key);
            }
            finally
            {
                Release(client);
            }
        }

    }

}
