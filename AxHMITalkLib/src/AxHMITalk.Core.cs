/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost so .NET code can read and write per-point
 * values, alarm settings and counters, and can call a few control-wide operations. Every member
 * here follows the same path. It checks the ocx field, and if that is null it throws
 * InvalidActiveXStateException naming itself. Otherwise it passes its arguments unchanged to the
 * method of the same name on the control's _DHMITalk interface and returns that method's result.
 * Nothing is cached, converted or validated on the way, so each read shows the control's current
 * state. The ocx field is the one piece of state all these members share.
 */
using ComponentModel = System.ComponentModel;
using Windows = System.Windows;

namespace AxHMITalkLib
{
    [ComponentModel.DefaultProperty("_Caption")]
    [ComponentModel.DesignTimeVisible(true)]
    [ComponentModel.DefaultEvent("OnPointValueChanged")]
    [Windows.Forms.AxHost.ClsidAttribute("{5e1c1b29-94b1-11d0-b18f-0000e8ca3ed9}")]
    public partial class AxHMITalk : Windows.Forms.AxHost
    {
        /// <summary>
        /// Every call in this class reaches the control through this interface. It stays null until
        /// it is assigned, and each member tests it before use, so an early or late call ends in
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private HMITalkLib._DHMITalk ocx;

        /// <summary>
        /// Receives the control's events and hands each to its Raise method; made in CreateSink.
        /// </summary>
        private AxHMITalkEventMulticaster eventMulticaster;

        /// <summary>
        /// The event connection made in CreateSink, which DetachSink disconnects.
        /// </summary>
        private Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The CLSID passed to base is the one in ClsidAttribute above; AxHost creates the control
        /// from it.
        /// </summary>
        public AxHMITalk() :
                base("5e1c1b29-94b1-11d0-b18f-0000e8ca3ed9")
        {
        }

