using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixritra.Service.Saasi.Exceptions;
using Xunit;

namespace Ixritra.Service.Saasi.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void ServiceCredentials_lists_the_products_and_a_fault_becomes_ServiceException()
        {
            var products = new RecordingSaasi().ServiceCredentials();
            Assert.Equal("Terrain Analysis", products[Guid.Parse("6f1c2b1e-8d3a-4c57-9b2e-3f4a5d6e7f80")]);
            Assert.Equal(2, products.Count);

            // A service that can no longer read its product list answers with a fault.
            var settings = Path.Combine(Harness.NewFolder(), "settings.txt");
            // The copy is deleted only after the host has opened, so startup succeeds and the next
            // ServiceCredentials call finds the file gone.
            File.Copy(Harness.Settings, settings);
            var url = Harness.UrlAt(Harness.FreePort());
            var host = Harness.Start(url, settings);
            File.Delete(settings);
            Assert.Throws<ServiceException>(() => new RecordingSaasi(url: url).ServiceCredentials());
            // This host is separate from the shared one and is closed here.
            host.Close();
        }

        [Fact]
        public void IsJobValid_accepts_a_product_refuses_an_unknown_one_and_is_not_for_an_instance_with_a_job()
        {
            var saasi = new RecordingSaasi();
            string error;
            // IsJobValid answers through its bool result and an out message; for an unknown
            // product the message contains that product's Guid.
            Assert.True(saasi.IsJobValid(Harness.Product, Harness.NoProperties, out error));

            var unknown = Guid.NewGuid();
            Assert.False(saasi.IsJobValid(unknown, Harness.NoProperties, out error));
            Assert.Contains(unknown.ToString(), error);

            saasi.CreateJob(Harness.Product, "surveyor", Harness.NoProperties);
            // Once the instance holds a job, IsJobValid throws InvalidOperationException instead
            // of answering.
            Assert.Throws<InvalidOperationException>(() => saasi.IsJobValid(Harness.Product, Harness.NoProperties, out error));
        }

        [Fact]
        public void CreateJob_holds_the_new_job_and_refuses_an_empty_user_or_an_unknown_product()
        {
            var saasi = new RecordingSaasi();
            // A whitespace-only user gives ArgumentNullException and an unknown product gives
            // JobException; neither leaves a job behind.
            Assert.Throws<ArgumentNullException>(() => saasi.CreateJob(Harness.Product, " ", Harness.NoProperties));
            Assert.Throws<JobException>(() => saasi.CreateJob(Guid.NewGuid(), "surveyor", Harness.NoProperties));
            Assert.False(saasi.HasJob);

            var jobId = saasi.CreateJob(Harness.Product, "surveyor", Harness.NoProperties);
            Assert.True(saasi.HasJob);
            Assert.Equal(jobId, saasi.JobId);
            Assert.NotEqual(Guid.Empty, jobId);
        }

        [Fact]
        public void The_session_store_keeps_objects_and_settings()
        {
            var session = Guid.NewGuid();
            var saasi = new RecordingSaasi(session);
            var store = saasi.Store;

            // Properties are stored per session: two are set, one is removed, and only the other
            // is read back.
            store.SetProperties(session, new Dictionary<string, string> { { "Units", "metric" }, { "Theme", "dark" } });
            store.DeleteProperties(session, new List<string> { "Theme" });
            Assert.Equal(new Dictionary<string, string> { { "Units", "metric" } }, store.GetProperties(session));

            // The directory sequence number grows when an upload adds an object, and the directory
            // maps the new object id to the file's MD5.
            var sequence = store.GetDirectorySequence(session);
            var file = Harness.SampleFile();
            var objectId = saasi.Upload(file);
            Assert.True(store.GetDirectorySequence(session) > sequence);
            Assert.Equal(Harness.Md5(file), store.GetDirectory(session)[objectId]);
            Assert.True(store.ContainsObject(session, objectId, Harness.Md5(file)));

            // Deleting the object removes it from both the hash lookup and the directory.
            store.DeleteObjects(session, new List<Guid> { objectId });
            Assert.False(store.ContainsObject(session, objectId, Harness.Md5(file)));
            Assert.Empty(store.GetDirectory(session));
        }
    }
}
