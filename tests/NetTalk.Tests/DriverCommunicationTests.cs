/*
 * Drives NetTalkController against a live modbusdev started by Device, once over TCP and once over
 * a serial pty pair. Each subclass constructor starts the device and points the controller's
 * connection parameters at it before any test runs. Run parses a driver string and calls the
 * driver, and Values reads back the points the controller holds. xUnit creates a new instance for
 * each test, so every test gets its own device and controller. Dispose closes the controller
 * before killing the device.
 */
using System;
using System.Windows.Forms;
using NetTalkComponent;
using Xunit;

namespace NetTalk.Tests
{
    // DriverTest's exchanges with the Modbus driver and device stand-ins, through NetTalkController.
    public abstract class DriverCommunication : IDisposable
    {
        internal Device device;
        internal NetTalkController c = new NetTalkController(new TableLayoutPanel());

        internal CommandParameters.NetTalkErrorCode Run(string driverstring)
        {
            // Hexadecimal is the panel mode when none is asked for.
            return Run(driverstring, PanelModes.Hexadecimal);
        }

        internal CommandParameters.NetTalkErrorCode Run(string driverstring, PanelModes mode)
        {
            // ReadAnalog is passed as the default method, which the parser falls back on when the
            // string's method code is not known.
            Assert.True(c.ParseDriverProperties(driverstring, CommandParameters.NetTalkMethod.ReadAnalog));
            return c.CallNetTalk(mode, true);
        }

        protected double[] Values(int count)
        {
            double[] values = new double[count];
            // Points are read from index 0 upward, so count 4 gives points 0 to 3.
            for (ushort i = 0; i < count; i++) { values[i] = c.nettalk.GetPointValue(i); }
            return values;
        }

        protected void NumericAndBooleanRoundTrip()
        {
            c.nettalk.SetPointValue(0, 12);
            c.nettalk.SetPointValue(1, 345);
            c.nettalk.SetPointValue(2, 65535);
            // Three registers are written from address "10" and four are read from "9", one below.
            // The first value read is expected to be 0, then 12, 345 and 65535, the largest value
            // a 16-bit register holds.
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, Run("NTMODBUS,AO,3,\"1\",\"10\""));
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, Run("NTMODBUS,AI,4,\"1\",\"9\""));
            Assert.Equal(new double[] { 0, 12, 345, 65535 }, Values(4));

            c.nettalk.SetPointValue(0, 1);
            c.nettalk.SetPointValue(1, 0);
            c.nettalk.SetPointValue(2, 1);
            // The same shape for coils: 1, 0, 1 are written from "20" and four are read from "20".
            // The fourth, never written here, reads 0.
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, Run("NTMODBUS,DO,3,\"1\",\"20\""));
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, Run("NTMODBUS,DI,4,\"1\",\"20\""));
            Assert.Equal(new double[] { 1, 0, 1, 0 }, Values(4));
            // After successful exchanges the driver status is empty.
            Assert.Equal(string.Empty, c.GetDriverStatus());
        }

        public void Dispose()
        {
            c.DisposeNetTalk();
            device.Dispose();
        }
    }

    public class TcpIpCommunicationTests : DriverCommunication
    {
        public TcpIpCommunicationTests()
        {
            device = Device.Tcp();
            c.nettalkParameters.connectionparameters.tcpipmode = true;
            // The port is the one Device.Tcp picked for modbusdev.
            c.nettalkParameters.connectionparameters.tcpipport = (uint)device.Port;
        }

        [Fact]
        public void ReadsAndWritesRegistersAndCoils()
        {
            NumericAndBooleanRoundTrip();
        }

        [Fact]
        public void PanelShowsFramesInEachMode()
        {
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, Run("NTMODBUS,AI,1,\"1\",\"0\""));
            // Standard Modbus TCP framing: transaction 1, protocol 0, length 6, unit 1, function
            // 3, start address 0, one register.
            Assert.Contains("TX: 00 01 00 00 00 06 01 03 00 00 00 01", c.nettalk.PanelText);
            // Reply: length 5, unit 1, function 3, then two data bytes holding 0.
            Assert.Contains("RX: 00 01 00 00 00 05 01 03 02 00 00", c.nettalk.PanelText);
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, Run("NTMODBUS,AI,1,\"1\",\"0\"", PanelModes.Decimal));
            // The transaction id rises with each exchange: 2 here, shown as 002 in decimal, and 3
            // in the next, which the ASCII panel shows as {NUL}{ETX}.
            Assert.Contains("RX: 000 002 000 000 000 005 001 003 002 000 000", c.nettalk.PanelText);
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, Run("NTMODBUS,AI,1,\"1\",\"0\"", PanelModes.ASCII));
            Assert.Contains("RX: {NUL}{ETX}{NUL}{NUL}{NUL}{ENQ}{SOH}{ETX}{STX}{NUL}{NUL}", c.nettalk.PanelText);
        }
    }
}

