#pragma warning disable 1591

namespace AxHMITalkLib {
    using System.Windows.Forms;

    
    public partial class AxHMITalk : AxHost {
        
        /// <summary>
        /// Setter for a point's maximum control signal: no range check happens here, so any double,
        /// NaN and infinity included, is passed to ocx as given. Nothing in this method catches
        /// exceptions, so an error raised by the control comes straight out of this call.
        /// </summary>
        public virtual void set_PointPIDMaxControlSignal(short point, double param0) {
            // The null check comes before the call so that use while ocx is unset fails with a
            // descriptive exception. Without it, the forwarding line would throw a bare
            // NullReferenceException that names neither the method nor the state problem.
            if ((this.ocx == null)) {
                // The literal is this method's own name and MethodInvoke is the kind; the
                // exception reports both, so the literal has to be kept in step if the method is
                // renamed. Every method in this file passes MethodInvoke, including the get_ and
                // set_ ones.
                throw new AxHost.InvalidActiveXStateException("set_PointPIDMaxControlSignal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDMaxControlSignal(point, param0);
        }
        
        /// <summary>
        /// The point argument is a short, so any value from -32768 to 32767 compiles and is
        /// forwarded; this layer does no bounds check, and an index the control does not know only
        /// fails if ocx itself throws.
        /// </summary>
        public virtual double get_PointPIDMinControlSignal(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDMinControlSignal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDMinControlSignal(point);
        }
        
        /// <summary>
        /// Minimum and maximum are separate calls with no ordering rule between them here; for
        /// example, a minimum of 80.0 and a maximum of 20.0 are both forwarded as given.
        /// </summary>
        public virtual void set_PointPIDMinControlSignal(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDMinControlSignal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDMinControlSignal(point, param0);
        }
        
        /// <summary>
        /// Returns the double from ocx directly, with no scaling or unit conversion in this method.
        /// </summary>
        public virtual double get_PointPIDHighPhysic(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDHighPhysic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDHighPhysic(point);
        }
        
        /// <summary>
        /// Nothing compares this value with the low counterpart: set_PointPIDHighPhysic(3, 0.0)
        /// after set_PointPIDLowPhysic(3, 100.0) forwards both calls exactly as written.
        /// </summary>
        public virtual void set_PointPIDHighPhysic(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDHighPhysic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDHighPhysic(point, param0);
        }
        
        public virtual double get_PointPIDLowPhysic(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDLowPhysic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDLowPhysic(point);
        }
        
        /// <summary>
        /// Each setter is a single forwarded call with no read-back, so the caller cannot tell from
        /// this method whether the control kept the value; reading it back needs the matching
        /// getter.
        /// </summary>
        public virtual void set_PointPIDLowPhysic(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDLowPhysic", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDLowPhysic(point, param0);
        }
        
        /// <summary>
        /// Returns the flag as ocx reports it; the set-point accessors below do not look at this
        /// flag, so callers get the set point exactly as ocx returns it whatever the flag is.
        /// </summary>
        public virtual bool get_PointPIDSetPointAsPercentage(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDSetPointAsPercentage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDSetPointAsPercentage(point);
        }
        
        /// <summary>
        /// Changing this flag does not touch the stored set point in this wrapper; if the set point
        /// has to change with it, that takes a separate set_PointPIDSetPoint call.
        /// </summary>
        public virtual void set_PointPIDSetPointAsPercentage(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDSetPointAsPercentage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDSetPointAsPercentage(point, param0);
        }
        
        /// <summary>
        /// The period comes back as a plain double with no unit conversion done here.
        /// </summary>
        public virtual double get_PointPWMPeriod(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPWMPeriod", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPWMPeriod(point);
        }
        
        public virtual void set_PointPWMPeriod(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPWMPeriod", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPWMPeriod(point, param0);
        }
        
        public virtual double get_PointPWMSetpoint(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPWMSetpoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPWMSetpoint(point);
        }
        
        /// <summary>
        /// Like every setter here it returns void, so success shows only as the absence of an
        /// exception.
        /// </summary>
        public virtual void set_PointPWMSetpoint(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPWMSetpoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPWMSetpoint(point, param0);
        }
        
        /// <summary>
        /// Returns whatever ocx gives back, typed only as object; the caller must cast it, and a
        /// wrong cast fails in the caller rather than in this method.
        /// </summary>
        public virtual object get_PointCachePointer(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointCachePointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointCachePointer(point);
        }
        
        /// <summary>
        /// Accepts any object, null included, and hands it to ocx without inspecting its type.
        /// </summary>
        public virtual void set_PointCachePointer(short point, object param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointCachePointer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointCachePointer(point, param0);
        }
        
        /// <summary>
        /// Unlike the point accessors this takes no point number and returns one string for the
        /// whole control.
        /// </summary>
        public virtual string GetPCId() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPCId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The cast turns a null result into a null string and throws InvalidCastException for
            // any non-string object, so callers should allow for null but will not receive a wrong
            // type silently.
            string GetPCIdRetVal = ((string)(this.ocx.GetPCId()));
            return GetPCIdRetVal;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so this wrapper gives no sign of success; a
        /// failure reaches the caller only as an exception from ocx.TcpIpReconnect, which this
        /// method does not catch.
        /// </summary>
        public virtual void TcpIpReconnect() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TcpIpReconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TcpIpReconnect();
        }
        
        /// <summary>
        /// Date values in this file are plain doubles; no DateTime conversion happens in the
        /// wrapper, so callers convert to and from the double form themselves.
        /// </summary>
        public virtual void set_PointHighHardLimitDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointHighHardLimitDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHighHardLimitDate(point, param0);
        }
        
