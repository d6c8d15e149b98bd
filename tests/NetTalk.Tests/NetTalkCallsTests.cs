/*
 * Drives the NetTalk control through the calls a host program makes: connecting, reading and
 * writing points through the Modbus driver file, async calls, events, pings, panel output and
 * driver queries, each against a device object that xunit creates afresh for every test and
 * disposes after it. Sync calls return their outcome directly. Async calls report theirs through
 * the Finished event, which fires only while PumpUntil pumps messages. A test that needs a silent
 * link sets the device to silent before it connects. The driver path always comes from Driver, so
 * its name follows the running process's bitness.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NetTalk;
using NetTalk.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetTalkLibrary.Tests
{
    // The calls a host program makes on the NetTalk control, against the Modbus driver and device stand-ins.
    public class NetTalkCallsTests : IDisposable
    {
        private const string Host = "127.0.0.1";
        /// <summary>
        /// xunit builds a new instance per test, so each test gets its own device and Dispose
        /// closes it after that test.
        /// </summary>
        private readonly Device device = Device.Tcp();

        public void Dispose()
        {
            device.Dispose();
        }

        // The driver by full path, as DriverTest passes it.
        private static string Driver(NetTalk.NetTalk n)
        {
            // The file name carries the control's reported bit mode, so a 64-bit mode would give
            // "<base>/NTMODBUS.64.tlk", and the driver matches the process that loads it.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NTMODBUS." + n.GetRunningBitMode() + ".tlk");
        }

        // Async calls end through the control's timer, which runs while messages are pumped.
        private static void PumpUntil(Func<bool> done)
        {
            // The wait ends after 10 seconds without failing, so a call that never finishes
            // surfaces as the next assertion failing rather than a hang.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                // Runs queued messages so the control's timer ticks and can end the pending call;
                // the 5 ms sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        [Fact]
        public void NumericWriteThenRead()
        {
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                string drv = Driver(n);
                // The fourth argument is the reply timeout in ms, as the 300 ms timeout message in
                // ErrorsCarryTheDriverStatus shows.
                Assert.True(n.Connect(Host, device.Port, TcpIpProtocolType.Tcp, 1000, 0));
                Assert.Contains("- Port Number: " + device.Port, n.GetConnectionParameters());

                n.SetPointValue(0, 5);
                n.SetPointValue(1, -7);
                n.SetPointValue(2, 300);
                Assert.True(n.SyncWriteAnalog(drv, 3, "1", "10", "S", "", "", "", "", "", "", ""));
                // Point 1 went from its initial value to -7 when set, so it counts as changed
                // until a read brings the same value again.
                Assert.True(n.PointValueChanged(1));

                Assert.True(n.ReadNumericValues(drv, 3, "1", "10", "S", "", "", "", "", "", "", ""));
                // Values are listed as index=<value> pairs joined by "; ", in index order.
                Assert.Equal("0=<5>; 1=<-7>; 2=<300>", n.PointValues());
                Assert.Equal(-7, n.PointValue(1));
                Assert.Equal(-7, n.LastPointValue(1));
                // The values read are those just written, so none counts as changed.
                Assert.False(n.PointValueChanged(1));
                // The read stamps each point with the current time, so the date falls within the
                // last minute.
                Assert.InRange(n.PointDate(2), DateTime.Now.AddMinutes(-1), DateTime.Now);
                // The properties record the last call's driver, point count and all ten
                // parameters; unused ones appear empty, as in "P3=".
                Assert.Equal("DRV=" + drv + ",AT=0,NP=3,P0=1,P1=10,P2=S,P3=,P4=,P5=,P6=,P7=,P8=,P9=", n.GetDriverProperties(0));
                // A successful exchange leaves Status empty.
                Assert.Equal(string.Empty, n.Status);
            }
        }

        [Fact]
        public void BooleanWriteThenRead()
        {
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                string drv = Driver(n);
                Assert.True(n.TcpIpConnect(Host, device.Port));
                n.SetPointValue(0, 1);
                n.SetPointValue(1, 0);
                n.SetPointValue(2, 1);
                n.SetPointText(0, "pump on");
                // Point values 1 and 0 stand for on and off; point 0 also carries a text.
                Assert.True(n.WriteBooleanValues(drv, 3, "1", "10", "", "", "", "", "", "", "", ""));
                // Texts go to the driver with the values written.
                Assert.Equal("0=<pump on>; 1=<>; 2=<>", n.PointTexts());

                Assert.True(n.SyncReadBinary(drv, 3, "1", "10", "", "", "", "", "", "", "", ""));
                Assert.Equal("0=<1>; 1=<0>; 2=<1>", n.PointValues());
                // The read replaces the values but keeps the text set before the write.
                Assert.Equal("pump on", n.PointText(0));
            }
        }

        [Fact]
        public void AsyncCallsRaiseFinished()
        {
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                string drv = Driver(n);
                List<bool> finished = new List<bool>();
                // Each finished call adds its outcome, so the list's length counts finished calls
                // and each index holds one call's result.
                n.Finished += (sender, ok) => finished.Add(ok);
                Assert.True(n.TcpIpConnect(Host, device.Port));

                n.SetPointValue(0, 1234);
                // True here only means the call was started; its result arrives through Finished.
                Assert.True(n.AsyncWriteAnalog(drv, 1, "1", "20", "", "", "", "", "", "", "", ""));
                PumpUntil(() => finished.Count == 1);
                // The trailing false leads to the same Finished path as the async calls, since the
                // test pumps for a second event.
                Assert.True(n.ReadAnalog(drv, 1, "1", "20", "", "", "", "", "", "", "", "", false));
                PumpUntil(() => finished.Count == 2);
                Assert.Equal(new[] { true, true }, finished);
                Assert.Equal("0=<1234>", n.PointValues());

                // A refused exchange still finishes, with false.
                Assert.True(n.AsyncReadAnalog(drv, 2, "1", "99", "", "", "", "", "", "", "", ""));
                PumpUntil(() => finished.Count == 3);
                Assert.False(finished[2]);
                // The device's exception reply reaches Status as its code and meaning.
                Assert.EndsWith("> Modbus exception 2: illegal data address", n.Status);

                // A driver whose temporary copy cannot be made (its name leaves no room for the
                // copy's GUID) is loaded from its own file.
                string dir = Path.Combine(Path.GetTempPath(), "nettalk-" + Guid.NewGuid());
                // With 230 letters plus the bit mode and extension, the name is already near the
                // usual 255-character limit for one file name.
                string longname = Path.Combine(dir, new string('M', 230) + "." + n.GetRunningBitMode() + ".tlk");
                Directory.CreateDirectory(dir);
                File.Copy(drv, longname);
                try
                {
                    Assert.True(n.AsyncReadAnalog(longname, 1, "1", "20", "", "", "", "", "", "", "", ""));
                    PumpUntil(() => finished.Count == 4);
                    Assert.True(finished[3]);
                }
                finally
                {
                    // Deleting recursively in finally removes the folder and copy even when an
                    // assertion above fails.
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void EventsFollowTheConnection()
        {
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                List<string> events = new List<string>();
                List<string> messages = new List<string>();
                n.Connected += (sender, auto) => events.Add("connected " + auto);
                n.Disconnected += sender => events.Add("disconnected");
                n.User += sender => events.Add("user");
                n.Exception += (sender, ex) => events.Add("exception " + ex.GetType().Name);
                n.NewPanelMessage += (sender, message) => messages.Add(message);

                // With nothing to reconnect to, the call fails and says so in Status.
                Assert.False(n.Reconnect());
                Assert.EndsWith("> No previous connection exists yet", n.Status);
                // 300 is out of range for an address part, so parsing throws and the control
                // raises Exception with a FormatException instead of connecting.
                Assert.False(n.TcpIpConnect("300.0.0.1", device.Port));
                Assert.True(n.TcpIpConnect(Host, device.Port));
                Assert.True(n.Disconnect());
                Assert.False(n.IsConnected);
                // A second disconnect fails and raises no second Disconnected event.
                Assert.False(n.Disconnect());
                // Reconnect reuses the host and port of the last successful connection.
                Assert.True(n.Reconnect());
                Assert.True(n.IsConnected);
                // The user clicks the connection button of the control's tool strip.
                ((ToolStripButton)Forms.Get(n, "ToolStripConnectionButton")).PerformClick();

                // Both the first connect and the reconnect report false as the automatic flag, and
                // the tool strip click adds the user event last.
                Assert.Equal(new[] { "exception FormatException", "connected False", "disconnected", "connected False", "user" }, events);
                Assert.Contains(messages, m => m.EndsWith("> Socket connected (127.0.0.1:" + device.Port + " TCP)"));
                Assert.Contains(messages, m => m.EndsWith("> IP socket disconnected"));
                Assert.Contains(messages, m => m.EndsWith("> Reconnecting socket..."));
            }
        }

        [Fact]
        public void PingsThisMachine()
        {
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                // Ping to the loopback address succeeds.
                Assert.True(n.Ping(Host, true));
                // The panel is checked right after the call, without pumping.
                Assert.True(n.AsyncPing(Host));
                Assert.EndsWith("> Ping OK to IP 127.0.0.1", n.PanelText);
                // An address with a letter part cannot be pinged, so the call fails and Status
                // names the address.
                Assert.False(n.SyncPing("127.0.0.x"));
                Assert.EndsWith("> Error pinging IP 127.0.0.x", n.Status);
            }
        }

        [Fact]
        public void PanelSaveAndLogInCastellano()
        {
            string log = Path.Combine(Path.GetTempPath(), "nettalk-panellog-" + Guid.NewGuid() + ".txt");
            string saved = Path.Combine(Path.GetTempPath(), "nettalk-panel-" + Guid.NewGuid() + ".txt");
            try
            {
                using (NetTalk.NetTalk n = new NetTalk.NetTalk())
                {
                    // Castellano switches panel texts, saved captures and logs to Spanish.
                    n.Language = Languages.Castellano;
                    n.LogPanel = true;
                    n.LogPanelFilename = log;
                    Assert.True(n.TcpIpConnect(Host, device.Port));
                    // Reads two points from address 30, which no test here writes.
                    Assert.True(n.SyncReadAnalog(Driver(n), 2, "1", "30", "", "", "", "", "", "", "", ""));
                    // The [[English||Castellano]] form picks the half that matches the current
                    // language, so "Hola host" is written.
                    n.WriteToPanel("[[Hello||Hola]] host");
                    Assert.True(n.SavePanel(saved, false));
                    // Saving into a folder that does not exist returns false.
                    Assert.False(n.SavePanel(Path.Combine(saved + ".missing", "panel.txt"), false));
                }

                // Read only after the control is disposed, once the saved file is complete.
                string panel = File.ReadAllText(saved);
                Assert.StartsWith("INFORMACION CAPTURADA DEL DRIVER", panel);
                Assert.Contains("- Número de puerto: " + device.Port, panel);
                Assert.Contains("- Parámetro P1: 30", panel);
                Assert.Contains("- Ultimo estado del driver: OK", panel);
                Assert.Contains("> Valores: 0=<0>; 1=<0>", panel);
                Assert.Contains("> Hola host", panel);
                Assert.Contains("FIN DE LA CAPTURA", panel);

                // The log holds a header for the exchange and every panel line as it was written.
                string logged = File.ReadAllText(log);
                Assert.Contains("*** INFORMACION CAPTURADA DEL DRIVER ***", logged);
                Assert.Contains("> Comunicación finalizada OK", logged);
                Assert.Contains("> Hola host", logged);
            }
            finally
            {
                // File.Delete does nothing for a file that is absent, so cleanup holds even when a
                // test stops before creating the files.
                File.Delete(log);
                File.Delete(saved);
            }
        }

        [Fact]
        public void InjectedReplyTakesThePlaceOfTheLink()
        {
            // With the device silent, only the injected bytes can answer the driver.
            device.Silent(true);
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                Assert.True(n.TcpIpConnect(Host, device.Port));
                // The reply to the driver's first request (transaction 1), in two chunks: 42 and -2.
                n.InjectSimulatedReply("0001000000070103", "04002AFFFE");
                // Two points from address 0, answered by the injected chunks rather than by the
                // device.
                Assert.True(n.SyncReadAnalog(Driver(n), 2, "1", "0", "S", "", "", "", "", "", "", ""));
                Assert.Equal("0=<42>; 1=<-2>", n.PointValues());
                // Each injected chunk appears as its own RX line of spaced hex bytes; removing
                // "\r" makes the check hold for either line ending.
                Assert.Contains("> RX: 00 01 00 00 00 07 01 03\n", n.PanelText.Replace("\r", ""));
                Assert.Contains("> RX: 04 00 2A FF FE\n", n.PanelText.Replace("\r", ""));
            }
        }

        [Fact]
        public void ErrorsCarryTheDriverStatus()
        {
            device.Silent(true);
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                string drv = Driver(n);
                // Before any connection the driver fails at once with status 0505.
                Assert.False(n.SyncReadAnalog(drv, 1, "1", "", "", "", "", "", "", "", "", ""));
                Assert.EndsWith("> [0505] STATUS: Connection must be open first", n.Status);

                // A 300 ms timeout keeps the wait for the silent device short.
                Assert.True(n.TcpIpConnect(Host, device.Port, TcpIpProtocolType.Tcp, 300, 0));
                Assert.False(n.SyncReadAnalog(drv, 1, "1", "", "", "", "", "", "", "", "", ""));
                Assert.EndsWith("> Timeout: no reply from slave 1 within 300 ms", n.Status);
                // The timeout appears in the panel framed by asterisks, followed by a general
                // error as the panel's last line.
                Assert.Contains("> *** Timeout: no reply from slave 1 within 300 ms ***\n", n.PanelText.Replace("\r", ""));
                Assert.EndsWith("> Communication error", n.PanelText);
            }
        }

        [Fact]
        public void AbortStopsAnExchange()
        {
            device.Silent(true);
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                // The 5000 ms timeout keeps the exchange waiting long enough for the busy call and
                // the abort below.
                Assert.True(n.TcpIpConnect(Host, device.Port, TcpIpProtocolType.Tcp, 5000, 0));
                Assert.True(n.AsyncReadAnalog(Driver(n), 1, "1", "", "", "", "", "", "", "", "", ""));
                // Waits until the request has gone out, so the exchange is in its reply wait.
                PumpUntil(() => n.PanelText.Contains("TX: "));
                // A second call while the first runs is refused as busy, and the first keeps running.
                Assert.False(n.AsyncReadAnalog(Driver(n), 1, "1", "", "", "", "", "", "", "", "", ""));
                Assert.EndsWith("> [0502] STATUS: Connection is busy", n.Status);
                Assert.True(n.IsCommunicating);
                // The request is out and the device is silent: the abort ends the wait for the reply.
                Assert.True(n.AbortCommunication());
                Assert.EndsWith("> Communication was aborted", n.Status);
                // With nothing running, a second abort fails and Status says so.
                Assert.False(n.AbortCommunication());
                Assert.EndsWith("> No communication active", n.Status);
            }
        }

        [Fact]
        public void DriverInformation()
        {
            using (NetTalk.NetTalk n = new NetTalk.NetTalk())
            {
                string drv = Driver(n);
                Assert.Equal("Modbus TCP/RTU master (third-party stand-in driver)", n.GetDriverDescription(drv));
                Assert.Equal("Third-party stand-in, free (not the maker's driver)", n.GetDriverDeveloper(drv));
                Assert.Equal("1.0.0", n.GetDriverVersion(drv));
                // The license check value is compared as returned.
                Assert.Equal("2", n.GetDriverCheckLicense(drv));
                Assert.Equal("Free", n.GetDriverLicenseType(drv));
                n.Language = Languages.Castellano;
                // The license type follows the control's language.
                Assert.Equal("Uso libre y gratuito", n.GetDriverLicenseType(drv));
                // A missing driver file gives a message instead of a description, in the current
                // language.
                Assert.StartsWith("No se encontró el archivo: ", n.GetDriverDescription(Path.Combine(Path.GetDirectoryName(drv), "NOSUCH")));
            }
        }
    }
}