        /// <summary>
        /// Per-point members take the point index as a short and pass it straight through. No range
        /// check happens here, so whatever the control does with an index it does not know is
        /// exactly what the caller gets back.
        /// </summary>
        public virtual double get_PointLAlarmTimeTolerance(short point)
        {
            // This is the guard that opens every member in this class. A null ocx means the
            // control interface is not available, so the call stops here before anything is sent
            // to the control.
            if ((this.ocx == null))
            {
                // The string is this member's own name, and MethodInvoke marks the failed
                // operation as a method call. Together they let the exception message show which
                // wrapper was called while the control was unavailable.
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The double is returned exactly as the control supplies it, with no rounding, scaling
            // or unit conversion in this wrapper.
            return this.ocx.get_PointLAlarmTimeTolerance(point);
        }

        /// <summary>
        /// Setters take the point index first and the new value as param0, the same order the
        /// control's set method uses. The wrapper returns nothing, so a failure inside the control
        /// reaches the caller only if the control call itself throws.
        /// </summary>
        public virtual void set_PointLAlarmTimeTolerance(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmTimeTolerance(point, param0);
        }

        /// <summary>
        /// Counts travel as short, so they range from -32768 to 32767. The wrapper adds nothing to
        /// the value the control returns and does not check its sign.
        /// </summary>
        public virtual short get_PointLAlarmCount(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmCount(point);
        }

        /// <summary>
        /// A caller holding an int must cast it to short before calling. In an unchecked context
        /// (short)40000 wraps to 40000 - 65536 = -25536, and that wrapped value is what the control
        /// receives. No check here catches it.
        /// </summary>
        public virtual void set_PointLAlarmCount(short point, short param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmCount(point, param0);
        }

        /// <summary>
        /// Elapsed time goes through as a raw double with no unit conversion, so callers must use
        /// whatever unit the control itself works in.
        /// </summary>
        public virtual double get_PointLAlarmElapsedTime(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmElapsedTime", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmElapsedTime(point);
        }

        /// <summary>
        /// The new elapsed time is written directly to the control. The wrapper does not compare it
        /// with the point's time tolerance or with any other value.
        /// </summary>
        public virtual void set_PointLAlarmElapsedTime(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmElapsedTime", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmElapsedTime(point, param0);
        }

        /// <summary>
        /// Alarm dates are plain doubles at this level. The wrapper does not convert them to
        /// DateTime, so a caller that wants one must convert the raw value itself.
        /// </summary>
        public virtual double get_PointLAlarmDate(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmDate(point);
        }

        public virtual void set_PointLAlarmDate(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmDate(point, param0);
        }

        /// <summary>
        /// Enabled flags are bool on the .NET side. Turning them into the COM boolean type is done
        /// by interop marshaling, not by this code.
        /// </summary>
        public virtual bool get_PointLAlarmEnabled(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmEnabled(point);
        }

        /// <summary>
        /// Writing the flag only forwards it. The wrapper does not reset the point's alarm count,
        /// date or elapsed time when an alarm is switched on or off.
        /// </summary>
        public virtual void set_PointLAlarmEnabled(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmEnabled(point, param0);
        }

        /// <summary>
        /// Blink state is a separate flag from the enabled flag. Each is read through its own
        /// control method, and this wrapper does not combine them.
        /// </summary>
        public virtual bool get_PointLAlarmBlinkEnabled(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmBlinkEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmBlinkEnabled(point);
        }

        public virtual void set_PointLAlarmBlinkEnabled(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmBlinkEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmBlinkEnabled(point, param0);
        }

        /// <summary>
        /// Low alarm hysteresis. Its setter is in AxHMITalk.AlarmMethods.cs.
        /// </summary>
        public virtual double get_PointLAlarmHysteresis(short point)
        {
            // The hysteresis getter is guarded like every other member, so it fails the same way
            // when the control is unavailable.
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmHysteresis", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmHysteresis(point);
        }

        /// <summary>
        /// Member order has no effect on behaviour. Each wrapper stands alone and depends only on
        /// ocx, so this H setter works the same wherever it sits in the class.
        /// </summary>
        public virtual void set_PointHAlarmNotifiedDate(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmNotifiedDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmNotifiedDate(point, param0);
        }

        /// <summary>
        /// Thresholds are doubles returned exactly as the control holds them. The wrapper does not
        /// relate them to hysteresis or to the current point value.
        /// </summary>
        public virtual double get_PointHAlarmThreshold(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmThreshold", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmThreshold(point);
        }

        /// <summary>
        /// A threshold written here goes straight to the control. Nothing stops a value that sits
        /// above or below the HH threshold, and no ordering between alarm levels is enforced in
        /// this class.
        /// </summary>
        public virtual void set_PointHAlarmThreshold(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmThreshold", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmThreshold(point, param0);
        }

        /// <summary>
        /// The HH members shown use the same set of names as the H members. Each calls its own
        /// control method, so writing an HH value never goes through any H method here.
        /// </summary>
        public virtual double get_PointHHAlarmTimeTolerance(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmTimeTolerance(point);
        }

        public virtual void set_PointHHAlarmTimeTolerance(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmTimeTolerance(point, param0);
        }

        /// <summary>
        /// The HH count is a short read straight from the control, with the same range limits as
        /// the H and L counts.
        /// </summary>
        public virtual short get_PointHHAlarmCount(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmCount(point);
        }

        /// <summary>
        /// The count is written as given. The wrapper does not increment it, so a caller that wants
        /// to add one must read the count, add, and write it back. Another writer could change the
        /// value between those two calls.
        /// </summary>
        public virtual void set_PointHHAlarmCount(short point, short param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmCount(point, param0);
        }

        /// <summary>
        /// Elapsed time for the HH level is forwarded unchanged, just like its H and L
        /// counterparts.
        /// </summary>
        public virtual double get_PointHHAlarmElapsedTime(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmElapsedTime", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmElapsedTime(point);
        }

        /// <summary>
        /// This setter writes the stored elapsed time directly. The wrapper neither measures nor
        /// computes time itself.
        /// </summary>
        public virtual void set_PointHHAlarmElapsedTime(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmElapsedTime", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmElapsedTime(point, param0);
        }

        /// <summary>
        /// The HH alarm date comes back as the control's raw double.
        /// </summary>
        public virtual double get_PointHHAlarmDate(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmDate(point);
        }

        public virtual void set_PointHHAlarmDate(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmDate(point, param0);
        }

        /// <summary>
        /// The HH enabled flag is read through its own control method and is separate from the H
        /// flag of the same point.
        /// </summary>
        public virtual bool get_PointHHAlarmEnabled(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmEnabled(point);
        }

        public virtual void set_PointHHAlarmEnabled(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmEnabled(point, param0);
        }

        /// <summary>
        /// The HH blink flag is returned unchanged from the control.
        /// </summary>
        public virtual bool get_PointHHAlarmBlinkEnabled(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmBlinkEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmBlinkEnabled(point);
        }

        public virtual void set_PointHHAlarmBlinkEnabled(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmBlinkEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmBlinkEnabled(point, param0);
        }

        /// <summary>
        /// The HH hysteresis is read unchanged. It can differ from the H value of the same point
        /// because each comes from its own control method.
        /// </summary>
        public virtual double get_PointHHAlarmHysteresis(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmHysteresis", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmHysteresis(point);
        }

        /// <summary>
        /// The hysteresis is written as given. The wrapper does not check that it is positive.
        /// </summary>
        public virtual void set_PointHHAlarmHysteresis(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmHysteresis", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmHysteresis(point, param0);
        }

        /// <summary>
        /// Alarm messages are strings returned as the control supplies them. Whatever text or empty
        /// value the control holds for the point comes back unchanged.
        /// </summary>
        public virtual string get_PointHHAlarmMessage(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmMessage", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmMessage(point);
        }

        /// <summary>
        /// The message is passed through without a null or length check. Whatever a null string
        /// turns into is decided by interop marshaling and the control, not by this method.
        /// </summary>
        public virtual void set_PointHHAlarmMessage(short point, string param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmMessage", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmMessage(point, param0);
        }

        /// <summary>
        /// The notified flag is separate from the enabled flag. A caller can read each
        /// independently, and this wrapper does not link them.
        /// </summary>
        public virtual bool get_PointHHAlarmNotified(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmNotified", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmNotified(point);
        }

        /// <summary>
        /// Setting the notified flag only stores the flag. The wrapper does not also update the
        /// notified count or the notified date, so callers that track those must write them
        /// separately.
        /// </summary>
        public virtual void set_PointHHAlarmNotified(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmNotified", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmNotified(point, param0);
        }

        /// <summary>
        /// The notified count is a short read straight from the control, limited to -32768 to
        /// 32767.
        /// </summary>
        public virtual short get_PointHHAlarmNotifiedCount(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmNotifiedCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmNotifiedCount(point);
        }

        /// <summary>
        /// The notified count goes to the control as given, with no increment logic in the wrapper.
        /// </summary>
        public virtual void set_PointHHAlarmNotifiedCount(short point, short param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmNotifiedCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmNotifiedCount(point, param0);
        }

        /// <summary>
        /// The notified date comes back as the control's raw double, with no DateTime conversion
        /// here.
        /// </summary>
        public virtual double get_PointHHAlarmNotifiedDate(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmNotifiedDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmNotifiedDate(point);
        }

        public virtual void set_PointHHAlarmNotifiedDate(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmNotifiedDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmNotifiedDate(point, param0);
        }

        /// <summary>
        /// The HH threshold is read unchanged from the control.
        /// </summary>
        public virtual double get_PointHHAlarmThreshold(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHHAlarmThreshold", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmThreshold(point);
        }

        public virtual void set_PointHHAlarmThreshold(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHHAlarmThreshold", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmThreshold(point, param0);
        }

        /// <summary>
        /// HR members expose the rate alarm. Only part of that set is in this file; the rest is in
        /// AxHMITalk.AlarmMethods.cs.
        /// </summary>
        public virtual double get_PointHRAlarmTimeTolerance(short point)
        {
            // The HR getters use the same ocx guard as all the other members.
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHRAlarmTimeTolerance(point);
        }

        /// <summary>
        /// The HR time tolerance is forwarded as a raw double, with no unit conversion.
        /// </summary>
        public virtual void set_PointHRAlarmTimeTolerance(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHRAlarmTimeTolerance(point, param0);
        }

        /// <summary>
        /// The HR count is returned as a short, straight from the control.
        /// </summary>
        public virtual short get_PointHRAlarmCount(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHRAlarmCount(point);
        }

        /// <summary>
        /// The HR count is written as given. A value cast down from an int may already have wrapped
        /// by the time it reaches this method.
        /// </summary>
        public virtual void set_PointHRAlarmCount(short point, short param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHRAlarmCount(point, param0);
        }

        /// <summary>
        /// Rate alarm elapsed time. Its setter is in AxHMITalk.AlarmMethods.cs.
        /// </summary>
        public virtual double get_PointHRAlarmElapsedTime(short point)
        {
            // This guard has the same effect as everywhere else: the call stops before the control
            // is reached if ocx is null.
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmElapsedTime", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHRAlarmElapsedTime(point);
        }

        /// <summary>
        /// Next scan date for a point, forwarded as a raw double. Its getter is in
        /// AxHMITalk.MethodsAndSink.cs.
        /// </summary>
        public virtual void set_PointNextScanDate(short point, double param0)
        {
            // The next scan date is written through without any check against the current time or
            // against the point's value date.
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointNextScanDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointNextScanDate(point, param0);
        }

        /// <summary>
        /// The rate of change is read from the control, not computed here from PointValue and
        /// PreviousValue. The result is whatever the control holds for the point.
        /// </summary>
        public virtual double get_PointRateOfChange(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointRateOfChange", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointRateOfChange(point);
        }

        /// <summary>
        /// The rate of change can be written directly. The wrapper does not recompute it from the
        /// values the control holds.
        /// </summary>
        public virtual void set_PointRateOfChange(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointRateOfChange", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointRateOfChange(point, param0);
        }

        /// <summary>
        /// The previous value is the control's stored double for the point. The wrapper keeps no
        /// history of its own.
        /// </summary>
        public virtual double get_PointPreviousValue(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointPreviousValue", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPreviousValue(point);
        }

        /// <summary>
        /// Writing the previous value only updates that field. The value date, the rate of change
        /// and the current value are not touched here.
        /// </summary>
        public virtual void set_PointPreviousValue(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointPreviousValue", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPreviousValue(point, param0);
        }

        /// <summary>
        /// The previous value's date comes back as a raw double.
        /// </summary>
        public virtual double get_PointPreviousValueDate(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointPreviousValueDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPreviousValueDate(point);
        }

        public virtual void set_PointPreviousValueDate(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointPreviousValueDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPreviousValueDate(point, param0);
        }

        /// <summary>
        /// The value is read fresh from the control on every call. For example, after
        /// set_PointValue(2, 12.5), get_PointValue(2) returns 12.5 only if the control kept that
        /// value, since there is no copy in this wrapper.
        /// </summary>
        public virtual double get_PointValue(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointValue", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointValue(point);
        }

        /// <summary>
        /// The value is written straight to the control. The wrapper does not move the old value
        /// into PreviousValue or set PointValueDate, so a caller that relies on those fields must
        /// write them itself.
        /// </summary>
        public virtual void set_PointValue(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointValue", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointValue(point, param0);
        }

        /// <summary>
        /// The date of the current value is returned as the control's raw double.
        /// </summary>
        public virtual double get_PointValueDate(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointValueDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointValueDate(point);
        }

        /// <summary>
        /// The value date is written independently of the value. The two fields are not required to
        /// change together here.
        /// </summary>
        public virtual void set_PointValueDate(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointValueDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointValueDate(point, param0);
        }

        /// <summary>
        /// The H group's time tolerance is read unchanged, just like the HH and L versions.
        /// </summary>
        public virtual double get_PointHAlarmTimeTolerance(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmTimeTolerance(point);
        }

        public virtual void set_PointHAlarmTimeTolerance(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmTimeTolerance", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmTimeTolerance(point, param0);
        }

        /// <summary>
        /// The H count is returned as a short straight from the control.
        /// </summary>
        public virtual short get_PointHAlarmCount(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmCount(point);
        }

        /// <summary>
        /// The H count is written as given. Casting an int above 32767 wraps it before it arrives
        /// here.
        /// </summary>
        public virtual void set_PointHAlarmCount(short point, short param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmCount(point, param0);
        }

        /// <summary>
        /// The H elapsed time is read as a raw double.
        /// </summary>
        public virtual double get_PointHAlarmElapsedTime(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmElapsedTime", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmElapsedTime(point);
        }

        public virtual void set_PointHAlarmElapsedTime(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmElapsedTime", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmElapsedTime(point, param0);
        }

        /// <summary>
        /// The H alarm date is returned as the control's raw double.
        /// </summary>
        public virtual double get_PointHAlarmDate(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmDate(point);
        }

        public virtual void set_PointHAlarmDate(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmDate(point, param0);
        }

        /// <summary>
        /// The H enabled flag is read separately from the HH and L flags of the same point.
        /// </summary>
        public virtual bool get_PointHAlarmEnabled(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmEnabled(point);
        }

        public virtual void set_PointHAlarmEnabled(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmEnabled(point, param0);
        }

        /// <summary>
        /// The H blink flag is returned unchanged.
        /// </summary>
        public virtual bool get_PointHAlarmBlinkEnabled(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmBlinkEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmBlinkEnabled(point);
        }

        public virtual void set_PointHAlarmBlinkEnabled(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmBlinkEnabled", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmBlinkEnabled(point, param0);
        }

        /// <summary>
        /// The H hysteresis is read unchanged from the control.
        /// </summary>
        public virtual double get_PointHAlarmHysteresis(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmHysteresis", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmHysteresis(point);
        }

        public virtual void set_PointHAlarmHysteresis(short point, double param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmHysteresis", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmHysteresis(point, param0);
        }

        /// <summary>
        /// The H message is returned exactly as the control holds it.
        /// </summary>
        public virtual string get_PointHAlarmMessage(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmMessage", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmMessage(point);
        }

        /// <summary>
        /// The H message is passed through without checking for null or length.
        /// </summary>
        public virtual void set_PointHAlarmMessage(short point, string param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmMessage", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmMessage(point, param0);
        }

        /// <summary>
        /// The H notified flag is read directly from the control.
        /// </summary>
        public virtual bool get_PointHAlarmNotified(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmNotified", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmNotified(point);
        }

        public virtual void set_PointHAlarmNotified(short point, bool param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmNotified", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmNotified(point, param0);
        }

        /// <summary>
        /// The H notified count is a short returned as the control gives it.
        /// </summary>
        public virtual short get_PointHAlarmNotifiedCount(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmNotifiedCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmNotifiedCount(point);
        }

        public virtual void set_PointHAlarmNotifiedCount(short point, short param0)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHAlarmNotifiedCount", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmNotifiedCount(point, param0);
        }

