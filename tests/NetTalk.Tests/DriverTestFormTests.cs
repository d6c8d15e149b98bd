/*
 * Exercises the DriverTest form through its private members, which Forms reads and calls by name.
 * Message boxes are closed or answered through Forms, and the text they showed comes back from
 * those calls. ConfigurationRoundTrip saves the form's settings as XML and loads them into a
 * second form. The other tests cover the settings panel, load errors, clearing the log, and a
 * test, poll and timeout run against a modbusdev started by Device.
 */
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using DriverTest;
using Xunit;

namespace NetTalk.Tests
{
    public class DriverTestFormTests
    {
        /// <summary>
        /// Fetches the named member through Forms.Get and casts it to the type asked for; a wrong
        /// type throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name) { return (T)Forms.Get(form, name); }

        // The runner's own arguments reach the form as a config file, whose error box is closed here.
        private static global::DriverTest.DriverTest NewForm()
        {
            global::DriverTest.DriverTest form = null;
            Forms.CloseMessageBoxes(() => form = new global::DriverTest.DriverTest());
            return form;
        }

        // The document btnSave_Click writes, without its file dialog.
        private static void Save(global::DriverTest.DriverTest form, string filename)
        {
            NetTalkServer server = Field<NetTalkServer>(form, "nettalkServer");
            XmlDocument doc = new XmlDocument();
            // ChildNodes[0] is this declaration, so the drivertest element appended next is
            // ChildNodes[1], which receives the server's configuration.
            doc.AppendChild(doc.CreateNode(XmlNodeType.XmlDeclaration, "", ""));
            doc.AppendChild(doc.CreateElement("drivertest"));
            // The form's panel mode is copied into the controller before the server's
            // configuration is built from it.
            server.nettalkController.nettalk.PanelMode = (PanelModes)Forms.Call(form, "GetPanelMode");
            doc.ChildNodes[1].AppendChild(server.SaveNetTalkServerConfig(doc, (string)Forms.Call(form, "GetMasterDriverString"), Field<BindingList<NetTalkPoint>>(form, "pointMap")));
            doc.Save(filename);
        }

        [Fact]
        public void ConfigurationRoundTrip()
        {
            // The file has a fixed name in the temp folder and is overwritten on each run.
            string file = Path.Combine(Path.GetTempPath(), "drivertest-roundtrip.xml");
            using (global::DriverTest.DriverTest form = NewForm())
            {
                NetTalkServer server = Field<NetTalkServer>(form, "nettalkServer");
                server.TcpIpMode = false;
                server.SerialPort = "COM7";
                server.SerialBaudRate = 19200;
                server.SerialParity = Parity.Even;
                server.SerialT2Delay = 15;
                server.SerialEnableDTR = true;
                // The TCP address and port are set while serial mode is chosen, so the file must
                // keep both kinds of connection.
                server.TcpIpAddress = "127.0.0.1";
                server.TcpIpPort = 1502;
                Field<ComboBox>(form, "cbDriverName").Text = "NTMODBUS";
                Field<ComboBox>(form, "cbDriverDataType").SelectedIndex = 2;
                Field<TextBox>(form, "tbNumPoints").Text = "3";
                Field<TextBox>(form, "tbDriverP0").Text = "1";
                Field<TextBox>(form, "tbDriverP9").Text = "a,b";
                Field<ComboBox>(form, "cbPanelMode").SelectedIndex = 1;
                BindingList<NetTalkPoint> points = Field<BindingList<NetTalkPoint>>(form, "pointMap");
                // Only point 1's value and point 2's text are set; the other values are expected
                // back as -1.
                points[1].Value = 7.5;
                points[2].Text = "seven";
                Save(form, file);
            }

            using (global::DriverTest.DriverTest form = NewForm())
            {
                // As btnOpen_Click does: the field handlers are off while the file loads.
                Forms.Call(form, "RemoveEvents");
                // Loading a valid file must show no message box text.
                Assert.Equal(string.Empty, Forms.CloseMessageBoxes(() => Forms.Call(form, "loadXmlConfigurationFile", file)));
                Forms.Call(form, "AddEvents");
                NetTalkServer server = Field<NetTalkServer>(form, "nettalkServer");
                Assert.False(server.TcpIpMode);
                Assert.Equal("COM7", server.SerialPort);
                Assert.Equal(19200, server.SerialBaudRate);
                Assert.Equal(Parity.Even, server.SerialParity);
                Assert.Equal(15u, server.SerialT2Delay);
                Assert.True(server.SerialEnableDTR);
                Assert.Equal(1502u, server.TcpIpPort);
                Assert.Equal("NTMODBUS", Field<ComboBox>(form, "cbDriverName").Text);
                Assert.Equal(2, Field<ComboBox>(form, "cbDriverDataType").SelectedIndex);
                Assert.Equal("3", Field<TextBox>(form, "tbNumPoints").Text);
                Assert.Equal("1", Field<TextBox>(form, "tbDriverP0").Text);
                Assert.Equal("a,b", Field<TextBox>(form, "tbDriverP9").Text);
                Assert.Equal(1, Field<ComboBox>(form, "cbPanelMode").SelectedIndex);
                BindingList<NetTalkPoint> points = Field<BindingList<NetTalkPoint>>(form, "pointMap");
                Assert.Equal(new double[] { -1, 7.5, -1 }, new double[] { points[0].Value, points[1].Value, points[2].Value });
                Assert.Equal("seven", points[2].Text);

                // Copy table puts the grid, with its headers, on the clipboard.
                Forms.Call(form, "btnCopyTable_Click", null, null);
                Assert.Contains("Point#\tValue\tText", Clipboard.GetText());
                // Each row is tab separated: the point number in decimal and hex, then value and
                // text. Point 2 has value -1 and text seven.
                Assert.Contains("2 (2h)\t-1\tseven", Clipboard.GetText());

                // Clear table puts every point back to -1 and no text.
                Forms.Call(form, "btnClearTable_Click", null, null);
                Assert.Equal(-1, points[1].Value);
                Assert.Equal(string.Empty, points[2].Text);
            }
        }

