/*
 * Hosts the HMITalkLib ActiveX control in Windows Forms and exposes its methods, properties and
 * events as ordinary .NET members. AttachInterfaces stores the control's _DHMITalk interface in
 * ocx. Every public method then checks ocx: if it is null, the method throws
 * InvalidActiveXStateException; otherwise it forwards its arguments unchanged and returns the
 * control's result. The only conversion is in the alarm-colour getters, which turn an OLE colour
 * number into a Color. CreateSink connects an AxHMITalkEventMulticaster to the control's
 * _DHMITalkEvents connection point, and DetachSink disconnects it. The internal Raise methods pass
 * sender and arguments to whichever handlers are subscribed.
 */
namespace AxHMITalkLib
{
    ///<summary>
    /// Wrapper class for the ActiveX control.
    ///</summary>
    public partial class  AxHMITalk : System.Windows.Forms.AxHost {
        public virtual void set_CommOwner(short commPort, short param0) {
            // ocx is null until AttachInterfaces has stored the control's interface, and it stays
            // null if that step failed. Calling any wrapper before then throws
            // InvalidActiveXStateException, carrying the method name and MethodInvoke as the
            // invoke kind. Every method in this file repeats the same guard, so a call never
            // reaches a missing control.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CommOwner", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The port index comes first and the new value second, matching the control's
            // parameter order. Both are shorts passed straight through, so any range check on
            // commPort belongs to the control.
            this.ocx.set_CommOwner(commPort, param0);
        }

        /// <summary>
        /// Reads one per-port count from the control. The short result is returned exactly as the
        /// control gives it.
        /// </summary>
        public virtual short get_CommUseCount(short commPort) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_CommUseCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_CommUseCount(commPort);
        }

        /// <summary>
        /// Paired with get_CommUseCount. This wrapper keeps no copy of the value, so a later get
        /// asks the control again.
        /// </summary>
        public virtual void set_CommUseCount(short commPort, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CommUseCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_CommUseCount(commPort, param0);
        }

