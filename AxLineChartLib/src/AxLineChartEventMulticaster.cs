/*
 * Forwards the line chart's event callbacks, received through the _DLineChartEvents interface, to
 * the owning AxLineChart. Each callback wraps its arguments in an event-args object and passes the
 * parent as sender, so handlers see the control rather than this forwarder.
 */
#pragma warning disable 1591

namespace AxLineChartLib {
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM reaches this object only through the interfaces it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLineChartEventMulticaster : LineChartLib._DLineChartEvents {
        /// <summary>
        /// Set once by the constructor; every callback dereferences it without a null check.
        /// </summary>
        private AxLineChart parent;

        public AxLineChartEventMulticaster(AxLineChart parent) {
            this.parent = parent;
        }

        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Button, shift and coordinate values pass through unchanged, with no conversion or range
        /// check here.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            AxLineChartLib._DLineChartEvents_MouseDownEvent e = new AxLineChartLib._DLineChartEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y) {
            AxLineChartLib._DLineChartEvents_MouseMoveEvent e = new AxLineChartLib._DLineChartEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y) {
            AxLineChartLib._DLineChartEvents_MouseUpEvent e = new AxLineChartLib._DLineChartEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }
}
