using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

namespace NetTalk {
    /// <summary>
    /// The type of IP protocol in use.
    /// </summary>
    public enum TcpIpProtocolType
    {
        /// <summary>
        /// The enum values are set explicitly, so casts between int and these enums keep the same
        /// meaning if members are reordered.
        /// </summary>
        Tcp = 0,
        Udp = 1,
    }

    /// <summary>
    /// The types of monitor modes.
    /// </summary>
    public enum MonitorModes
    {
        /// <summary>
        /// Explicit numbering keeps each monitor mode tied to a fixed integer.
        /// </summary>
        TxRx = 0,
        StartFinish = 1,
        AlwaysOn = 2,
        AlwaysOff = 3
    }

    /// <summary>
    /// The types of panel modes.
    /// </summary>
    public enum PanelModes
    {
        /// <summary>
        /// Explicit numbering keeps each panel mode tied to a fixed integer.
        /// </summary>
        Hexadecimal = 0,
        ASCII = 1,
        Decimal = 2
    }

    /// <summary>
    /// The types of blocking or returning
    /// commands.
    /// </summary>
    public enum BlockingMode
    {
        /// <summary>
        /// BlockUntilFinished is 0, so a zero-initialised or default value means blocking.
        /// </summary>
        BlockUntilFinished = 0,
        ReturnAndFireFinishedEvent = 1
    }

    /// <summary>
    /// The types of language.
    /// </summary>
    public enum Languages
    {
        /// <summary>
        /// Castellano is 0, so a default Languages value is Castellano, not English.
        /// </summary>
        Castellano = 0,
        English = 1
    }

    /// <summary>
    /// The controls common interface.
    /// </summary>
    public interface INetTalk
    {
        /// <summary>
        /// The open connection's link type: 0 on a serial port, 1 on TCP/IP, -1 while no link is open.
        /// </summary>
        short LinkType
        {
            // The value is a short, not an enum, and -1 is reserved for "no link open".
            get;
        }

        /// <summary>
        /// Sets or returns the driver's lock. Returns true if it's locked.
        /// </summary>
        bool DriverLocked
        {
            get;
        }

        /// <summary>
        /// Returns true if the driver in use has detected errors while loading.
        /// </summary>
        bool DriverErrorPresent
        {
            get;
        }
       
        /// <summary>
        /// Sets or returns the appearance of the control's buttons, hot tracking 
        /// controls and panel borders. Default style is Standard.
        /// </summary>
        FlatStyle FlatStyle
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the control's main message.
        /// </summary>
        string Text
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the control's panel font.
        /// </summary>
        Font PanelFont
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the control's status bar font.
        /// </summary>
        Font StatusBarFont
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the control's text font.
        /// </summary>
        Font TextFont
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the filename used when logging the panel text in real time.
        /// </summary>
        string LogPanelFilename
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the connection reconnecting mode.
        /// When it is true, the remote and serial control will try to
        /// reconnect if a fatal communication or connection error occurs.
        /// </summary>
        bool OnErrorReconnect
        {
            get;
            set;
        }

        /// <summary>
        /// Returns true if the driver is communicating.
        /// </summary>
        bool IsCommunicating
        {
            get;
        }

        /// <summary>
        /// Checks if the events for the control are enabled or disables (i.e. must be called
        /// to set as default the front part of your driver if you have one.) It returns true if
        /// it's a new instance.
        /// </summary>
        bool FireEvents
        {
            get;
        }

        /// <summary>
        /// Returns the PC computer Id.
        /// </summary>
        string PCId
        {
            get;
        }

        /// <summary>
        /// Return true if the connection is stablished.
        /// </summary>
        bool IsConnected
        {
            get;
        }

        /// <summary>
        /// Returns true if the driver is connecting.
        /// </summary>
        bool IsConnecting
        {
            get;
        }

        /// <summary>
        /// Sets or returns the used language.
        /// </summary>
        Languages Language 
        {
            get;
            set;
        }
       
        /// <summary>
        /// Returns the current connection status.
        /// </summary>
        string Status 
        {
            get;
        }

        /// <summary>
        /// Returns the actual driver's status.
        /// </summary>
        string DriverStatus 
        {
            get;
        }