        /// <summary>
        /// Another per-port count, read through the same null guard and returned unchanged.
        /// </summary>
        public virtual short get_CommTotalCount(short commPort) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_CommTotalCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_CommTotalCount(commPort);
        }

        /// <summary>
        /// commPort picks the port and param0 is the new total. Neither is checked or adjusted
        /// here.
        /// </summary>
        public virtual void set_CommTotalCount(short commPort, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CommTotalCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_CommTotalCount(commPort, param0);
        }

        /// <summary>
        /// Starts a run of point-indexed getter/setter pairs. Each reads or writes one double for
        /// the point with the given short index. No index validation happens in the wrapper, so an
        /// out-of-range point goes to the control as-is.
        /// </summary>
        public virtual double get_PointDeadBand(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointDeadBand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointDeadBand(point);
        }

        /// <summary>
        /// param0 is the new dead-band value for the point. It is forwarded without clamping or
        /// conversion.
        /// </summary>
        public virtual void set_PointDeadBand(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointDeadBand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointDeadBand(point, param0);
        }

        /// <summary>
        /// Returns the control's double for this point with no unit conversion.
        /// </summary>
        public virtual double get_PointDeltaTime(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointDeltaTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointDeltaTime(point);
        }

        /// <summary>
        /// Writes the point's delta-time value. The wrapper does not compare it with the other
        /// point timings.
        /// </summary>
        public virtual void set_PointDeltaTime(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointDeltaTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointDeltaTime(point, param0);
        }

        /// <summary>
        /// Reads the delta-value setting that pairs with the delta time above.
        /// </summary>
        public virtual double get_PointDeltaValue(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointDeltaValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointDeltaValue(point);
        }

        /// <summary>
        /// Writes the delta value as a double, passed through unchanged.
        /// </summary>
        public virtual void set_PointDeltaValue(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointDeltaValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointDeltaValue(point, param0);
        }

        /// <summary>
        /// Reads the point's scan-time double straight from the control.
        /// </summary>
        public virtual double get_PointScanTime(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointScanTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointScanTime(point);
        }

        /// <summary>
        /// Sets the scan time. Whether the new value changes scheduling is up to the control.
        /// </summary>
        public virtual void set_PointScanTime(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointScanTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointScanTime(point, param0);
        }

        /// <summary>
        /// The high driver value is one end of the driver range. ScaleDriverValue, further down,
        /// also takes a point index and a driver value.
        /// </summary>
        public virtual double get_PointHighDriverValue(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHighDriverValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHighDriverValue(point);
        }

        /// <summary>
        /// Writes the high driver value. The wrapper does not check it against the low driver
        /// value.
        /// </summary>
        public virtual void set_PointHighDriverValue(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHighDriverValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHighDriverValue(point, param0);
        }

        /// <summary>
        /// Reads the high physic value, the upper end of the physic range for the point.
        /// </summary>
        public virtual double get_PointHighPhysicValue(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointHighPhysicValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointHighPhysicValue(point);
        }

        /// <summary>
        /// Writes the high physic value unchanged. The wrapper keeps no ordering rule between the
        /// high and low ends.
        /// </summary>
        public virtual void set_PointHighPhysicValue(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointHighPhysicValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointHighPhysicValue(point, param0);
        }

        /// <summary>
        /// Reads the point's integral as a double. The OnPointIntegralChanged event uses the same
        /// integral name.
        /// </summary>
        public virtual double get_PointIntegral(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointIntegral", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointIntegral(point);
        }

        /// <summary>
        /// Writes the integral directly, so callers can overwrite whatever value the control holds
        /// for the point.
        /// </summary>
        public virtual void set_PointIntegral(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointIntegral", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointIntegral(point, param0);
        }

        /// <summary>
        /// Reads the low end of the driver range for the point.
        /// </summary>
        public virtual double get_PointLowDriverValue(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLowDriverValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLowDriverValue(point);
        }

        /// <summary>
        /// Writes the low driver value, forwarded as given.
        /// </summary>
        public virtual void set_PointLowDriverValue(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLowDriverValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLowDriverValue(point, param0);
        }

        /// <summary>
        /// Reads the low end of the physic range for the point.
        /// </summary>
        public virtual double get_PointLowPhysicValue(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointLowPhysicValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointLowPhysicValue(point);
        }

        /// <summary>
        /// Writes the low physic value without comparing it to the high one.
        /// </summary>
        public virtual void set_PointLowPhysicValue(short point, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointLowPhysicValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointLowPhysicValue(point, param0);
        }

        /// <summary>
        /// The name comes back as the control's string, unchanged.
        /// </summary>
        public virtual string get_PointName(short point) {
            // The same guard applies to string results, so a missing control raises an exception
            // instead of returning null.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // FindPoint, further down, goes the other way, from a name string to a short index.
            return this.ocx.get_PointName(point);
        }

        public virtual void set_PointName(short point, string param0) {
            // The name string is forwarded as given, including null or an empty string.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PointName(point, param0);
        }

        /// <summary>
        /// The setter for the next scan date is in AxHMITalk.Core.cs.
        /// </summary>
        public virtual double get_PointNextScanDate(short point) {
            // Returns a double in the control's date form, the same form GetCurrentDate and
            // GetCalculatedDate use.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointNextScanDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_PointNextScanDate(point);
        }

        /// <summary>
        /// baseDate and seconds are doubles passed straight to the control. The result uses the
        /// same date form as GetCurrentDate and GetPointNextScanDate.
        /// </summary>
        public virtual double GetCalculatedDate(double baseDate, double seconds) {
            // The wrapper does no date arithmetic of its own; the control computes the result from
            // baseDate and seconds.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCalculatedDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCalculatedDate(baseDate, seconds);
        }

        /// <summary>
        /// Takes no arguments and returns the control's current date as a double. The result can be
        /// passed as baseDate to GetCalculatedDate or to GetDateDifference.
        /// </summary>
        public virtual double GetCurrentDate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentDate();
        }

        /// <summary>
        /// The alarm-colour getters receive a numeric OLE colour. It is turned into a
        /// System.Drawing.Color with AxHost.GetColorFromOleColor, so callers never handle the raw
        /// number.
        /// </summary>
        public virtual System.Drawing.Color GetHHAlarmColor(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHHAlarmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // An OLE colour packs red in the low byte, then green, then blue. For example,
            // 0x000000FF converts to pure red and 0x00FF0000 to pure blue.
            return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GetHHAlarmColor(point));
        }

        public virtual System.Drawing.Color GetHAlarmColor(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHAlarmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same conversion as GetHHAlarmColor, applied to the H colour the control returns for
            // the point.
            return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GetHAlarmColor(point));
        }

        public virtual System.Drawing.Color GetHRAlarmColor(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHRAlarmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same conversion for the HR colour. The raw number is never exposed to callers.
            return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GetHRAlarmColor(point));
        }

        public virtual System.Drawing.Color GetLLAlarmColor(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLLAlarmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same conversion for the LL colour.
            return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GetLLAlarmColor(point));
        }

        public virtual System.Drawing.Color GetLAlarmColor(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLAlarmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same conversion for the L colour.
            return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GetLAlarmColor(point));
        }

        public virtual System.Drawing.Color GetLRAlarmColor(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLRAlarmColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same conversion for the LR colour. Six colour getters share this pattern and differ
            // only in the control method they call.
            return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.GetLRAlarmColor(point));
        }

        /// <summary>
        /// Returns nothing, so a caller cannot tell from this call whether a calculation ran. Any
        /// reaction arrives through the control's events, such as OnPointControlSignalChanged.
        /// </summary>
        public virtual void ForcePIDCalculation(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForcePIDCalculation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ForcePIDCalculation(point);
        }

        /// <summary>
        /// newValue is forwarded together with the point index. The wrapper keeps no cache of its
        /// own; OnPointCacheChanged is the matching event.
        /// </summary>
        public virtual void ScrollCache(short point, double newValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollCache", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScrollCache(point, newValue);
        }

        /// <summary>
        /// Takes only the point index and forwards it.
        /// </summary>
        public virtual void ResetCache(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetCache", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetCache(point);
        }

        /// <summary>
        /// Forwards the point index only. OnPointPWMOutputChanged is the event named after the same
        /// PWM output.
        /// </summary>
        public virtual void ResetPWM(short point) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetPWM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetPWM(point);
        }

        /// <summary>
        /// Starts the group of Show…PropertyPage calls. Each one returns the control's bool
        /// unchanged and adds nothing beyond the null guard.
        /// </summary>
        public virtual bool ShowPropertyPages() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowPropertyPages();
        }

        /// <summary>
        /// Same pattern as ShowPropertyPages, for the image page.
        /// </summary>
        public virtual bool ShowImagePropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowImagePropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowImagePropertyPage();
        }

        /// <summary>
        /// Same pattern, for the colours page.
        /// </summary>
        public virtual bool ShowColorsPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowColorsPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowColorsPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the fonts page.
        /// </summary>
        public virtual bool ShowFontsPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFontsPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowFontsPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the driver page.
        /// </summary>
        public virtual bool ShowDriverPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDriverPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowDriverPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the comm page.
        /// </summary>
        public virtual bool ShowCommPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCommPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowCommPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the scan page.
        /// </summary>
        public virtual bool ShowScanPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowScanPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowScanPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the CPU page.
        /// </summary>
        public virtual bool ShowCPUPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCPUPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowCPUPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the about page.
        /// </summary>
        public virtual bool ShowAboutPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAboutPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowAboutPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the points page.
        /// </summary>
        public virtual bool ShowPointsPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPointsPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowPointsPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the alarms page.
        /// </summary>
        public virtual bool ShowAlarmsPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAlarmsPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowAlarmsPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the caches page.
        /// </summary>
        public virtual bool ShowCachesPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCachesPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowCachesPropertyPage();
        }

        /// <summary>
        /// Same pattern, for the PIDs page.
        /// </summary>
        public virtual bool ShowPIDsPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPIDsPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowPIDsPropertyPage();
        }

        /// <summary>
        /// Returns nothing, so success or failure shows only through exceptions from the call or
        /// through the control's events, such as OnErrorDeclared.
        /// </summary>
        public virtual void AbortCommunication() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AbortCommunication", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AbortCommunication();
        }

        /// <summary>
        /// Same pattern as the other Show…PropertyPage calls, for the info page.
        /// </summary>
        public virtual bool ShowInfoPropertyPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowInfoPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowInfoPropertyPage();
        }

        /// <summary>
        /// Returns the control's retry count as a short, with no arguments.
        /// </summary>
        public virtual short GetCurrentRetry() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentRetry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentRetry();
        }

        /// <summary>
        /// Both the point index and driverValue are forwarded. The wrapper does not itself use the
        /// driver and physic values set above.
        /// </summary>
        public virtual double ScaleDriverValue(short point, double driverValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleDriverValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScaleDriverValue(point, driverValue);
        }

        /// <summary>
        /// Returns the control's success flag. InitPointValue below sets a value too
        /// but returns no flag.
        /// </summary>
        public virtual bool SetInitialPointValue(short point, double value) {
            // The bool comes from the control, so a false result can only be explained by the
            // control, not by this wrapper.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetInitialPointValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetInitialPointValue(point, value);
        }

        /// <summary>
        /// The int is passed straight through to the control's Setm_timeOffset. Nothing in this
        /// class reads it back.
        /// </summary>
        public virtual void Setm_timeOffset(int timeoffset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Setm_timeOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Setm_timeOffset(timeoffset);
        }

        /// <summary>
        /// Has the same arguments as SetInitialPointValue but discards any outcome, so callers who
        /// need to know whether it worked should use that method.
        /// </summary>
        public virtual void InitPointValue(short point, double value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPointValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitPointValue(point, value);
        }

        /// <summary>
        /// Takes no point index and forwards the call as-is. TriggerWithDeadBand, further down, is
        /// the variant whose name adds a dead band.
        /// </summary>
        public virtual void Trigger() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Trigger", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Trigger();
        }

        /// <summary>
        /// A call with no arguments and no result, forwarded through the usual guard.
        /// </summary>
        public virtual void WakeUp() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WakeUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WakeUp();
        }

        /// <summary>
        /// The message string goes to the control unchanged. The returned flag is the control's.
        /// </summary>
        public virtual bool TransmitMessage(string message) {
            // The wrapper neither encodes nor appends anything to the message.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TransmitMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TransmitMessage(message);
        }

        /// <summary>
        /// Both message and timeout go unchanged to the control, which decides how the timeout is
        /// used and what the bool means.
        /// </summary>
        public virtual bool WaitForMessage(string message, int timeout) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaitForMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WaitForMessage(message, timeout);
        }

        /// <summary>
        /// The int timeout is forwarded as-is; the wrapper adds no waiting of its own.
        /// </summary>
        public virtual void Wait(int timeout) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Wait", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Wait(timeout);
        }

        /// <summary>
        /// Returns the control's short as-is, with no arguments.
        /// </summary>
        public virtual short ResetPending() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetPending", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ResetPending();
        }

        /// <summary>
        /// header, footer, size and timeout are all passed through unchanged. The result is the
        /// control's string.
        /// </summary>
        public virtual string ReadComm(string header, string footer, short size, int timeout) {
            // size is a short and timeout an int, both kept in the control's own types without
            // conversion.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadComm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadComm(header, footer, size, timeout);
        }

        /// <summary>
        /// Maps a name to the short point index the other point methods take. Whatever the control
        /// returns for an unknown name is passed back unchanged.
        /// </summary>
        public virtual short FindPoint(string pointName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindPoint(pointName);
        }

        /// <summary>
        /// Takes no arguments and forwards the call, alongside Trigger.
        /// </summary>
        public virtual void TriggerWithDeadBand() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TriggerWithDeadBand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TriggerWithDeadBand();
        }

        /// <summary>
        /// status is forwarded as a bool. SetCommRTS and SetCommDTR, below, follow the same
        /// one-flag pattern.
        /// </summary>
        public virtual void SetCommBreak(bool status) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCommBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCommBreak(status);
        }

        /// <summary>
        /// Forwards the bool to the control's SetCommRTS.
        /// </summary>
        public virtual void SetCommRTS(bool status) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCommRTS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCommRTS(status);
        }

        /// <summary>
        /// Forwards the bool to the control's SetCommDTR.
        /// </summary>
        public virtual void SetCommDTR(bool status) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCommDTR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCommDTR(status);
        }

        /// <summary>
        /// The arguments go in the same order, lastDate then firstDate. Swapping them at the call
        /// site swaps what the control receives.
        /// </summary>
        public virtual double GetDateDifference(double lastDate, double firstDate) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDateDifference", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDateDifference(lastDate, firstDate);
        }

        /// <summary>
        /// Returns the control's result as an int.
        /// </summary>
        public virtual int GetDateMilliseconds(double date) {
            // Takes a date in the control's double form, such as one from GetCurrentDate.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDateMilliseconds", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDateMilliseconds(date);
        }

        /// <summary>
        /// Overrides the AxHost hook that connects the control's events. The multicaster is built
        /// first because the cookie needs it as the sink object. The cookie then links that sink to
        /// the control's _DHMITalkEvents interface on ocx.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster receives this wrapper, so it has a reference back to the control
                // host.
                this.eventMulticaster = new AxHMITalkEventMulticaster(this);
                // The cookie is what DetachSink later disconnects. If this line throws, cookie is
                // left unset.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(HMITalkLib._DHMITalkEvents));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie from the control's connection point.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never set cookie, this call throws, and the catch below absorbs
                // that.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// The cast turns GetOcx's result into the _DHMITalk interface that every wrapper method
        /// calls through ocx.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the object does not support _DHMITalk, the cast throws and ocx is not set
                // from this call.
                this.ocx = ((HMITalkLib._DHMITalk)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Events without custom accessors: the Raise methods below invoke them directly, so a
        /// handler added here runs when the control fires the event.
        /// </summary>
        public event System.EventHandler OnAfterRequest;

        /// <summary>
        /// Handlers get a _DHMITalkEvents_OnPointIntegralChangedEvent argument from
        /// RaiseOnOnPointIntegralChanged.
        /// </summary>
        public event _DHMITalkEvents_OnPointIntegralChangedEventHandler OnPointIntegralChanged;

        /// <summary>
        /// The L, LL, LR, H, HL and HR elapsed-time events each have their own handler and argument
        /// type. A handler added to one does not receive the others.
        /// </summary>
        public event _DHMITalkEvents_OnLAlarmElapsedTimeChangedEventHandler OnLAlarmElapsedTimeChanged;

        public event _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEventHandler OnLLAlarmElapsedTimeChanged;

        public event _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEventHandler OnLRAlarmElapsedTimeChanged;

        public event _DHMITalkEvents_OnHAlarmElapsedTimeChangedEventHandler OnHAlarmElapsedTimeChanged;

        public event _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEventHandler OnHLAlarmElapsedTimeChanged;

        public event _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEventHandler OnHRAlarmElapsedTimeChanged;

        public event _DHMITalkEvents_OnPointPWMOutputChangedEventHandler OnPointPWMOutputChanged;

        /// <summary>
        /// A plain EventHandler: RaiseOnOnTimer passes System.EventArgs, not one of the
        /// _DHMITalkEvents argument classes.
        /// </summary>
        public event System.EventHandler OnTimer;

        /// <summary>
        /// Also a plain EventHandler, so handlers receive System.EventArgs only.
        /// </summary>
        public event System.EventHandler OnErrorDeclared;

        /// <summary>
        /// Carries a _DHMITalkEvents_OnPointCacheChangedEvent argument, the event named after the
        /// cache that ScrollCache and ResetCache act on.
        /// </summary>
        public event _DHMITalkEvents_OnPointCacheChangedEventHandler OnPointCacheChanged;

        public event _DHMITalkEvents_OnPointControlSignalChangedEventHandler OnPointControlSignalChanged;

        public event _DHMITalkEvents_OnPointControlSignalIncreasedEventHandler OnPointControlSignalIncreased;

        public event _DHMITalkEvents_OnPointControlSignalDecreasedEventHandler OnPointControlSignalDecreased;

        public event _DHMITalkEvents_OnPointValueIncreasedEventHandler OnPointValueIncreased;

        /// <summary>
        /// Raise methods are internal, so only code in this assembly can fire events. The null
        /// check skips the call when no handler is subscribed. sender and e are passed on
        /// unchanged, so handlers receive whatever sender the caller supplies.
        /// </summary>
        internal void RaiseOnOnAfterRequest(object sender, System.EventArgs e) {
            if ((this.OnAfterRequest != null)) {
                this.OnAfterRequest(sender, e);
            }
        }

        /// <summary>
        /// Same pattern: the event argument object is forwarded as received, not copied or rebuilt.
        /// </summary>
        internal void RaiseOnOnPointIntegralChanged(object sender, _DHMITalkEvents_OnPointIntegralChangedEvent e) {
            if ((this.OnPointIntegralChanged != null)) {
                this.OnPointIntegralChanged(sender, e);
            }
        }

        /// <summary>
        /// Runs every handler subscribed to OnLAlarmElapsedTimeChanged. With none subscribed it
        /// does nothing.
        /// </summary>
        internal void RaiseOnOnLAlarmElapsedTimeChanged(object sender, _DHMITalkEvents_OnLAlarmElapsedTimeChangedEvent e) {
            if ((this.OnLAlarmElapsedTimeChanged != null)) {
                this.OnLAlarmElapsedTimeChanged(sender, e);
            }
        }

        internal void RaiseOnOnLLAlarmElapsedTimeChanged(object sender, _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEvent e) {
            if ((this.OnLLAlarmElapsedTimeChanged != null)) {
                this.OnLLAlarmElapsedTimeChanged(sender, e);
            }
        }

        internal void RaiseOnOnLRAlarmElapsedTimeChanged(object sender, _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEvent e) {
            if ((this.OnLRAlarmElapsedTimeChanged != null)) {
                this.OnLRAlarmElapsedTimeChanged(sender, e);
            }
        }

        internal void RaiseOnOnHAlarmElapsedTimeChanged(object sender, _DHMITalkEvents_OnHAlarmElapsedTimeChangedEvent e) {
            if ((this.OnHAlarmElapsedTimeChanged != null)) {
                this.OnHAlarmElapsedTimeChanged(sender, e);
            }
        }

        internal void RaiseOnOnHLAlarmElapsedTimeChanged(object sender, _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEvent e) {
            if ((this.OnHLAlarmElapsedTimeChanged != null)) {
                this.OnHLAlarmElapsedTimeChanged(sender, e);
            }
        }

        internal void RaiseOnOnHRAlarmElapsedTimeChanged(object sender, _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEvent e) {
            if ((this.OnHRAlarmElapsedTimeChanged != null)) {
                this.OnHRAlarmElapsedTimeChanged(sender, e);
            }
        }

        internal void RaiseOnOnPointPWMOutputChanged(object sender, _DHMITalkEvents_OnPointPWMOutputChangedEvent e) {
            if ((this.OnPointPWMOutputChanged != null)) {
                this.OnPointPWMOutputChanged(sender, e);
            }
        }

        /// <summary>
        /// Forwards System.EventArgs to OnTimer handlers when any are subscribed.
        /// </summary>
        internal void RaiseOnOnTimer(object sender, System.EventArgs e) {
            if ((this.OnTimer != null)) {
                this.OnTimer(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OnErrorDeclared.
        /// </summary>
        internal void RaiseOnOnErrorDeclared(object sender, System.EventArgs e) {
            if ((this.OnErrorDeclared != null)) {
                this.OnErrorDeclared(sender, e);
            }
        }

        /// <summary>
        /// Forwards the cache-changed argument to OnPointCacheChanged handlers.
        /// </summary>
        internal void RaiseOnOnPointCacheChanged(object sender, _DHMITalkEvents_OnPointCacheChangedEvent e) {
            if ((this.OnPointCacheChanged != null)) {
                this.OnPointCacheChanged(sender, e);
            }
        }

        internal void RaiseOnOnPointControlSignalChanged(object sender, _DHMITalkEvents_OnPointControlSignalChangedEvent e) {
            if ((this.OnPointControlSignalChanged != null)) {
                this.OnPointControlSignalChanged(sender, e);
            }
        }

        internal void RaiseOnOnPointControlSignalIncreased(object sender, _DHMITalkEvents_OnPointControlSignalIncreasedEvent e) {
            if ((this.OnPointControlSignalIncreased != null)) {
                this.OnPointControlSignalIncreased(sender, e);
            }
        }

        internal void RaiseOnOnPointControlSignalDecreased(object sender, _DHMITalkEvents_OnPointControlSignalDecreasedEvent e) {
            if ((this.OnPointControlSignalDecreased != null)) {
                this.OnPointControlSignalDecreased(sender, e);
            }
        }

        internal void RaiseOnOnPointValueIncreased(object sender, _DHMITalkEvents_OnPointValueIncreasedEvent e) {
            if ((this.OnPointValueIncreased != null)) {
                this.OnPointValueIncreased(sender, e);
            }
        }

        /// <summary>
        /// This method and the ones below invoke lower-case delegate fields, such as
        /// onPointRateOfChangeChanged, not the public events declared in this file. A handler runs
        /// only if it has been stored in that field.
        /// </summary>
        internal void RaiseOnOnPointRateOfChangeChanged(object sender, _DHMITalkEvents_OnPointRateOfChangeChangedEvent e) {
            if ((this.onPointRateOfChangeChanged != null)) {
                this.onPointRateOfChangeChanged(sender, e);
            }
        }

        /// <summary>
        /// Invokes onPointRateOfChangeDecreased with the sender and argument unchanged, and does
        /// nothing while the field is null.
        /// </summary>
        internal void RaiseOnOnPointRateOfChangeDecreased(object sender, _DHMITalkEvents_OnPointRateOfChangeDecreasedEvent e) {
            if ((this.onPointRateOfChangeDecreased != null)) {
                this.onPointRateOfChangeDecreased(sender, e);
            }
        }

        /// <summary>
        /// Same pattern using onPointRateOfChangeIncreased.
        /// </summary>
        internal void RaiseOnOnPointRateOfChangeIncreased(object sender, _DHMITalkEvents_OnPointRateOfChangeIncreasedEvent e) {
            if ((this.onPointRateOfChangeIncreased != null)) {
                this.onPointRateOfChangeIncreased(sender, e);
            }
        }

        /// <summary>
        /// Invokes onHRAlarmCleared when it is set.
        /// </summary>
        internal void RaiseOnOnHRAlarmCleared(object sender, _DHMITalkEvents_OnHRAlarmClearedEvent e) {
            if ((this.onHRAlarmCleared != null)) {
                this.onHRAlarmCleared(sender, e);
            }
        }

        /// <summary>
        /// Invokes onHRAlarmDeclared when it is set.
        /// </summary>
        internal void RaiseOnOnHRAlarmDeclared(object sender, _DHMITalkEvents_OnHRAlarmDeclaredEvent e) {
            if ((this.onHRAlarmDeclared != null)) {
                this.onHRAlarmDeclared(sender, e);
            }
        }

        /// <summary>
        /// Invokes onHRAlarmToleranceExceeded when it is set.
        /// </summary>
        internal void RaiseOnOnHRAlarmToleranceExceeded(object sender, _DHMITalkEvents_OnHRAlarmToleranceExceededEvent e) {
            if ((this.onHRAlarmToleranceExceeded != null)) {
                this.onHRAlarmToleranceExceeded(sender, e);
            }
        }

        /// <summary>
        /// Invokes onHRAlarmNotified when it is set.
        /// </summary>
        internal void RaiseOnOnHRAlarmNotified(object sender, _DHMITalkEvents_OnHRAlarmNotifiedEvent e) {
            if ((this.onHRAlarmNotified != null)) {
                this.onHRAlarmNotified(sender, e);
            }
        }

        /// <summary>
        /// Invokes onLRAlarmCleared when it is set.
        /// </summary>
        internal void RaiseOnOnLRAlarmCleared(object sender, _DHMITalkEvents_OnLRAlarmClearedEvent e) {
            if ((this.onLRAlarmCleared != null)) {
                this.onLRAlarmCleared(sender, e);
            }
        }

        /// <summary>
        /// Invokes onLRAlarmDeclared when it is set.
        /// </summary>
        internal void RaiseOnOnLRAlarmDeclared(object sender, _DHMITalkEvents_OnLRAlarmDeclaredEvent e) {
            if ((this.onLRAlarmDeclared != null)) {
                this.onLRAlarmDeclared(sender, e);
            }
        }

        /// <summary>
        /// Invokes onLRAlarmToleranceExceeded when it is set, with the sender and argument
        /// unchanged.
        /// </summary>
        internal void RaiseOnOnLRAlarmToleranceExceeded(object sender, _DHMITalkEvents_OnLRAlarmToleranceExceededEvent e) {
            if ((this.onLRAlarmToleranceExceeded != null)) {
                this.onLRAlarmToleranceExceeded(sender, e);
            }
        }
    }
}
