/*
 * Declares the outgoing events of a COM control as a dispatch interface, followed by one managed
 * delegate type for each event. A client that sinks the interface receives every event as a call
 * on one of its members. The delegates copy those members' parameter lists, so managed code can
 * hold handlers with matching signatures. Per-point events pass a 16-bit point number and most
 * others pass nothing. Two request events pass a bool by reference so that handlers can send an
 * answer back. The interface and the delegate list must change together: a member added, removed
 * or given new parameters needs the same change in its delegate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HMITalkLib
{
    /// <summary>
    /// The control's outgoing (source) dispatch interface. The sink helper and the AxHost
    /// multicaster implement it; its GUID follows the dispatch interface (..27) on the same base.
    /// Only Click and DblClick carry DispIds here: they are the OLE stock events (-600, -601).
    /// The other events carry no DispId here.
    /// </summary>
    [ComImport, Guid("5E1C1B28-94B1-11D0-B18F-0000E8CA3ED9"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHMITalkEvents
    {
        /// <summary>
        /// Every member carries PreserveSig and InternalCall. It has no managed body, the runtime
        /// routes the call through COM, and the signature is used as written. All members return
        /// void, so a handler can only hand a value back through the two by-reference bool
        /// parameters further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAfterRequest();

        /// <summary>
        /// The point number is a C# short, so it ranges from -32768 to 32767. A handler that uses
        /// it directly as an array index throws IndexOutOfRangeException on a negative value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointIntegralChanged(short point);

        /// <summary>
        /// ElapsedTimeChanged exists for each of the six alarm prefixes L, LL, LR, H, HL and HR,
        /// each as its own member with a point argument. A handler meant to treat all six alike
        /// still has to be attached to each one separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLAlarmElapsedTimeChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLLAlarmElapsedTimeChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLRAlarmElapsedTimeChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHAlarmElapsedTimeChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHLAlarmElapsedTimeChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHRAlarmElapsedTimeChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointPWMOutputChanged(short point);

        /// <summary>
        /// OnTimer and OnErrorDeclared take no arguments, so nothing in the call itself tells a
        /// handler which point it concerns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTimer();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnErrorDeclared();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointCacheChanged(short point);

        /// <summary>
        /// ControlSignal has separate Changed, Increased and Decreased members, and RateOfChange
        /// below has the same three. Attaching to Changed alone does not attach to the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointControlSignalChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointControlSignalIncreased(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointControlSignalDecreased(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointValueIncreased(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointRateOfChangeChanged(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointRateOfChangeDecreased(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointRateOfChangeIncreased(short point);

        /// <summary>
        /// The HR group here (Cleared, Declared, ToleranceExceeded, Notified) repeats for LR just
        /// below and for H, HL, L and LL near the end. Members are not grouped by prefix, so
        /// searching by name is the way to find all events for one prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHRAlarmCleared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHRAlarmDeclared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHRAlarmToleranceExceeded(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHRAlarmNotified(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLRAlarmCleared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLRAlarmDeclared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLRAlarmToleranceExceeded(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLRAlarmNotified(short point);

        /// <summary>
        /// The communications events from here to OnTxLedOff carry no arguments. On and off arrive
        /// as separate members rather than one member with a flag, so a handler that mirrors a LED
        /// keeps its own state and has to set it in both handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCommRxBufferChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCommTxBufferChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRxLedOn();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRxLedOff();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTxLedOn();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTxLedOff();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDriverEfficiencyChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRequestError();

        /// <summary>
        /// OnAnyPointValueChanged has no point argument, unlike OnPointValueChanged further down. A
        /// handler attached only to this member learns that some value changed but not which one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAnyPointValueChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHighHardLimitReached(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLowHardLimitReached(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointSet(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointReset(short point);

        /// <summary>
        /// The Blinking members form a second set over the same six prefixes, and each passes the
        /// point number like the alarm events above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHAlarmBlinking(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHLAlarmBlinking(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHRAlarmBlinking(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLAlarmBlinking(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLLAlarmBlinking(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLRAlarmBlinking(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBeforeRequest();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointValueChanged(short point);

        /// <summary>
        /// Click and DblClick pass no coordinates or button state, so a handler cannot tell from
        /// the call where or how the click happened.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();

        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();

        /// <summary>
        /// OnDriverEfficiencyDecreased and OnDriverEfficiencyIncreased sit apart from
        /// OnDriverEfficiencyChanged higher up. All three are parameterless and each is attached
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDriverEfficiencyDecreased();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDriverEfficiencyIncreased();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDriverStatusChanged();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnErrorCleared();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnErrorReceiving();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnErrorSending();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnScanStopped();

        /// <summary>
        /// retry is passed by reference, so whatever a handler leaves in it is what the caller
        /// reads once the call returns. In a multicast delegate the same variable goes to each
        /// handler in turn, so the last write decides. For example, if the first handler sets retry
        /// to true and the second sets it to false, the caller sees false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRequestCompleted(ref bool retry);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRequestRetried();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSuccessfullyReceived();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSuccessfullySent();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHAlarmCleared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHAlarmDeclared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHAlarmToleranceExceeded(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHAlarmNotified(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHLAlarmCleared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHLAlarmDeclared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHLAlarmToleranceExceeded(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnHLAlarmNotified(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLAlarmCleared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLAlarmDeclared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLAlarmToleranceExceeded(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLAlarmNotified(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLLAlarmCleared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLLAlarmDeclared(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLLAlarmToleranceExceeded(short point);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLLAlarmNotified(short point);

        /// <summary>
        /// cancel follows the same by-reference rule as retry. A handler that leaves it alone keeps
        /// the value the caller put in, and only a handler that writes true or false changes what
        /// the caller reads afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRequestStart(ref bool cancel);

        /// <summary>
        /// OnPointValueDecreased closes the interface while OnPointValueIncreased sits far above,
        /// so member order follows no naming pattern and matching partners are found by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPointValueDecreased(short point);
    }

    /// <summary>
    /// Each delegate below matches one interface member. Its name joins the interface name, the
    /// member name and EventHandler, and its parameter list is the same as the member's.
    /// ComVisible(false) keeps the delegates out of what COM sees, so only the interface is exposed
    /// there.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnAfterRequestEventHandler();

    /// <summary>
    /// Every per-point delegate takes the same short point argument as its interface member. One
    /// handler method can therefore be attached to any of them, because a method group converts to
    /// each compatible delegate type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointIntegralChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLAlarmElapsedTimeChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHAlarmElapsedTimeChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointPWMOutputChangedEventHandler(short point);

    /// <summary>
    /// OnTimer's delegate takes no arguments. Invoking a multicast delegate of this type runs its
    /// handlers in the order in which they were combined.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnTimerEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnErrorDeclaredEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointCacheChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointControlSignalChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointControlSignalIncreasedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointControlSignalDecreasedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointValueIncreasedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointRateOfChangeChangedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointRateOfChangeDecreasedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointRateOfChangeIncreasedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHRAlarmClearedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHRAlarmDeclaredEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHRAlarmToleranceExceededEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHRAlarmNotifiedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLRAlarmClearedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLRAlarmDeclaredEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLRAlarmToleranceExceededEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLRAlarmNotifiedEventHandler(short point);

    /// <summary>
    /// The parameterless delegates share one shape but are distinct types. An instance of one
    /// cannot be assigned to a variable of another without wrapping, for example new
    /// _DHMITalkEvents_OnRxLedOffEventHandler(existing.Invoke).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnCommRxBufferChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnCommTxBufferChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnRxLedOnEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnRxLedOffEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnTxLedOnEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnTxLedOffEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnDriverEfficiencyChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnRequestErrorEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnAnyPointValueChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHighHardLimitReachedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLowHardLimitReachedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointSetEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointResetEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHAlarmBlinkingEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHLAlarmBlinkingEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHRAlarmBlinkingEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLAlarmBlinkingEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLLAlarmBlinkingEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLRAlarmBlinkingEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnBeforeRequestEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointValueChangedEventHandler(short point);

    /// <summary>
    /// The Click and DblClick delegates follow the same naming rule but have no On prefix, because
    /// their interface members have none.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnDriverEfficiencyDecreasedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnDriverEfficiencyIncreasedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnDriverStatusChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnErrorClearedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnErrorReceivingEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnErrorSendingEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnScanStoppedEventHandler();

    /// <summary>
    /// The ref parameter makes the delegate's own invocation pass one shared variable through every
    /// handler. If a handler throws, the handlers after it do not run, and the variable keeps the
    /// value the earlier handlers left.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnRequestCompletedEventHandler(ref bool retry);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnRequestRetriedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnSuccessfullyReceivedEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnSuccessfullySentEventHandler();

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHAlarmClearedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHAlarmDeclaredEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHAlarmToleranceExceededEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHAlarmNotifiedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHLAlarmClearedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHLAlarmDeclaredEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHLAlarmToleranceExceededEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnHLAlarmNotifiedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLAlarmClearedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLAlarmDeclaredEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLAlarmToleranceExceededEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLAlarmNotifiedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLLAlarmClearedEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLLAlarmDeclaredEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLLAlarmToleranceExceededEventHandler(short point);

    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnLLAlarmNotifiedEventHandler(short point);

    /// <summary>
    /// Like the retry delegate, this one passes cancel by reference. A lambda attached to it must
    /// declare the parameter explicitly, for example (ref bool cancel) =&gt; cancel = true.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnRequestStartEventHandler(ref bool cancel);

    /// <summary>
    /// The delegate list ends with OnPointValueDecreased, the same member that ends the interface.
    /// Both lists follow the same order, so one can be checked against the other entry by entry.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHMITalkEvents_OnPointValueDecreasedEventHandler(short point);
}
