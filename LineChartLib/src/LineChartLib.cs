/*
 * Gives managed code a typed way to drive a COM control with four numbered pen groups and to
 * receive its click and mouse events. Calls go out through LineChartClass or the _DLineChart
 * interface, whose extern members are bound by dispatch id, so each id in the class must equal the
 * id of the same member in the interface. Events come back through _DLineChartEvents.
 * _DLineChartEvents_SinkHelper implements that interface and forwards each call to the delegate
 * stored in the matching field, doing nothing when the field is null. _DLineChartEvents_Event and
 * LineChart expose the same events as C# events, and the delegate types at the end fix each
 * handler's parameter list.
 */
namespace LineChartLib {
    
    
    /// <summary>
    /// This class receives the control's outgoing events through the _DLineChartEvents dispatch
    /// interface and forwards each one to a single managed delegate. It is hidden from the type
    /// library and exposes no class interface, so COM sees it only through the events interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLineChartEvents_SinkHelper : _DLineChartEvents {
        
        /// <summary>
        /// Each delegate field stays null until a handler is attached. Every sink method checks its
        /// own field, so an event with no handler is dropped without effect.
        /// </summary>
        public _DLineChartEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// The fields are public, so any code holding the sink can change them. Plain assignment
        /// replaces the whole invocation list while += adds to it, and each sink method calls
        /// whatever the field holds when the event arrives.
        /// </summary>
        public _DLineChartEvents_DblClickEventHandler m_DblClickDelegate;

        /// <summary>
        /// The three mouse fields take delegates with button, shift, x and y. The sink passes those
        /// four values through in the order it receives them, without conversion.
        /// </summary>
        public _DLineChartEvents_MouseDownEventHandler m_MouseDownDelegate;

        /// <summary>
        /// A delegate stored here runs once for every MouseMove call the sink receives. Nothing
        /// between the control and the handler filters or merges those calls, so a slow handler
        /// slows each one.
        /// </summary>
        public _DLineChartEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        /// <summary>
        /// Setting one of these fields back to null stops forwarding for that event only. The other
        /// four keep working, since each sink method reads only its own field.
        /// </summary>
        public _DLineChartEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// This holds the connection-point cookie for this sink. It is set to 0 here and stays 0
        /// until a connection is made. Detaching the sink needs the same cookie value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The control calls this method, not host code. Because the field is read only once, a
        /// handler removed on another thread between the check and the call could still run one
        /// more time.
        /// </summary>
        public void Click() {
            // Without this null check, an event that arrives before a handler is stored would
            // throw NullReferenceException back into the COM call. With the check, such an event
            // does nothing.
            if ((this.m_ClickDelegate != null)) {
                // The handler runs on whatever thread calls the sink. Any exception it throws
                // leaves Click, since nothing here catches it.
                this.m_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Forwards DblClick the same way Click is forwarded: one null check on m_DblClickDelegate,
        /// then a call with no arguments, and no effect when the field is null.
        /// </summary>
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
                return;
            }
        }