        [Fact]
        public void SettingsPanelWritesTheConnection()
        {
            using (global::DriverTest.DriverTest form = NewForm())
            {
                NetTalkServer server = Field<NetTalkServer>(form, "nettalkServer");
                NetTalkPropertiesPanel panel = Field<NetTalkPropertiesPanel>(form, "netTalkPropertiesPanel");
                // 8 times IntPtr.Size is the process bitness, 32 or 64, and it is shown in the
                // title.
                Assert.Contains(" Driver Test v1.0/" + (8 * System.IntPtr.Size) + " - Driver Testing Utility", form.Text);
                Forms.Call(panel, "tcpipRadioButton_Clicked", null, null);
                Assert.True(server.TcpIpMode);
                // In TCP mode the serial fields are taken off the panel and the TCP ones shown.
                Assert.False(panel.Controls.Contains(Field<TextBox>(panel, "serialTimeoutTextBox")));
                Assert.True(panel.Controls.Contains(Field<TextBox>(panel, "tcpipPortTextBox")));
                Field<TextBox>(panel, "tcpipPortTextBox").Text = "1502";
                // Changing the text box writes to the server at once, with no apply step.
                Assert.Equal(1502u, server.TcpIpPort);

                Forms.Call(panel, "serialRadioButton_Clicked", null, null);
                Assert.False(server.TcpIpMode);
                Field<ComboBox>(panel, "serialBaudrateComboBox").SelectedItem = 19200;
                Field<TextBox>(panel, "serialT3DelayTextBox").Text = "25";
                // Both serial settings reach the server as soon as the controls change.
                Assert.Equal(19200, server.SerialBaudRate);
                Assert.Equal(25u, server.SerialT3Delay);
            }
        }

        [Fact]
        public void NotAConfigurationShowsItsError()
        {
            string file = Path.Combine(Path.GetTempPath(), "drivertest-other.xml");
            // This is well-formed XML without a drivertest element. The second file is not well
            // formed, because its element is never closed.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><other><thing /></other>");
            string broken = Path.Combine(Path.GetTempPath(), "drivertest-broken.xml");
            File.WriteAllText(broken, "<drivertest>");
            using (global::DriverTest.DriverTest form = NewForm())
            {
                // The message text, with its trailing newline, is what CloseMessageBoxes returns.
                Assert.Equal("Error: Couldn't find a valid driver configuration in this file.\n",
                    Forms.CloseMessageBoxes(() => Forms.Call(form, "loadXmlConfigurationFile", file)));
                Assert.StartsWith("Error: Could not read xml file from disk. Original error: ",
                    Forms.CloseMessageBoxes(() => Forms.Call(form, "loadXmlConfigurationFile", broken)));
            }
        }