namespace NetTalk.Tests
{
    public class SerialCommunicationTests : DriverCommunication
    {
        public SerialCommunicationTests()
        {
            // "COM7" is the socat link name in the current directory, and the same name is given
            // to the controller as its serial port.
            device = Device.Serial("COM7");
            c.nettalkParameters.connectionparameters.tcpipmode = false;
            c.nettalkParameters.connectionparameters.serialport = "COM7";
        }

        // Each exchange opens the port again: at Even parity on one pty pair too.
        [Fact]
        public void ReadsAndWritesRegistersAndCoils()
        {
            c.nettalkParameters.connectionparameters.serialparity = System.IO.Ports.Parity.Even;
            NumericAndBooleanRoundTrip();
        }

        [Fact]
        public void SettingsTakeEffectAndTimeout()
        {
            ConnectionParameters p = c.nettalkParameters.connectionparameters;
            p.serialbaudrate = 19200;
            p.serialparity = System.IO.Ports.Parity.Even;
            p.serialstopbits = System.IO.Ports.StopBits.Two;
            p.serialtimeout = 400;
            p.serialt1delay = 5;
            p.serialt2delay = 5;
            p.serialt3delay = 800;
            p.serialenablerts = false;
            p.serialenabledtr = true;
            Assert.True(c.ParseDriverProperties("NTMODBUS,AI,2,\"1\",\"0\"", CommandParameters.NetTalkMethod.ReadAnalog));
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, c.CallNetTalk(PanelModes.Hexadecimal, false));
            // E82 stands for Even parity, 8 data bits and 2 stop bits, matching the settings
            // above.
            Assert.Contains("COM7 connected (COM7:19200 E82)", c.nettalk.PanelText);
            Assert.True(c.nettalk.CommDtrEnable);
            // T1/T2 raise RTS for the frame only: it is dropped again, so the next call needs no reconnection.
            Assert.False(c.nettalk.CommRtsEnable);
            // T3 follows each reply; the first request of the next exchange does not wait it again.
            System.Diagnostics.Stopwatch w = System.Diagnostics.Stopwatch.StartNew();
            Assert.Equal(CommandParameters.NetTalkErrorCode.CommandOK, c.CallNetTalk(PanelModes.Hexadecimal, false));
            Assert.True(w.ElapsedMilliseconds < 1300, w.ElapsedMilliseconds + " ms");
            // Splitting on "COM7 connected" gives one more piece than there are occurrences, so
            // this asserts the port was connected only once across both calls.
            Assert.Equal(1, c.nettalk.PanelText.Split(new string[] { "COM7 connected" }, StringSplitOptions.None).Length - 1);

            w = System.Diagnostics.Stopwatch.StartNew();
            // With the device stopped, the read must fail with the 400 ms timeout from the
            // settings, well within 3 s.
            device.Silent(true);
            Assert.Equal(CommandParameters.NetTalkErrorCode.ErrorExecutingCommand, Run("NTMODBUS,AI,2,\"1\",\"0\""));
            Assert.Contains("> Timeout: no reply from slave 1 within 400 ms", c.GetDriverStatus());
            Assert.True(w.ElapsedMilliseconds < 3000, w.ElapsedMilliseconds + " ms to time out");
        }
    }
}
