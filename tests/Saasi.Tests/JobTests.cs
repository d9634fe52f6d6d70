using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Ixritra.Service.Saasi.Exceptions;
using Xunit;

namespace Ixritra.Service.Saasi.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Passing the same session and storage to a later RecordingSaasi lets that instance take
        /// up the job created here.
        /// </summary>
        private static RecordingSaasi NewJob(Guid? session = null, string storage = null)
        {
            var saasi = new RecordingSaasi(session, storage: storage);
            saasi.CreateJob(Harness.Product, "surveyor", Harness.NoProperties);
            return saasi;
        }

        [Fact]
        public void RunJob_reports_status_changes_events_the_object_hash_and_the_end()
        {
            var saasi = NewJob();
            var file = Harness.SampleFile();
            saasi.RunJob(saasi.Upload(file));
            saasi.WaitFinished();

            Assert.Equal(JobState.Completed, saasi.State);
            // States begins at Queued, while Events also holds the "Job Created" message.
            Assert.Equal(new[] { JobState.Queued, JobState.Running, JobState.Completed }, saasi.States.ToArray());
            Assert.Equal(new[] { "Job Created", "Job Queued", "Job Running", "Job Completed" }, saasi.Events);
            // Every object-change callback carries the uploaded file's MD5, and without
            // acknowledgement the same hash is reported more than once.
            Assert.Equal(Harness.Md5(file), saasi.ObjectHashes.Distinct().Single());
            Assert.True(saasi.ObjectHashes.Count > 1);
        }

        [Fact]
        public void FinishedJobObjectChange_ends_the_calls_for_that_hash()
        {
            var saasi = NewJob();
            saasi.Acknowledge = true;
            saasi.RunJob(saasi.Upload(Harness.SampleFile()));
            saasi.WaitFinished();
            // With Acknowledge set, the first callback is answered with FinishedJobObjectChange
            // and no further callback for that hash arrives.
            Assert.Single(saasi.ObjectHashes);
        }

        [Fact]
        public void GetJobFailedReason_tells_why_the_job_failed()
        {
            var saasi = NewJob();
            var neverUploaded = Guid.NewGuid();
            // Running on a Guid that was never uploaded makes the job fail, and the failure reason
            // names that Guid.
            saasi.RunJob(neverUploaded);
            saasi.WaitFinished();
            Assert.Equal(JobState.Failed, saasi.State);
            Assert.Contains(neverUploaded.ToString(), saasi.GetJobFailedReason());
        }

        [Fact]
        public void Job_properties_come_back_as_set_and_deleted()
        {
            var saasi = new RecordingSaasi();
            saasi.CreateJob(Harness.Product, "surveyor", new Dictionary<string, string> { { "Quality", "High" } });
            saasi.SetJobProperties(new Dictionary<string, string> { { "Region", "North" } });
            Assert.Equal(new Dictionary<string, string> { { "Quality", "High" }, { "Region", "North" } }, saasi.GetJobProperties());

            saasi.DeleteJobProperties(new List<string> { "Quality" });
            Assert.Equal(new Dictionary<string, string> { { "Region", "North" } }, saasi.GetJobProperties());
        }

        [Fact]
        public void AbortJob_aborts_on_the_service_or_abandons_the_job_when_the_service_refuses()
        {
            var saasi = NewJob();
            // Aborting a job that was created but never run drops it without any event messages.
            saasi.AbortJob();
            Assert.False(saasi.HasJob);
            Assert.Empty(saasi.Events);

            // A failed job can't be aborted any more.
            saasi = NewJob();
            // Running on a missing object makes the job fail; aborting it then is refused, so the
            // job is dropped locally with state Aborted and a last event that starts with
            // "Abandoning job".
            saasi.RunJob(Guid.NewGuid());
            saasi.WaitFinished();
            saasi.AbortJob();
            Assert.False(saasi.HasJob);
            Assert.Equal(JobState.Aborted, saasi.State);
            Assert.StartsWith("Abandoning job", saasi.Events.Last());
        }

        [Fact]
        public void DeleteJob_closes_the_job_on_the_service()
        {
            var saasi = NewJob();
            Assert.True(saasi.DeleteJob());
            Assert.False(saasi.HasJob);
        }

        [Fact]
        public void A_disposed_session_comes_back_with_its_job_and_monitoring_goes_on()
        {
            var session = Guid.NewGuid();
            var storage = Harness.NewFolder();
            var first = NewJob(session, storage);
            first.RunJob(first.Upload(Harness.SampleFile()));
            // Waiting for StatusSeen makes sure the job is past creation before the monitor stops
            // and the instance is disposed.
            Assert.True(first.StatusSeen.WaitOne(TimeSpan.FromSeconds(30)));
            first.StopJobMonitor();
            first.Dispose();

            // A new instance with the same session and storage restores the job id and last state
            // without calling CreateJob; monitoring continues from there, so "Job Created" is not
            // reported again.
            var second = new RecordingSaasi(session, storage: storage);
            Assert.True(second.HasJob);
            Assert.Equal(first.JobId, second.JobId);
            Assert.Equal(first.State, second.State);
            Assert.NotEqual(JobState.Unknown, second.State);

            second.MonitorJob();
            second.WaitFinished();
            Assert.Equal(JobState.Completed, second.State);
            Assert.DoesNotContain("Job Created", second.Events);
            Assert.Contains("Job Completed", second.Events);
        }

        [Fact]
        public void StopJobMonitor_ends_the_following_and_MonitorJob_takes_it_up_again()
        {
            var saasi = NewJob();
            saasi.RunJob(saasi.Upload(Harness.SampleFile()));
            Assert.True(saasi.StatusSeen.WaitOne(TimeSpan.FromSeconds(30)));
            saasi.StopJobMonitor();
            var states = saasi.States.Count;

            // Three seconds with no new state and no finish show that monitoring has stopped;
            // MonitorJob then follows the job to its end.
            Thread.Sleep(3000);
            Assert.Equal(states, saasi.States.Count);
            Assert.False(saasi.Finished.WaitOne(0));

            saasi.MonitorJob();
            saasi.WaitFinished();
        }

        [Fact]
        public void Running_a_job_that_is_no_longer_new_gives_AbortException()
        {
            var session = Guid.NewGuid();
            var storage = Harness.NewFolder();
            // The first instance creates the job and is disposed; two more restore it from the
            // same storage. The first RunJob moves the job out of its new state, so the second
            // instance's RunJob throws AbortException.
            NewJob(session, storage).Dispose();
            var one = new RecordingSaasi(session, storage: storage);
            var other = new RecordingSaasi(session, storage: storage);

            one.RunJob(Guid.NewGuid());
            Assert.Throws<AbortException>(() => other.RunJob(Guid.NewGuid()));
        }
    }
}
