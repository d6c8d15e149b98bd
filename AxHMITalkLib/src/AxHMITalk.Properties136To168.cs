/*
 * Exposes thirty-three string properties, with dispatch ids 136 through 168, and passes each get
 * or set straight through to the ocx field of the hosted ActiveX control. Every accessor first
 * checks ocx for null. If it is null, the accessor throws AxHost.InvalidActiveXStateException,
 * naming the property and whether a get or a set was attempted. Otherwise it returns or assigns
 * the value unchanged, with no parsing, caching or validation. All of them are hidden from
 * designer serialization, so their values never reach designer-generated code and must be assigned
 * at run time once ocx is set.
 */
namespace AxHMITalkLib
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// AxHost wrapper class for HMITalkLib.DHMITalk
    /// </summary>
    public partial class AxHMITalk : AxHost
    {
        /// <summary>
        /// Dispatch id 136 opens the HR run here with notified counts. The L and LL members with
        /// the same suffix sit at 148 and 160, each twelve higher, because every prefixed run
        /// repeats one fixed suffix order. The Hidden visibility keeps the designer from writing
        /// this value into generated initialization code.
        /// </summary>
        [DispId(136)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHRAlarmNotifiedCounts                   
        {
             // The literal passed to the exception is the name reported to the caller, so it must
             // be kept identical to the property name if either is renamed. PropertyGet marks the
             // failure as a read.
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointHRAlarmNotifiedCounts; }
             // The value is assigned unchanged, so a null or empty string reaches the control
             // exactly as given. PropertySet marks a failed write in the exception.
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointHRAlarmNotifiedCounts = value; }
        }

        /// <summary>
        /// Id 137, for notified dates, lines up with 149 in the L run and 161 in the LL run.
        /// </summary>
        [DispId(137)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHRAlarmNotifiedDates                    
        {
             // Whatever string the control returns, null included, is handed back to the caller
             // without any conversion.
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointHRAlarmNotifiedDates; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointHRAlarmNotifiedDates = value; }
        }

        /// <summary>
        /// Id 138 closes the HR run. Thresholds end each twelve-member run, so the L and LL
        /// thresholds sit at 150 and 162.
        /// </summary>
        [DispId(138)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointHRAlarmThresholds                       
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmThresholds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointHRAlarmThresholds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointHRAlarmThresholds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointHRAlarmThresholds = value; }
        }

        /// <summary>
        /// Id 139 starts the L run, whose members take ids 139 through 150 in this order: time
        /// tolerances, counts, elapsed times, dates, enableds, blink enableds, hysteresis,
        /// messages, notifieds, notified counts, notified dates, thresholds. Adding twelve to any
        /// of them gives the LL member with the same suffix; for example, 139 plus 12 is 151.
        /// </summary>
        [DispId(139)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmTimeTolerances                    
        {
             // The null check runs before the COM call, so a read while ocx is null fails with the
             // wrapper's own exception rather than a NullReferenceException.
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmTimeTolerances; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmTimeTolerances = value; }
        }

        /// <summary>
        /// Counts is second in the suffix order, so id 140 is the run's start id 139 plus one. The
        /// LL and LR counts members are at 152 and 164.
        /// </summary>
        [DispId(140)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmCounts                            
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmCounts", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmCounts; }
             // Being virtual, this setter can be overridden; an override that does not call the
             // base setter also bypasses the null check and the forwarding.
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmCounts", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmCounts = value; }
        }

        /// <summary>
        /// Id 141 is for elapsed times, third in the order. The LL and LR members with this suffix
        /// are 153 and 165.
        /// </summary>
        [DispId(141)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmElapsedTimes                      
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmElapsedTimes; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmElapsedTimes = value; }
        }

        /// <summary>
        /// Id 142 is for dates, fourth in the order. The LL and LR dates members are 154 and 166.
        /// </summary>
        [DispId(142)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmDates                             
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmDates", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmDates; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmDates", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmDates = value; }
        }

        /// <summary>
        /// Id 143 is for enableds. Although the name suggests flags, the property is typed string
        /// and the wrapper passes it through without converting it.
        /// </summary>
        [DispId(143)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmEnableds                          
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmEnableds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmEnableds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmEnableds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmEnableds = value; }
        }

        /// <summary>
        /// Id 144 is for blink enableds, sixth in the order. It matches 156 in the LL run and 168,
        /// the highest id here, in the LR run.
        /// </summary>
        [DispId(144)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmBlinkEnableds                     
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmBlinkEnableds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmBlinkEnableds = value; }
        }

        /// <summary>
        /// Id 145 is for hysteresis, seventh in the order. Unlike most suffixes it has no trailing
        /// s, so the exception literals below must spell it exactly this way.
        /// </summary>
        [DispId(145)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmHysteresis                        
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmHysteresis; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmHysteresis = value; }
        }

        /// <summary>
        /// Id 146 is for messages, eighth in the order (139 plus 7). The LL messages member is 158.
        /// </summary>
        [DispId(146)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmMessages                          
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmMessages", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmMessages; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmMessages", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmMessages = value; }
        }

        /// <summary>
        /// Id 147 is for notifieds. Adding twelve gives 159, the LL member with this suffix.
        /// </summary>
        [DispId(147)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmNotifieds                         
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmNotifieds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmNotifieds = value; }
        }

        /// <summary>
        /// Id 148 is for notified counts, twelve above the HR member at 136 and twelve below the LL
        /// member at 160.
        /// </summary>
        [DispId(148)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmNotifiedCounts                    
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmNotifiedCounts; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmNotifiedCounts = value; }
        }

        /// <summary>
        /// Id 149 is for notified dates, twelve above the HR member at 137.
        /// </summary>
        [DispId(149)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmNotifiedDates                     
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmNotifiedDates; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmNotifiedDates = value; }
        }

        /// <summary>
        /// Id 150 ends the L run with thresholds. The next id, 151, begins the LL run with time
        /// tolerances again.
        /// </summary>
        [DispId(150)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLAlarmThresholds                        
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmThresholds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLAlarmThresholds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLAlarmThresholds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLAlarmThresholds = value; }
        }

        /// <summary>
        /// Id 151 starts the LL run, which takes ids 151 through 162 in the same suffix order as
        /// the L run, each twelve above its L counterpart.
        /// </summary>
        [DispId(151)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmTimeTolerances                   
        {
             // Like the other getters, this one does nothing beyond the null check and the
             // forwarded read, so any interpretation of the returned text happens in the caller or
             // the control.
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmTimeTolerances; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmTimeTolerances = value; }
        }

        /// <summary>
        /// Id 152 is 140 plus 12, the LL counterpart of the L counts member.
        /// </summary>
        [DispId(152)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmCounts                           
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmCounts", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmCounts; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmCounts", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmCounts = value; }
        }

        /// <summary>
        /// Id 153 is 141 plus 12, for LL elapsed times.
        /// </summary>
        [DispId(153)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmElapsedTimes                     
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmElapsedTimes; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmElapsedTimes = value; }
        }

        /// <summary>
        /// Id 154 is 142 plus 12, for LL dates.
        /// </summary>
        [DispId(154)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmDates                            
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmDates", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmDates; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmDates", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmDates = value; }
        }

        /// <summary>
        /// Id 155 is 143 plus 12, for LL enableds, again typed string rather than a flag type.
        /// </summary>
        [DispId(155)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmEnableds                         
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmEnableds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmEnableds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmEnableds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmEnableds = value; }
        }

        /// <summary>
        /// Id 156 is 144 plus 12, for LL blink enableds.
        /// </summary>
        [DispId(156)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmBlinkEnableds                    
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmBlinkEnableds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmBlinkEnableds = value; }
        }

        /// <summary>
        /// Id 157 is 145 plus 12, and keeps the singular hysteresis suffix.
        /// </summary>
        [DispId(157)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmHysteresis                       
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmHysteresis; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmHysteresis", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmHysteresis = value; }
        }

        /// <summary>
        /// Id 158 is 146 plus 12, for LL messages.
        /// </summary>
        [DispId(158)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmMessages                         
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmMessages", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmMessages; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmMessages", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmMessages = value; }
        }

        /// <summary>
        /// Id 159 is 147 plus 12, for LL notifieds.
        /// </summary>
        [DispId(159)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmNotifieds                        
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmNotifieds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmNotifieds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmNotifieds = value; }
        }

        /// <summary>
        /// Id 160 is twenty-four above the HR notified counts at 136, two full runs of twelve.
        /// </summary>
        [DispId(160)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmNotifiedCounts                   
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmNotifiedCounts; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmNotifiedCounts", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmNotifiedCounts = value; }
        }

        /// <summary>
        /// Id 161 is twenty-four above the HR notified dates at 137.
        /// </summary>
        [DispId(161)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmNotifiedDates                    
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmNotifiedDates; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmNotifiedDates", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmNotifiedDates = value; }
        }

        /// <summary>
        /// Id 162 ends the LL run with thresholds, which is 138 plus 24. The following id, 163,
        /// restarts the suffix order under the LR prefix.
        /// </summary>
        [DispId(162)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLLAlarmThresholds                       
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmThresholds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLLAlarmThresholds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLLAlarmThresholds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLLAlarmThresholds = value; }
        }

        /// <summary>
        /// Id 163 starts the LR run. Within this file it covers the first six suffixes, ids 163
        /// through 168, each twelve above the LL member with the same suffix.
        /// </summary>
        [DispId(163)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmTimeTolerances                   
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLRAlarmTimeTolerances; }
             // As with every setter here, the write happens only after the null check passes, so a
             // failed check leaves the control untouched.
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmTimeTolerances", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLRAlarmTimeTolerances = value; }
        }

        /// <summary>
        /// Id 164 is for LR counts, 152 plus 12.
        /// </summary>
        [DispId(164)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmCounts                           
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmCounts", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLRAlarmCounts; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmCounts", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLRAlarmCounts = value; }
        }

        /// <summary>
        /// Id 165 is for LR elapsed times, 153 plus 12.
        /// </summary>
        [DispId(165)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmElapsedTimes                     
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLRAlarmElapsedTimes; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmElapsedTimes", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLRAlarmElapsedTimes = value; }
        }

        /// <summary>
        /// Id 166 is for LR dates, 154 plus 12.
        /// </summary>
        [DispId(166)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmDates                            
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmDates", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLRAlarmDates; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmDates", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLRAlarmDates = value; }
        }

        /// <summary>
        /// Id 167 is for LR enableds, 155 plus 12.
        /// </summary>
        [DispId(167)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmEnableds                         
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmEnableds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLRAlarmEnableds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmEnableds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLRAlarmEnableds = value; }
        }

        /// <summary>
        /// Id 168, the highest here, is for LR blink enableds, 156 plus 12 and sixth in the suffix
        /// order.
        /// </summary>
        [DispId(168)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ArrayOfPointLRAlarmBlinkEnableds                    
        {
             get { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ArrayOfPointLRAlarmBlinkEnableds; }
             set { if (ocx == null) throw new AxHost.InvalidActiveXStateException("ArrayOfPointLRAlarmBlinkEnableds", AxHost.ActiveXInvokeKind.PropertySet); ocx.ArrayOfPointLRAlarmBlinkEnableds = value; }
        }
    }
}