        [Fact]
        public void ClearLogAsksThenDeletes()
        {
            using (global::DriverTest.DriverTest form = NewForm())
            {
                // The log file name comes from the form, so the test writes exactly the file the
                // button deletes.
                string log = (string)Forms.Call(form, "GetLogFilename");
                File.WriteAllText(log, "tx rx");
                // Answering No leaves the file in place; Yes below removes it.
                Assert.StartsWith("Delete file ", Forms.AnswerMessageBoxes(DialogResult.No, () => Forms.Call(form, "btnClearLog_Click", null, null)));
                Assert.True(File.Exists(log));
                Forms.AnswerMessageBoxes(DialogResult.Yes, () => Forms.Call(form, "btnClearLog_Click", null, null));
                Assert.False(File.Exists(log));
            }
        }
            /// <summary>
            /// Runs the message loop for the given time, so that the form's queued messages and
            /// timers are handled while the test waits.
            /// </summary>
            private static void Pump(int milliseconds)
        {
            System.Diagnostics.Stopwatch w = System.Diagnostics.Stopwatch.StartNew();
            while (w.ElapsedMilliseconds < milliseconds) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        private static int Count(string text, string part)
        {
            // Counts non-overlapping occurrences from the length lost when they are removed. For
            // example, "TX: a TX: b" is 11 characters and 3 after removal, so (11 - 3) / 4 = 2. An
            // empty part would divide by zero.
            return (text.Length - text.Replace(part, "").Length) / part.Length;
        }

        [Fact]
        public void DriverInfoTestPollLogAndErrors()
        {
            // The two are disposed in reverse order: the form first, then the device.
            using (Device device = Device.Tcp())
            using (global::DriverTest.DriverTest form = NewForm())
            {
                NetTalkServer server = Field<NetTalkServer>(form, "nettalkServer");
                server.TcpIpMode = true;
                server.TcpIpPort = (uint)device.Port;
                Button test = Field<Button>(form, "btnTest");
                Field<TextBox>(form, "tbDriverP0").Text = "1";
                Field<TextBox>(form, "tbNumPoints").Text = "3";

                // An unknown driver: n/a and no Test.
                Field<ComboBox>(form, "cbDriverName").Text = "NOSUCH";
                // An unknown driver name shows n/a and disables Test.
                Assert.Equal("n/a", Field<Label>(form, "lbDescripcion").Text);
                Assert.False(test.Enabled);

                Assert.True(Field<ComboBox>(form, "cbDriverName").Items.Contains("NTMODBUS"));
                Field<ComboBox>(form, "cbDriverName").Text = "NTMODBUS";
                Assert.StartsWith("Modbus TCP/RTU master", Field<Label>(form, "lbDescripcion").Text);
                Assert.Equal("Free", Field<Label>(form, "lbLicenseType").Text);
                Assert.True(test.Enabled);

                // Write the grid's values, then read them back into the grid; the log gets both.
                string log = (string)Forms.Call(form, "GetLogFilename");
                // The log is removed first, so the count below sees only this test's two
                // exchanges.
                File.Delete(log);
                Field<CheckBox>(form, "chkLog").Checked = true;
                BindingList<NetTalkPoint> points = Field<BindingList<NetTalkPoint>>(form, "pointMap");
                // Index 2 writes the grid's values and index 0 reads them.
                Field<ComboBox>(form, "cbDriverDataType").SelectedIndex = 2;
                points[0].Value = 5; points[1].Value = 6; points[2].Value = 7;
                Assert.Equal(string.Empty, Forms.CloseMessageBoxes(() => Forms.Call(form, "btnTest_Click", null, null)));
                Field<ComboBox>(form, "cbDriverDataType").SelectedIndex = 0;
                // The grid is reset to -1 between the two runs, so the 5, 6 and 7 after the read
                // can only have come from the device.
                points[0].Value = -1; points[1].Value = -1; points[2].Value = -1;
                Assert.Equal(string.Empty, Forms.CloseMessageBoxes(() => Forms.Call(form, "btnTest_Click", null, null)));
                Assert.Equal(new double[] { 5, 6, 7 }, new double[] { points[0].Value, points[1].Value, points[2].Value });
                // One TX line per exchange was logged while logging was on.
                Assert.Equal(2, Count(File.ReadAllText(log), "TX: "));
                Field<CheckBox>(form, "chkLog").Checked = false;

                // Poll repeats the exchange until unchecked; then Test is back.
                NetTalk nettalk = server.nettalkController.nettalk;
                nettalk.ClearPanel();
                Field<CheckBox>(form, "chkPoll").Checked = true;
                // Test is disabled while polling.
                Assert.False(test.Enabled);
                Pump(1500);
                Field<CheckBox>(form, "chkPoll").Checked = false;
                Pump(300);
                Assert.True(test.Enabled);
                // After 1.5 s of polling, more than two replies must have arrived.
                Assert.True(Count(nettalk.PanelText, "RX: ") > 2);

                // Silent: the panel gets no frames.
                Field<CheckBox>(form, "chkSilent").Checked = true;
                nettalk.ClearPanel();
                Forms.CloseMessageBoxes(() => Forms.Call(form, "btnTest_Click", null, null));
                // With Silent checked, no received frame reaches the panel.
                Assert.DoesNotContain("RX: ", nettalk.PanelText);
                Field<CheckBox>(form, "chkSilent").Checked = false;

                // A silent device: the driver's status in the code's message, and the grid back to -1.
                device.Silent(true);
                string message = Forms.CloseMessageBoxes(() => Forms.Call(form, "btnTest_Click", null, null));
                // The message box text carries the driver's timeout status.
                Assert.StartsWith("Driver Error: ", message);
                Assert.Contains("Timeout: no reply from slave 1", message);
                // A failed read puts the first point back to -1.
                Assert.Equal(-1, points[0].Value);

                // A point count that is not a number disables Test.
                Field<TextBox>(form, "tbNumPoints").Text = "x";
                Assert.False(test.Enabled);
            }
        }
    }
}
