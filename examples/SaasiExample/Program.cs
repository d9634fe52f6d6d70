/*
 * Runs one job against the Saasi service from the command line and reports each step on the
 * console. A Saasi instance is built with a fresh Guid, the URL, a temp storage folder and four
 * callbacks (event messages, job object changes, status, finish). Main resolves the product name
 * to a job type, then validates the job, creates it, uploads the file and runs the job on the
 * uploaded object id. It then blocks on a ManualResetEvent that only the finish callback sets. A
 * completed job is downloaded next to the file and compared byte for byte before the job is
 * deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Ixritra.Service.Saasi;

namespace SaasiExample
{
    /// <summary>
    /// Runs one job on a file: SaasiExample URL PRODUCT FILE
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: SaasiExample.exe URL PRODUCT FILE");
                // Exit code 2 marks a usage error, kept apart from the 1 returned for job or
                // service failures.
                return 2;
            }
            string url = args[0], product = args[1], file = args[2];
            var finished = new ManualResetEvent(false);
            var storage = Path.Combine(Path.GetTempPath(), "SaasiExample");
            Directory.CreateDirectory(storage);

            var saasi = new Saasi(Guid.NewGuid(), url, storage,
                (s, messages) => messages.ForEach(m => Console.WriteLine("event: {0}", m.Message)),
                (s, state, objectId, hash) =>
                {
                    Console.WriteLine("job object {0}: {1}", objectId, hash);
                    // Each job object change is handed back to the Saasi instance by its hash
                    // after it is printed.
                    s.FinishedJobObjectChange(hash);
                },
                (s, state) => Console.WriteLine("status: {0}", state),
                (s, state) => { Console.WriteLine("finished: {0}", state); finished.Set(); });
            try
            {
                var products = saasi.ServiceCredentials();
                foreach (var p in products)
                    Console.WriteLine("product: {0} {1}", p.Key, p.Value);

                // Takes the first key whose value equals the product argument; with no match,
                // jobType is the key type's default and IsJobValid decides what happens.
                var jobType = products.Where(p => p.Value == product).Select(p => p.Key).FirstOrDefault();
                var properties = new Dictionary<string, string> { { "Source", Path.GetFileName(file) } };
                string error;
                if (!saasi.IsJobValid(jobType, properties, out error))
                {
                    Console.Error.WriteLine(error);
                    return 1;
                }
                Console.WriteLine("job: {0}", saasi.CreateJob(jobType, Environment.UserName, properties));

                FileTransferProgress progress = (s, percent, status) => Console.WriteLine("transfer: {0}% {1}", percent, status);
                FileTransferException transferError = (s, e) => Console.Error.WriteLine("transfer error: {0}", e.Message);
                var objectId = saasi.UploadFile(file, progress, transferError);
                Console.WriteLine("uploaded: {0}", objectId);

                saasi.RunJob(objectId);
                // There is no timeout, so Main waits until the finish callback runs.
                finished.WaitOne();

                if (saasi.State == JobState.Completed)
                {
                    var copy = file + ".downloaded";
                    saasi.DownloadFile(copy, objectId, progress, transferError);
                    Console.WriteLine("downloaded {0}: {1}", copy,
                        File.ReadAllBytes(copy).SequenceEqual(File.ReadAllBytes(file)) ? "the bytes match" : "the bytes differ");
                }
                Console.WriteLine("deleted: {0}", saasi.DeleteJob());
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            finally
            {
                // Runs on every exit from the try block, including the early return after a failed
                // validation.
                saasi.Dispose();
            }
        }
    }
}
