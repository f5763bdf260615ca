/*
 * Tests of the inbox error reader against PostgreSQL: a one-time setup loads the schema script,
 * and each test starts from emptied tables holding two queues, three inbox items and one error per
 * item. One test runs the built service under mono-service until two errors are handled, one
 * clicks the run-once button in the test window, and one calls RunOnce directly. Handled and
 * Queued read back the outcome each test checks, and each statement opens its own connection from
 * the "Repository" connection string.
 */
namespace AlneDex.Tests.InboxErrorReader
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using AlneDex.WindowsServices.InboxErrorReader;
    using Fenlalio.CommonLibrary.WindowsServicesBase.Tester;
    using Npgsql;
    using NUnit.Framework;

    // Part 005 against the inbox tables in PostgreSQL (.ci/run starts it): two errors whose content
    // class has a queue and one whose class has none.
    [TestFixture]
    public class InboxErrorReaderTests
    {
        /// <summary>
        /// Holds the schema script and the service's Debug build, which the mono-service test
        /// starts.
        /// </summary>
        private static readonly string PartFolder = Path.Combine(WebApplication.Root, "005_AlneDexWindowsServicesInboxError");

        [OneTimeSetUp]
        public void CreateSchema()
        {
            Sql(File.ReadAllText(Path.Combine(PartFolder, "InboxErrorReaderSchema.sql")));
        }

        [OneTimeTearDown]
        public void CloseDisplay()
        {
            Display.Close();
        }

        [SetUp]
        public void InsertErrors()
        {
            // RESTART IDENTITY resets the ids, so the items inserted next get ids 1, 2 and 3,
            // which the error rows and the assertions name by number.
            Sql("TRUNCATE inbox_queue_item, inbox_item_error, inbox_item, inbox_queue RESTART IDENTITY CASCADE");
            Sql("INSERT INTO inbox_queue (name) VALUES (@a), (@b)", "Tendering.ProcedureReply", "Tendering.Clarification");
            // Priorities 5, 1 and 3 go to items 1, 2 and 3, so a requeued item shows up in Queued
            // as, for example, "Tendering.ProcedureReply/1/5".
            Sql("INSERT INTO inbox_item (content_class_name, priority) VALUES (@a, 5), (@b, 1), (@c, 3)",
                "Tendering.ProcedureReply", "Tendering.Clarification", "Tendering.Unknown");
            Sql("INSERT INTO inbox_item_error (id_inbox_item, message) VALUES (1, 'timeout'), (2, 'deadlock'), (3, 'no handler')");
        }

        [Test]
        public void ServiceRequeuesEachErrorWithItsPriorityAndKeepsAFailedOneUnhandled()
        {
            // A fresh directory per run keeps the lock file and the service log apart from any
            // earlier run.
            string workDir = Path.Combine(Path.GetTempPath(), "inbox-error-reader-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workDir);
            string lockFile = Path.Combine(workDir, "service.lock");
            var service = Process.Start(new ProcessStartInfo("mono-service")
            {
                Arguments = $"--no-daemon -l:\"{lockFile}\" -d:\"{workDir}\" \"{Path.Combine(PartFolder, "bin/Debug/AlneDex.WindowsServices.InboxErrorReader.exe")}\"",
                UseShellExecute = false,
            });
            try
            {
                // Polls up to 60 times at 500 ms, about 30 seconds. It stops once two errors are
                // handled, because the third error's class has no queue and that error stays
                // unhandled.
                for (int i = 0; i < 60 && Handled().Count < 2; i++)
                    Thread.Sleep(500);
            }
            finally
            {
                // Sends SIGTERM through kill, then waits up to 20 seconds; the HasExited assertion
                // below checks that the service stopped on that signal.
                Process.Start("kill", "-TERM " + service.Id).WaitForExit();
                service.WaitForExit(20000);
            }

            // The log is read before the directory holding it is deleted.
            string log = File.ReadAllText(Path.Combine(workDir, "InboxErrorReader.log"));
            Directory.Delete(workDir, true);

            Assert.That(service.HasExited, "the service stops on SIGTERM");
            Assert.That(Handled(), Is.EqualTo(new[] { 1L, 2L }));
            Assert.That(Queued(), Is.EquivalentTo(new[] { "Tendering.ProcedureReply/1/5", "Tendering.Clarification/2/1" }));
            // PostgreSQL's foreign-key detail for the item whose content class has no inbox_queue
            // row.
            StringAssert.Contains("(queue_name)=(Tendering.Unknown) is not present", log);
        }

        [Test]
        public void OnePassFromTheTestWindowHandlesTheErrors()
        {
            Display.Ensure();
            using (var tester = new JobTester(new InboxErrorReaderService()))
            {
                tester.Show();
                ((Button)tester.Controls.Find("runOnceButton", true).Single()).PerformClick();
                // Pumps pending window messages so the log control holds the pass's output before
                // its text is read.
                Application.DoEvents();

                string shown = tester.Controls.Find("log", true).Single().Text;
                // All three items count as run, including the one whose requeue throws the
                // PostgresException checked next.
                StringAssert.Contains("Pass done: 3 item(s) run.", shown);
                StringAssert.Contains("Error: Npgsql.PostgresException", shown);
            }

            Assert.That(Handled(), Is.EqualTo(new[] { 1L, 2L }));
            Assert.That(Queued(), Is.EquivalentTo(new[] { "Tendering.ProcedureReply/1/5", "Tendering.Clarification/2/1" }));
        }

        [Test]
        public void ARequeueThatFailsRollsBackTheErrorUpdateMadeBeforeIt()
        {
            // Only the error whose class has no queue is left: its update runs, then its requeue fails.
            Sql("UPDATE inbox_item_error SET handled = TRUE WHERE id_inbox_item <> 3");
            var job = new InboxErrorReaderService();

            // One item is run: only item 3's error is still unhandled.
            Assert.That(job.RunOnce(), Is.EqualTo(1));
            // Item 3 stays unhandled, so its handled update was rolled back along with the failed
            // requeue.
            Assert.That(Handled(), Is.EqualTo(new[] { 1L, 2L }));
            Assert.That(Queued(), Is.Empty);
        }

        private static List<long> Handled()
        {
            return Rows("SELECT id FROM inbox_item_error WHERE handled ORDER BY id", r => r.GetInt64(0));
        }

        private static List<string> Queued()
        {
            return Rows("SELECT queue_name, id_inbox_item, priority FROM inbox_queue_item",
                r => r.GetString(0) + "/" + r.GetInt64(1) + "/" + r.GetInt32(2));
        }

        private static NpgsqlConnection Open()
        {
            var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString);
            connection.Open();
            return connection;
        }

        private static void Sql(string sql, params string[] values)
        {
            using (var connection = Open())
            using (var command = new NpgsqlCommand(sql, connection))
            {
                // Values bind in order to parameters a, b, c and so on, matching the @a, @b and @c
                // placeholders in the SQL.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue(((char)('a' + i)).ToString(), values[i]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads every row through the given mapping and returns them in the order the query gives.
        /// </summary>
        private static List<T> Rows<T>(string sql, Func<NpgsqlDataReader, T> read)
        {
            var rows = new List<T>();
            using (var connection = Open())
            using (var command = new NpgsqlCommand(sql, connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    rows.Add(read(reader));
            return rows;
        }
    }
}
