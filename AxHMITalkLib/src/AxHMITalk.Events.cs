/*
 * Exposes the control's events and a set of per-point cache and PID settings for the AxHMITalk
 * ActiveX host. Each event stores its subscribers in a private delegate field, and its add and
 * remove accessors, locked on the control instance, combine handlers into or take them out of that
 * field, which is then read when the event fires. The methods at the end forward point-cache and
 * PID values to the ocx reference and throw InvalidActiveXStateException while that reference is
 * null. The two halves share no state beyond the instance: the event accessors take the lock on
 * this, and the forwarding methods take no lock at all.
 */
namespace AxHMITalkLib {
    using System;
    using System.Windows.Forms;
    
    
    public partial class AxHMITalk : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Backing fields of the events below: each add and remove accessor changes its own field,
        /// and the matching Raise method reads it.
        /// </summary>
        private _DHMITalkEvents_OnPointRateOfChangeChangedEventHandler onPointRateOfChangeChanged;
        /// <summary>
        /// onPointRateOfChangeDecreased and the increased field below are separate from
        /// onPointRateOfChangeChanged. A handler attached to one of the three rate-of-change events
        /// is not called for the other two unless it is attached to each of them.
        /// </summary>
        private _DHMITalkEvents_OnPointRateOfChangeDecreasedEventHandler onPointRateOfChangeDecreased;
        private _DHMITalkEvents_OnPointRateOfChangeIncreasedEventHandler onPointRateOfChangeIncreased;
        /// <summary>
        /// The HR alarm is spread over four fields, one each for cleared, declared, tolerance
        /// exceeded and notified. The same four-way split repeats for LR here and for H, HL, L and
        /// LL further down, while blinking for all six levels has its own set of fields.
        /// </summary>
        private _DHMITalkEvents_OnHRAlarmClearedEventHandler onHRAlarmCleared;
        private _DHMITalkEvents_OnHRAlarmDeclaredEventHandler onHRAlarmDeclared;
        private _DHMITalkEvents_OnHRAlarmToleranceExceededEventHandler onHRAlarmToleranceExceeded;
        private _DHMITalkEvents_OnHRAlarmNotifiedEventHandler onHRAlarmNotified;
        private _DHMITalkEvents_OnLRAlarmClearedEventHandler onLRAlarmCleared;
        private _DHMITalkEvents_OnLRAlarmDeclaredEventHandler onLRAlarmDeclared;
        private _DHMITalkEvents_OnLRAlarmToleranceExceededEventHandler onLRAlarmToleranceExceeded;
        private _DHMITalkEvents_OnLRAlarmNotifiedEventHandler onLRAlarmNotified;
        /// <summary>
        /// From here to onAnyPointValueChanged every field is a plain System.EventHandler. Handlers
        /// stored in them are invoked with a sender and EventArgs only, never with a point index or
        /// a value.
        /// </summary>
        private System.EventHandler onCommRxBufferChanged;
        private System.EventHandler onCommTxBufferChanged;
        private System.EventHandler onRxLedOn;
        private System.EventHandler onRxLedOff;
        private System.EventHandler onTxLedOn;
        private System.EventHandler onTxLedOff;
        /// <summary>
        /// onDriverEfficiencyChanged has its own field, apart from onDriverEfficiencyDecreased and
        /// onDriverEfficiencyIncreased further down. Each of the three keeps its own subscriber
        /// list.
        /// </summary>
        private System.EventHandler onDriverEfficiencyChanged;
        private System.EventHandler onRequestError;
        private System.EventHandler onAnyPointValueChanged;
        /// <summary>
        /// The two hard-limit fields use two distinct generated delegate types. One method can be
        /// attached to both only if its signature converts to each delegate type.
        /// </summary>
        private _DHMITalkEvents_OnHighHardLimitReachedEventHandler onHighHardLimitReached;
        private _DHMITalkEvents_OnLowHardLimitReachedEventHandler onLowHardLimitReached;
        private _DHMITalkEvents_OnPointSetEventHandler onPointSet;
        private _DHMITalkEvents_OnPointResetEventHandler onPointReset;
        /// <summary>
        /// The six blinking fields cover H, HL, HR, L, LL and LR. None of them shares a delegate
        /// with the cleared, declared, tolerance-exceeded or notified field of the same level.
        /// </summary>
        private _DHMITalkEvents_OnHAlarmBlinkingEventHandler onHAlarmBlinking;
        private _DHMITalkEvents_OnHLAlarmBlinkingEventHandler onHLAlarmBlinking;
        private _DHMITalkEvents_OnHRAlarmBlinkingEventHandler onHRAlarmBlinking;
        private _DHMITalkEvents_OnLAlarmBlinkingEventHandler onLAlarmBlinking;
        private _DHMITalkEvents_OnLLAlarmBlinkingEventHandler onLLAlarmBlinking;
        private _DHMITalkEvents_OnLRAlarmBlinkingEventHandler onLRAlarmBlinking;
        private System.EventHandler onBeforeRequest;
        /// <summary>
        /// onPointValueChanged uses a generated type and is independent of onAnyPointValueChanged
        /// above. Subscribers of one are never stored in the other.
        /// </summary>
        private _DHMITalkEvents_OnPointValueChangedEventHandler onPointValueChanged;
        /// <summary>
        /// clickEvent and dblClick, like every field here, are instance fields. Each AxHMITalk on a
        /// form therefore keeps its own subscribers, and handlers on one control are not shared
        /// with another.
        /// </summary>
        private System.EventHandler clickEvent;
        private System.EventHandler dblClick;
        private System.EventHandler onDriverEfficiencyDecreased;
        private System.EventHandler onDriverEfficiencyIncreased;
        private System.EventHandler onDriverStatusChanged;
        private System.EventHandler onErrorCleared;
        private System.EventHandler onErrorReceiving;
        private System.EventHandler onErrorSending;
        private System.EventHandler onScanStopped;
        /// <summary>
        /// onRequestCompleted is the only field in this request group with a generated type.
        /// onRequestRetried, onSuccessfullyReceived and onSuccessfullySent next to it are plain
        /// EventHandler.
        /// </summary>
        private _DHMITalkEvents_OnRequestCompletedEventHandler onRequestCompleted;
        private System.EventHandler onRequestRetried;
        private System.EventHandler onSuccessfullyReceived;
        private System.EventHandler onSuccessfullySent;
        /// <summary>
        /// The H, HL, L and LL alarm groups start here, four fields each, in the order cleared,
        /// declared, tolerance exceeded, notified. The HR and LR groups at the top use the same
        /// order.
        /// </summary>
        private _DHMITalkEvents_OnHAlarmClearedEventHandler onHAlarmCleared;
        private _DHMITalkEvents_OnHAlarmDeclaredEventHandler onHAlarmDeclared;
        private _DHMITalkEvents_OnHAlarmToleranceExceededEventHandler onHAlarmToleranceExceeded;
        private _DHMITalkEvents_OnHAlarmNotifiedEventHandler onHAlarmNotified;
        private _DHMITalkEvents_OnHLAlarmClearedEventHandler onHLAlarmCleared;
        private _DHMITalkEvents_OnHLAlarmDeclaredEventHandler onHLAlarmDeclared;
        private _DHMITalkEvents_OnHLAlarmToleranceExceededEventHandler onHLAlarmToleranceExceeded;
        private _DHMITalkEvents_OnHLAlarmNotifiedEventHandler onHLAlarmNotified;
        private _DHMITalkEvents_OnLAlarmClearedEventHandler onLAlarmCleared;
        private _DHMITalkEvents_OnLAlarmDeclaredEventHandler onLAlarmDeclared;
        private _DHMITalkEvents_OnLAlarmToleranceExceededEventHandler onLAlarmToleranceExceeded;
        private _DHMITalkEvents_OnLAlarmNotifiedEventHandler onLAlarmNotified;
        private _DHMITalkEvents_OnLLAlarmClearedEventHandler onLLAlarmCleared;
        private _DHMITalkEvents_OnLLAlarmDeclaredEventHandler onLLAlarmDeclared;
        private _DHMITalkEvents_OnLLAlarmToleranceExceededEventHandler onLLAlarmToleranceExceeded;
        private _DHMITalkEvents_OnLLAlarmNotifiedEventHandler onLLAlarmNotified;
        /// <summary>
        /// onRequestStart sits after the alarm groups, away from the other request fields. Its
        /// place in the list has no effect, since each field is reached only by name from its own
        /// accessors.
        /// </summary>
        private _DHMITalkEvents_OnRequestStartEventHandler onRequestStart;
        /// <summary>
        /// onPointValueDecreased is a separate list from onPointValueChanged, so a handler on one
        /// is not called through the other.
        /// </summary>
        private _DHMITalkEvents_OnPointValueDecreasedEventHandler onPointValueDecreased;
        
