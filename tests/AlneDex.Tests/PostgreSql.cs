namespace AlneDex.Tests
{
    using System.Diagnostics;
    using System.IO;
    using NUnit.Framework;

    // Starts the throwaway PostgreSQL of .ci/postgres on 127.0.0.1 for the tests that keep data,
    // makes each of their databases anew from its schema file, and stops the server after the tests.
    [SetUpFixture]
    public class PostgreSql
    {
        private static bool started;

        /// <summary>Makes the database anew from the schema (a path from the repository root); returns its connection string.</summary>
        public static string Database(string name, string schema)
        {
            if (!started)
            {
                Run("start");
                started = true;
            }
            return Run("db " + name + " \"" + Path.Combine(WebApplication.Root, schema) + "\"").Trim();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            if (started)
            {
                Run("stop");
                started = false;
            }
        }

        private static string Run(string arguments)
        {
            var info = new ProcessStartInfo("bash", "\"" + Path.Combine(WebApplication.Root, ".ci", "postgres") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new IOException(".ci/postgres " + arguments + " failed: " + error);
                return output;
            }
        }
    }
}
