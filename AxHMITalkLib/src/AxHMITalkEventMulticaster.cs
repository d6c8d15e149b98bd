/*
 * Turns callbacks on the _DHMITalkEvents interface into calls on an AxHMITalk instance, so each
 * interface callback becomes a call to a Raise method on that parent. Every method takes the same
 * path. It packs its arguments into an event-arguments object, which is a plain EventArgs when the
 * callback has no parameters, or a _DHMITalkEvents_…Event object built from the short point
 * number. It then passes that object to the parent's matching Raise method, with the parent itself
 * as sender. The only state is the parent reference supplied at construction, and nothing is kept
 * between calls. OnRequestStart and OnRequestCompleted are the only callbacks that copy a value
 * back out of their argument object after the parent returns, so handlers can change a ref flag
 * the caller sees.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxHMITalkLib
{
    #region AxHost Delegate


    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface for this type,
    /// so COM clients see only the interfaces it implements, here _DHMITalkEvents; every callback's
    /// name and signature must match that interface for the class to compile.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxHMITalkEventMulticaster : HMITalkLib._DHMITalkEvents
    {
        /// <summary>
        /// The single target of every forwarded callback, set once by the constructor and never
        /// reassigned in this class; it is also passed as the sender, so handlers see the AxHMITalk
        /// rather than this object as the event source.
        /// </summary>
        private AxHMITalk parent;
        /// <summary>
        /// The parent is stored as given without a null check; with a null parent, construction
        /// succeeds but each later callback throws NullReferenceException at its Raise call.
        /// </summary>
        public AxHMITalkEventMulticaster(AxHMITalk parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// All callbacks are virtual, so a subclass can override any one of them to change or
        /// suppress its forwarding while the others keep the default pass-through.
        /// </summary>
        public virtual void OnAfterRequest()
        {
            // Parameterless callbacks carry no data, so a new, empty EventArgs is created on each
            // call; handlers receive nothing beyond the sender.
            EventArgs e = new EventArgs();
            parent.RaiseOnOnAfterRequest(parent, e);
        }

        /// <summary>
        /// Point-based callbacks receive a short naming the point and forward it unchanged; no
        /// range check is made here, so any value the caller sends, negative ones included, reaches
        /// the parent.
        /// </summary>
        public virtual void OnPointIntegralChanged(short point)
        {
            // The point goes into the event object through its constructor; for example, a
            // callback with point 5 builds an object from 5 and passes it as-is to
            // RaiseOnOnPointIntegralChanged.
            _DHMITalkEvents_OnPointIntegralChangedEvent e = new _DHMITalkEvents_OnPointIntegralChangedEvent(point);
            parent.RaiseOnOnPointIntegralChanged(parent, e);
        }

        /// <summary>
        /// The six elapsed-time callbacks that follow (L, LL, LR, H, HL, HR) share one shape, each
        /// with its own argument class and Raise method, so adding a variant means matching all
        /// three names.
        /// </summary>
        public virtual void OnLAlarmElapsedTimeChanged(short point)
        {
            _DHMITalkEvents_OnLAlarmElapsedTimeChangedEvent e = new _DHMITalkEvents_OnLAlarmElapsedTimeChangedEvent(point);
            parent.RaiseOnOnLAlarmElapsedTimeChanged(parent, e);
        }

        public virtual void OnLLAlarmElapsedTimeChanged(short point)
        {
            _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEvent e = new _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEvent(point);
            parent.RaiseOnOnLLAlarmElapsedTimeChanged(parent, e);
        }

        public virtual void OnLRAlarmElapsedTimeChanged(short point)
        {
            _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEvent e = new _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEvent(point);
            parent.RaiseOnOnLRAlarmElapsedTimeChanged(parent, e);
        }

        public virtual void OnHAlarmElapsedTimeChanged(short point)
        {
            _DHMITalkEvents_OnHAlarmElapsedTimeChangedEvent e = new _DHMITalkEvents_OnHAlarmElapsedTimeChangedEvent(point);
            parent.RaiseOnOnHAlarmElapsedTimeChanged(parent, e);
        }

        public virtual void OnHLAlarmElapsedTimeChanged(short point)
        {
            _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEvent e = new _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEvent(point);
            parent.RaiseOnOnHLAlarmElapsedTimeChanged(parent, e);
        }

        public virtual void OnHRAlarmElapsedTimeChanged(short point)
        {
            _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEvent e = new _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEvent(point);
            parent.RaiseOnOnHRAlarmElapsedTimeChanged(parent, e);
        }

        public virtual void OnPointPWMOutputChanged(short point)
        {
            _DHMITalkEvents_OnPointPWMOutputChangedEvent e = new _DHMITalkEvents_OnPointPWMOutputChangedEvent(point);
            parent.RaiseOnOnPointPWMOutputChanged(parent, e);
        }

        /// <summary>
        /// OnTimer forwards like the other parameterless callbacks; when and how often it fires is
        /// decided entirely by whatever invokes the interface, since this class keeps no timer.
        /// </summary>
        public virtual void OnTimer()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnTimer(parent, e);
        }

        public virtual void OnErrorDeclared()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnErrorDeclared(parent, e);
        }

        public virtual void OnPointCacheChanged(short point)
        {
            _DHMITalkEvents_OnPointCacheChangedEvent e = new _DHMITalkEvents_OnPointCacheChangedEvent(point);
            parent.RaiseOnOnPointCacheChanged(parent, e);
        }

        public virtual void OnPointControlSignalChanged(short point)
        {
            _DHMITalkEvents_OnPointControlSignalChangedEvent e = new _DHMITalkEvents_OnPointControlSignalChangedEvent(point);
            parent.RaiseOnOnPointControlSignalChanged(parent, e);
        }

        /// <summary>
        /// Increased and Decreased arrive as separate callbacks with separate Raise methods; no
        /// values are compared here, and only the callback the caller invoked is relayed.
        /// </summary>
        public virtual void OnPointControlSignalIncreased(short point)
        {
            _DHMITalkEvents_OnPointControlSignalIncreasedEvent e = new _DHMITalkEvents_OnPointControlSignalIncreasedEvent(point);
            parent.RaiseOnOnPointControlSignalIncreased(parent, e);
        }

        public virtual void OnPointControlSignalDecreased(short point)
        {
            _DHMITalkEvents_OnPointControlSignalDecreasedEvent e = new _DHMITalkEvents_OnPointControlSignalDecreasedEvent(point);
            parent.RaiseOnOnPointControlSignalDecreased(parent, e);
        }

        public virtual void OnPointValueIncreased(short point)
        {
            _DHMITalkEvents_OnPointValueIncreasedEvent e = new _DHMITalkEvents_OnPointValueIncreasedEvent(point);
            parent.RaiseOnOnPointValueIncreased(parent, e);
        }

        public virtual void OnPointRateOfChangeChanged(short point)
        {
            _DHMITalkEvents_OnPointRateOfChangeChangedEvent e = new _DHMITalkEvents_OnPointRateOfChangeChangedEvent(point);
            parent.RaiseOnOnPointRateOfChangeChanged(parent, e);
        }

        public virtual void OnPointRateOfChangeDecreased(short point)
        {
            _DHMITalkEvents_OnPointRateOfChangeDecreasedEvent e = new _DHMITalkEvents_OnPointRateOfChangeDecreasedEvent(point);
            parent.RaiseOnOnPointRateOfChangeDecreased(parent, e);
        }

        public virtual void OnPointRateOfChangeIncreased(short point)
        {
            _DHMITalkEvents_OnPointRateOfChangeIncreasedEvent e = new _DHMITalkEvents_OnPointRateOfChangeIncreasedEvent(point);
            parent.RaiseOnOnPointRateOfChangeIncreased(parent, e);
        }

        /// <summary>
        /// Each alarm family (H, HL, HR, L, LL, LR) has Cleared, Declared, ToleranceExceeded,
        /// Notified and Blinking callbacks, spread across the class out of group order; each one
        /// maps one-to-one to the like-named parent method.
        /// </summary>
        public virtual void OnHRAlarmCleared(short point)
        {
            _DHMITalkEvents_OnHRAlarmClearedEvent e = new _DHMITalkEvents_OnHRAlarmClearedEvent(point);
            parent.RaiseOnOnHRAlarmCleared(parent, e);
        }

        public virtual void OnHRAlarmDeclared(short point)
        {
            _DHMITalkEvents_OnHRAlarmDeclaredEvent e = new _DHMITalkEvents_OnHRAlarmDeclaredEvent(point);
            parent.RaiseOnOnHRAlarmDeclared(parent, e);
        }

        public virtual void OnHRAlarmToleranceExceeded(short point)
        {
            _DHMITalkEvents_OnHRAlarmToleranceExceededEvent e = new _DHMITalkEvents_OnHRAlarmToleranceExceededEvent(point);
            parent.RaiseOnOnHRAlarmToleranceExceeded(parent, e);
        }

        public virtual void OnHRAlarmNotified(short point)
        {
            _DHMITalkEvents_OnHRAlarmNotifiedEvent e = new _DHMITalkEvents_OnHRAlarmNotifiedEvent(point);
            parent.RaiseOnOnHRAlarmNotified(parent, e);
        }

        public virtual void OnLRAlarmCleared(short point)
        {
            _DHMITalkEvents_OnLRAlarmClearedEvent e = new _DHMITalkEvents_OnLRAlarmClearedEvent(point);
            parent.RaiseOnOnLRAlarmCleared(parent, e);
        }

        public virtual void OnLRAlarmDeclared(short point)
        {
            _DHMITalkEvents_OnLRAlarmDeclaredEvent e = new _DHMITalkEvents_OnLRAlarmDeclaredEvent(point);
            parent.RaiseOnOnLRAlarmDeclared(parent, e);
        }

        public virtual void OnLRAlarmToleranceExceeded(short point)
        {
            _DHMITalkEvents_OnLRAlarmToleranceExceededEvent e = new _DHMITalkEvents_OnLRAlarmToleranceExceededEvent(point);
            parent.RaiseOnOnLRAlarmToleranceExceeded(parent, e);
        }

        public virtual void OnLRAlarmNotified(short point)
        {
            _DHMITalkEvents_OnLRAlarmNotifiedEvent e = new _DHMITalkEvents_OnLRAlarmNotifiedEvent(point);
            parent.RaiseOnOnLRAlarmNotified(parent, e);
        }

        /// <summary>
        /// The buffer and LED callbacks carry no data, so the EventArgs passed says nothing about
        /// the buffer contents or LED state; handlers learn only which callback ran.
        /// </summary>
        public virtual void OnCommRxBufferChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnCommRxBufferChanged(parent, e);
        }

        public virtual void OnCommTxBufferChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnCommTxBufferChanged(parent, e);
        }

        public virtual void OnRxLedOn()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRxLedOn(parent, e);
        }

        public virtual void OnRxLedOff()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRxLedOff(parent, e);
        }

        public virtual void OnTxLedOn()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnTxLedOn(parent, e);
        }

        public virtual void OnTxLedOff()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnTxLedOff(parent, e);
        }

        public virtual void OnDriverEfficiencyChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDriverEfficiencyChanged(parent, e);
        }

        public virtual void OnRequestError()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRequestError(parent, e);
        }

        /// <summary>
        /// Unlike OnPointValueChanged, this callback has no point parameter, so handlers learn only
        /// that some value changed and not which point.
        /// </summary>
        public virtual void OnAnyPointValueChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnAnyPointValueChanged(parent, e);
        }

        /// <summary>
        /// The hard-limit callbacks pass only the point number; which limit was reached is shown by
        /// which method runs, not by the argument.
        /// </summary>
        public virtual void OnHighHardLimitReached(short point)
        {
            _DHMITalkEvents_OnHighHardLimitReachedEvent e = new _DHMITalkEvents_OnHighHardLimitReachedEvent(point);
            parent.RaiseOnOnHighHardLimitReached(parent, e);
        }

        public virtual void OnLowHardLimitReached(short point)
        {
            _DHMITalkEvents_OnLowHardLimitReachedEvent e = new _DHMITalkEvents_OnLowHardLimitReachedEvent(point);
            parent.RaiseOnOnLowHardLimitReached(parent, e);
        }

        public virtual void OnPointSet(short point)
        {
            _DHMITalkEvents_OnPointSetEvent e = new _DHMITalkEvents_OnPointSetEvent(point);
            parent.RaiseOnOnPointSet(parent, e);
        }

        public virtual void OnPointReset(short point)
        {
            _DHMITalkEvents_OnPointResetEvent e = new _DHMITalkEvents_OnPointResetEvent(point);
            parent.RaiseOnOnPointReset(parent, e);
        }

        /// <summary>
        /// The six Blinking callbacks are grouped together here, apart from the
        /// Cleared/Declared/ToleranceExceeded/Notified groups of their alarm families further down.
        /// </summary>
        public virtual void OnHAlarmBlinking(short point)
        {
            _DHMITalkEvents_OnHAlarmBlinkingEvent e = new _DHMITalkEvents_OnHAlarmBlinkingEvent(point);
            parent.RaiseOnOnHAlarmBlinking(parent, e);
        }

        public virtual void OnHLAlarmBlinking(short point)
        {
            _DHMITalkEvents_OnHLAlarmBlinkingEvent e = new _DHMITalkEvents_OnHLAlarmBlinkingEvent(point);
            parent.RaiseOnOnHLAlarmBlinking(parent, e);
        }

        public virtual void OnHRAlarmBlinking(short point)
        {
            _DHMITalkEvents_OnHRAlarmBlinkingEvent e = new _DHMITalkEvents_OnHRAlarmBlinkingEvent(point);
            parent.RaiseOnOnHRAlarmBlinking(parent, e);
        }

        public virtual void OnLAlarmBlinking(short point)
        {
            _DHMITalkEvents_OnLAlarmBlinkingEvent e = new _DHMITalkEvents_OnLAlarmBlinkingEvent(point);
            parent.RaiseOnOnLAlarmBlinking(parent, e);
        }

        public virtual void OnLLAlarmBlinking(short point)
        {
            _DHMITalkEvents_OnLLAlarmBlinkingEvent e = new _DHMITalkEvents_OnLLAlarmBlinkingEvent(point);
            parent.RaiseOnOnLLAlarmBlinking(parent, e);
        }

        public virtual void OnLRAlarmBlinking(short point)
        {
            _DHMITalkEvents_OnLRAlarmBlinkingEvent e = new _DHMITalkEvents_OnLRAlarmBlinkingEvent(point);
            parent.RaiseOnOnLRAlarmBlinking(parent, e);
        }

        public virtual void OnBeforeRequest()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnBeforeRequest(parent, e);
        }

        public virtual void OnPointValueChanged(short point)
        {
            _DHMITalkEvents_OnPointValueChangedEvent e = new _DHMITalkEvents_OnPointValueChangedEvent(point);
            parent.RaiseOnOnPointValueChanged(parent, e);
        }

        /// <summary>
        /// Click forwards to RaiseOnClickEvent rather than a RaiseOnOn… name, the one break in the
        /// naming pattern here, so a search for the RaiseOnOn prefix misses it.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// DblClick also lacks the On prefix on the callback side and forwards to RaiseOnDblClick.
        /// </summary>
        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void OnDriverEfficiencyDecreased()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDriverEfficiencyDecreased(parent, e);
        }

        public virtual void OnDriverEfficiencyIncreased()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDriverEfficiencyIncreased(parent, e);
        }

        public virtual void OnDriverStatusChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDriverStatusChanged(parent, e);
        }

        public virtual void OnErrorCleared()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnErrorCleared(parent, e);
        }

        public virtual void OnErrorReceiving()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnErrorReceiving(parent, e);
        }

        public virtual void OnErrorSending()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnErrorSending(parent, e);
        }

        public virtual void OnScanStopped()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnScanStopped(parent, e);
        }

        /// <summary>
        /// retry is passed by reference so that handlers can change it: the value goes into the
        /// event object, the parent's handlers run, and whatever e.retry holds afterwards is
        /// written back to the caller's variable.
        /// </summary>
        public virtual void OnRequestCompleted(ref bool retry)
        {
            // The caller's current retry value is given to the event object's constructor before
            // any handler runs.
            _DHMITalkEvents_OnRequestCompletedEvent e = new _DHMITalkEvents_OnRequestCompletedEvent(retry);
            parent.RaiseOnOnRequestCompleted(parent, e);
            // This copy-back must come after the Raise call, or handler changes would be lost.
            // Example: the caller passes false, a handler sets e.retry to true, and the caller's
            // variable is true when this method returns.
            retry = e.retry;
        }

        public virtual void OnRequestRetried()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRequestRetried(parent, e);
        }

        public virtual void OnSuccessfullyReceived()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnSuccessfullyReceived(parent, e);
        }

        public virtual void OnSuccessfullySent()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnSuccessfullySent(parent, e);
        }

        /// <summary>
        /// The H alarm family's Cleared, Declared, ToleranceExceeded and Notified callbacks start
        /// here, followed by the same four for HL, L and LL, each forwarding its point unchanged.
        /// </summary>
        public virtual void OnHAlarmCleared(short point)
        {
            _DHMITalkEvents_OnHAlarmClearedEvent e = new _DHMITalkEvents_OnHAlarmClearedEvent(point);
            parent.RaiseOnOnHAlarmCleared(parent, e);
        }

        public virtual void OnHAlarmDeclared(short point)
        {
            _DHMITalkEvents_OnHAlarmDeclaredEvent e = new _DHMITalkEvents_OnHAlarmDeclaredEvent(point);
            parent.RaiseOnOnHAlarmDeclared(parent, e);
        }

        public virtual void OnHAlarmToleranceExceeded(short point)
        {
            _DHMITalkEvents_OnHAlarmToleranceExceededEvent e = new _DHMITalkEvents_OnHAlarmToleranceExceededEvent(point);
            parent.RaiseOnOnHAlarmToleranceExceeded(parent, e);
        }

        public virtual void OnHAlarmNotified(short point)
        {
            _DHMITalkEvents_OnHAlarmNotifiedEvent e = new _DHMITalkEvents_OnHAlarmNotifiedEvent(point);
            parent.RaiseOnOnHAlarmNotified(parent, e);
        }

        public virtual void OnHLAlarmCleared(short point)
        {
            _DHMITalkEvents_OnHLAlarmClearedEvent e = new _DHMITalkEvents_OnHLAlarmClearedEvent(point);
            parent.RaiseOnOnHLAlarmCleared(parent, e);
        }

        public virtual void OnHLAlarmDeclared(short point)
        {
            _DHMITalkEvents_OnHLAlarmDeclaredEvent e = new _DHMITalkEvents_OnHLAlarmDeclaredEvent(point);
            parent.RaiseOnOnHLAlarmDeclared(parent, e);
        }

        public virtual void OnHLAlarmToleranceExceeded(short point)
        {
            _DHMITalkEvents_OnHLAlarmToleranceExceededEvent e = new _DHMITalkEvents_OnHLAlarmToleranceExceededEvent(point);
            parent.RaiseOnOnHLAlarmToleranceExceeded(parent, e);
        }

        public virtual void OnHLAlarmNotified(short point)
        {
            _DHMITalkEvents_OnHLAlarmNotifiedEvent e = new _DHMITalkEvents_OnHLAlarmNotifiedEvent(point);
            parent.RaiseOnOnHLAlarmNotified(parent, e);
        }

        public virtual void OnLAlarmCleared(short point)
        {
            _DHMITalkEvents_OnLAlarmClearedEvent e = new _DHMITalkEvents_OnLAlarmClearedEvent(point);
            parent.RaiseOnOnLAlarmCleared(parent, e);
        }

        public virtual void OnLAlarmDeclared(short point)
        {
            _DHMITalkEvents_OnLAlarmDeclaredEvent e = new _DHMITalkEvents_OnLAlarmDeclaredEvent(point);
            parent.RaiseOnOnLAlarmDeclared(parent, e);
        }

        public virtual void OnLAlarmToleranceExceeded(short point)
        {
            _DHMITalkEvents_OnLAlarmToleranceExceededEvent e = new _DHMITalkEvents_OnLAlarmToleranceExceededEvent(point);
            parent.RaiseOnOnLAlarmToleranceExceeded(parent, e);
        }

        public virtual void OnLAlarmNotified(short point)
        {
            _DHMITalkEvents_OnLAlarmNotifiedEvent e = new _DHMITalkEvents_OnLAlarmNotifiedEvent(point);
            parent.RaiseOnOnLAlarmNotified(parent, e);
        }

        public virtual void OnLLAlarmCleared(short point)
        {
            _DHMITalkEvents_OnLLAlarmClearedEvent e = new _DHMITalkEvents_OnLLAlarmClearedEvent(point);
            parent.RaiseOnOnLLAlarmCleared(parent, e);
        }

        public virtual void OnLLAlarmDeclared(short point)
        {
            _DHMITalkEvents_OnLLAlarmDeclaredEvent e = new _DHMITalkEvents_OnLLAlarmDeclaredEvent(point);
            parent.RaiseOnOnLLAlarmDeclared(parent, e);
        }

        public virtual void OnLLAlarmToleranceExceeded(short point)
        {
            _DHMITalkEvents_OnLLAlarmToleranceExceededEvent e = new _DHMITalkEvents_OnLLAlarmToleranceExceededEvent(point);
            parent.RaiseOnOnLLAlarmToleranceExceeded(parent, e);
        }

        public virtual void OnLLAlarmNotified(short point)
        {
            _DHMITalkEvents_OnLLAlarmNotifiedEvent e = new _DHMITalkEvents_OnLLAlarmNotifiedEvent(point);
            parent.RaiseOnOnLLAlarmNotified(parent, e);
        }

        /// <summary>
        /// cancel follows the same ref round trip as retry in OnRequestCompleted: it seeds the
        /// event object, handlers may change e.cancel, and the result flows back to the caller.
        /// </summary>
        public virtual void OnRequestStart(ref bool cancel)
        {
            _DHMITalkEvents_OnRequestStartEvent e = new _DHMITalkEvents_OnRequestStartEvent(cancel);
            // Handlers run inside this call, before the copy-back below, so any change they make
            // to e.cancel is seen there.
            parent.RaiseOnOnRequestStart(parent, e);
            // Only the value e.cancel holds when Raise returns is copied back. Example: the caller
            // passes false and one handler sets true, so cancel is true on return; if a later
            // handler writes false, false is what the caller gets.
            cancel = e.cancel;
        }

        /// <summary>
        /// OnPointValueDecreased pairs with OnPointValueIncreased; OnPointValueChanged and
        /// OnAnyPointValueChanged are separate callbacks, and the caller decides which of them to
        /// invoke for a given change.
        /// </summary>
        public virtual void OnPointValueDecreased(short point)
        {
            _DHMITalkEvents_OnPointValueDecreasedEvent e = new _DHMITalkEvents_OnPointValueDecreasedEvent(point);
            parent.RaiseOnOnPointValueDecreased(parent, e);
        }

    }

    #endregion
}
