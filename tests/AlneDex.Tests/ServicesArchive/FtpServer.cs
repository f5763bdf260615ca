namespace AlneDex.Tests.ServicesArchive
{
    using System.Diagnostics;
    using System.IO;
    using System.Net.Sockets;
    using System.Threading;
    using NUnit.Framework;

    // An anonymous, read-only FTP server (Debian's vsftpd) on 127.0.0.1 over a folder of its own: the FTP
    // source that the archive service downloads from.
    public sealed class FtpServer
    {
        public const int Port = 18021;

        private readonly string root;
        private Process process;

        public FtpServer()
        {
        }

        /// <summary>A server over the given folder (made when missing) instead of a folder of its own.</summary>
        public FtpServer(string root)
        {
            this.root = root;
        }

        public string Root { get; private set; }

        /// <summary>
        /// A sub-folder of the server's folder where anonymous users may also store files (the archive hands its public files over so);
        /// the folder itself stays read-only, as vsftpd requires of the root it confines them to.
        /// </summary>
        public string UploadFolder { get; set; }

        public string Url
        {
            get { return "ftp://127.0.0.1:" + Port; }
        }

        public void Start()
        {
            string folder = Path.Combine(Path.GetTempPath(), "alnedex-ftp-" + Process.GetCurrentProcess().Id);
            this.Root = this.root ?? Path.Combine(folder, "root");
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(this.Root);
            Directory.CreateDirectory("/var/run/vsftpd/empty");
            string config = Path.Combine(folder, "vsftpd.conf");
            File.WriteAllLines(config, new[]
            {
                "listen=YES", "listen_ipv6=NO", "listen_address=127.0.0.1", "listen_port=" + Port, "background=NO",
                "anonymous_enable=YES", "no_anon_password=YES", "anon_root=" + this.Root, "local_enable=NO", "write_enable=NO",
                "pasv_enable=YES", "pasv_address=127.0.0.1", "pasv_min_port=18022", "pasv_max_port=18040",
                "secure_chroot_dir=/var/run/vsftpd/empty", "seccomp_sandbox=NO", "isolate=NO", "isolate_network=NO"
            });
            if (this.UploadFolder != null)
            {
                File.AppendAllLines(config, new[] { "write_enable=YES", "anon_upload_enable=YES", "anon_umask=022" });
                Directory.CreateDirectory(Path.Combine(this.Root, this.UploadFolder));
                Process.Start("chmod", "777 \"" + Path.Combine(this.Root, this.UploadFolder) + "\"").WaitForExit();
            }
            this.process = Process.Start(new ProcessStartInfo(File.Exists("/usr/sbin/vsftpd") ? "/usr/sbin/vsftpd" : "vsftpd", "\"" + config + "\"") { UseShellExecute = false });
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            Assert.Fail("vsftpd did not start on 127.0.0.1:" + Port);
        }

        /// <summary>Puts a file in the server's folder.</summary>
        public void Put(string name, byte[] data)
        {
            File.WriteAllBytes(Path.Combine(this.Root, name), data);
        }

        public void Stop()
        {
            if (this.process != null && !this.process.HasExited)
                this.process.Kill();
            this.process = null;
            // The upload folder is writable by all only while it is served so: vsftpd will not serve a writable folder as its root, as
            // the working folder is served to the archive by other tests.
            if (this.UploadFolder != null && this.Root != null)
                Process.Start("chmod", "755 \"" + Path.Combine(this.Root, this.UploadFolder) + "\"").WaitForExit();
        }
    }
}
