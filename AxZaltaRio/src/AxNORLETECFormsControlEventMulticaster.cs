namespace AxZaltaRio {
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxNORLETECFormsControlEventMulticaster : ZaltaRio._DACIFormsControlEvents {
        /// <summary>
        /// Control to which the handled COM events are forwarded.
        /// </summary>
        private AxNORLETECFormsControl parent;
        public AxNORLETECFormsControlEventMulticaster(AxNORLETECFormsControl parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Wraps the filename in an event-args object and hands it to the parent control, which
        /// raises its own event with itself as sender.
        /// </summary>
        public virtual void ReportOpened(string newFilename) {
            _DACIFormsControlEvents_ReportOpenedEvent reportOpenedEvent = new _DACIFormsControlEvents_ReportOpenedEvent(newFilename);
            parent.RaiseOnReportOpened(parent, reportOpenedEvent);
        }
    }
}
