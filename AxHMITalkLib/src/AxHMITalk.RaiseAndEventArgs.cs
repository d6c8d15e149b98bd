/*
 * Passes events from the AxHMITalk ActiveX host control on to its subscribers, and defines the
 * argument objects those events carry. Each internal Raise method reads one delegate field of this
 * partial class into a local, tests it for null and calls it with the sender and argument it was
 * given, so raising an event with no subscribers does nothing. The argument classes only hold
 * data: most wrap a single short point number, one carries a retry flag and one a cancel flag.
 * Each value is set by the constructor and stays a public writable field. Handlers receive the
 * very object passed to the Raise method, so a field a handler changes is seen by every later
 * handler and by whoever still holds that reference.
 */
namespace AxHMITalkLib {
    using System;
    using System.Windows.Forms;
    
    
    public partial class AxHMITalk : System.Windows.Forms.AxHost {
        /// <summary>
        /// Shows the pattern every Raise method below repeats: copy the event's delegate field into
        /// a local, skip the call when it is null, otherwise invoke it with sender and e unchanged.
        /// Being internal, these methods can be called only from inside this assembly, not by users
        /// of the control.
        /// </summary>
        internal void RaiseOnOnLRAlarmNotified(object sender, _DHMITalkEvents_OnLRAlarmNotifiedEvent e) {
            _DHMITalkEvents_OnLRAlarmNotifiedEventHandler h;
            // The field is read once, so the null test and the call use the same delegate. If the
            // field were read twice, another thread removing the last handler in between could
            // leave it null at the call. Handlers added after this read are not called for this
            // raise.
            h = this.onLRAlarmNotified;
            if ((h != null)) {
                // A multicast delegate runs its handlers one after another, in subscription order,
                // on the calling thread. If one throws, the remaining handlers are skipped and the
                // exception reaches the caller of this Raise method.
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the plain System.EventHandler type, so subscribers get only sender and e. Nothing
        /// here checks e, so a null argument reaches the handlers as null.
        /// </summary>
        internal void RaiseOnOnCommRxBufferChanged(object sender, System.EventArgs e) {
            System.EventHandler h;
            // Each Raise method reads its own field only. Subscribing to the receive-buffer event
            // therefore gives no notice of transmit-buffer changes, and the reverse also holds.
            h = this.onCommRxBufferChanged;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnCommTxBufferChanged(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onCommTxBufferChanged;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// On and off are separate events with separate fields. This class keeps no record of the
        /// LED's state, so raising On twice in a row calls the On handlers twice and does not raise
        /// Off.
        /// </summary>
        internal void RaiseOnOnRxLedOn(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onRxLedOn;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Has the same shape as RaiseOnOnRxLedOn, but reads onRxLedOff. A handler that wants the
        /// current state has to track it from both events.
        /// </summary>
        internal void RaiseOnOnRxLedOff(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onRxLedOff;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The transmit LED pair works like the receive pair above. Nothing here stops an On
        /// without an Off, or an Off without an On.
        /// </summary>
        internal void RaiseOnOnTxLedOn(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onTxLedOn;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnTxLedOff(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onTxLedOff;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Signals only that a change happened. The argument is a plain EventArgs with no value, so
        /// a handler must read any new figure some other way.
        /// </summary>
        internal void RaiseOnOnDriverEfficiencyChanged(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onDriverEfficiencyChanged;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the untyped request-error event. The separate receive and send error events
        /// further down have their own fields and are not raised by this call.
        /// </summary>
        internal void RaiseOnOnRequestError(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onRequestError;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Reads onAnyPointValueChanged, which is separate from onPointValueChanged. A single call
        /// here does not notify subscribers of the per-point event, which takes a point number.
        /// </summary>
        internal void RaiseOnOnAnyPointValueChanged(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onAnyPointValueChanged;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The first of the typed raises. The argument object is built by the caller and passed
        /// through as is, so handlers read its point field directly. The sender is also passed
        /// through rather than replaced with this control.
        /// </summary>
        internal void RaiseOnOnHighHardLimitReached(object sender, _DHMITalkEvents_OnHighHardLimitReachedEvent e) {
            _DHMITalkEvents_OnHighHardLimitReachedEventHandler h;
            h = this.onHighHardLimitReached;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The low limit is the mirror of the high hard limit event, with its own argument class.
        /// Both classes hold only a point number, so they differ in type alone.
        /// </summary>
        internal void RaiseOnOnLowHardLimitReached(object sender, _DHMITalkEvents_OnLowHardLimitReachedEvent e) {
            _DHMITalkEvents_OnLowHardLimitReachedEventHandler h;
            h = this.onLowHardLimitReached;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Set and reset are separate events. A handler registered for one is never called for the
        /// other.
        /// </summary>
        internal void RaiseOnOnPointSet(object sender, _DHMITalkEvents_OnPointSetEvent e) {
            _DHMITalkEvents_OnPointSetEventHandler h;
            h = this.onPointSet;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnPointReset(object sender, _DHMITalkEvents_OnPointResetEvent e) {
            _DHMITalkEvents_OnPointResetEventHandler h;
            h = this.onPointReset;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// One blinking event exists for each alarm kind (H, HL, HR, L, LL, LR), each with its own
        /// field and argument class. A subscriber that wants all six has to attach to all six
        /// events.
        /// </summary>
        internal void RaiseOnOnHAlarmBlinking(object sender, _DHMITalkEvents_OnHAlarmBlinkingEvent e) {
            _DHMITalkEvents_OnHAlarmBlinkingEventHandler h;
            h = this.onHAlarmBlinking;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnHLAlarmBlinking(object sender, _DHMITalkEvents_OnHLAlarmBlinkingEvent e) {
            _DHMITalkEvents_OnHLAlarmBlinkingEventHandler h;
            h = this.onHLAlarmBlinking;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnHRAlarmBlinking(object sender, _DHMITalkEvents_OnHRAlarmBlinkingEvent e) {
            _DHMITalkEvents_OnHRAlarmBlinkingEventHandler h;
            h = this.onHRAlarmBlinking;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLAlarmBlinking(object sender, _DHMITalkEvents_OnLAlarmBlinkingEvent e) {
            _DHMITalkEvents_OnLAlarmBlinkingEventHandler h;
            h = this.onLAlarmBlinking;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLLAlarmBlinking(object sender, _DHMITalkEvents_OnLLAlarmBlinkingEvent e) {
            _DHMITalkEvents_OnLLAlarmBlinkingEventHandler h;
            h = this.onLLAlarmBlinking;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLRAlarmBlinking(object sender, _DHMITalkEvents_OnLRAlarmBlinkingEvent e) {
            _DHMITalkEvents_OnLRAlarmBlinkingEventHandler h;
            h = this.onLRAlarmBlinking;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Comes with no argument data. In contrast, the request-start event further down gives
        /// handlers a cancel flag on its argument object.
        /// </summary>
        internal void RaiseOnOnBeforeRequest(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onBeforeRequest;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Carries a point number through _DHMITalkEvents_OnPointValueChangedEvent. The value
        /// itself is not in the argument object.
        /// </summary>
        internal void RaiseOnOnPointValueChanged(object sender, _DHMITalkEvents_OnPointValueChangedEvent e) {
            _DHMITalkEvents_OnPointValueChangedEventHandler h;
            h = this.onPointValueChanged;
            if ((h != null)) {
                h(sender, e);
            }
        }

        /// <summary>
        /// Follows the same snapshot-then-invoke steps, using the clickEvent field and a plain
        /// EventHandler.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.clickEvent;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Double-click has a field of its own, so this call does not also call the click handlers.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.dblClick;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Decreased and increased are raised through separate fields, and neither call raises
        /// onDriverEfficiencyChanged. Code that raises a direction event and also wants the general
        /// one must call both methods.
        /// </summary>
        internal void RaiseOnOnDriverEfficiencyDecreased(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onDriverEfficiencyDecreased;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnDriverEfficiencyIncreased(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onDriverEfficiencyIncreased;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Has no argument payload. Handlers learn only that the status changed, not what it
        /// changed to.
        /// </summary>
        internal void RaiseOnOnDriverStatusChanged(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onDriverStatusChanged;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Raising the cleared event does not reset anything in this class. It only calls whatever
        /// is subscribed to onErrorCleared.
        /// </summary>
        internal void RaiseOnOnErrorCleared(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onErrorCleared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Receive and send errors are split into two events here, with successful receive and send
        /// further down. Each of the four has its own field.
        /// </summary>
        internal void RaiseOnOnErrorReceiving(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onErrorReceiving;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnErrorSending(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onErrorSending;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Like the other EventHandler raises, this stores nothing on the control. A stopped scan
        /// shows up only as handler calls.
        /// </summary>
        internal void RaiseOnOnScanStopped(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onScanStopped;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The argument holds a retry flag rather than a point. It is a shared reference object, so
        /// a handler that sets e.retry leaves that value visible to the later handlers and to the
        /// caller after this method returns.
        /// </summary>
        internal void RaiseOnOnRequestCompleted(object sender, _DHMITalkEvents_OnRequestCompletedEvent e) {
            _DHMITalkEvents_OnRequestCompletedEventHandler h;
            h = this.onRequestCompleted;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Has no argument payload, so handlers cannot tell from this call which request was
        /// retried or how many times.
        /// </summary>
        internal void RaiseOnOnRequestRetried(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onRequestRetried;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Successful receive and successful send are separate fields. Raising one never calls the
        /// other's handlers.
        /// </summary>
        internal void RaiseOnOnSuccessfullyReceived(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onSuccessfullyReceived;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnSuccessfullySent(object sender, System.EventArgs e) {
            System.EventHandler h;
            h = this.onSuccessfullySent;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The H alarm family has four events: cleared, declared, tolerance exceeded and notified.
        /// Each has its own field and argument class, and every one of them holds only a point
        /// number.
        /// </summary>
        internal void RaiseOnOnHAlarmCleared(object sender, _DHMITalkEvents_OnHAlarmClearedEvent e) {
            _DHMITalkEvents_OnHAlarmClearedEventHandler h;
            h = this.onHAlarmCleared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The declared and cleared events are independent. No pairing is enforced here, so a clear
        /// can be raised for a point that was never declared.
        /// </summary>
        internal void RaiseOnOnHAlarmDeclared(object sender, _DHMITalkEvents_OnHAlarmDeclaredEvent e) {
            _DHMITalkEvents_OnHAlarmDeclaredEventHandler h;
            h = this.onHAlarmDeclared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Like its siblings, this carries only the point number. Any tolerance figure must come
        /// from elsewhere.
        /// </summary>
        internal void RaiseOnOnHAlarmToleranceExceeded(object sender, _DHMITalkEvents_OnHAlarmToleranceExceededEvent e) {
            _DHMITalkEvents_OnHAlarmToleranceExceededEventHandler h;
            h = this.onHAlarmToleranceExceeded;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnHAlarmNotified(object sender, _DHMITalkEvents_OnHAlarmNotifiedEvent e) {
            _DHMITalkEvents_OnHAlarmNotifiedEventHandler h;
            h = this.onHAlarmNotified;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The HL family repeats the H family's four events with separate fields. Subscribing to an
        /// H event does not deliver HL events.
        /// </summary>
        internal void RaiseOnOnHLAlarmCleared(object sender, _DHMITalkEvents_OnHLAlarmClearedEvent e) {
            _DHMITalkEvents_OnHLAlarmClearedEventHandler h;
            h = this.onHLAlarmCleared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnHLAlarmDeclared(object sender, _DHMITalkEvents_OnHLAlarmDeclaredEvent e) {
            _DHMITalkEvents_OnHLAlarmDeclaredEventHandler h;
            h = this.onHLAlarmDeclared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnHLAlarmToleranceExceeded(object sender, _DHMITalkEvents_OnHLAlarmToleranceExceededEvent e) {
            _DHMITalkEvents_OnHLAlarmToleranceExceededEventHandler h;
            h = this.onHLAlarmToleranceExceeded;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnHLAlarmNotified(object sender, _DHMITalkEvents_OnHLAlarmNotifiedEvent e) {
            _DHMITalkEvents_OnHLAlarmNotifiedEventHandler h;
            h = this.onHLAlarmNotified;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The L family has the same four events. The L, LL and HL classes are distinct types even
        /// though their contents are alike, so a handler for one cannot be attached to another's
        /// event.
        /// </summary>
        internal void RaiseOnOnLAlarmCleared(object sender, _DHMITalkEvents_OnLAlarmClearedEvent e) {
            _DHMITalkEvents_OnLAlarmClearedEventHandler h;
            h = this.onLAlarmCleared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLAlarmDeclared(object sender, _DHMITalkEvents_OnLAlarmDeclaredEvent e) {
            _DHMITalkEvents_OnLAlarmDeclaredEventHandler h;
            h = this.onLAlarmDeclared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLAlarmToleranceExceeded(object sender, _DHMITalkEvents_OnLAlarmToleranceExceededEvent e) {
            _DHMITalkEvents_OnLAlarmToleranceExceededEventHandler h;
            h = this.onLAlarmToleranceExceeded;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLAlarmNotified(object sender, _DHMITalkEvents_OnLAlarmNotifiedEvent e) {
            _DHMITalkEvents_OnLAlarmNotifiedEventHandler h;
            h = this.onLAlarmNotified;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The LL family completes the set of four alarm families with four raise methods each.
        /// Each method reads only its own delegate field.
        /// </summary>
        internal void RaiseOnOnLLAlarmCleared(object sender, _DHMITalkEvents_OnLLAlarmClearedEvent e) {
            _DHMITalkEvents_OnLLAlarmClearedEventHandler h;
            h = this.onLLAlarmCleared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLLAlarmDeclared(object sender, _DHMITalkEvents_OnLLAlarmDeclaredEvent e) {
            _DHMITalkEvents_OnLLAlarmDeclaredEventHandler h;
            h = this.onLLAlarmDeclared;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        internal void RaiseOnOnLLAlarmToleranceExceeded(object sender, _DHMITalkEvents_OnLLAlarmToleranceExceededEvent e) {
            _DHMITalkEvents_OnLLAlarmToleranceExceededEventHandler h;
            h = this.onLLAlarmToleranceExceeded;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// Passes e as given, so handlers see whatever point number the caller put in it.
        /// </summary>
        internal void RaiseOnOnLLAlarmNotified(object sender, _DHMITalkEvents_OnLLAlarmNotifiedEvent e) {
            _DHMITalkEvents_OnLLAlarmNotifiedEventHandler h;
            h = this.onLLAlarmNotified;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The argument is shared by all handlers in order. One handler can set e.cancel to true
        /// and a later one can set it back, and after the call the field holds whichever value was
        /// written last.
        /// </summary>
        internal void RaiseOnOnRequestStart(object sender, _DHMITalkEvents_OnRequestStartEvent e) {
            _DHMITalkEvents_OnRequestStartEventHandler h;
            // Nothing here reads e.cancel after the handlers run. Any use of the flag happens
            // wherever the argument object is held.
            h = this.onRequestStart;
            if ((h != null)) {
                h(sender, e);
            }
        }
        
        /// <summary>
        /// The decreased event has no raise method for an increased counterpart in this partial
        /// class, although the argument class _DHMITalkEvents_OnPointValueIncreasedEvent is
        /// declared below.
        /// </summary>
        internal void RaiseOnOnPointValueDecreased(object sender, _DHMITalkEvents_OnPointValueDecreasedEvent e) {
            _DHMITalkEvents_OnPointValueDecreasedEventHandler h;
            h = this.onPointValueDecreased;
            if ((h != null)) {
                h(sender, e);
            }
        }
    }

    /// <summary>
    /// Does not derive from System.EventArgs. It is a plain class whose only state is the point
    /// number passed to the constructor.
    /// </summary>
    public class _DHMITalkEvents_OnPointIntegralChangedEvent {
        /// <summary>
        /// A short holds -32768 to 32767. No range check is made, so a negative or out-of-range
        /// point number is stored exactly as given.
        /// </summary>
        public short point;
        public _DHMITalkEvents_OnPointIntegralChangedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The elapsed-time classes carry the point number only. The elapsed time itself is not part of
    /// the object, so a handler must read it separately.
    /// </summary>
    public class _DHMITalkEvents_OnLAlarmElapsedTimeChangedEvent {
        public short point;
        public _DHMITalkEvents_OnLAlarmElapsedTimeChangedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEvent {
        public short point;
        public _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEvent {
        public short point;
        public _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// This and the next two cover the H, HL and HR alarm kinds, matching the L, LL and LR classes
    /// above. All six are built the same way.
    /// </summary>
    public class _DHMITalkEvents_OnHAlarmElapsedTimeChangedEvent {
        public short point;
        public _DHMITalkEvents_OnHAlarmElapsedTimeChangedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEvent {
        public short point;
        public _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEvent {
        public short point;
        public _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// Identifies the point whose PWM output changed. The new output value is not carried.
    /// </summary>
    public class _DHMITalkEvents_OnPointPWMOutputChangedEvent {
        public short point;
        public _DHMITalkEvents_OnPointPWMOutputChangedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// Holds just the point number, set once by the constructor. Because the field is public, any
    /// holder can overwrite it later.
    /// </summary>
    public class _DHMITalkEvents_OnPointCacheChangedEvent {
        public short point;
        public _DHMITalkEvents_OnPointCacheChangedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The control-signal group has changed, increased and decreased classes. Each holds the same
    /// single point field and nothing about the size of the change.
    /// </summary>
    public class _DHMITalkEvents_OnPointControlSignalChangedEvent {
        public short point;
        public _DHMITalkEvents_OnPointControlSignalChangedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnPointControlSignalIncreasedEvent {
        public short point;
        public _DHMITalkEvents_OnPointControlSignalIncreasedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnPointControlSignalDecreasedEvent {
        public short point;
        public _DHMITalkEvents_OnPointControlSignalDecreasedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// This class pairs with _DHMITalkEvents_OnPointValueDecreasedEvent. Only the decreased one is
    /// raised by a method in this partial class.
    /// </summary>
    public class _DHMITalkEvents_OnPointValueIncreasedEvent {
        public short point;
        public _DHMITalkEvents_OnPointValueIncreasedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The rate-of-change group mirrors the control-signal group: changed, decreased and increased,
    /// each holding a point number only.
    /// </summary>
    public class _DHMITalkEvents_OnPointRateOfChangeChangedEvent {
        public short point;
        public _DHMITalkEvents_OnPointRateOfChangeChangedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnPointRateOfChangeDecreasedEvent {
        public short point;
        public _DHMITalkEvents_OnPointRateOfChangeDecreasedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnPointRateOfChangeIncreasedEvent {
        public short point;
        public _DHMITalkEvents_OnPointRateOfChangeIncreasedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The HR alarm classes match the four-event pattern of the H, HL, L and LL families. There is
    /// no HR raise method for these four in this partial class.
    /// </summary>
    public class _DHMITalkEvents_OnHRAlarmClearedEvent {
        public short point;
        public _DHMITalkEvents_OnHRAlarmClearedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHRAlarmDeclaredEvent {
        public short point;
        public _DHMITalkEvents_OnHRAlarmDeclaredEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHRAlarmToleranceExceededEvent {
        public short point;
        public _DHMITalkEvents_OnHRAlarmToleranceExceededEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHRAlarmNotifiedEvent {
        public short point;
        public _DHMITalkEvents_OnHRAlarmNotifiedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The LR alarm classes follow the same four-event pattern and hold only a point number.
    /// RaiseOnOnLRAlarmNotified uses the notified class.
    /// </summary>
    public class _DHMITalkEvents_OnLRAlarmClearedEvent {
        public short point;
        public _DHMITalkEvents_OnLRAlarmClearedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLRAlarmDeclaredEvent {
        public short point;
        public _DHMITalkEvents_OnLRAlarmDeclaredEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLRAlarmToleranceExceededEvent {
        public short point;
        public _DHMITalkEvents_OnLRAlarmToleranceExceededEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLRAlarmNotifiedEvent {
        public short point;
        public _DHMITalkEvents_OnLRAlarmNotifiedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// Built by the caller and handed to RaiseOnOnHighHardLimitReached. Handlers read point from
    /// the same instance.
    /// </summary>
    public class _DHMITalkEvents_OnHighHardLimitReachedEvent {
        public short point;
        public _DHMITalkEvents_OnHighHardLimitReachedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLowHardLimitReachedEvent {
        public short point;
        public _DHMITalkEvents_OnLowHardLimitReachedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// Set and reset have separate classes even though their contents are the same, so each needs
    /// its own handler type.
    /// </summary>
    public class _DHMITalkEvents_OnPointSetEvent {
        public short point;
        public _DHMITalkEvents_OnPointSetEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnPointResetEvent {
        public short point;
        public _DHMITalkEvents_OnPointResetEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The six blinking classes each hold the point number, one per alarm kind, and each is passed
    /// to its matching Raise method.
    /// </summary>
    public class _DHMITalkEvents_OnHAlarmBlinkingEvent {
        public short point;
        public _DHMITalkEvents_OnHAlarmBlinkingEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHLAlarmBlinkingEvent {
        public short point;
        public _DHMITalkEvents_OnHLAlarmBlinkingEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHRAlarmBlinkingEvent {
        public short point;
        public _DHMITalkEvents_OnHRAlarmBlinkingEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLAlarmBlinkingEvent {
        public short point;
        public _DHMITalkEvents_OnLAlarmBlinkingEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLLAlarmBlinkingEvent {
        public short point;
        public _DHMITalkEvents_OnLLAlarmBlinkingEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLRAlarmBlinkingEvent {
        public short point;
        public _DHMITalkEvents_OnLRAlarmBlinkingEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// Used by RaiseOnOnPointValueChanged and holds only which point changed, not its old or new
    /// value.
    /// </summary>
    public class _DHMITalkEvents_OnPointValueChangedEvent {
        public short point;
        public _DHMITalkEvents_OnPointValueChangedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The one argument type here without a point number. It carries a retry flag for the
    /// request-completed event.
    /// </summary>
    public class _DHMITalkEvents_OnRequestCompletedEvent {
        /// <summary>
        /// Public and writable, so the value after the handlers run may differ from the one passed
        /// to the constructor if any handler assigned it.
        /// </summary>
        public bool retry;
        /// <summary>
        /// Stores the flag as given. A false argument leaves retry false until something sets it.
        /// </summary>
        public _DHMITalkEvents_OnRequestCompletedEvent(bool retry) {
            this.retry = retry;
        }
    }

    /// <summary>
    /// The H, HL, L and LL cleared, declared, tolerance and notified classes from here down are
    /// each tied to one raise method above, and each holds only the point number.
    /// </summary>
    public class _DHMITalkEvents_OnHAlarmClearedEvent {
        public short point;
        public _DHMITalkEvents_OnHAlarmClearedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHAlarmDeclaredEvent {
        public short point;
        public _DHMITalkEvents_OnHAlarmDeclaredEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHAlarmToleranceExceededEvent {
        public short point;
        public _DHMITalkEvents_OnHAlarmToleranceExceededEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHAlarmNotifiedEvent {
        public short point;
        public _DHMITalkEvents_OnHAlarmNotifiedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHLAlarmClearedEvent {
        public short point;
        public _DHMITalkEvents_OnHLAlarmClearedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHLAlarmDeclaredEvent {
        public short point;
        public _DHMITalkEvents_OnHLAlarmDeclaredEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHLAlarmToleranceExceededEvent {
        public short point;
        public _DHMITalkEvents_OnHLAlarmToleranceExceededEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnHLAlarmNotifiedEvent {
        public short point;
        public _DHMITalkEvents_OnHLAlarmNotifiedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// Carries the point number for RaiseOnOnLAlarmCleared. A negative or zero point passes through
    /// unchanged.
    /// </summary>
    public class _DHMITalkEvents_OnLAlarmClearedEvent {
        public short point;
        public _DHMITalkEvents_OnLAlarmClearedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLAlarmDeclaredEvent {
        public short point;
        public _DHMITalkEvents_OnLAlarmDeclaredEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLAlarmToleranceExceededEvent {
        public short point;
        public _DHMITalkEvents_OnLAlarmToleranceExceededEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLAlarmNotifiedEvent {
        public short point;
        public _DHMITalkEvents_OnLAlarmNotifiedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The LL classes are the last alarm family. Like the rest, they are separate types with one
    /// public short field.
    /// </summary>
    public class _DHMITalkEvents_OnLLAlarmClearedEvent {
        public short point;
        public _DHMITalkEvents_OnLLAlarmClearedEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLLAlarmDeclaredEvent {
        public short point;
        public _DHMITalkEvents_OnLLAlarmDeclaredEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLLAlarmToleranceExceededEvent {
        public short point;
        public _DHMITalkEvents_OnLLAlarmToleranceExceededEvent(short point) {
            this.point = point;
        }
    }

    public class _DHMITalkEvents_OnLLAlarmNotifiedEvent {
        public short point;
        public _DHMITalkEvents_OnLLAlarmNotifiedEvent(short point) {
            this.point = point;
        }
    }

    /// <summary>
    /// The second argument type without a point number. It carries a cancel flag for the
    /// request-start event.
    /// </summary>
    public class _DHMITalkEvents_OnRequestStartEvent {
        /// <summary>
        /// All handlers of one raise share this one field. Its final value is whatever the last
        /// handler to assign it wrote, or the constructor value if no handler wrote it.
        /// </summary>
        public bool cancel;
        /// <summary>
        /// The initial value is taken from the constructor. Passing true means the flag starts out
        /// set before any handler sees it.
        /// </summary>
        public _DHMITalkEvents_OnRequestStartEvent(bool cancel) {
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Used by RaiseOnOnPointValueDecreased and holds only the point number, not the amount of the
    /// decrease.
    /// </summary>
    public class _DHMITalkEvents_OnPointValueDecreasedEvent {
        public short point;
        public _DHMITalkEvents_OnPointValueDecreasedEvent(short point) {
            this.point = point;
        }
    }
}