        /// <summary>
        /// Returns the last driver's status.
        /// </summary>
        string LastDriverStatus 
        {
            get;
        }

        /// <summary>
        /// Returns the last exception that has been reported.
        /// </summary>
        string LastException
        {
            get;
        }

        /// <summary>
        /// The driver's license type.
        /// </summary>
        string LicenseType 
        { 
            get; 
        }

        /// <summary>
        /// True if a valid licence is present.
        /// </summary>
        short CheckLicense
        {
            get;
        }

        /// <summary>
        /// If true no message boxes will be displayed.
        /// </summary>
        bool SilentMode
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns if must be executed the DoEvents command
        /// while the driver is communicating (default will be false).
        /// </summary>
        bool MinimizeDoEventsCalls
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the temporary drivers mode. If set, the dlls are
        /// loaded from a local directory, otherwise from the working application directory.
        /// </summary>
        bool UseTemporaryDrivers
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the sleep time in milliseconds that occurs every time DoEvents
        /// is called.
        /// </summary>
        int SleepMilliseconds
        {
            get;
            set;
        }

        /// <summary>
        /// If true the panel's show-hide button will show
        /// </summary>
        bool EnableShowHidePanelButton
        {
            get;
            set;
        }

        /// <summary>
        /// If true the panel's clear button will show
        /// </summary>
        bool EnableClearPanelButton
        {
            get;
            set;
        }

        /// <summary>
        /// If true the panel's freeze-unfreeze button will show
        /// </summary>
        bool EnableFreezeUnfreezePanelButton
        {
            get;
            set;
        }
        
        /// <summary>
        /// If true the panel's save button will show
        /// </summary>
        bool EnableSavePanelButton
        {
            get;
            set;
        }

        /// <summary>
        /// If true the panel's set lines to save button will show
        /// </summary>
        bool EnableSetLinesToSaveButton
        {
            get;
            set;
        }

        /// <summary>
        /// If true the abort communication menu item will be enabled (default = true)
        /// </summary>
        bool EnableAbortCommunicationButton
        {
            get;
            set;
        }

        /// <summary>
        /// If true the close connection menu item will be enabled (default = true)
        /// </summary>
        bool EnableCloseConnectionButton
        {
            get;
            set;
        }

        /// <summary>
        /// If true the control's reconnect button will enable the connection button (default = true)
        /// </summary>
        bool EnableReconnectButton
        {
            get;
            set;
        }

        /// <summary>
        /// The monitor mode.
        /// </summary>
        MonitorModes MonitorMode
        {
            get;
            set;
        }

        /// <summary>
        /// The panel mode.
        /// </summary>
        PanelModes PanelMode
        {
            get;
            set;
        }

        /// <summary>
        /// If true the images defined in settings are set as top left menu's icons.
        /// </summary>
        bool SetMenuImage
        {
            get;
            set;
        }

        /// <summary>
        /// If true the last comunication time in milliseconds is shown.
        /// </summary>
        bool ShowElapsedTimeBar
        {
            get;
            set;
        }

        /// <summary>
        /// If true the connection status is shown.
        /// </summary>
        bool ShowConnectionStatus
        {
            get;
            set;
        }

