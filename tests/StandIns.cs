using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace valbeNex.Tests
{
    /// <summary>
    /// Starts a stand-in of stubs/ (or a Debian program) for one test and ends it after.
    /// </summary>
    public class StandIn : IDisposable
    {
        private readonly Process process;

        public StandIn(string fileName, string arguments, int port, string address = "127.0.0.1")
        {
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            process = Process.Start(info);
            process.OutputDataReceived += delegate { };
            process.ErrorDataReceived += delegate { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            if (port > 0) WaitForPort(port, address);
        }

        /// <summary>A Python stand-in of stubs/, by its file name.</summary>
        public static StandIn Python(string script, string arguments, int port, string address = "127.0.0.1")
        {
            return new StandIn(Python3, "\"" + Path.Combine(WorkFolder.SourceFolder("stubs"), script) + "\" " + arguments, port, address);
        }

        /// <summary>Debian's python3, which has pyftpdlib (another python3 may come first on PATH).</summary>
        public const string Python3 = "/usr/bin/python3";

        /// <summary>
        /// The box's FTP server: Debian's pyftpdlib on port 21 of a loopback address (the
        /// program's FTP URIs carry no port), serving root with one user.
        /// </summary>
        public static StandIn Ftp(string root, string user, string password, string address = "127.0.0.1")
        {
            return new StandIn(Python3, "-m pyftpdlib -i " + address + " -p 21 -w -u " + user + " -P " + password + " -d \"" + root + "\"", 21, address);
        }

        /// <summary>A copy of the stand-in box folder stubs/box in dir, for a test to change.</summary>
        public static string CopyBox(string dir)
        {
            CopyFolder(Path.Combine(WorkFolder.SourceFolder("stubs"), "box"), dir);
            return dir;
        }

        public static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            foreach (string folder in Directory.GetDirectories(from))
                CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        public static void WaitForPort(int port, string address = "127.0.0.1")
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient(address, port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("nothing listens on port " + port);
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited) process.Kill();
                process.WaitForExit(5000);
            }
            catch (InvalidOperationException) { }
        }
    }
}
