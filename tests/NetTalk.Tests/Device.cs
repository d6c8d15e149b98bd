/*
 * Starts a modbusdev process for the tests to talk to, either over TCP on a loopback port or over
 * a socat pty pair for serial, and kills it again on Dispose. Silent pauses the process with a
 * signal, so tests can see timeouts while the link stays open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NetTalk.Tests
{
    // Runs the field device stand-in (out/modbusdev): Modbus TCP on a free loopback port, or Modbus
    // RTU behind a socat pty pair whose other end is the port name NetTalk opens.
    internal sealed class Device : IDisposable
    {
        public int Port;
        public string PortName;
        private Process device;
        private Process socat;

        public static Device Tcp()
        {
            // Port 0 lets the system choose a free port; the listener is stopped so modbusdev can
            // bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Device d = new Device();
            d.Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            d.device = Start("modbusdev", "tcp " + d.Port);
            // Waits up to 50 tries of 100 ms, about 5 s, for the device to accept a connection;
            // after that it returns anyway.
            for (int i = 0; i < 50; i++)
            {
                try { new TcpClient("127.0.0.1", d.Port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return d;
        }

        public static Device Serial(string portname)
        {
            Device d = new Device();
            d.PortName = portname;
            string link = Path.Combine(Environment.CurrentDirectory, portname);
            string devlink = link + ".dev";
            // Old links are removed so that the wait below ends only once socat has made new ones.
            File.Delete(link);
            File.Delete(devlink);
            d.socat = Start("socat", "pty,raw,echo=0,link=" + link + " pty,raw,echo=0,link=" + devlink);
            for (int i = 0; i < 50 && !(File.Exists(link) && File.Exists(devlink)); i++) { Thread.Sleep(100); }
            d.device = Start("modbusdev", "rtu " + devlink + " 1");
            Thread.Sleep(200);
            return d;
        }

        private static Process Start(string program, string args)
        {
            // A copy beside the test assembly is preferred; otherwise the bare name is left to the
            // PATH search.
            string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program);
            ProcessStartInfo psi = new ProcessStartInfo(File.Exists(local) ? local : program, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            Process p = Process.Start(psi);
            // Output is read and discarded so that a full pipe cannot stall the child process.
            p.OutputDataReceived += delegate { };
            p.ErrorDataReceived += delegate { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        // Stops (true) or resumes (false) the device without closing its link: a silent device.
        public void Silent(bool silent)
        {
            Process.Start("kill", (silent ? "-STOP " : "-CONT ") + device.Id).WaitForExit();
        }

        public void Dispose()
        {
            foreach (Process p in new Process[] { device, socat })
            {
                if (p == null) { continue; }
                // Errors are ignored, for instance from a process that has already exited.
                try { Process.Start("kill", "-CONT " + p.Id).WaitForExit(); p.Kill(); p.WaitForExit(); } catch { }
            }
        }
    }
}