        /// <summary>
        /// Returns the low hard-limit date as the same raw double form used by the setters.
        /// </summary>
        public virtual double get_PointLowHardLimitDate(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLowHardLimitDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLowHardLimitDate(point);
        }
        
        public virtual void set_PointLowHardLimitDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLowHardLimitDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLowHardLimitDate(point, param0);
        }
        
        /// <summary>
        /// Returns the bool from ocx without caching it, so two reads can differ if the control's
        /// state changes in between.
        /// </summary>
        public virtual bool get_PointCalculationsEnabled(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointCalculationsEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointCalculationsEnabled(point);
        }
        
        /// <summary>
        /// This flag is independent of the PID-enabled flag below as far as this wrapper goes;
        /// setting one does not set the other.
        /// </summary>
        public virtual void set_PointCalculationsEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointCalculationsEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointCalculationsEnabled(point, param0);
        }
        
        public virtual double get_PointPIDControlSignal(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDControlSignal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDControlSignal(point);
        }
        
        /// <summary>
        /// Writes the control signal directly; nothing here keeps it between the values given to
        /// the min and max setters, so 150.0 with a maximum of 100.0 is forwarded as 150.0.
        /// </summary>
        public virtual void set_PointPIDControlSignal(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDControlSignal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDControlSignal(point, param0);
        }
        
        public virtual double get_PointPIDControlSignalDate(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDControlSignalDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDControlSignalDate(point);
        }
        
        /// <summary>
        /// Stored separately from the signal value, so updating the signal does not update this
        /// date unless the caller makes this call too.
        /// </summary>
        public virtual void set_PointPIDControlSignalDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDControlSignalDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDControlSignalDate(point, param0);
        }
        
        public virtual bool get_PointPIDEnabled(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDEnabled(point);
        }
        
        /// <summary>
        /// Enabling is one call; gains, mode and set point are set through their own methods, and
        /// this one does not check that they were set first.
        /// </summary>
        public virtual void set_PointPIDEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDEnabled(point, param0);
        }
        
        public virtual double get_PointPIDError(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDError(point);
        }
        
        /// <summary>
        /// The error, its integral and its rate of change each have their own setter, and writing
        /// one does not recompute the others in this wrapper.
        /// </summary>
        public virtual void set_PointPIDError(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDError(point, param0);
        }
        
        public virtual double get_PointPIDErrorIntegral(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDErrorIntegral", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDErrorIntegral(point);
        }
        
        /// <summary>
        /// Any double is accepted, so a caller can reset the integral to 0.0 or load another value;
        /// no clamping happens here.
        /// </summary>
        public virtual void set_PointPIDErrorIntegral(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDErrorIntegral", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDErrorIntegral(point, param0);
        }
        
        public virtual double get_PointPIDErrorRateOfChange(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDErrorRateOfChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDErrorRateOfChange(point);
        }
        
        public virtual void set_PointPIDErrorRateOfChange(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDErrorRateOfChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDErrorRateOfChange(point, param0);
        }
        
        /// <summary>
        /// The gains Kd, Ki and Kp are read and written one by one; changing all three takes three
        /// calls, and if the second one throws, the first gain stays written because nothing here
        /// rolls it back.
        /// </summary>
        public virtual double get_PointPIDKd(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDKd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDKd(point);
        }
        
        public virtual void set_PointPIDKd(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDKd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDKd(point, param0);
        }
        
        /// <summary>
        /// Returns the gain as a double straight from ocx, unchecked for sign or range.
        /// </summary>
        public virtual double get_PointPIDKi(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDKi", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDKi(point);
        }
        
        public virtual void set_PointPIDKi(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDKi", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDKi(point, param0);
        }
        
        public virtual double get_PointPIDKp(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDKp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDKp(point);
        }
        
        /// <summary>
        /// A negative or zero gain such as -0.5 is forwarded unchanged; no validation is done in
        /// this layer.
        /// </summary>
        public virtual void set_PointPIDKp(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDKp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDKp(point, param0);
        }
        
        /// <summary>
        /// The mode is a short and this wrapper enforces no set of allowed values.
        /// </summary>
        public virtual short get_PointPIDMode(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDMode(point);
        }
        
        /// <summary>
        /// For example, set_PointPIDMode(2, -1) reaches ocx as -1; any rejection has to come from
        /// the control as an exception.
        /// </summary>
        public virtual void set_PointPIDMode(short point, short param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDMode(point, param0);
        }
        
        /// <summary>
        /// Returned exactly as ocx reports it, not rescaled by the percentage flag above.
        /// </summary>
        public virtual double get_PointPIDSetPoint(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointPIDSetPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointPIDSetPoint(point);
        }
        
        public virtual void set_PointPIDSetPoint(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPIDSetPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPIDSetPoint(point, param0);
        }
        
        /// <summary>
        /// The direction is a bool with only two states; this method says nothing about which state
        /// means which.
        /// </summary>
        public virtual bool get_PointCacheDirection(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointCacheDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointCacheDirection(point);
        }
        
        public virtual void set_PointCacheDirection(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointCacheDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointCacheDirection(point, param0);
        }
        
        /// <summary>
        /// Cache enabling, direction, default value and pointer are separate calls with no required
        /// order in this wrapper.
        /// </summary>
        public virtual bool get_PointCacheEnabled(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointCacheEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointCacheEnabled(point);
        }
        
        public virtual void set_PointCacheEnabled(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointCacheEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointCacheEnabled(point, param0);
        }
        
        /// <summary>
        /// Only a getter for the default value appears in this file, and it returns the raw double
        /// from ocx.
        /// </summary>
        public virtual double get_PointCacheDefaultValue(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointCacheDefaultValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointCacheDefaultValue(point);
        }
        
        /// <summary>
        /// Writes the previous rate-of-change value with no check against the dead band below.
        /// </summary>
        public virtual void set_PointPreviousRateOfChange(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointPreviousRateOfChange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointPreviousRateOfChange(point, param0);
        }
        
        /// <summary>
        /// The dead band is returned as a raw double; no sign check is made when reading or writing
        /// it.
        /// </summary>
        public virtual double get_PointRateOfChangeDeadBand(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointRateOfChangeDeadBand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointRateOfChangeDeadBand(point);
        }
        
        /// <summary>
        /// A negative value such as -0.5 is forwarded unchanged, since this setter does no range
        /// check.
        /// </summary>
        public virtual void set_PointRateOfChangeDeadBand(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointRateOfChangeDeadBand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointRateOfChangeDeadBand(point, param0);
        }
        
        /// <summary>
        /// Returns the string from ocx as is; a null is not turned into an empty string here.
        /// </summary>
        public virtual string get_PointUnits(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointUnits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointUnits(point);
        }
        
        /// <summary>
        /// Forwards the string as given, null included, with no length or content check.
        /// </summary>
        public virtual void set_PointUnits(short point, string param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointUnits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointUnits(point, param0);
        }
        
        /// <summary>
        /// The six AlarmDeclared pairs for HH, H, HR, LL, L and LR are independent calls, and
        /// nothing here keeps the flags consistent with each other, so setting one leaves the other
        /// five untouched by this wrapper.
        /// </summary>
        public virtual bool get_PointHHAlarmDeclared(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointHHAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmDeclared(point);
        }
        
        /// <summary>
        /// Writing the flag by hand goes straight to ocx; no threshold comparison is done here
        /// before the write.
        /// </summary>
        public virtual void set_PointHHAlarmDeclared(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointHHAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmDeclared(point, param0);
        }
        
        public virtual bool get_PointHAlarmDeclared(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointHAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmDeclared(point);
        }
        
        public virtual void set_PointHAlarmDeclared(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointHAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmDeclared(point, param0);
        }
        
        public virtual bool get_PointHRAlarmDeclared(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointHRAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHRAlarmDeclared(point);
        }
        
        public virtual void set_PointHRAlarmDeclared(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointHRAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHRAlarmDeclared(point, param0);
        }
        
        /// <summary>
        /// The low-side flags follow the same pattern as the high-side ones above: one get and one
        /// set per flag, each with its own null check.
        /// </summary>
        public virtual bool get_PointLLAlarmDeclared(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLLAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLLAlarmDeclared(point);
        }
        
        public virtual void set_PointLLAlarmDeclared(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLLAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLLAlarmDeclared(point, param0);
        }
        
        public virtual bool get_PointLAlarmDeclared(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmDeclared(point);
        }
        
        public virtual void set_PointLAlarmDeclared(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmDeclared(point, param0);
        }
        
        public virtual bool get_PointLRAlarmDeclared(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLRAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLRAlarmDeclared(point);
        }
        
        public virtual void set_PointLRAlarmDeclared(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLRAlarmDeclared", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLRAlarmDeclared(point, param0);
        }
        
        /// <summary>
        /// The six ToleranceExceeded pairs mirror the six AlarmDeclared pairs one for one, but they
        /// are separate values: setting a tolerance flag does not change the matching declared flag
        /// in this wrapper.
        /// </summary>
        public virtual bool get_PointHHAlarmToleranceExceeded(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointHHAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHHAlarmToleranceExceeded(point);
        }
        
        /// <summary>
        /// Accepts true or false and forwards it; the wrapper does not clear this flag by itself at
        /// any point.
        /// </summary>
        public virtual void set_PointHHAlarmToleranceExceeded(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointHHAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHHAlarmToleranceExceeded(point, param0);
        }
        
        public virtual bool get_PointHAlarmToleranceExceeded(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointHAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHAlarmToleranceExceeded(point);
        }
        
        public virtual void set_PointHAlarmToleranceExceeded(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointHAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHAlarmToleranceExceeded(point, param0);
        }
        
        public virtual bool get_PointHRAlarmToleranceExceeded(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointHRAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHRAlarmToleranceExceeded(point);
        }
        
        public virtual void set_PointHRAlarmToleranceExceeded(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointHRAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHRAlarmToleranceExceeded(point, param0);
        }
        
        /// <summary>
        /// Reads the LL tolerance flag with no side effect on the LL declared flag.
        /// </summary>
        public virtual bool get_PointLLAlarmToleranceExceeded(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLLAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLLAlarmToleranceExceeded(point);
        }
        
        public virtual void set_PointLLAlarmToleranceExceeded(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLLAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLLAlarmToleranceExceeded(point, param0);
        }
        
        public virtual bool get_PointLAlarmToleranceExceeded(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLAlarmToleranceExceeded(point);
        }
        
        public virtual void set_PointLAlarmToleranceExceeded(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLAlarmToleranceExceeded(point, param0);
        }
        
        public virtual bool get_PointLRAlarmToleranceExceeded(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLRAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLRAlarmToleranceExceeded(point);
        }
        
        public virtual void set_PointLRAlarmToleranceExceeded(short point, bool param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLRAlarmToleranceExceeded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLRAlarmToleranceExceeded(point, param0);
        }
        
        /// <summary>
        /// The last-scan date is a raw double like the other dates in this file, read with no
        /// conversion.
        /// </summary>
        public virtual double get_PointLastScanDate(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLastScanDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLastScanDate(point);
        }
        
        /// <summary>
        /// Any double is accepted, so a caller can write a date earlier than the one already
        /// stored; no ordering check happens here.
        /// </summary>
        public virtual void set_PointLastScanDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLastScanDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLastScanDate(point, param0);
        }
        
        /// <summary>
        /// Getter paired with set_PointHighHardLimitDate above; it returns the raw double that ocx
        /// holds.
        /// </summary>
        public virtual double get_PointHighHardLimitDate(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointHighHardLimitDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHighHardLimitDate(point);
        }
        
        /// <summary>
        /// Writes the LL notification date as a raw double; the wrapper does not fill it in itself
        /// when the LL flags change.
        /// </summary>
        public virtual void set_PointLLAlarmNotifiedDate(short point, double param0) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_PointLLAlarmNotifiedDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLLAlarmNotifiedDate(point, param0);
        }
        
        /// <summary>
        /// Returns the LL threshold as a double straight from ocx, with no comparison against the
        /// point's other thresholds.
        /// </summary>
        public virtual double get_PointLLAlarmThreshold(short point) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_PointLLAlarmThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLLAlarmThreshold(point);
        }
    }
}
#pragma warning restore 1591
