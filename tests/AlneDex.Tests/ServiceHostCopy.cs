namespace AlneDex.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using NUnit.Framework;

    // Runs a copy of stubs/ServiceHost on another port (its config's 127.0.0.1:18090 moved there), less
    // the client endpoints of the contracts named and the time-stamp server: beside the host of ServiceHosting, in parallel test runs.
    public sealed class ServiceHostCopy : IDisposable
    {
        private readonly string folder;
        private readonly Process host;

        public ServiceHostCopy(int port, params string[] contractsLeftOut)
        {
            string dir = TestContext.CurrentContext.TestDirectory;
            while (!File.Exists(Path.Combine(dir, "AlneDex.sln")))
                dir = Path.GetDirectoryName(dir);
            string bin = Path.Combine(dir, "stubs/ServiceHost/bin/Debug");
            this.folder = Path.Combine(Path.GetTempPath(), "servicehost-" + port + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.folder);
            foreach (string file in Directory.GetFiles(bin))
                File.Copy(file, Path.Combine(this.folder, Path.GetFileName(file)));

            string configFile = Path.Combine(this.folder, "ServiceHost.exe.config");
            string config = File.ReadAllText(configFile).Replace("127.0.0.1:18090", "127.0.0.1:" + port);
            config = contractsLeftOut.Aggregate(config, (text, contract) =>
                Regex.Replace(text, "\\s*<endpoint [^>]*contract=\"" + Regex.Escape(contract) + "\"[^>]*/>", ""));
            // The time-stamp server stays the first host's alone (a copy that took its port and stopped would leave none).
            config = Regex.Replace(config, "\\s*<add key=\"TimeStampAuthorityAddress\"[^>]*/>", "");
            File.WriteAllText(configFile, config);

            // Started from the repository's root, as the README starts the host: not from its own folder.
            this.host = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(this.folder, "ServiceHost.exe") + "\"")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string line;
            while ((line = this.host.StandardOutput.ReadLine()) != null && !line.StartsWith("ServiceHost ready"))
            {
            }
        }

        public void Dispose()
        {
            if (!this.host.HasExited)
                this.host.Kill();
            this.host.WaitForExit();
            Directory.Delete(this.folder, true);
        }
    }
}
