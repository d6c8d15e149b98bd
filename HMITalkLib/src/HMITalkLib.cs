/*
 * Defines four integer-valued enums that are exchanged with the control, and an event sink that
 * turns each incoming _DHMITalkEvents call into a call on a matching delegate. Control enters
 * through one sink method at a time. That method copies its own public delegate field into a
 * local, checks it for null and invokes it with the same arguments, so handlers run synchronously
 * on the calling thread before the method returns. The only state is the set of public delegate
 * fields plus m_dwCookie. Code outside the class attaches handlers by writing those fields after
 * the internal constructor has left them all empty. Events with a short argument forward it
 * unchanged, argument-free events carry nothing, and the two ref bool events let handlers send a
 * value back.
 */
namespace HMITalkLib
{
    /// <summary>
    /// Each member's numeric value is what crosses the COM boundary to the control, so renumbering
    /// or reordering these members changes what the control receives.
    /// </summary>
    public enum enumDriverDataType
    {
        /// <summary>
        /// Values run from 0 to 3 with no gaps; a value outside this range can still be cast to the
        /// enum and will not be rejected here.
        /// </summary>
        Analog_Input = 0,
        /// <summary>
        /// Digital_Input is 1. Because default(enumDriverDataType) is 0, a field of this type that
        /// was never assigned reads as Analog_Input rather than this member.
        /// </summary>
        Digital_Input = 1,
        /// <summary>
        /// Analog_Output is 2. Numerically, the two input members take 0 and 1 and the two output
        /// members take 2 and 3.
        /// </summary>
        Analog_Output = 2,
        /// <summary>
        /// Digital_Output is 3, the highest defined value. Enum.IsDefined returns false for 4 or
        /// any other undefined number, so a caller can use it to check a value before casting.
        /// </summary>
        Digital_Output = 3,
    }

    /// <summary>
    /// Five appearance levels numbered 0 to 4; the number, not the name, is what the control
    /// stores, so keep the values fixed.
    /// </summary>
    public enum enumExtendedAppearance
    {
        /// <summary>
        /// The trailing underscores on some names here and in the other enums are part of the names
        /// as they stand; code that refers to these members must spell them the same way.
        /// </summary>
        Extra_Inset = 0,
        /// <summary>
        /// Inset_ is 1, one step above Extra_Inset. The members rise by one from 0 to 4, so
        /// comparing two values with &lt; or &gt; follows the listed order.
        /// </summary>
        Inset_ = 1,
        /// <summary>
        /// Flat_ is 2, the middle of the five values, with two members below it and two above.
        /// </summary>
        Flat_ = 2,
        /// <summary>
        /// Raised_ is 3. A stored number is read back by value, so after a cast Raised_ and 3 are
        /// interchangeable.
        /// </summary>
        Raised_ = 3,
        /// <summary>
        /// Extra_Raised is 4, the top of the range. default(enumExtendedAppearance) is 0, so an
        /// unassigned field of this type reads as Extra_Inset, not as this member.
        /// </summary>
        Extra_Raised = 4,
    }

    /// <summary>
    /// Only two protocol values are defined, 0 and 1; any other integer cast to this enum passes
    /// through unchecked.
    /// </summary>
    public enum enumTcpIpProtocol
    {
        /// <summary>
        /// TCP is 0, which is also default(enumTcpIpProtocol), so an unassigned field of this type
        /// reads as TCP.
        /// </summary>
        TCP = 0,
        /// <summary>
        /// The member for value 1 is spelled UCP. Code must use that exact name, and ToString on
        /// the value 1 yields "UCP".
        /// </summary>
        UCP = 1,
    }

    /// <summary>
    /// Test display modes numbered 0 to 3; like the other enums, the values must stay aligned with
    /// the control.
    /// </summary>
    public enum enumTestMode
    {
        /// <summary>
        /// Ascii is 0 and is therefore what an unassigned field of this type holds.
        /// </summary>
        Ascii = 0,
        /// <summary>
        /// Binary is 1. ToString on 1 returns "Binary", exactly as the member is written.
        /// </summary>
        Binary = 1,
        /// <summary>
        /// Hexadecimal is 2. Casting 2 to enumTestMode yields this member.
        /// </summary>
        Hexadecimal = 2,
        /// <summary>
        /// Decimal_ keeps its trailing underscore, so Enum.Parse with "Decimal" throws because no
        /// member has that name; only "Decimal_" or the number 3 maps to this member.
        /// </summary>
        Decimal_ = 3,
    }
}

