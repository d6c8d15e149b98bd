/*
 * Hosts an ActiveX line-chart control on Windows Forms and exposes its properties, methods and
 * events as .NET members. AxHost creates the control from its class id, and AttachInterfaces casts
 * the created object to LineChartLib._DLineChart and keeps it in ocx. Each chart property and
 * method forwards to ocx and throws InvalidActiveXStateException while ocx is null, except
 * BackColor, which falls back to the base control. Colors are converted between
 * System.Drawing.Color and OLE color values on each access. CreateSink connects an event sink to
 * the control's _DLineChartEvents connection point, DetachSink disconnects it, and the internal
 * RaiseOn methods fire the .NET events.
 */
namespace AxLineChartLib {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// DesignTimeVisible lets the designer show the wrapper on a form. The class id in
    /// ClsidAttribute and the string passed to the base constructor name the same COM class, once
    /// with braces and once without.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{0a587406-600f-11d1-a6b9-0000e81780d3}")]
    public class AxLineChart : AxHost {
        
        /// <summary>
        /// Typed interface to the hosted ActiveX object. It stays null until AttachInterfaces
        /// succeeds. Every chart member tests it before forwarding, so a null here makes each call
        /// throw InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        private LineChartLib._DLineChart ocx;
        
        /// <summary>
        /// Sink object built by CreateSink and handed to the connection point. The field holds a
        /// reference to it for as long as the connection exists.
        /// </summary>
        private AxLineChartEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection to the control's event interface. CreateSink opens it, and DetachSink closes
        /// it through Disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class id to AxHost, which creates the ActiveX object from it. This
        /// constructor sets none of the fields, so ocx stays null until AxHost later calls
        /// AttachInterfaces.
        /// </summary>
        public AxLineChart() : 
                base("0a587406-600f-11d1-a6b9-0000e81780d3") {
        }
        /// <summary>
        /// Dispatch id -501 is the standard OLE back color property. Unlike the other properties,
        /// this one never throws when ocx is null. Browsable(true) keeps it in the property grid
        /// even though the designer writes no code for it.
        /// </summary>
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor {
            get {
                // The control is read only when it exists and AxHost's PropsValid reports that its
                // properties can be read. Otherwise the base control's own back color is returned,
                // so reading never fails before the control is created.
                if ((ocx != null)
                            && PropsValid()) {
                    // The control stores colors as OLE values in 0x00BBGGRR order. For example, an
                    // OLE value of 0x000000FF converts back to red, with components 255, 0, 0.
                    return GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // The base value is set first, so the color is kept even when there is no control
                // yet. It is pushed to the control only if ocx exists.
                base.BackColor = value;
                if (ocx != null) {
                    // GetOleColorFromColor keeps only red, green and blue. Color.FromArgb(128,
                    // 255, 0, 0) is therefore sent as 0x000000FF, and its alpha value does not
                    // reach the control.
                    ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Every chart property from here on follows one pattern. The DispId names the control's
        /// dispatch member, and DesignerSerializationVisibility.Hidden stops the designer writing
        /// code for it. When ocx is null, both accessors throw InvalidActiveXStateException naming
        /// the property and whether it was a get or a set.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen1MaxValue {
            get {
                if ((ocx == null)) {
                    // For example, reading Pen1MaxValue before AttachInterfaces has stored the
                    // control throws with PropertyGet, while the setter below reports PropertySet.
                    throw new AxHost.InvalidActiveXStateException("Pen1MaxValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen1MaxValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1MaxValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is passed on unchanged. Nothing here checks it against Pen1MinValue,
                // so the two limits reach the control in whatever order they are given.
                ocx.Pen1MaxValue = value;
            }
        }
        
        /// <summary>
        /// Lower value paired with Pen1MaxValue at the next dispatch id. Like it, this double is
        /// sent without any check.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen1MinValue {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1MinValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen1MinValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1MinValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen1MinValue = value;
            }
        }
        
        /// <summary>
        /// Declared as short, so it holds only -32768 to 32767. A zero or negative count is not
        /// rejected here and goes to the control as is.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen1NumSamples {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1NumSamples", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen1NumSamples;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1NumSamples", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen1NumSamples = value;
            }
        }
        
        /// <summary>
        /// Also a short, forwarded without any range check, so a zero or negative width passes
        /// straight through.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen1Width {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Width", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen1Width;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Width", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen1Width = value;
            }
        }
        
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen1Vertical {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Vertical", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen1Vertical;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Vertical", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen1Vertical = value;
            }
        }
        
        /// <summary>
        /// Chart-wide settings start here. BorderWidth, the two grid line counts and GridWidth are
        /// shorts forwarded the same way as the pen members.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderWidth = value;
            }
        }
        
        /// <summary>
        /// Unlike BackColor, this color has no fallback: without ocx both accessors throw, and
        /// nothing is kept on the wrapper. ComAliasName records that the control's side of the
        /// property is a 32-bit unsigned OLE color.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BorderColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control's OLE value is converted on every read. An OLE value that refers to
                // a system color converts back to the matching system Color rather than to fixed
                // RGB values.
                return GetColorFromOleColor(ocx.BorderColor);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A known system color such as SystemColors.Window is sent as a system color
                // reference, not as its current RGB value. Other colors lose their alpha, as with
                // BackColor.
                ocx.BorderColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Uses the same Color to OLE conversion as BorderColor, with each access going through the
        /// control.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color GridColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.GridColor);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// GridHLines and GridVLines are separate shorts at dispatch ids 9 and 10. Each is set on
        /// its own, and neither is range-checked.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GridHLines {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridHLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GridHLines;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridHLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridHLines = value;
            }
        }
        
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GridVLines {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridVLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GridVLines;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridVLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridVLines = value;
            }
        }
        
        /// <summary>
        /// GridWidth is a short like the pen widths. A zero or negative value is forwarded
        /// unchanged.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GridWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GridWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GridWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GridWidth = value;
            }
        }
        
        /// <summary>
        /// Both zone colors use the same OLE color conversion as the other color properties and
        /// throw when ocx is null.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color HighZoneColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HighZoneColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.HighZoneColor);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HighZoneColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HighZoneColor = GetOleColorFromColor(value);
            }
        }
        
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color LowZoneColor {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LowZoneColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.LowZoneColor);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LowZoneColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LowZoneColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// HighZoneLimit and LowZoneLimit are independent doubles. The wrapper does not check that
        /// one is above the other, or that either lies between a pen's MinValue and MaxValue.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double HighZoneLimit {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HighZoneLimit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HighZoneLimit;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HighZoneLimit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HighZoneLimit = value;
            }
        }
        
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double LowZoneLimit {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LowZoneLimit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LowZoneLimit;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LowZoneLimit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LowZoneLimit = value;
            }
        }
        
        /// <summary>
        /// Each zone has its own bool at ids 16 and 17. It is set separately from that zone's limit
        /// and color.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HighZoneActive {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HighZoneActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HighZoneActive;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HighZoneActive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HighZoneActive = value;
            }
        }
        
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LowZoneActive {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LowZoneActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LowZoneActive;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LowZoneActive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LowZoneActive = value;
            }
        }
        
        /// <summary>
        /// Pen1Active sits at id 18, after the zone members, so pen 1's dispatch ids are not
        /// contiguous: 1 to 5, then 18, then 37 for Pen1Color.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen1Active {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen1Active;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen1Active = value;
            }
        }
        
        /// <summary>
        /// Pen 2 repeats pen 1's members at ids 19 to 24, with Active directly after Vertical. Pens
        /// 3 and 4 follow the same order at 25 to 30 and 31 to 36.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen2MaxValue {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2MaxValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen2MaxValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2MaxValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen2MaxValue = value;
            }
        }
        
        /// <summary>
        /// Like Pen1MinValue, this double is not compared with Pen2MaxValue before it is sent.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen2MinValue {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2MinValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen2MinValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2MinValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen2MinValue = value;
            }
        }
        
        /// <summary>
        /// Each pen's count is its own short. Changing Pen2NumSamples leaves the other pens' counts
        /// as they were on the control side of this wrapper.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen2NumSamples {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2NumSamples", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen2NumSamples;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2NumSamples", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen2NumSamples = value;
            }
        }
        
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen2Width {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Width", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen2Width;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Width", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen2Width = value;
            }
        }
        
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen2Vertical {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Vertical", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen2Vertical;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Vertical", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen2Vertical = value;
            }
        }
        
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen2Active {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen2Active;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen2Active = value;
            }
        }
        
        /// <summary>
        /// Like every pen member, this throws when ocx is null. The exception names Pen3MaxValue,
        /// so a caller can tell which access failed.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen3MaxValue {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3MaxValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen3MaxValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3MaxValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen3MaxValue = value;
            }
        }
        
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen3MinValue {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3MinValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen3MinValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3MinValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen3MinValue = value;
            }
        }
        
        /// <summary>
        /// Same short range as Pen1NumSamples, from -32768 to 32767. No value is rejected here.
        /// </summary>
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen3NumSamples {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3NumSamples", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen3NumSamples;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3NumSamples", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen3NumSamples = value;
            }
        }
        
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen3Width {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Width", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen3Width;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Width", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen3Width = value;
            }
        }
        
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen3Vertical {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Vertical", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen3Vertical;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Vertical", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen3Vertical = value;
            }
        }
        
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen3Active {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen3Active;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen3Active = value;
            }
        }
        
        /// <summary>
        /// Last pen block. Ids 31 to 36 end the per-pen settings, and the four pen colors follow.
        /// </summary>
        [DispId(31)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen4MaxValue {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4MaxValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen4MaxValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4MaxValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen4MaxValue = value;
            }
        }
        
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Pen4MinValue {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4MinValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen4MinValue;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4MinValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen4MinValue = value;
            }
        }
        
        /// <summary>
        /// The final pen's count, a short forwarded unchanged like the other three.
        /// </summary>
        [DispId(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen4NumSamples {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4NumSamples", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen4NumSamples;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4NumSamples", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen4NumSamples = value;
            }
        }
        
        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Pen4Width {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Width", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen4Width;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Width", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen4Width = value;
            }
        }
        
        [DispId(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen4Vertical {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Vertical", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen4Vertical;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Vertical", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen4Vertical = value;
            }
        }
        
        [DispId(36)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Pen4Active {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Pen4Active;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen4Active = value;
            }
        }
        
        /// <summary>
        /// The four pen colors come last, at ids 37 to 40. Each uses the same Color to OLE
        /// conversion on every access as BorderColor.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color Pen1Color {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.Pen1Color);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen1Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen1Color = GetOleColorFromColor(value);
            }
        }
        
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color Pen2Color {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.Pen2Color);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen2Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen2Color = GetOleColorFromColor(value);
            }
        }
        
        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color Pen3Color {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.Pen3Color);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen3Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen3Color = GetOleColorFromColor(value);
            }
        }
        
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color Pen4Color {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.Pen4Color);
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pen4Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Pen4Color = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Control already declares Click, MouseDown, MouseMove and MouseUp, so these separate
        /// events carry an Event suffix. Only these events are raised by the RaiseOn methods below;
        /// the inherited ones are not.
        /// </summary>
        public event System.EventHandler ClickEvent;
        
        public event System.EventHandler DblClick;
        
        /// <summary>
        /// The mouse events use the delegate types declared after this class. Handlers therefore
        /// receive the control's values in public fields rather than in a MouseEventArgs.
        /// </summary>
        public event _DLineChartEvents_MouseDownEventHandler MouseDownEvent;
        
        public event _DLineChartEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event _DLineChartEvents_MouseUpEventHandler MouseUpEvent;
        
        /// <summary>
        /// Takes a pen number and a single double by reference. The wrapper passes no length, so
        /// how many values the control reads from that location is up to the control.
        /// </summary>
        public virtual void FillPen(short pen, ref double lineChartBuffer) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FillPen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Because the double is passed by ref, the control may also write to it, and the
            // caller sees any change after the call returns.
            ocx.FillPen(pen, ref lineChartBuffer);
        }
        
        /// <summary>
        /// Sends one double for the given pen number. Neither argument is checked here, so a pen
        /// number outside the control's range reaches the control unchanged.
        /// </summary>
        public virtual void ScrollPen(short pen, double sampleValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollPen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScrollPen(pen, sampleValue);
        }
        
        /// <summary>
        /// ScrollPen1 to ScrollPen4 take no pen argument. Each calls a separate method of the
        /// control with just the sample value.
        /// </summary>
        public virtual void ScrollPen1(double sampleValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollPen1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScrollPen1(sampleValue);
        }
        
        public virtual void ScrollPen2(double sampleValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollPen2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScrollPen2(sampleValue);
        }
        
        public virtual void ScrollPen3(double sampleValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollPen3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScrollPen3(sampleValue);
        }
        
        public virtual void ScrollPen4(double sampleValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollPen4", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScrollPen4(sampleValue);
        }
        
        /// <summary>
        /// Returns the double the control computes. The wrapper does no arithmetic of its own.
        /// </summary>
        public virtual double GetPenAverage(short pen) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPenAverage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPenAverage(pen);
        }
        
        /// <summary>
        /// The pen number and sample index are both shorts passed unchanged. No bounds check
        /// against the pen's sample count is made on this side.
        /// </summary>
        public virtual double GetPenValue(short pen, short sample) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPenValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPenValue(pen, sample);
        }
        
        /// <summary>
        /// The bool result comes straight from the control and is returned unchanged. The wrapper
        /// only throws, and only when ocx is null.
        /// </summary>
        public virtual bool SetPenValue(short pen, short sample, double value) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPenValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetPenValue(pen, sample, value);
        }
        
        /// <summary>
        /// Like FillPen without a pen argument: one double by ref goes to a separate control method
        /// for each numbered variant.
        /// </summary>
        public virtual void FillPen1(ref double lineChartBuffer) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FillPen1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FillPen1(ref lineChartBuffer);
        }
        
        public virtual void FillPen2(ref double lineChartBuffer) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FillPen2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FillPen2(ref lineChartBuffer);
        }
        
        public virtual void FillPen3(ref double lineChartBuffer) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FillPen3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FillPen3(ref lineChartBuffer);
        }
        
        public virtual void FillPen4(ref double lineChartBuffer) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FillPen4", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FillPen4(ref lineChartBuffer);
        }
        
        /// <summary>
        /// Calls the control's ShowPropertyPages and returns its bool result. Like every method
        /// here it needs ocx, so it throws before the control exists.
        /// </summary>
        public virtual bool ShowPropertyPages() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowPropertyPages();
        }
        
        /// <summary>
        /// The per-page variants from here to ShowAboutPropertyPage each call their own control
        /// method with no arguments and pass its bool result back.
        /// </summary>
        public virtual bool ShowPen1PropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPen1PropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowPen1PropertyPage();
        }
        
        public virtual bool ShowPen2PropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPen2PropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowPen2PropertyPage();
        }
        
        public virtual bool ShowPen3PropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPen3PropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowPen3PropertyPage();
        }
        
        public virtual bool ShowPen4PropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowPen4PropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowPen4PropertyPage();
        }
        
        public virtual bool ShowGridPropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowGridPropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowGridPropertyPage();
        }
        
        public virtual bool ShowZonesPropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowZonesPropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowZonesPropertyPage();
        }
        
        public virtual bool ShowColorsPropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowColorsPropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowColorsPropertyPage();
        }
        
        public virtual bool ShowAboutPropertyPage() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowAboutPropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowAboutPropertyPage();
        }
        
        /// <summary>
        /// Calls the control's Draw with no arguments. The wrapper does not invalidate or repaint
        /// the host window itself.
        /// </summary>
        public virtual void Draw() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Draw();
        }
        
        /// <summary>
        /// AxHost calls this to connect events. It builds the sink around this wrapper and
        /// registers it on the _DLineChartEvents connection point of ocx, so it depends on
        /// AttachInterfaces having stored ocx first. If either step throws, the exception is caught
        /// here and no events reach the .NET handlers.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxLineChartEventMulticaster(this);
                // The event interface type tells the connection point which interface the sink is
                // offered as. The cookie it returns is what DetachSink later uses to disconnect.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(LineChartLib._DLineChartEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this to disconnect events. Any exception thrown by Disconnect, or by a
        /// cookie that CreateSink never set, is caught here.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX object exists, and GetOcx returns that object. If the
        /// cast throws, the exception is caught and ocx stays null, so each chart member then
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((LineChartLib._DLineChart)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// This method is internal, so only code in this assembly can raise the event. It passes
        /// sender and arguments through unchanged and does nothing when ClickEvent has no handlers.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.ClickEvent != null)) {
                this.ClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raised the same way as ClickEvent, with plain EventArgs and no handler meaning no
        /// effect.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.DblClick != null)) {
                this.DblClick(sender, e);
            }
        }
        
        /// <summary>
        /// The mouse raisers pass the control's argument object through as is. They neither turn it
        /// into a MouseEventArgs nor raise the inherited Control.MouseDown.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DLineChartEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DLineChartEvents_MouseMoveEvent e) {
            if ((this.MouseMoveEvent != null)) {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DLineChartEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// The mouse events carry the control's button, shift state and pixel position in an argument
    /// object of their own, with the wrapper as sender.
    /// </summary>
    public delegate void _DLineChartEvents_MouseDownEventHandler(object sender, _DLineChartEvents_MouseDownEvent e);
    
    /// <summary>
    /// Argument class for MouseDownEvent. It does not derive from EventArgs and exposes public
    /// fields, so handlers read e.x and e.y directly and can also change them.
    /// </summary>
    public class _DLineChartEvents_MouseDownEvent {
        
        /// <summary>
        /// button and shift are shorts copied unchanged from the constructor. This code gives their
        /// values no meaning of its own.
        /// </summary>
        public short button;
        
        public short shift;
        
        /// <summary>
        /// x and y are ints, wider than the two shorts above, so they are not limited to the short
        /// range.
        /// </summary>
        public int x;
        
        public int y;
        
        /// <summary>
        /// Copies the four values in the order button, shift, x, y. Callers must supply them in
        /// that order, since all are numbers and a swap would still compile when the types allow
        /// it.
        /// </summary>
        public _DLineChartEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DLineChartEvents_MouseMoveEventHandler(object sender, _DLineChartEvents_MouseMoveEvent e);
    
    /// <summary>
    /// Same four fields as the mouse-down class. It is a separate type so that MouseMoveEvent has
    /// its own handler signature.
    /// </summary>
    public class _DLineChartEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Stores the values with no validation, so any x or y, negative included, is kept as
        /// given.
        /// </summary>
        public _DLineChartEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DLineChartEvents_MouseUpEventHandler(object sender, _DLineChartEvents_MouseUpEvent e);
    
    /// <summary>
    /// Third argument class, identical in layout to the other two. The three share no base class
    /// beyond object, so code handling all of them must take each type separately.
    /// </summary>
    public class _DLineChartEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Like the other two constructors, this one stores the values exactly as given and
        /// performs no checks.
        /// </summary>
        public _DLineChartEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
