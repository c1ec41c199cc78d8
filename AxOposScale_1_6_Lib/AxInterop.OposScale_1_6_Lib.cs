/*
 * Wraps a scale COM control so a Windows Forms program can call it and handle its events as
 * ordinary .NET events. AxOPOSScale creates the control object on the first CreateHandle call,
 * then registers an AxOPOSScaleEventMulticaster with it through Advise, and its properties and
 * methods forward straight to that object. COM events arrive on the multicaster, which packs their
 * arguments into an args object and calls the control's internal Raise methods, which in turn fire
 * the public events. For DirectIO and Error events, values that handlers write into the args
 * object flow back to the caller through ref parameters.
 */
namespace AxOposScale_1_6_Lib {
    
    
    /// <summary>
    /// Hosts the scale control object on a form and forwards to it the members the program uses.
    /// Mono's AxHost hosts no ActiveX on Linux, so the control object is created in CreateHandle,
    /// with no window: the scale control is invisible at run time.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("DataEvent")]
    public class AxOPOSScale : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces runs from CreateHandle; every property and method
        /// below dereferences it with no check, so using the control before its handle is created
        /// throws NullReferenceException.
        /// </summary>
        private OposScale_1_6_Lib.OPOSScale ocx;
        
        /// <summary>
        /// Holds the sink passed to Advise, so the control keeps a reference to it alongside ocx.
        /// </summary>
        private AxOPOSScaleEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The string is passed to AxHost as the class id of the hosted control; the control object
        /// itself is made in AttachInterfaces, not here.
        /// </summary>
        public AxOPOSScale() : 
                base("c07c93fa-b05d-498e-a8c3-dd676bc49ad0") {
        }
        
        public virtual string ControlObjectDescription {
            get {
                return this.ocx.ControlObjectDescription;
            }
        }
        
        public virtual int ControlObjectVersion {
            get {
                return this.ocx.ControlObjectVersion;
            }
        }
        
        public virtual string ServiceObjectDescription {
            get {
                return this.ocx.ServiceObjectDescription;
            }
        }
        
        public virtual int ServiceObjectVersion {
            get {
                return this.ocx.ServiceObjectVersion;
            }
        }
        
        public virtual string DeviceDescription {
            get {
                return this.ocx.DeviceDescription;
            }
        }
        
        public virtual string DeviceName {
            get {
                return this.ocx.DeviceName;
            }
        }
        
        public virtual int OpenResult {
            get {
                return this.ocx.OpenResult;
            }
        }
        
        public virtual int WeightUnit {
            get {
                return this.ocx.WeightUnit;
            }
        }
        
        /// <summary>
        /// The only property with a setter; the value goes straight to the control object, and this
        /// class adds no check of its own.
        /// </summary>
        public virtual bool DeviceEnabled {
            get {
                return this.ocx.DeviceEnabled;
            }
            set {
                this.ocx.DeviceEnabled = value;
            }
        }
        
        public event _IOPOSScaleEvents_DataEventEventHandler DataEvent;
        
        public event _IOPOSScaleEvents_DirectIOEventEventHandler DirectIOEvent;
        
        public event _IOPOSScaleEvents_ErrorEventEventHandler ErrorEvent;
        
        public event _IOPOSScaleEvents_StatusUpdateEventEventHandler StatusUpdateEvent;
        
        /// <summary>
        /// Open, ClaimDevice, ReleaseDevice and Close return the control object's int results
        /// unchanged, and this class enforces no order between these calls.
        /// </summary>
        public virtual int Open(string deviceName) {
            return this.ocx.Open(deviceName);
        }
        
        public virtual int ClaimDevice(int timeout) {
            return this.ocx.ClaimDevice(timeout);
        }
        
        public virtual int ReleaseDevice() {
            return this.ocx.ReleaseDevice();
        }
        
        public virtual int Close() {
            return this.ocx.Close();
        }
        
        /// <summary>
        /// weightData is filled in by the control object and handed back as is, together with that
        /// object's int result.
        /// </summary>
        public virtual int ReadWeight(out int weightData, int timeout) {
            return this.ocx.ReadWeight(out weightData, timeout);
        }
        
        public virtual int ZeroScale() {
            return this.ocx.ZeroScale();
        }
        
        public virtual int DirectIO(int command, ref int pData, ref string pString) {
            return this.ocx.DirectIO(command, ref pData, ref pString);
        }
        
        protected override void CreateHandle() {
            // Mono calls this for each child before the form's Load; the control object and its
            // event sink are made once, and no window is created.
            if ((this.ocx == null)) {
                // AttachInterfaces must run first, because CreateSink calls Advise on ocx and
                // would throw while it is still null.
                this.AttachInterfaces();
                this.CreateSink();
            }
        }
        
        protected override void CreateSink() {
            this.eventMulticaster = new AxOPOSScaleEventMulticaster(this);
            this.ocx.Advise(this.eventMulticaster);
        }
        
        protected override void AttachInterfaces() {
            this.ocx = new OposScale_1_6_Lib.OPOSScale();
        }
        
        /// <summary>
        /// Returning false means the control never claims a mnemonic key, so such keystrokes are
        /// left to the form's other controls.
        /// </summary>
        protected override bool ProcessMnemonic(char charCode) {
            return false;
        }
        