        /// <summary>
        /// If true the control's tool tips will be enabled.
        /// </summary>
        bool ShowToolTips
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the datetime format for logging and monitoring,
        /// the default format is "dd/MM/yyyy hh:mm:ss.ffffff". If a valid .Net datetime
        /// format string is provided. A list of valid date time format strings is provided
        /// below:
        /// 
        /// d -> 12/15/2008
        /// D -> Monday, December 15, 2008
        /// dd MMMM yyyy -> 15 Diciembre 2008
        /// dd MMM yyyy -> 15 Dic 2008
        /// d/M/yyyy HH:mm -> 15/12/2008 21:45
        /// dd/MM/yyyy hh:mm tt -> 15/12/2008 09:45 p.m.
        /// dd/MM/yyyy hh:mm:ss.fff tt -> 15/12/2008 09:45:35.350 p.m.
        /// dd/MM/yyyy hh:mm:ss.ffffff tt -> 15/12/2008 09:45:35.350000 p.m.
        /// ddd, dd MMM yyy HH’:’mm’:’ss ‘GMT’ -> Mon, 15 Dic 2008 22:45:50 GMT
        /// dddd, dd MMMM yyyy HH:mm -> Monday, 15 Diciembre 2008 22:45
        /// dddd, dd MMMM yyyy hh:mm tt -> Monday, 15 Diciembre 2008 09:45 p.m.
        /// f -> Monday, 15 Diciembre 2008 22:45
        /// F -> Monday, December 15, 2008 10:45:50 PM
        /// g -> 12/15/2008 10:45 PM
        /// G -> 12/15/2008 10:45:50 PM
        /// h:MM:ss tt -> 10:45:50 PM
        /// HH:mm -> 22:45
        /// m -> December 15
        /// M -> December 15
        /// MM/dd/yy -> 12/15/08
        /// MMMM dd -> December 15
        /// MMM-dd-yp -> Dic-15-08
        /// MM/dd/yyyy HH:mm -> 12/15/2008 22:45
        /// MM/dd/yyyy hh:mm tt -> 12/15/2008 10:45 PM
        /// MM/dd/yyyy hh:mm:ss.fff tt -> 12/15/2008 10:45:50.350 PM
        /// MM/dd/yyyy hh:mm:ss.ffffff tt -> 12/15/2008 10:45:50.350000 PM
        /// s -> 2008-12-15T22:45:50
        /// T -> 22:45:50
        /// t -> 22:45
        /// u -> 2008-12-15 22:54:50Z
        /// U -> Monday, December 15, 2008 4:45:50 AM
        /// Y -> December, 2008
        /// </summary>
        string DateTimeFormat
        {
            get;
            set;
        }

        /// <summary>
        /// If set to true, the panel is frozen, else panel will be shown. (NOTE:The driver stays alive, it'sREALLY frozen). You may check this
        /// using the PanelText property.
        /// </summary>
        bool FreezePanel
        {
            get;
            set;
        }

        /// <summary>
        /// Enables or disables the control's freeze when double click property.
        /// </summary>
        bool FreezeWhenDoubleClick
        {
            get;
            set;
        }

        /// <summary>
        /// If set to true, the panel will be shown, else panel will hided.
        /// </summary>
        bool ShowPanel
        {
            get;
            set;
        }

        /// <summary>
        /// If set to true the panel messages are logged to a file, repeatedly.
        /// </summary>
        bool LogPanel
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the panel's number of lines.
        /// </summary>
        short PanelLines
        {
            get;
            set;
        }

        /// <summary>
        /// Returns/Sets if the panel has word wrap.
        /// </summary>
        bool PanelWordWrap
        {
            get;
            set;
        }


        /// <summary>
        /// True if the last mode of driver finished with no errors
        /// </summary>
        bool FinishedOK
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the panel's contents.
        /// </summary>
        string PanelText
        {
            get;
        }

        /// <summary>
        /// The driver's name in use.
        /// </summary>
        string DriverName
        {
            get;
            set;
        }

        /// <summary>
        /// The driver's description.
        /// </summary>
        string DriverDescription
        {
            get;
        }

        /// <summary>
        /// The driver's developer.
        /// </summary>
        string DriverDeveloper
        {
            get;
        }

        /// <summary>
        /// The driver's version.
        /// </summary>
        string DriverVersion
        {
            get;
        }

        /// <summary>
        /// The driver's data type: 0 = undefined
        /// 1 = analog
        /// 2 = structured. (structure.long[numpoints] where structure is:
        ///                             status: short
        ///                             value : long).
        /// </summary>
        short DriverDataType
        {
            // The value is a short code, 0 to 2, not an enum, so callers compare numbers directly.
            get;
        }

        /// <summary>
        /// Number of points (registers, bits, etc) translated from driver.
        /// </summary>
        int DriverNumPoints
        {
            get;
            set;
        }

        /// <summary>
        /// First parameter to pass to the driver.
        /// </summary>
        string DriverP0
        {
            get;
            set;
        }

        /// <summary>
        /// Second parameter to pass to the driver.
        /// </summary>
        string DriverP1
        {
            get;
            set;
        }

