/*
 * Declares the operations a client of the service can call: object upload and download,
 * per-session directory and property management, and job creation and control. Upload and download
 * each begin with a Start call that takes session and object ids. The later block, complete and
 * abandon calls take a Key instead. Job calls take the Key that CreateJob returns.
 */
using System;
using System.Collections.Generic;
using Ixritra.Service.Saasi.ClientInterface;

namespace Ixritra.Service.Saasi.Clienti {
    public interface IClienti {
        IDictionary<Guid, string> ServiceCredentials();

        UploadParameters StartUpload(Guid sessionId, Guid objectId, Guid JobId,
            string hash, int dataLengthInBytes);

        void UploadBlock(ClientInterface.Key key, Dictionary<int, int> blocks,
            byte[] blockData, int blockCompressor);

        void CompleteUpload(ClientInterface.Key key);

        void AbandonUpload(ClientInterface.Key key);

        DownloadParameters StartDownload(Guid sessionId, Guid objectId, string hash);

        DownloadStream DownloadBlock(ClientInterface.Key key, int blockId,
            int blockCompressor);

        void CompleteDownload(ClientInterface.Key key);

        int GetDirectorySequence(Guid sessionId);

        IDictionary<Guid, string> GetDirectory(Guid sessionId);

        void DeleteObjects(Guid sessionId, List<Guid> objectId);

        bool ContainsObject(Guid sessionId, Guid objectId, string hash);

        string GetObjectHash(Guid sessionId, Guid objectId);

        Dictionary<string, string> GetProperties(Guid sessionId);

        void SetProperties(Guid sessionId, Dictionary<string, string> properties);

        void DeleteProperties(Guid sessionId, List<string> properties);

        /// <summary>
        /// Reports validity through the bool result and also hands back a message through the out
        /// parameter error.
        /// </summary>
        bool IsJobValid(Guid jobType, Dictionary<string, string> properties,
            out string error);

        /// <summary>
        /// The returned Key is the handle that the later job methods in this interface accept.
        /// </summary>
        Key CreateJob(Guid sessionId, string ixritraId, Guid jobType,
            Dictionary<string, string> properties);

        /// <summary>
        /// Unlike the void delete methods for objects and properties, this one returns a bool.
        /// </summary>
        bool DeleteJob(Key key);

        void StartJob(Key key, Guid jobObjectId);

        void AbortJob(Key key);

        JobStatus GetJobStatus(Key key);

        EventRecord[] RequestJobEvents(Key key, long lastStatusId);

        string GetJobFailedReason(Key key);

        Dictionary<string, string> GetJobProperties(Key key);

        void SetJobProperties(Key key, Dictionary<string, string> properties);

        void DeleteJobProperties(Key key, List<string> properties);
    }
}
