/*
 * Tests a communication driver from a Windows Forms window: the user picks a driver file built for
 * this process's bitness, sets the action type, point count and parameters P0..P9, then runs one
 * exchange or polls on a timer. Every edit rebuilds a comma-separated command string from the
 * fields, has NetTalkController parse it into its commandparameters, resizes the point grid, and
 * enables Test only when the string parses and the driver file exists. Communicate pushes grid
 * values to the driver for write methods, calls CallNetTalk, and copies results back for read
 * methods. Configurations are saved and loaded as XML whose root follows a declaration, and the
 * change handlers must be detached while a load fills the fields.
 */
namespace DriverTest
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using System.Xml;
	using NetTalkComponent;
	using System.Runtime;

	/// <summary>
	/// The form keeps one controller, server and properties panel for its lifetime, all created in
	/// the constructor. Handlers do not keep driver settings in fields of their own: they rebuild
	/// the command string from the text boxes, parse it into
	/// nettalkController.nettalkParameters.commandparameters, and read the method and point count
	/// back from there.
	/// </summary>
	public class DriverTest : System.Windows.Forms.Form
	{
		/// <summary>
		/// Built on tableLayoutPanel1, which sits beside the grid. Its nettalk member carries every
		/// driver call made here, from connecting and point access to the driver information shown
		/// in the labels.
		/// </summary>
		private NetTalkComponent.NetTalkController nettalkController;
		/// <summary>
		/// Built on the controller above. It reads and writes the connection_parameters XML element
		/// and backs the properties panel.
		/// </summary>
		private NetTalkServer nettalkServer;
		/// <summary>
		/// Placed in tableLayoutPanel2 on the Connection Settings tab. After a file load it is
		/// switched to TCP/IP or serial mode to match the loaded settings.
		/// </summary>
		private NetTalkPropertiesPanel netTalkPropertiesPanel;
		/// <summary>
		/// Holds one entry per driver point and is the grid's data source, so changing an entry's
		/// Value or Text updates the grid. Loops index it from 0 to drivernumpoints - 1, so it must
		/// hold at least that many entries; RecreateDataGridView keeps the two in step.
		/// </summary>
		private BindingList<NetTalkPoint> pointMap;
		
		/// <summary>
		/// Holds the last command string, either built from the form or read from the masterdriver
		/// attribute of a loaded file.
		/// </summary>
		private string masterdriverstring = string.Empty;
		/// <summary>
		/// Path of the configuration last opened or saved. It is written only by SetCaption and is
		/// empty when no file is loaded.
		/// </summary>
		private string archivoConfiguracion = string.Empty;
		/// <summary>
		/// Together with columnIndex, holds the scroll position saved before a test and restored
		/// after it; both are -1 until the first save.
		/// </summary>
		private int rowIndex = -1;
		private int columnIndex = -1;
		/// <summary>
		/// Set while timer1_Tick runs, so a nested tick returns without calling the driver again.
		/// </summary>
		private bool timerBusy = false;
		
		/// <summary>
		/// Owns timer1, so Dispose frees the timer together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button btnOpenPDF;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.ComboBox cbDriverDataType;
		private System.Windows.Forms.Label labelDataType;
		private System.Windows.Forms.Button btnTest;
		private System.Windows.Forms.TextBox tbNumPoints;
		private System.Windows.Forms.Label labelNumPoints;
		internal System.Windows.Forms.DataGridView DataGridView1;
		private System.Windows.Forms.TextBox tbDriverP9;
		private System.Windows.Forms.Label lbDriverP9;
		private System.Windows.Forms.TextBox tbDriverP8;
		private System.Windows.Forms.Label lbDriverP8;
		private System.Windows.Forms.TextBox tbDriverP7;
		private System.Windows.Forms.Label lbDriverP7;
		private System.Windows.Forms.TextBox tbDriverP6;
		private System.Windows.Forms.Label lbDriverP6;
		private System.Windows.Forms.TextBox tbDriverP5;
		private System.Windows.Forms.Label lbDriverP5;
		private System.Windows.Forms.TextBox tbDriverP4;
		private System.Windows.Forms.Label lbDriverP4;
		private System.Windows.Forms.TextBox tbDriverP3;
		private System.Windows.Forms.Label lbDriverP3;
		private System.Windows.Forms.TextBox tbDriverP2;
		private System.Windows.Forms.Label lbDriverP2;
		private System.Windows.Forms.TextBox tbDriverP1;
		private System.Windows.Forms.Label lbDriverP1;
		private System.Windows.Forms.TextBox tbDriverP0;
		private System.Windows.Forms.Label labelDriverP0;
		private System.Windows.Forms.Label lbLicenseType;
		private System.Windows.Forms.Label labelLicenseType;
		private System.Windows.Forms.ComboBox cbDriverName;
		private System.Windows.Forms.Label lbDeveloper;
		private System.Windows.Forms.Label labelDeveloper;
		private System.Windows.Forms.Label lbVersion;
		private System.Windows.Forms.Label lbDescripcion;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelDescripcion;
		private System.Windows.Forms.Label labelDriverName;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.CheckBox chkPoll;
		/// <summary>
		/// Fires every 50 ms while polling. It is started only by chkPoll_CheckedChanged and
		/// stopped only in timer1_Tick.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.CheckBox chkLog;
		private System.Windows.Forms.DataGridViewTextBoxColumn Point;
		private System.Windows.Forms.DataGridViewTextBoxColumn Values;
		private System.Windows.Forms.DataGridViewTextBoxColumn Texts;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		/// <summary>
		/// Items are added in the constructor in Hexadecimal, ASCII, Decimal order, and both
		/// GetPanelMode and the XML load rely on that order.
		/// </summary>
		private System.Windows.Forms.ComboBox cbPanelMode;
		private System.Windows.Forms.Button btnClearTable;
		private System.Windows.Forms.Button btnCopyTable;
		private System.Windows.Forms.CheckBox chkSilent;
		private System.Windows.Forms.Button btnClearLog;

		/// <summary>
		/// Controls are created first, then the combo lists, the driver objects and the grid
		/// binding. The change handlers are attached only after the controller and pointMap exist,
		/// because each handler uses both.
		/// </summary>
		public DriverTest()
		{
			InitializeComponent();
			
			// Errors while filling the lists are swallowed. A folder that cannot be read leaves
			// the driver list empty or partly filled, and the form still opens.
			try
			{
				LimpiarDriver();
				
				// The item order is fixed: GetDataTypeString and InitializeDriverProperties map
				// indices 0..3 to AI, DI, AO, DO and to the four NetTalkMethod values.
				cbDriverDataType.Items.AddRange(new object[] {
					"Read Numeric Values",
					"Read Boolean Values",
					"Write Numeric Values",
					"Write Boolean Values"});

				cbPanelMode.Items.AddRange(new object[] {
					NetTalk.PanelModes.Hexadecimal,
					NetTalk.PanelModes.ASCII,
					NetTalk.PanelModes.Decimal});
				cbPanelMode.SelectedIndex = 0;

				// Only drivers built for this process's bitness are listed. The pattern is
				// "<name>.<bits>.tlk", where bits is 8 * IntPtr.Size: 64 in a 64-bit process, 32
				// in a 32-bit one.
				string[] userdrivers = Directory.GetFiles(Application.StartupPath, "*." + (8 * IntPtr.Size).ToString() + ".tlk");

				foreach(string path in userdrivers)
				{
					// Stripping the extension twice removes ".tlk" and then the bitness, so
					// "abc.64.tlk" is listed as "ABC".
					cbDriverName.Items.Add(
						Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(path)).ToUpper());
				}
			}
			catch
			{
			}

			// Created outside the try above, so the driver objects exist even when listing drivers
			// failed.
			this.nettalkController = new NetTalkController(this.tableLayoutPanel1);
			this.nettalkServer = new NetTalkServer(this.nettalkController);

			this.netTalkPropertiesPanel = new NetTalkPropertiesPanel(this.nettalkServer);
			this.tableLayoutPanel2.Controls.Add(this.netTalkPropertiesPanel);

			// Rows come only from this list, and the grid's columns bind to the Point, Value and
			// Text properties of each NetTalkPoint.
			this.pointMap = new BindingList<NetTalkPoint>();
			this.DataGridView1.DataSource = pointMap;

			btnTest.Enabled = false;
			// The Sil, Log and Poll boxes always follow Test's enabled state.
			chkSilent.Enabled = btnTest.Enabled;
			chkLog.Enabled = btnTest.Enabled;
			chkPoll.Enabled = btnTest.Enabled;

			AddEvents();

			// Index 1 is tabPage2, "Driver Parameters", because tabPage1 was added to the control
			// first.
			tabControl1.SelectTab(1);

			this.SetCaption(string.Empty);

			// The first command-line argument is taken as a configuration file path. It is loaded
			// as if opened with the Open button, except that the log panel is not cleared.
			if(Environment.GetCommandLineArgs().Length > 1)
			{
				// Handlers are detached during the load because it assigns cbDriverName.Text and
				// tbNumPoints.Text before P0..P9. Each assignment would otherwise re-parse and
				// rebuild the grid from half-updated fields.
				RemoveEvents();
				loadXmlConfigurationFile(Environment.GetCommandLineArgs()[1]);
				AddEvents();
				SetCaption(Environment.GetCommandLineArgs()[1]);
			}
		}

		/// <summary>
		/// Restores the start-up state: driver labels at n/a, panel mode Hexadecimal, and Test and
		/// its three check boxes disabled. Any exception is ignored.
		/// </summary>
		private void SetNetTalkDefaults()
		{
			try
			{
				LimpiarDriver();
				cbPanelMode.SelectedIndex = 0;
				btnTest.Enabled = false;
				chkSilent.Enabled = btnTest.Enabled;
				chkLog.Enabled = btnTest.Enabled;
				chkPoll.Enabled = btnTest.Enabled;
			}
			catch
			{
			}
		}

		private void DriverTest_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// Abort, disconnect and unload run only while connected, but Dispose always runs.
				// Errors are ignored so closing is never blocked.
				if(this.nettalkController.nettalk.IsConnected)
				{
					this.nettalkController.nettalk.AbortCommunication();
					this.nettalkController.nettalk.Disconnect();
					this.nettalkController.nettalk.UnloadDriver();
				}

				this.nettalkController.nettalk.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// This is the only place archivoConfiguracion is written, so every successful open or save
		/// must pass through here for the log name and dialog folders to follow the new file.
		/// </summary>
		private void SetCaption(string filename)
		{
			// Shows assembly Major.Minor and the process bitness, e.g. "v<major>.<minor>/64" in a
			// 64-bit process.
			this.Text = "FenvaLix Engineering Driver Test v" + 
				this.GetType().Assembly.GetName().Version.Major + "." +
				this.GetType().Assembly.GetName().Version.Minor + "/" +
				(8 * IntPtr.Size).ToString() +
				" - Driver Testing Utility";

			if(filename != string.Empty)
			{
				this.Text += " - " + Path.GetFileName(filename);
			}

			// An empty name also clears the stored config path. GetLogFilename and the Open and
			// Save dialogs then fall back to the startup folder.
			archivoConfiguracion = filename;
		}

		/// <summary>
		/// Each call adds one more subscription, so calls must alternate with RemoveEvents. Two
		/// AddEvents in a row would make every edit run its handler twice.
		/// </summary>
		private void AddEvents()
		{
			this.cbDriverName.SelectedIndexChanged += new System.EventHandler(this.cbDriverName_SelectedIndexChanged);
			this.cbDriverName.TextChanged += new System.EventHandler(this.cbDriverName_TextChanged);
			this.tbNumPoints.TextChanged += new System.EventHandler(this.tbNumPoints_TextChanged);
		}

		/// <summary>
		/// Removal works with fresh delegates because delegates with the same target and method
		/// compare equal. Removing a handler that is not attached does nothing.
		/// </summary>
		private void RemoveEvents()
		{
			this.cbDriverName.SelectedIndexChanged -= new System.EventHandler(this.cbDriverName_SelectedIndexChanged);
			this.cbDriverName.TextChanged -= new System.EventHandler(this.cbDriverName_TextChanged);
			this.tbNumPoints.TextChanged -= new System.EventHandler(this.tbNumPoints_TextChanged);
		}

		/// <summary>
		/// Parses the name, type, count and the ten quoted parameters in the given string, using
		/// defaultmethod as the fallback method, and returns whether parsing succeeded.
		/// </summary>
		private bool ParseDriverProperties(string masterdriverstring, CommandParameters.NetTalkMethod defaultmethod)
		{
			// Callers read the parsed results from
			// nettalkController.nettalkParameters.commandparameters.
			return nettalkController.ParseDriverProperties(masterdriverstring, defaultmethod);
		}

		/// <summary>
		/// Fills the form from masterdriverstring after a file load. Setting cbDriverName.Text and
		/// tbNumPoints.Text here would raise the change handlers, so callers detach them first.
		/// Returns true only if the string parsed and the driver file for this bitness exists.
		/// </summary>
		private bool InitializeDriverProperties()
		{
			// ReadAnalog is the fallback method when the string does not name one. The fields
			// below are filled even if parsing fails, so the form shows whatever was recovered.
			bool parsed = ParseDriverProperties(masterdriverstring, CommandParameters.NetTalkMethod.ReadAnalog);

			cbDriverName.Text = nettalkController.nettalkParameters.commandparameters.drivername;

			// Maps the parsed method back to the combo order set in the constructor; an unknown
			// method shows as Read Numeric Values.
			switch(nettalkController.nettalkParameters.commandparameters.drivermethod)
			{
				case CommandParameters.NetTalkMethod.ReadAnalog:
					cbDriverDataType.SelectedIndex = 0;
					break;
				case CommandParameters.NetTalkMethod.ReadBinary:
					cbDriverDataType.SelectedIndex = 1;
					break;
				case CommandParameters.NetTalkMethod.WriteAnalog:
					cbDriverDataType.SelectedIndex = 2;
					break;
				case CommandParameters.NetTalkMethod.WriteBinary:
					cbDriverDataType.SelectedIndex = 3;
					break;
				default:
					cbDriverDataType.SelectedIndex = 0;
					break;
			}

			tbNumPoints.Text = nettalkController.nettalkParameters.commandparameters.drivernumpoints.ToString();

			tbDriverP0.Text = nettalkController.nettalkParameters.commandparameters.driverp0;
			tbDriverP1.Text = nettalkController.nettalkParameters.commandparameters.driverp1;
			tbDriverP2.Text = nettalkController.nettalkParameters.commandparameters.driverp2;
			tbDriverP3.Text = nettalkController.nettalkParameters.commandparameters.driverp3;
			tbDriverP4.Text = nettalkController.nettalkParameters.commandparameters.driverp4;
			tbDriverP5.Text = nettalkController.nettalkParameters.commandparameters.driverp5;
			tbDriverP6.Text = nettalkController.nettalkParameters.commandparameters.driverp6;
			tbDriverP7.Text = nettalkController.nettalkParameters.commandparameters.driverp7;
			tbDriverP8.Text = nettalkController.nettalkParameters.commandparameters.driverp8;
			tbDriverP9.Text = nettalkController.nettalkParameters.commandparameters.driverp9;

			// Runs only after all fields are set, because it rebuilds the command string from the
			// text boxes. Placed earlier, it would read the previous file's P0..P9.
			RecreateDataGridView();

			if(!parsed)
			{
				return false;
			}

			// Driver information is loaded only when parsing succeeded; otherwise the method
			// returns false without touching the driver labels.
			return CargarDriver(cbDriverName.Text.Trim());
		}

		private string GetMasterDriverString()
		{
			// Produces name,type,count,"p0",...,"p9", e.g. ABC,AI,10,"1","",... P0..P5 are
			// trimmed, while P6..P9 are written exactly as typed. The result is also stored in
			// masterdriverstring.
			return this.masterdriverstring =
				cbDriverName.Text + "," +
				GetDataTypeString() + "," +
				tbNumPoints.Text.Trim() + "," +
				"\"" + tbDriverP0.Text.Trim() + "\"," +
				"\"" + tbDriverP1.Text.Trim() + "\"," +
				"\"" + tbDriverP2.Text.Trim() + "\"," +
				"\"" + tbDriverP3.Text.Trim() + "\"," +
				"\"" + tbDriverP4.Text.Trim() + "\"," +
				"\"" + tbDriverP5.Text.Trim() + "\"," +
				"\"" + tbDriverP6.Text + "\"," +
				"\"" + tbDriverP7.Text + "\"," +
				"\"" + tbDriverP8.Text + "\"," +
				"\"" + tbDriverP9.Text + "\"";
		}

		/// <summary>
		/// Indices follow the item order added in the constructor. Any other index, including -1
		/// with nothing selected, falls back to "AI".
		/// </summary>
		private string GetDataTypeString()
		{
			switch(cbDriverDataType.SelectedIndex)
			{
				case 0:
					return "AI";
				case 1:
					return "DI";
				case 2:
					return "AO";
				case 3:
					return "DO";
				default:
					return "AI";
			}
		}

		/// <summary>
		/// Runs after every edit of the driver name or point count. The &amp;&amp; short-circuits,
		/// so CargarDriver is not called when parsing fails; the callers have already refreshed the
		/// labels by then.
		/// </summary>
		private void ValidateMasterDriverString()
		{
			// Test and the check boxes are enabled only if the string parses and the .tlk file for
			// this bitness exists. The current drivermethod is passed as the fallback method.
			btnTest.Enabled = ParseDriverProperties(GetMasterDriverString(), nettalkController.nettalkParameters.commandparameters.drivermethod) && CargarDriver(cbDriverName.Text.Trim());

			chkSilent.Enabled = btnTest.Enabled;
			chkLog.Enabled = btnTest.Enabled;
			chkPoll.Enabled = btnTest.Enabled;
		}

		/// <summary>
		/// Both this handler and the text handler refresh the driver labels for the typed name
		/// before validating, so the labels follow the text even when the command string does not
		/// parse.
		/// </summary>
		private void cbDriverName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CargarDriver(cbDriverName.Text.Trim());
			
			ValidateMasterDriverString();
		}

		private void cbDriverName_TextChanged(object sender, System.EventArgs e)
		{
			CargarDriver(cbDriverName.Text.Trim());
			
			ValidateMasterDriverString();
		}

		private void tbNumPoints_TextChanged(object sender, System.EventArgs e)
		{
			// Every keystroke in the count box rebuilds the grid, discarding any values already
			// entered.
			RecreateDataGridView();

			ValidateMasterDriverString();
		}

		private void RecreateDataGridView()
		{
			try
			{
				// Parsing refreshes drivernumpoints, which sets the row count. An exception
				// anywhere is swallowed and leaves the grid as far as it got.
				ParseDriverProperties(GetMasterDriverString(), nettalkController.nettalkParameters.commandparameters.drivermethod);

				pointMap.Clear();
				// Point numbers follow list position, because the count before each Add is the new
				// index. A count of 3 gives points 0, 1 and 2, each with value -1 and empty text,
				// and a count of 0 leaves the grid empty.
				for(ushort i = 0; i < nettalkController.nettalkParameters.commandparameters.drivernumpoints; i++)
				{
					pointMap.Add(new NetTalkPoint(
						(ushort)(pointMap.Count),
						-1,
						string.Empty));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears values in place without rebuilding the grid. If drivernumpoints exceeds the
		/// number of rows, the indexer throws at the first missing row and the rows already cleared
		/// stay cleared.
		/// </summary>
		private void btnClearTable_Click(object sender, System.EventArgs e)
		{
			try
			{
				for(ushort i = 0; i < nettalkController.nettalkParameters.commandparameters.drivernumpoints; i++)
				{
					pointMap[i].Value = -1;
					pointMap[i].Text = string.Empty;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies every row, with the header text, to the clipboard and then clears the selection.
		/// An empty grid is left alone.
		/// </summary>
		private void btnCopyTable_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(DataGridView1.RowCount > 0)
				{
					DataGridView1.MultiSelect = true;
					DataGridView1.SelectAll();
					// Lets the grid process the selection before its contents are read.
					Application.DoEvents();
					DataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
					DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
					// GetClipboardContent reads only the selected cells, so SelectAll above must
					// run before it.
					DataObject dataObject = DataGridView1.GetClipboardContent();
					// Passing true keeps the data on the clipboard after the application exits.
					System.Windows.Forms.Clipboard.SetDataObject(dataObject, true);
					DataGridView1.ClearSelection();
					Application.DoEvents();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Deletes the same file Communicate logs to, worked out from the current configuration
		/// path, after a Yes/No prompt. Errors such as a file held open are ignored.
		/// </summary>
		private void btnClearLog_Click(object sender, System.EventArgs e)
		{
			try
			{
				string filename = GetLogFilename();

				// The prompt appears only when the log file exists.
				if(!string.IsNullOrEmpty(filename) && File.Exists(filename))
				{
					DialogResult dr = MessageBox.Show("Delete file " + filename + "?", "Clear Log", MessageBoxButtons.YesNo);

					if(dr == DialogResult.Yes)
					{
						File.Delete(filename);
					}
				}
			}
			catch
			{
			}
		}

		private void chkSilent_CheckedChanged(object sender, System.EventArgs e)
		{
			// MinimizeDoEventsCalls is also set by chkPoll_CheckedChanged; whichever box changed
			// last decides its value.
			nettalkController.nettalk.SilentMode = chkSilent.Checked;
			nettalkController.nettalk.MinimizeDoEventsCalls = chkSilent.Checked;
		}

		/// <summary>
		/// Runs one exchange with the current form settings and unloads the driver afterwards, so
		/// the next test loads it again.
		/// </summary>
		private void btnTest_Click(object sender, System.EventArgs e)
		{
			// The button stays disabled for the whole call and is re-enabled below even after an
			// exception.
			btnTest.Enabled = false;
			
			try
			{
				if(ParseDriverProperties(GetMasterDriverString(), nettalkController.nettalkParameters.commandparameters.drivermethod))
				{
					// The scroll position is saved before the points are refreshed and restored
					// afterwards. A position of -1, such as with no rows, makes the restore throw,
					// and that is ignored.
					GuardarVistaTabla();

					// A single test disconnects when done (true), unlike polling, which keeps the
					// connection open.
					Communicate(GetPanelMode(), true, false);

					RecuperarVistaTabla();

					// Reached only when parsing succeeded; a parse error shows its message without
					// unloading.
					nettalkController.nettalk.UnloadDriver();
				}
				else
				{
					MessageBox.Show("Error parsing driver parameters.");
				}
			}
			catch(Exception ex)
			{
                MessageBox.Show("Error in driver test: " + ex.Message);
			}
			
			btnTest.Enabled = true;
		}

		/// <summary>
		/// Saves the grid's scroll offsets; any exception is ignored and leaves the previous
		/// values.
		/// </summary>
		private void GuardarVistaTabla()
		{
			try
			{
				rowIndex = DataGridView1.FirstDisplayedScrollingRowIndex;
				columnIndex = DataGridView1.FirstDisplayedScrollingColumnIndex;
			}
			catch
			{
			}
		}

		private void RecuperarVistaTabla()
		{
			try
			{
				DataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
				DataGridView1.FirstDisplayedScrollingColumnIndex = columnIndex;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Maps the combo index to a panel mode in the order the items were added. An index of -1,
		/// with nothing selected, yields Hexadecimal.
		/// </summary>
		private NetTalk.PanelModes GetPanelMode()
		{
			switch(cbPanelMode.SelectedIndex)
			{
				case 0:
					return NetTalk.PanelModes.Hexadecimal;
				case 1:
					return NetTalk.PanelModes.ASCII;
				case 2:
					return NetTalk.PanelModes.Decimal;
				default:
					return NetTalk.PanelModes.Hexadecimal;
			}
		}

		/// <summary>
		/// Runs one driver exchange and returns true only when CallNetTalk reports CommandOK.
		/// disconnect is passed through to CallNetTalk: btnTest_Click passes true and timer1_Tick
		/// passes false. Driver errors and exceptions are shown in a message box.
		/// </summary>
		private bool Communicate(NetTalk.PanelModes panelmode, bool disconnect, bool silentmode)
		{
			try
			{
				// The log path is worked out on every call so it follows the configuration file
				// currently loaded.
				if(chkLog.Checked)
				{
					nettalkController.nettalk.LogPanel = true;
					nettalkController.nettalk.LogPanelFilename = GetLogFilename();
				}
				else
				{
					nettalkController.nettalk.LogPanel = false;
					nettalkController.nettalk.LogPanelFilename = string.Empty;
				}

				// For write methods, the grid is pushed into the driver before the call. For read
				// methods, results are copied back only when the result code is 0.
				if(nettalkController.nettalkParameters.commandparameters.drivermethod == CommandParameters.NetTalkMethod.WriteAnalog ||
					nettalkController.nettalkParameters.commandparameters.drivermethod == CommandParameters.NetTalkMethod.WriteBinary)
				{
					// Points are written by index from 0 to drivernumpoints - 1, so the grid must
					// have that many rows. A shorter grid throws, and the exception is reported as
					// an internal error.
					for(ushort i = 0; i < nettalkController.nettalkParameters.commandparameters.drivernumpoints; i++)
					{
						nettalkController.nettalk.SetPointValue(i, pointMap[i].Value);
						nettalkController.nettalk.SetPointText(i, pointMap[i].Text);
					}
				}

				CommandParameters.NetTalkErrorCode result = nettalkController.CallNetTalk(panelmode, disconnect);

				if(result == CommandParameters.NetTalkErrorCode.CommandOK)
				{
					if(
						nettalkController.nettalkParameters.commandparameters.drivermethod == CommandParameters.NetTalkMethod.ReadAnalog ||
						nettalkController.nettalkParameters.commandparameters.drivermethod == CommandParameters.NetTalkMethod.ReadBinary)
					{
						for(ushort i = 0; i < nettalkController.nettalkParameters.commandparameters.drivernumpoints; i++)
						{
							pointMap[i].Value = nettalkController.nettalk.GetPointValue(i);
							pointMap[i].Text = nettalkController.nettalk.GetPointText(i);
						}
					}

					return true;
				}
				else
				{
					// A failed read resets the grid to -1 and empty text so stale values are not
					// shown as current.
					if(nettalkController.nettalkParameters.commandparameters.drivermethod == CommandParameters.NetTalkMethod.ReadAnalog ||
						nettalkController.nettalkParameters.commandparameters.drivermethod == CommandParameters.NetTalkMethod.ReadBinary)
					{
						for(ushort i = 0; i < nettalkController.nettalkParameters.commandparameters.drivernumpoints; i++)
						{
							pointMap[i].Value = -1;
							pointMap[i].Text = string.Empty;
						}
					}

                    // GetDriverStatus supplies the text describing the failed call.
                    MessageBox.Show("Driver Error: " + nettalkController.GetDriverStatus());
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Internal Error: " + ex.Message);
			}

			// Reached on any driver error or exception. A false result is what stops polling in
			// timer1_Tick.
			return false;
		}

		/// <summary>
		/// With a config "C:\t\abc.xml" this gives "C:\t\abc.xml.TxRx.txt". With no config it gives
		/// "&lt;startup&gt;\DriverTest.TxRx.txt". Any exception yields an empty string.
		/// </summary>
		private string GetLogFilename()
		{
			try
			{
				if(this.archivoConfiguracion != string.Empty)
				{
					string fullPath = Path.GetDirectoryName(archivoConfiguracion);

					// GetDirectoryName returns empty for a bare file name, so the log then goes to
					// the startup folder.
					if(fullPath == string.Empty)
					{
						fullPath = Application.StartupPath;
					}

					return fullPath + @"\" + Path.GetFileName(archivoConfiguracion) + ".TxRx.txt";
				}
				else
				{
					return Application.StartupPath + @"\DriverTest.TxRx.txt";
				}
			}
			catch
			{
			}

			return string.Empty;
		}

		/// <summary>
		/// Checking the box starts polling, while unchecking only lowers SleepMilliseconds; the
		/// timer sees the cleared box on its next tick and does the cleanup. While polling, the
		/// menu image and elapsed-time bar are off and MinimizeDoEventsCalls is on.
		/// </summary>
		private void chkPoll_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				nettalkController.nettalk.SetMenuImage = !chkPoll.Checked;
				nettalkController.nettalk.ShowElapsedTimeBar = !chkPoll.Checked;
				nettalkController.nettalk.MinimizeDoEventsCalls = chkPoll.Checked;

				if(chkPoll.Checked)
				{
					nettalkController.nettalk.SleepMilliseconds = 50;

					if(ParseDriverProperties(GetMasterDriverString(), nettalkController.nettalkParameters.commandparameters.drivermethod))
					{
						// The panel mode is stored on the nettalk object once, here. Each tick
						// passes nettalk.PanelMode, so changing the combo during polling has no
						// effect until polling starts again.
						nettalkController.nettalk.PanelMode = GetPanelMode();
						// Settings, the driver tab, Open and Test stay disabled while the timer
						// runs; timer1_Tick re-enables them when polling ends.
						this.tableLayoutPanel2.Enabled = false;
						this.tabPage2.Enabled = false;
						this.btnOpen.Enabled = false;
						this.btnTest.Enabled = false;
						// The busy flag is cleared before the timer starts so the first tick is
						// not skipped.
						timerBusy = false;
						timer1.Enabled = true;
					}
					else
					{
						MessageBox.Show("Error parsing driver parameters.");
					}
				}
				else
				{
					nettalkController.nettalk.SleepMilliseconds = 10;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error in automatic poll: " + ex.Message);
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Guards against a tick that arrives while Communicate is still running, for example
			// through message pumping inside the driver call. Such a tick returns at once.
			if(timerBusy)
			{
				return;
			}

			timerBusy = true;

			// Polling stops either when the box is unchecked or on the first failed exchange.
			// Passing false for disconnect keeps the link open between ticks.
			if(!chkPoll.Checked || !Communicate(nettalkController.nettalk.PanelMode, false, true))
			{
				timer1.Enabled = false;
			}

			// Runs only on the tick that stopped the timer: it disconnects, unloads the driver and
			// re-enables the controls.
			if(!timer1.Enabled)
			{
				nettalkController.DisconnectNetTalk();
				nettalkController.nettalk.UnloadDriver();
				this.tableLayoutPanel2.Enabled = true;
				this.tabPage2.Enabled = true;
				this.btnOpen.Enabled = true;
				this.btnTest.Enabled = true;
				// This raises chkPoll_CheckedChanged, which sets SleepMilliseconds back to 10 and
				// restores the menu image and elapsed-time bar. When the user unchecks, that
				// handler runs first and this cleanup follows on the next tick.
				chkPoll.Checked = false;
			}

			timerBusy = false;
		}

		/// <summary>
		/// Process.Start hands the path to the shell, which opens the PDF with its associated
		/// program. The button is enabled only when GetPdfName finds a file.
		/// </summary>
		private void btnOpenPDF_Click(object sender, System.EventArgs e)
		{
			try
			{
				Process.Start(Application.StartupPath + @"\" + GetPdfName());
			}
			catch
			{
			}
		}

		/// <summary>
		/// Tries the ".Commands", ".English", ".Comandos" and ".Castellano" suffixes in that order in
		/// the startup folder, where btnOpenPDF_Click opens it; an empty string means none was found.
		/// </summary>
		private string GetPdfName()
		{
			try
			{
				// Stripping twice reduces "ABC.64.tlk" to "ABC" and leaves a plain "ABC"
				// unchanged.
				string name = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(cbDriverName.Text.Trim()));

				string filename = name + ".Commands.pdf";

				if(File.Exists(Path.Combine(Application.StartupPath, filename)))
				{
					return filename;
				}

				filename = name + ".English.pdf";

				if(File.Exists(Path.Combine(Application.StartupPath, filename)))
				{
					return filename;
				}

				filename = name + ".Comandos.pdf";

				if(File.Exists(Path.Combine(Application.StartupPath, filename)))
				{
					return filename;
				}

				filename = name + ".Castellano.pdf";

				if(File.Exists(Path.Combine(Application.StartupPath, filename)))
				{
					return filename;
				}
			}
			catch
			{
			}

			return string.Empty;
		}

		/// <summary>
		/// Opens a configuration file. The dialog starts in the current file's folder, or in the
		/// startup folder when no file is loaded.
		/// </summary>
		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			if(this.archivoConfiguracion != string.Empty)

			{
				// Path.GetDirectoryName gives an empty string for a bare file name, and the check
				// below then supplies the startup folder.
				openFileDialog1.InitialDirectory = Path.GetDirectoryName(archivoConfiguracion);
			}

			// A new dialog's InitialDirectory is empty, so the startup folder is used unless a
			// config path supplied one.
			if(openFileDialog1.InitialDirectory == string.Empty)
			{
				openFileDialog1.InitialDirectory = Application.StartupPath ;
			}

			openFileDialog1.RestoreDirectory = false;
			openFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
			
			if(openFileDialog1.ShowDialog()==DialogResult.OK )
			{
				RemoveEvents();
				loadXmlConfigurationFile(openFileDialog1.FileName);
				AddEvents();
				SetCaption(openFileDialog1.FileName);
				// The panel is cleared after every confirmed dialog, whether or not the file
				// loaded.
				nettalkController.nettalk.ClearPanel();
			}
		}
		
		/// <summary>
		/// Reads a configuration written by btnSave_Click. The first connection_parameters element
		/// under the root supplies the connection settings, then its children set the driver
		/// string, panel mode, and point values and texts in document order. Errors are reported in
		/// a message box.
		/// </summary>
		private void loadXmlConfigurationFile(string filename)
		{
			Stream myStream = null;
			
			try
			{
				// File.OpenRead throws rather than returning null, so a missing or locked file
				// lands in the catch below.
				if((myStream = File.OpenRead(filename)) != null)
				{
					// The using block closes the stream on the early return, on the normal path
					// and on exceptions.
					using (myStream)
					{
						XmlDocument doc = new XmlDocument();
						// With no resolver, loading never fetches external DTDs or entities.
						doc.XmlResolver = null;
						doc.Load(myStream);
						
						// Index 1 is the root element because btnSave writes an XML declaration
						// first. A file without a declaration has no second node, and a
						// non-element child such as a comment fails the XmlElement cast; both land
						// in the catch below.
						foreach(XmlElement xmlnodecommand_set in doc.ChildNodes[1].ChildNodes)
						{
							if(xmlnodecommand_set.Name == "connection_parameters")
							{
								this.nettalkServer.LoadNetTalkServerConfig(xmlnodecommand_set);
								
								if(this.nettalkServer.nettalkController.nettalkParameters.connectionparameters.tcpipmode)
								{
									this.netTalkPropertiesPanel.SetTcpIpMode();
								}
								else
								{
									this.netTalkPropertiesPanel.SetSerialMode();
								}

								// Cleared so a file without command_parameters does not keep the
								// previous driver string.
								this.masterdriverstring = string.Empty;
								
								foreach(XmlElement xmlnodeconnection_settings in xmlnodecommand_set.ChildNodes)
								{
									switch(xmlnodeconnection_settings.Name)
									{
										case "command_parameters":
											// GetAttribute returns an empty string when the
											// attribute is missing, so a file without masterdriver
											// passes an empty string to
											// InitializeDriverProperties.
											this.masterdriverstring = xmlnodeconnection_settings.GetAttribute("masterdriver");
											// InitializeDriverProperties rebuilds the grid and
											// resets every point to -1 and empty text.
											// point_values and point_texts therefore only survive
											// if they come after command_parameters in the file.
											this.btnTest.Enabled = InitializeDriverProperties();
											chkSilent.Enabled = btnTest.Enabled;
											chkLog.Enabled = btnTest.Enabled;
											chkPoll.Enabled = btnTest.Enabled;
											break;
										
										case "nettalk_properties":
											try
											{
												// The parsed enum is cast straight to a combo index,
												// so the numeric enum values must match the item
												// order added in the constructor (Hexadecimal,
												// ASCII, Decimal). A missing or unknown name leaves
												// the selection unchanged.
												cbPanelMode.SelectedIndex = (int)Enum.Parse(typeof(NetTalk.PanelModes), xmlnodeconnection_settings.GetAttribute("panelmode"));
											}
											catch
											{
											}
											break;
										
										case "point_values":
											// A missing attribute gives an empty string, which
											// LoadPointValues ignores.
											LoadPointValues(xmlnodeconnection_settings.GetAttribute("values"));
											break;

										case "point_texts":
											LoadPointTexts(xmlnodeconnection_settings.GetAttribute("texts"));
											break;

									}

								}

								// Only the first connection_parameters element is used; reaching
								// the message below means none was found.
								return;

							}

						}

						MessageBox.Show("Error: Couldn't find a valid driver configuration in this file.");
					}

				}

			}
			catch(Exception ex)
			{
				MessageBox.Show("Error: Could not read xml file from disk. Original error: " + ex.Message);
			}

		}

		/// <summary>
		/// Values are taken in order from the CSV list. double.Parse uses the current culture, and
		/// the first bad entry or an index past the grid stops the loop with earlier points already
		/// set.
		/// </summary>
		private void LoadPointValues(string values)
		{
			try
			{
				if(values.Length > 0)
				{
					// Entries are matched to points by position: entry 0 goes to point 0, entry 1
					// to point 1, and so on.
					ArrayList valores = nettalkController.CSVParser(values);
					
					for(int i=0; i < valores.Count; i++)
					{
						pointMap[i].Value = double.Parse(valores[i].ToString());
					}
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Texts are assigned by position, as in LoadPointValues. An entry past the last row throws
		/// and stops the loop, and earlier points keep their new texts.
		/// </summary>
		private void LoadPointTexts(string texts)
		{
			try
			{
				if(texts.Length > 0)
				{
					ArrayList valores = nettalkController.CSVParser(texts);
					
					for(int i=0; i < valores.Count; i++)
					{
						pointMap[i].Text = valores[i].ToString();
					}
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Writes an XML declaration, a drivertest root and the server's connection element, which
		/// is built from the current driver string and pointMap.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				Stream myStream;
				
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				
				if(this.archivoConfiguracion != string.Empty) 
				{
					saveFileDialog1.InitialDirectory = Path.GetDirectoryName(archivoConfiguracion);
					saveFileDialog1.FileName = Path.GetFileName(archivoConfiguracion);
				}

				// The startup folder is used for a new file, or when the stored path has no folder
				// part.
				if(archivoConfiguracion == string.Empty || saveFileDialog1.InitialDirectory == string.Empty)
				{
					saveFileDialog1.InitialDirectory = Application.StartupPath;

					if(!string.IsNullOrEmpty(cbDriverName.Text))
					{
						// A new file defaults to the driver name plus "_".
						saveFileDialog1.FileName = cbDriverName.Text.ToUpper() + "_";
					}
				}

				saveFileDialog1.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
				saveFileDialog1.FilterIndex = 1;
				saveFileDialog1.RestoreDirectory = false;

				if(saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// OpenFile creates the chosen file or overwrites it.
					if((myStream = saveFileDialog1.OpenFile()) != null)
					{
						XmlDocument xmlprojectdoc = new XmlDocument();
						// The declaration is written first so the root sits at ChildNodes[1],
						// where loadXmlConfigurationFile expects it.
						XmlNode nodo = xmlprojectdoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
						xmlprojectdoc.AppendChild(nodo);
						XmlElement xmlnodecommand_set = xmlprojectdoc.CreateElement("drivertest");
						xmlprojectdoc.AppendChild(xmlnodecommand_set);
						// PanelMode is copied from the combo just before the server builds its
						// element, so the file records the mode currently shown.
						nettalkController.nettalk.PanelMode = GetPanelMode();
						// GetMasterDriverString also refreshes masterdriverstring from the form.
						System.Xml.XmlElement connection_settings = this.nettalkServer.SaveNetTalkServerConfig(xmlprojectdoc, this.GetMasterDriverString(), pointMap);
						xmlprojectdoc.ChildNodes[1].AppendChild(connection_settings);
						xmlprojectdoc.Save(myStream);
						myStream.Close();
						// Stores the new path, so later dialogs and the log file follow the saved
						// file.
						SetCaption(saveFileDialog1.FileName);
					}
				}

			}
			catch(Exception ex)
			{
				MessageBox.Show("Error: Could not save xml file to disk. Error: " + ex.Message);
			}
		}

    /// <summary>
    /// Shows the description, developer, version and license type of the named driver and returns
    /// true when its .tlk file exists; otherwise it resets the labels and returns false. The name
    /// reaches the driver calls exactly as passed, and every caller trims it first.
    /// </summary>
    public bool CargarDriver(string drivername)
    {
        try
        {
            // The PDF button is refreshed before any check on the name, so it reflects the current
            // text even when the driver is not found.
            btnOpenPDF.Enabled = GetPdfName() != string.Empty;

            if(drivername.Length >= 2)
			{
				// Same naming rule as the driver list: "ABC" or "ABC.64" both resolve to
				// "<startup>\ABC.64.tlk" in a 64-bit process. This returns true only when that
				// file exists; names under 2 characters never match.
				string tlkfilename = Application.StartupPath + @"\" + Path.GetFileNameWithoutExtension(drivername) + "." + (8 * IntPtr.Size).ToString() + ".tlk";
                if(File.Exists(tlkfilename))
				{
					labelDescripcion.Enabled = true;
					labelDeveloper.Enabled = true;
					labelVersion.Enabled = true;
					labelLicenseType.Enabled = true;
                    lbDescripcion.Enabled = true;
                    lbDeveloper.Enabled = true;
                    lbVersion.Enabled = true;
                    lbLicenseType.Enabled = true;
                    lbDescripcion.Text = this.nettalkController.nettalk.GetDriverDescription(drivername);
                    lbDeveloper.Text = this.nettalkController.nettalk.GetDriverDeveloper(drivername);
                    lbVersion.Text = this.nettalkController.nettalk.GetDriverVersion(drivername);
                    lbLicenseType.Text = this.nettalkController.nettalk.GetDriverLicenseType(drivername);
                    return true; 
				}
			}
			
			// No file matched this name, so the labels return to n/a.
			LimpiarDriver();
        }
        catch(Exception ex)
        {
        	LimpiarDriver();
        	MessageBox.Show("Error loading driver information: " + ex.Message);
        }

		return false;
    }

    /// <summary>
    /// Resets the driver information labels to disabled "n/a", the state used whenever no driver
    /// file matches.
    /// </summary>
    public void LimpiarDriver()
	{

		lbDescripcion.Text = string.Empty;
		lbDeveloper.Text = string.Empty;
		lbVersion.Text = string.Empty;
		lbLicenseType.Text = string.Empty;

		labelDescripcion.Enabled = false;
        labelDeveloper.Enabled = false;
        labelVersion.Enabled = false;
        labelLicenseType.Enabled = false;
		lbDescripcion.Enabled = false;
        lbDeveloper.Enabled = false;
        lbVersion.Enabled = false;
        lbLicenseType.Enabled = false;

		lbDescripcion.Text = "n/a";
        lbDeveloper.Text = "n/a";
		lbVersion.Text = "n/a";
		lbLicenseType.Text = "n/a";

	}

	/// <summary>
	/// Only the designer components are released here; the nettalk object is disposed in
	/// DriverTest_FormClosing.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverTest));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnOpenPDF = new System.Windows.Forms.Button();
			this.cbDriverDataType = new System.Windows.Forms.ComboBox();
			this.labelDataType = new System.Windows.Forms.Label();
			this.tbNumPoints = new System.Windows.Forms.TextBox();
			this.labelNumPoints = new System.Windows.Forms.Label();
			this.tbDriverP9 = new System.Windows.Forms.TextBox();
			this.lbDriverP9 = new System.Windows.Forms.Label();
			this.tbDriverP8 = new System.Windows.Forms.TextBox();
			this.lbDriverP8 = new System.Windows.Forms.Label();
			this.tbDriverP7 = new System.Windows.Forms.TextBox();
			this.lbDriverP7 = new System.Windows.Forms.Label();
			this.tbDriverP6 = new System.Windows.Forms.TextBox();
			this.lbDriverP6 = new System.Windows.Forms.Label();
			this.tbDriverP5 = new System.Windows.Forms.TextBox();
			this.lbDriverP5 = new System.Windows.Forms.Label();
			this.tbDriverP4 = new System.Windows.Forms.TextBox();
			this.lbDriverP4 = new System.Windows.Forms.Label();
			this.tbDriverP3 = new System.Windows.Forms.TextBox();
			this.lbDriverP3 = new System.Windows.Forms.Label();
			this.tbDriverP2 = new System.Windows.Forms.TextBox();
			this.lbDriverP2 = new System.Windows.Forms.Label();
			this.tbDriverP1 = new System.Windows.Forms.TextBox();
			this.lbDriverP1 = new System.Windows.Forms.Label();
			this.tbDriverP0 = new System.Windows.Forms.TextBox();
			this.labelDriverP0 = new System.Windows.Forms.Label();
			this.lbLicenseType = new System.Windows.Forms.Label();
			this.labelLicenseType = new System.Windows.Forms.Label();
			this.cbDriverName = new System.Windows.Forms.ComboBox();
			this.lbDeveloper = new System.Windows.Forms.Label();
			this.labelDeveloper = new System.Windows.Forms.Label();
			this.lbVersion = new System.Windows.Forms.Label();
			this.lbDescripcion = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelDescripcion = new System.Windows.Forms.Label();
			this.labelDriverName = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnTest = new System.Windows.Forms.Button();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Values = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Texts = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.chkPoll = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.chkLog = new System.Windows.Forms.CheckBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.cbPanelMode = new System.Windows.Forms.ComboBox();
			this.btnClearTable = new System.Windows.Forms.Button();
			this.btnCopyTable = new System.Windows.Forms.Button();
			this.chkSilent = new System.Windows.Forms.CheckBox();
			this.btnClearLog = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(0, 1);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(333, 537);
			this.tabControl1.TabIndex = 2;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.btnOpenPDF);
			this.tabPage2.Controls.Add(this.cbDriverDataType);
			this.tabPage2.Controls.Add(this.labelDataType);
			this.tabPage2.Controls.Add(this.tbNumPoints);
			this.tabPage2.Controls.Add(this.labelNumPoints);
			this.tabPage2.Controls.Add(this.tbDriverP9);
			this.tabPage2.Controls.Add(this.lbDriverP9);
			this.tabPage2.Controls.Add(this.tbDriverP8);
			this.tabPage2.Controls.Add(this.lbDriverP8);
			this.tabPage2.Controls.Add(this.tbDriverP7);
			this.tabPage2.Controls.Add(this.lbDriverP7);
			this.tabPage2.Controls.Add(this.tbDriverP6);
			this.tabPage2.Controls.Add(this.lbDriverP6);
			this.tabPage2.Controls.Add(this.tbDriverP5);
			this.tabPage2.Controls.Add(this.lbDriverP5);
			this.tabPage2.Controls.Add(this.tbDriverP4);
			this.tabPage2.Controls.Add(this.lbDriverP4);
			this.tabPage2.Controls.Add(this.tbDriverP3);
			this.tabPage2.Controls.Add(this.lbDriverP3);
			this.tabPage2.Controls.Add(this.tbDriverP2);
			this.tabPage2.Controls.Add(this.lbDriverP2);
			this.tabPage2.Controls.Add(this.tbDriverP1);
			this.tabPage2.Controls.Add(this.lbDriverP1);
			this.tabPage2.Controls.Add(this.tbDriverP0);
			this.tabPage2.Controls.Add(this.labelDriverP0);
			this.tabPage2.Controls.Add(this.lbLicenseType);
			this.tabPage2.Controls.Add(this.labelLicenseType);
			this.tabPage2.Controls.Add(this.cbDriverName);
			this.tabPage2.Controls.Add(this.lbDeveloper);
			this.tabPage2.Controls.Add(this.labelDeveloper);
			this.tabPage2.Controls.Add(this.lbVersion);
			this.tabPage2.Controls.Add(this.lbDescripcion);
			this.tabPage2.Controls.Add(this.labelVersion);
			this.tabPage2.Controls.Add(this.labelDescripcion);
			this.tabPage2.Controls.Add(this.labelDriverName);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(325, 511);
			this.tabPage2.TabIndex = 0;
			this.tabPage2.Text = "Driver Parameters";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// btnOpenPDF
			// 
			this.btnOpenPDF.Enabled = false;
			this.btnOpenPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOpenPDF.Location = new System.Drawing.Point(235, 12);
			this.btnOpenPDF.Name = "btnOpenPDF";
			this.btnOpenPDF.Size = new System.Drawing.Size(77, 26);
			this.btnOpenPDF.TabIndex = 56;
			this.btnOpenPDF.Text = "Open PDF";
			this.btnOpenPDF.UseVisualStyleBackColor = true;
			this.btnOpenPDF.Click += new System.EventHandler(this.btnOpenPDF_Click);
			// 
			// cbDriverDataType
			// 
			this.cbDriverDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDriverDataType.FormattingEnabled = true;
			this.cbDriverDataType.Location = new System.Drawing.Point(107, 141);
			this.cbDriverDataType.Name = "cbDriverDataType";
			this.cbDriverDataType.Size = new System.Drawing.Size(165, 21);
			this.cbDriverDataType.TabIndex = 53;
			// 
			// labelDataType
			// 
			this.labelDataType.AutoSize = true;
			this.labelDataType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDataType.Location = new System.Drawing.Point(17, 144);
			this.labelDataType.Name = "labelDataType";
			this.labelDataType.Size = new System.Drawing.Size(75, 13);
			this.labelDataType.TabIndex = 52;
			this.labelDataType.Text = "ActionType:";
			// 
			// tbNumPoints
			// 
			this.tbNumPoints.Location = new System.Drawing.Point(107, 170);
			this.tbNumPoints.Name = "tbNumPoints";
			this.tbNumPoints.Size = new System.Drawing.Size(50, 20);
			this.tbNumPoints.TabIndex = 50;
			// 
			// labelNumPoints
			// 
			this.labelNumPoints.AutoSize = true;
			this.labelNumPoints.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNumPoints.Location = new System.Drawing.Point(17, 173);
			this.labelNumPoints.Name = "labelNumPoints";
			this.labelNumPoints.Size = new System.Drawing.Size(72, 13);
			this.labelNumPoints.TabIndex = 49;
			this.labelNumPoints.Text = "NumPoints:";
			// 
			// tbDriverP9
			// 
			this.tbDriverP9.Location = new System.Drawing.Point(107, 431);
			this.tbDriverP9.Name = "tbDriverP9";
			this.tbDriverP9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbDriverP9.Size = new System.Drawing.Size(201, 20);
			this.tbDriverP9.TabIndex = 46;
			this.tbDriverP9.WordWrap = false;
			// 
			// lbDriverP9
			// 
			this.lbDriverP9.AutoSize = true;
			this.lbDriverP9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP9.Location = new System.Drawing.Point(17, 434);
			this.lbDriverP9.Name = "lbDriverP9";
			this.lbDriverP9.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP9.TabIndex = 45;
			this.lbDriverP9.Text = "DriverP9:";
			// 
			// tbDriverP8
			// 
			this.tbDriverP8.Location = new System.Drawing.Point(107, 405);
			this.tbDriverP8.Name = "tbDriverP8";
			this.tbDriverP8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbDriverP8.Size = new System.Drawing.Size(201, 20);
			this.tbDriverP8.TabIndex = 44;
			this.tbDriverP8.WordWrap = false;
			// 
			// lbDriverP8
			// 
			this.lbDriverP8.AutoSize = true;
			this.lbDriverP8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP8.Location = new System.Drawing.Point(17, 408);
			this.lbDriverP8.Name = "lbDriverP8";
			this.lbDriverP8.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP8.TabIndex = 43;
			this.lbDriverP8.Text = "DriverP8:";
			// 
			// tbDriverP7
			// 
			this.tbDriverP7.Location = new System.Drawing.Point(107, 379);
			this.tbDriverP7.Name = "tbDriverP7";
			this.tbDriverP7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbDriverP7.Size = new System.Drawing.Size(201, 20);
			this.tbDriverP7.TabIndex = 42;
			this.tbDriverP7.WordWrap = false;
			// 
			// lbDriverP7
			// 
			this.lbDriverP7.AutoSize = true;
			this.lbDriverP7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP7.Location = new System.Drawing.Point(17, 382);
			this.lbDriverP7.Name = "lbDriverP7";
			this.lbDriverP7.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP7.TabIndex = 41;
			this.lbDriverP7.Text = "DriverP7:";
			// 
			// tbDriverP6
			// 
			this.tbDriverP6.Location = new System.Drawing.Point(107, 353);
			this.tbDriverP6.Name = "tbDriverP6";
			this.tbDriverP6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbDriverP6.Size = new System.Drawing.Size(201, 20);
			this.tbDriverP6.TabIndex = 40;
			this.tbDriverP6.WordWrap = false;
			// 
			// lbDriverP6
			// 
			this.lbDriverP6.AutoSize = true;
			this.lbDriverP6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP6.Location = new System.Drawing.Point(17, 356);
			this.lbDriverP6.Name = "lbDriverP6";
			this.lbDriverP6.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP6.TabIndex = 39;
			this.lbDriverP6.Text = "DriverP6:";
			// 
			// tbDriverP5
			// 
			this.tbDriverP5.Location = new System.Drawing.Point(107, 327);
			this.tbDriverP5.Name = "tbDriverP5";
			this.tbDriverP5.Size = new System.Drawing.Size(84, 20);
			this.tbDriverP5.TabIndex = 38;
			// 
			// lbDriverP5
			// 
			this.lbDriverP5.AutoSize = true;
			this.lbDriverP5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP5.Location = new System.Drawing.Point(17, 330);
			this.lbDriverP5.Name = "lbDriverP5";
			this.lbDriverP5.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP5.TabIndex = 37;
			this.lbDriverP5.Text = "DriverP5:";
			// 
			// tbDriverP4
			// 
			this.tbDriverP4.Location = new System.Drawing.Point(107, 301);
			this.tbDriverP4.Name = "tbDriverP4";
			this.tbDriverP4.Size = new System.Drawing.Size(84, 20);
			this.tbDriverP4.TabIndex = 36;
			// 
			// lbDriverP4
			// 
			this.lbDriverP4.AutoSize = true;
			this.lbDriverP4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP4.Location = new System.Drawing.Point(17, 304);
			this.lbDriverP4.Name = "lbDriverP4";
			this.lbDriverP4.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP4.TabIndex = 35;
			this.lbDriverP4.Text = "DriverP4:";
			// 
			// tbDriverP3
			// 
			this.tbDriverP3.Location = new System.Drawing.Point(107, 275);
			this.tbDriverP3.Name = "tbDriverP3";
			this.tbDriverP3.Size = new System.Drawing.Size(84, 20);
			this.tbDriverP3.TabIndex = 34;
			// 
			// lbDriverP3
			// 
			this.lbDriverP3.AutoSize = true;
			this.lbDriverP3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP3.Location = new System.Drawing.Point(17, 278);
			this.lbDriverP3.Name = "lbDriverP3";
			this.lbDriverP3.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP3.TabIndex = 33;
			this.lbDriverP3.Text = "DriverP3:";
			// 
			// tbDriverP2
			// 
			this.tbDriverP2.Location = new System.Drawing.Point(107, 249);
			this.tbDriverP2.Name = "tbDriverP2";
			this.tbDriverP2.Size = new System.Drawing.Size(84, 20);
			this.tbDriverP2.TabIndex = 32;
			// 
			// lbDriverP2
			// 
			this.lbDriverP2.AutoSize = true;
			this.lbDriverP2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP2.Location = new System.Drawing.Point(17, 252);
			this.lbDriverP2.Name = "lbDriverP2";
			this.lbDriverP2.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP2.TabIndex = 31;
			this.lbDriverP2.Text = "DriverP2:";
			// 
			// tbDriverP1
			// 
			this.tbDriverP1.Location = new System.Drawing.Point(107, 223);
			this.tbDriverP1.Name = "tbDriverP1";
			this.tbDriverP1.Size = new System.Drawing.Size(84, 20);
			this.tbDriverP1.TabIndex = 30;
			// 
			// lbDriverP1
			// 
			this.lbDriverP1.AutoSize = true;
			this.lbDriverP1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDriverP1.Location = new System.Drawing.Point(17, 226);
			this.lbDriverP1.Name = "lbDriverP1";
			this.lbDriverP1.Size = new System.Drawing.Size(62, 13);
			this.lbDriverP1.TabIndex = 29;
			this.lbDriverP1.Text = "DriverP1:";
			// 
			// tbDriverP0
			// 
			this.tbDriverP0.Location = new System.Drawing.Point(107, 197);
			this.tbDriverP0.Name = "tbDriverP0";
			this.tbDriverP0.Size = new System.Drawing.Size(84, 20);
			this.tbDriverP0.TabIndex = 28;
			// 
			// labelDriverP0
			// 
			this.labelDriverP0.AutoSize = true;
			this.labelDriverP0.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDriverP0.Location = new System.Drawing.Point(17, 200);
			this.labelDriverP0.Name = "labelDriverP0";
			this.labelDriverP0.Size = new System.Drawing.Size(62, 13);
			this.labelDriverP0.TabIndex = 27;
			this.labelDriverP0.Text = "DriverP0:";
			// 
			// lbLicenseType
			// 
			this.lbLicenseType.AutoSize = true;
			this.lbLicenseType.Enabled = false;
			this.lbLicenseType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLicenseType.Location = new System.Drawing.Point(108, 117);
			this.lbLicenseType.Name = "lbLicenseType";
			this.lbLicenseType.Size = new System.Drawing.Size(19, 13);
			this.lbLicenseType.TabIndex = 26;
			this.lbLicenseType.Text = "   ";
			// 
			// labelLicenseType
			// 
			this.labelLicenseType.AutoSize = true;
			this.labelLicenseType.Enabled = false;
			this.labelLicenseType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelLicenseType.Location = new System.Drawing.Point(17, 117);
			this.labelLicenseType.Name = "labelLicenseType";
			this.labelLicenseType.Size = new System.Drawing.Size(86, 13);
			this.labelLicenseType.TabIndex = 25;
			this.labelLicenseType.Text = "License Type:";
			// 
			// cbDriverName
			// 
			this.cbDriverName.FormattingEnabled = true;
			this.cbDriverName.Location = new System.Drawing.Point(107, 16);
			this.cbDriverName.Name = "cbDriverName";
			this.cbDriverName.Size = new System.Drawing.Size(114, 21);
			this.cbDriverName.TabIndex = 24;
			// 
			// lbDeveloper
			// 
			this.lbDeveloper.AutoSize = true;
			this.lbDeveloper.Enabled = false;
			this.lbDeveloper.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDeveloper.Location = new System.Drawing.Point(108, 93);
			this.lbDeveloper.Name = "lbDeveloper";
			this.lbDeveloper.Size = new System.Drawing.Size(19, 13);
			this.lbDeveloper.TabIndex = 23;
			this.lbDeveloper.Text = "   ";
			// 
			// labelDeveloper
			// 
			this.labelDeveloper.AutoSize = true;
			this.labelDeveloper.Enabled = false;
			this.labelDeveloper.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDeveloper.Location = new System.Drawing.Point(17, 93);
			this.labelDeveloper.Name = "labelDeveloper";
			this.labelDeveloper.Size = new System.Drawing.Size(71, 13);
			this.labelDeveloper.TabIndex = 22;
			this.labelDeveloper.Text = "Developer:";
			// 
			// lbVersion
			// 
			this.lbVersion.AutoSize = true;
			this.lbVersion.Enabled = false;
			this.lbVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbVersion.Location = new System.Drawing.Point(108, 69);
			this.lbVersion.Name = "lbVersion";
			this.lbVersion.Size = new System.Drawing.Size(19, 13);
			this.lbVersion.TabIndex = 21;
			this.lbVersion.Text = "   ";
			// 
			// lbDescripcion
			// 
			this.lbDescripcion.Enabled = false;
			this.lbDescripcion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDescripcion.Location = new System.Drawing.Point(108, 39);
			this.lbDescripcion.Name = "lbDescripcion";
			this.lbDescripcion.Size = new System.Drawing.Size(209, 28);
			this.lbDescripcion.TabIndex = 20;
			this.lbDescripcion.Text = "   ";
			this.lbDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Enabled = false;
			this.labelVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelVersion.Location = new System.Drawing.Point(17, 69);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(55, 13);
			this.labelVersion.TabIndex = 19;
			this.labelVersion.Text = "Version:";
			// 
			// labelDescripcion
			// 
			this.labelDescripcion.AutoSize = true;
			this.labelDescripcion.Enabled = false;
			this.labelDescripcion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDescripcion.Location = new System.Drawing.Point(17, 46);
			this.labelDescripcion.Name = "labelDescripcion";
			this.labelDescripcion.Size = new System.Drawing.Size(76, 13);
			this.labelDescripcion.TabIndex = 18;
			this.labelDescripcion.Text = "Description:";
			// 
			// labelDriverName
			// 
			this.labelDriverName.AutoSize = true;
			this.labelDriverName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDriverName.Location = new System.Drawing.Point(17, 19);
			this.labelDriverName.Name = "labelDriverName";
			this.labelDriverName.Size = new System.Drawing.Size(84, 13);
			this.labelDriverName.TabIndex = 17;
			this.labelDriverName.Text = "Driver name:";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tableLayoutPanel2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(325, 511);
			this.tabPage1.TabIndex = 1;
			this.tabPage1.Text = "Connection Settings";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 15);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(325, 496);
			this.tableLayoutPanel2.TabIndex = 58;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(563, -2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(402, 510);
			this.tableLayoutPanel1.TabIndex = 55;
			// 
			// btnTest
			// 
			this.btnTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTest.Enabled = false;
			this.btnTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTest.Location = new System.Drawing.Point(901, 507);
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new System.Drawing.Size(61, 26);
			this.btnTest.TabIndex = 51;
			this.btnTest.Text = "Test";
			this.btnTest.UseVisualStyleBackColor = true;
			this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
			// 
			// DataGridView1
			// 
			this.DataGridView1.AllowUserToOrderColumns = true;
			this.DataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Point,
									this.Values,
									this.Texts});
			this.DataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.DataGridView1.Location = new System.Drawing.Point(335, 22);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.RowHeadersVisible = false;
			this.DataGridView1.Size = new System.Drawing.Size(228, 512);
			this.DataGridView1.TabIndex = 48;
			// 
			// Point
			// 
			this.Point.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Point.DataPropertyName = "Point";
			this.Point.HeaderText = "Point#";
			this.Point.Name = "Point";
			this.Point.Width = 63;
			// 
			// Values
			// 
			this.Values.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Values.DataPropertyName = "Value";
			this.Values.HeaderText = "Value";
			this.Values.Name = "Values";
			this.Values.Width = 59;
			// 
			// Texts
			// 
			this.Texts.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Texts.DataPropertyName = "Text";
			this.Texts.HeaderText = "Text";
			this.Texts.MinimumWidth = 500;
			this.Texts.Name = "Texts";
			this.Texts.Width = 500;
			// 
			// btnOpen
			// 
			this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOpen.Location = new System.Drawing.Point(566, 506);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(65, 26);
			this.btnOpen.TabIndex = 56;
			this.btnOpen.Text = "Open";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(633, 506);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(61, 26);
			this.btnSave.TabIndex = 57;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// chkPoll
			// 
			this.chkPoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.chkPoll.AutoSize = true;
			this.chkPoll.Enabled = false;
			this.chkPoll.Location = new System.Drawing.Point(859, 511);
			this.chkPoll.Name = "chkPoll";
			this.chkPoll.Size = new System.Drawing.Size(43, 17);
			this.chkPoll.TabIndex = 58;
			this.chkPoll.Text = "Poll";
			this.chkPoll.UseVisualStyleBackColor = true;
			this.chkPoll.CheckedChanged += new System.EventHandler(this.chkPoll_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// chkLog
			// 
			this.chkLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.chkLog.AutoSize = true;
			this.chkLog.Enabled = false;
			this.chkLog.Location = new System.Drawing.Point(738, 511);
			this.chkLog.Name = "chkLog";
			this.chkLog.Size = new System.Drawing.Size(44, 17);
			this.chkLog.TabIndex = 59;
			this.chkLog.Text = "Log";
			this.chkLog.UseVisualStyleBackColor = true;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel1,
									this.toolStripStatusLabel2});
			this.statusStrip1.Location = new System.Drawing.Point(0, 536);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(964, 22);
			this.statusStrip1.TabIndex = 61;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(834, 17);
			this.toolStripStatusLabel1.Spring = true;
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Enabled = false;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(115, 17);
			this.toolStripStatusLabel2.Text = "Powered by FenvaLix";
			// 
			// cbPanelMode
			// 
			this.cbPanelMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cbPanelMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPanelMode.FormattingEnabled = true;
			this.cbPanelMode.Location = new System.Drawing.Point(778, 509);
			this.cbPanelMode.Name = "cbPanelMode";
			this.cbPanelMode.Size = new System.Drawing.Size(76, 21);
			this.cbPanelMode.TabIndex = 62;
			// 
			// btnClearTable
			// 
			this.btnClearTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClearTable.Location = new System.Drawing.Point(335, 1);
			this.btnClearTable.Name = "btnClearTable";
			this.btnClearTable.Size = new System.Drawing.Size(73, 21);
			this.btnClearTable.TabIndex = 63;
			this.btnClearTable.Text = "Clear Table";
			this.btnClearTable.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnClearTable.UseVisualStyleBackColor = true;
			this.btnClearTable.Click += new System.EventHandler(this.btnClearTable_Click);
			// 
			// btnCopyTable
			// 
			this.btnCopyTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCopyTable.Location = new System.Drawing.Point(416, 1);
			this.btnCopyTable.Name = "btnCopyTable";
			this.btnCopyTable.Size = new System.Drawing.Size(70, 21);
			this.btnCopyTable.TabIndex = 64;
			this.btnCopyTable.Text = "Copy Table";
			this.btnCopyTable.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCopyTable.UseVisualStyleBackColor = true;
			this.btnCopyTable.Click += new System.EventHandler(this.btnCopyTable_Click);
			// 
			// chkSilent
			// 
			this.chkSilent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.chkSilent.AutoSize = true;
			this.chkSilent.Enabled = false;
			this.chkSilent.Location = new System.Drawing.Point(701, 511);
			this.chkSilent.Name = "chkSilent";
			this.chkSilent.Size = new System.Drawing.Size(37, 17);
			this.chkSilent.TabIndex = 65;
			this.chkSilent.Text = "Sil";
			this.chkSilent.UseVisualStyleBackColor = true;
			this.chkSilent.CheckedChanged += new System.EventHandler(this.chkSilent_CheckedChanged);
			// 
			// btnClearLog
			// 
			this.btnClearLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClearLog.Location = new System.Drawing.Point(493, 1);
			this.btnClearLog.Name = "btnClearLog";
			this.btnClearLog.Size = new System.Drawing.Size(70, 21);
			this.btnClearLog.TabIndex = 66;
			this.btnClearLog.Text = "Clear Log";
			this.btnClearLog.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnClearLog.UseVisualStyleBackColor = true;
			this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
			// 
			// DriverTest
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(964, 558);
			this.Controls.Add(this.btnClearLog);
			this.Controls.Add(this.chkSilent);
			this.Controls.Add(this.btnCopyTable);
			this.Controls.Add(this.btnClearTable);
			this.Controls.Add(this.cbPanelMode);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.chkLog);
			this.Controls.Add(this.chkPoll);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.DataGridView1);
			this.Controls.Add(this.btnTest);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(970, 160);
			this.Name = "DriverTest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Caption manejado por la funcion SetCaption()";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DriverTest_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

	}
	
	#endregion
	}
}