        /// <summary>
        /// Third parameter to pass to the driver.
        /// </summary>
        string DriverP2
        {
            get;
            set;
        }

        /// <summary>
        /// Fourth parameter to pass to the driver.
        /// </summary>
        string DriverP3
        {
            get;
            set;
        }

        /// <summary>
        /// Fifth parameter to pass to the driver.
        /// </summary>
        string DriverP4
        {
            get;
            set;
        }

        /// <summary>
        /// Sixth parameter to pass to the driver.
        /// </summary>
        string DriverP5
        {
            get;
            set;
        }

        /// <summary>
        /// Seventh parameter to pass to the driver.
        /// </summary>
        string DriverP6
        {
            get;
            set;
        }

        /// <summary>
        /// Eight parameter to pass to the driver.
        /// </summary>
        string DriverP7
        {
            get;
            set;
        }

        /// <summary>
        /// Nineth parameter to pass to the driver.
        /// </summary>
        string DriverP8
        {
            get;
            set;
        }

        /// <summary>
        /// Tenth parameter to pass to the driver.
        /// </summary>
        string DriverP9
        {
            get;
            set;
        }

        /// <summary>
        /// The serial port's name, 'COM1'.
        /// </summary>
        string CommPortName
        {
            // The port is named as a string such as "COM1".
            get;
            set;
        }                

        /// <summary>
        /// The serial communicatin baud rate (max = 9600).
        /// </summary>
        int CommBaudRate
        {
            // The contract documents a maximum of 9600. Any check against it belongs to the
            // implementation.
            get;
            set;
        }

        /// <summary>
        /// The parity of the serial port's bits.
        /// </summary>
        System.IO.Ports.Parity CommParity
        {
            get;
            set;
        }

        /// <summary>
        /// The number data bits to transmit or to receive.
        /// </summary>
        int CommDataBits
        {
            get;
            set;
        }

        /// <summary>
        /// The standard number of stopbits per byte.
        /// </summary>
        System.IO.Ports.StopBits CommStopBits
        {
            get;
            set;
        }

