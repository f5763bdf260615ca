namespace AlneDex.Tests
{
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using Npgsql;
    using NUnit.Framework;

    // Starts stubs/ServiceHost (the WCF services on 127.0.0.1:18090, as App.config's client endpoints say) for the tests,
    // after making the tables of the services that keep data (part 007's CommonBusinessSchema.sql, part 006's Guaranting.sql with the
    // documents' tables, where the web application's document upload stores what goes up) in the tests' database.
    [SetUpFixture]
    public class ServiceHosting
    {
        private static Process host;

        public static void EnsureStarted()
        {
            if (host != null)
                return;
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                foreach (string schema in new[] { "007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql", "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql" })
                    using (var command = new NpgsqlCommand(File.ReadAllText(Path.Combine(WebApplication.Root, schema)), connection))
                        command.ExecuteNonQuery();
            }
            host = Process.Start(new ProcessStartInfo("mono")
            {
                Arguments = $"\"{Path.Combine(WebApplication.Root, "stubs/ServiceHost/bin/Debug/ServiceHost.exe")}\"",
                // It runs in its folder, as IIS runs a service in its own (relative settings such as part 021's ArchiveResources.xml).
                WorkingDirectory = Path.Combine(WebApplication.Root, "stubs/ServiceHost/bin/Debug"),
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Its last start line says it is ready; a host that never says so fails the tests after two minutes.
            var ready = System.Threading.Tasks.Task.Run(() =>
            {
                string line;
                while ((line = host.StandardOutput.ReadLine()) != null && !line.StartsWith("ServiceHost ready"))
                {
                }
            });
            if (!ready.Wait(System.TimeSpan.FromMinutes(2)))
                Assert.Fail("stubs/ServiceHost did not start");
        }

        [OneTimeTearDown]
        public void Stop()
        {
            if (host != null && !host.HasExited)
                host.Kill();
            host = null;
        }
    }
}
