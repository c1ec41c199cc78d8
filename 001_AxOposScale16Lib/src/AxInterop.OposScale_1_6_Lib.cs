namespace AxOposScale_1_6_Lib {
    
    
    /// <summary>
    /// Receives the scale's COM events and re-raises each one on the owning AxOPOSScale with that
    /// control as sender.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxOPOSScaleEventMulticaster : OposScale_1_6_Lib._IOPOSScaleEvents {
        private AxOPOSScale parent;
        
        /// <summary>
        /// Every event is forwarded to parent, so it must not be null.
        /// </summary>
        public AxOPOSScaleEventMulticaster(AxOPOSScale parent) {
            this.parent = parent;
        }

        public virtual void DataEvent(int status) {
            _IOPOSScaleEvents_DataEventEvent e = new _IOPOSScaleEvents_DataEventEvent(status);
            parent.RaiseOnDataEvent(parent, e);
        }
        
        public virtual void DirectIOEvent(int eventNumber, ref int pData, ref string pString) {
            _IOPOSScaleEvents_DirectIOEventEvent e = new _IOPOSScaleEvents_DirectIOEventEvent(eventNumber, pData, pString);
            parent.RaiseOnDirectIOEvent(parent, e);
            // Copies back any values the handlers set, so the device driver sees the host's
            // changes to pData and pString through the ref parameters. Skipping this would
            // silently drop them.
            pData = e.pData;
            pString = e.pString;
        }
        
        public virtual void ErrorEvent(int resultCode, int resultCodeExtended, int errorLocus, ref int pErrorResponse) {
            _IOPOSScaleEvents_ErrorEventEvent e = new _IOPOSScaleEvents_ErrorEventEvent(resultCode, resultCodeExtended, errorLocus, pErrorResponse);
            parent.RaiseOnErrorEvent(parent, e);
            // The response chosen by handlers goes back to the driver through the ref parameter.
            // With no handler it keeps the value the driver passed in.
            pErrorResponse = e.pErrorResponse;
        }
        
        public virtual void StatusUpdateEvent(int data) {
            _IOPOSScaleEvents_StatusUpdateEventEvent e = new _IOPOSScaleEvents_StatusUpdateEventEvent(data);
            parent.RaiseOnStatusUpdateEvent(parent, e);
        }
    }
    
    public delegate void _IOPOSScaleEvents_DataEventEventHandler(object sender, _IOPOSScaleEvents_DataEventEvent e);

    public delegate void _IOPOSScaleEvents_DirectIOEventEventHandler(object sender, _IOPOSScaleEvents_DirectIOEventEvent e);

    public delegate void _IOPOSScaleEvents_ErrorEventEventHandler(object sender, _IOPOSScaleEvents_ErrorEventEvent e);

    public delegate void _IOPOSScaleEvents_StatusUpdateEventEventHandler(object sender, _IOPOSScaleEvents_StatusUpdateEventEvent e);
}
