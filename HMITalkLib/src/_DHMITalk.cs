/*
 * Declares the late-bound automation contract for a control that holds a table of points; the
 * managed side never runs code of its own here, and every member is a call into the control by
 * DispId. A caller usually turns a point name into a 16-bit index with FindPoint, then reads or
 * writes that point's value, scaling, alarm bands, cache, PID and PWM settings through indexed
 * get_/set_ pairs. The ArrayOf* properties carry one column for every point as a single string,
 * and each has a per-point counterpart further down. Communication members such as
 * TransmitMessage, ReadComm, WaitForMessage and the SetComm* setters pass their arguments straight
 * to the control. Dates travel as doubles, and the control's own date helpers do arithmetic on
 * them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HMITalkLib
{
    /// <summary>
    /// Dispatch-only interface: InterfaceIsIDispatch routes every call through IDispatch::Invoke by
    /// DispId, not by vtable slot, so member order here does not matter but each DispId must match
    /// the control's type library exactly. The TypeLibType flags mark it hidden and dispatchable.
    /// </summary>
    [ComImport, Guid("5E1C1B27-94B1-11D0-B18F-0000E8CA3ED9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHMITalk
    {
        /// <summary>
        /// Properties 103 to 202: one text value per alarm, limit, rate and PID column, covering every
        /// point at once (ElapsedSeconds at 193 is the one number). Each is a dispatch property, so
        /// the get and the put share the DispId.
        /// </summary>
        [DispId(103)]
        string ArrayOfPointHAlarmTimeTolerances
        {
            // The control hands back a BSTR, which the marshaller copies into a new managed string
            // and then frees, so the caller owns only the managed copy. This column is text for
            // all points, while its per-point form, get_PointHAlarmTimeTolerance at DispId 301,
            // returns a double. Converting between the two is the caller's work and follows
            // whatever layout the control writes.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // On put, the managed string is turned into a BSTR that lives only for the call. The
            // whole column goes over in one string, so changing a single point this way means
            // rebuilding every entry. set_PointHAlarmTimeTolerance (301) changes one point on its
            // own.
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Each column sits a fixed 198 ids below its indexed counterpart: 104 + 198 = 302 for
        /// get_/set_PointHAlarmCount. The same distance holds for every column from 103 through
        /// 192, which helps when matching a column to its per-point member by number rather than by
        /// name.
        /// </summary>
        [DispId(104)]
        string ArrayOfPointHAlarmCounts
        {
            // Per point, the count is a short. Any value parsed from this text and written back
            // through set_PointHAlarmCount must lie in -32768..32767, because a larger number has
            // no short to travel in.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Within each band, the twelve columns keep one member order. Counting members from zero,
        /// and bands as H 0, HH 1, HR 2, L 3, LL 4, LR 5, member n of band b is at 103 + 12 × b +
        /// n. For example, LL thresholds are at 103 + 48 + 11 = 162.
        /// </summary>
        [DispId(105)]
        string ArrayOfPointHAlarmElapsedTimes
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Dates are doubles in their per-point form (304 here), but this column is text. Comparing
        /// an entry with GetCurrentDate or passing it to GetDateDifference needs a conversion that
        /// the caller must match to the control's output.
        /// </summary>
        [DispId(106)]
        string ArrayOfPointHAlarmDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Per point, the enabled flag (305) is a bool sent as a VARIANT_BOOL, where true is -1 and
        /// false is 0. The marshaller maps that back to a managed bool, but this text column gets
        /// no such mapping and shows whatever the control writes.
        /// </summary>
        [DispId(107)]
        string ArrayOfPointHAlarmEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// BlinkEnabled (306 per point) is its own property beside Enabled (305). The interface has
        /// no link between them, so any rule that blinking needs enabling belongs to the control,
        /// not to this declaration.
        /// </summary>
        [DispId(108)]
        string ArrayOfPointHAlarmBlinkEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Per point, hysteresis is a double at 307 and the threshold a double at 312. This
        /// declaration checks neither against the other, nor against zero or a negative value.
        /// </summary>
        [DispId(109)]
        string ArrayOfPointHAlarmHysteresis
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Messages are the only text member in each band's per-point set (308 for H). This column
        /// gathers every point's message into one string, with separators set by the control.
        /// </summary>
        [DispId(110)]
        string ArrayOfPointHAlarmMessages
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Notified, notified count and notified date (309 to 311 per point) are a bool, a short
        /// and a double. The three matching columns here are all strings.
        /// </summary>
        [DispId(111)]
        string ArrayOfPointHAlarmNotifieds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The per-point notified count is a short, the same width as the alarm count, so both top
        /// out at 32767.
        /// </summary>
        [DispId(112)]
        string ArrayOfPointHAlarmNotifiedCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Per point this is the double at 311, a date kept apart from the alarm date at 304, and
        /// each has its own column and its own DispId.
        /// </summary>
        [DispId(113)]
        string ArrayOfPointHAlarmNotifiedDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Threshold is the last of the twelve H columns. HH starts at 115 in the same order, so
        /// the threshold of band b is at 114 + 12 × b. For example, LR is 114 + 60 = 174.
        /// </summary>
        [DispId(114)]
        string ArrayOfPointHAlarmThresholds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// HH columns run from 115 to 126 and map to get_/set_PointHH* at 313 to 324, again 198
        /// higher.
        /// </summary>
        [DispId(115)]
        string ArrayOfPointHHAlarmTimeTolerances
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// HH count column; per point, it is the short at 314.
        /// </summary>
        [DispId(116)]
        string ArrayOfPointHHAlarmCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(117)]
        string ArrayOfPointHHAlarmElapsedTimes
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(118)]
        string ArrayOfPointHHAlarmDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(119)]
        string ArrayOfPointHHAlarmEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// HH blink-enabled column; per point, it is the bool at 318.
        /// </summary>
        [DispId(120)]
        string ArrayOfPointHHAlarmBlinkEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(121)]
        string ArrayOfPointHHAlarmHysteresis
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(122)]
        string ArrayOfPointHHAlarmMessages
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(123)]
        string ArrayOfPointHHAlarmNotifieds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(124)]
        string ArrayOfPointHHAlarmNotifiedCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(125)]
        string ArrayOfPointHHAlarmNotifiedDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// HH threshold, the last HH column; per point, it is the double at 324.
        /// </summary>
        [DispId(126)]
        string ArrayOfPointHHAlarmThresholds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// HR columns run from 127 to 138, per point from 325 to 336.
        /// </summary>
        [DispId(127)]
        string ArrayOfPointHRAlarmTimeTolerances
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(128)]
        string ArrayOfPointHRAlarmCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(129)]
        string ArrayOfPointHRAlarmElapsedTimes
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(130)]
        string ArrayOfPointHRAlarmDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(131)]
        string ArrayOfPointHRAlarmEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(132)]
        string ArrayOfPointHRAlarmBlinkEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(133)]
        string ArrayOfPointHRAlarmHysteresis
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(134)]
        string ArrayOfPointHRAlarmMessages
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(135)]
        string ArrayOfPointHRAlarmNotifieds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(136)]
        string ArrayOfPointHRAlarmNotifiedCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(137)]
        string ArrayOfPointHRAlarmNotifiedDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The HR threshold at 138 closes the HR block, and L starts right after at 139.
        /// </summary>
        [DispId(138)]
        string ArrayOfPointHRAlarmThresholds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// L columns run from 139 to 150, per point from 337 to 348.
        /// </summary>
        [DispId(139)]
        string ArrayOfPointLAlarmTimeTolerances
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(140)]
        string ArrayOfPointLAlarmCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(141)]
        string ArrayOfPointLAlarmElapsedTimes
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(142)]
        string ArrayOfPointLAlarmDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(143)]
        string ArrayOfPointLAlarmEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(144)]
        string ArrayOfPointLAlarmBlinkEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(145)]
        string ArrayOfPointLAlarmHysteresis
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(146)]
        string ArrayOfPointLAlarmMessages
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(147)]
        string ArrayOfPointLAlarmNotifieds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(148)]
        string ArrayOfPointLAlarmNotifiedCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(149)]
        string ArrayOfPointLAlarmNotifiedDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(150)]
        string ArrayOfPointLAlarmThresholds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// LL columns run from 151 to 162, per point from 349 to 360.
        /// </summary>
        [DispId(151)]
        string ArrayOfPointLLAlarmTimeTolerances
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(152)]
        string ArrayOfPointLLAlarmCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(153)]
        string ArrayOfPointLLAlarmElapsedTimes
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(154)]
        string ArrayOfPointLLAlarmDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(155)]
        string ArrayOfPointLLAlarmEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(156)]
        string ArrayOfPointLLAlarmBlinkEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(157)]
        string ArrayOfPointLLAlarmHysteresis
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(158)]
        string ArrayOfPointLLAlarmMessages
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(159)]
        string ArrayOfPointLLAlarmNotifieds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(160)]
        string ArrayOfPointLLAlarmNotifiedCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(161)]
        string ArrayOfPointLLAlarmNotifiedDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(162)]
        string ArrayOfPointLLAlarmThresholds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// LR columns run from 163 to 174, per point from 361 to 372. This is the last band block,
        /// and the columns outside the bands start at 175.
        /// </summary>
        [DispId(163)]
        string ArrayOfPointLRAlarmTimeTolerances
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(164)]
        string ArrayOfPointLRAlarmCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(165)]
        string ArrayOfPointLRAlarmElapsedTimes
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(166)]
        string ArrayOfPointLRAlarmDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(167)]
        string ArrayOfPointLRAlarmEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(168)]
        string ArrayOfPointLRAlarmBlinkEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(169)]
        string ArrayOfPointLRAlarmHysteresis
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(170)]
        string ArrayOfPointLRAlarmMessages
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(171)]
        string ArrayOfPointLRAlarmNotifieds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(172)]
        string ArrayOfPointLRAlarmNotifiedCounts
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(173)]
        string ArrayOfPointLRAlarmNotifiedDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(174)]
        string ArrayOfPointLRAlarmThresholds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// From here on, the columns are per-point settings outside the bands, still 198 below
        /// their indexed form. The high hard limit at 175 pairs with 373, and the low hard limit at
        /// 176 pairs with 374.
        /// </summary>
        [DispId(175)]
        string ArrayOfPointHighHardLimits
        {
            // Reading one point's limit from this text costs a full-column fetch;
            // get_PointHighHardLimit(Point) returns just that point's double.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(176)]
        string ArrayOfPointLowHardLimits
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The previous rate of change, 177, pairs with get_/set_PointPreviousRateOfChange at 375.
        /// The current rate of change exists only in per-point form, at 296.
        /// </summary>
        [DispId(177)]
        string ArrayOfPointPreviousRateOfChanges
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The rate-of-change dead band, 178, pairs with 376. It is a separate value from the point
        /// dead band at 285 and the PID dead band at 412.
        /// </summary>
        [DispId(178)]
        string ArrayOfPointRateOfChangeDeadBands
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Units, 179, pairs with the per-point BSTR at 377, so this is the one column whose
        /// per-point form is also text.
        /// </summary>
        [DispId(179)]
        string ArrayOfPointUnits
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Declared flags 180 to 185 follow the order HH, H, HR, LL, L, LR, not the H, HH, HR, L,
        /// LL, LR order of the band blocks above. The 12-per-band formula does not apply here, and
        /// the per-point flags at 378 to 383 keep this same order.
        /// </summary>
        [DispId(180)]
        string ArrayOfPointHHAlarmDeclareds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(181)]
        string ArrayOfPointHAlarmDeclareds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(182)]
        string ArrayOfPointHRAlarmDeclareds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(183)]
        string ArrayOfPointLLAlarmDeclareds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(184)]
        string ArrayOfPointLAlarmDeclareds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(185)]
        string ArrayOfPointLRAlarmDeclareds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ToleranceExceeded flags 186 to 191 use the same HH, H, HR, LL, L, LR order and map to
        /// 384 to 389.
        /// </summary>
        [DispId(186)]
        string ArrayOfPointHHAlarmToleranceExceededs
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(187)]
        string ArrayOfPointHAlarmToleranceExceededs
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(188)]
        string ArrayOfPointHRAlarmToleranceExceededs
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(189)]
        string ArrayOfPointLLAlarmToleranceExceededs
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(190)]
        string ArrayOfPointLAlarmToleranceExceededs
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(191)]
        string ArrayOfPointLRAlarmToleranceExceededs
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Last scan dates, 192, pair with 390. This is the last column where the 198 distance
        /// holds.
        /// </summary>
        [DispId(192)]
        string ArrayOfPointLastScanDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ElapsedSeconds is a double carried as VT_R8, so it needs no MarshalAs, and it has no
        /// per-point form. After it, the distance to the indexed members drops to 197: 194 pairs
        /// with 391, 196 with 393 and 202 with 399. Ids past this point cannot be derived with the
        /// earlier offset.
        /// </summary>
        [DispId(193)]
        double ElapsedSeconds
        {
            // Any double, including negative values or NaN, passes through unchecked in either
            // direction; range rules belong to the control.
            get;
            set;
        }

        /// <summary>
        /// High hard limit dates, 194, pair with 391, while the limit itself is the column at 175.
        /// </summary>
        [DispId(194)]
        string ArrayOfPointHighHardLimitDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Low hard limit dates, 195, pair with the per-point double at 392.
        /// </summary>
        [DispId(195)]
        string ArrayOfPointLowHardLimitDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Calculations enabled, 196, pairs with the per-point bool at 393.
        /// </summary>
        [DispId(196)]
        string ArrayOfPointCalculationsEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// PID control signals, 197, pair with the per-point double at 394.
        /// </summary>
        [DispId(197)]
        string ArrayOfPointPIDControlSignals
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The column name says ContSignal, while its per-point counterpart at 395 is named
        /// PointPIDControlSignalDate, so a search by name will not find the pair. Match them by id
        /// instead: 198 + 197 = 395.
        /// </summary>
        [DispId(198)]
        string ArrayOfPointPIDContSignalDates
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// PID enabled, 199, pairs with the per-point bool at 396.
        /// </summary>
        [DispId(199)]
        string ArrayOfPointPIDEnableds
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// PID errors, 200, pair with the per-point double at 397.
        /// </summary>
        [DispId(200)]
        string ArrayOfPointPIDErrors
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// PID error integrals, 201, pair with 398. This is a different value from the point
        /// integral at 291.
        /// </summary>
        [DispId(201)]
        string ArrayOfPointPIDErrorIntegrals
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// PID error rates of change, 202, are the last column and pair with 399. The PID gains,
        /// mode, setpoint, dead band, signal limits and physic range (400 onward) exist only in
        /// per-point form.
        /// </summary>
        [DispId(202)]
        string ArrayOfPointPIDErrorRateOfChanges
        {
            // Like every column above, reading this fetches the text for all points in one Invoke,
            // so the whole table costs one call instead of one per point.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispIds are the real contract with the control. Renaming a method is harmless, but
        /// changing a number sends the call to a different member or fails at run time.
        /// </summary>
        [DispId(231)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Trigger();

        /// <summary>
        /// WakeUp takes no arguments and returns nothing, so a failure inside the control can reach
        /// the caller only as an exception from the failed Invoke.
        /// </summary>
        [DispId(232)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WakeUp();

        /// <summary>
        /// The string goes over as a BSTR. The bool result comes back as an automation
        /// VARIANT_BOOL, which the marshaller turns into true or false.
        /// </summary>
        [DispId(233)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TransmitMessage([MarshalAs(UnmanagedType.BStr)] string message);

        /// <summary>
        /// The timeout is passed through untouched. Its unit and its meaning at zero or below are
        /// set by the control, not here.
        /// </summary>
        [DispId(234)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WaitForMessage([MarshalAs(UnmanagedType.BStr)] string message, int timeout);

        /// <summary>
        /// The timeout is a 32-bit int, wider than the short sizes and lengths elsewhere, so values
        /// up to 2147483647 fit. With no return value, this call cannot tell the caller how the
        /// wait ended.
        /// </summary>
        [DispId(235)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Wait(int timeout);

        /// <summary>
        /// ResetPending returns a short whose values the control defines. Unlike ResetCache and
        /// ResetPWM, it takes no point index.
        /// </summary>
        [DispId(236)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ResetPending();

        /// <summary>
        /// Header, footer, size and timeout are all handed to the control, which decides how the
        /// read is framed. The result is always a new managed string built from the returned BSTR.
        /// </summary>
        [DispId(237)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadComm([MarshalAs(UnmanagedType.BStr)] string header, [MarshalAs(UnmanagedType.BStr)] string footer, short size, int timeout);

        /// <summary>
        /// The 16-bit point index used by every Point parameter below comes from this lookup by
        /// name. Keep the result and reuse it rather than looking the name up on every call.
        /// </summary>
        [DispId(238)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short FindPoint([MarshalAs(UnmanagedType.BStr)] string PointName);

        /// <summary>
        /// TriggerWithDeadBand takes no arguments, so any dead band it applies can only come from
        /// state the control already holds, such as values written earlier through this interface.
        /// </summary>
        [DispId(239)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TriggerWithDeadBand();

        /// <summary>
        /// The bool goes over as a VARIANT_BOOL. The interface has no getter for this line state,
        /// so a caller that needs it later must remember what it last set.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCommBreak(bool Status);

        /// <summary>
        /// Same shape as SetCommBreak: one bool, no result and no matching getter.
        /// </summary>
        [DispId(241)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCommRTS(bool Status);

        /// <summary>
        /// This setter takes no comm port index, unlike the CommOwner, CommUseCount and
        /// CommTotalCount properties at 282 to 284, so the control decides which port it affects.
        /// </summary>
        [DispId(242)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCommDTR(bool Status);

        /// <summary>
        /// Dates travel as plain doubles throughout this interface. These helpers let callers get
        /// differences, milliseconds and offsets in the control's own date form instead of doing
        /// the arithmetic themselves.
        /// </summary>
        [DispId(243)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetDateDifference(double LastDate, double FirstDate);

        /// <summary>
        /// Takes one date double and returns an int. Letting the control split the date means
        /// callers need not know how the double encodes time.
        /// </summary>
        [DispId(244)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDateMilliseconds(double Date);

        /// <summary>
        /// Seconds is a double, so fractional and negative offsets can be passed; the control
        /// decides how they are applied to BaseDate.
        /// </summary>
        [DispId(245)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetCalculatedDate(double BaseDate, double Seconds);

        /// <summary>
        /// The returned double is in the control's own date form. Combine it with the other date
        /// helpers rather than with dates built by other code, because the interface does not
        /// promise the two encodings match.
        /// </summary>
        [DispId(246)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetCurrentDate();

        /// <summary>
        /// OLE_COLOR arrives as a uint. Convert it with ColorTranslator.FromOle rather than reading
        /// it as ARGB, because the layout differs and a system-color value would otherwise give a
        /// wrong color.
        /// </summary>
        [DispId(247)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetHHAlarmColor(short Point);

        /// <summary>
        /// A worked example of the layout difference: OLE_COLOR keeps red in the low byte, so
        /// 0x000000FF is red to ColorTranslator.FromOle, while Color.FromArgb on the same number
        /// gives blue with zero alpha. FromOle takes an int, so cast with unchecked((int)value). A
        /// value with the high bit set, as system colors have, exceeds int.MaxValue as a uint and
        /// would throw under checked arithmetic.
        /// </summary>
        [DispId(248)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetHAlarmColor(short Point);

        /// <summary>
        /// The six color getters, 247 to 252, run HH, H, HR, LL, L, LR, the same order as the
        /// Declared flags. Each takes only the point index.
        /// </summary>
        [DispId(249)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetHRAlarmColor(short Point);

        /// <summary>
        /// The low-side bands follow in the same order: LL at 250, L at 251 and LR at 252.
        /// </summary>
        [DispId(250)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLLAlarmColor(short Point);

        [DispId(251)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLAlarmColor(short Point);

        /// <summary>
        /// LR is the last color getter, and none of the six has a set_ partner, so colors can only
        /// be read through this interface.
        /// </summary>
        [DispId(252)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLRAlarmColor(short Point);

        /// <summary>
        /// TypeLibFunc(64) hides this member from browsers while keeping it callable through its
        /// DispId.
        /// </summary>
        [DispId(253)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(64)]
        void ForcePIDCalculation(short Point);

        /// <summary>
        /// NewValue is pushed into the point's value cache. Direction, sample count and period come
        /// from the PointCache* properties.
        /// </summary>
        [DispId(254)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScrollCache(short Point, double NewValue);

        /// <summary>
        /// Takes only the point and returns nothing. To see the cache afterwards, the caller must
        /// read the PointCache* properties, such as get_PointCacheSampleValue at 411.
        /// </summary>
        [DispId(255)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetCache(short Point);

        /// <summary>
        /// Point-indexed and void like ResetCache, so nothing in the result tells the caller
        /// whether the point had PWM in use.
        /// </summary>
        [DispId(256)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetPWM(short Point);

        /// <summary>
        /// Every Show*PropertyPage member (257 to 269, 271 and 277) takes no arguments and returns
        /// a VARIANT_BOOL that the marshaller turns into a bool. What true and false stand for is
        /// up to the control.
        /// </summary>
        [DispId(257)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowPropertyPages();

        [DispId(258)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowImagePropertyPage();

        [DispId(259)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowColorsPropertyPage();

        [DispId(260)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowFontsPropertyPage();

        /// <summary>
        /// Like the other page members, this one takes no point or port, so any selection happens
        /// inside the page the control shows.
        /// </summary>
        [DispId(261)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowDriverPropertyPage();

        /// <summary>
        /// The comm page (262) and the TCP/IP page (277) are separate members with ids far apart,
        /// so code that loops over page ids must list both.
        /// </summary>
        [DispId(262)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowCommPropertyPage();

        [DispId(263)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowScanPropertyPage();

        [DispId(264)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowCPUPropertyPage();

        [DispId(265)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowAboutPropertyPage();

        [DispId(266)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowPointsPropertyPage();

        [DispId(267)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowAlarmsPropertyPage();

        [DispId(268)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowCachesPropertyPage();

        [DispId(269)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowPIDsPropertyPage();

        /// <summary>
        /// AbortCommunication takes no port or point and returns nothing, so it cannot report
        /// whether anything was in progress.
        /// </summary>
        [DispId(270)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AbortCommunication();

        [DispId(271)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowInfoPropertyPage();

        /// <summary>
        /// The result is a short, so the retry number it reports cannot exceed 32767.
        /// </summary>
        [DispId(272)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetCurrentRetry();

        /// <summary>
        /// Converts a raw driver reading to a physical value using the point's Low/High Driver and
        /// Physic properties. Those four values must be set first.
        /// </summary>
        [DispId(273)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double ScaleDriverValue(short Point, double DriverValue);

        /// <summary>
        /// Takes the same arguments as InitPointValue (276) but returns a bool. Use this one where
        /// the caller needs the control's answer, because InitPointValue gives none.
        /// </summary>
        [DispId(274)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetInitialPointValue(short Point, double Value);

        /// <summary>
        /// The odd name is the automation name the control exposes, so it must stay as written for
        /// late-bound callers.
        /// </summary>
        [DispId(275)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Setm_timeOffset(int timeoffset);

        /// <summary>
        /// Void counterpart of SetInitialPointValue. The two have different DispIds (274 and 276),
        /// so swapping one for the other changes which control member runs.
        /// </summary>
        [DispId(276)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitPointValue(short Point, double Value);

        /// <summary>
        /// The TCP/IP page has its own id, 277, outside the 257 to 271 run of the other pages.
        /// </summary>
        [DispId(277)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowTcpIpPropertyPage();

        /// <summary>
        /// The length is sent separately from the BSTR, so the buffer may hold embedded null
        /// characters. The length is a short, which caps a single call at 32767.
        /// </summary>
        [DispId(278)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TransmitBuffer([MarshalAs(UnmanagedType.BStr)] string buffer, short length);

        /// <summary>
        /// Hidden diagnostic entry point. The meaning of InfoType values belongs to the control.
        /// </summary>
        [DispId(279)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(64)]
        void DumpDebugInfo(short InfoType);

        /// <summary>
        /// Unlike Trigger (231), which returns nothing, this returns a bool, so the caller can
        /// branch on the control's answer once the call comes back.
        /// </summary>
        [DispId(280)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TriggerAndWait();

        /// <summary>
        /// Read-only per point: unlike get_PointValue at 299, this getter has no set_ partner.
        /// ScaleDriverValue (273) takes a driver value as its second argument.
        /// </summary>
        [DispId(281)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetDriverValue(short Point);

        /// <summary>
        /// CommOwner is indexed by a comm port number, not a point index. Both are shorts, so
        /// mixing them up compiles but addresses the wrong table.
        /// </summary>
        [DispId(282)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_CommOwner(short CommPort);

        /// <summary>
        /// p1 is the new owner value and comes after the port; both halves use DispId 282.
        /// </summary>
        [DispId(282)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_CommOwner(short CommPort, short p1);

        /// <summary>
        /// Each get_/set_ pair sharing a DispId forms one indexed automation property: the getter
        /// is the property-get and the setter the property-put. Both halves must keep the same id.
        /// </summary>
        [DispId(283)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_CommUseCount(short CommPort);

        /// <summary>
        /// The trailing parameter is the new value. The indexer, here the comm port, comes first,
        /// which is the order IDispatch property-put expects.
        /// </summary>
        [DispId(283)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_CommUseCount(short CommPort, short p1);

        /// <summary>
        /// Counts are shorts, so the largest total this can report is 32767.
        /// </summary>
        [DispId(284)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_CommTotalCount(short CommPort);

        /// <summary>
        /// The caller can set the total directly, and the interface does not tie it to CommUseCount
        /// at 283.
        /// </summary>
        [DispId(284)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_CommTotalCount(short CommPort, short p1);

        /// <summary>
        /// All Point* properties below are indexed by the point number from FindPoint. An index
        /// outside the control's point table is handled by the control, not checked here.
        /// </summary>
        [DispId(285)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointDeadBand(short Point);

        /// <summary>
        /// Point dead band, 285. It is a separate double from the rate-of-change dead band (376)
        /// and the PID dead band (412), each with its own id.
        /// </summary>
        [DispId(285)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointDeadBand(short Point, double p1);

        /// <summary>
        /// DeltaTime and DeltaValue (286, 287) are two independent doubles. Nothing here keeps them
        /// consistent with each other or with the scan time at 288.
        /// </summary>
        [DispId(286)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointDeltaTime(short Point);

        [DispId(286)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointDeltaTime(short Point, double p1);

        [DispId(287)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointDeltaValue(short Point);

        [DispId(287)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointDeltaValue(short Point, double p1);

        /// <summary>
        /// Scan time per point. The scan dates are separate members: the next scan at 295 and the
        /// last scan at 390.
        /// </summary>
        [DispId(288)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointScanTime(short Point);

        [DispId(288)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointScanTime(short Point, double p1);

        /// <summary>
        /// The Low/High Driver and Low/High Physic pairs define linear scaling. For example, driver
        /// 0..4095 mapped to physic 0..100 turns a reading of 2048 into about 50.01. Equal low and
        /// high driver values leave the mapping undefined.
        /// </summary>
        [DispId(289)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHighDriverValue(short Point);

        /// <summary>
        /// Each scaling bound has its own put, so changing the range takes up to four calls. The
        /// interface offers no call that sets them together, so a ScaleDriverValue made between
        /// those puts would see some old bounds and some new ones.
        /// </summary>
        [DispId(289)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHighDriverValue(short Point, double p1);

        [DispId(290)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHighPhysicValue(short Point);

        [DispId(290)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHighPhysicValue(short Point, double p1);

        /// <summary>
        /// Point integral, 291, is separate from the PID error integral at 398.
        /// </summary>
        [DispId(291)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointIntegral(short Point);

        [DispId(291)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointIntegral(short Point, double p1);

        [DispId(292)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLowDriverValue(short Point);

        [DispId(292)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLowDriverValue(short Point, double p1);

        [DispId(293)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLowPhysicValue(short Point);

        [DispId(293)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLowPhysicValue(short Point, double p1);

        /// <summary>
        /// Maps an index to a name, the reverse of FindPoint (238), so together they let a caller
        /// go either way.
        /// </summary>
        [DispId(294)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointName(short Point);

        /// <summary>
        /// After a rename, a name-to-index cache built from FindPoint still holds the old name for
        /// this index, so refresh that entry.
        /// </summary>
        [DispId(294)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointName(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        /// <summary>
        /// The next scan date, 295, and the last scan date, 390, are both doubles in the control's
        /// date form.
        /// </summary>
        [DispId(295)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointNextScanDate(short Point);

        [DispId(295)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointNextScanDate(short Point, double p1);

        /// <summary>
        /// Current rate of change, 296; the previous one is at 375.
        /// </summary>
        [DispId(296)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointRateOfChange(short Point);

        [DispId(296)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointRateOfChange(short Point, double p1);

        /// <summary>
        /// The previous value and its date (297, 298) are separate puts, so writing one through
        /// this interface does not write the other.
        /// </summary>
        [DispId(297)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPreviousValue(short Point);

        [DispId(297)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPreviousValue(short Point, double p1);

        [DispId(298)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPreviousValueDate(short Point);

        [DispId(298)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPreviousValueDate(short Point, double p1);

        /// <summary>
        /// The point's value, 299, with its date at 300; both are plain doubles.
        /// </summary>
        [DispId(299)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointValue(short Point);

        /// <summary>
        /// Writing the value here does not write its date; set_PointValueDate (300) is a separate
        /// call.
        /// </summary>
        [DispId(299)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointValue(short Point, double p1);

        [DispId(300)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointValueDate(short Point);

        [DispId(300)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointValueDate(short Point, double p1);

        /// <summary>
        /// The six alarm bands H, HH, HR, L, LL and LR each expose the same property set:
        /// tolerance, count, elapsed time, date, enabled, blink, hysteresis, message, notified,
        /// notified count, notified date and threshold. A change to one band's ids usually needs
        /// the matching change in all the others.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHAlarmTimeTolerance(short Point);

        [DispId(301)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmTimeTolerance(short Point, double p1);

        /// <summary>
        /// Alarm counts are shorts. Caller code that adds 1 to 32767 in an unchecked context gets
        /// -32768, so guard the increment before calling set_PointHAlarmCount.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointHAlarmCount(short Point);

        [DispId(302)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmCount(short Point, short p1);

        [DispId(303)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHAlarmElapsedTime(short Point);

        [DispId(303)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmElapsedTime(short Point, double p1);

        [DispId(304)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHAlarmDate(short Point);

        [DispId(304)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmDate(short Point, double p1);

        /// <summary>
        /// Enabled flags come back as VARIANT_BOOL, which the marshaller reduces to true or false.
        /// </summary>
        [DispId(305)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHAlarmEnabled(short Point);

        [DispId(305)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmEnabled(short Point, bool p1);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHAlarmBlinkEnabled(short Point);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmBlinkEnabled(short Point, bool p1);

        /// <summary>
        /// Hysteresis is stored per band, separate from the threshold. Both have to be set to
        /// configure a band fully.
        /// </summary>
        [DispId(307)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHAlarmHysteresis(short Point);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmHysteresis(short Point, double p1);

        /// <summary>
        /// The message comes back as a BSTR and is copied into a new managed string.
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointHAlarmMessage(short Point);

        /// <summary>
        /// The new message is the second argument, after the point index.
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmMessage(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        [DispId(309)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHAlarmNotified(short Point);

        [DispId(309)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmNotified(short Point, bool p1);

        /// <summary>
        /// Notified count is a short, like the alarm count at 302.
        /// </summary>
        [DispId(310)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointHAlarmNotifiedCount(short Point);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmNotifiedCount(short Point, short p1);

        [DispId(311)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHAlarmNotifiedDate(short Point);

        [DispId(311)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmNotifiedDate(short Point, double p1);

        /// <summary>
        /// The H threshold, 312, is the last of the H set; HH follows at 313.
        /// </summary>
        [DispId(312)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHAlarmThreshold(short Point);

        [DispId(312)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmThreshold(short Point, double p1);

        /// <summary>
        /// HH repeats the H set twelve ids higher, from 313 to 324, so the HH threshold is at 312 +
        /// 12 = 324.
        /// </summary>
        [DispId(313)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHHAlarmTimeTolerance(short Point);

        [DispId(313)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmTimeTolerance(short Point, double p1);

        /// <summary>
        /// HH count, 314, is a short like every band count.
        /// </summary>
        [DispId(314)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointHHAlarmCount(short Point);

        [DispId(314)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmCount(short Point, short p1);

        [DispId(315)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHHAlarmElapsedTime(short Point);

        [DispId(315)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmElapsedTime(short Point, double p1);

        [DispId(316)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHHAlarmDate(short Point);

        [DispId(316)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmDate(short Point, double p1);

        [DispId(317)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHHAlarmEnabled(short Point);

        [DispId(317)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmEnabled(short Point, bool p1);

        [DispId(318)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHHAlarmBlinkEnabled(short Point);

        [DispId(318)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmBlinkEnabled(short Point, bool p1);

        [DispId(319)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHHAlarmHysteresis(short Point);

        [DispId(319)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmHysteresis(short Point, double p1);

        /// <summary>
        /// HH message, 320, is 308 + 12.
        /// </summary>
        [DispId(320)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointHHAlarmMessage(short Point);

        [DispId(320)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmMessage(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        [DispId(321)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHHAlarmNotified(short Point);

        [DispId(321)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmNotified(short Point, bool p1);

        [DispId(322)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointHHAlarmNotifiedCount(short Point);

        [DispId(322)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmNotifiedCount(short Point, short p1);

        [DispId(323)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHHAlarmNotifiedDate(short Point);

        [DispId(323)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmNotifiedDate(short Point, double p1);

        [DispId(324)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHHAlarmThreshold(short Point);

        [DispId(324)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmThreshold(short Point, double p1);

        /// <summary>
        /// HR is H + 24, from 325 to 336; its threshold is at 312 + 24 = 336.
        /// </summary>
        [DispId(325)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHRAlarmTimeTolerance(short Point);

        [DispId(325)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmTimeTolerance(short Point, double p1);

        [DispId(326)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointHRAlarmCount(short Point);

        [DispId(326)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmCount(short Point, short p1);

        [DispId(327)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHRAlarmElapsedTime(short Point);

        [DispId(327)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmElapsedTime(short Point, double p1);

        [DispId(328)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHRAlarmDate(short Point);

        [DispId(328)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmDate(short Point, double p1);

        [DispId(329)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHRAlarmEnabled(short Point);

        [DispId(329)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmEnabled(short Point, bool p1);

        [DispId(330)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHRAlarmBlinkEnabled(short Point);

        [DispId(330)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmBlinkEnabled(short Point, bool p1);

        [DispId(331)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHRAlarmHysteresis(short Point);

        [DispId(331)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmHysteresis(short Point, double p1);

        [DispId(332)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointHRAlarmMessage(short Point);

        [DispId(332)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmMessage(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        [DispId(333)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHRAlarmNotified(short Point);

        [DispId(333)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmNotified(short Point, bool p1);

        [DispId(334)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointHRAlarmNotifiedCount(short Point);

        [DispId(334)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmNotifiedCount(short Point, short p1);

        [DispId(335)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHRAlarmNotifiedDate(short Point);

        [DispId(335)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmNotifiedDate(short Point, double p1);

        [DispId(336)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHRAlarmThreshold(short Point);

        [DispId(336)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmThreshold(short Point, double p1);

        /// <summary>
        /// L is H + 36, from 337 to 348.
        /// </summary>
        [DispId(337)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLAlarmTimeTolerance(short Point);

        [DispId(337)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmTimeTolerance(short Point, double p1);

        [DispId(338)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointLAlarmCount(short Point);

        [DispId(338)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmCount(short Point, short p1);

        [DispId(339)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLAlarmElapsedTime(short Point);

        [DispId(339)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmElapsedTime(short Point, double p1);

        [DispId(340)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLAlarmDate(short Point);

        [DispId(340)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmDate(short Point, double p1);

        [DispId(341)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLAlarmEnabled(short Point);

        [DispId(341)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmEnabled(short Point, bool p1);

        [DispId(342)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLAlarmBlinkEnabled(short Point);

        [DispId(342)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmBlinkEnabled(short Point, bool p1);

        [DispId(343)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLAlarmHysteresis(short Point);

        [DispId(343)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmHysteresis(short Point, double p1);

        [DispId(344)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointLAlarmMessage(short Point);

        [DispId(344)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmMessage(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        [DispId(345)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLAlarmNotified(short Point);

        [DispId(345)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmNotified(short Point, bool p1);

        [DispId(346)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointLAlarmNotifiedCount(short Point);

        [DispId(346)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmNotifiedCount(short Point, short p1);

        [DispId(347)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLAlarmNotifiedDate(short Point);

        [DispId(347)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmNotifiedDate(short Point, double p1);

        [DispId(348)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLAlarmThreshold(short Point);

        [DispId(348)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmThreshold(short Point, double p1);

        /// <summary>
        /// LL is H + 48, from 349 to 360.
        /// </summary>
        [DispId(349)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLLAlarmTimeTolerance(short Point);

        [DispId(349)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmTimeTolerance(short Point, double p1);

        [DispId(350)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointLLAlarmCount(short Point);

        [DispId(350)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmCount(short Point, short p1);

        [DispId(351)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLLAlarmElapsedTime(short Point);

        [DispId(351)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmElapsedTime(short Point, double p1);

        [DispId(352)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLLAlarmDate(short Point);

        [DispId(352)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmDate(short Point, double p1);

        [DispId(353)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLLAlarmEnabled(short Point);

        [DispId(353)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmEnabled(short Point, bool p1);

        [DispId(354)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLLAlarmBlinkEnabled(short Point);

        [DispId(354)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmBlinkEnabled(short Point, bool p1);

        [DispId(355)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLLAlarmHysteresis(short Point);

        [DispId(355)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmHysteresis(short Point, double p1);

        [DispId(356)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointLLAlarmMessage(short Point);

        [DispId(356)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmMessage(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        [DispId(357)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLLAlarmNotified(short Point);

        [DispId(357)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmNotified(short Point, bool p1);

        [DispId(358)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointLLAlarmNotifiedCount(short Point);

        [DispId(358)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmNotifiedCount(short Point, short p1);

        [DispId(359)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLLAlarmNotifiedDate(short Point);

        [DispId(359)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmNotifiedDate(short Point, double p1);

        [DispId(360)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLLAlarmThreshold(short Point);

        [DispId(360)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmThreshold(short Point, double p1);

        /// <summary>
        /// LR is H + 60, from 361 to 372, the last band set.
        /// </summary>
        [DispId(361)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLRAlarmTimeTolerance(short Point);

        [DispId(361)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmTimeTolerance(short Point, double p1);

        [DispId(362)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointLRAlarmCount(short Point);

        [DispId(362)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmCount(short Point, short p1);

        [DispId(363)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLRAlarmElapsedTime(short Point);

        [DispId(363)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmElapsedTime(short Point, double p1);

        [DispId(364)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLRAlarmDate(short Point);

        [DispId(364)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmDate(short Point, double p1);

        [DispId(365)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLRAlarmEnabled(short Point);

        [DispId(365)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmEnabled(short Point, bool p1);

        [DispId(366)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLRAlarmBlinkEnabled(short Point);

        [DispId(366)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmBlinkEnabled(short Point, bool p1);

        [DispId(367)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLRAlarmHysteresis(short Point);

        [DispId(367)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmHysteresis(short Point, double p1);

        [DispId(368)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointLRAlarmMessage(short Point);

        [DispId(368)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmMessage(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        [DispId(369)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLRAlarmNotified(short Point);

        [DispId(369)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmNotified(short Point, bool p1);

        [DispId(370)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointLRAlarmNotifiedCount(short Point);

        [DispId(370)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmNotifiedCount(short Point, short p1);

        [DispId(371)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLRAlarmNotifiedDate(short Point);

        [DispId(371)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmNotifiedDate(short Point, double p1);

        [DispId(372)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLRAlarmThreshold(short Point);

        /// <summary>
        /// The LR threshold at 372 closes the band members. Any band member is at 301 + 12 × band +
        /// n, using the same band and member numbering as the columns above; for example, 301 + 60
        /// + 11 = 372.
        /// </summary>
        [DispId(372)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmThreshold(short Point, double p1);

        /// <summary>
        /// The hard limits have their own dates at DispIds 391 and 392, distinct from the
        /// alarm-band dates.
        /// </summary>
        [DispId(373)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHighHardLimit(short Point);

        /// <summary>
        /// Sets the high hard limit. The low limit at 374 is a separate put, and nothing in the
        /// interface keeps low below high.
        /// </summary>
        [DispId(373)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHighHardLimit(short Point, double p1);

        [DispId(374)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLowHardLimit(short Point);

        [DispId(374)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLowHardLimit(short Point, double p1);

        /// <summary>
        /// Previous rate of change, 375, pairs with the current one at 296.
        /// </summary>
        [DispId(375)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPreviousRateOfChange(short Point);

        [DispId(375)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPreviousRateOfChange(short Point, double p1);

        [DispId(376)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointRateOfChangeDeadBand(short Point);

        [DispId(376)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointRateOfChangeDeadBand(short Point, double p1);

        /// <summary>
        /// Units are text per point, returned as a BSTR.
        /// </summary>
        [DispId(377)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointUnits(short Point);

        [DispId(377)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointUnits(short Point, [MarshalAs(UnmanagedType.BStr)] string p1);

        /// <summary>
        /// The Declared and ToleranceExceeded flags are per-band state that the caller can both
        /// read and overwrite. Writing one changes the control's alarm bookkeeping directly.
        /// </summary>
        [DispId(378)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHHAlarmDeclared(short Point);

        /// <summary>
        /// Declared flags, 378 to 383, run HH, H, HR, LL, L, LR like the color getters, not in the
        /// H-first order of 301 to 372.
        /// </summary>
        [DispId(378)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmDeclared(short Point, bool p1);

        [DispId(379)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHAlarmDeclared(short Point);

        [DispId(379)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmDeclared(short Point, bool p1);

        [DispId(380)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHRAlarmDeclared(short Point);

        [DispId(380)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmDeclared(short Point, bool p1);

        [DispId(381)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLLAlarmDeclared(short Point);

        [DispId(381)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmDeclared(short Point, bool p1);

        [DispId(382)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLAlarmDeclared(short Point);

        [DispId(382)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmDeclared(short Point, bool p1);

        [DispId(383)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLRAlarmDeclared(short Point);

        [DispId(383)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmDeclared(short Point, bool p1);

        /// <summary>
        /// ToleranceExceeded flags, 384 to 389, use the same HH-first order.
        /// </summary>
        [DispId(384)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHHAlarmToleranceExceeded(short Point);

        [DispId(384)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHHAlarmToleranceExceeded(short Point, bool p1);

        [DispId(385)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHAlarmToleranceExceeded(short Point);

        [DispId(385)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHAlarmToleranceExceeded(short Point, bool p1);

        [DispId(386)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointHRAlarmToleranceExceeded(short Point);

        [DispId(386)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHRAlarmToleranceExceeded(short Point, bool p1);

        [DispId(387)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLLAlarmToleranceExceeded(short Point);

        [DispId(387)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLLAlarmToleranceExceeded(short Point, bool p1);

        [DispId(388)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLAlarmToleranceExceeded(short Point);

        [DispId(388)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLAlarmToleranceExceeded(short Point, bool p1);

        [DispId(389)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointLRAlarmToleranceExceeded(short Point);

        [DispId(389)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLRAlarmToleranceExceeded(short Point, bool p1);

        /// <summary>
        /// Last scan date per point, 390, pairs with the column at 192.
        /// </summary>
        [DispId(390)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLastScanDate(short Point);

        [DispId(390)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLastScanDate(short Point, double p1);

        /// <summary>
        /// High hard limit date, 391, pairs with the column at 194, one id off from the earlier 198
        /// distance.
        /// </summary>
        [DispId(391)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointHighHardLimitDate(short Point);

        [DispId(391)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointHighHardLimitDate(short Point, double p1);

        [DispId(392)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointLowHardLimitDate(short Point);

        [DispId(392)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointLowHardLimitDate(short Point, double p1);

        /// <summary>
        /// Calculations enabled, 393, a bool per point.
        /// </summary>
        [DispId(393)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointCalculationsEnabled(short Point);

        [DispId(393)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCalculationsEnabled(short Point, bool p1);

        /// <summary>
        /// The PID values are per point. The control signal is bounded by PointPIDMinControlSignal
        /// and PointPIDMaxControlSignal, and the setpoint is read as a percentage when
        /// PointPIDSetPointAsPercentage is true.
        /// </summary>
        [DispId(394)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDControlSignal(short Point);

        /// <summary>
        /// The caller can write the control signal directly, and this declaration does not clamp
        /// the value it sends.
        /// </summary>
        [DispId(394)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDControlSignal(short Point, double p1);

        [DispId(395)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDControlSignalDate(short Point);

        [DispId(395)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDControlSignalDate(short Point, double p1);

        /// <summary>
        /// PID enabled, 396, a bool per point.
        /// </summary>
        [DispId(396)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointPIDEnabled(short Point);

        [DispId(396)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDEnabled(short Point, bool p1);

        /// <summary>
        /// The error, its integral and its rate of change (397 to 399) are each readable and
        /// writable, so a caller can overwrite the integral directly.
        /// </summary>
        [DispId(397)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDError(short Point);

        [DispId(397)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDError(short Point, double p1);

        [DispId(398)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDErrorIntegral(short Point);

        [DispId(398)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDErrorIntegral(short Point, double p1);

        [DispId(399)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDErrorRateOfChange(short Point);

        [DispId(399)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDErrorRateOfChange(short Point, double p1);

        /// <summary>
        /// The gains run Kd at 400, Ki at 401 and Kp at 402, the reverse of their usual P, I, D
        /// listing. All three are doubles, so passing one in place of another compiles without
        /// warning.
        /// </summary>
        [DispId(400)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDKd(short Point);

        [DispId(400)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDKd(short Point, double p1);

        [DispId(401)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDKi(short Point);

        [DispId(401)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDKi(short Point, double p1);

        [DispId(402)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDKp(short Point);

        [DispId(402)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDKp(short Point, double p1);

        /// <summary>
        /// The mode is a raw short. Its values are defined by the control.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointPIDMode(short Point);

        /// <summary>
        /// The mode is sent as a short with no range check here.
        /// </summary>
        [DispId(403)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDMode(short Point, short p1);

        /// <summary>
        /// The setpoint is a plain double. The PID physic range at 415 and 416 is separate from the
        /// point's scaling range at 290 and 293.
        /// </summary>
        [DispId(404)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDSetPoint(short Point);

        [DispId(404)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDSetPoint(short Point, double p1);

        /// <summary>
        /// The cache direction is a bool, so only two orders are possible. Samples, source and
        /// period complete the cache setup.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointCacheDirection(short Point);

        /// <summary>
        /// CacheDirection is sent as a VARIANT_BOOL.
        /// </summary>
        [DispId(405)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCacheDirection(short Point, bool p1);

        /// <summary>
        /// Cache enabled, 406, a per-point bool.
        /// </summary>
        [DispId(406)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointCacheEnabled(short Point);

        [DispId(406)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCacheEnabled(short Point, bool p1);

        /// <summary>
        /// Cache default value, 407, a double.
        /// </summary>
        [DispId(407)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointCacheDefaultValue(short Point);

        [DispId(407)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCacheDefaultValue(short Point, double p1);

        /// <summary>
        /// Cache period, 408, is a double, while the sample count at 409 is a short.
        /// </summary>
        [DispId(408)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointCachePeriod(short Point);

        [DispId(408)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCachePeriod(short Point, double p1);

        /// <summary>
        /// Samples is a short, matching the short Sample index of PointCacheSampleValue at 411, so
        /// neither can exceed 32767.
        /// </summary>
        [DispId(409)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointCacheSamples(short Point);

        [DispId(409)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCacheSamples(short Point, short p1);

        /// <summary>
        /// Cache source is a short whose values the control defines.
        /// </summary>
        [DispId(410)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short get_PointCacheSource(short Point);

        [DispId(410)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCacheSource(short Point, short p1);

        /// <summary>
        /// A two-index property indexed by point and then sample. The new value comes last in the
        /// setter, hence the parameter name p2.
        /// </summary>
        [DispId(411)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointCacheSampleValue(short Point, short Sample);

        /// <summary>
        /// Arguments go point, sample, then the new value. Both indexes are shorts, so swapping
        /// them compiles.
        /// </summary>
        [DispId(411)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCacheSampleValue(short Point, short Sample, double p2);

        /// <summary>
        /// PID dead band, 412, is separate from the point dead band at 285.
        /// </summary>
        [DispId(412)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDDeadBand(short Point);

        [DispId(412)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDDeadBand(short Point, double p1);

        /// <summary>
        /// The max control signal at 413 and the min at 414 are separate puts, and the interface
        /// does not keep min below max.
        /// </summary>
        [DispId(413)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDMaxControlSignal(short Point);

        [DispId(413)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDMaxControlSignal(short Point, double p1);

        [DispId(414)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDMinControlSignal(short Point);

        [DispId(414)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDMinControlSignal(short Point, double p1);

        /// <summary>
        /// PID physic high, 415, and low, 416, are distinct from the point's scaling bounds
        /// PointHighPhysicValue (290) and PointLowPhysicValue (293).
        /// </summary>
        [DispId(415)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDHighPhysic(short Point);

        [DispId(415)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDHighPhysic(short Point, double p1);

        [DispId(416)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPIDLowPhysic(short Point);

        [DispId(416)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDLowPhysic(short Point, double p1);

        /// <summary>
        /// SetPointAsPercentage, 417, is a per-point bool sent as a VARIANT_BOOL.
        /// </summary>
        [DispId(417)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool get_PointPIDSetPointAsPercentage(short Point);

        [DispId(417)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPIDSetPointAsPercentage(short Point, bool p1);

        /// <summary>
        /// The PWM period and setpoint are per point. ResetPWM clears the running output state for
        /// that point.
        /// </summary>
        [DispId(418)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPWMPeriod(short Point);

        /// <summary>
        /// PWM period, 418, a double per point.
        /// </summary>
        [DispId(418)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPWMPeriod(short Point, double p1);

        /// <summary>
        /// PWM setpoint, 419, a double, point-indexed like the period.
        /// </summary>
        [DispId(419)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double get_PointPWMSetpoint(short Point);

        [DispId(419)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointPWMSetpoint(short Point, double p1);

        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT. What it carries is whatever the
        /// control puts in it, so callers must check its runtime type.
        /// </summary>
        [DispId(420)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PointCachePointer(short Point);

        /// <summary>
        /// The object is marshalled into a VARIANT by its runtime type: an int goes as VT_I4, a
        /// string as VT_BSTR and null as VT_EMPTY. The caller therefore picks the VARIANT type by
        /// picking the managed type.
        /// </summary>
        [DispId(420)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void set_PointCachePointer(short Point, [MarshalAs(UnmanagedType.Struct)] object p1);

        /// <summary>
        /// Hidden like the other TypeLibFunc(64) members. It returns a string produced by the
        /// control.
        /// </summary>
        [DispId(421)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPCId();

        /// <summary>
        /// Applies to the TCP/IP link set up through ShowTcpIpPropertyPage.
        /// </summary>
        [DispId(422)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TcpIpReconnect();
    }
}