        /// <summary>
        /// Each event below stores its handlers in a private delegate field. The add and remove
        /// accessors are marked MethodImplOptions.Synchronized, which locks on this instance, so
        /// handlers can be attached and detached from several threads without losing an update to
        /// the delegate chain. The same lock is the one that any lock(this) elsewhere on the
        /// control would take, so holding that lock for a long time blocks subscription.
        /// </summary>
        public event _DHMITalkEvents_OnPointRateOfChangeChangedEventHandler OnPointRateOfChangeChanged {
            // A Synchronized instance accessor holds the lock only while the combine and store
            // below run. Nothing in these accessors holds it while the handlers in the field are
            // being invoked.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The combine goes through +=, so adding the same handler twice registers it twice
                // and it runs twice per event. Each -= removes only one registration.
                this.onPointRateOfChangeChanged += value;
            }
            // The lock is per control instance. Subscribing on one AxHMITalk never waits on
            // another instance's accessors, but all events on the same instance share the one
            // lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that was never added leaves the delegate unchanged and does
                // not throw.
                this.onPointRateOfChangeChanged -= value;
            }
        }
        
        /// <summary>
        /// Like every event here, this one's field is null before the first add and becomes null
        /// again once the last handler is removed. Code reading the field must treat null as no
        /// subscribers.
        /// </summary>
        public event _DHMITalkEvents_OnPointRateOfChangeDecreasedEventHandler OnPointRateOfChangeDecreased {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Passing null as value is allowed. Combining null with the field leaves it as it
                // was, so no empty entry is added.
                this.onPointRateOfChangeDecreased += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // When the same handler was added twice, -= removes the most recently added
                // registration. The earlier one stays in place, at its original position.
                this.onPointRateOfChangeDecreased -= value;
            }
        }
        
        /// <summary>
        /// Delegates are immutable, so += builds a new invocation list and stores it in the field.
        /// A list copied out of the field before that keeps only its old handlers.
        /// </summary>
        public event _DHMITalkEvents_OnPointRateOfChangeIncreasedEventHandler OnPointRateOfChangeIncreased {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combining keeps insertion order. When the multicast delegate in the field is
                // invoked, handlers run in the order they were added.
                this.onPointRateOfChangeIncreased += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onPointRateOfChangeIncreased -= value;
            }
        }
        
        /// <summary>
        /// The four HR alarm events are independent. A handler meant to follow an HR alarm through
        /// every stage must be attached to cleared, declared, tolerance exceeded and notified
        /// separately, and to OnHRAlarmBlinking further down.
        /// </summary>
        public event _DHMITalkEvents_OnHRAlarmClearedEventHandler OnHRAlarmCleared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHRAlarmCleared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHRAlarmCleared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHRAlarmDeclaredEventHandler OnHRAlarmDeclared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHRAlarmDeclared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHRAlarmDeclared -= value;
            }
        }
        
        /// <summary>
        /// When the delegate in this field is invoked directly, a handler that throws stops the
        /// rest of the list. Handlers added after it are not called for that event.
        /// </summary>
        public event _DHMITalkEvents_OnHRAlarmToleranceExceededEventHandler OnHRAlarmToleranceExceeded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHRAlarmToleranceExceeded += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHRAlarmToleranceExceeded -= value;
            }
        }
        
        /// <summary>
        /// Removal matches both method and target. A handler from one form instance is not removed
        /// by -= with the same method bound to another instance, so each must remove its own.
        /// </summary>
        public event _DHMITalkEvents_OnHRAlarmNotifiedEventHandler OnHRAlarmNotified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHRAlarmNotified += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHRAlarmNotified -= value;
            }
        }
        
        /// <summary>
        /// The LR alarm events mirror the HR set above, with fields of their own. Nothing here ties
        /// an LR subscription to an HR one.
        /// </summary>
        public event _DHMITalkEvents_OnLRAlarmClearedEventHandler OnLRAlarmCleared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLRAlarmCleared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLRAlarmCleared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLRAlarmDeclaredEventHandler OnLRAlarmDeclared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLRAlarmDeclared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLRAlarmDeclared -= value;
            }
        }
        
        /// <summary>
        /// The tolerance-exceeded event for LR has its own generated handler type. It is not
        /// interchangeable with the HR tolerance-exceeded type, even though the two accessors are
        /// written alike.
        /// </summary>
        public event _DHMITalkEvents_OnLRAlarmToleranceExceededEventHandler OnLRAlarmToleranceExceeded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLRAlarmToleranceExceeded += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLRAlarmToleranceExceeded -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLRAlarmNotifiedEventHandler OnLRAlarmNotified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLRAlarmNotified += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLRAlarmNotified -= value;
            }
        }
        
        /// <summary>
        /// Events that carry no point data use the plain System.EventHandler signature. Any detail
        /// about the event has to be read from the control after it is raised.
        /// </summary>
        public event System.EventHandler OnCommRxBufferChanged {
            // The attribute applies to each accessor method, not to the event as a whole. Every
            // single add or remove is locked, but several subscriptions made one after another are
            // not atomic as a group.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onCommRxBufferChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onCommRxBufferChanged -= value;
            }
        }
        
        /// <summary>
        /// Rx and Tx each have their own buffer-changed event, so a handler for both must be added
        /// twice, once to each.
        /// </summary>
        public event System.EventHandler OnCommTxBufferChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onCommTxBufferChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onCommTxBufferChanged -= value;
            }
        }
        
        /// <summary>
        /// The LED events come in on/off pairs for Rx and Tx, and all four keep separate lists. A
        /// handler on OnRxLedOn alone is never called for OnRxLedOff.
        /// </summary>
        public event System.EventHandler OnRxLedOn {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRxLedOn += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRxLedOn -= value;
            }
        }
        
        public event System.EventHandler OnRxLedOff {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRxLedOff += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRxLedOff -= value;
            }
        }
        
        /// <summary>
        /// OnTxLedOn and OnTxLedOff are independent of the Rx pair above. Subscribing to the Rx
        /// events gives nothing for Tx.
        /// </summary>
        public event System.EventHandler OnTxLedOn {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTxLedOn += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTxLedOn -= value;
            }
        }
        
        public event System.EventHandler OnTxLedOff {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onTxLedOff += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onTxLedOff -= value;
            }
        }
        
        /// <summary>
        /// Subscribing here does not subscribe to OnDriverEfficiencyDecreased or
        /// OnDriverEfficiencyIncreased further down. Each of those needs its own add.
        /// </summary>
        public event System.EventHandler OnDriverEfficiencyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onDriverEfficiencyChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDriverEfficiencyChanged -= value;
            }
        }
        
        /// <summary>
        /// OnRequestError uses plain EventHandler, unlike OnRequestCompleted. Its handler gets no
        /// request data from its arguments.
        /// </summary>
        public event System.EventHandler OnRequestError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRequestError += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRequestError -= value;
            }
        }
        
        /// <summary>
        /// OnAnyPointValueChanged is separate from OnPointValueChanged, which uses a generated
        /// handler type. A handler meant for both must either fit both signatures or be written
        /// once for each.
        /// </summary>
        public event System.EventHandler OnAnyPointValueChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAnyPointValueChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAnyPointValueChanged -= value;
            }
        }
        
        /// <summary>
        /// The hard-limit, point and alarm events use generated _DHMITalkEvents_* handler types,
        /// whose argument classes carry the per-event data. A handler must match that delegate type
        /// exactly; a plain EventHandler will not compile against these events.
        /// </summary>
        public event _DHMITalkEvents_OnHighHardLimitReachedEventHandler OnHighHardLimitReached {
            // The hard-limit accessors lock the same instance as the communication events above.
            // Subscribing to a limit event while another thread holds lock(this) waits like any
            // other add.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHighHardLimitReached += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHighHardLimitReached -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLowHardLimitReachedEventHandler OnLowHardLimitReached {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLowHardLimitReached += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLowHardLimitReached -= value;
            }
        }
        
        /// <summary>
        /// OnPointSet and OnPointReset each keep their own list. A handler that tracks both must be
        /// attached to both.
        /// </summary>
        public event _DHMITalkEvents_OnPointSetEventHandler OnPointSet {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onPointSet += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onPointSet -= value;
            }
        }
        
        public event _DHMITalkEvents_OnPointResetEventHandler OnPointReset {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onPointReset += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onPointReset -= value;
            }
        }
        
        /// <summary>
        /// All six blinking events share this accessor pattern, but each uses a distinct generated
        /// delegate type, one per alarm level.
        /// </summary>
        public event _DHMITalkEvents_OnHAlarmBlinkingEventHandler OnHAlarmBlinking {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHAlarmBlinking += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHAlarmBlinking -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHLAlarmBlinkingEventHandler OnHLAlarmBlinking {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHLAlarmBlinking += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHLAlarmBlinking -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHRAlarmBlinkingEventHandler OnHRAlarmBlinking {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHRAlarmBlinking += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHRAlarmBlinking -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLAlarmBlinkingEventHandler OnLAlarmBlinking {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLAlarmBlinking += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLAlarmBlinking -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLLAlarmBlinkingEventHandler OnLLAlarmBlinking {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLLAlarmBlinking += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLLAlarmBlinking -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLRAlarmBlinkingEventHandler OnLRAlarmBlinking {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLRAlarmBlinking += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLRAlarmBlinking -= value;
            }
        }
        
        /// <summary>
        /// OnBeforeRequest has its own list, separate from OnRequestStart. Subscribing to one gives
        /// no calls from the other.
        /// </summary>
        public event System.EventHandler OnBeforeRequest {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onBeforeRequest += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onBeforeRequest -= value;
            }
        }
        
        /// <summary>
        /// OnPointValueChanged is independent of OnAnyPointValueChanged above and
        /// OnPointValueDecreased at the end. Each of the three has its own field.
        /// </summary>
        public event _DHMITalkEvents_OnPointValueChangedEventHandler OnPointValueChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onPointValueChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onPointValueChanged -= value;
            }
        }
        
        /// <summary>
        /// ClickEvent is named with an Event suffix, so it does not clash with the Click event that
        /// AxHost already inherits from Control. Code subscribing to Click will not receive this
        /// control's click notifications.
        /// </summary>
        public event System.EventHandler ClickEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.clickEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.clickEvent -= value;
            }
        }
        
        /// <summary>
        /// DblClick is stored apart from the inherited Control.DoubleClick event. Handlers on
        /// DoubleClick are a separate list and are not called through this field.
        /// </summary>
        public event System.EventHandler DblClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.dblClick += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.dblClick -= value;
            }
        }
        
        /// <summary>
        /// The decreased and increased efficiency events each have their own field. Neither shares
        /// handlers with OnDriverEfficiencyChanged above.
        /// </summary>
        public event System.EventHandler OnDriverEfficiencyDecreased {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onDriverEfficiencyDecreased += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDriverEfficiencyDecreased -= value;
            }
        }
        
        public event System.EventHandler OnDriverEfficiencyIncreased {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onDriverEfficiencyIncreased += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDriverEfficiencyIncreased -= value;
            }
        }
        
        /// <summary>
        /// OnDriverStatusChanged is plain EventHandler, so it carries no status value in its
        /// arguments.
        /// </summary>
        public event System.EventHandler OnDriverStatusChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onDriverStatusChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDriverStatusChanged -= value;
            }
        }
        
        /// <summary>
        /// OnErrorCleared, OnErrorReceiving and OnErrorSending are three separate plain events. A
        /// handler attached to one is not attached to the others.
        /// </summary>
        public event System.EventHandler OnErrorCleared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onErrorCleared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onErrorCleared -= value;
            }
        }
        
        public event System.EventHandler OnErrorReceiving {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onErrorReceiving += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onErrorReceiving -= value;
            }
        }
        
        public event System.EventHandler OnErrorSending {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onErrorSending += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onErrorSending -= value;
            }
        }
        
        /// <summary>
        /// OnScanStopped is plain EventHandler, with its own field and the same locking as the
        /// other events.
        /// </summary>
        public event System.EventHandler OnScanStopped {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onScanStopped += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onScanStopped -= value;
            }
        }
        
        public event _DHMITalkEvents_OnRequestCompletedEventHandler OnRequestCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRequestCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRequestCompleted -= value;
            }
        }
        
        /// <summary>
        /// OnRequestRetried, OnSuccessfullyReceived and OnSuccessfullySent below are plain
        /// EventHandler events, each with its own field.
        /// </summary>
        public event System.EventHandler OnRequestRetried {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRequestRetried += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRequestRetried -= value;
            }
        }
        
        public event System.EventHandler OnSuccessfullyReceived {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onSuccessfullyReceived += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onSuccessfullyReceived -= value;
            }
        }
        
        public event System.EventHandler OnSuccessfullySent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onSuccessfullySent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onSuccessfullySent -= value;
            }
        }
        
        /// <summary>
        /// The H alarm group follows the HR and LR layout: cleared, declared, tolerance exceeded
        /// and notified, each with its own generated handler type and field.
        /// </summary>
        public event _DHMITalkEvents_OnHAlarmClearedEventHandler OnHAlarmCleared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHAlarmCleared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHAlarmCleared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHAlarmDeclaredEventHandler OnHAlarmDeclared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHAlarmDeclared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHAlarmDeclared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHAlarmToleranceExceededEventHandler OnHAlarmToleranceExceeded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHAlarmToleranceExceeded += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHAlarmToleranceExceeded -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHAlarmNotifiedEventHandler OnHAlarmNotified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHAlarmNotified += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHAlarmNotified -= value;
            }
        }
        
        /// <summary>
        /// The HL alarm group uses the same four-event layout. Its fields are distinct from the H
        /// group's, so H subscriptions do not cover HL.
        /// </summary>
        public event _DHMITalkEvents_OnHLAlarmClearedEventHandler OnHLAlarmCleared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHLAlarmCleared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHLAlarmCleared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHLAlarmDeclaredEventHandler OnHLAlarmDeclared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHLAlarmDeclared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHLAlarmDeclared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHLAlarmToleranceExceededEventHandler OnHLAlarmToleranceExceeded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHLAlarmToleranceExceeded += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHLAlarmToleranceExceeded -= value;
            }
        }
        
        public event _DHMITalkEvents_OnHLAlarmNotifiedEventHandler OnHLAlarmNotified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onHLAlarmNotified += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onHLAlarmNotified -= value;
            }
        }
        
        /// <summary>
        /// The L alarm group starts here, with the same four events and separate fields.
        /// </summary>
        public event _DHMITalkEvents_OnLAlarmClearedEventHandler OnLAlarmCleared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLAlarmCleared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLAlarmCleared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLAlarmDeclaredEventHandler OnLAlarmDeclared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLAlarmDeclared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLAlarmDeclared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLAlarmToleranceExceededEventHandler OnLAlarmToleranceExceeded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLAlarmToleranceExceeded += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLAlarmToleranceExceeded -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLAlarmNotifiedEventHandler OnLAlarmNotified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLAlarmNotified += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLAlarmNotified -= value;
            }
        }
        
        /// <summary>
        /// The LL alarm group is the last of the four-event alarm sets. Its accessors lock on this
        /// like all the others.
        /// </summary>
        public event _DHMITalkEvents_OnLLAlarmClearedEventHandler OnLLAlarmCleared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLLAlarmCleared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLLAlarmCleared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLLAlarmDeclaredEventHandler OnLLAlarmDeclared {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLLAlarmDeclared += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLLAlarmDeclared -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLLAlarmToleranceExceededEventHandler OnLLAlarmToleranceExceeded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLLAlarmToleranceExceeded += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLLAlarmToleranceExceeded -= value;
            }
        }
        
        public event _DHMITalkEvents_OnLLAlarmNotifiedEventHandler OnLLAlarmNotified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onLLAlarmNotified += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onLLAlarmNotified -= value;
            }
        }
        
        /// <summary>
        /// OnRequestStart uses its own argument type, while OnBeforeRequest, OnRequestRetried and
        /// OnRequestError use plain EventHandler. Only the start and completed events carry request
        /// data.
        /// </summary>
        public event _DHMITalkEvents_OnRequestStartEventHandler OnRequestStart {
            // OnRequestStart's accessors lock the same instance as every event above. A long
            // lock(this) held elsewhere delays this subscription too.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRequestStart += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRequestStart -= value;
            }
        }
        
        /// <summary>
        /// OnPointValueDecreased is declared here next to OnPointValueChanged and the
        /// rate-of-change events. All of them share the same synchronized accessor pattern as the
        /// events above.
        /// </summary>
        public event _DHMITalkEvents_OnPointValueDecreasedEventHandler OnPointValueDecreased {
            // Removing from OnPointValueDecreased after the control is no longer needed drops this
            // instance's reference to the handler's target. Until that removal, the field keeps
            // the target alive.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onPointValueDecreased += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onPointValueDecreased -= value;
            }
        }


        /// <summary>
        /// Writes the default value the cache for this point uses. The point index is a 16-bit
        /// short, so only -32768 to 32767 can be passed; an int index must be cast, and a cast of
        /// an out-of-range int wraps around silently rather than throwing.
        /// </summary>
        public virtual void set_PointCacheDefaultValue(short point, double param0) {
            // The null check on ocx is the only guard in each method of this group. When ocx is
            // null, nothing is sent to the control and the caller gets
            // InvalidActiveXStateException instead.
            if ((this.ocx == null)) {
                // The first argument is the member name reported in the exception, and
                // MethodInvoke marks this as a method call rather than a property get or set. Keep
                // the name in step with the method if it is renamed, or the error will point at
                // the wrong member.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointCacheDefaultValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // The call is passed straight through. Any range check on point or param0, and any
                // error for an unknown point, comes from the control itself, not from this
                // wrapper.
                this.ocx.set_PointCacheDefaultValue(point, param0);
            }
        }
        

        /// <summary>
        /// Reads the cache period for one point. The result comes back as a double and is not
        /// converted or scaled here.
        /// </summary>
        public virtual double get_PointCachePeriod(short point) {
            // A getter has no fallback value for a null ocx. It throws just as the setters do, so
            // code reading during setup must catch InvalidActiveXStateException or call later.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointCachePeriod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // point is a short here too: an int of 40000 cast to short becomes 40000 - 65536 =
                // -25536 and is forwarded as that index. The returned double comes back as the
                // control gave it.
                return this.ocx.get_PointCachePeriod(point);
            }
        }
        

        /// <summary>
        /// Writes the cache period for one point. No check is made here for zero, negative or NaN
        /// values; whatever the control does with them is what the caller gets.
        /// </summary>
        public virtual void set_PointCachePeriod(short point, double param0) {
            // The setter returns nothing, so the wrapper gives no sign of whether the control
            // accepted the period. Reading it back with get_PointCachePeriod is the only check
            // these methods offer.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointCachePeriod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // Every argument is a value type passed by value, so the caller's variables are
                // unchanged after the call.
                this.ocx.set_PointCachePeriod(point, param0);
            }
        }
        

        /// <summary>
        /// Reads the number of cache samples for one point as a short, so the count can never
        /// exceed 32767 through this wrapper.
        /// </summary>
        public virtual short get_PointCacheSamples(short point) {
            // Throwing rather than returning 0 on a null ocx keeps a caller from mistaking an
            // unreachable control for an empty cache.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointCacheSamples", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // The short is returned as is. Widening it to int keeps the same number, and a
                // negative value is not turned into zero here.
                return this.ocx.get_PointCacheSamples(point);
            }
        }
        

        /// <summary>
        /// Writes the sample count for one point. A value that fits a short but is negative or zero
        /// is passed on unchanged.
        /// </summary>
        public virtual void set_PointCacheSamples(short point, short param0) {
            // param0 is a short as well, so an int count above 32767 must be cast before the call.
            // For example, 40000 arrives as -25536, as with the point index.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointCacheSamples", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // Only the sample count is forwarded. The cache period and source for the point
                // are left to their own setters and are not touched here.
                this.ocx.set_PointCacheSamples(point, param0);
            }
        }
        

        /// <summary>
        /// Reads which source feeds the cache for one point. The code returned is a bare short and
        /// is not mapped to an enum here.
        /// </summary>
        public virtual short get_PointCacheSource(short point) {
            // Like the other getters, this one is virtual. An override that does not call the base
            // must check ocx itself before using it.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointCacheSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // The short code is returned with no mapping, so any comparison against known
                // codes happens in the calling code.
                return this.ocx.get_PointCacheSource(point);
            }
        }
        

        /// <summary>
        /// Writes the cache source code for one point. The value is forwarded as given and is not
        /// validated against any known set of codes.
        /// </summary>
        public virtual void set_PointCacheSource(short point, short param0) {
            // Get and set use the same short code, so a value read with get_PointCacheSource can
            // be written back unchanged to restore the earlier source.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointCacheSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // The write goes straight to the control. The wrapper keeps no copy of the source
                // code, so get_PointCacheSource always asks the control again.
                this.ocx.set_PointCacheSource(point, param0);
            }
        }
        

        /// <summary>
        /// Reads one cached sample for a point. Both point and sample are short indexes; whether
        /// sample counts from zero or one, and how it relates to get_PointCacheSamples, is settled
        /// by the control.
        /// </summary>
        public virtual double get_PointCacheSampleValue(short point, short sample) {
            // To read a whole cache, a caller takes the count from get_PointCacheSamples and calls
            // this once per index. Each call passes through the null check on its own.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointCacheSampleValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // Nothing is cached in the wrapper between calls. Two reads of the same point and
                // sample each go to the control and may differ if it changed the value in between.
                return this.ocx.get_PointCacheSampleValue(point, sample);
            }
        }
        

        /// <summary>
        /// Overwrites one cached sample value for a point. The argument order is point, then
        /// sample, then value, and it must match the COM signature, because the two shorts could be
        /// swapped without a compile error.
        /// </summary>
        public virtual void set_PointCacheSampleValue(short point, short sample, double param0) {
            // Only one sample is written. The sample count and the other cached values are not
            // changed by this wrapper.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointCacheSampleValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // With point 2, sample 5 and a value of 1.5, the control receives exactly (2, 5,
                // 1.5). Swapping the two shorts would send (5, 2, 1.5) without any error from the
                // compiler.
                this.ocx.set_PointCacheSampleValue(point, sample, param0);
            }
        }
        

        /// <summary>
        /// Reads the PID dead band for one point as a double.
        /// </summary>
        public virtual double get_PointPIDDeadBand(short point) {
            // The dead band is read per point, so each point keeps its own value. The wrapper does
            // not share one value across points.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointPIDDeadBand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // The double is returned with no unit conversion or rounding applied here.
                return this.ocx.get_PointPIDDeadBand(point);
            }
        }
        

        /// <summary>
        /// Writes the PID dead band for one point. The value is sent unchecked, so a negative value
        /// reaches the control as is.
        /// </summary>
        public virtual void set_PointPIDDeadBand(short point, double param0) {
            // A write followed by get_PointPIDDeadBand on the same point returns what the control
            // stored. This wrapper does not compare that with what was sent.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PointPIDDeadBand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // Because the method is virtual, a subclass can override it to check the value
                // first. It must then either call the base or repeat the ocx null check itself.
                this.ocx.set_PointPIDDeadBand(point, param0);
            }
        }
        

        /// <summary>
        /// Reads the PID maximum control signal for one point. Only a getter is shown here; this
        /// file exposes no setter for it.
        /// </summary>
        public virtual double get_PointPIDMaxControlSignal(short point) {
            // Like every method in this group, the getter is virtual. An override that skips the
            // base must guard ocx itself, or it dereferences null where the base would throw
            // InvalidActiveXStateException.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PointPIDMaxControlSignal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else {
                // The value is read from the control on every call. No copy is kept here, so
                // repeated reads always reflect the control's current setting.
                return this.ocx.get_PointPIDMaxControlSignal(point);
            }
        }
    }
}