        /// <summary>
        /// The Raise methods are the only path from the multicaster to subscribers; the null check
        /// drops an event that has no handler instead of throwing.
        /// </summary>
        internal void RaiseOnDataEvent(object sender, _IOPOSScaleEvents_DataEventEvent e) {
            if ((this.DataEvent != null)) {
                this.DataEvent(sender, e);
            }
        }
        
        internal void RaiseOnDirectIOEvent(object sender, _IOPOSScaleEvents_DirectIOEventEvent e) {
            if ((this.DirectIOEvent != null)) {
                this.DirectIOEvent(sender, e);
            }
        }
        
        internal void RaiseOnErrorEvent(object sender, _IOPOSScaleEvents_ErrorEventEvent e) {
            if ((this.ErrorEvent != null)) {
                this.ErrorEvent(sender, e);
            }
        }
        
        internal void RaiseOnStatusUpdateEvent(object sender, _IOPOSScaleEvents_StatusUpdateEventEvent e) {
            if ((this.StatusUpdateEvent != null)) {
                this.StatusUpdateEvent(sender, e);
            }
        }
    }
    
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

        /// <summary>
        /// Data events are one-way: the args object is built, raised and then discarded, so changes
        /// a handler makes to it reach no one. StatusUpdateEvent works the same way.
        /// </summary>
        public virtual void DataEvent(int status) {
            _IOPOSScaleEvents_DataEventEvent e = new _IOPOSScaleEvents_DataEventEvent(status);
            parent.RaiseOnDataEvent(parent, e);
        }
        
        public virtual void DirectIOEvent(int eventNumber, ref int pData, ref string pString) {
            // All handlers share this one args object, so each sees what earlier handlers assigned
            // and the last assignment wins. For example, if the driver passes pData 5 and a
            // handler sets e.pData to 9, the driver gets back 9.
            _IOPOSScaleEvents_DirectIOEventEvent e = new _IOPOSScaleEvents_DirectIOEventEvent(eventNumber, pData, pString);
            parent.RaiseOnDirectIOEvent(parent, e);
            // Copies back any values the handlers set, so the device driver sees the host's
            // changes to pData and pString through the ref parameters. Skipping this would
            // silently drop them.
            pData = e.pData;
            pString = e.pString;
        }
        
        public virtual void ErrorEvent(int resultCode, int resultCodeExtended, int errorLocus, ref int pErrorResponse) {
            // pErrorResponse is copied into the args object here so that handlers start from the
            // driver's value and can overwrite it before it is copied back below.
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
    
    /// <summary>
    /// Each delegate matches one event on AxOPOSScale; as raised by the multicaster, sender is
    /// always the owning AxOPOSScale, not the COM object.
    /// </summary>
    public delegate void _IOPOSScaleEvents_DataEventEventHandler(object sender, _IOPOSScaleEvents_DataEventEvent e);

    public delegate void _IOPOSScaleEvents_DirectIOEventEventHandler(object sender, _IOPOSScaleEvents_DirectIOEventEvent e);

    public delegate void _IOPOSScaleEvents_ErrorEventEventHandler(object sender, _IOPOSScaleEvents_ErrorEventEvent e);

    public delegate void _IOPOSScaleEvents_StatusUpdateEventEventHandler(object sender, _IOPOSScaleEvents_StatusUpdateEventEvent e);

    /// <summary>
    /// The args classes use public fields, so handlers read and write them directly; the
    /// constructor only copies in the values the driver passed.
    /// </summary>
    public class _IOPOSScaleEvents_DataEventEvent {
        
        public int status;
        
        public _IOPOSScaleEvents_DataEventEvent(int status) {
            this.status = status;
        }
    }
    
    /// <summary>
    /// pData and pString are copies of the driver's ref values; writes here reach the driver only
    /// through the copy-back in the multicaster's DirectIOEvent.
    /// </summary>
    public class _IOPOSScaleEvents_DirectIOEventEvent {
        
        public int eventNumber;
        
        public int pData;
        
        public string pString;
        
        public _IOPOSScaleEvents_DirectIOEventEvent(int eventNumber, int pData, string pString) {
            this.eventNumber = eventNumber;
            this.pData = pData;
            this.pString = pString;
        }
    }
    
    public class _IOPOSScaleEvents_ErrorEventEvent {
        
        public int resultCode;
        
        public int resultCodeExtended;
        
        public int errorLocus;
        
        /// <summary>
        /// The only field in this class that the multicaster reads back after handlers run; the
        /// other three are inputs only.
        /// </summary>
        public int pErrorResponse;
        
        public _IOPOSScaleEvents_ErrorEventEvent(int resultCode, int resultCodeExtended, int errorLocus, int pErrorResponse) {
            this.resultCode = resultCode;
            this.resultCodeExtended = resultCodeExtended;
            this.errorLocus = errorLocus;
            this.pErrorResponse = pErrorResponse;
        }
    }
    
    public class _IOPOSScaleEvents_StatusUpdateEventEvent {
        
        /// <summary>
        /// Carries the raw int from the driver's status update unchanged; this code gives it no
        /// meaning.
        /// </summary>
        public int data;
        
        public _IOPOSScaleEvents_StatusUpdateEventEvent(int data) {
            this.data = data;
        }
    }
}
