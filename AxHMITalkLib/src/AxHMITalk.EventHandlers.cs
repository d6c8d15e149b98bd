/*
 * Declares the public delegate types that fix the handler signature for a family of point, alarm,
 * limit and request notifications. Every delegate returns void and takes an object sender plus one
 * parameter whose type is paired by name with that delegate. Nothing here raises, stores or orders
 * events. These types only shape the events and handler methods that use them, so renaming or
 * re-typing any of them breaks every caller compiled against it.
 */
namespace AxHMITalkLib
{
    #region EventHandlers
    /// <summary>
    /// Each delegate is its own type even where the shapes match, so an instance of one cannot be
    /// assigned to another without wrapping. A method group still converts to any of them whose
    /// parameter list it fits. Because sender is typed object, a handler has to cast it before
    /// using it.
    /// </summary>
    public delegate void _DHMITalkEvents_OnPointValueChangedEventHandler(object sender, _DHMITalkEvents_OnPointValueChangedEvent e);
    public delegate void _DHMITalkEvents_OnPointValueIncreasedEventHandler(object sender, _DHMITalkEvents_OnPointValueIncreasedEvent e);
    public delegate void _DHMITalkEvents_OnPointValueDecreasedEventHandler(object sender, _DHMITalkEvents_OnPointValueDecreasedEvent e);
    /// <summary>
    /// The rate-of-change trio repeats the Changed, Increased and Decreased split of the value
    /// trio, each with a distinct argument type. Delegate contravariance lets one method serve
    /// several of them only if its second parameter is a reference type they all convert to.
    /// </summary>
    public delegate void _DHMITalkEvents_OnPointRateOfChangeChangedEventHandler(object sender, _DHMITalkEvents_OnPointRateOfChangeChangedEvent e);
    public delegate void _DHMITalkEvents_OnPointRateOfChangeIncreasedEventHandler(object sender, _DHMITalkEvents_OnPointRateOfChangeIncreasedEvent e);
    public delegate void _DHMITalkEvents_OnPointRateOfChangeDecreasedEventHandler(object sender, _DHMITalkEvents_OnPointRateOfChangeDecreasedEvent e);
    /// <summary>
    /// The control-signal trio follows the same Changed, Increased and Decreased split.
    /// </summary>
    public delegate void _DHMITalkEvents_OnPointControlSignalChangedEventHandler(object sender, _DHMITalkEvents_OnPointControlSignalChangedEvent e);
    public delegate void _DHMITalkEvents_OnPointControlSignalIncreasedEventHandler(object sender, _DHMITalkEvents_OnPointControlSignalIncreasedEvent e);
    public delegate void _DHMITalkEvents_OnPointControlSignalDecreasedEventHandler(object sender, _DHMITalkEvents_OnPointControlSignalDecreasedEvent e);
    public delegate void _DHMITalkEvents_OnPointIntegralChangedEventHandler(object sender, _DHMITalkEvents_OnPointIntegralChangedEvent e);
    public delegate void _DHMITalkEvents_OnPointPWMOutputChangedEventHandler(object sender, _DHMITalkEvents_OnPointPWMOutputChangedEvent e);
    /// <summary>
    /// Set and Reset take separate argument types, so one handler for both needs either two methods
    /// or the contravariant base-type parameter described above.
    /// </summary>
    public delegate void _DHMITalkEvents_OnPointSetEventHandler(object sender, _DHMITalkEvents_OnPointSetEvent e);
    public delegate void _DHMITalkEvents_OnPointResetEventHandler(object sender, _DHMITalkEvents_OnPointResetEvent e);
    /// <summary>
    /// Because the return type is void, a multicast invocation of this or any delegate here hands
    /// no result back to the caller. If one handler throws during such an invocation, the handlers
    /// after it in the list do not run.
    /// </summary>
    public delegate void _DHMITalkEvents_OnPointCacheChangedEventHandler(object sender, _DHMITalkEvents_OnPointCacheChangedEvent e);
    /// <summary>
    /// The alarm delegates come in six prefixes (L, H, HL, LL, HR, LR), written as they stand. Each
    /// prefix gets the same set of kinds: Declared, Cleared and Notified here, then Blinking,
    /// ToleranceExceeded and ElapsedTimeChanged below. A new prefix needs a matching delegate and
    /// event type for every kind.
    /// </summary>
    public delegate void _DHMITalkEvents_OnLAlarmDeclaredEventHandler(object sender, _DHMITalkEvents_OnLAlarmDeclaredEvent e);
    public delegate void _DHMITalkEvents_OnHAlarmDeclaredEventHandler(object sender, _DHMITalkEvents_OnHAlarmDeclaredEvent e);
    public delegate void _DHMITalkEvents_OnLAlarmClearedEventHandler(object sender, _DHMITalkEvents_OnLAlarmClearedEvent e);
    public delegate void _DHMITalkEvents_OnHAlarmClearedEventHandler(object sender, _DHMITalkEvents_OnHAlarmClearedEvent e);
    public delegate void _DHMITalkEvents_OnHAlarmNotifiedEventHandler(object sender, _DHMITalkEvents_OnHAlarmNotifiedEvent e);
    public delegate void _DHMITalkEvents_OnLAlarmNotifiedEventHandler(object sender, _DHMITalkEvents_OnLAlarmNotifiedEvent e);
    public delegate void _DHMITalkEvents_OnHLAlarmDeclaredEventHandler(object sender, _DHMITalkEvents_OnHLAlarmDeclaredEvent e);
    public delegate void _DHMITalkEvents_OnLLAlarmDeclaredEventHandler(object sender, _DHMITalkEvents_OnLLAlarmDeclaredEvent e);
    public delegate void _DHMITalkEvents_OnHLAlarmClearedEventHandler(object sender, _DHMITalkEvents_OnHLAlarmClearedEvent e);
    public delegate void _DHMITalkEvents_OnLLAlarmClearedEventHandler(object sender, _DHMITalkEvents_OnLLAlarmClearedEvent e);
    public delegate void _DHMITalkEvents_OnHLAlarmNotifiedEventHandler(object sender, _DHMITalkEvents_OnHLAlarmNotifiedEvent e);
    public delegate void _DHMITalkEvents_OnLLAlarmNotifiedEventHandler(object sender, _DHMITalkEvents_OnLLAlarmNotifiedEvent e);
    public delegate void _DHMITalkEvents_OnHRAlarmDeclaredEventHandler(object sender, _DHMITalkEvents_OnHRAlarmDeclaredEvent e);
    public delegate void _DHMITalkEvents_OnLRAlarmDeclaredEventHandler(object sender, _DHMITalkEvents_OnLRAlarmDeclaredEvent e);
    public delegate void _DHMITalkEvents_OnHRAlarmClearedEventHandler(object sender, _DHMITalkEvents_OnHRAlarmClearedEvent e);
    public delegate void _DHMITalkEvents_OnLRAlarmClearedEventHandler(object sender, _DHMITalkEvents_OnLRAlarmClearedEvent e);
    public delegate void _DHMITalkEvents_OnHRAlarmNotifiedEventHandler(object sender, _DHMITalkEvents_OnHRAlarmNotifiedEvent e);
    public delegate void _DHMITalkEvents_OnLRAlarmNotifiedEventHandler(object sender, _DHMITalkEvents_OnLRAlarmNotifiedEvent e);
    /// <summary>
    /// The Blinking group has one delegate per alarm prefix, in the order H, L, HL, LL, HR, LR.
    /// </summary>
    public delegate void _DHMITalkEvents_OnHAlarmBlinkingEventHandler(object sender, _DHMITalkEvents_OnHAlarmBlinkingEvent e);
    public delegate void _DHMITalkEvents_OnLAlarmBlinkingEventHandler(object sender, _DHMITalkEvents_OnLAlarmBlinkingEvent e);
    public delegate void _DHMITalkEvents_OnHLAlarmBlinkingEventHandler(object sender, _DHMITalkEvents_OnHLAlarmBlinkingEvent e);
    public delegate void _DHMITalkEvents_OnLLAlarmBlinkingEventHandler(object sender, _DHMITalkEvents_OnLLAlarmBlinkingEvent e);
    public delegate void _DHMITalkEvents_OnHRAlarmBlinkingEventHandler(object sender, _DHMITalkEvents_OnHRAlarmBlinkingEvent e);
    public delegate void _DHMITalkEvents_OnLRAlarmBlinkingEventHandler(object sender, _DHMITalkEvents_OnLRAlarmBlinkingEvent e);
    /// <summary>
    /// The ToleranceExceeded group keeps the same prefix order as Blinking.
    /// </summary>
    public delegate void _DHMITalkEvents_OnHAlarmToleranceExceededEventHandler(object sender, _DHMITalkEvents_OnHAlarmToleranceExceededEvent e);
    public delegate void _DHMITalkEvents_OnLAlarmToleranceExceededEventHandler(object sender, _DHMITalkEvents_OnLAlarmToleranceExceededEvent e);
    public delegate void _DHMITalkEvents_OnHLAlarmToleranceExceededEventHandler(object sender, _DHMITalkEvents_OnHLAlarmToleranceExceededEvent e);
    public delegate void _DHMITalkEvents_OnLLAlarmToleranceExceededEventHandler(object sender, _DHMITalkEvents_OnLLAlarmToleranceExceededEvent e);
    public delegate void _DHMITalkEvents_OnHRAlarmToleranceExceededEventHandler(object sender, _DHMITalkEvents_OnHRAlarmToleranceExceededEvent e);
    public delegate void _DHMITalkEvents_OnLRAlarmToleranceExceededEventHandler(object sender, _DHMITalkEvents_OnLRAlarmToleranceExceededEvent e);
    /// <summary>
    /// The ElapsedTimeChanged group keeps the same prefix order again.
    /// </summary>
    public delegate void _DHMITalkEvents_OnHAlarmElapsedTimeChangedEventHandler(object sender, _DHMITalkEvents_OnHAlarmElapsedTimeChangedEvent e);
    public delegate void _DHMITalkEvents_OnLAlarmElapsedTimeChangedEventHandler(object sender, _DHMITalkEvents_OnLAlarmElapsedTimeChangedEvent e);
    public delegate void _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEventHandler(object sender, _DHMITalkEvents_OnHLAlarmElapsedTimeChangedEvent e);
    public delegate void _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEventHandler(object sender, _DHMITalkEvents_OnLLAlarmElapsedTimeChangedEvent e);
    public delegate void _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEventHandler(object sender, _DHMITalkEvents_OnHRAlarmElapsedTimeChangedEvent e);
    public delegate void _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEventHandler(object sender, _DHMITalkEvents_OnLRAlarmElapsedTimeChangedEvent e);
    /// <summary>
    /// The two hard-limit delegates are separate types for the low and high side, with no shared
    /// argument type declared here.
    /// </summary>
    public delegate void _DHMITalkEvents_OnLowHardLimitReachedEventHandler(object sender, _DHMITalkEvents_OnLowHardLimitReachedEvent e);
    public delegate void _DHMITalkEvents_OnHighHardLimitReachedEventHandler(object sender, _DHMITalkEvents_OnHighHardLimitReachedEvent e);
    /// <summary>
    /// Start and Completed are independent delegate types. Nothing in these declarations ties one
    /// call to the other or enforces the order in which they are raised.
    /// </summary>
    public delegate void _DHMITalkEvents_OnRequestStartEventHandler(object sender, _DHMITalkEvents_OnRequestStartEvent e);
    public delegate void _DHMITalkEvents_OnRequestCompletedEventHandler(object sender, _DHMITalkEvents_OnRequestCompletedEvent e);
    #endregion
}
