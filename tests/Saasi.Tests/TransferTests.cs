/*
 * Exercises file transfers: uploads and downloads for each TransportCompression, reading a package
 * of several blocks with GetBlock, and abandoning transfers through AbortTransfer. The abort comes
 * from a progress callback, from a stream read or from another thread. The file also covers
 * recovery when the service is not up yet. WatchedStream runs an action at a chosen read position.
 * HoldingSaasi replaces the library's client with a RealProxy that blocks UploadBlock until
 * released, so a test can halt an upload at a known point. Transfers run under Harness.Within, so
 * a hang fails the test instead of stalling it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Ixritra.Service.Saasi.Clienti;
using Ixritra.Azure.Compression;
using Xunit;

namespace Ixritra.Service.Saasi.Tests
{
    public class TransferTests
    {
        /// <summary>
        /// The progress entry a finished transfer ends with: 100 percent and Completed.
        /// </summary>
        private static readonly Tuple<int, FileTransferStatus> Done = Tuple.Create(100, FileTransferStatus.Completed);

        [Fact]
        public void UploadFile_stores_the_same_bytes_for_each_compression_over_several_blocks()
        {
            var file = Harness.SampleFile();
            var session = Guid.NewGuid();
            // Each compression uploads the same file with a fresh instance on one session; at
            // least one Transferring report shows that progress was given between the start and
            // the end.
            foreach (TransportCompression compression in new[] { TransportCompression.None, TransportCompression.DotNetZip, TransportCompression.LZMA })
            {
                var saasi = new RecordingSaasi(session);
                var objectId = saasi.Upload(file, compression);
                Assert.True(saasi.Store.ContainsObject(session, objectId, Harness.Md5(file)));
                Assert.Equal(Done, saasi.Progress.Last());
                Assert.True(saasi.Progress.Count(p => p.Item2 == FileTransferStatus.Transferring) > 0);
            }
        }

        [Fact]
        public void DownloadFile_writes_the_stored_bytes_for_each_compression()
        {
            var file = Harness.SampleFile();
            var saasi = new RecordingSaasi();
            var objectId = saasi.Upload(file);
            foreach (TransportCompression compression in new[] { TransportCompression.None, TransportCompression.DotNetZip, TransportCompression.LZMA })
            {
                var copy = Path.Combine(Harness.NewFolder(), "copy.txt");
                // Clearing Progress makes Last() refer to this download only.
                saasi.Progress.Clear();
                Harness.Within(() => saasi.DownloadFile(copy, objectId, compression, saasi.OnProgress, saasi.OnTransferError));
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
                Assert.Equal(Done, saasi.Progress.Last());
            }
        }

        [Fact]
        public void GetBlock_splits_a_package_of_several_compressed_blocks()
        {
            var file = Harness.SampleFile();
            var session = Guid.NewGuid();
            var saasi = new RecordingSaasi(session);
            var objectId = saasi.Upload(file, TransportCompression.DotNetZip);
            // StartDownload opens a download on the store by object id and hash, which gives the
            // id GetBlock needs.
            var download = saasi.Store.StartDownload(session, objectId, Harness.Md5(file));

            // Asking for block 1 returns the whole package that holds it, split into blocks keyed
            // 1, 2 and so on; with BlockSize 16,384 and, say, three blocks, they match file bytes
            // 16,384 to 65,535.
            var blocks = saasi.GetBlock(new DotNetZipCompressor(), 1, download.DownloadId);
            Assert.True(blocks.Count > 1);
            Assert.Equal(Enumerable.Range(1, blocks.Count), blocks.Keys);
            Assert.Equal(File.ReadAllBytes(file).Skip(Harness.BlockSize).Take(blocks.Count * Harness.BlockSize), blocks.Values.SelectMany(b => b));
        }

        /// <summary>
        /// Runs reached on each read at or past position by the upload, after the hash has read
        /// the stream to its end.
        /// </summary>
        private class WatchedStream : MemoryStream
        {
            /// <summary>
            /// Reads never trigger until the first read that returns 0, that is, once the stream's
            /// end has been reached.
            /// </summary>
            private readonly long position;
            private readonly Action reached;
            private bool hashed;

            public WatchedStream(byte[] data, long position, Action reached) : base(data)
            {
                this.position = position;
                this.reached = reached;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                // After that, every read starting at or beyond position calls reached, so the
                // action can run more than once.
                if (hashed && Position >= position)
                    reached();
                int read = base.Read(buffer, offset, count);
                // The flag is set after the read, so the read that finds the end is not itself
                // checked.
                hashed |= read == 0;
                return read;
            }
        }

        /// <summary>
        /// Passes each call on to the library's own client, but holds UploadBlock until Release is set.
        /// </summary>
        private class HoldingClient : RealProxy
        {
            private readonly IClienti client;
            public readonly ManualResetEvent Release = new ManualResetEvent(false);

            /// <summary>
            /// Passing typeof(IClienti) lets GetTransparentProxy return an IClienti whose every
            /// call arrives at Invoke.
            /// </summary>
            public HoldingClient(IClienti client) : base(typeof(IClienti))
            {
                this.client = client;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                // Only UploadBlock waits; Release is manual-reset, so after Set every later call
                // passes straight through.
                if (call.MethodName == "UploadBlock")
                    Release.WaitOne();
                try
                {
                    // The call is replayed by reflection on the real client, and its return value
                    // goes back to the caller in a ReturnMessage.
                    return new ReturnMessage(call.MethodBase.Invoke(client, call.Args), null, 0, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    // Reflection wraps a thrown exception in TargetInvocationException; returning
                    // the inner one makes the proxy throw exactly what the client threw.
                    return new ReturnMessage(ex.InnerException, call);
                }
            }
        }

        private class HoldingSaasi : RecordingSaasi
        {
            public readonly HoldingClient Holder;
            private readonly IClienti held;

            public HoldingSaasi(Guid session) : base(session)
            {
                // base.Client calls the inherited getter, not the override below, so the proxy
                // wraps the library's own client rather than itself.
                Holder = new HoldingClient(base.Client);
                held = (IClienti)Holder.GetTransparentProxy();
            }

            /// <summary>
            /// From here on Client returns the proxy, so every call made through this property
            /// reaches HoldingClient.Invoke.
            /// </summary>
            protected override IClienti Client { get { return held; } }
        }

        [Fact]
        public void AbortTransfer_abandons_an_upload_and_a_download_and_the_next_transfer_goes_through()
        {
            var file = Harness.SampleFile();
            var session = Guid.NewGuid();
            var uploader = new RecordingSaasi(session);
            // The watched position is one block, so the abort runs once the upload reads at or
            // past the second block; the abandoned upload reports 0 percent and leaves the
            // directory empty.
            Harness.Within(() => uploader.UploadFile(new WatchedStream(File.ReadAllBytes(file), Harness.BlockSize, uploader.AbortTransfer), TransportCompression.None,
                uploader.OnProgress, uploader.OnTransferError));
            Assert.Equal(Tuple.Create(0, FileTransferStatus.Abandoned), uploader.Progress.Last());
            Assert.Empty(uploader.Store.GetDirectory(session));
            uploader.Upload(file);
            Assert.Equal(Done, uploader.Progress.Last());
            // Ten rounds of aborting from a callback, each followed by a full upload, check that
            // an abandoned transfer leaves nothing that blocks the next one.
            for (int pair = 0; pair < 10; pair++)
            {
                Harness.Within(() => uploader.UploadFile(file, TransportCompression.None, (s, percent, status) =>
                {
                    uploader.OnProgress(s, percent, status);
                    // Aborting on the first Transferring report stops the upload midway, from
                    // inside its own callback.
                    if (status == FileTransferStatus.Transferring)
                        s.AbortTransfer();
                }, uploader.OnTransferError));
                Assert.Equal(Tuple.Create(0, FileTransferStatus.Abandoned), uploader.Progress.Last());
                uploader.Upload(file);
                Assert.Equal(Done, uploader.Progress.Last());
            }

            // An abort from another thread while the upload waits for its queue to drain: block 11 is
            // read only once the sender holds block 0 and blocks 1 to 9 are queued, and the package
            // of block 10 then waits for room.
            var holding = new HoldingSaasi(session);
            var queueFull = new ManualResetEvent(false);
            Harness.Within(() =>
            {
                // The stream holds 20 zeroed blocks; queueFull may be set on several reads past
                // block 11, which a ManualResetEvent makes harmless.
                var upload = Task.Run(() => holding.UploadFile(new WatchedStream(new byte[20 * Harness.BlockSize], 11 * Harness.BlockSize, () => queueFull.Set()),
                    TransportCompression.None, holding.OnProgress, holding.OnTransferError));
                queueFull.WaitOne();
                // AbortTransfer is called while UploadBlock is still held; Release then lets the
                // held call finish so the upload can return and report Abandoned.
                holding.AbortTransfer();
                holding.Holder.Release.Set();
                upload.Wait();
            });
            Assert.Equal(Tuple.Create(0, FileTransferStatus.Abandoned), holding.Progress.Last());
            holding.Upload(file);
            Assert.Equal(Done, holding.Progress.Last());

            // Another instance uploads the object, so the downloader's progress list holds only
            // its own reports.
            var objectId = new RecordingSaasi(session).Upload(file);
            var downloader = new RecordingSaasi(session);
            var copy = Path.Combine(Harness.NewFolder(), "copy.txt");
            Harness.Within(() => downloader.DownloadFile(copy, objectId, TransportCompression.None, (s, percent, status) =>
            {
                downloader.OnProgress(s, percent, status);
                // Aborting on every progress report stops the download at its first report, which
                // leaves a partial copy shorter than the file; a second download to the same path
                // then completes.
                s.AbortTransfer();
            }, downloader.OnTransferError));
            Assert.Equal(Tuple.Create(0, FileTransferStatus.Abandoned), downloader.Progress.Last());
            Assert.True(new FileInfo(copy).Length < new FileInfo(file).Length);
            Harness.Within(() => downloader.DownloadFile(copy, objectId, TransportCompression.None, downloader.OnProgress, downloader.OnTransferError));
            Assert.Equal(Done, downloader.Progress.Last());
        }

        [Fact]
        public void A_lost_connection_is_reported_once_and_the_call_goes_through_when_the_service_is_back()
        {
            // Nothing listens at this url yet, so the first upload call fails.
            var url = Harness.UrlAt(Harness.FreePort());
            var saasi = new RecordingSaasi(url: url);
            ServiceHost host = null;
            Harness.Within(() => saasi.UploadFile(Harness.SampleFile(), TransportCompression.None, saasi.OnProgress, (s, e) =>
            {
                saasi.OnTransferError(s, e);
                // The error callback starts the host on its first call only; the test then expects
                // exactly one reported error, the states Unconnected then Unknown, and a completed
                // upload.
                if (host == null)
                    host = Harness.Start(url);
            }));
            Assert.Single(saasi.TransferErrors);
            Assert.Equal(new[] { JobState.Unconnected, JobState.Unknown }, saasi.States.ToArray());
            Assert.Equal(Done, saasi.Progress.Last());
            // host was set by the error callback, since one error was reported, and is closed
            // here.
            host.Close();
        }
    }
}