        /// <summary>
        /// This is the read side of the H notified date, returned as a raw double. Its write side
        /// is set_PointHAlarmNotifiedDate, which appears among the L members.
        /// </summary>
        public virtual double get_PointHAlarmNotifiedDate(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHAlarmNotifiedDate", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmNotifiedDate(point);
        }

        /// <summary>
        /// The bool result comes straight from the control. The wrapper adds no dialog handling or
        /// result checking of its own.
        /// </summary>
        public virtual bool ShowTcpIpPropertyPage()
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("ShowTcpIpPropertyPage", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowTcpIpPropertyPage();
        }

        /// <summary>
        /// The buffer and its length are forwarded unchanged. The wrapper does not derive length
        /// from the string or compare the two, so the control receives exactly the pair the caller
        /// passed.
        /// </summary>
        public virtual bool TransmitBuffer(string buffer, short length)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("TransmitBuffer", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TransmitBuffer(buffer, length);
        }

        /// <summary>
        /// The info type is passed through uninterpreted. What each value selects is decided
        /// entirely by the control.
        /// </summary>
        public virtual void DumpDebugInfo(short infoType)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("DumpDebugInfo", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DumpDebugInfo(infoType);
        }

        /// <summary>
        /// This is a synchronous call, so the calling thread waits until the control method
        /// returns. Called on the UI thread, it holds up message processing for that whole time.
        /// </summary>
        public virtual bool TriggerAndWait()
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("TriggerAndWait", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TriggerAndWait();
        }

        /// <summary>
        /// This is a separate control method from get_PointValue, called with the same point index.
        /// The wrapper does not relate the two results or pick between them.
        /// </summary>
        public virtual double GetDriverValue(short point)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("GetDriverValue", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDriverValue(point);
        }

        /// <summary>
        /// This member is keyed by a comm port number, not by a point index. The port number goes
        /// to the control unchanged and is not range-checked here.
        /// </summary>
        public virtual short get_CommOwner(short commPort)
        {
            if ((this.ocx == null))
            {
                throw new Windows.Forms.AxHost.InvalidActiveXStateException("get_CommOwner", Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The owner is returned as the short the control supplies, without interpretation.
            return this.ocx.get_CommOwner(commPort);
        }
    }
}
