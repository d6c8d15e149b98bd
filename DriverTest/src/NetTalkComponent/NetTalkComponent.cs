/*
 * Wraps a NetTalk control hosted in a TableLayoutPanel so that a driver command can be described
 * by plain parameter objects and run in one call. ParseDriverProperties splits a comma-separated
 * driver string with CSVParser and fills the CommandParameters held in nettalkParameters. The
 * caller fills ConnectionParameters. CallNetTalk then compares those settings with the control's
 * current ones and reconnects by serial or TCP/IP when they differ or the link is down. It then
 * runs the read or write chosen by drivermethod. CreateNetTalk, DisposeNetTalk and RecreateNetTalk
 * manage the one control instance that all these methods share through the nettalk field.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using System.Collections;
using System.Management;
using NetTalk;

namespace NetTalkComponent
{
	/// <summary>
	/// Groups the connection and command settings that NetTalkController reads on each CallNetTalk;
	/// both parts are created in the constructor, so neither field starts null.
	/// </summary>
	public class NetTalkParameters
	{
		public ConnectionParameters connectionparameters;
		public CommandParameters commandparameters;
		public NetTalkParameters()
		{
			connectionparameters = new ConnectionParameters();
			commandparameters = new CommandParameters();
		}
	}

	public class ConnectionParameters
	{
		/// <summary>
		/// Selects TCP/IP when true and serial when false; CallNetTalk uses it both to pick which
		/// settings to compare and which connect call to make.
		/// </summary>
		public bool tcpipmode;

		public string serialport = "COM1";
		public int serialbaudrate = 9600;
		public Parity serialparity;
		public int serialdatabits = 8;
		public StopBits serialstopbits = StopBits.One;
		/// <summary>
		/// The uint timeouts and delays are cast to int before they reach the control, so under
		/// C#'s default unchecked conversion a value above int.MaxValue would arrive negative.
		/// </summary>
		public uint serialtimeout = 2000;
		public uint serialt1delay;
		public uint serialt2delay;
		public uint serialt3delay;
		public bool serialenablerts = true;
		public bool serialenabledtr;

		public string tcpipaddress = "127.0.0.1";
		public uint tcpipport = 502;
		public TcpIpProtocolType tcpipprotocol;
		public uint tcpiptimeout = 1000;
		public uint tcpipt3delay;
	}

	public class CommandParameters
	{
		public NetTalkMethod drivermethod = NetTalkMethod.ReadAnalog;
		/// <summary>
		/// ParseDriverProperties keeps this between 1 and NetTalk.MAXPOINTS.
		/// </summary>
		public ushort drivernumpoints = 1;
		public string drivername = String.Empty;
		/// <summary>
		/// driverp0 to driverp9 take CSV fields 3 to 12 in ParseDriverProperties, and any field the
		/// string lacks is reset to empty.
		/// </summary>
		public string driverp0 = String.Empty;
		public string driverp1 = String.Empty;
		public string driverp2 = String.Empty;
		public string driverp3 = String.Empty;
		public string driverp4 = String.Empty;
		public string driverp5 = String.Empty;
		public string driverp6 = String.Empty;
		public string driverp7 = String.Empty;
		public string driverp8 = String.Empty;
		public string driverp9 = String.Empty;

		/// <summary>
		/// Chosen from the codes AI, DI, AO and DO in the driver string; each value selects one
		/// Sync call in CallNetTalk.
		/// </summary>
		public enum NetTalkMethod
		{
			ReadAnalog = 0
			, ReadBinary = 1
			, WriteAnalog = 2
			, WriteBinary = 3
		};

		/// <summary>
		/// CallNetTalk returns one of these; a connect failure, a command failure, a link still
		/// down after connecting and a null control each map to their own value.
		/// </summary>
		public enum NetTalkErrorCode
		{
			CommandOK = 0
			, ErrorConnecting = 1
			, ErrorExecutingCommand = 2
			, ErrorCouldntConnect = 3
			, ErrorNetTalkIsNull = 4
			, ErrorParsingParameters = 5
		};
	}

	/// <summary>
	/// Owns the single NetTalk control placed in the given panel and the parameters used to drive
	/// it; every method below acts on the shared nettalk field, which is null between
	/// DisposeNetTalk and the next CreateNetTalk.
	/// </summary>
	internal class NetTalkController
	{
		public NetTalkParameters nettalkParameters;

		public NetTalk.NetTalk nettalk;
		TableLayoutPanel panel;

		/// <summary>
		/// panel must be stored before CreateNetTalk runs, because that call adds the new control
		/// to it.
		/// </summary>
		public NetTalkController(TableLayoutPanel panel)
		{
			nettalkParameters = new NetTalkParameters();
			this.panel = panel;
			CreateNetTalk();
		}

		/// <summary>
		/// Does nothing if a control already exists, so repeated calls keep one instance; the new
		/// control is cleared and refreshed, then docked to fill the panel.
		/// </summary>
		public void CreateNetTalk()
		{
			if (nettalk == null)
			{
				nettalk = new NetTalk.NetTalk();
				nettalk.Language = Languages.English;
				nettalk.OnErrorReconnect = false;
				nettalk.ShowToolTips = false;
				nettalk.EnableShowHidePanelButton = false;
				nettalk.FreezeWhenDoubleClick = true;
				nettalk.Dock = DockStyle.Fill;
				nettalk.PanelLines = 100;
				nettalk.ClearPanel();
				nettalk.Refresh();
				panel.Controls.Add(nettalk);
			}
		}

		/// <summary>
		/// Order matters: the control leaves the panel, any open link is aborted and closed, then
		/// it is disposed and the field cleared. Exceptions are swallowed, so if one occurs before
		/// the last step the field can stay non-null.
		/// </summary>
		public void DisposeNetTalk()
		{
			try
			{
				if (nettalk != null)
				{
					panel.Controls.Remove(nettalk);
					if (nettalk.IsConnected)
					{
						nettalk.AbortCommunication();
						nettalk.Disconnect();
					}
					nettalk.Dispose();
					nettalk = null;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Forces a garbage collection and waits for pending finalizers between tearing down the
		/// old control and building a new one, so the old instance's finalization completes first.
		/// </summary>
		public void RecreateNetTalk()
		{
			DisposeNetTalk();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			CreateNetTalk();
		}

		/// <summary>
		/// Returns at the first failure. It reconnects only when a setting differs from the
		/// control's current one or the link is down, so repeated calls with the same settings
		/// reuse the open connection. After a failed command the link is closed regardless of
		/// disconnect; after success it is closed only when disconnect is true.
		/// </summary>
		public CommandParameters.NetTalkErrorCode CallNetTalk(PanelModes panelmode, bool disconnect)
		{
			if (nettalk != null)
			{
				bool connect = false;

				if (nettalkParameters.connectionparameters.tcpipmode)
				{
					// Any one changed TCP/IP setting forces a reconnect; the uint settings are
					// cast to int to match the control's properties.
					if (nettalk.TcpIpAddress != nettalkParameters.connectionparameters.tcpipaddress
					|| nettalk.TcpIpPortNum != (int)nettalkParameters.connectionparameters.tcpipport
					|| nettalk.TcpIpProtocol != nettalkParameters.connectionparameters.tcpipprotocol
					|| nettalk.TcpIpTimeOut != (int)nettalkParameters.connectionparameters.tcpiptimeout
					|| nettalk.TcpIpT3Delay != (int)nettalkParameters.connectionparameters.tcpipt3delay)
					{
						connect = true;
					}
				}
				else
				{
					// Same test for the serial settings; in each mode the other mode's settings
					// are not compared.
					if (nettalk.CommPortName != nettalkParameters.connectionparameters.serialport
					|| nettalk.CommBaudRate != nettalkParameters.connectionparameters.serialbaudrate
					|| nettalk.CommParity != nettalkParameters.connectionparameters.serialparity
					|| nettalk.CommDataBits != nettalkParameters.connectionparameters.serialdatabits
					|| nettalk.CommStopBits != nettalkParameters.connectionparameters.serialstopbits
					|| nettalk.CommTimeOut != (int)nettalkParameters.connectionparameters.serialtimeout
					|| nettalk.CommT1Delay != (int)nettalkParameters.connectionparameters.serialt1delay
					|| nettalk.CommT2Delay != (int)nettalkParameters.connectionparameters.serialt2delay
					|| nettalk.CommT3Delay != (int)nettalkParameters.connectionparameters.serialt3delay
					|| nettalk.CommRtsEnable != nettalkParameters.connectionparameters.serialenablerts
					|| nettalk.CommDtrEnable != nettalkParameters.connectionparameters.serialenabledtr)
					{
						connect = true;
					}
				}

				// An open link is closed before the new connect call; a failed connect returns
				// ErrorConnecting without running the command.
				if (connect || !nettalk.IsConnected)
				{
					if (nettalk.IsConnected)
					{
						nettalk.Disconnect();
					}

					bool connected = false;

					if (nettalkParameters.connectionparameters.tcpipmode)
					{
						connected = nettalk.TcpIpConnect(nettalkParameters.connectionparameters.tcpipaddress
							, (int)nettalkParameters.connectionparameters.tcpipport
							, nettalkParameters.connectionparameters.tcpipprotocol
							, (int)nettalkParameters.connectionparameters.tcpiptimeout
							, (int)nettalkParameters.connectionparameters.tcpipt3delay);
					}
					else
					{
						connected = nettalk.SerialConnect(nettalkParameters.connectionparameters.serialport
							, nettalkParameters.connectionparameters.serialbaudrate
							, nettalkParameters.connectionparameters.serialparity
							, nettalkParameters.connectionparameters.serialdatabits
							, nettalkParameters.connectionparameters.serialstopbits
							, (int)nettalkParameters.connectionparameters.serialtimeout
							, (int)nettalkParameters.connectionparameters.serialt1delay
							, (int)nettalkParameters.connectionparameters.serialt2delay
							, (int)nettalkParameters.connectionparameters.serialt3delay
							, nettalkParameters.connectionparameters.serialenablerts
							, nettalkParameters.connectionparameters.serialenabledtr);
					}

					if (!connected)
					{
						return CommandParameters.NetTalkErrorCode.ErrorConnecting;
					}
				}

				if (nettalk.IsConnected)
				{
					bool execute = false;

					// The caller's panel mode is applied before each command.
					nettalk.PanelMode = panelmode;

					switch (nettalkParameters.commandparameters.drivermethod)
					{
						case CommandParameters.NetTalkMethod.ReadAnalog:
							// The driver file is looked up beside the executable as
							// name.bitmode.tlk, for example name ABC with bit mode text B gives
							// StartupPath\ABC.B.tlk; each of the four Sync calls gets the same
							// path, point count and ten parameters.
							execute = nettalk.SyncReadAnalog(Application.StartupPath + "\\" +nettalkParameters.commandparameters.drivername +
							"." + nettalk.GetRunningBitMode() + ".tlk"
							, nettalkParameters.commandparameters.drivernumpoints
							, nettalkParameters.commandparameters.driverp0
							, nettalkParameters.commandparameters.driverp1
							, nettalkParameters.commandparameters.driverp2
							, nettalkParameters.commandparameters.driverp3
							, nettalkParameters.commandparameters.driverp4
							, nettalkParameters.commandparameters.driverp5
							, nettalkParameters.commandparameters.driverp6
							, nettalkParameters.commandparameters.driverp7
							, nettalkParameters.commandparameters.driverp8
							, nettalkParameters.commandparameters.driverp9);
							break;

						case CommandParameters.NetTalkMethod.ReadBinary:
							execute = nettalk.SyncReadBinary(Application.StartupPath + "\\" +nettalkParameters.commandparameters.drivername +
							"." + nettalk.GetRunningBitMode() + ".tlk"
							, nettalkParameters.commandparameters.drivernumpoints
							, nettalkParameters.commandparameters.driverp0
							, nettalkParameters.commandparameters.driverp1
							, nettalkParameters.commandparameters.driverp2
							, nettalkParameters.commandparameters.driverp3
							, nettalkParameters.commandparameters.driverp4
							, nettalkParameters.commandparameters.driverp5
							, nettalkParameters.commandparameters.driverp6
							, nettalkParameters.commandparameters.driverp7
							, nettalkParameters.commandparameters.driverp8
							, nettalkParameters.commandparameters.driverp9);
							break;

						case CommandParameters.NetTalkMethod.WriteAnalog:
							execute = nettalk.SyncWriteAnalog(Application.StartupPath + "\\" +nettalkParameters.commandparameters.drivername +
							"." + nettalk.GetRunningBitMode() + ".tlk"
							, nettalkParameters.commandparameters.drivernumpoints
							, nettalkParameters.commandparameters.driverp0
							, nettalkParameters.commandparameters.driverp1
							, nettalkParameters.commandparameters.driverp2
							, nettalkParameters.commandparameters.driverp3
							, nettalkParameters.commandparameters.driverp4
							, nettalkParameters.commandparameters.driverp5
							, nettalkParameters.commandparameters.driverp6
							, nettalkParameters.commandparameters.driverp7
							, nettalkParameters.commandparameters.driverp8
							, nettalkParameters.commandparameters.driverp9);
							break;

						case CommandParameters.NetTalkMethod.WriteBinary:
							execute = nettalk.SyncWriteBinary(Application.StartupPath + "\\" + nettalkParameters.commandparameters.drivername +
							"." + nettalk.GetRunningBitMode() + ".tlk"
							, nettalkParameters.commandparameters.drivernumpoints
							, nettalkParameters.commandparameters.driverp0
							, nettalkParameters.commandparameters.driverp1
							, nettalkParameters.commandparameters.driverp2
							, nettalkParameters.commandparameters.driverp3
							, nettalkParameters.commandparameters.driverp4
							, nettalkParameters.commandparameters.driverp5
							, nettalkParameters.commandparameters.driverp6
							, nettalkParameters.commandparameters.driverp7
							, nettalkParameters.commandparameters.driverp8
							, nettalkParameters.commandparameters.driverp9);
							break;
					}

					// execute stays false if drivermethod matched no case, so a value outside the
					// four methods also ends as ErrorExecutingCommand.
					if (!execute)
					{
						nettalk.Disconnect();
						return CommandParameters.NetTalkErrorCode.ErrorExecutingCommand;
					}

					if (disconnect)
					{
						nettalk.Disconnect();
					}
					return CommandParameters.NetTalkErrorCode.CommandOK;

				}
				else
				{
					// Reached when IsConnected is still false after the connect step.
					return CommandParameters.NetTalkErrorCode.ErrorCouldntConnect;
				}
			}
			else
			{
				return CommandParameters.NetTalkErrorCode.ErrorNetTalkIsNull;
			}
		}
		
		/// <summary>
		/// Unlike DisposeNetTalk, keeps the control and only aborts and closes an open link; a null
		/// control or a closed link is left as is.
		/// </summary>
		public void DisconnectNetTalk()
		{
			if (nettalk != null)
			{
				if (nettalk.IsConnected)
				{
					nettalk.AbortCommunication();
					nettalk.Disconnect();
				}
			}
		}
		
		/// <summary>
		/// Prefers the last exception text over the last driver status and returns empty when both
		/// are empty; it reads nettalk without a null check, so it expects a live control.
		/// </summary>
		public string GetDriverStatus()
		{
			if (nettalk.LastException.Length > 0)
				return nettalk.LastException;
			else if (nettalk.LastDriverStatus.Length > 0)
				return nettalk.LastDriverStatus;
			else return string.Empty;
		}
		
		/// <summary>
		/// Returns true only when the name is longer than two characters and the point count is in
		/// range. The method and point count are reset first, so a false result can still leave
		/// fields changed. Text from a previous call is not cleared first either. Example:
		/// ABC,DO,5,1,40001 gives name ABC, WriteBinary, 5 points, p0 1, p1 40001 and p2 to p9
		/// empty.
		/// </summary>
		public bool ParseDriverProperties(string masterdriverstring, CommandParameters.NetTalkMethod defaultmethod)
		{
			try
			{
				nettalkParameters.commandparameters.drivermethod = defaultmethod;
				nettalkParameters.commandparameters.drivernumpoints = 1;
				
				if (masterdriverstring.Length == 0)
				{
					return false;
				}

				ArrayList parameterlist = CSVParser(masterdriverstring);
				
				// A malformed string gives an empty list, which names no driver.
				if (parameterlist.Count == 0)
				{
					return false;
				}
				nettalkParameters.commandparameters.drivername = parameterlist[0].ToString();
				if (parameterlist.Count > 1)
				{
					// Codes match exactly and case-sensitively, and CSVParser keeps spaces, so "
					// AI" or "ai" falls to the default method.
					switch (parameterlist[1].ToString())
				    {
				        case "AI":
				        	nettalkParameters.commandparameters.drivermethod = CommandParameters.NetTalkMethod.ReadAnalog;
				            break;

				        case "DI":
				        	nettalkParameters.commandparameters.drivermethod = CommandParameters.NetTalkMethod.ReadBinary;
				            break;

				        case "AO":
				        	nettalkParameters.commandparameters.drivermethod = CommandParameters.NetTalkMethod.WriteAnalog;
				            break;

				        case "DO":
				        	nettalkParameters.commandparameters.drivermethod = CommandParameters.NetTalkMethod.WriteBinary;
				            break;

				        default:
				        	nettalkParameters.commandparameters.drivermethod = defaultmethod;
				            break;
				    }
				}
				
				if (parameterlist.Count > 2)
				{
					// Clamped rather than rejected, so 0 runs one point; text that is not a whole
					// number from 0 to 65535 throws here and ends in the catch as false.
					nettalkParameters.commandparameters.drivernumpoints = ushort.Parse(parameterlist[2].ToString());
					if (nettalkParameters.commandparameters.drivernumpoints < 1)
					{
						nettalkParameters.commandparameters.drivernumpoints = 1;
					}
					if (nettalkParameters.commandparameters.drivernumpoints > NetTalk.NetTalk.MAXPOINTS)
					{
						nettalkParameters.commandparameters.drivernumpoints = NetTalk.NetTalk.MAXPOINTS;
					}
				}
				else
				{
					nettalkParameters.commandparameters.drivernumpoints = 1;
				}

				
				if (parameterlist.Count > 3)
				{
					nettalkParameters.commandparameters.driverp0 = parameterlist[3].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp0 = String.Empty;
				}
				
				if (parameterlist.Count > 4)
				{
					nettalkParameters.commandparameters.driverp1 = parameterlist[4].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp1 = String.Empty;
				}

				if (parameterlist.Count > 5)
				{
					nettalkParameters.commandparameters.driverp2 = parameterlist[5].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp2 = String.Empty;
				}

				if (parameterlist.Count > 6)
				{
					nettalkParameters.commandparameters.driverp3 = parameterlist[6].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp3 = String.Empty;
				}

				if (parameterlist.Count > 7)
				{
					nettalkParameters.commandparameters.driverp4 = parameterlist[7].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp4 = String.Empty;
				}

				if (parameterlist.Count > 8)
				{
					nettalkParameters.commandparameters.driverp5 = parameterlist[8].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp5 = String.Empty;
				}

				if (parameterlist.Count > 9)
				{
					nettalkParameters.commandparameters.driverp6 = parameterlist[9].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp6 = String.Empty;
				}

				if (parameterlist.Count > 10)
				{
					nettalkParameters.commandparameters.driverp7 = parameterlist[10].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp7 = String.Empty;
				}

				if (parameterlist.Count > 11)
				{
					nettalkParameters.commandparameters.driverp8 = parameterlist[11].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp8 = String.Empty;
				}

				if (parameterlist.Count > 12)
				{
					nettalkParameters.commandparameters.driverp9 = parameterlist[12].ToString();
				}
				else
				{
					nettalkParameters.commandparameters.driverp9 = String.Empty;
				}

				// The clamping above already enforces the point range, so in practice only the
				// name length decides the result.
				if (nettalkParameters.commandparameters.drivername.Length > 2
				&& nettalkParameters.commandparameters.drivernumpoints > 0
				&& nettalkParameters.commandparameters.drivernumpoints <= NetTalk.NetTalk.MAXPOINTS)
				{
					return true;
				}
			}
			catch
			{
			}
			return false;
		}

		#region CSVParser
		/// <summary>
		/// Scans the string one character at a time through a table-driven state machine and
		/// returns the fields as strings. Quotes enclose a field that may hold commas, a doubled
		/// quote inside them yields one quote, and no spaces are trimmed. A quote inside an
		/// unquoted field, any character but a comma or quote after a closing quote, or an unclosed
		/// quote empties the whole list. Examples: a,b gives a and b; a, gives a and an empty
		/// field; an empty string gives one empty field.
		/// </summary>
		public ArrayList CSVParser(string strInputString)
		{
			int intStrLen=0;
			int i=0;
			System.Text.StringBuilder strTempElem = new System.Text.StringBuilder();
			ArrayList alParsedCsv = new ArrayList();

			intStrLen = strInputString.Length;

			strTempElem = strTempElem.Append("");

			int intCurrState=0;
			// Rows are states and columns are the input classes from GetInputID (quote, comma,
			// other) plus column 3 for end of input. State 0 is the start and the state after a
			// comma. States 1 and 3 collect unquoted and quoted text. State 2 follows an opening
			// quote and state 4 follows a quote inside a quoted field. State 5 is the accepted
			// end, and state 6 is an error whose row only leads back to 6.
			int[][] STATE_MACHINE_ARRAY = new int[9][] {
									new int[4] {2, 0, 1, 5 },
									new int[4] {6, 0, 1, 5 },
									new int[4] {4, 3, 3, 6 },
									new int[4] {4, 3, 3, 6 },
									new int[4] {2, 8, 6, 7 },
									new int[4] {5, 5, 5, 5 },
									new int[4] {6, 6, 6, 6 },
									new int[4] {5, 5, 5, 5 },
									new int[4] {0, 0, 0, 0 } };

			//LOOP This section will be the SCANNER
			for(i=0; i < intStrLen; i++)
			{
				// strTempElem is passed by ref because PerformAction replaces the builder after
				// each finished field, and the new builder must carry on here.
				intCurrState = STATE_MACHINE_ARRAY[intCurrState][GetInputID(strInputString[i])];
				PerformAction(ref intCurrState, strInputString[i], ref strTempElem, ref alParsedCsv);
			}
			
			//we need to handle case when state becomes acceptable intermediatry
			//and then no more input, we need to push value to a element.
			intCurrState = STATE_MACHINE_ARRAY[intCurrState][3];
			// From 0 or 1 the end column gives 5, which adds the pending text; from 4 it gives 7,
			// which drops the closing quote; from 2 or 3 the quote was never closed and 6 clears
			// the list.
			PerformAction(ref intCurrState, (char)0, ref strTempElem, ref alParsedCsv);
			
			return alParsedCsv;
		}
		#region private methods
		/// <summary>
		/// Classes a character for the table's columns: quote 0, comma 1, anything else 2; column 3
		/// is never returned here and serves only for end of input.
		/// </summary>
		private int GetInputID(char chrInput)
		{
			if(chrInput == '"')
				return 0;
			else if(chrInput == ',')
				return 1;
			else
				return 2;
		}

		/// <summary>
		/// States 1, 3 and 4 append the character. So in state 4 the quote just read is appended;
		/// case 7 or 8 later removes it, or it stays as one literal quote when a second quote
		/// follows. Cases 7 and 8 rewrite intCurrState through ref, so the scan resumes from 5 or
		/// 0.
		/// </summary>
		private void PerformAction(ref int intCurrState, char chrInputChar, ref System.Text.StringBuilder strElem, ref ArrayList alParsedCsv)
		{
			switch(intCurrState)
			{	
				case 1: //Start of field element
				case 3: //Non-escaped term
				case 4: //Escaped Term
					strElem.Append(chrInputChar);
					break;
		
				case 0: //All non-significant charactors
					string strEleToAdd = strElem.ToString();
					alParsedCsv.Add(strEleToAdd);
					strElem = new System.Text.StringBuilder();
					break;

				case 5: //Acceptable, preceeded by Escaped charactor
					string strEleToAdd4 = strElem.ToString();
					alParsedCsv.Add(strEleToAdd4);
					break;
				
				case 6: //Error
					// Once in state 6 this runs for every remaining character and again at the
					// end, since that row never leaves 6, so the list is empty however the string
					// ends.
					alParsedCsv.Clear();
					break;
				
				case 7: //IntermediateTerminal, Non-escaped delimiter 
					// The last character is the closing quote appended in state 4; it is removed
					// before the field is stored.
					strElem.Remove(strElem.Length-1, 1);
					string strEleToAdd2 = strElem.ToString();
					alParsedCsv.Add(strEleToAdd2);
					strElem = new System.Text.StringBuilder();
					intCurrState = 5;
					break;

				case 8://IntermediateTerminal, Escaped delimiter (no other char after this)
					strElem.Remove(strElem.Length-1, 1);
					string strEleToAdd3 = strElem.ToString();
					alParsedCsv.Add(strEleToAdd3);
					strElem = new System.Text.StringBuilder();
					intCurrState = 0;
					break;

				default:
					break;

			}
		}
		#endregion
		#endregion
	}
}
