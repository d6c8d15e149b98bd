#pragma warning disable 1591

namespace AxHMITalkLib {
    
    
    public partial class AxHMITalk : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmThreshold
        /// </summary>
        public virtual void set_PointLLAlarmThreshold(short point, double param0) {
            // The guard runs before any use of ocx because that field is assigned elsewhere in the
            // class. A null value means there is no control interface to forward to, and calling
            // through it would raise NullReferenceException instead of the more descriptive AxHost
            // exception below.
            if ((this.ocx == null)) {
                // The first argument is the method's own name, so the exception message identifies
                // which wrapper was called. The kind is MethodInvoke here and in every other
                // accessor in this file, getters and setters alike.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // point and param0 reach the control exactly as received. This code does no range
            // check on point and no test for NaN or infinity on param0, so any limits are up to
            // the control.
            this.ocx.set_PointLLAlarmThreshold(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmTimeTolerance
        /// </summary>
        public virtual double get_PointLRAlarmTimeTolerance(short point) {
            // Because the method is virtual, an override that does not call the base version also
            // bypasses this null guard and the exception it raises.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmTimeTolerance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A reading of zero from a live control is a real value and does not mean the control
            // was unavailable.
            return this.ocx.get_PointLRAlarmTimeTolerance(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmTimeTolerance
        /// </summary>
        public virtual void set_PointLRAlarmTimeTolerance(short point, double param0) {
            // Each setter throws before the forwarding call, so when ocx is null the control is
            // left untouched and a failed set has no partial effect.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmTimeTolerance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The tolerance is a double passed through without unit conversion, so the caller must
            // already supply it in whatever unit the control reads.
            this.ocx.set_PointLRAlarmTimeTolerance(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmCount
        /// </summary>
        public virtual short get_PointLRAlarmCount(short point) {
            // Counts in this file are typed short, so this getter can return anything from -32768
            // to 32767; negatives are not clamped here.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The wrapper keeps no copy of the count, so two calls in a row each read the control
            // afresh rather than a cached value.
            return this.ocx.get_PointLRAlarmCount(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmCount
        /// </summary>
        public virtual void set_PointLRAlarmCount(short point, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A caller holding an int must cast it to short first. In an unchecked context
            // (short)40000 becomes -25536, and that wrapped value is what reaches the control.
            this.ocx.set_PointLRAlarmCount(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmElapsedTime
        /// </summary>
        public virtual double get_PointLRAlarmElapsedTime(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmElapsedTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Elapsed time comes back as a raw double that is neither rounded nor turned into a
            // TimeSpan here; that is left to the caller.
            return this.ocx.get_PointLRAlarmElapsedTime(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmElapsedTime
        /// </summary>
        public virtual void set_PointLRAlarmElapsedTime(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmElapsedTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // param0 is forwarded directly, so nothing here stops a value such as -1.5 from
            // reaching the control as an elapsed time.
            this.ocx.set_PointLRAlarmElapsedTime(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmDate
        /// </summary>
        public virtual double get_PointLRAlarmDate(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The date arrives as a double with no conversion in this method; turning it into a
            // DateTime is the caller's job.
            return this.ocx.get_PointLRAlarmDate(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmDate
        /// </summary>
        public virtual void set_PointLRAlarmDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Writing the date sends the double as it is, so a caller starting from a DateTime
            // must produce the numeric form the control reads before calling.
            this.ocx.set_PointLRAlarmDate(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmEnabled
        /// </summary>
        public virtual bool get_PointLRAlarmEnabled(short point) {
            // Apart from the null guard, this getter adds no error handling. An exception thrown
            // inside the control call, such as a COMException, is not caught and propagates to the
            // caller.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The interop layer maps the control's boolean to this value.
            return this.ocx.get_PointLRAlarmEnabled(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmEnabled
        /// </summary>
        public virtual void set_PointLRAlarmEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The flag is forwarded as given. This code keeps no record of the previous state, so
            // restoring an earlier setting means reading it first with the matching getter.
            this.ocx.set_PointLRAlarmEnabled(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmBlinkEnabled
        /// </summary>
        public virtual bool get_PointLRAlarmBlinkEnabled(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmBlinkEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Blink enablement is read separately from the enabled flag and the two are not
            // combined here, so a caller that needs both makes two calls.
            return this.ocx.get_PointLRAlarmBlinkEnabled(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmBlinkEnabled
        /// </summary>
        public virtual void set_PointLRAlarmBlinkEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmBlinkEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Setting blink to true is passed on regardless of the enabled flag's current value;
            // this wrapper does not make one depend on the other.
            this.ocx.set_PointLRAlarmBlinkEnabled(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmHysteresis
        /// </summary>
        public virtual double get_PointLRAlarmHysteresis(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmHysteresis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Hysteresis is returned as a plain double with no sign or range adjustment in this
            // wrapper.
            return this.ocx.get_PointLRAlarmHysteresis(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmHysteresis
        /// </summary>
        public virtual void set_PointLRAlarmHysteresis(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmHysteresis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No relation between hysteresis and threshold is checked here. For example, a
            // hysteresis of 50 with a threshold of 10 is forwarded just like any other pair.
            this.ocx.set_PointLRAlarmHysteresis(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmMessage
        /// </summary>
        public virtual string get_PointLRAlarmMessage(short point) {
            // The name given to the exception matches this method exactly, which ties a log entry
            // or stack trace back to the read that found no control.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A null message from the control reaches the caller as null.
            return this.ocx.get_PointLRAlarmMessage(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmMessage
        /// </summary>
        public virtual void set_PointLRAlarmMessage(short point, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A null or empty string in param0 is forwarded without substitution, and the message
            // is not trimmed or length-checked before it reaches the control.
            this.ocx.set_PointLRAlarmMessage(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmNotified
        /// </summary>
        public virtual bool get_PointLRAlarmNotified(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Like every getter here, this is a single pass-through call; reading the notified
            // flag changes nothing on the wrapper side.
            return this.ocx.get_PointLRAlarmNotified(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmNotified
        /// </summary>
        public virtual void set_PointLRAlarmNotified(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Writing false here only forwards the value; any effect on the matching notified
            // count or date is up to the control, since this code touches neither.
            this.ocx.set_PointLRAlarmNotified(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmNotifiedCount
        /// </summary>
        public virtual short get_PointLRAlarmNotifiedCount(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The notified count is returned unaltered as a short, so a result near 32767 arrives
            // exactly as the control reports it.
            return this.ocx.get_PointLRAlarmNotifiedCount(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmNotifiedCount
        /// </summary>
        public virtual void set_PointLRAlarmNotifiedCount(short point, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Resetting the counter is done by passing 0 in param0; the wrapper treats 0 the same
            // as any other short and forwards it.
            this.ocx.set_PointLRAlarmNotifiedCount(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmNotifiedDate
        /// </summary>
        public virtual double get_PointLRAlarmNotifiedDate(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmNotifiedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The notified date is a double read separately from the alarm date above; this
            // wrapper does not relate the two values.
            return this.ocx.get_PointLRAlarmNotifiedDate(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmNotifiedDate
        /// </summary>
        public virtual void set_PointLRAlarmNotifiedDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmNotifiedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // As with the other date setters, the double goes to the control unconverted, so the
            // caller chooses the numeric value to store.
            this.ocx.set_PointLRAlarmNotifiedDate(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmThreshold
        /// </summary>
        public virtual double get_PointLRAlarmThreshold(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLRAlarmThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The threshold is read straight from the control for the given point; a point number
            // the control does not know is passed through as well, and how it responds is up to
            // the control.
            return this.ocx.get_PointLRAlarmThreshold(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLRAlarmThreshold
        /// </summary>
        public virtual void set_PointLRAlarmThreshold(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLRAlarmThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Threshold, hysteresis and time tolerance are independent setters here, so changing
            // one does not update the others.
            this.ocx.set_PointLRAlarmThreshold(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHighHardLimit
        /// </summary>
        public virtual double get_PointHighHardLimit(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHighHardLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The high and low hard limits are read and written by separate methods with no
            // comparison between them in this file.
            return this.ocx.get_PointHighHardLimit(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHighHardLimit
        /// </summary>
        public virtual void set_PointHighHardLimit(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHighHardLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nothing here checks that the high limit stays above the low one. Setting high to 10
            // and then low to 20 sends both values through unchanged.
            this.ocx.set_PointHighHardLimit(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLowHardLimit
        /// </summary>
        public virtual double get_PointLowHardLimit(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLowHardLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The low hard limit comes back as the control's double, not reduced or rounded by
            // this wrapper.
            return this.ocx.get_PointLowHardLimit(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLowHardLimit
        /// </summary>
        public virtual void set_PointLowHardLimit(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLowHardLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // param0 reaches the control as passed, so any check against the high hard limit has
            // to happen in the caller or in the control.
            this.ocx.set_PointLowHardLimit(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointPreviousRateOfChange
        /// </summary>
        public virtual double get_PointPreviousRateOfChange(short point) {
            // The previous rate of change is read under the guard. Its setter is in
            // AxHMITalk.PidMethods.cs.
            if ((this.ocx == null)) {
                // If the guard fires, the exception names get_PointPreviousRateOfChange, so a
                // caller can tell which read failed even when several accessors are chained.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointPreviousRateOfChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The rate is returned as the control gives it, with no scaling by time step or unit
            // conversion in this method.
            return this.ocx.get_PointPreviousRateOfChange(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmHysteresis
        /// </summary>
        public virtual void set_PointLAlarmHysteresis(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmHysteresis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The L group's hysteresis is written through its own control member and never shares
            // a value with the LL, LR or HR hysteresis setters.
            this.ocx.set_PointLAlarmHysteresis(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmMessage
        /// </summary>
        public virtual string get_PointLAlarmMessage(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The returned string is the control's value for this point; no default text is
            // substituted when it is empty.
            return this.ocx.get_PointLAlarmMessage(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmMessage
        /// </summary>
        public virtual void set_PointLAlarmMessage(short point, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The message is handed over in one call with no copying or formatting in this
            // wrapper, so embedded line breaks or format characters are forwarded unchanged.
            this.ocx.set_PointLAlarmMessage(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmNotified
        /// </summary>
        public virtual bool get_PointLAlarmNotified(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A true result is simply what the control reports for the point; this code does not
            // compute it from any count or date.
            return this.ocx.get_PointLAlarmNotified(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmNotified
        /// </summary>
        public virtual void set_PointLAlarmNotified(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The guard above ensures the control is present before the flag is sent; this line
            // then forwards point and param0 unchanged.
            this.ocx.set_PointLAlarmNotified(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmNotifiedCount
        /// </summary>
        public virtual short get_PointLAlarmNotifiedCount(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count is a short read on each call; a caller polling it repeatedly issues one
            // control call per read.
            return this.ocx.get_PointLAlarmNotifiedCount(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmNotifiedCount
        /// </summary>
        public virtual void set_PointLAlarmNotifiedCount(short point, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // An int value must be narrowed to short before this call, and in an unchecked context
            // values above 32767 wrap to negatives before being forwarded.
            this.ocx.set_PointLAlarmNotifiedCount(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmNotifiedDate
        /// </summary>
        public virtual double get_PointLAlarmNotifiedDate(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmNotifiedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The double is returned unaltered, so a zero or negative value arrives at the caller
            // exactly as the control produced it.
            return this.ocx.get_PointLAlarmNotifiedDate(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmNotifiedDate
        /// </summary>
        public virtual void set_PointLAlarmNotifiedDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmNotifiedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // param0 is not compared with the current time or any other date here before being
            // forwarded.
            this.ocx.set_PointLAlarmNotifiedDate(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmThreshold
        /// </summary>
        public virtual double get_PointLAlarmThreshold(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLAlarmThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The L threshold is read independently of the LL threshold, so each group's value
            // needs its own call.
            return this.ocx.get_PointLAlarmThreshold(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLAlarmThreshold
        /// </summary>
        public virtual void set_PointLAlarmThreshold(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLAlarmThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Any value, including NaN or infinity, reaches the control unchanged because this
            // setter performs no numeric checks.
            this.ocx.set_PointLAlarmThreshold(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmTimeTolerance
        /// </summary>
        public virtual double get_PointLLAlarmTimeTolerance(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmTimeTolerance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The time tolerance comes back as a plain double in whatever unit the control uses;
            // this wrapper applies no conversion.
            return this.ocx.get_PointLLAlarmTimeTolerance(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmTimeTolerance
        /// </summary>
        public virtual void set_PointLLAlarmTimeTolerance(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmTimeTolerance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The tolerance is forwarded in one step, so it either reaches the control or the call
            // throws, and this code makes no retry.
            this.ocx.set_PointLLAlarmTimeTolerance(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmCount
        /// </summary>
        public virtual short get_PointLLAlarmCount(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The LL count is returned as a short and is distinct from the LL notified count read
            // further below.
            return this.ocx.get_PointLLAlarmCount(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmCount
        /// </summary>
        public virtual void set_PointLLAlarmCount(short point, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Like the other count setters, this accepts any short, including negative values, and
            // forwards it unchanged.
            this.ocx.set_PointLLAlarmCount(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmElapsedTime
        /// </summary>
        public virtual double get_PointLLAlarmElapsedTime(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmElapsedTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The elapsed time is read fresh from the control on each call; no timer runs on the
            // wrapper side.
            return this.ocx.get_PointLLAlarmElapsedTime(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmElapsedTime
        /// </summary>
        public virtual void set_PointLLAlarmElapsedTime(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmElapsedTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Writing 0 here simply forwards 0; whether the control treats that as a reset is not
            // shown by this code.
            this.ocx.set_PointLLAlarmElapsedTime(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmDate
        /// </summary>
        public virtual double get_PointLLAlarmDate(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The double comes back unconverted; a DateTime conversion belongs in the caller.
            return this.ocx.get_PointLLAlarmDate(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmDate
        /// </summary>
        public virtual void set_PointLLAlarmDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The date is stored through a single forwarded call with no local copy kept for later
            // reads.
            this.ocx.set_PointLLAlarmDate(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmEnabled
        /// </summary>
        public virtual bool get_PointLLAlarmEnabled(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The enabled flag is whatever bool the control returns for the point; the wrapper
            // adds no logic of its own.
            return this.ocx.get_PointLLAlarmEnabled(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmEnabled
        /// </summary>
        public virtual void set_PointLLAlarmEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Disabling the LL group here does not touch the L, LR or HR flags, which have
            // separate setters in this file.
            this.ocx.set_PointLLAlarmEnabled(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmBlinkEnabled
        /// </summary>
        public virtual bool get_PointLLAlarmBlinkEnabled(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmBlinkEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The blink flag is read on its own and is not combined with the enabled flag by this
            // wrapper.
            return this.ocx.get_PointLLAlarmBlinkEnabled(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmBlinkEnabled
        /// </summary>
        public virtual void set_PointLLAlarmBlinkEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmBlinkEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // param0 is forwarded even if the LL alarm is currently disabled, since this method
            // does not read the enabled flag first.
            this.ocx.set_PointLLAlarmBlinkEnabled(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmHysteresis
        /// </summary>
        public virtual double get_PointLLAlarmHysteresis(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmHysteresis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Hysteresis is returned with its sign intact; a negative value is not corrected here.
            return this.ocx.get_PointLLAlarmHysteresis(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmHysteresis
        /// </summary>
        public virtual void set_PointLLAlarmHysteresis(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmHysteresis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No relation to the LL threshold is enforced before forwarding; any double is
            // accepted.
            this.ocx.set_PointLLAlarmHysteresis(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmMessage
        /// </summary>
        public virtual string get_PointLLAlarmMessage(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string is returned by reference from the interop call with no copying or
            // trimming in this method.
            return this.ocx.get_PointLLAlarmMessage(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmMessage
        /// </summary>
        public virtual void set_PointLLAlarmMessage(short point, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Empty strings, null and very long text are all forwarded alike; the wrapper sets no
            // maximum length.
            this.ocx.set_PointLLAlarmMessage(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmNotified
        /// </summary>
        public virtual bool get_PointLLAlarmNotified(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reading the notified flag here does not clear it; the wrapper issues only a get
            // call.
            return this.ocx.get_PointLLAlarmNotified(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmNotified
        /// </summary>
        public virtual void set_PointLLAlarmNotified(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The new flag is forwarded directly, and the notified count and notified date are
            // left to their own setters.
            this.ocx.set_PointLLAlarmNotified(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmNotifiedCount
        /// </summary>
        public virtual short get_PointLLAlarmNotifiedCount(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count is handed back as the control's short with no range adjustment.
            return this.ocx.get_PointLLAlarmNotifiedCount(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmNotifiedCount
        /// </summary>
        public virtual void set_PointLLAlarmNotifiedCount(short point, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLLAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A value such as (short)-1 reaches the control unchanged, since this setter has no
            // lower bound.
            this.ocx.set_PointLLAlarmNotifiedCount(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointLLAlarmNotifiedDate
        /// </summary>
        public virtual double get_PointLLAlarmNotifiedDate(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLLAlarmNotifiedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The LL notified date is returned as a raw double with no conversion, like every date
            // getter in this file.
            return this.ocx.get_PointLLAlarmNotifiedDate(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmElapsedTime
        /// </summary>
        public virtual void set_PointHRAlarmElapsedTime(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmElapsedTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // For the HR group this file exposes only the elapsed-time setter; param0 is forwarded
            // as given, with no check for negative values.
            this.ocx.set_PointHRAlarmElapsedTime(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmDate
        /// </summary>
        public virtual double get_PointHRAlarmDate(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The HR alarm date is read fresh from the control and returned unchanged as a double.
            return this.ocx.get_PointHRAlarmDate(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmDate
        /// </summary>
        public virtual void set_PointHRAlarmDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The date is stored through a single forwarded call; the wrapper keeps no copy to
            // compare on later reads.
            this.ocx.set_PointHRAlarmDate(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmEnabled
        /// </summary>
        public virtual bool get_PointHRAlarmEnabled(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The HR enabled flag is read independently of the HR blink flag; each needs its own
            // call.
            return this.ocx.get_PointHRAlarmEnabled(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmEnabled
        /// </summary>
        public virtual void set_PointHRAlarmEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Changing this flag does not affect the HR threshold or hysteresis, which are
            // forwarded separately.
            this.ocx.set_PointHRAlarmEnabled(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmBlinkEnabled
        /// </summary>
        public virtual bool get_PointHRAlarmBlinkEnabled(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmBlinkEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This returns the blink setting exactly as the control reports it; no default is
            // supplied when the alarm is disabled.
            return this.ocx.get_PointHRAlarmBlinkEnabled(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmBlinkEnabled
        /// </summary>
        public virtual void set_PointHRAlarmBlinkEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmBlinkEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The bool is sent without first reading the enabled flag, so blink can be set on an
            // alarm that is not enabled.
            this.ocx.set_PointHRAlarmBlinkEnabled(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmHysteresis
        /// </summary>
        public virtual double get_PointHRAlarmHysteresis(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmHysteresis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Hysteresis comes back unaltered as a double, so a value of 0 means whatever the
            // control defines it to mean.
            return this.ocx.get_PointHRAlarmHysteresis(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmHysteresis
        /// </summary>
        public virtual void set_PointHRAlarmHysteresis(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmHysteresis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Any double, including NaN, is forwarded unchanged because this setter does no
            // numeric validation.
            this.ocx.set_PointHRAlarmHysteresis(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmMessage
        /// </summary>
        public virtual string get_PointHRAlarmMessage(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The HR message is returned as received, so null or empty text reaches the caller
            // without substitution.
            return this.ocx.get_PointHRAlarmMessage(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmMessage
        /// </summary>
        public virtual void set_PointHRAlarmMessage(short point, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string is forwarded in one call; this method does no encoding, trimming or
            // length checking.
            this.ocx.set_PointHRAlarmMessage(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmNotified
        /// </summary>
        public virtual bool get_PointHRAlarmNotified(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The notified flag is fetched on each call with no caching, so consecutive reads
            // reflect the control's current value.
            return this.ocx.get_PointHRAlarmNotified(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmNotified
        /// </summary>
        public virtual void set_PointHRAlarmNotified(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmNotified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Setting the flag leaves the HR notified count and date alone; updating those needs
            // their own calls.
            this.ocx.set_PointHRAlarmNotified(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmNotifiedCount
        /// </summary>
        public virtual short get_PointHRAlarmNotifiedCount(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The HR notified count is a short from the control, returned unchanged within -32768
            // to 32767.
            return this.ocx.get_PointHRAlarmNotifiedCount(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmNotifiedCount
        /// </summary>
        public virtual void set_PointHRAlarmNotifiedCount(short point, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmNotifiedCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // An int argument must be cast to short first; in an unchecked context 70000 becomes
            // 4464 before it reaches the control.
            this.ocx.set_PointHRAlarmNotifiedCount(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmNotifiedDate
        /// </summary>
        public virtual double get_PointHRAlarmNotifiedDate(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmNotifiedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The notified date is returned as a double for the caller to interpret; no conversion
            // happens here.
            return this.ocx.get_PointHRAlarmNotifiedDate(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmNotifiedDate
        /// </summary>
        public virtual void set_PointHRAlarmNotifiedDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmNotifiedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The date is forwarded unchanged, and the HR alarm date set earlier in this file is
            // not touched by this call.
            this.ocx.set_PointHRAlarmNotifiedDate(point, param0);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmThreshold
        /// </summary>
        public virtual double get_PointHRAlarmThreshold(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHRAlarmThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The HR threshold is read straight from the control for the given point and returned
            // without rounding.
            return this.ocx.get_PointHRAlarmThreshold(point);
        }
        
        /// <summary>
        /// Call HMITalkLib method PointHRAlarmThreshold
        /// </summary>
        public virtual void set_PointHRAlarmThreshold(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHRAlarmThreshold", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This is the last forwarding call in the file. Like the rest, it passes point and
            // param0 through unchanged and returns only once the control call completes or throws.
            this.ocx.set_PointHRAlarmThreshold(point, param0);
        }
    }
}
#pragma warning restore 1591
