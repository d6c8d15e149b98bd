/*
 * Exposes thirty-four properties of the hosted ActiveX control, DispIds 169 through 202, as
 * members of the AxHost-derived AxHMITalk. Every getter and setter first tests the ocx member. If
 * ocx is null, it throws AxHost.InvalidActiveXStateException naming the property and whether a get
 * or a set was attempted. Otherwise the call goes straight to the same-named member of ocx, with
 * no caching, conversion or validation in between. All but ElapsedSeconds carry string values, and
 * every one is hidden from designer serialization.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxHMITalkLib
{
    public partial class AxHMITalk : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// DispId 169 ties this wrapper to dispatch member 169; ids in this file rise by one per
        /// property through 202, so renumbering one breaks its pairing with the COM member.
        /// </summary>
        [DispId(169)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmHysteresis { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmHysteresis",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmHysteresis; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmHysteresis",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmHysteresis = value; }
        }

        /// <summary>
        /// The string literal passed to each exception must match the property name by hand;
        /// renaming the property without updating both literals leaves errors that name the old
        /// property.
        /// </summary>
        [DispId(170)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmMessages { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmMessages",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmMessages; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmMessages",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmMessages = value; }
        }

        /// <summary>
        /// Hidden serialization keeps the Windows Forms designer from writing this value into
        /// generated initialization code, so a value set in the designer is not restored that way
        /// and has to be set at run time.
        /// </summary>
        [DispId(171)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmNotifieds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmNotifieds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmNotifieds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmNotifieds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmNotifieds = value; }
        }

        /// <summary>
        /// The getter reads ocx on every access rather than keeping a copy, so two reads can differ
        /// if ocx changes the value between them.
        /// </summary>
        [DispId(172)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmNotifiedCounts { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmNotifiedCounts",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmNotifiedCounts; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmNotifiedCounts",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmNotifiedCounts = value; }
        }

        /// <summary>
        /// The setter passes the value straight to ocx with no checks, so any string, null
        /// included, reaches ocx, and whatever rules apply are enforced there rather than here.
        /// </summary>
        [DispId(173)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmNotifiedDates { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmNotifiedDates",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmNotifiedDates; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmNotifiedDates",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmNotifiedDates = value; }
        }

        /// <summary>
        /// PropertyGet in the getter's exception and PropertySet in the setter's tell a catcher
        /// which direction of access failed while ocx was null.
        /// </summary>
        [DispId(174)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmThresholds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmThresholds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmThresholds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmThresholds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmThresholds = value; }
        }

        /// <summary>
        /// Declared virtual, so a subclass can wrap the forwarded call; an override that skips the
        /// base member must repeat the ocx null check to keep the same failure.
        /// </summary>
        [DispId(175)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHighHardLimits { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHighHardLimits",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHighHardLimits; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHighHardLimits",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHighHardLimits = value; }
        }

        /// <summary>
        /// Because the guard throws instead of returning a default, a null result from this getter
        /// comes from ocx itself, never from a missing ocx.
        /// </summary>
        [DispId(176)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLowHardLimits { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLowHardLimits",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLowHardLimits; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLowHardLimits",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLowHardLimits = value; }
        }

        /// <summary>
        /// Same guard-and-forward shape as its neighbours; a change to how one property reports a
        /// null ocx should be made across all of them so callers see one behaviour.
        /// </summary>
        [DispId(177)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointPreviousRateOfChanges { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPreviousRateOfChanges",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointPreviousRateOfChanges; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPreviousRateOfChanges",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointPreviousRateOfChanges = value; }
        }

        /// <summary>
        /// No parsing happens here; any splitting of the returned string or conversion to numbers
        /// is left to the caller.
        /// </summary>
        [DispId(178)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointRateOfChangeDeadBands { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointRateOfChangeDeadBands",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointRateOfChangeDeadBands; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointRateOfChangeDeadBands",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointRateOfChangeDeadBands = value; }
        }

        /// <summary>
        /// The get and set bodies each hold their own guard, so removing the setter's check would
        /// make a set with null ocx fail with NullReferenceException instead of the ActiveX-state
        /// exception.
        /// </summary>
        [DispId(179)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointUnits { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointUnits",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointUnits; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointUnits",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointUnits = value; }
        }

        /// <summary>
        /// Reads and writes go through the same ocx member, so a value written here is what ocx
        /// receives; whether a later read returns it unchanged depends on ocx.
        /// </summary>
        [DispId(180)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHHAlarmDeclareds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHHAlarmDeclareds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHHAlarmDeclareds = value; }
        }

        /// <summary>
        /// Ids 180 to 185 use the same prefix sequence (HH, H, HR, LL, L, LR) as ids 186 to 191, so
        /// adding a prefix means adding one property to each run with fresh ids.
        /// </summary>
        [DispId(181)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmDeclareds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHAlarmDeclareds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHAlarmDeclareds = value; }
        }

        /// <summary>
        /// The exception is built from the property name and invoke kind only, with no message text
        /// or inner exception, so diagnostics rest on those two values.
        /// </summary>
        [DispId(182)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHRAlarmDeclareds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHRAlarmDeclareds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHRAlarmDeclareds = value; }
        }

        /// <summary>
        /// Each access costs one null test plus one call into ocx; nothing is cached, so a loop
        /// reading many properties pays that on every read.
        /// </summary>
        [DispId(183)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmDeclareds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLLAlarmDeclareds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLLAlarmDeclareds = value; }
        }

        /// <summary>
        /// If ocx throws during the forwarded get or set, that exception reaches the caller
        /// unchanged; the wrapper catches nothing.
        /// </summary>
        [DispId(184)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmDeclareds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLAlarmDeclareds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLAlarmDeclareds = value; }
        }

        /// <summary>
        /// Last of the six Declareds properties; the next id, 186, starts the ToleranceExceededs
        /// run with the same prefix order.
        /// </summary>
        [DispId(185)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmDeclareds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmDeclareds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmDeclareds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmDeclareds = value; }
        }

        /// <summary>
        /// Both accessors guard first and forward second; the order matters because the guard is
        /// what turns a null ocx into an InvalidActiveXStateException.
        /// </summary>
        [DispId(186)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHHAlarmToleranceExceededs { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHHAlarmToleranceExceededs; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHHAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHHAlarmToleranceExceededs = value; }
        }

        /// <summary>
        /// Id 187; apart from the declaration, the exception literal is the only place in this
        /// member that spells this property's name.
        /// </summary>
        [DispId(187)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHAlarmToleranceExceededs { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHAlarmToleranceExceededs; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHAlarmToleranceExceededs = value; }
        }

        /// <summary>
        /// Id 188; the setter returns nothing, so a caller learns of failure only through an
        /// exception from the guard or from ocx.
        /// </summary>
        [DispId(188)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHRAlarmToleranceExceededs { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHRAlarmToleranceExceededs; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHRAlarmToleranceExceededs = value; }
        }

        /// <summary>
        /// Id 189. Writing a value and then reading it back makes two separate calls into ocx, each
        /// with its own null check.
        /// </summary>
        [DispId(189)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmToleranceExceededs { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLLAlarmToleranceExceededs; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLLAlarmToleranceExceededs = value; }
        }

        /// <summary>
        /// Id 190; nothing here stores the value locally, so the wrapper keeps no state for this
        /// property beyond the ocx reference.
        /// </summary>
        [DispId(190)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmToleranceExceededs { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLAlarmToleranceExceededs; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLAlarmToleranceExceededs = value; }
        }

        /// <summary>
        /// Id 191 closes the ToleranceExceededs run; ids continue without a gap to the
        /// LastScanDates property at 192.
        /// </summary>
        [DispId(191)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmToleranceExceededs { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLRAlarmToleranceExceededs; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmToleranceExceededs",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLRAlarmToleranceExceededs = value; }
        }

        /// <summary>
        /// Id 192. The property is typed string, so no DateTime conversion or culture handling
        /// happens in this wrapper.
        /// </summary>
        [DispId(192)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLastScanDates { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLastScanDates",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLastScanDates; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLastScanDates",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLastScanDates = value; }
        }

        /// <summary>
        /// ElapsedSeconds is the only double in this file; a get returns whatever double ocx gives,
        /// and on set any value, NaN or negative included, passes to ocx unchecked.
        /// </summary>
        [DispId(193)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ElapsedSeconds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ElapsedSeconds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ElapsedSeconds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ElapsedSeconds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ElapsedSeconds = value; }
        }

        /// <summary>
        /// Id 194 returns to the string type; like the other Dates properties here, it does no date
        /// parsing.
        /// </summary>
        [DispId(194)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHighHardLimitDates { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHighHardLimitDates",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointHighHardLimitDates; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHighHardLimitDates",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointHighHardLimitDates = value; }
        }

        /// <summary>
        /// Id 195. A caller who wants to avoid the exception must make sure ocx is non-null before
        /// touching any property in this file; no Try-style accessor exists here.
        /// </summary>
        [DispId(195)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLowHardLimitDates { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLowHardLimitDates",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointLowHardLimitDates; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLowHardLimitDates",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointLowHardLimitDates = value; }
        }

        /// <summary>
        /// Id 196 is typed string even though the name ends in Enableds, so whatever the values
        /// are, they pass to and from ocx as strings, and any conversion lies with the caller.
        /// </summary>
        [DispId(196)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointCalculationsEnableds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointCalculationsEnableds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointCalculationsEnableds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointCalculationsEnableds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointCalculationsEnableds = value; }
        }

        /// <summary>
        /// Id 197 begins six consecutive PID-prefixed properties ending at 202; they share the
        /// guard-and-forward shape and differ only in name and id.
        /// </summary>
        [DispId(197)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointPIDControlSignals { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDControlSignals",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointPIDControlSignals; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDControlSignals",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointPIDControlSignals = value; }
        }

        /// <summary>
        /// Id 198 uses the shortened name PIDContSignalDates; the exception literals and the ocx
        /// member match it exactly, so the name cannot be changed in one place alone.
        /// </summary>
        [DispId(198)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointPIDContSignalDates { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDContSignalDates",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointPIDContSignalDates; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDContSignalDates",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointPIDContSignalDates = value; }
        }

        /// <summary>
        /// Id 199; like 196, an Enableds property carried as a string.
        /// </summary>
        [DispId(199)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointPIDEnableds { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDEnableds",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointPIDEnableds; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDEnableds",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointPIDEnableds = value; }
        }

        /// <summary>
        /// Id 200. Each read returns the current string from ocx, so there is no stale copy to
        /// refresh after ocx changes.
        /// </summary>
        [DispId(200)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointPIDErrors { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDErrors",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointPIDErrors; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDErrors",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointPIDErrors = value; }
        }

        /// <summary>
        /// Id 201 follows the same get and set guard as 200 and 202; no property in this file
        /// depends on another, so they can be read or written in any order here.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointPIDErrorIntegrals { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDErrorIntegrals",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointPIDErrorIntegrals; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDErrorIntegrals",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointPIDErrorIntegrals = value; }
        }

        /// <summary>
        /// Id 202 is the last in this file; the next id needs another property with the same two
        /// guards, the same literal name in both exceptions, and the Hidden attribute to match its
        /// neighbours.
        /// </summary>
        [DispId(202)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointPIDErrorRateOfChanges { get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDErrorRateOfChanges",AxHost.ActiveXInvokeKind.PropertyGet ); return ocx.ArrayOfPointPIDErrorRateOfChanges; } set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointPIDErrorRateOfChanges",AxHost.ActiveXInvokeKind.PropertySet ); ocx.ArrayOfPointPIDErrorRateOfChanges = value; }
        }
    }
}