namespace HMITalkLib
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class _DHMITalkEvents_SinkHelper : HMITalkLib._DHMITalkEvents
    {
        /// <summary>
        /// One delegate slot per event; each stays null until a handler is attached.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnAfterRequestEventHandler m_OnAfterRequestDelegate;
        /// <summary>
        /// The handler types in slots like this one are invoked with one short in the methods
        /// below, so a handler assigned here must take that single argument.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnPointIntegralChangedEventHandler m_OnPointIntegralChangedDelegate;
        /// <summary>
        /// The elapsed-time slots for the L, LL, LR, H, HL and HR families are separate fields. A
        /// handler attached to one of them never receives another family's calls.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnLAlarmElapsedTimeChangedEventHandler m_OnLAlarmElapsedTimeChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLLAlarmElapsedTimeChangedEventHandler m_OnLLAlarmElapsedTimeChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLRAlarmElapsedTimeChangedEventHandler m_OnLRAlarmElapsedTimeChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHAlarmElapsedTimeChangedEventHandler m_OnHAlarmElapsedTimeChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHLAlarmElapsedTimeChangedEventHandler m_OnHLAlarmElapsedTimeChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHRAlarmElapsedTimeChangedEventHandler m_OnHRAlarmElapsedTimeChangedDelegate;
        /// <summary>
        /// The PWM output slot is read only by OnPointPWMOutputChanged.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnPointPWMOutputChangedEventHandler m_OnPointPWMOutputChangedDelegate;
        /// <summary>
        /// m_OnTimerDelegate and the other slots for argument-free events are invoked with no
        /// arguments at all.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnTimerEventHandler m_OnTimerDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnErrorDeclaredEventHandler m_OnErrorDeclaredDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointCacheChangedEventHandler m_OnPointCacheChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointControlSignalChangedEventHandler m_OnPointControlSignalChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointControlSignalIncreasedEventHandler m_OnPointControlSignalIncreasedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointControlSignalDecreasedEventHandler m_OnPointControlSignalDecreasedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointValueIncreasedEventHandler m_OnPointValueIncreasedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointRateOfChangeChangedEventHandler m_OnPointRateOfChangeChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointRateOfChangeDecreasedEventHandler m_OnPointRateOfChangeDecreasedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointRateOfChangeIncreasedEventHandler m_OnPointRateOfChangeIncreasedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHRAlarmClearedEventHandler m_OnHRAlarmClearedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHRAlarmDeclaredEventHandler m_OnHRAlarmDeclaredDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHRAlarmToleranceExceededEventHandler m_OnHRAlarmToleranceExceededDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHRAlarmNotifiedEventHandler m_OnHRAlarmNotifiedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLRAlarmClearedEventHandler m_OnLRAlarmClearedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLRAlarmDeclaredEventHandler m_OnLRAlarmDeclaredDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLRAlarmToleranceExceededEventHandler m_OnLRAlarmToleranceExceededDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLRAlarmNotifiedEventHandler m_OnLRAlarmNotifiedDelegate;
        /// <summary>
        /// The Rx and Tx buffer slots are distinct, so watching both requires a handler on each
        /// field.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnCommRxBufferChangedEventHandler m_OnCommRxBufferChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnCommTxBufferChangedEventHandler m_OnCommTxBufferChangedDelegate;
        /// <summary>
        /// Each LED state has its own slot. An On handler is not called for Off, and the reverse
        /// also holds.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnRxLedOnEventHandler m_OnRxLedOnDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnRxLedOffEventHandler m_OnRxLedOffDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnTxLedOnEventHandler m_OnTxLedOnDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnTxLedOffEventHandler m_OnTxLedOffDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnDriverEfficiencyChangedEventHandler m_OnDriverEfficiencyChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnRequestErrorEventHandler m_OnRequestErrorDelegate;
        /// <summary>
        /// m_OnAnyPointValueChangedDelegate is a separate slot from m_OnPointValueChangedDelegate.
        /// Each is raised only from its own method, so subscribing to one does not deliver calls
        /// made to the other.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnAnyPointValueChangedEventHandler m_OnAnyPointValueChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHighHardLimitReachedEventHandler m_OnHighHardLimitReachedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLowHardLimitReachedEventHandler m_OnLowHardLimitReachedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointSetEventHandler m_OnPointSetDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointResetEventHandler m_OnPointResetDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHAlarmBlinkingEventHandler m_OnHAlarmBlinkingDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHLAlarmBlinkingEventHandler m_OnHLAlarmBlinkingDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHRAlarmBlinkingEventHandler m_OnHRAlarmBlinkingDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLAlarmBlinkingEventHandler m_OnLAlarmBlinkingDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLLAlarmBlinkingEventHandler m_OnLLAlarmBlinkingDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLRAlarmBlinkingEventHandler m_OnLRAlarmBlinkingDelegate;
        /// <summary>
        /// The before-request, request-start, completed, retried and error slots are independent.
        /// The sink enforces no order between them and forwards whichever method is called.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnBeforeRequestEventHandler m_OnBeforeRequestDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnPointValueChangedEventHandler m_OnPointValueChangedDelegate;
        /// <summary>
        /// Click and DblClick have their own slots, apart from all device events.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_ClickEventHandler m_ClickDelegate;
        public global::HMITalkLib._DHMITalkEvents_DblClickEventHandler m_DblClickDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnDriverEfficiencyDecreasedEventHandler m_OnDriverEfficiencyDecreasedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnDriverEfficiencyIncreasedEventHandler m_OnDriverEfficiencyIncreasedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnDriverStatusChangedEventHandler m_OnDriverStatusChangedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnErrorClearedEventHandler m_OnErrorClearedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnErrorReceivingEventHandler m_OnErrorReceivingDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnErrorSendingEventHandler m_OnErrorSendingDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnScanStoppedEventHandler m_OnScanStoppedDelegate;
        /// <summary>
        /// This slot and m_OnRequestStartDelegate hold handlers that take their flag by reference,
        /// so what a handler writes reaches the caller.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnRequestCompletedEventHandler m_OnRequestCompletedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnRequestRetriedEventHandler m_OnRequestRetriedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnSuccessfullyReceivedEventHandler m_OnSuccessfullyReceivedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnSuccessfullySentEventHandler m_OnSuccessfullySentDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHAlarmClearedEventHandler m_OnHAlarmClearedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHAlarmDeclaredEventHandler m_OnHAlarmDeclaredDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHAlarmToleranceExceededEventHandler m_OnHAlarmToleranceExceededDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHAlarmNotifiedEventHandler m_OnHAlarmNotifiedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHLAlarmClearedEventHandler m_OnHLAlarmClearedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHLAlarmDeclaredEventHandler m_OnHLAlarmDeclaredDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHLAlarmToleranceExceededEventHandler m_OnHLAlarmToleranceExceededDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnHLAlarmNotifiedEventHandler m_OnHLAlarmNotifiedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLAlarmClearedEventHandler m_OnLAlarmClearedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLAlarmDeclaredEventHandler m_OnLAlarmDeclaredDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLAlarmToleranceExceededEventHandler m_OnLAlarmToleranceExceededDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLAlarmNotifiedEventHandler m_OnLAlarmNotifiedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLLAlarmClearedEventHandler m_OnLLAlarmClearedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLLAlarmDeclaredEventHandler m_OnLLAlarmDeclaredDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLLAlarmToleranceExceededEventHandler m_OnLLAlarmToleranceExceededDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnLLAlarmNotifiedEventHandler m_OnLLAlarmNotifiedDelegate;
        public global::HMITalkLib._DHMITalkEvents_OnRequestStartEventHandler m_OnRequestStartDelegate;
        /// <summary>
        /// Because these are public fields, assigning with = replaces every handler in a slot. +=
        /// appends a handler after the existing ones and so sets the order they run in, and -=
        /// removes the last matching occurrence.
        /// </summary>
        public global::HMITalkLib._DHMITalkEvents_OnPointValueDecreasedEventHandler m_OnPointValueDecreasedDelegate;

        /// <summary>
        /// The connection-point cookie of this sink, needed to detach it again.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every dispatch method in this class follows the same pattern. It reads the field into a
        /// local, tests the local for null, and then invokes the local. If another thread removes
        /// the last handler between the test and the call, the field may become null, but the local
        /// copy does not, so no NullReferenceException can occur. Reading the field twice would
        /// reopen that gap. With no handler registered, the event is dropped silently.
        /// </summary>
        public void OnAfterRequest()
        {
            // A multicast delegate is immutable, so this local keeps the handler list that was
            // current at this moment. Handlers added or removed during the call take effect only
            // on the next event.
            global::HMITalkLib._DHMITalkEvents_OnAfterRequestEventHandler tempDelegate = m_OnAfterRequestDelegate;
            // Removing the final handler with -= leaves the field null, not an empty delegate,
            // which is why a plain null test is enough to detect that nobody is subscribed.
            if (tempDelegate != null)
            {
                // An exception thrown by a handler is not caught here. It propagates back to the
                // COM caller, and any later handlers in the same multicast list are skipped.
                tempDelegate();
            }
        }

        /// <summary>
        /// The short argument is passed through unchanged, with no range check, so handlers must
        /// accept any value from -32768 to 32767.
        /// </summary>
        public void OnPointIntegralChanged(short a)
        {
            // a is passed by value to each handler in the list. A handler that changes its own
            // parameter does not alter what the next handler receives.
            global::HMITalkLib._DHMITalkEvents_OnPointIntegralChangedEventHandler tempDelegate = m_OnPointIntegralChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Each ElapsedTimeChanged method differs only in the slot it reads. The short is forwarded
        /// without scaling or unit conversion, so handlers get exactly the number the caller sent.
        /// </summary>
        public void OnLAlarmElapsedTimeChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLAlarmElapsedTimeChangedEventHandler tempDelegate = m_OnLAlarmElapsedTimeChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Routes only to the LL family's elapsed-time slot; no other family's handlers run.
        /// </summary>
        public void OnLLAlarmElapsedTimeChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLLAlarmElapsedTimeChangedEventHandler tempDelegate = m_OnLLAlarmElapsedTimeChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Routes only to the LR family's elapsed-time slot.
        /// </summary>
        public void OnLRAlarmElapsedTimeChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLRAlarmElapsedTimeChangedEventHandler tempDelegate = m_OnLRAlarmElapsedTimeChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Routes only to the H family's elapsed-time slot.
        /// </summary>
        public void OnHAlarmElapsedTimeChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHAlarmElapsedTimeChangedEventHandler tempDelegate = m_OnHAlarmElapsedTimeChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Routes only to the HL family's elapsed-time slot.
        /// </summary>
        public void OnHLAlarmElapsedTimeChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHLAlarmElapsedTimeChangedEventHandler tempDelegate = m_OnHLAlarmElapsedTimeChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Routes only to the HR family's elapsed-time slot, the last of the six elapsed-time
        /// methods.
        /// </summary>
        public void OnHRAlarmElapsedTimeChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHRAlarmElapsedTimeChangedEventHandler tempDelegate = m_OnHRAlarmElapsedTimeChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The PWM value arrives as a short and is forwarded unchanged. For example, a caller
        /// passing 500 makes every attached handler receive 500, and a negative value such as -1
        /// arrives as -1.
        /// </summary>
        public void OnPointPWMOutputChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointPWMOutputChangedEventHandler tempDelegate = m_OnPointPWMOutputChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// No tick count or timestamp travels with this call. Handlers that need elapsed time must
        /// measure it themselves.
        /// </summary>
        public void OnTimer()
        {
            global::HMITalkLib._DHMITalkEvents_OnTimerEventHandler tempDelegate = m_OnTimerDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The same name pattern appears in OnErrorCleared further down, but the sink records
        /// nothing between calls. A handler that needs to know whether an error is currently
        /// declared has to track both events itself.
        /// </summary>
        public void OnErrorDeclared()
        {
            global::HMITalkLib._DHMITalkEvents_OnErrorDeclaredEventHandler tempDelegate = m_OnErrorDeclaredDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The cache change is forwarded with its short argument and nothing else.
        /// </summary>
        public void OnPointCacheChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointCacheChangedEventHandler tempDelegate = m_OnPointCacheChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The Changed, Increased and Decreased methods for the control signal are separate calls.
        /// An Increased call reaches only m_OnPointControlSignalIncreasedDelegate and does not also
        /// run the Changed handlers.
        /// </summary>
        public void OnPointControlSignalChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointControlSignalChangedEventHandler tempDelegate = m_OnPointControlSignalChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Only the Increased slot is read here. A handler that wants every control-signal change
        /// must attach to the Changed slot or to all three.
        /// </summary>
        public void OnPointControlSignalIncreased(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointControlSignalIncreasedEventHandler tempDelegate = m_OnPointControlSignalIncreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnPointControlSignalDecreased(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointControlSignalDecreasedEventHandler tempDelegate = m_OnPointControlSignalDecreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// As with the control signal, an Increased call for the point value runs only its own
        /// handlers. The sink never raises OnPointValueChanged on its behalf.
        /// </summary>
        public void OnPointValueIncreased(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointValueIncreasedEventHandler tempDelegate = m_OnPointValueIncreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The rate-of-change trio follows the same rule: each of Changed, Decreased and Increased
        /// reads only its own field.
        /// </summary>
        public void OnPointRateOfChangeChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointRateOfChangeChangedEventHandler tempDelegate = m_OnPointRateOfChangeChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnPointRateOfChangeDecreased(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointRateOfChangeDecreasedEventHandler tempDelegate = m_OnPointRateOfChangeDecreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnPointRateOfChangeIncreased(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointRateOfChangeIncreasedEventHandler tempDelegate = m_OnPointRateOfChangeIncreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Each HR alarm method reads its own slot. Declared, ToleranceExceeded, Notified and
        /// Cleared are forwarded in whatever order the caller raises them, and no alarm state is
        /// kept here between calls.
        /// </summary>
        public void OnHRAlarmCleared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHRAlarmClearedEventHandler tempDelegate = m_OnHRAlarmClearedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// A Declared call does not imply a later Cleared call through this sink. Each arrives only
        /// if the caller raises it.
        /// </summary>
        public void OnHRAlarmDeclared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHRAlarmDeclaredEventHandler tempDelegate = m_OnHRAlarmDeclaredDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHRAlarmToleranceExceeded(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHRAlarmToleranceExceededEventHandler tempDelegate = m_OnHRAlarmToleranceExceededDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHRAlarmNotified(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHRAlarmNotifiedEventHandler tempDelegate = m_OnHRAlarmNotifiedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The LR alarm methods mirror the HR ones, each routed to its own LR field with the short
        /// forwarded as is.
        /// </summary>
        public void OnLRAlarmCleared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLRAlarmClearedEventHandler tempDelegate = m_OnLRAlarmClearedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLRAlarmDeclared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLRAlarmDeclaredEventHandler tempDelegate = m_OnLRAlarmDeclaredDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLRAlarmToleranceExceeded(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLRAlarmToleranceExceededEventHandler tempDelegate = m_OnLRAlarmToleranceExceededDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLRAlarmNotified(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLRAlarmNotifiedEventHandler tempDelegate = m_OnLRAlarmNotifiedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Events without arguments carry no data. A handler that needs the current state has to
        /// read it from the control itself.
        /// </summary>
        public void OnCommRxBufferChanged()
        {
            global::HMITalkLib._DHMITalkEvents_OnCommRxBufferChangedEventHandler tempDelegate = m_OnCommRxBufferChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The Tx buffer event has its own slot, separate from the Rx one above.
        /// </summary>
        public void OnCommTxBufferChanged()
        {
            global::HMITalkLib._DHMITalkEvents_OnCommTxBufferChangedEventHandler tempDelegate = m_OnCommTxBufferChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The Rx and Tx on/off events are raised as separate calls, so a handler sees them one at
        /// a time and must keep any pairing state itself. The same applies to the matching On and
        /// Off handlers below.
        /// </summary>
        public void OnRxLedOn()
        {
            global::HMITalkLib._DHMITalkEvents_OnRxLedOnEventHandler tempDelegate = m_OnRxLedOnDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// Off is dispatched from its own field, so a handler attached only to m_OnRxLedOnDelegate
        /// never learns the LED went off.
        /// </summary>
        public void OnRxLedOff()
        {
            global::HMITalkLib._DHMITalkEvents_OnRxLedOffEventHandler tempDelegate = m_OnRxLedOffDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        public void OnTxLedOn()
        {
            global::HMITalkLib._DHMITalkEvents_OnTxLedOnEventHandler tempDelegate = m_OnTxLedOnDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        public void OnTxLedOff()
        {
            global::HMITalkLib._DHMITalkEvents_OnTxLedOffEventHandler tempDelegate = m_OnTxLedOffDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// OnDriverEfficiencyChanged, Increased and Decreased are distinct argument-free calls. A
        /// handler on the Changed slot does not receive the Increased or Decreased calls.
        /// </summary>
        public void OnDriverEfficiencyChanged()
        {
            global::HMITalkLib._DHMITalkEvents_OnDriverEfficiencyChangedEventHandler tempDelegate = m_OnDriverEfficiencyChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// A request error reaches only m_OnRequestErrorDelegate. It carries no error code, so
        /// details must come from the control.
        /// </summary>
        public void OnRequestError()
        {
            global::HMITalkLib._DHMITalkEvents_OnRequestErrorEventHandler tempDelegate = m_OnRequestErrorDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// This any-point event has no point argument, unlike OnPointValueChanged, so handlers
        /// cannot tell from the call which point changed.
        /// </summary>
        public void OnAnyPointValueChanged()
        {
            global::HMITalkLib._DHMITalkEvents_OnAnyPointValueChangedEventHandler tempDelegate = m_OnAnyPointValueChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// High and low hard limits go to different slots, and the short argument is forwarded as
        /// is.
        /// </summary>
        public void OnHighHardLimitReached(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHighHardLimitReachedEventHandler tempDelegate = m_OnHighHardLimitReachedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLowHardLimitReached(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLowHardLimitReachedEventHandler tempDelegate = m_OnLowHardLimitReachedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Set and Reset use separate slots. The sink keeps no record of which one came last.
        /// </summary>
        public void OnPointSet(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointSetEventHandler tempDelegate = m_OnPointSetDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnPointReset(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointResetEventHandler tempDelegate = m_OnPointResetDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Every alarm family has its own Blinking method, each reading only its own field.
        /// </summary>
        public void OnHAlarmBlinking(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHAlarmBlinkingEventHandler tempDelegate = m_OnHAlarmBlinkingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHLAlarmBlinking(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHLAlarmBlinkingEventHandler tempDelegate = m_OnHLAlarmBlinkingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHRAlarmBlinking(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHRAlarmBlinkingEventHandler tempDelegate = m_OnHRAlarmBlinkingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLAlarmBlinking(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLAlarmBlinkingEventHandler tempDelegate = m_OnLAlarmBlinkingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLLAlarmBlinking(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLLAlarmBlinkingEventHandler tempDelegate = m_OnLLAlarmBlinkingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLRAlarmBlinking(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLRAlarmBlinkingEventHandler tempDelegate = m_OnLRAlarmBlinkingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Unlike OnRequestStart, this event has no by-reference flag, so its handlers cannot send
        /// anything back to the caller.
        /// </summary>
        public void OnBeforeRequest()
        {
            global::HMITalkLib._DHMITalkEvents_OnBeforeRequestEventHandler tempDelegate = m_OnBeforeRequestDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The per-point change event forwards its short to every handler in list order.
        /// </summary>
        public void OnPointValueChanged(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointValueChangedEventHandler tempDelegate = m_OnPointValueChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// Click and DblClick are routed through the same null-checked copy as the device events,
        /// so an unsubscribed click does nothing.
        /// </summary>
        public void Click()
        {
            global::HMITalkLib._DHMITalkEvents_ClickEventHandler tempDelegate = m_ClickDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// A double click arrives as its own call, and this method does not also raise Click. Click
        /// handlers run only if the caller raises Click separately.
        /// </summary>
        public void DblClick()
        {
            global::HMITalkLib._DHMITalkEvents_DblClickEventHandler tempDelegate = m_DblClickDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        public void OnDriverEfficiencyDecreased()
        {
            global::HMITalkLib._DHMITalkEvents_OnDriverEfficiencyDecreasedEventHandler tempDelegate = m_OnDriverEfficiencyDecreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        public void OnDriverEfficiencyIncreased()
        {
            global::HMITalkLib._DHMITalkEvents_OnDriverEfficiencyIncreasedEventHandler tempDelegate = m_OnDriverEfficiencyIncreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The driver status event carries no status value. Handlers must read the current status
        /// from the control.
        /// </summary>
        public void OnDriverStatusChanged()
        {
            global::HMITalkLib._DHMITalkEvents_OnDriverStatusChangedEventHandler tempDelegate = m_OnDriverStatusChangedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        public void OnErrorCleared()
        {
            global::HMITalkLib._DHMITalkEvents_OnErrorClearedEventHandler tempDelegate = m_OnErrorClearedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// Receive and send errors have separate slots, and both are independent of OnErrorDeclared
        /// and OnErrorCleared.
        /// </summary>
        public void OnErrorReceiving()
        {
            global::HMITalkLib._DHMITalkEvents_OnErrorReceivingEventHandler tempDelegate = m_OnErrorReceivingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        public void OnErrorSending()
        {
            global::HMITalkLib._DHMITalkEvents_OnErrorSendingEventHandler tempDelegate = m_OnErrorSendingDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The scan-stopped event is forwarded like the others. Nothing in the sink stops
        /// dispatching after it, so later events still reach their handlers.
        /// </summary>
        public void OnScanStopped()
        {
            global::HMITalkLib._DHMITalkEvents_OnScanStoppedEventHandler tempDelegate = m_OnScanStoppedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The flag is passed by reference, so a handler can overwrite it and the new value travels
        /// back to the caller. If no handler is registered, the caller gets its own value back
        /// unchanged. If several handlers are chained, each one sees the value left by the previous
        /// handler and the last assignment wins. For example, true set by the first handler and
        /// false set by the second returns false.
        /// </summary>
        public void OnRequestCompleted(ref bool a)
        {
            // The local copy is taken before the ref flag is touched, so a handler that detaches
            // itself during the call still completes the current list.
            global::HMITalkLib._DHMITalkEvents_OnRequestCompletedEventHandler tempDelegate = m_OnRequestCompletedDelegate;
            if (tempDelegate != null)
            {
                // The ref must be passed through as-is. Passing a copy here would drop every
                // change a handler makes to the flag.
                tempDelegate(ref a);
            }
        }

        /// <summary>
        /// Retries are reported with no count, so a handler that needs one must count the calls
        /// itself.
        /// </summary>
        public void OnRequestRetried()
        {
            global::HMITalkLib._DHMITalkEvents_OnRequestRetriedEventHandler tempDelegate = m_OnRequestRetriedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The successful-receive and successful-send events are independent slots from their error
        /// counterparts.
        /// </summary>
        public void OnSuccessfullyReceived()
        {
            global::HMITalkLib._DHMITalkEvents_OnSuccessfullyReceivedEventHandler tempDelegate = m_OnSuccessfullyReceivedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        public void OnSuccessfullySent()
        {
            global::HMITalkLib._DHMITalkEvents_OnSuccessfullySentEventHandler tempDelegate = m_OnSuccessfullySentDelegate;
            if (tempDelegate != null)
            {
                tempDelegate();
            }
        }

        /// <summary>
        /// The H alarm methods follow the same four-event pattern as HR and LR, each forwarding its
        /// short to its own field.
        /// </summary>
        public void OnHAlarmCleared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHAlarmClearedEventHandler tempDelegate = m_OnHAlarmClearedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHAlarmDeclared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHAlarmDeclaredEventHandler tempDelegate = m_OnHAlarmDeclaredDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHAlarmToleranceExceeded(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHAlarmToleranceExceededEventHandler tempDelegate = m_OnHAlarmToleranceExceededDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHAlarmNotified(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHAlarmNotifiedEventHandler tempDelegate = m_OnHAlarmNotifiedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The HL alarm methods are routed to HL fields only.
        /// </summary>
        public void OnHLAlarmCleared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHLAlarmClearedEventHandler tempDelegate = m_OnHLAlarmClearedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHLAlarmDeclared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHLAlarmDeclaredEventHandler tempDelegate = m_OnHLAlarmDeclaredDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHLAlarmToleranceExceeded(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHLAlarmToleranceExceededEventHandler tempDelegate = m_OnHLAlarmToleranceExceededDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnHLAlarmNotified(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnHLAlarmNotifiedEventHandler tempDelegate = m_OnHLAlarmNotifiedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The L alarm methods are routed to L fields only.
        /// </summary>
        public void OnLAlarmCleared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLAlarmClearedEventHandler tempDelegate = m_OnLAlarmClearedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLAlarmDeclared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLAlarmDeclaredEventHandler tempDelegate = m_OnLAlarmDeclaredDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLAlarmToleranceExceeded(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLAlarmToleranceExceededEventHandler tempDelegate = m_OnLAlarmToleranceExceededDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLAlarmNotified(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLAlarmNotifiedEventHandler tempDelegate = m_OnLAlarmNotifiedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The LL alarm methods are routed to LL fields only.
        /// </summary>
        public void OnLLAlarmCleared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLLAlarmClearedEventHandler tempDelegate = m_OnLLAlarmClearedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLLAlarmDeclared(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLLAlarmDeclaredEventHandler tempDelegate = m_OnLLAlarmDeclaredDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLLAlarmToleranceExceeded(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLLAlarmToleranceExceededEventHandler tempDelegate = m_OnLLAlarmToleranceExceededDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        public void OnLLAlarmNotified(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnLLAlarmNotifiedEventHandler tempDelegate = m_OnLLAlarmNotifiedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// This method has the same by-reference contract as OnRequestCompleted. Whatever the last
        /// handler assigns to the flag is what the caller reads back, and with no handler the
        /// caller sees its original value.
        /// </summary>
        public void OnRequestStart(ref bool a)
        {
            global::HMITalkLib._DHMITalkEvents_OnRequestStartEventHandler tempDelegate = m_OnRequestStartDelegate;
            if (tempDelegate != null)
            {
                // Changes to the flag are only visible to the caller because it is forwarded by
                // reference. Handlers that never assign to it leave the caller's value untouched.
                tempDelegate(ref a);
            }
        }

        /// <summary>
        /// As with OnPointValueIncreased, only this method's own slot is invoked. The Changed
        /// handlers are not called from here.
        /// </summary>
        public void OnPointValueDecreased(short a)
        {
            global::HMITalkLib._DHMITalkEvents_OnPointValueDecreasedEventHandler tempDelegate = m_OnPointValueDecreasedDelegate;
            if (tempDelegate != null)
            {
                tempDelegate(a);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. It starts
        /// with every handler slot empty, so an event raised before any registration reaches no
        /// handler.
        /// </summary>
        internal _DHMITalkEvents_SinkHelper()
        {
            // The cookie starts at 0 and is changed only by code outside this constructor.
            m_dwCookie = 0;
            // Setting each slot to null is the same as the field's default value. Keep this list
            // in step with the dispatch methods when an event is added or removed, so every slot
            // starts empty.
            m_OnAfterRequestDelegate = null;
            m_OnPointIntegralChangedDelegate = null;
            m_OnLAlarmElapsedTimeChangedDelegate = null;
            m_OnLLAlarmElapsedTimeChangedDelegate = null;
            m_OnLRAlarmElapsedTimeChangedDelegate = null;
            m_OnHAlarmElapsedTimeChangedDelegate = null;
            m_OnHLAlarmElapsedTimeChangedDelegate = null;
            m_OnHRAlarmElapsedTimeChangedDelegate = null;
            m_OnPointPWMOutputChangedDelegate = null;
            // Clearing the timer slot means timer calls are ignored until a handler is assigned.
            m_OnTimerDelegate = null;
            m_OnErrorDeclaredDelegate = null;
            m_OnPointCacheChangedDelegate = null;
            m_OnPointControlSignalChangedDelegate = null;
            m_OnPointControlSignalIncreasedDelegate = null;
            m_OnPointControlSignalDecreasedDelegate = null;
            m_OnPointValueIncreasedDelegate = null;
            m_OnPointRateOfChangeChangedDelegate = null;
            m_OnPointRateOfChangeDecreasedDelegate = null;
            m_OnPointRateOfChangeIncreasedDelegate = null;
            m_OnHRAlarmClearedDelegate = null;
            m_OnHRAlarmDeclaredDelegate = null;
            m_OnHRAlarmToleranceExceededDelegate = null;
            m_OnHRAlarmNotifiedDelegate = null;
            m_OnLRAlarmClearedDelegate = null;
            m_OnLRAlarmDeclaredDelegate = null;
            m_OnLRAlarmToleranceExceededDelegate = null;
            m_OnLRAlarmNotifiedDelegate = null;
            // The buffer and LED slots are cleared here together with the rest.
            m_OnCommRxBufferChangedDelegate = null;
            m_OnCommTxBufferChangedDelegate = null;
            m_OnRxLedOnDelegate = null;
            m_OnRxLedOffDelegate = null;
            m_OnTxLedOnDelegate = null;
            m_OnTxLedOffDelegate = null;
            m_OnDriverEfficiencyChangedDelegate = null;
            m_OnRequestErrorDelegate = null;
            m_OnAnyPointValueChangedDelegate = null;
            m_OnHighHardLimitReachedDelegate = null;
            m_OnLowHardLimitReachedDelegate = null;
            m_OnPointSetDelegate = null;
            m_OnPointResetDelegate = null;
            m_OnHAlarmBlinkingDelegate = null;
            m_OnHLAlarmBlinkingDelegate = null;
            m_OnHRAlarmBlinkingDelegate = null;
            m_OnLAlarmBlinkingDelegate = null;
            m_OnLLAlarmBlinkingDelegate = null;
            m_OnLRAlarmBlinkingDelegate = null;
            m_OnBeforeRequestDelegate = null;
            m_OnPointValueChangedDelegate = null;
            // The Click and DblClick slots start null, so clicks before subscription do nothing.
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_OnDriverEfficiencyDecreasedDelegate = null;
            m_OnDriverEfficiencyIncreasedDelegate = null;
            m_OnDriverStatusChangedDelegate = null;
            m_OnErrorClearedDelegate = null;
            m_OnErrorReceivingDelegate = null;
            m_OnErrorSendingDelegate = null;
            m_OnScanStoppedDelegate = null;
            // The ref-flag slots begin null like the rest. Until a handler is assigned,
            // OnRequestCompleted and OnRequestStart hand the caller's flag back as it came in.
            m_OnRequestCompletedDelegate = null;
            m_OnRequestRetriedDelegate = null;
            m_OnSuccessfullyReceivedDelegate = null;
            m_OnSuccessfullySentDelegate = null;
            m_OnHAlarmClearedDelegate = null;
            m_OnHAlarmDeclaredDelegate = null;
            m_OnHAlarmToleranceExceededDelegate = null;
            m_OnHAlarmNotifiedDelegate = null;
            m_OnHLAlarmClearedDelegate = null;
            m_OnHLAlarmDeclaredDelegate = null;
            m_OnHLAlarmToleranceExceededDelegate = null;
            m_OnHLAlarmNotifiedDelegate = null;
            m_OnLAlarmClearedDelegate = null;
            m_OnLAlarmDeclaredDelegate = null;
            m_OnLAlarmToleranceExceededDelegate = null;
            m_OnLAlarmNotifiedDelegate = null;
            m_OnLLAlarmClearedDelegate = null;
            m_OnLLAlarmDeclaredDelegate = null;
            m_OnLLAlarmToleranceExceededDelegate = null;
            m_OnLLAlarmNotifiedDelegate = null;
            m_OnRequestStartDelegate = null;
            // Nothing here subscribes the sink anywhere. The constructor only resets fields, so a
            // new sink stays inert until other code assigns handlers and uses the cookie.
            m_OnPointValueDecreasedDelegate = null;
        }
    }
}