        /// <summary>
        /// The milliseconds needed to wait before generating a timeout error. 
        /// </summary>
        int CommTimeOut
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the T1 delay in milliseconds (time needed before 
        /// TX because slave must change to Rx).
        /// </summary>
        int CommT1Delay
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the T2 delay in milliseconds (inter characters
        /// timeout).
        /// </summary>
        int CommT2Delay
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or returns the T3 delay in milliseconds (time needed between command and PING)
        /// </summary>
        int CommT3Delay
        {
            get;
            set;
        }

        /// <summary>
        /// If true then the 'Request To Send' serial signal will be sent.
        /// </summary>
        bool CommRtsEnable
        {
            get;
            set;
        }

        /// <summary>
        /// If true then the 'Data Transmit Ready' serial signal will be
        /// sent.
        /// </summary>
        bool CommDtrEnable
        {
            get;
            set;
        }
        
        /// <summary>
        /// The TCPIP address to connect. A hostname can be used.
        /// </summary>
        string TcpIpAddress
        {
            get;
            set;
        }

        /// <summary>
        /// A hidden address that will be used to connect to (useful for VPNs and tunnel communications)
        /// </summary>
        string TcpIpHiddenAddress
        {
            get;
            set;
        }

        /// <summary>
        /// The PC's remote address port number.
        /// </summary>
        int TcpIpPortNum
        {
            get;
            set;
        }

        /// <summary>
        /// The TCPIP protocol.
        /// </summary>
        TcpIpProtocolType TcpIpProtocol
        {
            get;
            set;
        }

        /// <summary>
        /// The connection timeout in milliseconds.
        /// </summary>
        int TcpIpTimeOut
        {
            get;
            set;
        }

        /// <summary>
        /// Minimum time in milliseconds between two read or write operations. It is very important, 
        /// specially for slow devices that perform not well if connecting too often. 
        /// STANDARD DEFAULT FOR Slave devices is 250 milliseconds (Plc's would use 50 to 150 for higher performance).
        /// IMPORTANT NOTICE. T3 HAS A HIGHER PRIORITY OVER MINWAITMILLISECONDS
        /// </summary>
        int TcpIpT3Delay
        {
            // Per the contract, T3 takes priority over the minimum wait between operations.
            get;
            set;
        }
        
        /// <summary>
        /// Gets again the control's toolbar commands.
        /// </summary>
        void RefreshToolStrip();

        /// <summary>
        /// Clears the panel.
        /// </summary>
        void ClearPanel();

        /// <summary>
        /// Sets a delay to the next operation (no inmediate response after)
        /// </summary>
        void Wait(long Delay);

        /// <summary>
        /// Reconnects no matter what the connection status is at the moment.
        /// This is used after drastical commands executions to enssure that
        /// connection will be in the correct status. Also it's good befure 
        /// writting some code to reconnect to ensure that open streams are
        /// flushed and prevent memory leaks.
        /// </summary>
        bool Reconnect();

        /// <summary>
        /// Resets the last driver's status.
        /// </summary>
        void ResetLastDriverStatus();

        /// <summary>
        /// Resets the last exception to default.
        /// </summary>
        void ResetLastException();

        /// <summary>
        /// Saves the panel text to a filename.
        /// </summary>
        bool SavePanel(string Filename, bool Append);

        /// <summary>
        /// Writes to panel allow you to use this as a terminal too.
        /// </summary>
        /// <param name="Text"></param>
        void WriteToPanel(string Text);

        /// <summary>
        /// Gets the driver's translated value of the point index assigned.
        /// </summary>
        double PointValue(ushort PointIndex);

        /// <summary>
        /// Gets the driver's translated value of the point index assigned.
        /// </summary>
        double GetPointValue(ushort PointIndex);

        /// <summary>
        /// Sets the driver's the value into the point index assigned.
        /// </summary>
        bool PointValue(ushort PointIndex, double PointValue);

        /// <summary>
        /// Sets the driver's the value into the point index assigned.
        /// </summary>
        bool SetPointValue(ushort PointIndex, double PointValue);

        /// <summary>
        /// Gets the point's assigned text.
        /// </summary>
        string PointText(ushort PointIndex);

        /// <summary>
        /// Gets the point's assigned text.
        /// </summary>
        string GetPointText(ushort PointIndex);

        /// <summary>
        /// Sets the point's text.
        /// </summary>
        bool PointText(ushort PointIndex, string PointText);

        /// <summary>
        /// Sets the point's text.
        /// </summary>
        bool SetPointText(ushort PointIndex, string PointText);

        /// <summary>
        /// Sets or returns the driver's point tag value. (POINT VALUE CHANGED)
        /// </summary>
        string PointTagName(ushort PointIndex);

        /// <summary>
        /// Sets or returns the driver's point tag value. (POINT VALUE CHANGED)
        /// </summary>
        string GetPointTagName(ushort PointIndex);

        /// <summary>
        /// Sets or returns the driver's point tag value. (POINT VALUE CHANGED)
        /// </summary>
        bool PointTagName(ushort PointIndex, string TagName);

        /// <summary>
        /// Sets or returns the driver's point tag value. (POINT VALUE CHANGED)
        /// </summary>
        bool SetPointTagName(ushort PointIndex, string TagName);

        /// <summary>
        /// Sets or returns the driver's point DateTime value at point index position.
        /// </summary>
        DateTime PointDate(ushort PointIndex);

        /// <summary>
        /// Sets or returns the driver's point DateTime value at point index position.
        /// </summary>
        DateTime GetPointDate(ushort PointIndex);

        /// <summary>
        /// Sets or returns the driver's point DateTime value at point index position.
        /// </summary>
        bool PointDate(ushort PointIndex, DateTime PointDate);

        /// <summary>
        /// Sets or returns the driver's point DateTime value at point index position.
        /// </summary>
        bool SetPointDate(ushort PointIndex, DateTime PointDate);

        /// <summary>
        /// Sets or returns the driver's point value (from last read operation).
        /// </summary>
        double LastPointValue(ushort PointIndex);

        /// <summary>
        /// Sets or returns the driver's point value (from last read operation).
        /// </summary>
        double GetLastPointValue(ushort PointIndex);

        /// <summary>
        /// Sets or returns the driver's point value (from last read operation).
        /// </summary>
        bool LastPointValue(ushort PointIndex, double LastPointValue);

        /// <summary>
        /// Sets or returns the driver's point value (from last read operation).
        /// </summary>
        bool SetLastPointValue(ushort PointIndex, double LastPointValue);

        /// <summary>
        /// Returns and sets the point's status.
        /// </summary>
        bool PointValueChanged(ushort PointIndex);

        /// <summary>
        /// Returns and sets the point's status.
        /// </summary>
        bool GetPointValueChanged(ushort PointIndex);

        /// <summary>
        /// Returns and sets the point's status.
        /// </summary>
        bool PointValueChanged(ushort PointIndex, bool PointValueChanged);

        /// <summary>
        /// Returns and sets the point's status.
        /// </summary>
        bool SetPointValueChanged(ushort PointIndex, bool PointValueChanged);

        /// <summary>
        /// Returns the driver's description.
        /// </summary>
        string GetDriverDescription(string drivername);

        /// <summary>
        /// Returns the driver's developer.
        /// </summary>
        string GetDriverDeveloper(string drivername);

        /// <summary>
        /// Returns the driver's version.
        /// </summary>
        string GetDriverVersion(string drivername);

        /// <summary>
        /// Returns the driver's license type.
        /// </summary>
        string GetDriverLicenseType(string drivername);

        /// <summary>
        /// Returns the driver's check license.
        /// </summary>
        string GetDriverCheckLicense(string drivername);

        /// <summary>
        /// Injects a simulated received reply into the communication layer buffer.
        /// </summary>
        void InjectSimulatedReply(string hexpart1, string hexpart2);

        /// <summary>
        /// Returns the point values separated by commas.
        /// </summary>
        string PointValues();

        /// <summary>
        /// Returns the point texts separated by commas.
        /// </summary>
        string PointTexts();

        /// <summary>
        /// Creates a log panel header.
        /// </summary>
        void LogPanelHeader();

        /// <summary>
        /// Returns an string with all protocol connection parameters (separated by commas).
        /// </summary>
        string GetConnectionParameters();

        /// <summary>
        /// Returns an string with all protocol driver communication parameters (separated by commas).
        /// </summary>
        string GetDriverParameters();

        /// <summary>
        /// Connects to a remote server TCP/IP.
        /// </summary>
        bool Connect(string Address, int PortNum, TcpIpProtocolType Protocol, int TimeOut, int T3Delay);

        /// <summary>
        /// Connects to a serial port
        /// </summary>
        bool SerialConnect();

        /// <summary>
        /// Serial Connect using the connection parameters passed, the rest are preset.
        /// </summary>
        bool SerialConnect(string PortName, int BaudRate, System.IO.Ports.Parity Parity, int DataBits, System.IO.Ports.StopBits StopBits);

        /// <summary>
        /// Connects using all serial connection parameters passed
        /// </summary>
        bool SerialConnect(string PortName, int BaudRate, System.IO.Ports.Parity Parity, int DataBits,
            System.IO.Ports.StopBits StopBits, int TimeOut, int T1Delay, int T2Delay, int T3Delay, bool RtsEnable, bool DtrEnable);

        /// <summary>
        /// Connects to a remote server (previously preset settings).
        /// </summary>
        bool TcpIpConnect();

        /// <summary>
        /// Connects to a remote TCP/IP device.
        /// </summary>
        bool TcpIpConnect(string Address, int PortNum);

        /// <summary>
        /// Connects to a remote device with connection presets.
        /// </summary>
        bool TcpIpConnect(string Address, int PortNum, TcpIpProtocolType Protocol, int TimeOut, int T3Delay);

        /// <summary>
        /// Sets the abort communication flag (forces driver to stop and free memory and sockets).
        /// Closes connection.
        /// </summary>
        void SetAbortCommunicationFlag();

        /// <summary>
        /// Sets the abort communication flag and closes connection.
        /// </summary>
        bool AbortCommunication();

        /// <summary>
        /// Disconnects from a remote server.
        /// </summary>
        bool Disconnect();

        /// <summary>
        /// Unloads the driver from memory to free resources.
        /// </summary>
        void UnloadDriver();

        /// <summary>
        /// Pings the driver connection.
        /// </summary>
        bool Ping(bool Wait);

        /// <summary>
        /// Pings to an address.
        /// </summary>
        bool Ping(string Address, bool Wait);

        /// <summary>
        /// Pings to an address waiting till finished in non gui-lock mode.
        /// </summary>
        bool SyncPing(string Address);

        /// <summary>
        /// Pings to an address waiting till finished using predefined address in non gui-lock mode.
        /// </summary>
        bool SyncPing();

        /// <summary>
        /// Pings to an address in gui-lock mode.
        /// </summary>
        bool AsyncPing(string Address);

        /// <summary>
        /// Pings to an address using predefined address in gui-lock mode.
        /// </summary>
        bool AsyncPing();

        /// <summary>
        /// Reads numeric values (32 bits) from the driver.
        /// </summary>
        bool ReadNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Reads numeric values (32 bits) from the driver.
        /// </summary>
        bool ReadNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Reads boolean values (1 bit) from the driver.
        /// </summary>
        bool ReadBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Reads boolean values (1 bit) from the driver.
        /// </summary>
        bool ReadBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Writes numeric values (32 bits) to the driver.
        /// </summary>
        bool WriteNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Writes numeric values (32 bits) to the driver.
        /// </summary>
        bool WriteNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Writes boolean values (1 bit) to the driver.
        /// </summary>
        bool WriteBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Writes boolean values (1 bit) to the driver.
        /// </summary>
        bool WriteBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3,  string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool ReadAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool ReadBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool WriteAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool WriteBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncReadAnalog();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncReadAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncReadBinary();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncReadBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncWriteAnalog();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncWriteAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncWriteBinary();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool SyncWriteBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncReadAnalog();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncReadAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncReadBinary();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncReadBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncWriteAnalog();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncWriteAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncWriteBinary();

        /// <summary>
        /// Legacy function for NetTalk <= 4.32.
        /// </summary>
        bool AsyncWriteBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9);


        /// <summary>
        /// Returns a string containing the pc's id (build machine key).
        /// </summary>
        string GetMachineKey();

        /// <summary>
        /// Returns a string indicating if the running .Net Framework is 32 or 64 bits.
        /// </summary>
        string GetRunningBitMode();

        /// <summary>
        /// An event launched when the control has finished a transaction.
        /// </summary>
        event FinishedEventHandler Finished;
                
        /// <summary>
        /// An event launched when the control is connected.
        /// </summary>
        event ConnectedEventHandler Connected;
        
        /// <summary>
        /// An event launched when the control is disconnected from remote.
        /// </summary>
        event DisconnectedEventHandler Disconnected;
      
        /// <summary>
        /// An event launched when the driver receives an user/fatal
        /// error message.
        /// </summary>
        event UserEventHandler User;
        
        /// <summary>
        /// An event launched when there's a new panel message
        /// </summary>
        event NewPanelMessageEventHandler NewPanelMessage;
        
        /// <summary>
        /// An event launched when an exception caught; having
        /// the stack trace and the exception itself.
        /// </summary>
        event ExceptionEventHandler Exception;        
    }

    /// <summary>
    /// A delegate type for handling user defined exceptions.
    /// </summary>
    public delegate void ExceptionEventHandler(object sender, Exception ex);
    
    /// <summary>
    /// A delegate type for handling user defined panel messages.
    /// </summary>
    public delegate void NewPanelMessageEventHandler(object sender, string message);

    /// <summary>
    /// A delegate type for handling user defined finished events.
    /// </summary>
    public delegate void FinishedEventHandler(object sender, bool finishedok);

    /// <summary>
    /// A delegate type for handling user defined connected events.
    /// </summary>
    public delegate void ConnectedEventHandler(object sender, bool autoreconnected);

    /// <summary>
    /// A delegate type for handling user defined disconnected events.
    /// </summary>
    public delegate void DisconnectedEventHandler(object sender);

    /// <summary>
    /// A delegate type for handling user defined disconnected events.
    /// </summary>
    public delegate void UserEventHandler(object sender);    
}
