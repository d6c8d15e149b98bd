/*
 * Forwards thirty-three string properties of the hosted ActiveX control through the AxHost
 * wrapper, passing each get or set straight to the ocx field with no caching or conversion. The
 * properties use three runs of consecutive dispatch ids: 0x67 to 0x72 for the H names, 0x73 to
 * 0x7e for HH, and 0x7f to 0x87 for HR. Each run repeats one fixed order of suffixes, twelve per
 * full run. Every accessor checks ocx first and throws InvalidActiveXStateException when it is
 * null, so none of them can reach the control without it. All are marked Hidden for designer
 * serialization, so the Windows Forms designer writes no code that sets them.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AxHMITalkLib
{
	public partial class AxHMITalk : AxHost
	{
        /// <summary>
        /// Dispatch id 0x67, or 103, is the lowest in this file and opens the H run. The twelve H
        /// suffixes take 0x67 plus offsets 0 to 11, in the order the declarations follow, and
        /// TimeTolerances is offset 0.
        /// </summary>
        [DispId(0x67)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmTimeTolerances
        {
            // A read goes to the control on every call, so the string returned is whatever the
            // control reports now, not a copy kept by this wrapper.
            get
            {
                // ocx is checked on each access rather than once, because a null ocx leaves
                // nothing to forward to and the call below would fail with a null reference
                // instead of the AxHost state error.
                if (ocx == null)
                {
                    // The exception carries the property name and marks the access as a get, so a
                    // caller can tell which accessor failed and in which direction. The same
                    // guard, with the matching name, protects every accessor in this file.
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No format is imposed on the string here; whatever layout it has comes from the
                // control.
                return ocx.ArrayOfPointHAlarmTimeTolerances;
            }
            // A write also goes straight through. The value is handed on with no check in this
            // wrapper, so any rejection of a null, empty or badly formed string can only happen
            // inside the control.
            set
            {
                if (ocx == null)
                {
                    // This is the same guard as the getter but tagged PropertySet, so a failed
                    // write is reported separately from a failed read.
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Nothing is stored in the wrapper after this assignment, and a later get asks the
                // control again rather than echoing this value.
                ocx.ArrayOfPointHAlarmTimeTolerances = value;
            }
        }

        /// <summary>
        /// 0x68 is 104, which is H offset 1. The accessors follow the pattern above: a null check
        /// on ocx, then a direct forward of the get or set.
        /// </summary>
        [DispId(0x68)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmCounts
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmCounts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmCounts;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmCounts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmCounts = value;
            }
        }

        /// <summary>
        /// 0x69 is 105, which is H offset 2. The accessors are the same guarded pass-through, with
        /// the name string matching this property.
        /// </summary>
        [DispId(0x69)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmElapsedTimes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmElapsedTimes;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmElapsedTimes = value;
            }
        }

        /// <summary>
        /// 0x6a is 106, which is H offset 3. The attributes are listed in the opposite order here,
        /// which makes no difference to either of them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x6a)]
        public virtual string ArrayOfPointHAlarmDates
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmDates", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmDates;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmDates", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmDates = value;
            }
        }

        /// <summary>
        /// 0x6b is 107, which is H offset 4. The string goes to and from the control unchanged, and
        /// the wrapper does no parsing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x6b)]
        public virtual string ArrayOfPointHAlarmEnableds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmEnableds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmEnableds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmEnableds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmEnableds = value;
            }
        }

        /// <summary>
        /// 0x6c is 108, which is H offset 5, the slot right after Enableds. The same slot in HH is
        /// 0x78 and in HR is 0x84, each twelve higher than the one before.
        /// </summary>
        [DispId(0x6c)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmBlinkEnableds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmBlinkEnableds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmBlinkEnableds = value;
            }
        }

        /// <summary>
        /// 0x6d is 109, which is H offset 6. Adding 0x0c gives 0x79 for the HH Hysteresis and
        /// another 0x0c gives 0x85 for HR, which shows how each run is laid out as the previous one
        /// plus twelve.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x6d)]
        public virtual string ArrayOfPointHAlarmHysteresis
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmHysteresis;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmHysteresis = value;
            }
        }

        /// <summary>
        /// 0x6e is 110, which is H offset 7. The getter and setter each do their own null check, so
        /// a control lost between a read and a write fails on the write.
        /// </summary>
        [DispId(0x6e)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmMessages
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmMessages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmMessages;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmMessages", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmMessages = value;
            }
        }

        /// <summary>
        /// 0x6f is 111, which is H offset 8. The HR run declared in this file stops at this same
        /// slot, at 0x87.
        /// </summary>
        [DispId(0x6f)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmNotifieds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmNotifieds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmNotifieds = value;
            }
        }

        /// <summary>
        /// 0x70 is 112, which is H offset 9. Like every property in this file, it is virtual, so a
        /// subclass can override it; an override that skips the ocx check would lose the state
        /// error.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x70)]
        public virtual string ArrayOfPointHAlarmNotifiedCounts
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmNotifiedCounts;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmNotifiedCounts = value;
            }
        }

        /// <summary>
        /// 0x71 is 113, which is H offset 10. The name passed to each exception must be edited
        /// together with the property name, because nothing ties the two together at compile time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x71)]
        public virtual string ArrayOfPointHAlarmNotifiedDates
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmNotifiedDates;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmNotifiedDates = value;
            }
        }

        /// <summary>
        /// 0x72 is 114, which is H offset 11 and the last H slot. The next id, 0x73, starts the HH
        /// run.
        /// </summary>
        [DispId(0x72)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmThresholds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmThresholds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHAlarmThresholds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmThresholds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHAlarmThresholds = value;
            }
        }

        /// <summary>
        /// 0x73 is 115, which is 0x67 plus 0x0c. This opens the HH run at offset 0 with the same
        /// TimeTolerances slot as H.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x73)]
        public virtual string ArrayOfPointHHAlarmTimeTolerances
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmTimeTolerances;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmTimeTolerances = value;
            }
        }

        /// <summary>
        /// 0x74 is 116, which is HH offset 1 and the same slot as the H Counts at 0x68.
        /// </summary>
        [DispId(0x74)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHHAlarmCounts
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmCounts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmCounts;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmCounts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmCounts = value;
            }
        }

        /// <summary>
        /// 0x75 is 117, which is HH offset 2 and twelve above the H ElapsedTimes at 0x69.
        /// </summary>
        [DispId(0x75)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHHAlarmElapsedTimes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmElapsedTimes;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmElapsedTimes = value;
            }
        }

        /// <summary>
        /// 0x76 is 118, which is HH offset 3. The accessors forward to the HH member on the
        /// control, not to the H member with the same suffix.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x76)]
        public virtual string ArrayOfPointHHAlarmDates
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmDates", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmDates;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmDates", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmDates = value;
            }
        }

        /// <summary>
        /// 0x77 is 119, which is HH offset 4. A null ocx throws here exactly as in the H run.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x77)]
        public virtual string ArrayOfPointHHAlarmEnableds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmEnableds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmEnableds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmEnableds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmEnableds = value;
            }
        }

        /// <summary>
        /// 0x78 is 120, which is HH offset 5. The value passes through untouched in both
        /// directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x78)]
        public virtual string ArrayOfPointHHAlarmBlinkEnableds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmBlinkEnableds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmBlinkEnableds = value;
            }
        }

        /// <summary>
        /// 0x79 is 121, which is HH offset 6. It sits between the H Hysteresis at 0x6d and the HR
        /// Hysteresis at 0x85.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x79)]
        public virtual string ArrayOfPointHHAlarmHysteresis
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmHysteresis;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmHysteresis = value;
            }
        }

        /// <summary>
        /// 0x7a is 122, which is HH offset 7. The wrapper leaves the content of the string to the
        /// control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7a)]
        public virtual string ArrayOfPointHHAlarmMessages
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmMessages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmMessages;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmMessages", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmMessages = value;
            }
        }

        /// <summary>
        /// 0x7b is 123, which is HH offset 8. This is the last HH slot that also has an HR
        /// counterpart in this file, at 0x87.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7b)]
        public virtual string ArrayOfPointHHAlarmNotifieds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmNotifieds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmNotifieds = value;
            }
        }

        /// <summary>
        /// 0x7c is 124, which is HH offset 9. The getter and setter are separate calls to the
        /// control, so reading straight after a write shows whatever the control then reports.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7c)]
        public virtual string ArrayOfPointHHAlarmNotifiedCounts
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmNotifiedCounts;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmNotifiedCounts = value;
            }
        }

        /// <summary>
        /// 0x7d is 125, which is HH offset 10. The exception name string here must match the
        /// property name, as in every other accessor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7d)]
        public virtual string ArrayOfPointHHAlarmNotifiedDates
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmNotifiedDates;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmNotifiedDates = value;
            }
        }

        /// <summary>
        /// 0x7e is 126, which is HH offset 11 and the end of the HH run. Adding one gives 0x7f,
        /// where HR starts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x7e)]
        public virtual string ArrayOfPointHHAlarmThresholds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmThresholds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHHAlarmThresholds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmThresholds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHHAlarmThresholds = value;
            }
        }

        /// <summary>
        /// The HR group starts at 0x7f, which is 0x73 plus 0x0c. Nine of its members are here, from
        /// TimeTolerances through Notifieds; the HR NotifiedCounts, NotifiedDates and Thresholds
        /// follow at 136 to 138 in AxHMITalk.Properties136To168.cs.
        /// </summary>
        [DispId(0x7f)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHRAlarmTimeTolerances
        {
            // The HR accessors keep the same guard-then-forward shape, so a null ocx throws with
            // the HR property name and the get kind.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmTimeTolerances;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes only to the HR member on the control. The H and HH TimeTolerances
                // at 0x67 and 0x73 are separate properties and are not changed by this write.
                ocx.ArrayOfPointHRAlarmTimeTolerances = value;
            }
        }

        /// <summary>
        /// 0x80 is 128, which is HR offset 1 and twelve above the HH Counts at 0x74.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x80)]
        public virtual string ArrayOfPointHRAlarmCounts
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmCounts", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmCounts;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmCounts", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHRAlarmCounts = value;
            }
        }

        /// <summary>
        /// 0x81 is 129, which is HR offset 2. It matches the HH ElapsedTimes at 0x75 plus 0x0c.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x81)]
        public virtual string ArrayOfPointHRAlarmElapsedTimes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmElapsedTimes;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHRAlarmElapsedTimes = value;
            }
        }

        /// <summary>
        /// 0x82 is 130, which is HR offset 3. The same guarded pass-through applies, with no
        /// conversion of the string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x82)]
        public virtual string ArrayOfPointHRAlarmDates
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmDates", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmDates;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmDates", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHRAlarmDates = value;
            }
        }

        /// <summary>
        /// 0x83 is 131, which is HR offset 4. Reads and writes go to the control each time, with
        /// nothing held in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x83)]
        public virtual string ArrayOfPointHRAlarmEnableds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmEnableds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmEnableds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmEnableds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHRAlarmEnableds = value;
            }
        }

        /// <summary>
        /// 0x84 is 132, which is HR offset 5. It completes the set of three BlinkEnableds slots at
        /// 0x6c, 0x78 and 0x84.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x84)]
        public virtual string ArrayOfPointHRAlarmBlinkEnableds
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmBlinkEnableds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHRAlarmBlinkEnableds = value;
            }
        }

        /// <summary>
        /// 0x85 is 133, which is HR offset 6. The attributes appear in the opposite order from its
        /// neighbours, which changes nothing.
        /// </summary>
        [DispId(0x85)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHRAlarmHysteresis
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmHysteresis;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ArrayOfPointHRAlarmHysteresis = value;
            }
        }

        /// <summary>
        /// 0x86 is 134, which is HR offset 7 and the Messages slot twelve above 0x7a.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x86)]
        public virtual string ArrayOfPointHRAlarmMessages
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmMessages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmMessages;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmMessages", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The setter forwards the value as given, so any checks on message content belong
                // to the control.
                ocx.ArrayOfPointHRAlarmMessages = value;
            }
        }

        /// <summary>
        /// 0x87 is the highest id declared in this file, and it closes the nine HR members here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x87)]
        public virtual string ArrayOfPointHRAlarmNotifieds
        {
            // A read from HR offset 8 uses the same null guard as every other getter, so it also
            // fails with the state error when ocx is null.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ArrayOfPointHRAlarmNotifieds;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // This is the last forward in the file. After the write, the wrapper keeps no
                // value of its own, and the next read asks the control again.
                ocx.ArrayOfPointHRAlarmNotifieds = value;
            }
        }
    }
}