        /// <summary>
        /// The parameters follow the order of the events interface: button, shift state, x, then y.
        /// The x and y values are pixel positions, as the stdole.OLE_XPOS_PIXELS and
        /// OLE_YPOS_PIXELS aliases show.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y) {
            // Button, Shift, x and y reach the handler unchanged, negative values included. The
            // sink does no range check and no coordinate conversion.
            if ((this.m_MouseDownDelegate != null)) {
                // The arguments keep the declared order. Because x and y are both int, swapping
                // them here would still compile and would mirror every point across the diagonal.
                this.m_MouseDownDelegate(Button, Shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Identical to MouseDown except for the field it reads. A handler stored in
        /// m_MouseDownDelegate is never called from here.
        /// </summary>
        public void MouseMove(short Button, short Shift, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
                return;
            }
        }

        /// <summary>
        /// A handler on MouseDown gets no matching release unless a handler is also stored in
        /// m_MouseUpDelegate. With none stored, this call returns without effect.
        /// </summary>
        public void MouseUp(short Button, short Shift, int x, int y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, x, y);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal so that only this assembly creates sinks. The explicit nulls
        /// and zero match what the runtime would assign anyway.
        /// </summary>
        internal _DLineChartEvents_SinkHelper() {
            // The cookie field is public and this class never reads it, so what a stored value
            // means is decided by whichever code stores it.
            this.m_dwCookie = 0;
            // All five handler fields start null, so a freshly created sink forwards nothing until
            // handlers are stored in it.
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
    
    /// <summary>
    /// ComImport means the runtime creates the control through its CLSID and does not run any
    /// managed constructor. The extern members have no managed body, and each call is dispatched to
    /// the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("LineChartLib._DLineChartEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("0A587406-600F-11D1-A6B9-0000E81780D3")]
    public class LineChartClass : _DLineChart, LineChart, _DLineChartEvents_Event {
        
        /// <summary>
        /// -501 is the standard OLE dispatch id for the stock BackColor property, so a container
        /// that sets stock properties by that id reaches this one. Every other property here uses a
        /// positive id, starting at 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        public virtual extern uint BackColor {
            // Each accessor carries InternalCall and PreserveSig, so it has no managed body. The
            // runtime forwards the get or set to the control under the property's dispatch id and
            // keeps the signature as declared.
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            // The setter shares the property's single dispatch id with the getter. IDispatch tells
            // a read from a write by the kind of call, not by a second id.
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Pen1MaxValue to Pen1Vertical take ids 1 to 5 and Pen1Active takes 18. Pens 2 to 4 keep
        /// all six members together: for pen n (n from 2 to 4), MaxValue starts at 19 + 6 × (n − 2)
        /// and Active ends at 24 + 6 × (n − 2). For pen 3 that gives MaxValue 25, MinValue 26,
        /// NumSamples 27, Width 28, Vertical 29 and Active 30, matching the declarations below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern double Pen1MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Min and max are separate properties written one call at a time. While both change, the
        /// control briefly holds the new value of one beside the old value of the other. Moving a
        /// range from 0..100 to 200..300 by setting the minimum first passes through minimum 200
        /// with maximum 100.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern double Pen1MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The sample count is a short, so at most 32767 can be set through it. GetPenValue and
        /// SetPenValue also take the sample position as a short, which keeps positions and counts
        /// in the same range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern short Pen1NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Widths are shorts, so assigning an int needs an explicit cast. In a checked context a
        /// value above 32767 throws OverflowException. In an unchecked context it wraps instead, so
        /// 40000 becomes -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern short Pen1Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Boolean properties cross the dispatch boundary as COM booleans and come back to managed
        /// code as plain true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool Pen1Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// BorderWidth opens ids 6 to 17 for the border, grid and zone properties. That is why
        /// Pen1Active sits at 18 rather than next to the other Pen1 members at 1 to 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern short BorderWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// All colors in this class are uint. A color held as a signed int must be cast with
        /// unchecked when its top bit is set, because that value is negative as an int and a
        /// checked conversion to uint throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern uint BorderColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// GridColor at 8 opens the grid block from 8 to 11: color, horizontal lines, vertical
        /// lines and width, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern uint GridColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The horizontal and vertical grid line counts are independent shorts, so setting one
        /// leaves the other as it was. The declaration does not stop a negative count from being
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern short GridHLines {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern short GridVLines {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// GridWidth is a short like the pen and border widths, so the same cast rule applies: an
        /// int above 32767 wraps in unchecked code and throws in checked code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern short GridWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Each zone has a color (12 for high, 13 for low), a limit (14, 15) and an active flag
        /// (16, 17). These are separate properties, so switching a zone on and placing its limit
        /// are separate calls, made in whatever order the caller picks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern uint HighZoneColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern uint LowZoneColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The two limits are written independently, and this declaration keeps no order between
        /// them. A caller that needs the low limit below the high one has to enforce that itself,
        /// and while both change, the pair can briefly cross.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern double HighZoneLimit {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// LowZoneLimit at 15 pairs with HighZoneLimit at 14. Both are doubles passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern double LowZoneLimit {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The active flags are bools separate from the limits and colors. Changing a zone's flag
        /// is one call that does not pass its limit or color again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern bool HighZoneActive {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern bool LowZoneActive {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern bool Pen1Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Pen2's group starts the regular layout at 19: MaxValue, MinValue, NumSamples, Width,
        /// Vertical and Active sit at 19 to 24, with the same types as Pen1's members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern double Pen2MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern double Pen2MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern short Pen2NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Pen2Width at 22 follows the same short cast rule as Pen1Width at 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern short Pen2Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern bool Pen2Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern bool Pen2Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Pen3 follows at 25 to 30 with the same six members. Only the ids and the name prefix
        /// differ from Pen2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern double Pen3MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern double Pen3MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern short Pen3NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern short Pen3Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern bool Pen3Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern bool Pen3Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Pen4 closes the pen groups at 31 to 36, and the pen colors continue right after at 37.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern double Pen4MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern double Pen4MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern short Pen4NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern short Pen4Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern bool Pen4Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern bool Pen4Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The pen colors sit together at 37 to 40, outside the pen groups, so pen n's color id is
        /// 36 + n. Pen3Color, for example, is 39.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern uint Pen1Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern uint Pen2Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern uint Pen3Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern uint Pen4Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The dispatch ids 41 through 63 must match the control's type library exactly. Calls are
        /// bound by id, so a wrong or swapped id calls a different member without any error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void FillPen1(ref double LineChartBuffer);
        
        /// <summary>
        /// FillPen1 to FillPen4 take ids 41 to 44, so pen n's fill method is 40 + n. FillPen at 55
        /// has the same buffer parameter, with the pen number passed as an argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void FillPen2(ref double LineChartBuffer);
        
        /// <summary>
        /// LineChartBuffer is one double passed by reference, so the argument has to be a variable,
        /// a field or an array element. A literal, an expression or a property such as Pen3MaxValue
        /// cannot be passed by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void FillPen3(ref double LineChartBuffer);
        
        /// <summary>
        /// FillPen4 at 44 is the last fixed-pen fill method, and the property-page methods start
        /// right after at 45.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void FillPen4(ref double LineChartBuffer);
        
        /// <summary>
        /// The property-page methods take ids 45 to 53, take no arguments and each return a bool
        /// from the control. The meaning of true and false is decided by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern bool ShowPropertyPages();
        
        /// <summary>
        /// ShowPen1PropertyPage to ShowPen4PropertyPage take ids 46 to 49, so pen n's page method
        /// is 45 + n.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern bool ShowPen1PropertyPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern bool ShowPen2PropertyPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern bool ShowPen3PropertyPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern bool ShowPen4PropertyPage();
        
        /// <summary>
        /// The grid, zones, colors and about pages follow at 50 to 53, one id each, in the same
        /// order as in _DLineChart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern bool ShowGridPropertyPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern bool ShowZonesPropertyPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern bool ShowColorsPropertyPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern bool ShowAboutPropertyPage();
        
        /// <summary>
        /// Draw takes and returns nothing, and no other member here calls it, so it runs only when
        /// a caller invokes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void Draw();
        
        /// <summary>
        /// The pen is chosen by a short. Property groups exist only for pens 1 to 4, so only those
        /// numbers match a group here. How the control treats any other number is up to the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void FillPen(short Pen, ref double LineChartBuffer);
        
        /// <summary>
        /// SampleValue is passed by value, unlike the fill buffers, so a constant or an expression
        /// works. ScrollPen1 to ScrollPen4 at 57 to 60 are the fixed-pen forms, with pen n at 56 +
        /// n.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void ScrollPen(short Pen, double SampleValue);
        
        /// <summary>
        /// ScrollPen1 takes the same double as ScrollPen but no pen number, so each call sends one
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void ScrollPen1(double SampleValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void ScrollPen2(double SampleValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern void ScrollPen3(double SampleValue);
        
        /// <summary>
        /// ScrollPen4 at 60 ends the scroll methods. The single-value read and write methods follow
        /// at 61 to 63.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern void ScrollPen4(double SampleValue);
        
        /// <summary>
        /// Returns a double from the control for the given pen. The class holds no fields to cache
        /// results in, so every call to this or any other extern member here goes to the control
        /// again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern double GetPenAverage(short Pen);
        
        /// <summary>
        /// Pen and sample are both shorts, so sample positions above 32767 cannot be addressed. A
        /// caller holding an int position must cast it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern double GetPenValue(short Pen, short sample);
        
        /// <summary>
        /// Unlike GetPenValue, this setter returns a bool, so a caller can check each write. A loop
        /// writing many samples makes one dispatch call per sample.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern bool SetPenValue(short Pen, short sample, double value);
        
        /// <summary>
        /// The method: target places the attribute on the event's add and remove accessors. As a
        /// result, += and -= have no managed body here and are carried out by the runtime for this
        /// COM class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern event _DLineChartEvents_ClickEventHandler Click;
        
        /// <summary>
        /// DblClick handlers take no arguments. A handler that needs a position has to use the
        /// mouse events, the only ones here that carry x and y.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern event _DLineChartEvents_DblClickEventHandler DblClick;
        
        /// <summary>
        /// MouseDown uses the same delegate type as the sink's m_MouseDownDelegate field, so one
        /// handler method can serve both the event and the field.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern event _DLineChartEvents_MouseDownEventHandler MouseDown;
        
        /// <summary>
        /// MouseMove handlers get the same four values as MouseDown, and nothing here limits how
        /// often they are called.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern event _DLineChartEvents_MouseMoveEventHandler MouseMove;
        
        /// <summary>
        /// The five events match the five members of _DLineChartEvents one for one. Adding an event
        /// means adding it to that interface, to _DLineChartEvents_Event and to this class, adding
        /// a field and a method to the sink, and declaring its delegate type.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern event _DLineChartEvents_MouseUpEventHandler MouseUp;
    }
    
    /// <summary>
    /// InterfaceIsIDispatch makes every call through this interface go through IDispatch by
    /// dispatch id. The order of members therefore has no effect on calls, but each id must equal
    /// the control's. FHidden marks the interface as one that type-library browsers do not show.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0A587404-600F-11D1-A6B9-0000E81780D3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLineChart {
        
        /// <summary>
        /// Each id in this interface repeats the id on the same member of LineChartClass. Changing
        /// it in only one place makes calls through the interface and calls through the class reach
        /// different members of the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        uint BackColor {
            // Interface accessors carry the same InternalCall and PreserveSig attributes as the
            // class's, so a call through either one ends in the same dispatch call to the control.
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Properties here have both get and set, like the class, so code holding only _DLineChart
        /// can read and write every setting the class exposes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        double Pen1MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double Pen1MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Through the interface the sample count keeps its short type. Storing it in an int widens
        /// without loss, but writing an int back needs a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        short Pen1NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short Pen1Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool Pen1Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        short BorderWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Color setters accept any uint, and the declaration rejects nothing, so every value
        /// reaches the control as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        uint BorderColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        uint GridColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// GridHLines keeps id 9 in both places. The grid properties 8 to 11 appear here in the
        /// same order as in the class, so the two lists can be compared line by line.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        short GridHLines {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        short GridVLines {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        short GridWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        uint HighZoneColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        uint LowZoneColor {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        double HighZoneLimit {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        double LowZoneLimit {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool HighZoneActive {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool LowZoneActive {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Pen1Active keeps id 18 here, as in the class. Nothing is cached on the managed side, so
        /// each read asks the control again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool Pen1Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The Pen2 to Pen4 groups repeat here at 19 to 36 with the same order and types as in the
        /// class, followed by the colors at 37 to 40.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        double Pen2MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        double Pen2MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        short Pen2NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        short Pen2Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool Pen2Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool Pen2Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        double Pen3MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        double Pen3MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        short Pen3NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        short Pen3Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool Pen3Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        bool Pen3Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        double Pen4MaxValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        double Pen4MinValue {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        short Pen4NumSamples {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        short Pen4Width {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        bool Pen4Vertical {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        bool Pen4Active {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// Pen colors keep ids 37 to 40 in the interface too, with pen n at 36 + n.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        uint Pen1Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        uint Pen2Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        uint Pen3Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        uint Pen4Color {
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
            set;
        }
        
        /// <summary>
        /// The fill methods declare the buffer by reference here, as in the class. Calls through
        /// the interface follow the same rule: the argument must be something that can be passed by
        /// ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void FillPen1(ref double LineChartBuffer);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void FillPen2(ref double LineChartBuffer);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void FillPen3(ref double LineChartBuffer);
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void FillPen4(ref double LineChartBuffer);
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowPropertyPages();
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowPen1PropertyPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowPen2PropertyPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowPen3PropertyPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowPen4PropertyPage();
        
        /// <summary>
        /// The page methods keep ids 45 to 53 and their bool return values in the interface, as in
        /// the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowGridPropertyPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowZonesPropertyPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowColorsPropertyPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool ShowAboutPropertyPage();
        
        /// <summary>
        /// Draw keeps id 54 here, so calling it through the interface or through the class makes
        /// the same dispatch call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void Draw();
        
        /// <summary>
        /// FillPen takes the pen number first and the by-reference buffer second, so a call reads
        /// FillPen(2, ref buffer).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void FillPen(short Pen, ref double LineChartBuffer);
        
        /// <summary>
        /// ScrollPen and ScrollPen1 to ScrollPen4 at 56 to 60 follow the same split as the fill
        /// methods: one general form with a pen number and four fixed forms.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void ScrollPen(short Pen, double SampleValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void ScrollPen1(double SampleValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void ScrollPen2(double SampleValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void ScrollPen3(double SampleValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void ScrollPen4(double SampleValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        double GetPenAverage(short Pen);
        
        /// <summary>
        /// GetPenValue reads one sample of one pen per call, so reading a whole pen takes one
        /// dispatch call per position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        double GetPenValue(short Pen, short sample);
        
        /// <summary>
        /// Ids 1 to 63 are used without gaps in this interface and in the class, so the next unused
        /// id is 64 in both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        bool SetPenValue(short Pen, short sample, double value);
    }
    
    /// <summary>
    /// The control calls into this interface, not the other way round. FDispatchable and
    /// InterfaceIsIDispatch mean each event arrives through IDispatch::Invoke with the dispatch id
    /// listed on the member, and the runtime maps that id to the sink's method for that member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0A587405-600F-11D1-A6B9-0000E81780D3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLineChartEvents {
        
        /// <summary>
        /// -600, -601 and -605 to -607 are the standard OLE stock event dispatch ids for Click,
        /// DblClick, MouseDown, MouseMove and MouseUp. Changing them stops the control's stock
        /// events from reaching the sink.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void Click();
        
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void DblClick();
        
        /// <summary>
        /// ComAliasName only records the type-library alias on x and y. In managed code they stay
        /// plain ints, and Button and Shift stay shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// MouseMove has the same four parameters in the same order as MouseDown and MouseUp, so
        /// one handler shape fits all three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// MouseUp is the last event member. The sink helper, _DLineChartEvents_Event and the
        /// delegates all list the same five events in this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    }
    
    /// <summary>
    /// Managed event form of _DLineChartEvents. The runtime creates _DLineChartEvents_EventProvider
    /// for it, which connects to the _DLineChartEvents connection point on the first handler.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DLineChartEvents), typeof(_DLineChartEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DLineChartEvents_Event {
        
        /// <summary>
        /// Each event pairs with the member of the same name in _DLineChartEvents and uses the
        /// delegate type named after it. LineChartClass and LineChart both carry these events.
        /// </summary>
        event _DLineChartEvents_ClickEventHandler Click;
        
        /// <summary>
        /// DblClick's handler type takes no arguments, unlike the three mouse events declared after
        /// it.
        /// </summary>
        event _DLineChartEvents_DblClickEventHandler DblClick;
        
        /// <summary>
        /// MouseDown handlers subscribed here get the same four values that the sink forwards from
        /// its MouseDown method.
        /// </summary>
        event _DLineChartEvents_MouseDownEventHandler MouseDown;
        
        /// <summary>
        /// MouseMove here uses the same handler type as the sink's m_MouseMoveDelegate field.
        /// </summary>
        event _DLineChartEvents_MouseMoveEventHandler MouseMove;
        
        /// <summary>
        /// An event added here without a matching member in _DLineChartEvents gives the control
        /// nothing to call, so the two interfaces change together.
        /// </summary>
        event _DLineChartEvents_MouseUpEventHandler MouseUp;
    }
    
    /// <summary>
    /// Coclass interface: the default interface _DLineChart with the control's events. It shares the
    /// default interface's id, and creating it creates LineChartClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0A587404-600F-11D1-A6B9-0000E81780D3")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(LineChartClass))]
    public interface LineChart : _DLineChart, _DLineChartEvents_Event {
    }
    
    /// <summary>Delegate declaration.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DLineChartEvents_ClickEventHandler();
    
    /// <summary>Delegate declaration.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DLineChartEvents_DblClickEventHandler();
    
    /// <summary>Delegate declaration.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DLineChartEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>Delegate declaration.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DLineChartEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>Delegate declaration.</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DLineChartEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int y);
}
