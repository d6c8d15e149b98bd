using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Management;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace NetTalk
{
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class NetTalk : System.Windows.Forms.UserControl, INetTalk
    {
        #region Events

        /// <summary>
        /// Backing delegate list for Finished. FireFinishedEvent reads it, and CallDriver checks it
        /// for null to decide whether timer1 is started at all, so an asynchronous call with no
        /// handler attached completes without any polling.
        /// </summary>
        private FinishedEventHandler FinishedEvent;
        public event FinishedEventHandler Finished
        {
            // Lock-free subscription: the handler list is swapped with CompareExchange and retried
            // until no other thread changed it meanwhile.
            add
            {
                // Snapshot of the current list. The loop builds a new combined delegate from it
                // instead of changing the stored one, because delegates are immutable.
                FinishedEventHandler finishedEventHandler1 = FinishedEvent;
                FinishedEventHandler finishedEventHandler2;
                do
                {
                    finishedEventHandler2 = finishedEventHandler1;
                    FinishedEventHandler value2 = (FinishedEventHandler)Delegate.Combine(finishedEventHandler2, value);
                    // CompareExchange stores value2 only if the field still holds the snapshot,
                    // and it returns whatever the field held. If another thread subscribed in the
                    // meantime, the returned list differs from the snapshot and the loop runs
                    // again on that newer list, so neither handler is lost.
                    finishedEventHandler1 = Interlocked.CompareExchange(ref FinishedEvent, value2, finishedEventHandler2);
                }
                while (finishedEventHandler1 != finishedEventHandler2);
            }
            remove
            {
                FinishedEventHandler finishedEventHandler1 = FinishedEvent;
                FinishedEventHandler finishedEventHandler2;
                do
                {
                    finishedEventHandler2 = finishedEventHandler1;
                    // Delegate.Remove returns the list unchanged when value is not in it, so
                    // removing a handler that was never added succeeds on the first pass and
                    // changes nothing.
                    FinishedEventHandler value2 = (FinishedEventHandler)Delegate.Remove(finishedEventHandler2, value);
                    finishedEventHandler1 = Interlocked.CompareExchange(ref FinishedEvent, value2, finishedEventHandler2);
                }
                while (finishedEventHandler1 != finishedEventHandler2);
            }
        }

        /// <summary>
        /// Backing list for Connected. FireConnectedEvent passes an autoreconnected flag, and both
        /// calls in this class pass false. That includes the reconnect inside CallDriver, which
        /// fires the event only for asynchronous calls and not when the reconnect is silent.
        /// </summary>
        private ConnectedEventHandler ConnectedEvent;
        public event ConnectedEventHandler Connected
        {
            add
            {
                ConnectedEventHandler connectedEventHandler1 = ConnectedEvent;
                ConnectedEventHandler connectedEventHandler2;
                do
                {
                    connectedEventHandler2 = connectedEventHandler1;
                    ConnectedEventHandler value2 = (ConnectedEventHandler)Delegate.Combine(connectedEventHandler2, value);
                    connectedEventHandler1 = Interlocked.CompareExchange(ref ConnectedEvent, value2, connectedEventHandler2);
                }
                while (connectedEventHandler1 != connectedEventHandler2);
            }
            remove
            {
                ConnectedEventHandler connectedEventHandler1 = ConnectedEvent;
                ConnectedEventHandler connectedEventHandler2;
                do
                {
                    connectedEventHandler2 = connectedEventHandler1;
                    ConnectedEventHandler value2 = (ConnectedEventHandler)Delegate.Remove(connectedEventHandler2, value);
                    connectedEventHandler1 = Interlocked.CompareExchange(ref ConnectedEvent, value2, connectedEventHandler2);
                }
                while (connectedEventHandler1 != connectedEventHandler2);
            }
        }

        /// <summary>
        /// Backing list for Disconnected. Only CloseConnection raises it, and only when a serial
        /// port or socket was actually open at the time; releasing a socket that had already
        /// dropped raises nothing.
        /// </summary>
        private DisconnectedEventHandler DisconnectedEvent;
        public event DisconnectedEventHandler Disconnected
        {
            add
            {
                DisconnectedEventHandler disconnectedEventHandler1 = DisconnectedEvent;
                DisconnectedEventHandler disconnectedEventHandler2;
                do
                {
                    disconnectedEventHandler2 = disconnectedEventHandler1;
                    DisconnectedEventHandler value2 = (DisconnectedEventHandler)Delegate.Combine(disconnectedEventHandler2, value);
                    disconnectedEventHandler1 = Interlocked.CompareExchange(ref DisconnectedEvent, value2, disconnectedEventHandler2);
                }
                while (disconnectedEventHandler1 != disconnectedEventHandler2);
            }
            remove
            {
                DisconnectedEventHandler disconnectedEventHandler1 = DisconnectedEvent;
                DisconnectedEventHandler disconnectedEventHandler2;
                do
                {
                    disconnectedEventHandler2 = disconnectedEventHandler1;
                    DisconnectedEventHandler value2 = (DisconnectedEventHandler)Delegate.Remove(disconnectedEventHandler2, value);
                    disconnectedEventHandler1 = Interlocked.CompareExchange(ref DisconnectedEvent, value2, disconnectedEventHandler2);
                }
                while (disconnectedEventHandler1 != disconnectedEventHandler2);
            }
        }

        /// <summary>
        /// Backing list for User, raised when the connection button on the tool strip is clicked.
        /// The same FireEvents and abort checks as for the other events apply.
        /// </summary>
        private UserEventHandler UserEvent;
        public event UserEventHandler User
        {
            add
            {
                UserEventHandler userEventHandler1 = UserEvent;
                UserEventHandler userEventHandler2;
                do
                {
                    userEventHandler2 = userEventHandler1;
                    UserEventHandler value2 = (UserEventHandler)Delegate.Combine(userEventHandler2, value);
                    userEventHandler1 = Interlocked.CompareExchange(ref UserEvent, value2, userEventHandler2);
                }
                while (userEventHandler1 != userEventHandler2);
            }
            remove
            {
                UserEventHandler userEventHandler1 = UserEvent;
                UserEventHandler userEventHandler2;
                do
                {
                    userEventHandler2 = userEventHandler1;
                    UserEventHandler value2 = (UserEventHandler)Delegate.Remove(userEventHandler2, value);
                    userEventHandler1 = Interlocked.CompareExchange(ref UserEvent, value2, userEventHandler2);
                }
                while (userEventHandler1 != userEventHandler2);
            }
        }

        /// <summary>
        /// Backing list for NewPanelMessage. AppendPanelText raises it on the UI thread, in the
        /// branch reached after any Invoke, with the line already prefixed by the DateTimeFormat
        /// timestamp.
        /// </summary>
        private NewPanelMessageEventHandler NewPanelMessageEvent;
        public event NewPanelMessageEventHandler NewPanelMessage
        {
            add
            {
                NewPanelMessageEventHandler newPanelMessageEventHandler1 = NewPanelMessageEvent;
                NewPanelMessageEventHandler newPanelMessageEventHandler2;
                do
                {
                    newPanelMessageEventHandler2 = newPanelMessageEventHandler1;
                    NewPanelMessageEventHandler value2 = (NewPanelMessageEventHandler)Delegate.Combine(newPanelMessageEventHandler2, value);
                    newPanelMessageEventHandler1 = Interlocked.CompareExchange(ref NewPanelMessageEvent, value2, newPanelMessageEventHandler2);
                }
                while (newPanelMessageEventHandler1 != newPanelMessageEventHandler2);
            }
            remove
            {
                NewPanelMessageEventHandler newPanelMessageEventHandler1 = NewPanelMessageEvent;
                NewPanelMessageEventHandler newPanelMessageEventHandler2;
                do
                {
                    newPanelMessageEventHandler2 = newPanelMessageEventHandler1;
                    NewPanelMessageEventHandler value2 = (NewPanelMessageEventHandler)Delegate.Remove(newPanelMessageEventHandler2, value);
                    newPanelMessageEventHandler1 = Interlocked.CompareExchange(ref NewPanelMessageEvent, value2, newPanelMessageEventHandler2);
                }
                while (newPanelMessageEventHandler1 != newPanelMessageEventHandler2);
            }
        }

        /// <summary>
        /// Backing list for Exception. Unlike the panel events, it is raised directly from catch
        /// blocks in RunCommunication and DriverEntryPoint, so handlers can run on the worker
        /// thread and have to marshal any UI access themselves.
        /// </summary>
        private ExceptionEventHandler ExceptionEvent;
        public event ExceptionEventHandler Exception
        {
            add
            {
                ExceptionEventHandler exceptionEventHandler1 = ExceptionEvent;
                ExceptionEventHandler exceptionEventHandler2;
                do
                {
                    exceptionEventHandler2 = exceptionEventHandler1;
                    ExceptionEventHandler value2 = (ExceptionEventHandler)Delegate.Combine(exceptionEventHandler2, value);
                    exceptionEventHandler1 = Interlocked.CompareExchange(ref ExceptionEvent, value2, exceptionEventHandler2);
                }
                while (exceptionEventHandler1 != exceptionEventHandler2);
            }
            remove
            {
                ExceptionEventHandler exceptionEventHandler1 = ExceptionEvent;
                ExceptionEventHandler exceptionEventHandler2;
                do
                {
                    exceptionEventHandler2 = exceptionEventHandler1;
                    ExceptionEventHandler value2 = (ExceptionEventHandler)Delegate.Remove(exceptionEventHandler2, value);
                    exceptionEventHandler1 = Interlocked.CompareExchange(ref ExceptionEvent, value2, exceptionEventHandler2);
                }
                while (exceptionEventHandler1 != exceptionEventHandler2);
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// SetPointText accepts only texts shorter than this, so the longest stored point text is
        /// 999 characters.
        /// </summary>
        public const int MAXSIZEOFPOINTTEXT = 1000;
        /// <summary>
        /// Length of every per-point array below and the highest NumPoints that CallDriver accepts;
        /// the DriverNumPoints setter also clamps to it.
        /// </summary>
        public const int MAXPOINTS = 1000;
        private const short MAXPANELLINES = 5000; // Máxima cantidad de líneas para el panel de información
        private const int MAXPOINTVALUES = 1000;

        /// <summary>
        /// Values handed to the driver by DLLSafeInitDriver on each call. SetPointValue writes them
        /// but nothing here reads them back: GetPointValue asks the driver, so reading a point
        /// right after setting it returns the driver's value, not this one.
        /// </summary>
        private double[] OutputPointValues = new double[MAXPOINTS];
        /// <summary>
        /// Texts handed to the driver alongside OutputPointValues. SetPointText fills them, and
        /// they are read back only through the driver.
        /// </summary>
        private string[] OutputPointTexts = new string[MAXPOINTS];
        /// <summary>
        /// Caller-owned labels per point. The driver never receives them; they are only stored and
        /// returned.
        /// </summary>
        private string[] TagNames = new string[MAXPOINTS];
        /// <summary>
        /// Per-point time stamps. They stay at DateTime.MinValue until SetPointDates stamps points
        /// 0..NumPoints-1 after an exchange that ends without a driver status.
        /// </summary>
        private DateTime[] TagDates = new DateTime[MAXPOINTS];
        /// <summary>
        /// Driver values from the last successful exchange. They start at -1, and
        /// SetPointValueChangedFlags compares against them before SetLastPointValues replaces them.
        /// </summary>
        private double[] LastPointValues = new double[MAXPOINTS];
        /// <summary>
        /// Result of that comparison per point: true where the driver value differed from
        /// LastPointValues at the end of the last successful exchange.
        /// </summary>
        private bool[] PointValuesChanged = new bool[MAXPOINTS];
        /// <summary>
        /// Format of the timestamp put in front of each panel line. An empty string leaves lines
        /// without a prefix.
        /// </summary>
        private string _datetimeFormat = "HH:mm:ss.fff";
        /// <summary>
        /// Controls masking in AppendChar and FormatASCIIChar. It starts true, CallDriver sets it
        /// from the driver after DLLSafeInitDriver succeeds, and UnloadDriver sets it back to true.
        /// </summary>
        private bool _driverLocked = true;
        /// <summary>
        /// When false, every Fire*Event method returns before calling any handler.
        /// </summary>
        private bool _fireEvents = true;
        /// <summary>
        /// Holds up to two simulated reply chunks set by InjectSimulatedReply. While either length
        /// is non-zero, RunCommunication takes bytes from here instead of from the port or socket.
        /// </summary>
        private NetTalk.InjectedResponse injectedResponse = new NetTalk.InjectedResponse();

        private FlatStyle _flatStyle = FlatStyle.Standard;
        /// <summary>
        /// Busy flag of a driver call. CallDriver sets it after its checks pass, the worker clears
        /// it at the end of DriverEntryPoint, and ErrorCreatingThread and PeriodicThreadCheck clear
        /// it on failure or abort. The blocking wait loop and IsCommunicating both read it.
        /// </summary>
        private bool _calldriverlocked = false;
        /// <summary>
        /// Mode of the current call, saved by CallDriver. FireFinishedEvent and PeriodicThreadCheck
        /// read it after the worker ends, and rely on it still holding the mode of the call that
        /// just finished.
        /// </summary>
        private BlockingMode _blockingMode = BlockingMode.BlockUntilFinished;
        /// <summary>
        /// While true, AppendPanelText drops lines that are not passed with ignoreflags, and
        /// RunCommunication skips building the TX and RX byte strings.
        /// </summary>
        private bool _freezePanel = false;
        /// <summary>
        /// Freeze state chosen while the panel was visible. ShowPanel restores it when the panel is
        /// shown again.
        /// </summary>
        private bool _lastfreezePanel = false;
        /// <summary>
        /// Set false at the start of every OpenConnection and CallDriver, and set true only when
        /// RunCommunication ends without a driver status.
        /// </summary>
        private bool _finishedOK = false;
        /// <summary>
        /// When true, CallDriver drops a TCP socket whose last exchange left a driver status, and
        /// it reopens a link that is not connected before starting the exchange.
        /// </summary>
        private bool _onErrorReconnect = false;
        /// <summary>
        /// Suppresses ordinary panel lines, the elapsed-time bar and, in some monitor modes, the
        /// activity image. NewPanelMessage still receives the lines.
        /// </summary>
        private bool _silentMode = false;
        /// <summary>
        /// When true, the blocking wait in CallDriver alternates sleeps with DoEvents, and
        /// IsCommunicating, WriteToPanel and the TCP/IP OpenConnection skip their DoEvents calls.
        /// </summary>
        private bool _minimizeDoEventsCalls = false;
        private bool _showPanel = true;
        /// <summary>
        /// Byte display format for TX and RX lines, read by AppendChar. It starts at the enum's
        /// default value.
        /// </summary>
        private PanelModes _panelMode;
        /// <summary>
        /// Number of lines the panel keeps. The PanelLines setter keeps it within 1..MAXPANELLINES.
        /// </summary>
        private short _panelLines = 100;
        private bool _logPanel = false;
        /// <summary>
        /// Set by Dispose. CallDriver refuses to start once it is true.
        /// </summary>
        private bool _isDisposing = false;

        /// <summary>
        /// Worker created by CallDriver for one exchange. DriverEntryPoint or ErrorCreatingThread
        /// sets it back to null when that exchange ends.
        /// </summary>
        private Thread _driverThread = null;
        /// <summary>
        /// True from the first statement of DriverEntryPoint until its final lines. AbortThread
        /// waits only when it is set.
        /// </summary>
        private bool _threadRunning = false;
        /// <summary>
        /// Stop request that RunCommunication polls before each blocking step. AbortThread and the
        /// end of DriverEntryPoint clear it again, while Dispose sets it together with
        /// _exitingApplication, which is not cleared.
        /// </summary>
        private bool _threadAbort = false;
        /// <summary>
        /// Soft stop set by SetAbortCommunicationFlag and cleared at the start of every CallDriver.
        /// RunCommunication leaves its loop on it but still records a status.
        /// </summary>
        private bool _threadAutoAbort = false;
        /// <summary>
        /// Re-entry guard of CloseConnection. CallDriver also checks it, so no exchange starts
        /// while a close is under way.
        /// </summary>
        private bool _closingConnection = false;
        /// <summary>
        /// Set only in Dispose and not cleared afterwards. Most methods test it so they stop
        /// touching controls that are being disposed.
        /// </summary>
        private bool _exitingApplication = false;
        /// <summary>
        /// Last driver status text and its time stamp. SetLastDriverStatus writes both, and
        /// ResetLastDriverStatus clears both.
        /// </summary>
        private string _lastDriverStatusText = "";
        private string _lastDriverStatusDate = "";
        /// <summary>
        /// Last exception message and its time stamp, written by SetLastException and cleared by
        /// ResetLastException.
        /// </summary>
        private string _lastExceptionText = "";
        private string _lastExceptionDate = "";
        /// <summary>
        /// When true, a double click on the panel toggles FreezePanel.
        /// </summary>
        private bool _freezeWhenDoubleClick = true;
        /// <summary>
        /// Target file for LogPanel output. When it is empty, a daily PanelLog file in the
        /// application startup folder is used.
        /// </summary>
        private string _logPanelFilename = "";
        private Languages _language = Languages.English;
        /// <summary>
        /// Selects which activity images SetDriverMenuImage shows during an exchange.
        /// </summary>
        private MonitorModes _monitorMode = MonitorModes.StartFinish;
        /// <summary>
        /// When true, a short "exception in ..." line is written to the panel before each caught
        /// exception message.
        /// </summary>
        private bool _debug = true;
        /// <summary>
        /// When not empty, PCId returns this value in place of the local machine key, and
        /// DLLSafeInitDriver receives it.
        /// </summary>
        public string RemotePCId = "";

        /// <summary>
        /// Data type of the last call: 0 read numeric, 1 read boolean, 2 write numeric and 3 write
        /// boolean, as the Read/Write wrappers pass them to CallDriver.
        /// </summary>
        private short _driverDataType = 0;
        /// <summary>
        /// Point count of the last or next call. The parameterless Sync/Async methods pass it to
        /// CallDriver, and the result loops use it as their upper bound.
        /// </summary>
        private short _driverNumPoints = 0;
        /// <summary>
        /// Pause in milliseconds after each polling pass of RunCommunication and inside the
        /// blocking wait. With 0 there is no pause and both loops spin.
        /// </summary>
        private int _sleepMilliseconds = 5;
        /// <summary>
        /// When false, SetDriverMenuImage returns at once and the driver menu image stays as it is.
        /// </summary>
        private bool _setMenuImage = true;

        /// <summary>
        /// Driver host. Every DLL* call and every driver info query goes through this one instance.
        /// </summary>
        private xmodel dll = new xmodel();
        /// <summary>
        /// -1 when no link is open, 0 for serial, 1 for TCP/IP. OpenConnection sets it before
        /// opening and resets it to -1 on an exception; CloseConnection resets it at the end.
        /// </summary>
        private short _linkType = -1;
        /// <summary>
        /// Number parsed from the port name, for example 3 for COM3. Serial links pass it to the
        /// driver as PortNumber, while TCP/IP links pass 0.
        /// </summary>
        private short _commPortNumber = 0;
        /// <summary>
        /// Serial timeout in ms. It is passed to the driver and used for the time bar, but it is
        /// not applied to SerialPort.ReadTimeout.
        /// </summary>
        private int _commTimeOut = 2000;
        private int _commT1Delay = 0;
        private int _commT2Delay = 0;
        private int _commT3Delay = 0;
        /// <summary>
        /// 0/1 flags given to DLLSafeInitDriver on serial links; TCP/IP links pass 0 for both. The
        /// serial OpenConnection derives them from RtsEnable and the T1/T2 delays.
        /// </summary>
        private byte _commHoldRTSWhileTx = 0;
        private byte _commHoldRTSWhileRx = 0;
        /// <summary>
        /// RtsEnable as the caller requested it. RunCommunication raises RTS for T1/T2 and uses
        /// this copy after T2 to decide whether to drop RTS again, because Comm.RtsEnable no longer
        /// shows the requested value at that point.
        /// </summary>
        private bool _commRTSEnable = true;
        /// <summary>
        /// Address shown in messages. It is also the connect target unless _tcpIpHiddenAddress is
        /// set.
        /// </summary>
        private string _tcpIpAddress = "";
        /// <summary>
        /// Alternative connect and ping target. When it is set, it replaces TcpIpAddress for the
        /// actual connection, while messages keep showing TcpIpAddress.
        /// </summary>
        private string _tcpIpHiddenAddress = "";
        private int _tcpIpPortNum = 0;
        private TcpIpProtocolType _tcpIpProtocolType = TcpIpProtocolType.Tcp;
        private int _tcpIpTimeOut = 2000;
        private int _tcpIpT3Delay = 0;
        /// <summary>
        /// Re-entry guard for both OpenConnection overloads. CallDriver also refuses while it is
        /// set.
        /// </summary>
        private bool _connecting = false;
        /// <summary>
        /// Passed to LoadDriver for blocking calls; asynchronous calls pass true regardless of this
        /// value.
        /// </summary>
        private bool _useTemporaryDrivers = true;

        /// <summary>
        /// Height to restore when the panel is shown again. It is 0 until the panel has been hidden
        /// once, and in that case 220 is used.
        /// </summary>
        private int _lastHeight = 0;

        /// <summary>
        /// Link type of the last connection attempt. Reconnect, GetConnectionParameters and the
        /// tooltips fall back to it when _linkType is -1.
        /// </summary>
        private short _lastLinkType = -1;
        /// <summary>
        /// Driver name and its ten free-form parameters. CallDriver stores each call's values here
        /// and passes them to LoadDriver and DLLSafeInitDriver without interpreting them.
        /// </summary>
        private string _driverName = "";
        private string _driverP0 = "";
        private string _driverP1 = "";
        private string _driverP2 = "";
        private string _driverP3 = "";
        private string _driverP4 = "";
        private string _driverP5 = "";
        private string _driverP6 = "";
        private string _driverP7 = "";
        private string _driverP8 = "";
        private string _driverP9 = "";
        /// <summary>
        /// Cache for GetMachineKey, filled on the first read of PCId that needs it.
        /// </summary>
        private string _pCId = "";

        /// <summary>
        /// Images loaded once from embedded resources. Each one is null if its resource was not
        /// found.
        /// </summary>
        private Image _imgConnectorOff = null;
        private Image _imgConnectorOn = null;
        private Image _imgConnectorError = null;
        private Image _imgComputersOff = null;
        private Image _imgComputersTx = null;
        private Image _imgComputersRx = null;
        private Image _imgComputersTxRx = null;
        private Image _imgComputersError = null;

        /// <summary>
        /// Request and reply buffers of 0x7fff (32767) bytes, reused for every frame.
        /// </summary>
        private byte[] _txbuffer = new byte[0x00007fff];
        private byte[] _rxbuffer = new byte[0x00007fff];
        /// <summary>
        /// Frame sizes: _txsize is the request length, _rxsize the reply bytes gathered so far for
        /// the current request, and _rxcount the bytes in the chunk being handled.
        /// </summary>
        private ushort _txsize = 0;
        private ushort _rxsize = 0;
        private ushort _rxcount = 0;
        /// <summary>
        /// Formatted TX/RX text for one panel line, built byte by byte through AppendChar.
        /// </summary>
        private string _strTxBuffer = "";
        private string _strRxBuffer = "";

        /// <summary>
        /// When false, the tooltip setters clear their texts instead of filling them.
        /// </summary>
        private bool _showToolTips = true;
        /// <summary>
        /// Loop flag of RunCommunication. It is set true before the polling loop and false when
        /// DLLDataCall or DLLIdleCall returns 0.
        /// </summary>
        private bool _threadbusy = false;
        /// <summary>
        /// Re-entry guard of PeriodicThreadCheck, so a single completion raises Finished once.
        /// </summary>
        private bool _timerbusy = false;
        /// <summary>
        /// Start of the elapsed-time measurement in ms, kept as the low 32 bits of Ticks / 10000.
        /// Under C#'s default unchecked arithmetic, the difference of two such values still gives
        /// the elapsed milliseconds.
        /// </summary>
        private int _startticks = 0;

        /// <summary>
        /// Delegates built once in the constructor and handed to Invoke, so that calls from the
        /// worker thread re-enter the same method on the UI thread.
        /// </summary>
        private SetPanelTextCallback _panelTextCallback;
        private RefreshTimeOutBarCallback _refreshTimeOutBarCallback;
        private ToolStripStatusLabelCallback _toolStripStatusLabelCallback;
        private SetDriverMenuImageCallback _driverMenuImageCallback;

        /// <summary>
        /// Colour state of the time bar's tool strip: estadoverde (1) is the normal text colour and
        /// estadorojo (2) is red. RefreshTimeOutBar changes ForeColor only when this state changes.
        /// </summary>
        private int estadotimeoutbar = 1;
        private int estadoverde = 1;
        private int estadorojo = 2;

        /// <summary>
        /// Socket of the TCP/IP link. Each TCP/IP OpenConnection replaces it, and SafeCloseSocket
        /// sets it to null.
        /// </summary>
        private Socket _socket;
        /// <summary>
        /// End point of the last connect. CallDriver drops a socket for reconnection only when this
        /// has been set.
        /// </summary>
        private IPEndPoint _endpointhost;

        /// <summary>
        /// Ping instance shared by AsyncPing; the constructor attaches its PingCompleted handler
        /// once. SyncPing creates its own local instance instead.
        /// </summary>
        private Ping pingObject = new Ping();
        /// <summary>
        /// 32-byte payload of 'a' characters used by AsyncPing.
        /// </summary>
        private byte[] pingBuffer = Encoding.ASCII.GetBytes(new string('a', 32));
        private PingOptions pingOptions = new PingOptions(32, true);
        /// <summary>
        /// Completion flags written by PingCompletedMethod and polled by AsyncPing. CallPingAsync
        /// clears both before each send.
        /// </summary>
        private bool pingCompletado = false;
        private bool pingOK = false;

        #endregion

        /// <summary>
        /// Invoke targets whose signatures match RefreshTimeOutBar, SetDriverMenuImage, the
        /// four-argument AppendPanelText and SetToolStripStatusLabel.
        /// </summary>
        private delegate void RefreshTimeOutBarCallback(int value, int maxvalue);
        private delegate void SetDriverMenuImageCallback(short state);
        private delegate void SetPanelTextCallback(bool ignoreflags, string text, bool isexception, bool forced);
        private delegate void ToolStripStatusLabelCallback(string text);

        /// <summary>
        /// Builds the designer controls first, because the Language setter below writes to the menu
        /// items. It then loads the images, creates the Invoke delegates and resets the per-point
        /// arrays. A failure raises Exception and shows a message box, leaving the control partly
        /// initialized.
        /// </summary>
        public NetTalk()
        {
            InitializeComponent();

            try
            {
                // The setter rewrites every menu text through XLate and runs the ShowPanel and
                // FreezePanel setters, which replaces the placeholder texts set by
                // InitializeComponent.
                Language = Languages.English;
                _imgConnectorOff = GetEmbeddedImage("connector_off.gif");
                _imgConnectorOn = GetEmbeddedImage("connector_on.gif");
                _imgConnectorError = GetEmbeddedImage("connector_error.gif");
                _imgComputersOff = GetEmbeddedImage("computers_off.gif");
                _imgComputersTx = GetEmbeddedImage("computers_tx.gif");
                _imgComputersRx = GetEmbeddedImage("computers_rx.gif");
                _imgComputersTxRx = GetEmbeddedImage("computers_txrx.gif");
                _imgComputersError = GetEmbeddedImage("computers_error.gif");
                _panelTextCallback = new SetPanelTextCallback(AppendPanelText);
                _refreshTimeOutBarCallback = new RefreshTimeOutBarCallback(RefreshTimeOutBar);
                _toolStripStatusLabelCallback = new ToolStripStatusLabelCallback(SetToolStripStatusLabel);
                _driverMenuImageCallback = new SetDriverMenuImageCallback(SetDriverMenuImage);
                // Shows the default of 100 in the Set Panel Lines box.
                setPanelLinesTextBox.Text = PanelLines.ToString();
                // With _linkType still -1, this takes the default branch: the connector-off image
                // and "Not connected".
                SetStatusLabel(false);
                SetDriverMenuImage(0);
                // The field initializers leave the string arrays null. This loop sets them to
                // empty strings and sets LastPointValues to -1 as the baseline for the first
                // change check.
                for (int p = 0; p < MAXPOINTS; p++)
                {
                    OutputPointValues[p] = 0;
                    OutputPointTexts[p] = "";
                    TagNames[p] = "";
                    TagDates[p] = DateTime.MinValue;
                    LastPointValues[p] = -1d;
                    PointValuesChanged[p] = false;
                }
                Refresh();
                // Attaches PingCompletedMethod once; attaching it a second time would run the
                // handler twice per ping.
                InicializarPingAsync();
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                TopMostMessageBox.Show(XLate("[[The following error occurred while initializing the component||Ocurrió el siguiente error mientras se inicializaba el componente]] 'NetTalk.dll': ") + exc.Message);
            }
        }

        public Font PanelFont
        {
            get
            {
                return ActivityPanel.Font;
            }
            set
            {
                ActivityPanel.Font = value;
            }
        }

        /// <summary>
        /// Attached to Paint in InitializeComponent; it draws nothing.
        /// </summary>
        private void NetTalk_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Returns null when neither resource name is found or the stream cannot be decoded as an
        /// image. Callers store the null, and the tool strip item then shows no image.
        /// </summary>
        private Image GetEmbeddedImage(string image)
        {
            try
            {
                // The resource is looked up first under the fixed namespace and then under the
                // executing assembly's name, so a renamed assembly still finds its images.
                Stream lStream = this.GetType().Module.Assembly.GetManifestResourceStream("NetTalk.Resources." + image);
                if (lStream == null) { lStream = this.GetType().Module.Assembly.GetManifestResourceStream(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + ".Resources." + image); };
                if (lStream != null)
                {
                    return Image.FromStream(lStream);
                }
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                TopMostMessageBox.Show("GetEmbeddedImage error: " + exc.Message);
            }
            return null;
        }

        private void hidePanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles through the ShowPanel setter, which also resizes the control and updates the
            // menu text.
            ShowPanel = !ShowPanel;
        }

        private void clearPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearPanel();
        }

        private void freezePanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FreezePanel = !FreezePanel;
        }

        private void savePanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The freeze stops ordinary panel lines while the dialog is open, so the saved text
            // cannot change underneath it.
            bool prevfreezepanel = _freezePanel;
            FreezePanel = true;
            SaveFileDialog LogFileDialog = new SaveFileDialog();
            LogFileDialog.Filter = XLate("[[Text File||Archivo de texto]] (*.txt)|*.txt|") + XLate("[[All Files||Todos los archivos]]|");
            LogFileDialog.FilterIndex = 1;
            LogFileDialog.InitialDirectory = Environment.CurrentDirectory;
            // The default name carries a GetDateStamp(0) stamp in yyyyMMddhhmmss form.
            LogFileDialog.FileName = "PanelLog." + GetDateStamp(0) + ".txt";
            if (LogFileDialog.ShowDialog() == DialogResult.OK)
            {
                SavePanel(LogFileDialog.FileName, false);
            }
            // The field is restored directly, so the menu text that FreezePanel = true set above
            // is not switched back.
            _freezePanel = prevfreezepanel;
        }

        private void setPanelLinesTextBox_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // short.Parse throws on empty or non-numeric text. The catch records the error,
                // PanelLines keeps its previous value, and the box keeps the typed text. A
                // negative number parses and is then clamped to 1.
                PanelLines = short.Parse(setPanelLinesTextBox.Text);
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
        }

        private void setPanelLinesTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter only closes the drop-down; the value itself is applied by the LostFocus
            // handler.
            if (e.KeyChar == '\r') { ToolStripDriverMenu.HideDropDown(); }
        }

        private void abortCommunicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows messages before and after the abort, and returns without waiting when no
            // exchange is running.
            AbortThread(true, true);
        }

        private void closeConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes with events enabled, so Disconnected fires if the link was open.
            CloseConnection(true);
        }

        private void reconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the public Reconnect: events fire and panel messages are shown.
            Reconnect(true, false);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // About dialog in the current language, shown modally.
            xabout frm = new xabout(_language);
            frm.ShowDialog();
        }

        private void ToolStripConnectionButton_Click(object sender, EventArgs e)
        {
            FireUserEvent();
        }

        private void Panel_DoubleClick(object sender, EventArgs e)
        {
            if (_freezeWhenDoubleClick)
            {
                FreezePanel = !FreezePanel;
            }
        }

        //*****************************************************************************

        public short LinkType
        {
            get
            {
                // -1 means none, 0 serial and 1 TCP/IP. It reads -1 after CloseConnection or after
                // a failed open.
                return this._linkType;
            }
        }

        public bool DriverLocked
        {
            get
            {
                // True while payload bytes in TX/RX lines are masked; AppendChar and
                // FormatASCIIChar apply the masking.
                return _driverLocked;
            }
        }

        /// <summary>
        /// A successful exchange calls SetLastDriverStatus with the driver's empty status, which
        /// clears both texts, so this becomes false after each clean exchange.
        /// </summary>
        public bool DriverErrorPresent
        {
            get
            {
                // An empty Status means no exception and no driver status since the last reset.
                return Status != string.Empty;
            }
        }

        public FlatStyle FlatStyle
        {
            get
            {
                return _flatStyle;
            }
            set
            {
                _flatStyle = value;
                // Reapplies the style to every matching button in the control tree.
                RecursivelyFormatForWinXP(this);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return FrameBox.Text;
            }
            set
            {
                FrameBox.Text = value;
                // An empty caption gets no top padding; any other caption gets 3 pixels on every
                // side.
                if (FrameBox.Text == string.Empty)
                {
                    FrameBox.Padding = new Padding(3, 0, 3, 3);
                }
                else
                {
                    FrameBox.Padding = new Padding(3, 3, 3, 3);
                }
            }
        }

        public Font StatusBarFont
        {
            get
            {
                return ToolStripStatusLabel.Font;
            }
            set
            {
                // The tool strip, the status label and the elapsed-time label all take the same
                // font; the getter reads only the status label's font.
                toolStrip1.Font = value;
                ToolStripStatusLabel.Font = value;
                TimeOutLabel.Font = value;
            }
        }

        public Font TextFont
        {
            get
            {
                return FrameBox.Font;
            }
            set
            {
                FrameBox.Font = value;
            }
        }

        /// <summary>
        /// OnLineLogPanel and LogPanelHeader read this on every write. An empty or blank name means
        /// the daily PanelLog.yyyyMMdd.txt in the startup folder.
        /// </summary>
        public string LogPanelFilename
        {
            get
            {
                return _logPanelFilename;
            }
            set
            {
                _logPanelFilename = value;
            }
        }

        /// <summary>
        /// CallDriver reads this before each exchange.
        /// </summary>
        public bool OnErrorReconnect
        {
            get
            {
                return _onErrorReconnect;
            }
            set
            {
                _onErrorReconnect = value;
            }
        }

        public bool IsCommunicating
        {
            get
            {
                // Pumping messages while a call is active lets a caller poll this property in a
                // tight loop without freezing the UI.
                if (!_minimizeDoEventsCalls)
                {
                    if (_calldriverlocked)
                    {
                        Application.DoEvents();
                    }
                }
                return _calldriverlocked;
            }
        }

        /// <summary>
        /// First gate checked by every Fire*Event method.
        /// </summary>
        public bool FireEvents
        {
            get
            {
                return this._fireEvents;
            }
            set
            {
                this._fireEvents = value;
            }
        }

        public string PCId
        {
            get
            {
                // A remote id set through point index 7563 takes priority over the local machine
                // key, which is computed once and then cached.
                if (RemotePCId != "")
                {
                    return RemotePCId;
                }
                else
                {
                    if (_pCId == "") { _pCId = GetMachineKey(); }
                    return _pCId;
                }
            }
        }

        public bool IsConnected
        {
            get
            {
                // Queries the live port or socket on each read. For TCP, Socket.Connected reflects
                // the last send or receive, so a peer that dropped silently can still read as
                // connected until the next I/O fails.
                switch (_linkType)
                {
                    case 0:
                        try
                        {
                            return Comm.IsOpen;
                        }
                        catch (System.Exception exc)
                        {
                            FireExceptionEvent(exc);
                            SetLastException(exc.Message);
                        }
                        return false;
                    case 1:
                        try
                        {
                            if (_socket != null) { return _socket.Connected; }
                        }
                        catch (System.Exception exc)
                        {
                            FireExceptionEvent(exc);
                            SetLastException(exc.Message);
                        }
                        return false;
                    default:
                        return false;
                }
            }
        }

        public bool IsConnecting
        {
            get
            {
                return this._connecting;
            }
        }

        public Languages Language
        {
            get
            {
                return this._language;
            }
            set
            {
                // Menu texts are re-translated at once. Running the ShowPanel and FreezePanel
                // setters again with their current values refreshes their texts without resizing
                // anything.
                this._language = value;
                // Ajustar los textos de acuerdo al lenguaje seleccionado
                // Establecer nuevamente el translate para que muestre el texto traducido
                ShowPanel = _showPanel;
                clearPanelToolStripMenuItem.Text = XLate("[[Clear Panel||Limpiar Panel]]");
                FreezePanel = _freezePanel;
                setPanelLinesToolStripMenuItem.Text = XLate("[[Set Panel Lines||Establecer cantidad de líneas]]");
                savePanelToolStripMenuItem.Text = XLate("[[Save Panel||Guardar Panel]]");
                abortCommunicationToolStripMenuItem.Text = XLate("[[Abort Communication||Interrumpir Comunicación]]");
                closeConnectionToolStripMenuItem.Text = XLate("[[Close Connection||Cerrar Conexión]]");
                reconnectToolStripMenuItem.Text = XLate("[[Reconnect||Reconectar]]");
                aboutToolStripMenuItem.Text = XLate("[[About||Acerca de]]");
                // Sets the status label to "Not connected" even if a link is open; the next
                // SetStatusLabel call restores it.
                ToolStripStatusLabel.Text = XLate("[[Not connected||No conectado]]");
            }
        }

        public string Status
        {
            get
            {
                // At most one of the two texts is non-empty, because each setter clears the other.
                // The result is the GetDateStamp(3) stamp, then "> ", then the text.
                if (_lastExceptionText != string.Empty)
                {
                    return _lastExceptionDate + "> " + _lastExceptionText;
                }
                else if (_lastDriverStatusText != string.Empty)
                {
                    return _lastDriverStatusDate + "> " + _lastDriverStatusText;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Alias of Status, as is DriverError below.
        /// </summary>
        public string DriverStatus
        {
            get
            {
                return Status;
            }
        }

        public string DriverError
        {
            get
            {
                return Status;
            }
        }

        /// <summary>
        /// Only the driver status, without the exception text that Status would return first.
        /// </summary>
        public string LastDriverStatus
        {
            get
            {
                if (_lastDriverStatusText != string.Empty)
                {
                    return _lastDriverStatusDate + "> " + _lastDriverStatusText;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string LastException
        {
            get
            {
                if (_lastExceptionText != string.Empty)
                {
                    return _lastExceptionDate + "> " + _lastExceptionText;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string LicenseType
        {
            get
            {
                // Maps the driver's license code to a translated description. Codes other than 0-3
                // give "Unknown license type".
                switch (dll.DLLGetDriverCheckLicense())
                {
                    case 0:
                        return XLate("[[Free driver||Driver gratuito]]"); // 0 = Libre, OK
                    case 1:
                        return XLate("[[Requires a license from FenvaLix||Requiere una licencia de FenvaLix]]"); // 1 = Con licencia, OK
                    case 2:
                        return XLate("[[Third-party free driver||Driver gratuito de un tercero]]"); // 2 = Tercero, libre, OK
                    case 3:
                        return XLate("[[Requires a license from third-party developer||Requiere licencia de un tercero]]"); // 3 = Tercero, con licencia, OK
                    default:
                        return XLate("[[Unknown license type||Tipo de licencia desconocido]]");
                }
            }
        }

        public short CheckLicense
        {
            get
            {
                // Raw code behind LicenseType.
                return dll.DLLGetDriverCheckLicense();
            }
        }

        public bool SilentMode
        {
            get
            {
                return _silentMode;
            }
            set
            {
                _silentMode = value;
            }
        }

        public bool MinimizeDoEventsCalls
        {
            get
            {
                return _minimizeDoEventsCalls;
            }
            set
            {
                _minimizeDoEventsCalls = value;
            }
        }

        public bool UseTemporaryDrivers
        {
            get
            {
                return _useTemporaryDrivers;
            }
            set
            {
                _useTemporaryDrivers = value;
            }
        }

        /// <summary>
        /// Applies from the next polling pass. With 0 there is no per-pass sleep.
        /// </summary>
        public int SleepMilliseconds
        {
            get
            {
                return _sleepMilliseconds;
            }
            set
            {
                _sleepMilliseconds = value;
            }
        }

        /// <summary>
        /// Each Enable*Button property only shows a menu item as enabled or greyed out; the actions
        /// remain callable through the public methods.
        /// </summary>
        public bool EnableShowHidePanelButton
        {
            get
            {
                return hidePanelToolStripMenuItem.Enabled;
            }
            set
            {
                hidePanelToolStripMenuItem.Enabled = value;
            }
        }

        public bool EnableClearPanelButton
        {
            get
            {
                return clearPanelToolStripMenuItem.Enabled;
            }
            set
            {
                clearPanelToolStripMenuItem.Enabled = value;
            }
        }

        public bool EnableFreezeUnfreezePanelButton
        {
            get
            {
                return freezePanelToolStripMenuItem.Enabled;
            }
            set
            {
                freezePanelToolStripMenuItem.Enabled = value;
            }
        }

        public bool EnableSavePanelButton
        {
            get
            {
                return savePanelToolStripMenuItem.Enabled;
            }
            set
            {
                savePanelToolStripMenuItem.Enabled = value;
            }
        }

        public bool EnableSetLinesToSaveButton
        {
            get
            {
                return setPanelLinesToolStripMenuItem.Enabled;
            }
            set
            {
                setPanelLinesToolStripMenuItem.Enabled = value;
            }
        }

        public bool EnableAbortCommunicationButton
        {
            get
            {
                return abortCommunicationToolStripMenuItem.Enabled;
            }
            set
            {
                abortCommunicationToolStripMenuItem.Enabled = value;
            }
        }

        public bool EnableCloseConnectionButton
        {
            get
            {
                return closeConnectionToolStripMenuItem.Enabled;
            }
            set
            {
                closeConnectionToolStripMenuItem.Enabled = value;
            }
        }

        public bool EnableReconnectButton
        {
            get
            {
                return reconnectToolStripMenuItem.Enabled;
            }
            set
            {
                reconnectToolStripMenuItem.Enabled = value;
            }
        }

        /// <summary>
        /// StartFinish shows the Tx/Rx image for the whole exchange, TxRx switches images per
        /// frame, and AlwaysOn keeps the Tx/Rx image after a clean finish.
        /// </summary>
        public MonitorModes MonitorMode
        {
            get
            {
                return this._monitorMode;
            }
            set
            {
                this._monitorMode = value;
            }
        }

        /// <summary>
        /// Applies to TX/RX lines formatted after the change.
        /// </summary>
        public PanelModes PanelMode
        {
            get
            {
                return this._panelMode;
            }
            set
            {
                this._panelMode = value;
            }
        }

        public bool SetMenuImage
        {
            get
            {
                return this._setMenuImage;
            }
            set
            {
                this._setMenuImage = value;
            }
        }

        public bool ShowElapsedTimeBar
        {
            get
            {
                return TimeOutBar.Visible;
            }
            set
            {
                // Hides both the bar and its seconds label. CallDriver sets the bar range only
                // while the bar is visible, and RefreshTimeOutBar returns early when it is not.
                TimeOutBar.Visible = value;
                TimeOutLabel.Visible = value;
            }
        }

        public bool ShowConnectionStatus
        {
            get
            {
                return ToolStripStatusLabel.Visible;
            }
            set
            {
                ToolStripStatusLabel.Visible = value;
                // The status tooltip is cleared while the label is hidden.
                SetStatusTooltips();
            }
        }

        public bool ShowToolTips
        {
            get
            {
                return _showToolTips;
            }
            set
            {
                _showToolTips = value;
                // Refreshes all three tooltip groups, so turning tooltips off clears them at once.
                SetConnectionParametersTooltips();
                SetDriverParametersTooltips();
                SetStatusTooltips();
            }
        }


        public string DateTimeFormat
        {
            get
            {
                return _datetimeFormat;
            }
            set
            {
                _datetimeFormat = value;
            }
        }

        public bool FreezePanel
        {
            get
            {
                return this._freezePanel;
            }
            set
            {
                this._freezePanel = value;
                // Only a visible panel's state is saved: the freeze that hiding forces is not.
                if (this._showPanel) { _lastfreezePanel = _freezePanel; }
                if (_freezePanel)
                {
                    freezePanelToolStripMenuItem.Text = XLate("[[Unfreeze Panel||Descongelar Panel]]");
                }
                else
                {
                    freezePanelToolStripMenuItem.Text = XLate("[[Freeze Panel||Congelar Panel]]");
                }
                // Panel-related menu items are shown only while the panel is visible, so hiding
                // the panel also hides Freeze, Clear, Save and Set Lines.
                toolStripPanelSeparator.Visible = this._showPanel;
                freezePanelToolStripMenuItem.Visible = this._showPanel;
                clearPanelToolStripMenuItem.Visible = this._showPanel;
                savePanelToolStripMenuItem.Visible = this._showPanel;
                setPanelLinesToolStripMenuItem.Visible = this._showPanel;
            }
        }

        public bool FreezeWhenDoubleClick
        {
            get
            {
                return _freezeWhenDoubleClick;
            }
            set
            {
                _freezeWhenDoubleClick = value;
            }
        }

        public bool ShowPanel
        {
            get
            {
                return this._showPanel;
            }
            set
            {
                // The height is saved only on the visible-to-hidden change, so setting the same
                // value twice does not overwrite the remembered height.
                if (this._showPanel != value)
                {
                    this._showPanel = value;
                    if (this._showPanel)
                    {
                        if (_lastHeight > 0)
                        {
                            this.Height = _lastHeight;
                        }
                        else
                        {
                            // 220 px is used when no earlier height was saved.
                            this.Height = 220;
                        }
                        ActivityPanel.Visible = true;
                        FreezePanel = _lastfreezePanel;
                    }
                    else
                    {
                        _lastHeight = this.Height;
                        ActivityPanel.Visible = false;
                        // Collapses to the tool strip height plus 30 px for the frame.
                        this.Height = toolStrip1.Height + 30;
                        // Hiding the panel freezes it so no text is appended to the hidden box.
                        // The freeze state that was saved is put back when the panel is shown
                        // again.
                        FreezePanel = true;
                    }
                }
                if (this._showPanel)
                {
                    hidePanelToolStripMenuItem.Text = XLate("[[Hide Panel||Ocultar Panel]]");
                }
                else
                {
                    hidePanelToolStripMenuItem.Text = XLate("[[Show Panel||Mostrar Panel]]");
                }
            }
        }

        public bool LogPanel
        {
            get
            {
                return _logPanel;
            }
            set
            {
                _logPanel = value;
            }
        }

        public short PanelLines
        {
            get
            {
                return _panelLines;
            }
            set
            {
                _panelLines = value;
                // The value is clamped to 1..5000 before the panel is trimmed, so 0 keeps one
                // line.
                if (_panelLines < 1) { _panelLines = 1; }
                if (_panelLines > MAXPANELLINES) { _panelLines = MAXPANELLINES; }

                try
                {
                    ResizePanel(_panelLines);

                }
                catch (System.Exception exc)
                {
                    FireExceptionEvent(exc);
                    SetLastException(exc.Message);
                }

                // Shows the clamped value. For example, typing 9999 in the 4-character box leaves
                // 5000.
                setPanelLinesTextBox.Text = _panelLines.ToString();
            }
        }

        public bool PanelWordWrap
        {
            get
            {
                return ActivityPanel.WordWrap;
            }
            set
            {
                ActivityPanel.WordWrap = value;
            }
        }

        /// <summary>
        /// Set false when a connection or call starts, and set true only after an exchange ends
        /// without a driver status; the setter lets the host clear it.
        /// </summary>
        public bool FinishedOK
        {
            get
            {
                return _finishedOK;
            }
            set
            {
                _finishedOK = value;
            }
        }

        public string PanelText
        {
            get
            {
                return ActivityPanel.Text;
            }
        }

        public string DriverName
        {
            get
            {
                // CallDriver overwrites this with the name given to each call.
                return this._driverName;
            }
            set
            {
                this._driverName = value;
            }
        }

        public string DriverDescription
        {
            get
            {
                // Inside a designer site in design mode the driver is not queried; dll.DesignMode
                // supplies the text instead.
                if (this.Site != null && this.Site.DesignMode)
                {
                    return dll.DesignMode(_language);
                }
                else
                {
                    return dll.GetDriverInfo(this._driverName, 0, this._language);
                }
            }
        }

        public string DriverDeveloper
        {
            get
            {
                if (this.Site != null && this.Site.DesignMode)
                {
                    return dll.DesignMode(_language);
                }
                else
                {
                    return dll.GetDriverInfo(this._driverName, 1, this._language);
                }
            }
        }

        public string DriverVersion
        {
            get
            {
                if (this.Site != null && this.Site.DesignMode)
                {
                    return dll.DesignMode(_language);
                }
                else
                {
                    return dll.GetDriverInfo(this._driverName, 2, this._language);
                }
            }
        }

        public short DriverDataType
        {
            get
            {
                // Set by CallDriver; the codes are 0 read numeric, 1 read boolean, 2 write numeric
                // and 3 write boolean.
                return this._driverDataType;
            }
        }

        public int DriverNumPoints
        {
            get
            {
                return this._driverNumPoints;
            }
            set
            {
                // The value is cast to short before clamping, so values above 32767 wrap first.
                // For example, 40000 becomes -25536 and then clamps to 1.
                _driverNumPoints = (short)value;
                if (_driverNumPoints < 1) { _driverNumPoints = 1; }
                if (_driverNumPoints > MAXPOINTS) { _driverNumPoints = MAXPOINTS; }
            }
        }

        public string DriverP0
        {
            get
            {
                // The ten parameter properties only store text, and CallDriver overwrites them
                // with the values of each call.
                return this._driverP0;
            }
            set
            {
                this._driverP0 = value;
            }
        }

        public string DriverP1
        {
            get
            {
                return this._driverP1;
            }
            set
            {
                this._driverP1 = value;
            }
        }

        public string DriverP2
        {
            get
            {
                return this._driverP2;
            }
            set
            {
                this._driverP2 = value;
            }
        }

        public string DriverP3
        {
            get
            {
                return this._driverP3;
            }
            set
            {
                this._driverP3 = value;
            }
        }

        public string DriverP4
        {
            get
            {
                return this._driverP4;
            }
            set
            {
                this._driverP4 = value;
            }
        }

        public string DriverP5
        {
            get
            {
                return this._driverP5;
            }
            set
            {
                this._driverP5 = value;
            }
        }

        public string DriverP6
        {
            get
            {
                return this._driverP6;
            }
            set
            {
                this._driverP6 = value;
            }
        }

        public string DriverP7
        {
            get
            {
                return this._driverP7;
            }
            set
            {
                this._driverP7 = value;
            }
        }

        public string DriverP8
        {
            get
            {
                return this._driverP8;
            }
            set
            {
                this._driverP8 = value;
            }
        }

        public string DriverP9
        {
            get
            {
                return this._driverP9;
            }
            set
            {
                this._driverP9 = value;
            }
        }

        public string CommPortName
        {
            get
            {
                // The serial settings below write straight to the SerialPort component; the serial
                // OpenConnection sets them again from its own arguments.
                return this.Comm.PortName;
            }
            set
            {
                this.Comm.PortName = value;
            }
        }

        public int CommBaudRate
        {
            get
            {
                return this.Comm.BaudRate;
            }
            set
            {
                this.Comm.BaudRate = value;
            }
        }

        public Parity CommParity
        {
            get
            {
                return this.Comm.Parity;
            }
            set
            {
                this.Comm.Parity = value;
            }
        }

        public int CommDataBits
        {
            get
            {
                return this.Comm.DataBits;
            }
            set
            {
                this.Comm.DataBits = value;
            }
        }

        public StopBits CommStopBits
        {
            get
            {
                return this.Comm.StopBits;
            }
            set
            {
                this.Comm.StopBits = value;
            }
        }

        public int CommTimeOut
        {
            get
            {
                return this._commTimeOut;
            }
            set
            {
                this._commTimeOut = value;
            }
        }

        public int CommT1Delay
        {
            get
            {
                // Milliseconds between raising RTS and writing a request. When T1 or T2 is
                // non-zero, RTS is raised before each write.
                return this._commT1Delay;
            }
            set
            {
                this._commT1Delay = value;
            }
        }

        public int CommT2Delay
        {
            get
            {
                // Milliseconds to wait after a write before RTS is dropped again; it is dropped
                // only when RtsEnable was requested false.
                return this._commT2Delay;
            }
            set
            {
                this._commT2Delay = value;
            }
        }

        public int CommT3Delay
        {
            get
            {
                // Serial gap in ms after a reply, applied before a further request in the same
                // exchange and after the reply that completes the exchange.
                return this._commT3Delay;
            }
            set
            {
                this._commT3Delay = value;
            }
        }

        public bool CommRtsEnable
        {
            get
            {
                return this.Comm.RtsEnable;
            }
            set
            {
                // Also copied to _commRTSEnable, which RunCommunication consults after T2.
                this.Comm.RtsEnable = value;
                this._commRTSEnable = value;
            }
        }

        public bool CommDtrEnable
        {
            get
            {
                return this.Comm.DtrEnable;
            }
            set
            {
                this.Comm.DtrEnable = value;
            }
        }

        public string TcpIpAddress
        {
            get
            {
                return _tcpIpAddress;
            }
            set
            {
                // Connect and ping target unless TcpIpHiddenAddress is set. It may be a host name,
                // which is resolved at connect time but not by the ping methods.
                _tcpIpAddress = value;
            }
        }

        public string TcpIpHiddenAddress
        {
            get
            {
                return _tcpIpHiddenAddress;
            }
            set
            {
                _tcpIpHiddenAddress = value;
            }
        }

        public int TcpIpPortNum
        {
            get
            {
                return this._tcpIpPortNum;
            }
            set
            {
                this._tcpIpPortNum = value;
            }
        }

        public TcpIpProtocolType TcpIpProtocol
        {
            get
            {
                return this._tcpIpProtocolType;
            }
            set
            {
                this._tcpIpProtocolType = value;
            }
        }

        public int TcpIpTimeOut
        {
            get
            {
                // Used as the connect wait, as the socket send and receive timeouts, and as the
                // driver's TimeOutValue.
                return this._tcpIpTimeOut;
            }
            set
            {
                this._tcpIpTimeOut = value;
            }
        }

        public int TcpIpT3Delay
        {
            get
            {
                // Gap in ms on TCP/IP links, applied between frames and after the reply that
                // completes an exchange.
                return this._tcpIpT3Delay;
            }
            set
            {
                this._tcpIpT3Delay = value;
            }
        }

        public void RefreshToolStrip()
        {
            try
            {
                // Exceptions from the refresh are ignored.
                this.toolStrip1.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// This wait keeps the UI responsive; the delay is in milliseconds, with 10000 ticks per
        /// millisecond.
        /// </summary>
        public void Wait(long Delay)
        {
            try
            {
                long StartTicks = DateTime.Now.Ticks;
                // Checks the clock every millisecond and pumps messages in between, so handlers
                // can run during the wait. For example, Delay 250 waits until 2,500,000 ticks have
                // passed.
                while (DateTime.Now.Ticks < StartTicks + (Delay * 10000))
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
        }

        public void ClearPanel()
        {
            try
            {
                ActivityPanel.Clear();
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
        }

        public bool Reconnect()
        {
            return Reconnect(true, false);
        }

        private bool Reconnect(bool fireevents, bool silentreconnect)
        {
            // The message is written before the link type is checked, so it also appears when no
            // previous connection exists.
            AppendPanelText(false, XLate("[[Reconnecting socket||Reconectando socket]]..."));
            switch (this._lastLinkType)
            {
                case 0:
                    // A serial reconnect reuses the current Comm settings and the stored delays.
                    // It takes no silent flag, so its panel messages are not suppressed the way a
                    // silent TCP/IP reconnect's are.
                    return OpenConnection(this.Comm.PortName, this.Comm.BaudRate, this.Comm.Parity, this.Comm.DataBits, this.Comm.StopBits, this._commTimeOut, this._commT1Delay, this._commT2Delay, this._commT3Delay, this.Comm.RtsEnable, this.Comm.DtrEnable, fireevents);
                case 1:
                    // A TCP/IP reconnect reuses the stored address, port, protocol, timeout and
                    // T3.
                    return OpenConnection(this._tcpIpAddress, this._tcpIpPortNum, this._tcpIpProtocolType, this._tcpIpTimeOut, this._tcpIpT3Delay, fireevents, silentreconnect);
                default:
                    AppendPanelText(false, SetLastDriverStatus(XLate("[[No previous connection exists yet||No hay una conexión previa aún]]")));
                    return false;
            }
        }

        public void ResetLastDriverStatus()
        {
            _lastDriverStatusDate = "";
            _lastDriverStatusText = "";
        }

        public void ResetLastException()
        {
            _lastExceptionDate = "";
            _lastExceptionText = "";
        }

        public bool SavePanel(string Filename, bool Append)
        {
            try
            {
                // Append false overwrites an existing file. The using block closes the file before
                // the method returns true; any I/O error ends in false, with the exception
                // recorded.
                using (StreamWriter outputFile = new StreamWriter(Filename, Append))
                {
                    outputFile.Write(XLate("[[CAPTURED DATA FROM DRIVER||INFORMACION CAPTURADA DEL DRIVER]]") + Environment.NewLine);
                    outputFile.Write(XLate("[[DATE||FECHA]]: ") + GetDateStamp(2) + Environment.NewLine + Environment.NewLine);

                    // The header sections come from the same builders used for the tooltips and
                    // the log header.
                    outputFile.Write(GetConnectionParameters() + Environment.NewLine);

                    outputFile.Write(GetDriverParameters() + Environment.NewLine);

                    outputFile.Write(GetLastStatus() + Environment.NewLine + Environment.NewLine);

                    outputFile.Write(XLate("[[DATA FROM PANEL||INFORMACION EN EL PANEL]]:") + Environment.NewLine);
                    outputFile.Write(ActivityPanel.Text + Environment.NewLine + Environment.NewLine);
                    outputFile.Write(XLate("[[END OF CAPTURED DATA||FIN DE LA CAPTURA]]") + Environment.NewLine);
                    outputFile.Write(XLate("([[PANEL SET TO||PANEL CONFIGURADO A]] " + this.PanelLines.ToString() + " [[LINES||LINEAS]])" + Environment.NewLine));
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
            return false;
        }

        public void WriteToPanel(string Text)
        {
            // Silent and freeze are applied here, and the line is then passed with ignoreflags so
            // AppendPanelText does not check them again. The text goes through XLate, so it may
            // contain [[English||Spanish]] pairs.
            if (_freezePanel || _silentMode) { return; }
            AppendPanelText(true, XLate(Text));
            if (!_minimizeDoEventsCalls) { Application.DoEvents(); }
        }

        public double PointValue(ushort PointIndex)
        {
            return GetPointValue(PointIndex);
        }

        public double GetPointValue(ushort PointIndex)
        {
            // Reads the driver's current value with no range check here; after an abort or during
            // disposal it returns 0 instead.
            if (_threadAbort || _exitingApplication) { return 0; }
            else
            {
                return dll.DLLGetPointValue(PointIndex);
            }
        }

        public bool PointValue(ushort PointIndex, double PointValue)
        {
            return SetPointValue(PointIndex, PointValue);
        }

        public bool SetPointValue(ushort PointIndex, double PointValue)
        {
            // After an abort or during disposal, new output values are refused so a stopping
            // exchange does not see them.
            if (_threadAbort || _exitingApplication) { return false; }
            // PointIndex >= 0 holds for any ushort, so the upper bound decides: for example, 999
            // is stored and 1000 is refused.
            if ((PointIndex >= 0) && (PointIndex < MAXPOINTS))
            {
                OutputPointValues[(int)PointIndex] = PointValue;
                return true;
            }
            return false;
        }

        public string PointText(ushort PointIndex)
        {
            return GetPointText(PointIndex);
        }

        public string GetPointText(ushort PointIndex)
        {
            // Empty after an abort or during disposal; otherwise the driver's text.
            if (_threadAbort || _exitingApplication) { return string.Empty; }
            else
            {
                return dll.DLLGetPointText(PointIndex);
            }
        }

        public bool PointText(ushort PointIndex, string PointText)
        {
            return SetPointText(PointIndex, PointText);
        }

        public bool SetPointText(ushort PointIndex, string PointText)
        {
            // Index 7563 is outside the point range and sets RemotePCId instead of a point text.
            if (PointIndex == 7563)
            {
                this.RemotePCId = PointText;
                return true;
            }
            // Texts of 1000 characters or more are refused. A null text throws at the Length
            // check.
            if ((PointIndex >= 0) && (PointIndex < MAXPOINTS) && (PointText.Length < MAXSIZEOFPOINTTEXT))
            {
                OutputPointTexts[(int)PointIndex] = PointText;
                return true;
            }
            return false;
        }

        public string PointTagName(ushort PointIndex)
        {
            return GetPointTagName(PointIndex);
        }

        public string GetPointTagName(ushort PointIndex)
        {
            // These getters have no range check, so an index of MAXPOINTS or more throws
            // IndexOutOfRangeException.
            return TagNames[(int)PointIndex];
        }

        public bool PointTagName(ushort PointIndex, string TagName)
        {
            return SetPointTagName(PointIndex, TagName);
        }

        public bool SetPointTagName(ushort PointIndex, string TagName)
        {
            // Tag names are only stored here; the driver does not receive them.
            if ((PointIndex >= 0) && (PointIndex < MAXPOINTS))
            {
                TagNames[(int)PointIndex] = TagName;
                return true;
            }
            return false;
        }

        public DateTime PointDate(ushort PointIndex)
        {
            return GetPointDate(PointIndex);
        }

        public DateTime GetPointDate(ushort PointIndex)
        {
            return TagDates[(int)PointIndex];
        }

        public bool PointDate(ushort PointIndex, DateTime PointDate)
        {
            return SetPointDate(PointIndex, PointDate);
        }

        public bool SetPointDate(ushort PointIndex, DateTime PointDate)
        {
            // A date set here is overwritten by SetPointDates after the next successful exchange
            // for indexes below NumPoints.
            if ((PointIndex >= 0) && (PointIndex < MAXPOINTS))
            {
                TagDates[(int)PointIndex] = PointDate;
                return true;
            }
            return false;
        }

        public double LastPointValue(ushort PointIndex)
        {
            return GetLastPointValue(PointIndex);
        }

        public double GetLastPointValue(ushort PointIndex)
        {
            return LastPointValues[(int)PointIndex];
        }

        public bool LastPointValue(ushort PointIndex, double LastPointValue)
        {
            return SetLastPointValue(PointIndex, LastPointValue);
        }

        public bool SetLastPointValue(ushort PointIndex, double LastPointValue)
        {
            // A value set here becomes the baseline for the next change check.
            if ((PointIndex >= 0) && (PointIndex < MAXPOINTS))
            {
                LastPointValues[(int)PointIndex] = LastPointValue;
                return true;
            }
            return false;
        }

        public bool PointValueChanged(ushort PointIndex)
        {
            return GetPointValueChanged(PointIndex);
        }

        public bool GetPointValueChanged(ushort PointIndex)
        {
            return PointValuesChanged[(int)PointIndex];
        }

        public bool PointValueChanged(ushort PointIndex, bool PointValueChanged)
        {
            return SetPointValueChanged(PointIndex, PointValueChanged);
        }

        public bool SetPointValueChanged(ushort PointIndex, bool PointValueChanged)
        {
            // The next successful exchange recomputes this flag for indexes below NumPoints.
            if ((PointIndex >= 0) && (PointIndex < MAXPOINTS))
            {
                PointValuesChanged[(int)PointIndex] = PointValueChanged;
                return true;
            }
            return false;
        }

        public string GetDriverDescription(string drivername)
        {
            // Info codes for GetDriverInfo: 0 description, 1 developer, 2 version, 3 license type,
            // 4 license check. The drivername argument may differ from the current DriverName.
            return dll.GetDriverInfo(drivername, 0, _language);
        }

        public string GetDriverDeveloper(string drivername)
        {
            return dll.GetDriverInfo(drivername, 1, _language);
        }

        public string GetDriverVersion(string drivername)
        {
            return dll.GetDriverInfo(drivername, 2, _language);
        }

        public string GetDriverLicenseType(string drivername)
        {
            return dll.GetDriverInfo(drivername, 3, _language);
        }

        public string GetDriverCheckLicense(string drivername)
        {
            return dll.GetDriverInfo(drivername, 4, _language);
        }

        /// <summary>
        /// Two-part simulated reply fed to the driver in place of link bytes. Each part is consumed
        /// once and then cleared.
        /// </summary>
        private class InjectedResponse
        {
            public byte[] Part1Array;
            public byte[] Part2Array;
            public ushort Part1Len = 0;
            public ushort Part2Len = 0;

            /// <summary>
            /// Reads pairs of hex digits. On a bad pair it stops and leaves the remaining bytes as
            /// zero, and an odd trailing digit is ignored.
            /// </summary>
            public byte[] StringToByteArray(string hex)
            {
                int NumberChars = hex.Length;
                byte[] bytes = new byte[NumberChars / 2];
                try
                {
                    // Each pair is parsed as base 16; for example, "0A" gives 10 and "ff" gives
                    // 255.
                    for (int i = 0; i < NumberChars; i += 2)
                        bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
                }
                catch { }
                return bytes;
            }
            public void ClearPart1()
            {
                Part1Array = null;
                Part1Len = 0;
            }

            public void ClearPart2()
            {
                Part2Array = null;
                Part2Len = 0;
            }
        }

        /// <summary>
        /// Can be called before or during an exchange. RunCommunication picks up Part1 at its next
        /// receive step and Part2 at a later one. An empty part leaves its old array in place but
        /// sets its length to 0, and the length is what RunCommunication checks.
        /// </summary>
        public void InjectSimulatedReply(string hexpart1, string hexpart2)
        {
            // Lengths are half the hex string length, so an injected reply is delivered whole and
            // not cut at the end.
            injectedResponse.Part1Len = (ushort)(hexpart1.Length / 2);
            // For example, "0102A0" gives Part1Len 3 and the bytes 0x01, 0x02, 0xA0.
            if (injectedResponse.Part1Len > 0)
            {
                injectedResponse.Part1Array = injectedResponse.StringToByteArray(hexpart1);
            }

            injectedResponse.Part2Len = (ushort)(hexpart2.Length / 2);
            if (injectedResponse.Part2Len > 0)
            {
                injectedResponse.Part2Array = injectedResponse.StringToByteArray(hexpart2);
            }
        }

        /// <summary>
        /// Builds "index=&lt;value&gt;" pairs joined by "; " for points 0..DriverNumPoints-1,
        /// reading each value from the driver. The 0.### format rounds to three decimals and drops
        /// trailing zeros, as in 0=&lt;12.5&gt;; 1=&lt;3&gt;. On an exception the message is
        /// returned instead.
        /// </summary>
        public string PointValues()
        {
            try
            {
                string tags = string.Empty;
                for (short p = 0; p < this._driverNumPoints; p++)
                {
                    if (tags.Length > 0) { tags += "; "; }
                    tags = tags + p.ToString() + "=<" + string.Format("{0:0.###}", dll.DLLGetPointValue((ushort)p)) + ">";
                }
                return tags;
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                return exc.Message;
            }
        }

        /// <summary>
        /// Same layout as PointValues, using the driver's point texts; an empty text shows as
        /// 0=&lt;&gt;.
        /// </summary>
        public string PointTexts()
        {
            try
            {
                string tags = string.Empty;
                for (short p = 0; p < this._driverNumPoints; p++)
                {
                    if (tags.Length > 0) { tags += "; "; }
                    tags = tags + p.ToString() + "=<" + dll.DLLGetPointText((ushort)p) + ">";
                }
                return tags;
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                return exc.Message;
            }
        }

        #region NetTalk Methods

        /// <summary>
        /// Walks the control tree depth-first, starting from the given control.
        /// </summary>
        private void RecursivelyFormatForWinXP(System.Windows.Forms.Control control)
        {
            for (int i = 0; i < control.Controls.Count; i++)
            {
                // Only controls whose immediate base type is ButtonBase are matched. Deeper
                // subclasses are skipped.
                if (control.Controls[i].GetType().BaseType == typeof(System.Windows.Forms.ButtonBase))
                {
                    ((System.Windows.Forms.ButtonBase)control.Controls[i]).FlatStyle = _flatStyle;
                }
                if (control.Controls.Count > 0) { RecursivelyFormatForWinXP(control.Controls[i]); }
            }
        }

        /// <summary>
        /// These flags are set before anything is released, so the worker loop, the timer and every
        /// event raiser stop at their next check instead of touching disposed objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _isDisposing = true;
            _threadAbort = true;
            _exitingApplication = true;
            if (disposing)
            {
                // The socket is closed before the driver is freed. Failures in either step are
                // ignored, so base.Dispose still runs.
                try { SafeCloseSocket(); }
                catch { }
                try { UnloadDriver(); }
                catch { }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region NetTalk Events

        /// <summary>
        /// Finished is raised only for asynchronous calls; blocking callers get the result from the
        /// return value instead.
        /// </summary>
        protected void FireFinishedEvent(bool finishedok)
        {
            if ((!_fireEvents) || (_blockingMode == BlockingMode.BlockUntilFinished)) { return; }
            if ((_threadAbort) || (_exitingApplication)) { return; }
            // Nothing is raised when no link type is set, for example after CloseConnection.
            if ((_linkType >= 0) && (FinishedEvent != null))
            {
                FinishedEvent(this, finishedok);
            }
        }

        protected void FireConnectedEvent(bool autoreconnected)
        {
            if (!_fireEvents) { return; }
            if ((_threadAbort) || (_exitingApplication)) { return; }
            // OpenConnection sets _linkType before firing this, so the link-type check passes on a
            // fresh connection.
            if ((_linkType >= 0) && (ConnectedEvent != null))
            {
                ConnectedEvent(this, autoreconnected);
            }
        }

        protected void FireDisconnectedEvent()
        {
            if (!_fireEvents) { return; }
            if ((_threadAbort) || (_exitingApplication)) { return; }
            // There is no link-type check here, and CloseConnection fires this before it resets
            // _linkType to -1.
            if (DisconnectedEvent != null)
            {
                DisconnectedEvent(this);
            }
        }

        protected void FireUserEvent()
        {
            if (!_fireEvents) { return; }
            if ((_threadAbort) || (_exitingApplication)) { return; }
            if (UserEvent != null)
            {
                UserEvent(this);
            }
        }

        protected void FireNewPanelMessageEvent(string message)
        {
            if (!_fireEvents) { return; }
            if ((_threadAbort) || (_exitingApplication)) { return; }
            // Handlers get each line once, on the UI thread, with the timestamp prefix.
            if (NewPanelMessageEvent != null)
            {
                NewPanelMessageEvent(this, message);
            }
        }

        protected void FireExceptionEvent(System.Exception ex)
        {
            if (!_fireEvents) { return; }
            if ((_threadAbort) || (_exitingApplication)) { return; }
            // Because of the abort and exit checks, exceptions during an abort are not reported
            // through the event, although callers still record them with SetLastException.
            if (ExceptionEvent != null)
            {
                ExceptionEvent(this, ex);
            }
        }

        #endregion

        #region Panel

        private void AppendPanelText(bool ignoreflags, string text)
        {
            // Ordinary line: subject to silent mode and freeze, and not forced past an abort.
            AppendPanelText(ignoreflags, text, false, false);
        }

        /// <summary>
        /// Marshals to the UI thread through Invoke. The NewPanelMessage event fires before the
        /// silent and freeze checks, so listeners still get every line even when the panel drops
        /// it.
        /// </summary>
        private void AppendPanelText(bool ignoreflags, string text, bool isexception, bool forced)
        {
            try
            {
                // A forced line is blocked only by _exitingApplication; other lines are also
                // blocked by _threadAbort.
                if (forced)
                {
                    if (_exitingApplication) { return; }
                }
                else
                {
                    if ((_threadAbort) || (_exitingApplication)) { return; }
                }
                if (isexception)
                {
                    // A message box shows whenever isexception is true, before the exception text
                    // is recorded.
                    MessageBox.Show("29");
                    SetLastException(text.Trim());
                }
                if (ActivityPanel.InvokeRequired)
                {
                    // From the worker thread, Invoke blocks until the UI thread has appended the
                    // line. isexception is passed as false because the exception was already
                    // recorded above.
                    ActivityPanel.Invoke(_panelTextCallback, new object[] { ignoreflags, text.Trim(), false, forced });
                }
                else
                {
                    // With the default format, a line reads like "12:00:00.000> TX: 01 03".
                    string logtext = (_datetimeFormat.Length > 0 ? DateTime.Now.ToString(_datetimeFormat) + "> " : "") + text.Trim();
                    FireNewPanelMessageEvent(logtext); // No tiene en cuenta silentmode ni freezepanel ni panellines
                    if (!ignoreflags)
                    {
                        if (_silentMode) { return; }
                    }
                    if (!ignoreflags)
                    {
                        if (_freezePanel) { return; }
                    }
                    // The log file is written after the silent and freeze checks, so it records
                    // only lines that the panel would also show.
                    if (_logPanel) { OnLineLogPanel(logtext); }
                    // Trims to one line below PanelLines before appending, so the panel ends at
                    // exactly PanelLines. For example, 100 lines are cut to 99 and then 1 is
                    // added.
                    ResizePanel(_panelLines - 1);   // ej: possamos a 99, le agregamos 1 = 100, ok no sobrepasa hasendo 100
                    if (ActivityPanel.Text.Length > 0)
                    {
                        // A newline is added only between lines, so the panel has no trailing
                        // empty line.
                        ActivityPanel.AppendText(Environment.NewLine + logtext);
                    }
                    else
                    {
                        ActivityPanel.AppendText(logtext);
                    }
                }
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
        }

        /// <summary>
        /// Drops the oldest lines from the top until at most panellines remain; 0 or a negative
        /// value clears everything.
        /// </summary>
        public void ResizePanel(int panellines)
        {
            try
            {
                // For example, with 100 lines and panellines 99, RemoveRange(0, 1) drops the
                // oldest line. Reassigning Lines rebuilds the whole text, and any error is
                // ignored.
                if (ActivityPanel.Lines.Length > panellines)
                {
                    List<string> lines = new List<string>(ActivityPanel.Lines);
                    lines.RemoveRange(0, ActivityPanel.Lines.Length - Math.Max(panellines, 0));
                    ActivityPanel.Lines = lines.ToArray();
                }
            }
            catch { }
        }

        public void LogPanelHeader()
        {
            try
            {
                string fullfilename = _logPanelFilename.Trim();
                // Same default file as OnLineLogPanel, so the header and the lines of one day end
                // up together.
                if (fullfilename == String.Empty)
                {
                    fullfilename = System.Windows.Forms.Application.StartupPath + "\\PanelLog." + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                }
                // Append mode puts each header after earlier captures in the same file; I/O errors
                // are ignored.
                using (StreamWriter outputFile = new StreamWriter(fullfilename, true))
                {
                    outputFile.Write(Environment.NewLine + Environment.NewLine + XLate("*** [[CAPTURED DATA FROM DRIVER||INFORMACION CAPTURADA DEL DRIVER]] ***") + Environment.NewLine);
                    outputFile.Write(XLate("[[DATE||FECHA]]: ") + GetDateStamp(2) + Environment.NewLine + Environment.NewLine);

                    outputFile.Write(GetConnectionParameters() + Environment.NewLine);

                    outputFile.Write(GetDriverParameters() + Environment.NewLine);
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens, appends and closes the file for each line. Errors are swallowed, so logging
        /// cannot stop an exchange.
        /// </summary>
        private void OnLineLogPanel(string message)
        {
            try
            {
                string fullfilename = _logPanelFilename.Trim();
                if (fullfilename == String.Empty)
                {
                    fullfilename = System.Windows.Forms.Application.StartupPath + "\\PanelLog." + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                }
                using (StreamWriter outputFile = new StreamWriter(fullfilename, true))
                {
                    outputFile.Write(message.Trim() + Environment.NewLine);
                }
            }
            catch { }
        }

        private void RefreshTimeOutBar(int value, int maxvalue)
        {
            try
            {
                // These exits happen before any Invoke, so a hidden bar costs the worker no round
                // trip to the UI thread.
                if (!this.Visible) { return; }
                if (_silentMode || !ShowElapsedTimeBar) { return; }
                if (_threadAbort || _exitingApplication) { return; }
            }
            catch
            {
                return;
            }

            try
            {
                // A zero value restarts the elapsed-time reference, so callers pass 0 at the start
                // of each exchange.
                if (value == 0)
                {
                    _startticks = (int)(DateTime.Now.Ticks / 10000);
                }
                // Elapsed time wraps at the bar maximum. For example, with a maximum of 2000, 2500
                // ms shows as 500 and does not exceed the range.
                value = value % TimeOutBar.Maximum;
                if (toolStrip1.InvokeRequired)
                {
                    // The call re-enters this method on the UI thread with the wrapped value and
                    // passes the early checks again.
                    toolStrip1.Invoke(_refreshTimeOutBarCallback, new object[] { value, maxvalue });
                }
                else
                {
                    // A maxvalue of -1 keeps the current maximum.
                    if (maxvalue >= 0)
                    {
                        // CallDriver passes the link's timeout here, for example 2000 for a 2000
                        // ms TCP/IP timeout.
                        TimeOutBar.Maximum = maxvalue;
                    }
                    TimeOutBar.Value = value;
                    // The label shows seconds with one decimal; for example, 1500 shows "1.5s".
                    TimeOutLabel.Text = ((double)value / 1000).ToString("0.0") + "s";
                    if (value == 0)
                    {
                        // The colour returns to normal only at 0. Values between 0 and half the
                        // maximum leave the current colour, so the bar stays red until it is
                        // reset.
                        if (estadotimeoutbar != estadoverde)
                        {
                            TimeOutBar.GetCurrentParent().ForeColor = SystemColors.ControlText;
                            estadotimeoutbar = estadoverde;
                        }
                    }
                    else if (value >= TimeOutBar.Maximum / 2)
                    {
                        // Red from half the maximum on, for example from 1000 ms when the maximum
                        // is 2000.
                        if (estadotimeoutbar != estadorojo)
                        {
                            TimeOutBar.GetCurrentParent().ForeColor = System.Drawing.Color.Red;
                            estadotimeoutbar = estadorojo;
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
        }

        private void SetToolStripStatusLabel(string text)
        {
            try
            {
                // Skipped after an abort or during disposal; errors are ignored.
                if ((_threadAbort) || (_exitingApplication)) { return; }
                ToolStripStatusLabel.Text = text;
            }
            catch { }
        }
        
        private string GetDateStamp(short format)
        {
            switch (format)
            {
                // "hh" is the 12-hour clock, so morning and afternoon stamps can collide in file
                // names.
                case 0: return DateTime.Now.ToString("yyyyMMddhhmmss");
                // Format 1 adds milliseconds and a ": " suffix for prefixing text. Formats 2 and 3
                // choose month-first or day-first order through XLate.
                case 1: return DateTime.Now.ToString("yyyyMMddhhmmss.fff") + ": ";
                case 2: return DateTime.Now.ToString(XLate("[[MM/dd/yyyy||dd/MM/yyyy]] HH:mm:ss"));
                case 3: return DateTime.Now.ToString(XLate("[[MM/dd/yyyy||dd/MM/yyyy]] HH:mm:ss.fff"));
                default: return string.Empty;
            }
        }

        private string GetSerialProperties(short format)
        {
            string stopbits = "?";
            // StopBits maps to "0", "1", "1.5" or "2"; any other value shows "?".
            if (Comm.StopBits == StopBits.None) { stopbits = "0"; }
            if (Comm.StopBits == StopBits.One) { stopbits = "1"; }
            if (Comm.StopBits == StopBits.OnePointFive) { stopbits = "1.5"; }
            if (Comm.StopBits == StopBits.Two) { stopbits = "2"; }
            switch (format)
            {
                case 0:
                    // Short form, for example "COM3:9600 N81": the parity's first letter (None
                    // gives N, Even gives E), then the data bits and the stop bits.
                    return Comm.PortName + ":" + Comm.BaudRate.ToString() + " " + Comm.Parity.ToString().Substring(0, 1) + Comm.DataBits.ToString() + stopbits;
                case 1:
                    string outtext = string.Empty;
                    // Long form used in tooltips, saved panels and log headers, with one "- name:
                    // value" line per setting.
                    outtext = outtext + XLate("[[CONNECTION PARAMETERS||PARAMETROS DE LA CONEXION]]:") + Environment.NewLine;
                    outtext = outtext + XLate("- [[Connection Type: Serial||Tipo de conexión: Serie]]") + Environment.NewLine;
                    outtext = outtext + XLate("- [[Serial Port||Puerto serie]]: ") + Comm.PortName + Environment.NewLine;
                    outtext = outtext + XLate("- [[Baudrate||Baudios]]: ") + Comm.BaudRate.ToString() + Environment.NewLine;
                    outtext = outtext + XLate("- [[Parity||Paridad]]: ") + Comm.Parity.ToString() + Environment.NewLine;
                    outtext = outtext + XLate("- [[DataBits||Bits de datos]]: ") + Comm.DataBits.ToString() + Environment.NewLine;
                    outtext = outtext + XLate("- [[StopBits||Bits de parada]]: ") + stopbits + Environment.NewLine;
                    outtext = outtext + XLate("- [[Timeout||Tiempo máximo de espera]]: ") + _commTimeOut.ToString() + " ms" + Environment.NewLine;
                    outtext = outtext + XLate("- [[T1 Delay||Retardo T1]]: ") + _commT1Delay.ToString() + " ms" + Environment.NewLine;
                    outtext = outtext + XLate("- [[T2 Delay||Retardo T2]]: ") + _commT2Delay.ToString() + " ms" + Environment.NewLine;
                    outtext = outtext + XLate("- [[T3 Delay||Retardo T3]]: ") + _commT3Delay.ToString() + " ms" + Environment.NewLine;
                    outtext = outtext + XLate("- [[RtsEnable||Rts Activado]]: ") + Comm.RtsEnable.ToString() + Environment.NewLine;
                    outtext = outtext + XLate("- [[DtrEnable||Dtr Activado]]: ") + Comm.DtrEnable.ToString() + Environment.NewLine;
                    return outtext;
                default:
                    return String.Empty;
            }
        }

        private string GetTcpIpProperties(short format)
        {
            switch (format)
            {
                case 0:
                    string protocol = "?";
                    if (_tcpIpProtocolType == TcpIpProtocolType.Tcp) { protocol = "TCP"; }
                    if (_tcpIpProtocolType == TcpIpProtocolType.Udp) { protocol = "UDP"; }
                    // Short form "host:port TCP" or "host:port UDP", using the shown address
                    // rather than the hidden one.
                    return _tcpIpAddress + ":" + _tcpIpPortNum.ToString() + " " + protocol;
                case 1:
                    string outtext = string.Empty;
                    outtext = outtext + XLate("[[CONNECTION PARAMETERS||PARAMETROS DE LA CONEXION]]:") + Environment.NewLine;
                    outtext = outtext + XLate("- [[Connection Type||Tipo de conexión]]: TCPIP") + Environment.NewLine;
                    outtext = outtext + XLate("- [[IP Address||Dirección IP]]: ") + _tcpIpAddress + Environment.NewLine;
                    outtext = outtext + XLate("- [[Port Number||Número de puerto]]: ") + _tcpIpPortNum.ToString() + Environment.NewLine;
                    outtext = outtext + XLate("- [[Protocol Type||Protocolo]]: ") + _tcpIpProtocolType.ToString() + Environment.NewLine;
                    outtext = outtext + XLate("- [[Timeout||Tiempo máximo de espera]]: ") + _tcpIpTimeOut.ToString() + " ms" + Environment.NewLine;
                    // The long form ends without a newline, unlike the serial one;
                    // GetConnectionParameters appends one to both.
                    outtext = outtext + XLate("- [[T3 Delay||Retardo T3]]: ") + _tcpIpT3Delay.ToString() + " ms";
                    return outtext;
                default:
                    return String.Empty;
            }
        }

        public string GetConnectionParameters()
        {
            short t = this._linkType;
            // Falls back to the last link, so a saved panel still describes it after
            // CloseConnection.
            if (t < 0) { t = _lastLinkType; }
            switch (t)
            {
                case 0:
                    return GetSerialProperties(1) + Environment.NewLine;
                case 1:
                    return GetTcpIpProperties(1) + Environment.NewLine;
                default:
                    return String.Empty;
            }
        }

        public string GetDriverProperties(short format)
        {
            switch (format)
            {
                case 0:
                    // Compact form: DRV, AT (data type), NP (points) and P0-P9, separated by
                    // commas.
                    return "DRV=" + this._driverName + ",AT=" + this._driverDataType.ToString() + ",NP=" + this._driverNumPoints.ToString() +
                           ",P0=" + this._driverP0 + ",P1=" + this._driverP1 + ",P2=" + this._driverP2 + ",P3=" + this._driverP3 +
                           ",P4=" + this._driverP4 + ",P5=" + this._driverP5 + ",P6=" + this._driverP6 + ",P7=" + this._driverP7 +
                           ",P8=" + this._driverP8 + ",P9=" + this._driverP9;
                case 1:
                    {
                        string outtext = string.Empty;
                        string action = "?";
                        // Action label for the data type codes 0-3; any other value shows "?".
                        if (_driverDataType == 0) { action = XLate("[[Read numeric or analog values||Lectura de valores numéricos o analógicos]]"); }
                        if (_driverDataType == 1) { action = XLate("[[Read boolean or binary values||Lectura de valores booleanos o binarios]]"); }
                        if (_driverDataType == 2) { action = XLate("[[Write numeric or analog values||Escritura de valores numéricos o analógicos]]"); }
                        if (_driverDataType == 3) { action = XLate("[[Write boolean or binary values||Escritura de valores booleanos o binarios]]"); }

                        outtext = outtext + XLate("[[DRIVER PARAMETERS||PARAMETROS DEL DRIVER]]:") + Environment.NewLine;
                        outtext = outtext + XLate("- [[Action||Acción]]: ") + action + Environment.NewLine;
                        outtext = outtext + "- Driver: " + this._driverName + Environment.NewLine;
                        outtext = outtext + XLate("- [[NumPoints||Cantidad de puntos]]: ") + this._driverNumPoints.ToString();

                        // Only non-empty parameters are listed.
                        outtext += ((this._driverP0 != String.Empty) ? Environment.NewLine + XLate("- [[P0 Parameter||Parámetro P0]]: ") + this._driverP0 : "");
                        outtext += ((this._driverP1 != String.Empty) ? Environment.NewLine + XLate("- [[P1 Parameter||Parámetro P1]]: ") + this._driverP1 : "");
                        outtext += ((this._driverP2 != String.Empty) ? Environment.NewLine + XLate("- [[P2 Parameter||Parámetro P2]]: ") + this._driverP2 : "");
                        outtext += ((this._driverP3 != String.Empty) ? Environment.NewLine + XLate("- [[P3 Parameter||Parámetro P3]]: ") + this._driverP3 : "");
                        outtext += ((this._driverP4 != String.Empty) ? Environment.NewLine + XLate("- [[P4 Parameter||Parámetro P4]]: ") + this._driverP4 : "");
                        outtext += ((this._driverP5 != String.Empty) ? Environment.NewLine + XLate("- [[P5 Parameter||Parámetro P5]]: ") + this._driverP5 : "");
                        outtext += ((this._driverP6 != String.Empty) ? Environment.NewLine + XLate("- [[P6 Parameter||Parámetro P6]]: ") + this._driverP6 : "");
                        outtext += ((this._driverP7 != String.Empty) ? Environment.NewLine + XLate("- [[P7 Parameter||Parámetro P7]]: ") + this._driverP7 : "");
                        outtext += ((this._driverP8 != String.Empty) ? Environment.NewLine + XLate("- [[P8 Parameter||Parámetro P8]]: ") + this._driverP8 : "");
                        outtext += ((this._driverP9 != String.Empty) ? Environment.NewLine + XLate("- [[P9 Parameter||Parámetro P9]]: ") + this._driverP9 : "");

                        return outtext;
                    }
                default:
                    return String.Empty;
            }
        }

        public string GetDriverParameters()
        {
            return GetDriverProperties(1) + Environment.NewLine;
        }

        private string GetTimeoutProperties()
        {
            // Returns the same short serial description as GetSerialProperties(0).
            string stopbits = "?";
            if (Comm.StopBits == StopBits.None) { stopbits = "0"; }
            if (Comm.StopBits == StopBits.One) { stopbits = "1"; }
            if (Comm.StopBits == StopBits.OnePointFive) { stopbits = "1.5"; }
            if (Comm.StopBits == StopBits.Two) { stopbits = "2"; }
            return Comm.PortName + ":" + Comm.BaudRate.ToString() + " " + Comm.Parity.ToString().Substring(0, 1) + Comm.DataBits.ToString() + stopbits;
        }

        private string GetLastStatus()
        {
            // The dates are tested rather than the texts, because SetLastDriverStatus and
            // SetLastException clear only the other field's text, not its date.
            if ((_lastDriverStatusDate != string.Empty) || (_lastExceptionDate != string.Empty))
            {
                string outtext = string.Empty;
                outtext += XLate("[[LAST KNOWN COMMUNICATION STATUS||ULTIMA CONDICION CONOCIDA DE LA COMUNICACION]]:") + Environment.NewLine;

                if (_lastDriverStatusDate != string.Empty)
                {
                    string text = _lastDriverStatusText;
                    // A status date with empty text means the last exchange ended without error.
                    if (text == String.Empty) { text = "OK"; }
                    outtext = outtext + XLate("- [[Last Driver Status||Ultimo estado del driver]]: ") + text + Environment.NewLine;
                    outtext = outtext + XLate("- [[Last Driver Status Date||Fecha del último estado del driver]]: ") + _lastDriverStatusDate;
                }
                if (_lastExceptionDate != string.Empty)
                {
                    // A newline separates the two blocks only when both are present.
                    if (_lastDriverStatusDate != string.Empty) { outtext += Environment.NewLine; }
                    outtext = outtext + XLate("- [[Last Exception||Ultima excepción detectada]]: ") + _lastExceptionText + Environment.NewLine;
                    outtext = outtext + XLate("- [[Last Exception Date||Fecha de la última excepción detectada]]: ") + _lastExceptionDate;
                }
                return outtext;
            }
            return string.Empty;
        }

        private string SetLastDriverStatus(string message)
        {
            // Recording a driver status wipes the exception text, and SetLastException does the
            // reverse, so Status shows only the most recent of the two.
            _lastExceptionText = "";
            _lastDriverStatusText = message;
            _lastDriverStatusDate = GetDateStamp(3);
            SetStatusTooltips();
            // Returns the message, so a caller can record it and write it to the panel in one
            // expression.
            return message;
        }

        private string SetLastException(string message)
        {
            _lastDriverStatusText = "";
            _lastExceptionText = message;
            _lastExceptionDate = GetDateStamp(3);
            SetStatusTooltips();
            return message;
        }

        private void SetStatusLabel(bool errormsg)
        {
            switch (_linkType)
            {
                case 0:
                    // The live port or socket state picks the image and the label; errormsg
                    // matters only when the link is not open.
                    if (Comm.IsOpen)
                    {
                        SetConnectionButtonImage(true, false);
                        SetToolStripStatusLabel(GetSerialProperties(0));
                        SetConnectionParametersTooltips();
                    }
                    else
                    {
                        SetConnectionButtonImage(false, errormsg);
                        SetToolStripStatusLabel(errormsg ? XLate("[[Error connecting||Error conectando]]") : XLate("[[Not connected||No conectado]]"));
                    }
                    break;
                case 1:
                    if (_socket != null && _socket.Connected)
                    {
                        SetConnectionButtonImage(true, false);
                        SetToolStripStatusLabel(GetTcpIpProperties(0));
                        SetConnectionParametersTooltips();
                    }
                    else
                    {
                        SetConnectionButtonImage(false, errormsg);
                        SetToolStripStatusLabel(errormsg ? XLate("[[Error connecting||Error conectando]]") : XLate("[[Not connected||No conectado]]"));
                    }
                    break;
                default:
                    SetConnectionButtonImage(false, errormsg);
                    SetToolStripStatusLabel(errormsg ? XLate("[[Error connecting||Error conectando]]") : XLate("[[Not connected||No conectado]]"));
                    break;
            }
        }

        private void SetConnectionParametersTooltips()
        {
            if (_showToolTips)
            {
                // Falls back to the last link type, so the tooltip keeps describing a closed
                // connection.
                short t = this._linkType;
                if (t < 0) { t = _lastLinkType; }
                switch (t)
                {
                    case 0:
                        // The button displays only its image, so this long text is not drawn on
                        // the strip.
                        this.ToolStripConnectionButton.Text = GetSerialProperties(1);
                        this.TimeOutBar.ToolTipText = XLate("[[Timeout set to||Tiempo de espera establecido a]] ") + _commTimeOut.ToString() + XLate(" [[milliseconds||milisegundos]]");
                        this.TimeOutLabel.ToolTipText = TimeOutBar.ToolTipText;
                        break;
                    case 1:
                        this.ToolStripConnectionButton.Text = GetTcpIpProperties(1);
                        this.TimeOutBar.ToolTipText = XLate("[[Timeout set to||Tiempo de espera establecido a]] ") + _tcpIpTimeOut.ToString() + XLate(" [[milliseconds||milisegundos]]");
                        this.TimeOutLabel.ToolTipText = TimeOutBar.ToolTipText;
                        break;
                    default:
                        this.ToolStripConnectionButton.Text = XLate("[[Not connected||No conectado]]");
                        break;
                }
            }
            else
            {
                this.ToolStripConnectionButton.Text = String.Empty;
                this.TimeOutBar.ToolTipText = String.Empty;
                this.TimeOutLabel.ToolTipText = String.Empty;
            }
        }

        private void SetDriverParametersTooltips()
        {
            if (_showToolTips)
            {
                // With no points set yet, the driver tooltip stays empty.
                if (this._driverNumPoints > 0)
                {
                    this.ToolStripDriverMenu.Text = GetDriverProperties(1);
                }
                else
                {
                    this.ToolStripDriverMenu.Text = String.Empty;
                }
            }
            else
            {
                this.ToolStripDriverMenu.Text = String.Empty;
            }
        }

        private void SetStatusTooltips()
        {
            if (_showToolTips)
            {
                // The tooltip text is the multi-line summary from GetLastStatus.
                if (ToolStripStatusLabel.Visible) { ToolStripStatusLabel.ToolTipText = GetLastStatus(); }
                else { ToolStripStatusLabel.ToolTipText = String.Empty; }
            }
            else
            {
                ToolStripStatusLabel.ToolTipText = String.Empty;
            }
        }

        private void SetConnectionButtonImage(bool connected, bool errormsg)
        {
            try
            {
                // Connected gives the on image. Otherwise errormsg gives the error image, and the
                // plain off image is used when it is false.
                if (connected)
                {
                    ToolStripConnectionButton.Image = this._imgConnectorOn;
                }
                else
                {
                    if (errormsg)
                    {
                        ToolStripConnectionButton.Image = this._imgConnectorError;
                    }
                    else
                    {
                        ToolStripConnectionButton.Image = this._imgConnectorOff;
                    }
                }
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
        }

        private void SetDriverMenuImage(short state)
        {
            // These checks run before any Invoke, so a disabled or hidden menu costs the worker
            // nothing.
            if (!_setMenuImage) { return; }
            if (!this.Visible) { return; }
            // In silent mode the activity image is updated only for monitor modes other than
            // StartFinish and TxRx.
            if (_silentMode) { if ((_monitorMode == MonitorModes.StartFinish) || (_monitorMode == MonitorModes.TxRx)) { return; } }
            if ((_threadAbort) || (_exitingApplication)) { return; }
            try
            {
                if (toolStrip1.InvokeRequired)
                {
                    // Re-enters this method on the UI thread with the same state code.
                    toolStrip1.Invoke(_driverMenuImageCallback, new object[] { state });
                }
                else
                {
                    Image tmpimage;
                    // States: 0 off, 1 Tx, 2 Rx, 3 Tx/Rx; 4 and 5 depend on the recorded status.
                    // Unknown codes fall back to the off image.
                    tmpimage = _imgComputersOff;
                    switch (state)
                    {
                        case 0: tmpimage = _imgComputersOff; break;
                        case 1: tmpimage = _imgComputersTx; break;
                        case 2: tmpimage = _imgComputersRx; break;
                        case 3: tmpimage = _imgComputersTxRx; break;
                        // The error image is shown only when a driver status exists; otherwise the
                        // previous image choice is kept.
                        case 4: if (_lastDriverStatusText != string.Empty) { tmpimage = _imgComputersError; } break;
                        case 5:
                            // Case 5 is the end-of-exchange summary: the error image when a status
                            // or exception is recorded, Tx/Rx in AlwaysOn mode when clean, and off
                            // otherwise.
                            if ((_lastDriverStatusText == string.Empty) && (_lastExceptionText == string.Empty))
                            {
                                if (_monitorMode == MonitorModes.AlwaysOn) { tmpimage = _imgComputersTxRx; }
                            }
                            else
                            {
                                tmpimage = _imgComputersError;
                            }
                            break;
                    }
                    // Assigns only when the image differs, so an unchanged state does not reassign
                    // the image.
                    if (ToolStripDriverMenu.Image != tmpimage)
                    {
                        ToolStripDriverMenu.Image = tmpimage;
                    }
                }
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
            }
        }

        #endregion

        #region XLate function implementation

        /// <summary>
        /// Replaces each [[English||Spanish]] pair with the half that matches the current language.
        /// For example, "A [[Yes||Sí]]" becomes "A Yes" in English. At most 20 pairs are handled
        /// per string.
        /// </summary>
        private string XLate(string text)
        {
            // Para que la función pueda reconocer y reemplazar el texto con el idioma requerido
            // el formato es: [[English||Castellano]]
            // Múltiples traducciones son posibles en la misma cadena, 
            // Ej: "Tanto [[English||inglés]] como [[Spanish||castellano]] son soportados"
	
            string outtext = text;
            string buffer = string.Empty;
            int lastpos = 0;
            int pos1 = 0;
            int pos2 = 0;
            int pos3 = 0;
            // Handles at most 20 pairs; any text after the 20th pair is returned with its markers
            // still in place.
            for (int i = 0; i < 20; i++)
            {
                pos1 = outtext.IndexOf("[[", lastpos);
                if (pos1 < 0) { break; }
                pos2 = outtext.IndexOf("||", pos1 + 2);
                if (pos2 >= 0)
                {
                    pos3 = outtext.IndexOf("]]", pos2 + 2);
                    if (pos3 >= 0)
                    {
                        string seltext = string.Empty;
                        switch (_language)
                        {
                            case Languages.English:
                                // An empty half is allowed: "[[||Excepción en]] SerialConnect[[
                                // exception||]]:" gives " SerialConnect exception:" in English and
                                // "Excepción en SerialConnect:" in Castellano.
                                if (pos2 - (pos1 + 2) > 0) { seltext = outtext.Substring(pos1 + 2, pos2 - (pos1 + 2)); }
                                break;
                            case Languages.Castellano:
                                if (pos3 - (pos2 + 2) > 0) { seltext = outtext.Substring(pos2 + 2, pos3 - (pos2 + 2)); }
                                break;
                            default:
                                // Any language other than English and Castellano returns an empty
                                // string.
                                return string.Empty;
                        }
                        if (pos1 > 0) { buffer = outtext.Substring(0, pos1); }
                        buffer += seltext;
                        // The search resumes after the inserted text, so brackets inside a chosen
                        // translation are not parsed again.
                        lastpos = buffer.Length;
                        // For example, "Read [[Yes||Sí]]!" in English: pos1 is 5, pos2 is 10 and
                        // pos3 is 14, so buffer becomes "Read Yes", lastpos is 8, and the result
                        // is "Read Yes!".
                        buffer += outtext.Substring(pos3 + 2);
                        outtext = buffer;
                    }
                    else
                    {
                        // A malformed pair returns a diagnostic string and not the text, so the
                        // mistake shows up on screen.
                        return "Missing ']]' in <" + text + ">";
                    }
                }
                else
                {
                    return "Missing '||' in <" + text + ">";
                }
            }
            return outtext;
        }

        #endregion XLate function implementation

        /// <summary>
        /// The Connect overloads choose TCP/IP or serial by signature and store their arguments
        /// before opening.
        /// </summary>
        public bool Connect(string Address, int PortNum, TcpIpProtocolType Protocol, int TimeOut, int T3Delay)
        { return this.TcpIpConnect(Address, PortNum, Protocol, TimeOut, T3Delay); }

        public bool Connect(string PortName, int BaudRate, Parity Parity, int DataBits, StopBits StopBits, int TimeOut, int T1Delay, int T2Delay, int T3Delay, bool RtsEnable, bool DtrEnable)
        { return this.SerialConnect(PortName, BaudRate, Parity, DataBits, StopBits, TimeOut, T1Delay, T2Delay, T3Delay, RtsEnable, DtrEnable); }

        #region Serial Port Methods

        public bool SerialConnect()
        {
            // Opens with the settings currently on Comm and the stored timeout and delays.
            return OpenConnection(this.Comm.PortName, this.Comm.BaudRate, this.Comm.Parity, this.Comm.DataBits, this.Comm.StopBits, this._commTimeOut, this._commT1Delay, this._commT2Delay, this._commT3Delay, this.Comm.RtsEnable, this.Comm.DtrEnable, true);
        }

        public bool SerialConnect(string PortName, int BaudRate, Parity Parity, int DataBits, StopBits StopBits)
        {
            try
            {
                // Writing to Comm while the port is open can throw. The catch records the error
                // and returns false without opening.
                this.Comm.PortName = PortName;
                this.Comm.BaudRate = BaudRate;
                this.Comm.Parity = Parity;
                this.Comm.DataBits = DataBits;
                this.Comm.StopBits = StopBits;
                return OpenConnection(PortName, BaudRate, Parity, DataBits, StopBits, _commTimeOut, _commT1Delay, _commT2Delay, _commT3Delay, Comm.RtsEnable, Comm.DtrEnable, true);
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
                if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialConnect[[ exception||]]:")); }
                AppendPanelText(false, SetLastDriverStatus(exc.Message));
            }
            return false;
        }
        public bool SerialConnect(string PortName, int BaudRate, Parity Parity, int DataBits, StopBits StopBits, int TimeOut, int T1Delay, int T2Delay, int T3Delay, bool RtsEnable, bool DtrEnable)
        {
            try
            {
                this.Comm.PortName = PortName;
                this.Comm.BaudRate = BaudRate;
                this.Comm.Parity = Parity;
                this.Comm.DataBits = DataBits;
                this.Comm.StopBits = StopBits;
                this._commTimeOut = TimeOut;
                this._commT1Delay = T1Delay;
                this._commT2Delay = T2Delay;
                this._commT3Delay = T3Delay;
                this.Comm.RtsEnable = RtsEnable;
                this.Comm.DtrEnable = DtrEnable;
                return OpenConnection(PortName, BaudRate, Parity, DataBits, StopBits, TimeOut, T1Delay, T2Delay, T3Delay, RtsEnable, DtrEnable, true);
            }
            catch (System.Exception exc)
            {
                FireExceptionEvent(exc);
                SetLastException(exc.Message);
                if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialConnect[[ exception||]]:")); }
                AppendPanelText(false, SetLastDriverStatus(exc.Message));
            }
            return false;
        }

        private bool OpenConnection(string PortName, int BaudRate, Parity Parity, int DataBits, StopBits StopBits, int TimeOut, int T1Delay, int T2Delay, int T3Delay, bool RtsEnable, bool DtrEnable, bool fireevents)
        {
            // Guards against a second open started, for example, from a handler that DoEvents runs
            // while this open is still in progress.
            if (_connecting) { AppendPanelText(false, SetLastDriverStatus(XLate("[[Already opening another connection||Ya se está intentando abrir otra conexión]]"))); return false; }
            _connecting = true;
            // Opens only when no link is live. A closed socket or port of the previous link type
            // counts as free, so switching link types is allowed.
            if ((this._linkType < 0) || ((this._linkType == 0) && !this.Comm.IsOpen) || ((this._linkType == 1) && ((this._socket == null) || ((this._socket != null) && (this._socket.Connected == false))))) // Cerrada
            {
                try
                {
                    this._finishedOK = false;
                    // Upper-casing lets "com3" parse to port number 3 below.
                    this.Comm.PortName = PortName.ToUpper();
                    // The encoding affects only SerialPort's string methods; the exchanges here
                    // write and read byte arrays.
                    this.Comm.Encoding = System.Text.Encoding.UTF8;
                    this.Comm.BaudRate = BaudRate;
                    this.Comm.Parity = Parity;
                    this.Comm.DataBits = DataBits;
                    this.Comm.StopBits = StopBits;
                    this._commTimeOut = TimeOut;
                    this._commT1Delay = T1Delay;
                    this._commT2Delay = T2Delay;
                    this._commT3Delay = T3Delay;
                    this.Comm.RtsEnable = RtsEnable;
                    this._commRTSEnable = RtsEnable;
                    this.Comm.DtrEnable = DtrEnable;
                    // RTS has to be held during transmit when RTS is enabled or when a T1/T2 delay
                    // is configured. For example, with RtsEnable false and T1=T2=0, the value is
                    // 0.
                    this._commHoldRTSWhileTx = (byte)((!RtsEnable && (_commT1Delay == 0 && _commT2Delay == 0)) ? 0 : 1);
                    this._commHoldRTSWhileRx = (byte)((RtsEnable) ? 1 : 0);
                    if (this.Comm.PortName.Length >= 4)
                    {
                        // Reads the number after the first three characters of the upper-cased
                        // name. For example, "COM12" gives 12; a short name keeps the previous
                        // number.
                        this._commPortNumber = short.Parse(this.Comm.PortName.Substring(3));
                    }
                    this._linkType = 0;
                    // _lastLinkType survives CloseConnection, which resets _linkType to -1, so
                    // Reconnect can still tell which link to reopen.
                    this._lastLinkType = this._linkType;
                    // Open throws when the port is missing or already in use, and the catch below
                    // then resets _linkType to -1.
                    this.Comm.Open();
                    if (this.Comm.IsOpen)
                    {
                        SetStatusLabel(false);
                        // For example, "COM3 connected (COM3:9600 N81)".
                        AppendPanelText(false, Comm.PortName + XLate(" [[connected||conectado]] (") + GetSerialProperties(0) + ")");
                        if (fireevents) { FireConnectedEvent(false); }
                        _connecting = false;
                        return true;
                    }
                    else
                    {
                        _connecting = false;
                        SetStatusLabel(true);
                        // Open returned without throwing but the port is not open. The link type
                        // stays 0, so a later open is still allowed.
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[Error opening||Error abriendo]] ") + Comm.PortName));
                    }
                }
                catch (System.Exception exc)
                {
                    this._linkType = -1;
                    SetStatusLabel(true);
                    FireExceptionEvent(exc);
                    SetLastException(exc.Message);
                    if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.Open[[ exception||]]:")); }
                    // The status ends as the exception message, and SetLastDriverStatus clears the
                    // exception text that SetLastException recorded just above.
                    AppendPanelText(false, SetLastDriverStatus(exc.Message));
                }
            }
            else
            {
                // A live link of either type blocks opening; it has to be closed first.
                switch (this._linkType)
                {
                    case 0:
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[Serial connection already opened||Ya hay una conexión serial abierta]]")));
                        break;
                    case 1:
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[TCP/IP connection already opened||Ya hay una conexión TCP/IP abierta]]")));
                        break;
                    default:
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[Error opening connection||Error abriendo conexión]]")));
                        break;
                }

            }
            // Shared exit for the failure paths, which clears the guard.
            _connecting = false;
            return false;
        }

        #endregion

        #region TCP/IP Methods


        public bool TcpIpConnect()
        {
            // Uses the stored address, port, protocol, timeout and T3.
            return OpenConnection(this._tcpIpAddress, this._tcpIpPortNum, this._tcpIpProtocolType, this._tcpIpTimeOut, this._tcpIpT3Delay, true, false);
        }

        public bool TcpIpConnect(string Address, int PortNum)
        {
            this._tcpIpAddress = Address;
            this._tcpIpPortNum = PortNum;
            return OpenConnection(Address, PortNum, this._tcpIpProtocolType, this._tcpIpTimeOut, this._tcpIpT3Delay, true, false);
        }

        public bool TcpIpConnect(string Address, int PortNum, TcpIpProtocolType Protocol, int TimeOut, int T3Delay)
        {
            this._tcpIpAddress = Address;
            this._tcpIpPortNum = PortNum;
            this._tcpIpProtocolType = Protocol;
            this._tcpIpTimeOut = TimeOut;
            this._tcpIpT3Delay = T3Delay;
            return OpenConnection(Address, PortNum, Protocol, TimeOut, T3Delay, true, false);
        }

        private bool OpenConnection(string Address, int PortNum, TcpIpProtocolType Protocol, int TimeOut, int T3Delay, bool fireevents, bool silentreconnect)
        {
            if (_connecting) { AppendPanelText(false, SetLastDriverStatus(XLate("[[Currently busy opening another connection||Ocupado intentando abrir otra conexión]]"))); return false; }
            _connecting = true;
            if ((this._linkType < 0) || ((this._linkType == 0) && !this.Comm.IsOpen) || ((this._linkType == 1) && ((this._socket == null) || ((this._socket != null) && (this._socket.Connected == false))))) // Cerrada
            {
                try
                {
                    this._finishedOK = false;
                    // Stored before connecting, so Reconnect and GetTcpIpProperties see this
                    // attempt even if it fails.
                    this._tcpIpAddress = Address;
                    this._tcpIpPortNum = PortNum;
                    this._tcpIpProtocolType = Protocol;
                    this._tcpIpTimeOut = TimeOut;
                    this._tcpIpT3Delay = T3Delay;
                    this._linkType = 1;
                    this._lastLinkType = this._linkType;
                    // Any old socket is closed first so a reconnect never leaves the previous
                    // socket open.
                    SafeCloseSocket();
                    if (!silentreconnect)
                    {
                        // DoEvents lets the message paint before the blocking wait below.
                        AppendPanelText(false, XLate("[[Connecting with||Conectándose con]] ") + GetTcpIpProperties(0) + XLate(" ([[please wait||por favor aguarde]]...)"));
                        if (!_minimizeDoEventsCalls)
                        {
                            Application.DoEvents();
                        }
                    }
                    switch (Protocol)
                    {
                        case TcpIpProtocolType.Tcp:
                            // AddressFamily.InterNetwork makes this an IPv4 socket, so
                            // neweraddress must be an IPv4 address.
                            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            break;
                        case TcpIpProtocolType.Udp:
                            // For UDP, connecting only fixes the default remote end point, so it
                            // succeeds without any reply from the peer.
                            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                            break;
                    }

                    string neweraddress = string.Empty;
                    // When a hidden address is set, the connection goes there while the panel
                    // still shows TcpIpAddress, and the resolved address is not logged.
                    if (string.IsNullOrEmpty(_tcpIpHiddenAddress))
                    {
                        // Host names are resolved here. A numeric address comes back unchanged,
                        // and then no "Parsed address" line is written.
                        neweraddress = GetIPFromURL(_tcpIpAddress);
                        if (neweraddress != _tcpIpAddress)
                        {
                            AppendPanelText(false, XLate("[[Parsed address||Dirección obtenida]]: ") + neweraddress);
                        }
                    }
                    else
                    {
                        neweraddress = GetIPFromURL(_tcpIpHiddenAddress);
                    }
                    // IPAddress.Parse throws on text that is not an address, and the catch below
                    // then resets _linkType.
                    _endpointhost = new IPEndPoint(IPAddress.Parse(neweraddress), PortNum);
                    IAsyncResult result = _socket.BeginConnect(_endpointhost, null, null);
                    // BeginConnect is waited on for at most the timeout. On expiry the socket is
                    // closed, and the Connected check below then takes the error branch.
                    bool IsOnline = result.AsyncWaitHandle.WaitOne(_tcpIpTimeOut, true);
                    if (!IsOnline)
                    {
                        _connecting = false;
                        SetStatusLabel(true);
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[Failed to connect server||No se pudo conectar al servidor]] (") + GetTcpIpProperties(0) + ")"));
                        // After Close, Connected is false, so the error branch below also runs,
                        // and its "Error opening socket" status replaces this one.
                        _socket.Close();
                    }

                    if (_socket.Connected)
                    {
                        // 32 KB socket buffers; the send and receive timeouts take the connect
                        // timeout.
                        _socket.ReceiveBufferSize = 0x8000;
                        _socket.SendBufferSize = 0x8000;
                        _socket.SendTimeout = TimeOut;
                        _socket.ReceiveTimeout = TimeOut;
                        SetStatusLabel(false);
                        // A silent reconnect writes no panel line and raises no Connected event.
                        if (!silentreconnect)
                        {
                            AppendPanelText(false, XLate("Socket [[connected||conectado]] (") + GetTcpIpProperties(0) + ")");
                            if (fireevents) { FireConnectedEvent(false); }
                        }
                        _connecting = false;
                        return true;
                    }
                    else
                    {
                        _connecting = false;
                        SetStatusLabel(true);
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[Error opening socket||Error abriendo socket]] (") + GetTcpIpProperties(0) + ")"));
                    }
                }
                catch (System.Exception exc)
                {
                    this._linkType = -1;
                    SetStatusLabel(true);
                    FireExceptionEvent(exc);
                    SetLastException(exc.Message);
                    if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] Socket.Connect[[ exception||]]:")); }
                    // Unlike the serial path, the message is written without being made the driver
                    // status, so Status shows the exception text.
                    AppendPanelText(false, exc.Message);
                }
            }
            else
            {
                switch (this._linkType)
                {
                    case 0:
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[Serial connection already opened||Ya hay una conexión serial abierta]]")));
                        break;
                    case 1:
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[TCP/IP connection already opened||Ya hay una conexión TCP/IP abierta]]")));
                        break;
                    default:
                        AppendPanelText(false, SetLastDriverStatus(XLate("[[Error opening connection||Error abriendo conexión]]")));
                        break;
                }

            }
            _connecting = false;
            return false;
        }

        /// <summary>
        /// A string of only digits and dots is used as it is; anything else is resolved through DNS
        /// and the first IPv4 address returned is used (the socket is IPv4), else the first one. The
        /// last character is not checked, so "1.2.3.a" counts as numeric.
        /// </summary>
        public string GetIPFromURL(string url)
        {
            bool soloesIP = true;
            for (int i = 0; i < url.Length - 1; i++)
            {
                if (url[i] != '.')
                {
                    if ((url[i] < '0') || (url[i] > '9'))
                    {
                        soloesIP = false;
                        break;
                    }
                }
            }

            if (!soloesIP)
            {
                // Throws when the name cannot be resolved, and the TCP/IP OpenConnection catch
                // handles that. An empty string counts as numeric and fails later in
                // IPAddress.Parse.
                IPAddress[] ips = Dns.GetHostAddresses(url);
                return (Array.Find(ips, ip => ip.AddressFamily == AddressFamily.InterNetwork) ?? ips[0]).ToString();
            }
            else
            {
                return url;
            }
        }

        #endregion

        public void SetAbortCommunicationFlag()
        {
            // CallDriver clears this flag at its start, so setting it before a call has no effect.
            // Set during an exchange, it ends the loop after the current pass.
            this._threadAutoAbort = true;
        }

        public bool AbortCommunication()
        {
            // Returns true when a running exchange was stopped and false when none was running.
            return AbortThread(true, true);
        }

        private bool AbortThread(bool showbefore, bool showafter)
        {
            if (this._threadRunning)
            {
                try
                {
                    this._threadAbort = true;
                    if (showbefore) { AppendPanelText(false, XLate("[[Aborting communication||Interrumpiendo la comunicación]]...")); }
                    // Spins on the UI thread until the worker clears its flags. _threadAbort makes
                    // the worker return at its next check.
                    while ((this._calldriverlocked) && (this._threadRunning))
                    {
                        // DoEvents also runs the worker's pending Invoke calls, which is what lets
                        // the worker finish while this thread waits.
                        Application.DoEvents();
                    }
                    // Set directly, because RefreshTimeOutBar returns early while _threadAbort is
                    // set.
                    TimeOutBar.Value = 0;
                    if (showafter) { AppendPanelText(false, SetLastDriverStatus(XLate("[[Communication was aborted||La comunicación fue interrumpida]]"))); }
                    // _threadAbort is reset here so later calls are not blocked by this abort.
                    this._threadAbort = false;
                }
                catch { this._threadAbort = false; }
                return true;
            }
            else
            {
                try
                {
                    if (showafter) { AppendPanelText(false, SetLastDriverStatus(XLate("[[No communication active||No hay una comunicación en curso]]"))); }
                }
                catch { }
                return false;
            }
        }

        public bool Disconnect()
        {
            return this.CloseConnection(true);
        }

        public void UnloadDriver()
        {
            // Frees the loaded driver. Masking is switched back on until the next CallDriver reads
            // the lock state again.
            dll.FreeDriver();
            _driverLocked = true;
        }

        private bool CloseConnection(bool fireevents)
        {
            if (_closingConnection) { AppendPanelText(false, SetLastDriverStatus(XLate("[[Already closing another connection||Ya se está intentando cerrar otra conexión]]"))); return false; }
            _closingConnection = true;
            // A running exchange is stopped first so the worker is not reading from a port that is
            // being closed.
            AbortThread(this._calldriverlocked, false);
            switch (this._linkType)
            {
                case -1:
                    // Closing with no link open returns false and records a status.
                    AppendPanelText(false, SetLastDriverStatus(XLate("[[Connection is already closed||La conexión ya está cerrada]]")));
                    this.SetStatusLabel(false);
                    _closingConnection = false;
                    return false;
                case 0:
                    try
                    {
                        if (this.Comm.IsOpen)
                        {
                            // The bar, label and image are reset only when a port was actually
                            // closed or when the close threw.
                            this.Comm.Close();
                            RefreshTimeOutBar(0, -1);
                            SetStatusLabel(false);
                            SetDriverMenuImage(0);
                            AppendPanelText(false, Comm.PortName + XLate(" [[disconnected||desconectado]]"));
                            if (fireevents) { FireDisconnectedEvent(); }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        RefreshTimeOutBar(0, -1);
                        SetStatusLabel(false);
                        SetDriverMenuImage(0);
                        FireExceptionEvent(exc);
                        SetLastException(exc.Message);
                        if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.Close[[ exception||]]:")); }
                        AppendPanelText(false, SetLastDriverStatus(exc.Message));
                    }
                    _closingConnection = false;
                    break;
                case 1:
                    try
                    {
                        if (_socket != null)
                        {
                            if (this._socket.Connected)
                            {
                                SafeCloseSocket();
                                RefreshTimeOutBar(0, -1);
                                SetStatusLabel(false);
                                SetDriverMenuImage(0);
                                AppendPanelText(false, XLate("[[IP socket disconnected||Socket IP desconectado]]"));
                                if (fireevents) { FireDisconnectedEvent(); }
                            }
                            else
                            {
                                // A socket that is no longer connected is released quietly, with
                                // no panel line and no Disconnected event.
                                SafeCloseSocket();
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        RefreshTimeOutBar(0, -1);
                        SetStatusLabel(false);
                        SetDriverMenuImage(0);
                        FireExceptionEvent(exc);
                        SetLastException(exc.Message);
                        if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] Socket.Close[[ exception||]]:")); }
                        AppendPanelText(false, SetLastDriverStatus(exc.Message));
                    }
                    _closingConnection = false;
                    break;
                default:
                    AppendPanelText(false, SetLastDriverStatus(XLate("[[Unknown LinkType value||Valor para LinkType desconocido]]")));
                    _closingConnection = false;
                    return false;
            }
            // Every branch that reaches this point counts as a successful close, even when the
            // port was already shut.
            this._linkType = -1;
            _closingConnection = false;
            return true;
        }

        private void SafeCloseSocket()
        {
            try
            {
                // _socket is set to null even when Close throws, so IsConnected reads false and
                // the next open creates a new socket.
                if (_socket != null)
                {
                    try
                    {
                        _socket.Close();
                    }
                    catch { }
                    _socket = null;
                }
            }
            catch { }

        }


        #region Ping

        public bool Ping(bool Wait)
        {
            // Wait chooses SyncPing or AsyncPing. Both return only after the ping has finished;
            // AsyncPing pumps messages while it waits.
            if (Wait)
            {
                return SyncPing();
            }
            else
            {
                return AsyncPing();
            }
        }

        public bool Ping(string Address, bool Wait)
        {
            if (Wait)
            {
                return SyncPing(Address);
            }
            else
            {
                return AsyncPing(Address);
            }
        }

        public bool SyncPing(string Address)
        {
            // Stores the address, so later TcpIpConnect and ping calls use it too.
            this._tcpIpAddress = Address;
            return SyncPing();
        }

        public bool SyncPing()
        {
            try
            {
                // Parses the address directly, without DNS, so a host name throws FormatException
                // and ends as "Error pinging IP".
                IPAddress ipa = IPAddress.Parse(!String.IsNullOrEmpty(this._tcpIpHiddenAddress) ? this._tcpIpHiddenAddress : this._tcpIpAddress);
                Ping pingObject = new Ping();
                AppendPanelText(false, XLate("[[Pinging IP||Enviando ping a IP]] ") + this._tcpIpAddress + "...");
                PingReply pr = pingObject.Send(ipa);
                pingObject.Dispose();
                // Any status other than Success falls through to the error status below.
                if (pr.Status == IPStatus.Success)
                {
                    AppendPanelText(false, XLate("[[Ping OK to IP||Ping OK a IP]] ") + this._tcpIpAddress);
                    return true;
                }
            }
            catch (System.Exception exc)
            {
                if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SyncPing[[ exception||]]:")); }
                FireExceptionEvent(exc);
                AppendPanelText(false, exc.Message);
            }
            // Reached after a failed reply or an exception; both record the same driver status.
            AppendPanelText(false, SetLastDriverStatus(XLate("[[Error pinging IP||Error en ping a IP]] ") + this._tcpIpAddress));
            return false;
        }

        private void InicializarPingAsync()
        {
            // Attached once from the constructor; the handler sets the flags that AsyncPing polls.
            pingObject.PingCompleted += new PingCompletedEventHandler(PingCompletedMethod);
        }

        public bool AsyncPing(string Address)
        {
            this._tcpIpAddress = Address;
            return AsyncPing();
        }

        public bool AsyncPing()
        {
            try
            {
                AppendPanelText(false, XLate("[[Pinging IP||Enviando ping a IP]] ") + this._tcpIpAddress + "...");
                // Same address choice as SyncPing, also without DNS resolution.
                IPAddress ipa = IPAddress.Parse(!String.IsNullOrEmpty(this._tcpIpHiddenAddress) ? this._tcpIpHiddenAddress : this._tcpIpAddress);
                if (CallPingAsync(ipa))
                {
                    // The UI thread is pumped until PingCompletedMethod sets the flag. Disposal
                    // cancels the ping and stops waiting.
                    while (!pingCompletado)
                    {
                        if (this._exitingApplication) { this.pingObject.SendAsyncCancel(); return false; }
                        Application.DoEvents();
                    }
                    // pingOK was written before pingCompletado, so it holds this ping's result
                    // once the loop ends.
                    if (pingOK)
                    {
                        AppendPanelText(false, XLate("[[Ping OK to IP||Ping OK a IP]] ") + this._tcpIpAddress);
                        return true;
                    }
                }
            }
            catch (System.Exception exc)
            {
                if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] AsyncPing[[ exception||]]:")); }
                FireExceptionEvent(exc);
                AppendPanelText(false, exc.Message);
            }
            AppendPanelText(false, SetLastDriverStatus(XLate("[[Error pinging IP||Error en ping a IP]] ") + this._tcpIpAddress));
            return false;
        }

        private bool CallPingAsync(IPAddress ipa)
        {
            try
            {
                // Clearing both flags first keeps the result of an earlier ping from ending this
                // wait.
                this.pingCompletado = false;
                this.pingOK = false;
                // Sends the 32-byte buffer with a 1000 ms timeout and TTL 32, with Don't Fragment
                // set.
                pingObject.SendAsync(ipa, 1000, pingBuffer, pingOptions);
                // A second SendAsync while one is still outstanding throws
                // InvalidOperationException, which lands in the catch and returns false.
                return true;
            }
            catch (System.Exception exc)
            {
                if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] AsyncPing[[ exception||]]:")); }
                FireExceptionEvent(exc);
                AppendPanelText(false, exc.Message);
            }
            return false;
        }

        /// <summary>
        /// Runs through the PingCompleted event. When SendAsync was started on the UI thread, the
        /// completion is posted back to that thread and runs inside AsyncPing's DoEvents loop.
        /// </summary>
        private void PingCompletedMethod(object sender, PingCompletedEventArgs e)
        {
            try
            {
                if (!this._exitingApplication)
                {
                    PingReply reply = e.Reply;
                    this.pingOK = (reply.Status == IPStatus.Success);
                }
                else
                {
                    this.pingOK = false;
                }
            }
            catch { }
            // Set after pingOK, so AsyncPing reads the final result when it sees completion.
            this.pingCompletado = true;
        }


        #endregion

        #region Read and Write Methods

        /// <summary>
        /// Named wrappers for the four driver actions: numeric read and write map to data types 0
        /// and 2, boolean read and write to 1 and 3. Overloads without Wait block until the
        /// exchange is finished.
        /// </summary>
        public bool ReadNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            return this.ReadAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, true);
        }

        public bool ReadNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            return this.ReadAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, Wait);
        }

        public bool ReadBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            return this.ReadBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, true);
        }

        public bool ReadBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            return this.ReadBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, Wait);
        }

        public bool WriteNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            return this.WriteAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, true);
        }

        public bool WriteNumericValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            return this.WriteAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, Wait);
        }

        public bool WriteBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            return this.WriteBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, true);
        }

        public bool WriteBooleanValues(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            return this.WriteBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9, Wait);
        }

        public bool ReadAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            // With Wait true, the caller is blocked until the exchange ends and gets its result.
            // With false, the method returns after starting the exchange, and the outcome comes
            // through Finished.
            if (Wait)
            {
                return this.SyncReadAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
            else
            {
                return this.AsyncReadAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
        }

        public bool ReadBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            if (Wait)
            {
                return this.SyncReadBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
            else
            {
                return this.AsyncReadBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
        }

        public bool WriteAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            if (Wait)
            {
                return this.SyncWriteAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
            else
            {
                return this.AsyncWriteAnalog(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
        }

        public bool WriteBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, bool Wait)
        {
            if (Wait)
            {
                return this.SyncWriteBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
            else
            {
                return this.AsyncWriteBinary(DriverName, NumPoints, P0, P1, P2, P3, P4, P5, P6, P7, P8, P9);
            }
        }


        public bool SyncReadAnalog()
        {
            // Repeats the last call's driver settings as a blocking numeric read.
            return CallDriver(0, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.BlockUntilFinished);
        }

        public bool SyncReadAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            // The cast does not clamp. For example, 40000 becomes -25536, passes CallDriver's
            // NumPoints check and leaves the result loops empty, while 70000 becomes 4464 and is
            // refused.
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return SyncReadAnalog();
        }

        public bool SyncReadBinary()
        {
            return CallDriver(1, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.BlockUntilFinished);
        }

        public bool SyncReadBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return SyncReadBinary();
        }

        public bool SyncWriteAnalog()
        {
            return CallDriver(2, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.BlockUntilFinished);
        }

        public bool SyncWriteAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return SyncWriteAnalog();
        }

        public bool SyncWriteBinary()
        {
            return CallDriver(3, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.BlockUntilFinished);
        }

        public bool SyncWriteBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return SyncWriteBinary();
        }

        public bool AsyncReadAnalog()
        {
            // Non-blocking: returns once the worker has started, and reports the outcome through
            // Finished.
            return CallDriver(0, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.ReturnAndFireFinishedEvent);
        }

        public bool AsyncReadAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return AsyncReadAnalog();
        }

        public bool AsyncReadBinary()
        {
            return CallDriver(1, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.ReturnAndFireFinishedEvent);
        }

        public bool AsyncReadBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return AsyncReadBinary();
        }

        public bool AsyncWriteAnalog()
        {
            return CallDriver(2, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.ReturnAndFireFinishedEvent);
        }

        public bool AsyncWriteAnalog(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return AsyncWriteAnalog();
        }

        public bool AsyncWriteBinary()
        {
            return CallDriver(3, this._driverName, this._driverNumPoints, this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4, this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9, BlockingMode.ReturnAndFireFinishedEvent);
        }

        public bool AsyncWriteBinary(string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9)
        {
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;
            return AsyncWriteBinary();
        }

        /// <summary>
        /// Runs one driver exchange. It refuses while a connection is opening or closing, while
        /// another call is running, or when NumPoints is above 1000. Each refusal but the busy one
        /// goes through ErrorCreatingThread so the lock flags are cleared; the busy one leaves the
        /// running call's flags alone. _calldriverlocked is set only after those checks pass, and
        /// the driver thread clears it when it ends.
        /// </summary>
        private bool CallDriver(short DataType, string DriverName, int NumPoints, string P0, string P1, string P2, string P3, string P4, string P5, string P6, string P7, string P8, string P9, BlockingMode BlockingMode)
        {
            // A disposed control refuses without changing any state.
            if (_isDisposing) { return false; }
            // The result flag and the soft-abort flag are reset before any check, so a refused
            // call also reads as not finished OK.
            _finishedOK = false;
            this._threadAutoAbort = false;
            if (_connecting) { AppendPanelText(false, SetLastDriverStatus("[0500] STATUS: " + XLate("[[Connection is still being opened||La conexión se está aún abriendo]]"))); return ErrorCreatingThread(false); }
            if (_closingConnection) { AppendPanelText(false, SetLastDriverStatus("[0501] STATUS: " + XLate("[[Connection is being closed||La conexión se está cerrando]]"))); return ErrorCreatingThread(false); }
            if (_calldriverlocked || _threadRunning) { AppendPanelText(false, SetLastDriverStatus("[0502] STATUS: " + XLate("[[Connection is busy||La conexión está siendo utilizada]]"))); return false; }
            // For example, 1000 points are allowed and 1001 are refused.
            if (NumPoints > MAXPOINTS) { AppendPanelText(false, SetLastDriverStatus("[0503] STATUS: " + XLate("[[Max. allowed NumPoints is||La máxima cantidad de puntos permitida es]]") + " 1000")); return ErrorCreatingThread(false); }

            // From here on, every exit has to clear this flag: through ErrorCreatingThread, in the
            // reconnect failure branch, or by the worker at its end.
            this._calldriverlocked = true;
            this._blockingMode = BlockingMode;
            // Intento de reconexión automática si el driver presenta error
            bool socketDisconnected = false;
            // With OnErrorReconnect on, a socket that is still connected but whose last exchange
            // left a driver status is dropped first. The reconnect below then opens a fresh socket
            // instead of reusing one that may be out of step.
            if (this._linkType == 1 && this._socket != null &&
                (this._endpointhost != null && this._onErrorReconnect && this._lastDriverStatusText != string.Empty
                && this._socket.Connected))
            {
                try
                {
                    AppendPanelText(false, XLate("[[Disconnecting socket||Desconectando socket]]..."));
                    // Disconnect(false) leaves the socket unusable, so IsConnected reads false,
                    // and the Reconnect below creates a new socket after SafeCloseSocket.
                    _socket.Disconnect(false);
                    SetConnectionButtonImage(false, true);
                    socketDisconnected = true;
                }
                catch (System.Exception exc)
                {
                    FireExceptionEvent(exc);
                }
            }
            // Also covers a closed serial port, which is reopened with the stored settings.
            if (_onErrorReconnect && !IsConnected)
            {
                // On a blocking call the Connected event is not fired, and a socket that was just
                // dropped here is reopened without panel messages.
                if (!Reconnect(_blockingMode == BlockingMode.ReturnAndFireFinishedEvent, socketDisconnected))
                {
                    // This path clears the lock by hand and returns directly. It does not reset
                    // _threadRunning or _threadAbort the way ErrorCreatingThread does.
                    this._calldriverlocked = false;
                    SetLastDriverStatus("[0504] STATUS: " + XLate("[[Error trying to reconnect||Error intentando reconectarse]]"));
                    return false;
                }
            }

            // Without OnErrorReconnect, a link that is closed or has dropped is refused here, with
            // a status code per link type.
            if (this._linkType < 0) { AppendPanelText(false, SetLastDriverStatus("[0505] STATUS: " + XLate("[[Connection must be open first||La conexión debe ser abierta primero]]"))); return ErrorCreatingThread(false); }
            if (IsConnected == false)
            {
                if (this._linkType == 0) { AppendPanelText(false, SetLastDriverStatus("[0506] STATUS: " + XLate("[[COM port is disconnected||El puerto COM está desconectado]]"))); return ErrorCreatingThread(false); }
                if (this._linkType == 1) { AppendPanelText(false, SetLastDriverStatus("[0507] STATUS: " + XLate("[[IP socket is disconnected||El socket IP está desconectado]]"))); return ErrorCreatingThread(false); }
            }
            // Stored here as well, so a call made with explicit arguments becomes the settings
            // that the parameterless wrappers repeat.
            this._driverDataType = DataType;
            this._driverName = DriverName;
            this._driverNumPoints = (short)NumPoints;
            this._driverP0 = P0;
            this._driverP1 = P1;
            this._driverP2 = P2;
            this._driverP3 = P3;
            this._driverP4 = P4;
            this._driverP5 = P5;
            this._driverP6 = P6;
            this._driverP7 = P7;
            this._driverP8 = P8;
            this._driverP9 = P9;

            // The tooltip now describes this call's driver settings.
            SetDriverParametersTooltips();

            try
            {
                // Shows the summary image for the state left by the previous exchange or by the
                // checks above, until the worker updates it.
                SetDriverMenuImage(5);
                if (TimeOutBar.Visible)
                {
                    TimeOutBar.Minimum = 0;
                    // The bar spans the serial timeout plus all three serial delays, even on a TCP
                    // link. RefreshTimeOutBar later replaces this maximum with the link's own
                    // timeout.
                    TimeOutBar.Maximum = this._commTimeOut + this._commT1Delay + this._commT2Delay + this._commT3Delay;
                    TimeOutBar.Value = 0;
                }
            }
            catch { }

            // Checked again because the reconnect step above can pump messages, and Dispose may
            // have run in the meantime.
            if (_isDisposing) { return false; }
            // Masking stays on while the driver is loaded and initialized; it is recomputed after
            // DLLSafeInitDriver succeeds.
            _driverLocked = true;
            // Asynchronous calls always load a temporary driver. Blocking calls load one only when
            // UseTemporaryDrivers is set.
            string res = dll.LoadDriver(_driverName, _language, ((BlockingMode == BlockingMode.ReturnAndFireFinishedEvent) || (_useTemporaryDrivers)));
            // LoadDriver returns an error text, which is empty on success.
            if (res != string.Empty) { AppendPanelText(false, SetLastDriverStatus("[0510] STATUS: " + res)); return ErrorCreatingThread(false); }

            short PortNumber;
            int TimeOutValue;
            int T1Delay;
            int T2Delay;
            int T3Delay;
            byte HoldRTSWhileTx;
            byte HoldRTSWhileRx;
            // TCP/IP passes port number 0, no T1/T2 and no RTS handling. Serial passes its parsed
            // port number, all delays and the RTS flags, and an unknown link type takes the serial
            // values.
            switch (this._linkType)
            {
                case 1: // TcpIp
                    PortNumber = 0;
                    TimeOutValue = _tcpIpTimeOut;
                    T1Delay = 0;
                    T2Delay = 0;
                    T3Delay = _tcpIpT3Delay;
                    HoldRTSWhileTx = 0;
                    HoldRTSWhileRx = 0;
                    break;
                case 0: // Serial
                default:
                    PortNumber = this._commPortNumber;
                    TimeOutValue = _commTimeOut;
                    T1Delay = _commT1Delay;
                    T2Delay = _commT2Delay;
                    T3Delay = _commT3Delay;
                    HoldRTSWhileTx = _commHoldRTSWhileTx;
                    HoldRTSWhileRx = _commHoldRTSWhileRx;
                    break;
            }

            bool _defaultPCId = false;
            // PCId is read when the arguments below are built, so the machine key is computed at
            // that point when neither id is set. The message shown here marks that slower first
            // call.
            if (this.RemotePCId == "" && this._pCId == "")
            {
                AppendPanelText(false, SetLastDriverStatus(XLate("[[Obtaining||Obteniendo]] PCId...")));
                _defaultPCId = true;
            }
            // A return value of 1 means success. OutputPointValues and OutputPointTexts are passed
            // here, so the values and texts set before the call are what the driver receives.
            if (dll.DLLSafeInitDriver(1, (ushort)this._linkType, 0, this.Name, this._driverDataType, this._driverNumPoints,
                                      this._driverP0, this._driverP1, this._driverP2, this._driverP3, this._driverP4,
                                      this._driverP5, this._driverP6, this._driverP7, this._driverP8, this._driverP9,
                                      this.PCId, PortNumber, TimeOutValue, T1Delay, T2Delay, T3Delay, 0, HoldRTSWhileTx, HoldRTSWhileRx,
                                      UIntPtr.Zero, this._driverDataType, OutputPointValues, OutputPointTexts) != 1)
            {
                _driverLocked = true;
                AppendPanelText(false, SetLastDriverStatus("[0511] STATUS: " + XLate("[[Error calling||Error invocando]] DLLSafeInitDriver")));
                return ErrorCreatingThread(false);
            }
            // Shown once, when the key was computed during this call.
            if (_defaultPCId && this.RemotePCId == "" && this._pCId != "") { AppendPanelText(false, SetLastDriverStatus("PCId: " + _pCId)); }

            // _driverLocked is true unless the driver reports 0xff when asked for the out-of-range
            // TX index 0xffff. While it is true, the panel masks payload bytes with '?'.
            this._driverLocked = (dll.DLLGetTxBuffer(0xffff) != (byte)0xff);

            // Resets the elapsed-time start and sets the bar maximum to the link's own timeout.
            switch (this._linkType)
            {
                case 1:
                    this.RefreshTimeOutBar(0, _tcpIpTimeOut);
                    break;
                case 0:
                    this.RefreshTimeOutBar(0, _commTimeOut);
                    break;
            }

            // A foreground thread, so an exchange in progress keeps the process alive until it
            // ends.
            this._driverThread = new Thread(new ThreadStart(this.DriverEntryPoint));
            // Dispose may have run while messages were pumped; in that case the thread is not
            // started.
            if (_exitingApplication) { return false; }
            if (this._driverThread != null && !_exitingApplication)
            {
                try
                {
                    // The timer is started only when someone listens to Finished, because
                    // PeriodicThreadCheck is what raises that event once the thread has stopped.
                    if ((_blockingMode == BlockingMode.ReturnAndFireFinishedEvent) && (FinishedEvent != null))
                    {
                        this.timer1.Enabled = true;
                    }
                    this._driverThread.Start();
                    if (_blockingMode == BlockingMode.BlockUntilFinished)
                    {
                        int loop = 0;
                        // In blocking mode the UI thread spins here and pumps messages until the
                        // driver thread clears _calldriverlocked. With MinimizeDoEventsCalls set,
                        // sleeps and DoEvents calls alternate, so messages are pumped on every
                        // second pass.
                        while (( _calldriverlocked) && !(_threadAbort || _exitingApplication))
                        {
                            if (_minimizeDoEventsCalls)
                            {
                                if (loop == 0)
                                {
                                    if (_sleepMilliseconds > 0) { Thread.Sleep(_sleepMilliseconds); }
                                    loop++;
                                }
                                else
                                {
                                    Application.DoEvents();
                                    loop = 0;
                                }
                            }
                            else
                            {
                                Application.DoEvents();
                            }
                        }
                        // PeriodicThreadCheck stops the timer, but FireFinishedEvent returns early
                        // for BlockUntilFinished, so Finished is never raised from here.
                        PeriodicThreadCheck();
                    }
                }
                catch (System.Exception exc)
                {
                    FireExceptionEvent(exc);
                    SetLastException(exc.Message);
                    if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] Thread.Start[[ exception||]]:")); }
                    AppendPanelText(false, SetLastDriverStatus("[0508] STATUS: " + exc.Message));
                    // A failure to start clears the lock flags, so the next call is not refused as
                    // busy.
                    return ErrorCreatingThread(true);
                }
            }
            else
            {
                SetLastDriverStatus("[0509] STATUS: " + XLate("[[Error creating thread or thread was busy||Error creando tarea o tarea ocupada]]"));
                return ErrorCreatingThread(true);
            }

            if (this._blockingMode == BlockingMode.BlockUntilFinished)
            {
                // A blocking call counts as successful only when the thread left no driver status
                // and no exception text behind.
                if (_lastDriverStatusText == string.Empty && _lastExceptionText == string.Empty)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Asynchronous calls report only whether the exchange started.
                if (_exitingApplication) { return false; }
                return true;
            }
        }

        /// <summary>
        /// Single exit for every failed start: it clears the lock and thread flags so the next
        /// CallDriver is not turned away as busy.
        /// </summary>
        private bool ErrorCreatingThread(bool showmessage)
        {
            // Optional generic message; callers that have already written a specific status pass
            // false.
            if (showmessage) { AppendPanelText(false, XLate("[[Error creating thread or thread was busy||Error creando tarea o tarea ocupada]]")); }
            this._calldriverlocked = false;
            this._threadRunning = false;
            this._threadAbort = false;
            this._driverThread = null;
            return false;
        }

        /// <summary>
        /// Runs on the worker thread. _calldriverlocked is cleared only at the end of this method,
        /// so every path through RunCommunication has to fall through to the reset below.
        /// </summary>
        private void DriverEntryPoint() // Thread, no se lockea _calldriverlocked... hay que hacerlo con los retornos
        {
            this._threadRunning = true;

            // When the soft-abort flag is already set, RunCommunication is skipped and only the
            // flags at the end are cleared.
            if ((!_threadAbort) && (!_threadAutoAbort))
            {
                if (!_threadAbort)
                {
                    RunCommunication();
                }

                // During disposal, only timer1 is stopped and no controls are touched.
                if (!_exitingApplication)
                {
                    // >> Finish
                    try
                    {
                        // TimeOutBar is touched directly from the worker thread. The try/catch
                        // absorbs a cross-thread exception if one is thrown.
                        if (_threadAbort) { TimeOutBar.Value = 0; }
                    }
                    catch { }
                    // Puts the bar back to 0 and the normal colour.
                    RefreshTimeOutBar(0, -1);
                    SetDriverMenuImage(5); // Communication Finished
                    switch (this._linkType)
                    {
                        case 1:
                            break;
                        case 0:
                            // Si se aborta la comunicación antes de recibir respuesta, quedan datos en los buffers, que luego vuelve a
                            // intentarlos procesar pero el TX se reinició entonces
                            // por precaución limpiar los buffers
                            try
                            {
                                if (this.Comm.IsOpen)
                                {
                                    // After an abort, bytes of a half-finished exchange can remain
                                    // in the port buffers. Discarding them keeps the next request
                                    // from reading a stale reply.
                                    Comm.DiscardOutBuffer();
                                    Comm.DiscardInBuffer();
                                }
                            }
                            catch (System.Exception exc)
                            {
                                FireExceptionEvent(exc);
                                SetLastException(exc.Message);
                            }
                            break;
                    }
                }
                else
                {
                    timer1.Enabled = false;
                }
                // << close Finish
            }
            // These flags are cleared last, so IsCommunicating and the busy checks stay true until
            // all of the cleanup above has finished.
            this._threadRunning = false;
            this._threadAbort = false;
            this._calldriverlocked = false;
            this._driverThread = null;
        }

        /// <summary>
        /// Polls the driver in a loop. When the TX flag is set, the request bytes are copied out
        /// and sent. Otherwise any bytes that have arrived are fed to the driver until DLLDataCall
        /// returns 0 or DLLIdleCall reports idle. _threadAbort is checked before every blocking
        /// step so an abort returns quickly.
        /// </summary>
        private void RunCommunication()
        {
            ushort loopindex;

            // 1 > DLLIdlecall
            if (_logPanel) { LogPanelHeader(); }
            // forced=true lets this message through even though _threadAbort would normally
            // suppress panel output.
            if (_threadAbort) { AppendPanelText(false, XLate("[[Aborting communication||Abortando comunicación]]..."), false, true); }
            // Suppressed after an abort, unlike the forced line above.
            AppendPanelText(false, XLate("[[Communicating||Comunicándose]]..."));
            if (_threadAbort) { return; }
            // In StartFinish mode the Tx/Rx image stays for the whole exchange until
            // DriverEntryPoint shows the summary image.
            if (this.MonitorMode == MonitorModes.StartFinish)
            {
                SetDriverMenuImage(3);
            }
            // The first DLLIdleCall decides whether an exchange runs: any value other than 1 skips
            // the loop and goes straight to reading the driver status.
            if (_threadAbort) { return; }

            // >> do while not finished
            if (dll.DLLIdleCall() == 1)
            {
                // > DLLDataCall
                _startticks = (int)(System.DateTime.Now.Ticks / 10000);
                // A new exchange: the previous exchange's reply must not delay its first request.
                this._rxsize = 0;
                if (_threadAbort) { return; }
                RefreshTimeOutBar(0, -1);
                // Cleared when DLLDataCall or DLLIdleCall returns 0. A soft abort breaks out
                // separately, and _threadAbort returns from the method.
                _threadbusy = true;
                while (this._threadbusy)
                {
                    // 2 > DLLGetTxFlag
                    if (_threadAbort) { return; }
                    // When DLLGetTxFlag returns 1, this pass copies the driver's TX bytes and
                    // sends them; otherwise it looks for reply bytes.
                    if (dll.DLLGetTxFlag() == 1)
                    {
                        if (this.MonitorMode == MonitorModes.TxRx)
                        {
                            SetDriverMenuImage(1);    // PC to instrument transfer activity
                        }
                        // Restarts the elapsed time for each request, so the bar measures the wait
                        // for one reply rather than the whole exchange.
                        RefreshTimeOutBar(0, -1);
                        // _rxsize is non-zero only when an earlier reply in this same exchange was
                        // received, so T3 is a gap between consecutive frames and does not delay
                        // the first request.
                        if (_rxsize > 0)
                        {
                            if ((this._linkType == 1 ? this._tcpIpT3Delay : this._commT3Delay) > 0)
                            {
                                // > T3
                                if (_threadAbort) { return; }
                                // This between-frame gap uses the T3 of the link in use.
                                Thread.Sleep(this._linkType == 1 ? this._tcpIpT3Delay : this._commT3Delay);
                            }
                        }

                        // 3 > DLLGetTxSize
                        this._txsize = dll.DLLGetTxSize();
                        this._strTxBuffer = "";
                        // loopindex is a ushort and _txsize is capped by the ushort range;
                        // _txbuffer holds 0x7fff bytes, so a driver TX size above that would
                        // overrun the buffer.
                        for (loopindex = 0; loopindex < _txsize; loopindex++)
                        {
                            // 4a ... 4b
                            if (_threadAbort) { return; }
                            // The bytes are fetched with one driver call per index.
                            _txbuffer[loopindex] = dll.DLLGetTxBuffer(loopindex);
                            if (!_freezePanel)
                            {
                                // Building the TX text is skipped while the panel is frozen.
                                _strTxBuffer += AppendChar(_txbuffer[loopindex]);
                            }
                        }

                        // The reply to this request starts at buffer index 0.
                        this._rxsize = 0;
                        this._rxcount = 0;
                        switch (this._linkType)
                        {
                            case 0: // Driver Serial
                                // RTS is raised before writing only when T1 or T2 is configured.
                                // T1 is the settle time between raising RTS and sending.
                                if (this._commT1Delay != 0 || this._commT2Delay != 0)
                                {
                                    try
                                    {
                                        // > T1
                                        if (_threadAbort) { return; }
                                        if (Comm.IsOpen)
                                        {
                                            // RTS is raised only while the port is open; T1 then
                                            // sleeps before the write.
                                            Comm.RtsEnable = true;
                                        }
                                        if (_threadAbort) { return; }
                                        if (this._commT1Delay > 0)
                                        {
                                            Thread.Sleep(this._commT1Delay);
                                        }
                                    }
                                    catch (System.Exception exc)
                                    {
                                        FireExceptionEvent(exc);
                                        SetLastException(exc.Message);
                                        if (_threadAbort) { return; }
                                        if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.RtsEnable[[ exception||]]:")); }
                                        if (_threadAbort) { return; }
                                        if (_debug) { AppendPanelText(false, SetLastDriverStatus(exc.Message)); }
                                    }
                                }

                                try
                                {
                                    if (_threadAbort) { return; }
                                    if (this.Comm.IsOpen)
                                    {
                                        // The lock serializes this write with any other code that
                                        // locks the same SerialPort object.
                                        lock (this.Comm)
                                        {
                                            Comm.Write(_txbuffer, 0, _txsize);
                                        }
                                    }
                                }
                                catch (System.Exception exc)
                                {
                                    FireExceptionEvent(exc);
                                    SetLastException(exc.Message);
                                    if (_threadAbort) { return; }
                                    if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.Write[[ exception||]]:")); }
                                    if (_threadAbort) { return; }
                                    if (_debug) { AppendPanelText(false, SetLastDriverStatus(exc.Message)); }
                                }

                                // T2 holds RTS high for that long after the write, then drops it
                                // when _commRTSEnable (the RtsEnable the caller set) is false.
                                if (_commT2Delay != 0)
                                {
                                    try
                                    {
                                        // > T2
                                        if (_threadAbort) { return; }
                                        if (this._commT2Delay > 0)
                                        {
                                            Thread.Sleep(this._commT2Delay);
                                        }
                                        if (_threadAbort) { return; }
                                        if (this.Comm.IsOpen && !this._commRTSEnable)
                                        {
                                            // RTS is dropped after T2 only when the caller asked
                                            // for RTS off; with RtsEnable true it stays up.
                                            Comm.RtsEnable = false;
                                        }
                                    }
                                    catch (System.Exception exc)
                                    {
                                        FireExceptionEvent(exc);
                                        SetLastException(exc.Message);
                                        if (_threadAbort) { return; }
                                        if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.RtsEnable[[ exception||]]:")); }
                                        if (_threadAbort) { return; }
                                        if (_debug) { AppendPanelText(false, SetLastDriverStatus(exc.Message)); }
                                    }
                                }
                                break;
                            case 1: // Driver TcpIp

                                try
                                {
                                    if (_threadAbort) { return; }
                                    if (this._socket != null && this._socket.Connected)
                                    {
                                        lock (this._socket)
                                        {
                                            // Sends the whole request under the socket's
                                            // SendTimeout. An exception is recorded, and the
                                            // exchange continues.
                                            this._socket.Send(_txbuffer, 0, _txsize, SocketFlags.None);
                                        }
                                    }
                                }
                                catch (System.Exception exc)
                                {
                                    FireExceptionEvent(exc);
                                    SetLastException(exc.Message);
                                    if (_threadAbort) { return; }
                                    if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] Socket.Send[[ exception||]]:")); }
                                    if (_threadAbort) { return; }
                                    if (_debug) { AppendPanelText(false, SetLastDriverStatus(exc.Message)); }
                                }
                                break;
                        }

                        // The TX flag is reset next, after the send, so the following pass goes to
                        // the receive branch unless the driver sets the flag again.
                        if (_threadAbort) { return; }
                        // 5 > DLLResetTxFlag
                        dll.DLLResetTxFlag();
                        if (_threadAbort) { return; }
                        if (!_freezePanel) // El Freeze del Panel deshabilita esta línea
                        {
                            // For example, "TX: 01 03 00 00" in hex mode, or "TX: 0? 0? 0? 0? "
                            // while the driver is locked.
                            AppendPanelText(false, "TX: " + _strTxBuffer);
                        }
                        _strTxBuffer = "";
                        if (this.MonitorMode == MonitorModes.TxRx)
                        {
                            // Shows the error image only if a status is recorded; otherwise the Tx
                            // image stays.
                            SetDriverMenuImage(4);
                        }
                    }
                    else
                    {
                        // 28 > DLLGetRxWait
                        if (_threadAbort) { return; }
                        // An injected reply replaces the real port: Part1 is delivered on one pass
                        // and Part2 on a later pass, so a reply can arrive in two chunks.
                        if (injectedResponse.Part1Len <= 0 && injectedResponse.Part2Len <= 0)
                        {
                            // Link bytes are counted only when DLLGetRxWait returns 1. Otherwise
                            // this pass counts none and falls through to DLLIdleCall.
                            if (dll.DLLGetRxWait() == 1)
                            {
                                switch (this._linkType)
                                {
                                    case 0: // Serial
                                        try
                                        {
                                            if (_threadAbort) { return; }
                                            if (Comm.IsOpen)
                                                _rxcount = (ushort)Comm.BytesToRead;
                                            else
                                                _rxcount = 0;
                                        }
                                        catch (System.Exception exc)
                                        {
                                            FireExceptionEvent(exc);
                                            SetLastException(exc.Message);
                                            if (_threadAbort) { return; }
                                            if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.BytesToRead[[ exception||]]:")); }
                                            if (_threadAbort) { return; }
                                            if (_debug) { AppendPanelText(false, exc.Message); }
                                        }
                                        break;
                                    case 1: // TcpIp
                                        try
                                        {
                                            if (_threadAbort) { return; }
                                            if (this._socket != null && this._socket.Connected == true)
                                                _rxcount = (ushort)this._socket.Available;
                                            else
                                                _rxcount = 0;
                                        }
                                        catch (System.Exception exc)
                                        {
                                            FireExceptionEvent(exc);
                                            SetLastException(exc.Message);
                                            if (_threadAbort) { return; }
                                            if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] Socket.Available[[ exception||]]:")); }
                                            if (_threadAbort) { return; }
                                            if (_debug) { AppendPanelText(false, exc.Message); }
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                _rxcount = 0;
                            }
                        }
                        else
                        {
                            if (injectedResponse.Part1Len > 0) 
                            { 
                                // Part1 is taken first, and Part2 only after Part1 has been
                                // consumed and cleared.
                                _rxcount = injectedResponse.Part1Len;
                            }
                            else
                            {
                                _rxcount = injectedResponse.Part2Len;
                            }
                        }

                        if (_rxcount > 0)
                        {
                            // 6a > DLLGetRxSize
                            if (this.MonitorMode == MonitorModes.TxRx)
                            {
                                SetDriverMenuImage(2);    // Instrument to PC transfer activity
                            }

                            // _rxsize accumulates across chunks. For example, 32700 bytes already
                            // held plus 100 more gives 32800, which is at least 0x7fff (32767), so
                            // the chunk is refused and the buffer-full status is set.
                            if ((_rxsize + _rxcount) < 0x00007fff)
                            {
                                if (injectedResponse.Part1Len <= 0 && injectedResponse.Part2Len <= 0)
                                {
                                    switch (this._linkType)
                                    {
                                        case 0: // Serial
                                            try
                                            {
                                                if (_threadAbort) { return; }
                                                if (Comm.IsOpen)
                                                {
                                                    // Comm.Read may return fewer than _rxcount bytes:
                                                    // only those are passed on to the driver.
                                                    _rxcount = (ushort)Comm.Read(_rxbuffer, _rxsize, _rxcount);
                                                }
                                            }
                                            catch (System.Exception exc)
                                            {
                                                FireExceptionEvent(exc);
                                                SetLastException(exc.Message);
                                                if (_threadAbort) { return; }
                                                if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.Read[[ exception||]]:")); }
                                                if (_threadAbort) { return; }
                                                if (_debug) { AppendPanelText(false, exc.Message); }
                                            }
                                            break;
                                        case 1: // TcpIp
                                            try
                                            {
                                                if (_threadAbort) { return; }
                                                if (this._socket != null && this._socket.Connected == true)
                                                {
                                                    // For TCP, _rxcount is replaced with the number of
                                                    // bytes actually received. Only those are passed on
                                                    // to the driver.
                                                    _rxcount = (ushort)this._socket.Receive(_rxbuffer, _rxsize, _rxcount, SocketFlags.None);
                                                }
                                                else
                                                    _rxcount = 0;
                                            }
                                            catch (System.Exception exc)
                                            {
                                                FireExceptionEvent(exc);
                                                SetLastException(exc.Message);
                                                if (_threadAbort) { return; }
                                                if (_debug) { AppendPanelText(false, XLate("[[||Excepción en]] SerialPort.Read[[ exception||]]:")); }
                                                if (_threadAbort) { return; }
                                                if (_debug) { AppendPanelText(false, exc.Message); }
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    if (injectedResponse.Part1Len > 0)
                                    {
                                        // i is a ushort and _rxsize + _rxcount stays below 0x7fff
                                        // here, so the loop bound cannot wrap.
                                        for (ushort i = _rxsize; i < _rxsize + _rxcount; i++)
                                        {
                                            // Copies the injected chunk after the bytes gathered
                                            // so far.
                                            _rxbuffer[i] = injectedResponse.Part1Array[i-_rxsize];
                                        }
                                        // Cleared after one use, so the next receive step moves on
                                        // to Part2 or back to the real link.
                                        injectedResponse.Part1Array = null;
                                        injectedResponse.Part1Len = 0;
                                    }
                                    else
                                    {
                                        for (ushort i = _rxsize; i < _rxsize + _rxcount; i++)
                                        {
                                            _rxbuffer[i] = injectedResponse.Part2Array[i - _rxsize];
                                        }
                                        injectedResponse.Part2Array = null;
                                        injectedResponse.Part2Len = 0;
                                    }
                                }

                                // 6b > DLLSetRxBuffer
                                this._strRxBuffer = "";
                                for (ushort i = _rxsize; i < _rxsize + _rxcount; i++)
                                {
                                    if (_threadAbort) { return; }
                                    // Each byte is handed to the driver at its absolute index, so
                                    // the driver sees the reply grow across chunks.
                                    dll.DLLSetRxBuffer(i, _rxbuffer[i]);
                                    if (_threadAbort) { return; }
                                    if (!_freezePanel) // El Freeze del panel deshabilita esta línea
                                    {
                                        _strRxBuffer += AppendChar(_rxbuffer[i]);
                                    }
                                }
                                if (_threadAbort) { return; }
                                if (!_freezePanel)
                                {
                                    // One RX line per chunk, so a reply that arrives in two reads
                                    // shows as two RX lines.
                                    AppendPanelText(false, "RX: " + _strRxBuffer);
                                }
                                this._strRxBuffer = "";
                                // For example, 5 bytes and then 3 bytes make _rxsize 8, and
                                // DLLDataCall(8) is asked about the whole reply.
                                this._rxsize += _rxcount;
                                // 7 > DLLDataCall
                                if (_threadAbort) { return; }
                                // The driver is given the total bytes gathered so far. A return of
                                // 0 means the exchange is complete; any other value keeps the loop
                                // waiting for more.
                                if (dll.DLLDataCall(this._rxsize) == 0)
                                {
                                    switch (this._linkType)
                                    {
                                        case 0: // Serial
                                            // T3 is applied after the reply that ends the
                                            // exchange, using the T3 of the link in use.
                                            if (this._commT3Delay > 0)
                                            {
                                                // > T3
                                                if (_threadAbort) { return; }
                                                Thread.Sleep(this._commT3Delay);
                                            }
                                            break;
                                        case 1: // TcpIp
                                            if (this._tcpIpT3Delay > 0)
                                            {
                                                // > T3
                                                if (_threadAbort) { return; }
                                                Thread.Sleep(this._tcpIpT3Delay);
                                            }
                                            break;
                                    }
                                    // Ends the polling loop; the status is read below.
                                    _threadbusy = false;
                                }
                            }
                            else
                            {
                                // puede pasar si se quiere recibir demasiada información
                                // y no resetea las variables txflag, txsize y rxsize
                                if (_threadAbort) { return; }
                                // Nothing is read on this pass. The loop keeps polling, and the
                                // bytes stay in the port or the socket.
                                AppendPanelText(false, SetLastDriverStatus(XLate("[[Reception buffer is full||El buffer de recepción está lleno]]")));
                            }
                            if (this.MonitorMode == MonitorModes.TxRx)
                            {
                                 SetDriverMenuImage(4);
                            }
                        }
                        else
                        {
                            // 29 > DLLIdleCall
                            if (_threadAbort) { return; }
                            // DLLIdleCall returning 0 when no bytes are pending ends the loop.
                            // This is how timeouts inside the driver finish the exchange.
                            if (dll.DLLIdleCall() == 0) { _threadbusy = false; }
                        }
                    }
                    if (_threadAbort) { return; }
                    // Elapsed milliseconds since _startticks, taken from Ticks / 10000. For
                    // example, 1234 ms shows as "1.2s".
                    RefreshTimeOutBar((int)(System.DateTime.Now.Ticks / 10000) - _startticks, -1);
                    if (_threadAbort) { return; }
                    // SetAbortCommunicationFlag breaks out of the loop without returning, so the
                    // status below becomes "Communication aborted" instead of the driver's own
                    // status.
                    if (_threadAutoAbort) { break; } // Forzando el aborto del socket. Para casos en que dll.DLLGetRxWait() no reaccionó a un corte de comunicación
                    if (_sleepMilliseconds > 0)
                    {
                        // Pause between passes; with 0 the loop spins.
                        Thread.Sleep(_sleepMilliseconds);
                    }
                }
            }

            // << close do while not finished
            if ((!_threadAbort) && (!_exitingApplication))
            {
                // 8 > DLLGetDriverStatus
                if (_threadAutoAbort)
                {
                    // A soft abort records its own status, so the call reports failure.
                    SetLastDriverStatus(XLate("[[Communication aborted||Comunicación cancelada]]"));
                }
                else
                {
                    // SetLastDriverStatus clears the exception text, so an exception from the
                    // exchange does not survive once the driver status is read. An empty driver
                    // status means success.
                    SetLastDriverStatus(dll.DLLGetDriverStatus());
                }

                if (_lastDriverStatusText != string.Empty)
                {   // Finalizada con error
                    if (_threadAbort || _exitingApplication) { return; }
                    // For example, "*** <driver status> ***", followed by "Communication error"
                    // unless the stop was a soft abort.
                    AppendPanelText(false, "*** " + _lastDriverStatusText + " ***");
                    if (_threadAbort || _exitingApplication) { return; }
                    if (!_threadAutoAbort)
                    {
                        AppendPanelText(false, XLate("[[Communication error||Error de comunicación]]"));
                    }
                }
                else
                {   // Finalizada sin errores
                    if (_threadAbort || _exitingApplication) { return; }
                    // The order matters here: the changed flags compare against LastPointValues
                    // before SetLastPointValues overwrites them.
                    SetPointDates(_driverNumPoints);
                    SetPointValueChangedFlags(_driverNumPoints);
                    SetLastPointValues(_driverNumPoints);
                    // Lists the values and, when any point has a text, the texts.
                    AppendValuesToPanel(_driverNumPoints);
                    AppendPanelText(false, XLate("[[Finished OK||Comunicación finalizada OK]]"));
                    // Read through FinishedOK. The Finished event instead checks the status and
                    // exception texts.
                    _finishedOK = true;
                }

                // 9
                if (!_threadAbort)
                {
                    if ((!_exitingApplication) && (FinishedEvent != null))
                    {
                        /* para darle tiempo a que setee por completo las variables del buffer de transmisión y recepción
                         * antes de que llame al user event y al evento de finalización */
                        if (this._sleepMilliseconds > 0) { Thread.Sleep(this._sleepMilliseconds); }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a line such as "Values: 0=&lt;1.5&gt;; 1=&lt;0&gt;" and, only if some point text
        /// is not empty, a "Texts: ..." line as well; errors are ignored.
        /// </summary>
        private void AppendValuesToPanel(short NumPoints)
        {
            try
            {
                string tags = string.Empty;
                bool existenTexts = false;
                for (short p = 0; p < NumPoints; p++)
                {
                    if (tags.Length > 0) { tags += "; "; }
                    tags = tags + p.ToString() + "=<" + string.Format("{0:0.###}", dll.DLLGetPointValue((ushort)p)) + ">";
                    // Stops probing texts after the first non-empty one.
                    if (!existenTexts) { if (!string.IsNullOrEmpty(dll.DLLGetPointText((ushort)p))) { existenTexts = true; } }
                }
                tags = XLate("[[Values||Valores]]: ") + tags;
                AppendPanelText(false, tags);

                if (existenTexts)
                {
                    tags = string.Empty;
                    for (short p = 0; p < NumPoints; p++)
                    {
                        string sp = dll.DLLGetPointText((ushort)p);
                        if (tags.Length > 0) { tags += "; "; }
                        tags = tags + p.ToString() + "=<" + sp + ">";
                    }
                    tags = XLate("[[Texts||Textos]]: ") + tags;
                    AppendPanelText(false, tags);
                }
            }
            catch { }

        }

        private void SetPointDates(short NumPoints)
        {
            try
            {
                for (short p = 0; p < NumPoints; p++)
                {
                    // Each point gets DateTime.Now read at its own turn, so the stamps from one
                    // call can differ slightly.
                    this.TagDates[p] = DateTime.Now;
                }
            }
            catch { }

        }

        private void SetPointValueChangedFlags(short NumPoints)
        {
            try
            {
                for (short p = 0; p < NumPoints; p++)
                {
                    // The first run compares against the initial -1, so every point whose value is
                    // not -1 is marked changed.
                    this.PointValuesChanged[p] = (LastPointValues[p] != dll.DLLGetPointValue((ushort)p));
                }
            }
            catch { }

        }

        private void SetLastPointValues(short NumPoints)
        {
            try
            {
                for (short p = 0; p < NumPoints; p++)
                {
                    this.LastPointValues[p] = dll.DLLGetPointValue((ushort)p);
                }
            }
            catch { }

        }


        /// <summary>
        /// Appends a line to debug.txt next to the assembly, or to debug.txt in the current
        /// directory if the first writer cannot be created.
        /// </summary>
        private void DebugLog(string message)
        {
            TextWriter tw;
            try
            {
                tw = new StreamWriter(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\debug.txt", true, Encoding.Default);
            }
            catch
            {
                tw = new StreamWriter("debug.txt", true, Encoding.Default);
            }
            tw.Write(message + Environment.NewLine);
            tw.Close();
        }

        private string AppendChar(byte value)
        {
            // Hex with a trailing space is the result for any PanelMode not handled below, and in
            // that case it is not masked.
            string tmpStr = string.Format("{0:X2} ", value);
            try
            {
                switch (this.PanelMode)
                {
                    case PanelModes.Hexadecimal:
                        tmpStr = string.Format("{0:X2} ", value);
                        if (_driverLocked)
                        {
                            // The same cut is used for both formats, so while the driver is locked
                            // a hex byte "A5 " shows as "A? " and a decimal "165 " shows as "16?
                            // ".
                            return tmpStr.Remove(tmpStr.Length - 2) + "? ";
                        }
                        break;
                    case PanelModes.Decimal:
                        // For example, 5 gives "005 ", or "00? " while the driver is locked.
                        tmpStr = string.Format("{0:D3} ", value);
                        if (_driverLocked)
                        {
                            return tmpStr.Remove(tmpStr.Length - 2) + "? ";
                        }
                        break;
                    case PanelModes.ASCII:
                        // ASCII mode does its masking inside FormatASCIIChar instead.
                        tmpStr = FormatASCIIChar(value);
                        break;
                }
            }
            catch { }

            return tmpStr; // Else Default
        }

        private string FormatASCIIChar(byte value)
        {
            string buffer;
            // Control codes 0-31 are shown by name and 32 as a space, with no masking.
            if (value <= 32)
            {
                switch (value)
                {
                    case 0: return "{NUL}";
                    case 1: return "{SOH}";
                    case 2: return "{STX}";
                    case 3: return "{ETX}";
                    case 4: return "{EOT}";
                    case 5: return "{ENQ}";
                    case 6: return "{ACK}";
                    case 7: return "{BEL}";
                    case 8: return "{BS}";
                    case 9: return "{HT}";
                    case 10: return "{LF}";
                    case 11: return "{VT}";
                    case 12: return "{FF}";
                    case 13: return "{CR}";
                    case 14: return "{SO}";
                    case 15: return "{SI}";
                    case 16: return "{DLE}";
                    case 17: return "{DC1}";
                    case 18: return "{DC2}";
                    case 19: return "{DC3}";
                    case 20: return "{DC4}";
                    case 21: return "{NAK}";
                    case 22: return "{SYN}";
                    case 23: return "{ETB}";
                    case 24: return "{CAN}";
                    case 25: return "{EM}";
                    case 26: return "{SUB}";
                    case 27: return "{ESC}";
                    case 28: return "{FS}";
                    case 29: return "{GS}";
                    case 30: return "{RS}";
                    case 31: return "{US}";
                    case 32: return " ";
                    default: return "{???}";
                }
            }
            // Bytes 127-255 show as three decimal digits in braces; for example, 200 gives "{200}"
            // when unlocked.
            if (value >= 127)
            {
                buffer = string.Format("{0:D3}", value);
                if (_driverLocked == true)
                {
                    // While locked, the last digit of an extended byte is hidden. For example, 200
                    // shows as "{20?}".
                    buffer = buffer.Remove(buffer.Length - 1) + "?";
                }
                return "{" + buffer + "}";
            }
            // else
            if (_driverLocked)
            {
                // Printable characters 33-126 are hidden completely as "?" while the driver is
                // locked.
                return "?";
            }
            // Convert.ToChar keeps the code point; for example, 65 gives "A".
            return System.Convert.ToChar(value).ToString();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks every 10 ms while enabled; CallDriver enables it only for asynchronous calls
            // that have a Finished handler.
            if (!_exitingApplication) { PeriodicThreadCheck(); }
        }

        private void PeriodicThreadCheck()
        {
            if ((_threadAbort) || (_exitingApplication))
            {
                // After an abort or during disposal, the timer stops and the lock is released
                // without raising Finished.
                timer1.Enabled = false;
                this._calldriverlocked = false;
                return;
            }
            // Finished is raised only once the worker has cleared both flags. _timerbusy stops a
            // re-entrant tick from raising it twice.
            if ((!this._threadRunning) && (!this._calldriverlocked))
            {
                timer1.Enabled = false;

                if (_timerbusy) { return; }
                _timerbusy = true;
                if ((!_threadAbort) && (!_exitingApplication))
                {
                    try
                    {
                        if ((!_threadAbort) && (!_exitingApplication))
                        {
                            // Thread Finished
                            if ((FinishedEvent != null) && (_blockingMode == BlockingMode.ReturnAndFireFinishedEvent))
                            {
                                // Passes true when the worker left no status and no exception, for
                                // example after a clean read.
                                FireFinishedEvent((_lastDriverStatusText == String.Empty && _lastExceptionText == String.Empty));
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                        FireExceptionEvent(exc);
                        SetLastException(exc.Message);
                        if (!_threadAbort && _debug) { AppendPanelText(false, XLate("[[||Excepción en]] Invoke.Events[[ exception||]]:")); }
                        if (!_threadAbort && _debug) { AppendPanelText(false, exc.Message); }
                    }
                }
                _timerbusy = false;
            }
        }

        #endregion

        public string GetMachineKey()
        {
            // Computed on each call; PCId caches the result.
            return xgetpcid.GetMachineKey();
        }

        public string GetRunningBitMode()
        {
            // "32" in a 32-bit process and "64" in a 64-bit one, from the pointer size in bytes
            // times 8.
            return (8 * IntPtr.Size).ToString();
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr w, IntPtr l);

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox FrameBox;
        /// <summary>
        /// Read-only multiline log box, which AppendPanelText trims to PanelLines.
        /// </summary>
        private System.Windows.Forms.TextBox ActivityPanel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ToolStripConnectionButton;
        /// <summary>
        /// Starts with a maximum of 2000, which CallDriver and RefreshTimeOutBar replace.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar TimeOutBar;
        private System.Windows.Forms.ToolStripLabel TimeOutLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton ToolStripDriverMenu;
        private System.Windows.Forms.ToolStripMenuItem hidePanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripPanelSeparator;
        private System.Windows.Forms.ToolStripMenuItem clearPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freezePanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setPanelLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox setPanelLinesTextBox;
        private System.Windows.Forms.ToolStripMenuItem savePanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem abortCommunicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel ToolStripStatusLabel;
        /// <summary>
        /// 10 ms interval; CallDriver enables it, and PeriodicThreadCheck or DriverEntryPoint
        /// disables it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// 32768-byte read and write buffers; RunCommunication limits a reply to fewer than 0x7fff
        /// bytes.
        /// </summary>
        private System.IO.Ports.SerialPort Comm;

        /// <summary>
        /// Designer-built layout. The "{...Description}" texts are placeholders that the Language
        /// setter replaces during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetTalk));
            this.FrameBox = new System.Windows.Forms.GroupBox();
            this.ActivityPanel = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripConnectionButton = new System.Windows.Forms.ToolStripButton();
            this.TimeOutBar = new System.Windows.Forms.ToolStripProgressBar();
            this.TimeOutLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripDriverMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.hidePanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripPanelSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.clearPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.freezePanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPanelLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setPanelLinesTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.savePanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.abortCommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripStatusLabel = new System.Windows.Forms.ToolStripLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Comm = new System.IO.Ports.SerialPort(this.components);
            this.FrameBox.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FrameBox
            // 
            this.FrameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrameBox.Controls.Add(this.ActivityPanel);
            this.FrameBox.Controls.Add(this.toolStrip1);
            this.FrameBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.FrameBox.Location = new System.Drawing.Point(3, 3);
            this.FrameBox.MinimumSize = new System.Drawing.Size(75, 40);
            this.FrameBox.Name = "FrameBox";
            this.FrameBox.Size = new System.Drawing.Size(410, 243);
            this.FrameBox.TabIndex = 8;
            this.FrameBox.TabStop = false;
            this.FrameBox.Text = this.Name;
            // 
            // ActivityPanel
            // 
            this.ActivityPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ActivityPanel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ActivityPanel.Font = new System.Drawing.Font("Courier New", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActivityPanel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ActivityPanel.HideSelection = false;
            this.ActivityPanel.Location = new System.Drawing.Point(6, 47);
            this.ActivityPanel.MinimumSize = new System.Drawing.Size(60, 10);
            this.ActivityPanel.Multiline = true;
            this.ActivityPanel.Name = "ActivityPanel";
            this.ActivityPanel.ReadOnly = true;
            this.ActivityPanel.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ActivityPanel.Size = new System.Drawing.Size(398, 190);
            this.ActivityPanel.TabIndex = 0;
            this.ActivityPanel.TabStop = false;
            this.ActivityPanel.DoubleClick += new System.EventHandler(this.Panel_DoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripConnectionButton,
            this.TimeOutBar,
            this.TimeOutLabel,
            this.toolStripSeparator1,
            this.ToolStripDriverMenu,
            this.ToolStripStatusLabel});
            this.toolStrip1.Location = new System.Drawing.Point(6, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(398, 25);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ToolStripConnectionButton
            // 
            this.ToolStripConnectionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStripConnectionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripConnectionButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripConnectionButton.Image")));
            this.ToolStripConnectionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripConnectionButton.Name = "ToolStripConnectionButton";
            this.ToolStripConnectionButton.Size = new System.Drawing.Size(23, 22);
            this.ToolStripConnectionButton.Click += new System.EventHandler(this.ToolStripConnectionButton_Click);
            // 
            // TimeOutBar
            // 
            this.TimeOutBar.AutoSize = false;
            this.TimeOutBar.Maximum = 2000;
            this.TimeOutBar.Name = "TimeOutBar";
            this.TimeOutBar.Size = new System.Drawing.Size(60, 14);
            // 
            // TimeOutLabel
            // 
            this.TimeOutLabel.Font = new System.Drawing.Font("Arial", 6.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeOutLabel.Name = "TimeOutLabel";
            this.TimeOutLabel.Size = new System.Drawing.Size(23, 22);
            this.TimeOutLabel.Text = "0.0s";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripDriverMenu
            // 
            this.ToolStripDriverMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripDriverMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hidePanelToolStripMenuItem,
            this.toolStripPanelSeparator,
            this.clearPanelToolStripMenuItem,
            this.freezePanelToolStripMenuItem,
            this.setPanelLinesToolStripMenuItem,
            this.savePanelToolStripMenuItem,
            this.toolStripSeparator2,
            this.abortCommunicationToolStripMenuItem,
            this.closeConnectionToolStripMenuItem,
            this.reconnectToolStripMenuItem,
            this.toolStripSeparator3,
            this.aboutToolStripMenuItem});
            this.ToolStripDriverMenu.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripDriverMenu.Image")));
            this.ToolStripDriverMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripDriverMenu.Name = "ToolStripDriverMenu";
            this.ToolStripDriverMenu.Size = new System.Drawing.Size(29, 22);
            // 
            // hidePanelToolStripMenuItem
            // 
            this.hidePanelToolStripMenuItem.Name = "hidePanelToolStripMenuItem";
            this.hidePanelToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.hidePanelToolStripMenuItem.Text = "{HidePanelMenuDescription}";
            this.hidePanelToolStripMenuItem.Click += new System.EventHandler(this.hidePanelToolStripMenuItem_Click);
            // 
            // toolStripPanelSeparator
            // 
            this.toolStripPanelSeparator.Name = "toolStripPanelSeparator";
            this.toolStripPanelSeparator.Size = new System.Drawing.Size(287, 6);
            // 
            // clearPanelToolStripMenuItem
            // 
            this.clearPanelToolStripMenuItem.Name = "clearPanelToolStripMenuItem";
            this.clearPanelToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.clearPanelToolStripMenuItem.Text = "{ClearPanelMenuDescription}";
            this.clearPanelToolStripMenuItem.Click += new System.EventHandler(this.clearPanelToolStripMenuItem_Click);
            // 
            // freezePanelToolStripMenuItem
            // 
            this.freezePanelToolStripMenuItem.Name = "freezePanelToolStripMenuItem";
            this.freezePanelToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.freezePanelToolStripMenuItem.Text = "{FreezePanelMenuDescription}";
            this.freezePanelToolStripMenuItem.Click += new System.EventHandler(this.freezePanelToolStripMenuItem_Click);
            // 
            // setPanelLinesToolStripMenuItem
            // 
            this.setPanelLinesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setPanelLinesTextBox});
            this.setPanelLinesToolStripMenuItem.Name = "setPanelLinesToolStripMenuItem";
            this.setPanelLinesToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.setPanelLinesToolStripMenuItem.Text = "{SetPanelLinesMenuDescription}";
            // 
            // setPanelLinesTextBox
            // 
            this.setPanelLinesTextBox.Font = new System.Drawing.Font("Arial", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setPanelLinesTextBox.MaxLength = 4;
            this.setPanelLinesTextBox.Name = "setPanelLinesTextBox";
            this.setPanelLinesTextBox.Size = new System.Drawing.Size(40, 19);
            this.setPanelLinesTextBox.LostFocus += new System.EventHandler(this.setPanelLinesTextBox_LostFocus);
            this.setPanelLinesTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.setPanelLinesTextBox_KeyPress);
            // 
            // savePanelToolStripMenuItem
            // 
            this.savePanelToolStripMenuItem.Name = "savePanelToolStripMenuItem";
            this.savePanelToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.savePanelToolStripMenuItem.Text = "{SavePanelMenuDescription}";
            this.savePanelToolStripMenuItem.Click += new System.EventHandler(this.savePanelToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(287, 6);
            // 
            // abortCommunicationToolStripMenuItem
            // 
            this.abortCommunicationToolStripMenuItem.Name = "abortCommunicationToolStripMenuItem";
            this.abortCommunicationToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.abortCommunicationToolStripMenuItem.Text = "{AbortCommunicationMenuDescription}";
            this.abortCommunicationToolStripMenuItem.Click += new System.EventHandler(this.abortCommunicationToolStripMenuItem_Click);
            // 
            // closeConnectionToolStripMenuItem
            // 
            this.closeConnectionToolStripMenuItem.Name = "closeConnectionToolStripMenuItem";
            this.closeConnectionToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.closeConnectionToolStripMenuItem.Text = "{CloseConnectionMenuDescription}";
            this.closeConnectionToolStripMenuItem.Click += new System.EventHandler(this.closeConnectionToolStripMenuItem_Click);
            // 
            // reconnectToolStripMenuItem
            // 
            this.reconnectToolStripMenuItem.Name = "reconnectToolStripMenuItem";
            this.reconnectToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.reconnectToolStripMenuItem.Text = "{ReconnectMenuDescription}";
            this.reconnectToolStripMenuItem.Click += new System.EventHandler(this.reconnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(287, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.aboutToolStripMenuItem.Text = "{AboutMenuDescription}";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // ToolStripStatusLabel
            // 
            this.ToolStripStatusLabel.Font = new System.Drawing.Font("Arial", 6.2F);
            this.ToolStripStatusLabel.Name = "ToolStripStatusLabel";
            this.ToolStripStatusLabel.Size = new System.Drawing.Size(118, 22);
            this.ToolStripStatusLabel.Text = "{NotConnectedDescription}";
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Comm
            // 
            this.Comm.ReadBufferSize = 32768;
            this.Comm.WriteBufferSize = 32768;
            // 
            // NetTalk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrameBox);
            this.Name = "NetTalk";
            this.Size = new System.Drawing.Size(416, 249);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NetTalk_Paint);
            this.FrameBox.ResumeLayout(false);
            this.FrameBox.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
