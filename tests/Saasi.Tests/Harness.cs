using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ixritra.Service.Saasi.Clienti;
using Xunit;

namespace Ixritra.Service.Saasi.Tests
{
    /// <summary>
    /// The stand-in service on a loopback port, shared by the tests, and what they make with it.
    /// </summary>
    internal static class Harness
    {
        /// <summary>
        /// The port is chosen and the host started only on first access to Url; Lazy runs the
        /// factory once even when several tests read Url at the same time, so all of them share one
        /// host.
        /// </summary>
        private static readonly Lazy<string> url = new Lazy<string>(() =>
        {
            var address = UrlAt(FreePort());
            Start(address);
            return address;
        });

        public static string Url { get { return url.Value; } }

        /// <summary>
        /// The block size that settings.txt gives the stand-in.
        /// </summary>
        public const int BlockSize = 16384;

        public static string Settings { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.txt"); } }

        /// <summary>
        /// Product is the key of the first entry ServiceCredentials returns, fetched once; building
        /// the RecordingSaasi here reads Harness.Url and so starts the shared host if needed.
        /// </summary>
        private static readonly Lazy<Guid> product = new Lazy<Guid>(() => new RecordingSaasi().ServiceCredentials().First().Key);

        public static Guid Product { get { return product.Value; } }

        public static readonly Dictionary<string, string> NoProperties = new Dictionary<string, string>();

        public static string UrlAt(int port)
        {
            return string.Format("http://127.0.0.1:{0}/ClientInterface", port);
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static ServiceHost Start(string address, string settings = null)
        {
            // A null settings path falls back to settings.txt beside the test assembly.
            return StandIn.Program.Start(address, settings ?? Settings);
        }

        public static string NewFolder()
        {
            // Each call gives a new folder named by a fresh Guid, so tests share storage only when
            // they pass a folder on.
            var folder = Path.Combine(Path.GetTempPath(), "SaasiTests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A text file of about five blocks that compresses well, so packages hold several blocks.
        /// </summary>
        public static string SampleFile()
        {
            // Lines are appended until the text reaches 80,000 characters, all ASCII, so with
            // BlockSize 16,384 the file spans five blocks, the last one partial; line * 7919 %
            // 1000 varies the lines slightly.
            var text = new StringBuilder();
            for (int line = 0; text.Length < 80000; line++)
                text.AppendFormat("line {0} of the sample, {1}\n", line, line * 7919 % 1000);
            var file = Path.Combine(NewFolder(), "sample.txt");
            File.WriteAllText(file, text.ToString());
            return file;
        }

        public static string Md5(string file)
        {
            // BitConverter.ToString gives uppercase hex pairs joined by dashes; the tests compare
            // this string directly with hashes the library and the store report.
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(file)));
        }

        /// <summary>
        /// Runs action and fails when it takes longer than the seconds given, since the library
        /// retries a failing call without end.
        /// </summary>
        public static void Within(Action action, int seconds = 60)
        {
            // The action runs on a pool thread; if the wait times out the assertion fails, but the
            // task itself is not stopped.
            var task = Task.Run(action);
            Assert.True(task.Wait(TimeSpan.FromSeconds(seconds)), "timed out");
        }
    }

    /// <summary>
    /// A Saasi that records its callbacks and reaches the session store through Client, as a
    /// subclass may.
    /// </summary>
    internal class RecordingSaasi : Saasi
    {
        /// <summary>
        /// Events, States and ObjectHashes are appended through Record under a lock on the list
        /// itself; Progress and TransferErrors are added without a lock.
        /// </summary>
        public readonly List<string> Events = new List<string>();
        public readonly List<JobState> States = new List<JobState>();
        public readonly List<string> ObjectHashes = new List<string>();
        public readonly ManualResetEvent Finished = new ManualResetEvent(false);
        public readonly ManualResetEvent StatusSeen = new ManualResetEvent(false);
        public readonly List<Tuple<int, FileTransferStatus>> Progress = new List<Tuple<int, FileTransferStatus>>();
        public readonly List<Exception> TransferErrors = new List<Exception>();
        /// <summary>
        /// When set, each object-change callback is answered at once with FinishedJobObjectChange
        /// for that hash.
        /// </summary>
        public bool Acknowledge;

        /// <summary>
        /// The callbacks are lambdas that cast their sender back to RecordingSaasi, since instance
        /// members can't be used in the base constructor call. Null arguments become a new session
        /// Guid, the shared url and a fresh folder. The status callback records the state and then
        /// sets StatusSeen; the last one sets Finished.
        /// </summary>
        public RecordingSaasi(Guid? id = null, string url = null, string storage = null)
            : base(id ?? Guid.NewGuid(), url ?? Harness.Url, storage ?? Harness.NewFolder(),
                  (s, messages) => ((RecordingSaasi)s).Record(((RecordingSaasi)s).Events, messages.Select(m => m.Message)),
                  (s, state, objectId, hash) => ((RecordingSaasi)s).OnObjectChanged(hash),
                  (s, state) => { ((RecordingSaasi)s).Record(((RecordingSaasi)s).States, new[] { state }); ((RecordingSaasi)s).StatusSeen.Set(); },
                  (s, state) => ((RecordingSaasi)s).Finished.Set())
        {
        }

        /// <summary>
        /// Exposes the protected Client so tests can call the session store directly.
        /// </summary>
        public IClienti Store { get { return Client; } }

        private void Record<T>(List<T> list, IEnumerable<T> items)
        {
            lock (list)
                list.AddRange(items);
        }

        private void OnObjectChanged(string hash)
        {
            Record(ObjectHashes, new[] { hash });
            if (Acknowledge)
                FinishedJobObjectChange(hash);
        }

        public void OnProgress(Saasi sender, int percent, FileTransferStatus status)
        {
            Progress.Add(Tuple.Create(percent, status));
        }

        public void OnTransferError(Saasi sender, Exception exception)
        {
            TransferErrors.Add(exception);
        }

        public Guid Upload(string file, TransportCompression compression = TransportCompression.None)
        {
            Guid objectId = Guid.Empty;
            // The lambda assigns the captured local, which is read once Within has returned.
            Harness.Within(() => objectId = UploadFile(file, compression, OnProgress, OnTransferError));
            return objectId;
        }

        public void WaitFinished()
        {
            // Finished is manual-reset, so once the job ends it stays set and any later wait
            // returns at once.
            Assert.True(Finished.WaitOne(TimeSpan.FromSeconds(30)), "the job did not finish");
        }
    }
}
