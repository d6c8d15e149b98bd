/*
 * Builds a two-column Windows Forms table of settings for a NetTalkServer and writes each edit
 * straight back to that server object. The constructor lays out the Serial/TCP-IP radio buttons,
 * then builds only the field set that matches server.TcpIpMode. Each field is seeded from the
 * server's current value before its change handler is attached, so seeding writes nothing back,
 * except where an unsupported value is replaced by a default. Clicking a radio button flips
 * TcpIpMode, disposes every child control and rebuilds the panel for the new mode. Change handlers
 * cast or parse the control's value and assign the matching server property; text that is not an
 * unsigned integer is ignored.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using NetTalk;

namespace DriverTest
{
  /// <summary>
  /// The panel lays itself out as a table: the radio buttons sit in row 2, the mode's label/input
  /// pairs start at row 3, and label text goes in column 0 with its input in column 1.
  /// </summary>
  class NetTalkPropertiesPanel : TableLayoutPanel
  {
    /// <summary>
    /// These are rebuilt on every mode switch, so a reference held from before a switch points at a
    /// disposed control.
    /// </summary>
    private RadioButton serialRadioButton;
    private RadioButton tcpipRadioButton;

    /// <summary>
    /// Only the set for the mode built most recently is live. The other mode's fields stay null
    /// until that mode is first built, and after a switch they point at disposed controls.
    /// </summary>
    private Label serialPortLabel;
    private Label serialBaudrateLabel;
    private Label serialDatabitsLabel;
    private Label serialParityLabel;
    private Label serialStopbitsLabel;
    private Label serialTimeoutLabel;
    private Label serialT1DelayLabel;
    private Label serialT2DelayLabel;
    private Label serialT3DelayLabel;
    private Label tcpipAddressLabel;
    private Label tcpipPortLabel;
    private Label tcpipProtocolLabel;
    private Label tcpipTimeoutLabel;
    private Label tcpipT3DelayLabel;

    private ComboBox serialPortComboBox;
    private ComboBox serialBaudrateComboBox;
    private ComboBox serialDatabitsComboBox;
    private ComboBox serialParityComboBox;
    private ComboBox serialStopbitsComboBox;
    private TextBox serialTimeoutTextBox;
    private TextBox serialT1DelayTextBox;
    private TextBox serialT2DelayTextBox;
    private TextBox serialT3DelayTextBox;
    private CheckBox serialEnableRTSCheckBox;
    private CheckBox serialEnableDTRCheckBox;
    private TextBox tcpipAddressTextBox;
    private TextBox tcpipPortTextBox;
    private ComboBox tcpipProtocolComboBox;
    private TextBox tcpipTimeoutTextBox;
    private TextBox tcpipT3DelayTextBox;

    /// <summary>
    /// This is the object every handler writes into. It is also where typed values survive when the
    /// controls are torn down and rebuilt.
    /// </summary>
    private NetTalkServer server;

    /// <summary>
    /// The caller must pass a non-null server, because its TcpIpMode is read immediately to choose
    /// which field set to build.
    /// </summary>
    public NetTalkPropertiesPanel(NetTalkServer server)
    {
      this.server = server;
      Visible = false;

      // The shared layout and radio buttons must exist first. The mode-specific builders only add
      // controls to cells of the rows defined here.
      CreateNetTalkServerPropertiesPanel();
      if(this.server.TcpIpMode)
        CreateNetTalkServerTcpIpPropertiesPanel();
      else
        CreateNetTalkServerSerialPropertiesPanel();

      Visible = true;
    }

    /// <summary>
    /// This is public and is called again by SetSerialMode and SetTcpIpMode after all child
    /// controls are disposed. It recreates both radio buttons and checks the one matching
    /// TcpIpMode.
    /// </summary>
    public void CreateNetTalkServerPropertiesPanel()
    {
      ColumnCount = 2;
      ColumnStyles.Add(new ColumnStyle());
      ColumnStyles.Add(new ColumnStyle());
      Dock = DockStyle.Fill;
      // There are fourteen rows: thirteen auto-sized rows hold at most row 2 plus serial rows 3 to
      // 12, and the last row takes all remaining height so the fields stay packed at the top.
      RowCount = 14;
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.AutoSize));
      RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));

      // Setup the serial radio button
      serialRadioButton = new RadioButton();
      serialRadioButton.Anchor = AnchorStyles.None;
      serialRadioButton.AutoSize = true;
      serialRadioButton.Text = "Serial";
      // The checked state is read from the server, not kept by the panel. SetSerialMode and
      // SetTcpIpMode update TcpIpMode before rebuilding, so the new buttons show the new mode.
      serialRadioButton.Checked = server.TcpIpMode ? false : true;
      // Click is used rather than CheckedChanged. Click also fires when the user clicks the button
      // that is already checked, so that also disposes and rebuilds the panel.
      serialRadioButton.Click += serialRadioButton_Clicked;

      // Setup the tcpip radio button
      tcpipRadioButton = new RadioButton();
      tcpipRadioButton.Anchor = AnchorStyles.None;
      tcpipRadioButton.AutoSize = true;
      tcpipRadioButton.Text = "TCP/IP";
      tcpipRadioButton.Checked = server.TcpIpMode ? true : false;
      tcpipRadioButton.Click += tcpipRadioButton_Clicked;

      // Add these to the table layout panel
      Controls.Add(serialRadioButton, 0, 2);
      // Both buttons are children of the same panel, so the standard WinForms behaviour of
      // unchecking sibling radio buttons keeps them mutually exclusive.
      Controls.Add(tcpipRadioButton, 1, 2);
    }

    /// <summary>
    /// This is public and is called from the constructor or SetSerialMode. It assumes the shared
    /// layout already exists, and it fills rows 3 to 12 with the serial fields.
    /// </summary>
    public void CreateNetTalkServerSerialPropertiesPanel()
    {
      // These controls are created up front and configured further down. The remaining serial
      // controls are created where they are first set up.
      serialTimeoutLabel = new Label();
      serialTimeoutTextBox = new TextBox();
      serialT1DelayLabel = new Label();
      serialT1DelayTextBox = new TextBox();
      serialT2DelayLabel = new Label();
      serialT2DelayTextBox = new TextBox();
      serialT3DelayLabel = new Label();
      serialT3DelayTextBox = new TextBox();
      serialEnableRTSCheckBox = new CheckBox();
      serialEnableDTRCheckBox = new CheckBox();

      // Setup the serial port label and combo box
      serialPortLabel = new Label();
      serialPortLabel.Visible = server.TcpIpMode ? false : true;
      serialPortLabel.Anchor = AnchorStyles.Right;
      serialPortLabel.AutoSize = true;
      serialPortLabel.Text = "Port";

      serialPortComboBox = new ComboBox();
      serialPortComboBox.Visible = server.TcpIpMode ? false : true;
      serialPortComboBox.Anchor = AnchorStyles.None;
      serialPortComboBox.Width = 80;
      // DropDown, unlike the DropDownList used for the other combos, lets the user type a port
      // name that GetPortNames did not report.
      serialPortComboBox.DropDownStyle = ComboBoxStyle.DropDown;
      serialPortComboBox.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
      // The saved port name is shown even if it is not in the detected list. This is set before
      // the handlers below are attached, so it does not write back to the server.
      serialPortComboBox.Text = server.SerialPort;
      serialPortComboBox.TextChanged += serialPortComboBox_TextChanged;
      // Both events route to the same assignment, so typing a name and picking one from the list
      // both update server.SerialPort.
      serialPortComboBox.SelectedIndexChanged += serialPortComboBox_SelectedIndexChanged;

      // Setup the serial baudrate label and combo box
      serialBaudrateLabel = new Label();
      serialBaudrateLabel.Visible = server.TcpIpMode ? false : true;
      serialBaudrateLabel.Anchor = AnchorStyles.Right;
      serialBaudrateLabel.AutoSize = true;
      serialBaudrateLabel.Text = "Baudrate";

      serialBaudrateComboBox = new ComboBox();
      serialBaudrateComboBox.Visible = server.TcpIpMode ? false : true;
      serialBaudrateComboBox.Anchor = AnchorStyles.None;
      serialBaudrateComboBox.Width = 80;
      serialBaudrateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      // The index of each rate here must match the switch below, which maps the server's rate back
      // to a list position.
      serialBaudrateComboBox.Items.AddRange(new object[] { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400 });
      switch (server.SerialBaudRate)
      {
        case 300: serialBaudrateComboBox.SelectedIndex = 0; break;
        case 600: serialBaudrateComboBox.SelectedIndex = 1; break;
        case 1200: serialBaudrateComboBox.SelectedIndex = 2; break;
        case 2400: serialBaudrateComboBox.SelectedIndex = 3; break;
        case 4800: serialBaudrateComboBox.SelectedIndex = 4; break;
        case 9600: serialBaudrateComboBox.SelectedIndex = 5; break;
        case 19200: serialBaudrateComboBox.SelectedIndex = 6; break;
        case 38400: serialBaudrateComboBox.SelectedIndex = 7; break;
        // An unsupported rate is replaced by 9600, both on screen and on the server. For example,
        // a stored 115200 selects index 5 and sets SerialBaudRate to 9600.
        default:
          serialBaudrateComboBox.SelectedIndex = 5;
          server.SerialBaudRate = 9600;
          break;
      }
      // The handler is attached only after SelectedIndex is seeded, so the initial selection does
      // not fire it.
      serialBaudrateComboBox.SelectedIndexChanged += serialBaudrateComboBox_SelectedIndexChanged;

      // Setup the serial databits label and combbox
      serialDatabitsLabel = new Label();
      serialDatabitsLabel.Visible = server.TcpIpMode ? false : true;
      serialDatabitsLabel.Anchor = AnchorStyles.Right;
      serialDatabitsLabel.AutoSize = true;
      serialDatabitsLabel.Text = "Data Bits";

      serialDatabitsComboBox = new ComboBox();
      serialDatabitsComboBox.Visible = server.TcpIpMode ? false : true;
      serialDatabitsComboBox.Anchor = AnchorStyles.None;
      serialDatabitsComboBox.Width = 80;
      serialDatabitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      // Only 7 and 8 are offered. Any other stored value falls through to the default, which
      // selects 8 and writes 8 back to the server.
      serialDatabitsComboBox.Items.AddRange(new object[] { 7, 8 });
      switch (server.SerialDataBits)
      {
        case 7: serialDatabitsComboBox.SelectedIndex = 0; break;
        case 8: serialDatabitsComboBox.SelectedIndex = 1; break;
        default:
          serialDatabitsComboBox.SelectedIndex = 1;
          server.SerialDataBits = 8;
          break;
      }
      serialDatabitsComboBox.SelectedIndexChanged += serialDatabitsComboBox_SelectedIndexChanged;

      // Setup the serial parity label and combo box
      serialParityLabel = new Label();
      serialParityLabel.Visible = server.TcpIpMode ? false : true;
      serialParityLabel.Anchor = AnchorStyles.Right;
      serialParityLabel.AutoSize = true;
      serialParityLabel.Text = "Parity";

      serialParityComboBox = new ComboBox();
      serialParityComboBox.Visible = server.TcpIpMode ? false : true;
      serialParityComboBox.Anchor = AnchorStyles.None;
      serialParityComboBox.Width = 80;
      serialParityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      // The enum values themselves are the items, so the handler can cast SelectedItem straight
      // back to Parity. Any value outside these five resets the server to Parity.None.
      serialParityComboBox.Items.AddRange(new object[] { Parity.Even, Parity.Odd, Parity.None, Parity.Mark, Parity.Space });
      switch (server.SerialParity)
      {
        case Parity.Even: serialParityComboBox.SelectedIndex = 0; break;
        case Parity.Odd: serialParityComboBox.SelectedIndex = 1; break;
        case Parity.None: serialParityComboBox.SelectedIndex = 2; break;
        case Parity.Mark: serialParityComboBox.SelectedIndex = 3; break;
        case Parity.Space: serialParityComboBox.SelectedIndex = 4; break;
        default:
          serialParityComboBox.SelectedIndex = 2;
          server.SerialParity = Parity.None;
          break;
      }
      serialParityComboBox.SelectedIndexChanged += serialParityComboBox_SelectedIndexChanged;

      // Setup the serial stop bits label and combo box
      serialStopbitsLabel = new Label();
      serialStopbitsLabel.Visible = server.TcpIpMode ? false : true;
      serialStopbitsLabel.Anchor = AnchorStyles.Right;
      serialStopbitsLabel.AutoSize = true;
      serialStopbitsLabel.Text = "Stop Bits";

      serialStopbitsComboBox = new ComboBox();
      serialStopbitsComboBox.Visible = server.TcpIpMode ? false : true;
      serialStopbitsComboBox.Anchor = AnchorStyles.None;
      serialStopbitsComboBox.Width = 80;
      serialStopbitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      // These items are display numbers, not StopBits values, so both this switch and the change
      // handler translate by list index: 0 is One, 1 is OnePointFive, 2 is Two.
      serialStopbitsComboBox.Items.AddRange(new object[] { 1, 1.5, 2 });
      // StopBits.None and any unlisted value reach the default, which selects "1" and writes
      // StopBits.One back to the server.
      switch (server.SerialStopBits)
      {
        case StopBits.One: serialStopbitsComboBox.SelectedIndex = 0; break;
        case StopBits.OnePointFive: serialStopbitsComboBox.SelectedIndex = 1; break;
        case StopBits.Two: serialStopbitsComboBox.SelectedIndex = 2; break;
        default:
          serialStopbitsComboBox.SelectedIndex = 0;
          server.SerialStopBits = StopBits.One;
          break;
      }
      serialStopbitsComboBox.SelectedIndexChanged += serialStopbitsComboBox_SelectedIndexChanged;

      // Setup the serial timeout label and text box
      serialTimeoutLabel.Visible = server.TcpIpMode ? false : true;
      serialTimeoutLabel.Anchor = AnchorStyles.Right;
      serialTimeoutLabel.AutoSize = true;
      serialTimeoutLabel.Visible = true;
      serialTimeoutLabel.Text = "Tx/Rx Timeout (ms)";

      serialTimeoutTextBox.Visible = server.TcpIpMode ? false : true;
      serialTimeoutTextBox.Anchor = AnchorStyles.None;
      serialTimeoutTextBox.Width = 80;
      // The numeric settings are shown as decimal text. Parsing happens only in the TextChanged
      // handlers, which are attached after seeding.
      serialTimeoutTextBox.Text = server.SerialTimeout.ToString();
      serialTimeoutTextBox.TextChanged += serialTimeoutTextBox_TextChanged;

      // Setup the serial t1 delay label and text box
      serialT1DelayLabel.Visible = server.TcpIpMode ? false : true;
      serialT1DelayLabel.Anchor = AnchorStyles.Right;
      serialT1DelayLabel.AutoSize = true;
      serialT1DelayLabel.Text = "T1 Delay (ms)";

      serialT1DelayTextBox.Visible = server.TcpIpMode ? false : true;
      serialT1DelayTextBox.Anchor = AnchorStyles.None;
      serialT1DelayTextBox.Width = 80;
      serialT1DelayTextBox.Text = server.SerialT1Delay.ToString();
      serialT1DelayTextBox.TextChanged += serialT1DelayTextBox_TextChanged;

      // Setup the serial t2 delay label and text box
      serialT2DelayLabel.Visible = server.TcpIpMode ? false : true;
      serialT2DelayLabel.Anchor = AnchorStyles.Right;
      serialT2DelayLabel.AutoSize = true;
      serialT2DelayLabel.Text = "T2 Delay (ms)";

      serialT2DelayTextBox.Visible = server.TcpIpMode ? false : true;
      serialT2DelayTextBox.Anchor = AnchorStyles.None;
      serialT2DelayTextBox.Width = 80;
      serialT2DelayTextBox.Text = server.SerialT2Delay.ToString();
      serialT2DelayTextBox.TextChanged += serialT2DelayTextBox_TextChanged;

      // Setup the serial t3 delay label and text box
      serialT3DelayLabel.Visible = server.TcpIpMode ? false : true;
      serialT3DelayLabel.Anchor = AnchorStyles.Right;
      serialT3DelayLabel.AutoSize = true;
      serialT3DelayLabel.Text = "T3 Delay (ms)";

      serialT3DelayTextBox.Visible = server.TcpIpMode ? false : true;
      serialT3DelayTextBox.Anchor = AnchorStyles.None;
      serialT3DelayTextBox.Width = 80;
      serialT3DelayTextBox.Text = server.SerialT3Delay.ToString();
      serialT3DelayTextBox.TextChanged += serialT3DelayTextBox_TextChanged;

      // Setup the serial controls checkbox
      serialEnableRTSCheckBox.Visible = server.TcpIpMode ? false : true;
      serialEnableRTSCheckBox.Anchor = AnchorStyles.None;
      serialEnableRTSCheckBox.Text = "Enable RTS";
      // The check boxes react to Click rather than CheckedChanged, so seeding Checked here does
      // not call the handler.
      serialEnableRTSCheckBox.Checked = server.SerialEnableRTS;
      serialEnableRTSCheckBox.Click += serialEnableRTSCheckBox_Click;

      serialEnableDTRCheckBox.Visible = server.TcpIpMode ? false : true;
      serialEnableDTRCheckBox.Anchor = AnchorStyles.None;
      serialEnableDTRCheckBox.Text = "Enable DTR";
      serialEnableDTRCheckBox.Checked = server.SerialEnableDTR;
      serialEnableDTRCheckBox.Click += serialEnableDTRCheckBox_Click;

      // Add the serial input controls to the panel
      Controls.Add(serialPortLabel, 0, 3);
      // Each Controls.Add pairs a label in column 0 with its input in column 1 of the same row.
      // Rows 3 to 12 line up with the auto-sized rows declared by the shared layout.
      Controls.Add(serialPortComboBox, 1, 3);
      Controls.Add(serialBaudrateLabel, 0, 4);
      Controls.Add(serialBaudrateComboBox, 1, 4);
      Controls.Add(serialDatabitsLabel, 0, 5);
      Controls.Add(serialDatabitsComboBox, 1, 5);
      Controls.Add(serialParityLabel, 0, 6);
      Controls.Add(serialParityComboBox, 1, 6);
      Controls.Add(serialStopbitsLabel, 0, 7);
      Controls.Add(serialStopbitsComboBox, 1, 7);
      Controls.Add(serialTimeoutLabel, 0, 8);
      Controls.Add(serialTimeoutTextBox, 1, 8);
      Controls.Add(serialT1DelayLabel, 0, 9);
      Controls.Add(serialT1DelayTextBox, 1, 9);
      Controls.Add(serialT2DelayLabel, 0, 10);
      Controls.Add(serialT2DelayTextBox, 1, 10);
      Controls.Add(serialT3DelayLabel, 0, 11);
      Controls.Add(serialT3DelayTextBox, 1, 11);
      Controls.Add(serialEnableRTSCheckBox, 0, 12);
      Controls.Add(serialEnableDTRCheckBox, 1, 12);
    }

    /// <summary>
    /// This is the counterpart of the serial builder for TCP/IP mode. It fills only rows 3 to 7 and
    /// leaves the remaining auto-sized rows empty.
    /// </summary>
    public void CreateNetTalkServerTcpIpPropertiesPanel()
    {
      tcpipAddressLabel = new Label();
      tcpipAddressTextBox = new TextBox();
      tcpipPortLabel = new Label();
      tcpipPortTextBox = new TextBox();
      tcpipProtocolLabel = new Label();
      tcpipProtocolComboBox = new ComboBox();
      tcpipTimeoutLabel = new Label();
      tcpipTimeoutTextBox = new TextBox();
      tcpipT3DelayLabel = new Label();
      tcpipT3DelayTextBox = new TextBox();

      // Setup the tcpip address label and text box
      tcpipAddressLabel.Visible = server.TcpIpMode ? true : false;
      tcpipAddressLabel.Anchor = AnchorStyles.Right;
      tcpipAddressLabel.AutoSize = true;
      tcpipAddressLabel.Text = "Destination IP Address";
      // Double-clicking the label fills the loopback address into the text box, and that in turn
      // updates the server through TextChanged.
      tcpipAddressLabel.DoubleClick += tcpipAddressLabel_DoubleClick;

      tcpipAddressTextBox.Visible = server.TcpIpMode ? true : false;
      tcpipAddressTextBox.Anchor = AnchorStyles.None;
      tcpipAddressTextBox.Width = 100;
      // This is seeded before the TextChanged handler is attached, so showing the current address
      // does not write it back.
      tcpipAddressTextBox.Text = server.TcpIpAddress;
      tcpipAddressTextBox.TextChanged += tcpipAddressTextBox_TextChanged;

      // Setup the tcpip port label and text box
      tcpipPortLabel.Visible = server.TcpIpMode ? true : false;
      tcpipPortLabel.Anchor = AnchorStyles.Right;
      tcpipPortLabel.AutoSize = true;
      tcpipPortLabel.Text = "Destination IP Port";
      tcpipPortLabel.DoubleClick += tcpipPortLabel_DoubleClick;

      tcpipPortTextBox.Visible = server.TcpIpMode ? true : false;
      tcpipPortTextBox.Anchor = AnchorStyles.None;
      tcpipPortTextBox.Width = 80;
      tcpipPortTextBox.Text = server.TcpIpPort.ToString();
      tcpipPortTextBox.TextChanged += tcpipPortTextBox_TextChanged;

      // Setup the tcpip protocol label and combo box
      tcpipProtocolLabel.Visible = server.TcpIpMode ? true : false;
      tcpipProtocolLabel.Anchor = AnchorStyles.Right;
      tcpipProtocolLabel.AutoSize = true;
      tcpipProtocolLabel.Text = "TCP/IP Protocol";

      tcpipProtocolComboBox.Visible = server.TcpIpMode ? true : false;
      tcpipProtocolComboBox.Anchor = AnchorStyles.None;
      tcpipProtocolComboBox.Width = 80;
      tcpipProtocolComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      // The enum values are used as items so the change handler can cast SelectedItem directly.
      // Any stored value other than Tcp or Udp resets the server to Tcp.
      tcpipProtocolComboBox.Items.AddRange(new object[] { NetTalk.TcpIpProtocolType.Tcp, NetTalk.TcpIpProtocolType.Udp });
      switch (server.TcpIpProtocol)
      {
        case NetTalk.TcpIpProtocolType.Tcp: tcpipProtocolComboBox.SelectedIndex = 0; break;
        case NetTalk.TcpIpProtocolType.Udp: tcpipProtocolComboBox.SelectedIndex = 1; break;
        default:
          tcpipProtocolComboBox.SelectedIndex = 0;
          server.TcpIpProtocol = NetTalk.TcpIpProtocolType.Tcp;
          break;
      }
      tcpipProtocolComboBox.SelectedIndexChanged += tcpipProtocolComboBox_SelectedIndexChanged;

      // Setup the tcpip timeout label and text box
      tcpipTimeoutLabel.Visible = server.TcpIpMode ? true : false;
      tcpipTimeoutLabel.Anchor = AnchorStyles.Right;
      tcpipTimeoutLabel.AutoSize = true;
      tcpipTimeoutLabel.Visible = true;
      tcpipTimeoutLabel.Text = "Tx/Rx Timeout (ms)";

      tcpipTimeoutTextBox.Visible = server.TcpIpMode ? true : false;
      tcpipTimeoutTextBox.Anchor = AnchorStyles.None;
      tcpipTimeoutTextBox.Width = 80;
      tcpipTimeoutTextBox.Text = server.TcpIpTimeout.ToString();
      tcpipTimeoutTextBox.TextChanged += tcpipTimeoutTextBox_TextChanged;

      // Setup the tcpip t3 delay label and text box
      tcpipT3DelayLabel.Visible = server.TcpIpMode ? true : false;
      tcpipT3DelayLabel.Anchor = AnchorStyles.Right;
      tcpipT3DelayLabel.AutoSize = true;
      tcpipT3DelayLabel.Text = "T3 Delay (ms)";

      tcpipT3DelayTextBox.Visible = server.TcpIpMode ? true : false;
      tcpipT3DelayTextBox.Anchor = AnchorStyles.None;
      tcpipT3DelayTextBox.Width = 80;
      tcpipT3DelayTextBox.Text = server.TcpIpT3Delay.ToString();
      tcpipT3DelayTextBox.TextChanged += tcpipT3DelayTextBox_TextChanged;

      // Add the tcpip input controls to the panel
      Controls.Add(tcpipAddressLabel, 0, 3);
      Controls.Add(tcpipAddressTextBox, 1, 3);
      Controls.Add(tcpipPortLabel, 0, 4);
      Controls.Add(tcpipPortTextBox, 1, 4);
      Controls.Add(tcpipProtocolLabel, 0, 5);
      Controls.Add(tcpipProtocolComboBox, 1, 5);
      Controls.Add(tcpipTimeoutLabel, 0, 6);
      Controls.Add(tcpipTimeoutTextBox, 1, 6);
      Controls.Add(tcpipT3DelayLabel, 0, 7);
      Controls.Add(tcpipT3DelayTextBox, 1, 7);
    }

    /// <summary>
    /// Forwards the radio button click to SetSerialMode, which performs the rebuild.
    /// </summary>
    void serialRadioButton_Clicked(object sender, EventArgs e)
    {
      SetSerialMode();
    }

    /// <summary>
    /// This is public so other code can switch modes too. The panel is hidden while its children
    /// are replaced and shown again once the new set is in place.
    /// </summary>
    public void SetSerialMode()
    {
      Visible = false;
      // The mode is written before the rebuild because both builders read server.TcpIpMode for the
      // radio buttons' checked state and the fields' visibility.
      server.TcpIpMode = false;

      // All controls, radio buttons included, are disposed (which removes them) and made again.
      // Values typed into the other mode's fields stay only in the server settings.
      while (Controls.Count > 0) { Controls[0].Dispose(); }
      // The shared panel must be rebuilt before the serial fields, since the disposal loop also
      // removed the radio buttons.
      CreateNetTalkServerPropertiesPanel();
      CreateNetTalkServerSerialPropertiesPanel();

      Visible = true;
    }

    void tcpipRadioButton_Clicked(object sender, EventArgs e)
    {
      SetTcpIpMode();
    }

    /// <summary>
    /// This mirrors SetSerialMode for TCP/IP: set the mode, remove and dispose every child, then
    /// rebuild the shared row and the TCP/IP fields.
    /// </summary>
    public void SetTcpIpMode()
    {
      Visible = false;
      server.TcpIpMode = true;

      // Each Dispose removes the control from Controls, so the count falls until the loop ends
      // with an empty panel.
      while (Controls.Count > 0) { Controls[0].Dispose(); }
      CreateNetTalkServerPropertiesPanel();
      CreateNetTalkServerTcpIpPropertiesPanel();

      Visible = true;
    }

    /// <summary>
    /// This lets free-typed port names reach the server as well as names chosen from the list.
    /// </summary>
    void serialPortComboBox_TextChanged(object sender, EventArgs e)
    {
      serialPortComboBox_SelectedIndexChanged(sender, e);
    }

    void serialPortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The raw combo text is stored without checking it against detected ports, and it can be
      // empty.
      server.SerialPort = serialPortComboBox.Text;
    }

    void serialBaudrateComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The cast works because the items were added as boxed ints. DropDownList style keeps the
      // selection to one of those eight values.
      server.SerialBaudRate = (int)serialBaudrateComboBox.SelectedItem;
    }

    void serialDatabitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      server.SerialDataBits = (int)serialDatabitsComboBox.SelectedItem;
    }

    void serialParityComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      server.SerialParity = (Parity)serialParityComboBox.SelectedItem;
    }

    void serialStopbitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Translates by position rather than by the item, because the items are plain numbers. Index
      // -1, when nothing is selected, leaves the server unchanged.
      switch (serialStopbitsComboBox.SelectedIndex)
      {
        case 0: server.SerialStopBits = StopBits.One; break;
        case 1: server.SerialStopBits = StopBits.OnePointFive; break;
        case 2: server.SerialStopBits = StopBits.Two; break;
        default: break;
      }
    }

    void serialTimeoutTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // uint.Parse throws on empty, non-numeric, negative or too-large text. The catch then
        // keeps the last valid value, so typing "12a" after "12" leaves the timeout at 12.
        uint timeout = uint.Parse(serialTimeoutTextBox.Text);
        server.SerialTimeout = timeout;
      }
      catch(Exception) { }
    }

    void serialT1DelayTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // This has the same parse-or-keep rule as the timeout box. Deleting "250" one digit at a
        // time stores 25, then 2, and the final empty text keeps 2.
        uint t1 = uint.Parse(serialT1DelayTextBox.Text);
        server.SerialT1Delay = t1;
      }
      catch (Exception) { }
    }

    void serialT2DelayTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // The same parse-or-keep behaviour applies to the T2 delay. Only text that parses as an
        // unsigned integer reaches the server.
        uint t2 = uint.Parse(serialT2DelayTextBox.Text);
        server.SerialT2Delay = t2;
      }
      catch (Exception) { }
    }

    void serialT3DelayTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // The same parse-or-keep behaviour applies to the serial T3 delay, which is kept apart
        // from the TCP/IP T3 delay on the server.
        uint t3 = uint.Parse(serialT3DelayTextBox.Text);
        server.SerialT3Delay = t3;
      }
      catch (Exception) { }
    }

    void serialEnableRTSCheckBox_Click(object sender, EventArgs e)
    {
      try
      {
        // The check box's current Checked state is copied to the server on each click.
        bool enableRTS = serialEnableRTSCheckBox.Checked;
        server.SerialEnableRTS = enableRTS;
      }
      catch (Exception) { }
    }

    void serialEnableDTRCheckBox_Click(object sender, EventArgs e)
    {
      try
      {
        bool enableDTR = serialEnableDTRCheckBox.Checked;
        server.SerialEnableDTR = enableDTR;
      }
      catch (Exception) { }
    }

    /// <summary>
    /// Gives a one-gesture shortcut that fills the address box with the loopback address.
    /// </summary>
    void tcpipAddressLabel_DoubleClick(object sender, EventArgs e)
    {
      // Assigning Text raises TextChanged, so this also stores the address on the server.
      tcpipAddressTextBox.Text = "127.0.0.1";
    }

    void tcpipAddressTextBox_TextChanged(object sender, EventArgs e)
    {
      // The text is stored as typed, with no address parsing. Partial input such as "127.0." is
      // saved on each keystroke.
      server.TcpIpAddress = tcpipAddressTextBox.Text;
    }

    void tcpipPortLabel_DoubleClick(object sender, EventArgs e)
    {
      // As with the address label, assigning Text raises TextChanged, which parses it and stores
      // 8800 as the port.
      tcpipPortTextBox.Text = "8800";
    }

    void tcpipPortTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Text that fails to parse as an unsigned integer, such as an empty box, leaves the
        // previously stored port in place.
        uint port = uint.Parse(tcpipPortTextBox.Text);
        server.TcpIpPort = port;
      }
      catch (Exception) { }
    }

    void tcpipProtocolComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // DropDownList style limits SelectedItem to the two enum values added by the TCP/IP builder,
      // so the cast does not fail on typed text.
      server.TcpIpProtocol = (NetTalk.TcpIpProtocolType)tcpipProtocolComboBox.SelectedItem;
    }

    void tcpipTimeoutTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // The same parse-or-keep rule as the serial timeout applies, but this writes the separate
        // TCP/IP timeout setting.
        uint timeout = uint.Parse(tcpipTimeoutTextBox.Text);
        server.TcpIpTimeout = timeout;
      }
      catch (Exception) { }
    }

    void tcpipT3DelayTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Only parsable unsigned text updates the TCP/IP T3 delay; anything else is ignored and
        // the previous value remains.
        uint t3 = uint.Parse(tcpipT3DelayTextBox.Text);
        server.TcpIpT3Delay = t3;
      }
      catch (Exception) { }
    }
  }
}
