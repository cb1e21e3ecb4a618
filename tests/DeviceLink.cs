using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Programmatore_ZalreTec.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair in a folder of its own: Port is the program's end, and the
    /// dialer stand-in plays the device on the other end unless the link is made without it.
    /// </summary>
    sealed class DeviceLink : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "link-" + Guid.NewGuid().ToString("N"));
        readonly Process socat, device;

        public string Port
        {
            get { return Path.Combine(folder, "COM1"); }
        }

        public DeviceLink(bool withDevice)
        {
            Directory.CreateDirectory(folder);
            string dialer = Path.Combine(folder, "dialer");
            socat = Start("socat", string.Format("pty,raw,echo=0,link={0},ignoreeof pty,raw,echo=0,link={1},ignoreeof", Port, dialer));
            for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(dialer)); i++)
                Thread.Sleep(50);
            if (withDevice)
                device = Start("mono", "DeviceStub.exe " + dialer);
        }

        static Process Start(string program, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            process.BeginOutputReadLine();
            return process;
        }

        public void Dispose()
        {
            foreach (Process p in new[] { device, socat })
            {
                if (p != null && !p.HasExited)
                    p.Kill();
            }
            Directory.Delete(folder, true);
        }
    }
}
