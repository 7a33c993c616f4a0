/*
 * Hosts an ActiveX control in Windows Forms and turns the control's COM event callbacks into
 * ordinary .NET events. When AxHost asks for an event sink, the host connects a multicaster
 * object, which implements the control's event interface, to the control's connection point. Each
 * callback on the multicaster builds an argument object and calls the matching Raise method on the
 * owning host, which fires the .NET event. The save callbacks pass the file name along in small
 * argument classes. CreateSink must run before DetachSink, because DetachSink uses the cookie that
 * CreateSink stores.
 */
namespace AxKWNetEditLib {
    
    
    public class AxDHTMLWrapper : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Keeps the link between the control's event source and the multicaster so DetachSink can
        /// disconnect it later.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// AxHost uses this class identifier string to create the underlying control.
        /// </summary>
        public AxDHTMLWrapper() : base("4c968b26-658b-4ecf-bb65-1f8094cef11a") {
        }
        public event System.EventHandler OnInit, OnInitFailed, OnQuit, OnAfterSwitchToSource, OnAfterSwitchToDesign;
        public event System.EventHandler<_IDHTMLWrapperEvents_BeforeSaveEvent> OnBeforeSave;
        public event System.EventHandler<_IDHTMLWrapperEvents_AfterSaveEvent> OnAfterSave;
        protected override void CreateSink() {
            // GetOcx returns the live control, and the cookie subscribes the multicaster to
            // callbacks on the _IDHTMLWrapperEvents interface.
            cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(GetOcx(), new AxDHTMLWrapperEventMulticaster(this), typeof(KWNetEditLib._IDHTMLWrapperEvents));
        }
        protected override void DetachSink() {
            cookie.Disconnect();
        }
        /// <summary>
        /// The null-conditional invoke drops a callback when no handler is attached. Being
        /// internal, these helpers are meant to be called by the multicaster rather than by outside
        /// code.
        /// </summary>
        internal void RaiseOnInit(object sender, System.EventArgs e) => OnInit?.Invoke(sender, e);
        internal void RaiseOnInitFailed(object sender, System.EventArgs e) => OnInitFailed?.Invoke(sender, e);
        internal void RaiseOnBeforeSave(object sender, _IDHTMLWrapperEvents_BeforeSaveEvent e) => OnBeforeSave?.Invoke(sender, e);
        internal void RaiseOnAfterSave(object sender, _IDHTMLWrapperEvents_AfterSaveEvent e) => OnAfterSave?.Invoke(sender, e);
        internal void RaiseOnQuit(object sender, System.EventArgs e) => OnQuit?.Invoke(sender, e);
        internal void RaiseOnAfterSwitchToSource(object sender, System.EventArgs e) => OnAfterSwitchToSource?.Invoke(sender, e);
        internal void RaiseOnAfterSwitchToDesign(object sender, System.EventArgs e) => OnAfterSwitchToDesign?.Invoke(sender, e);
    }
    
    public class _IDHTMLWrapperEvents_BeforeSaveEvent {
        
        /// <summary>
        /// A public field, so handlers read the name directly from the argument object.
        /// </summary>
        public string fileName;
        
        public _IDHTMLWrapperEvents_BeforeSaveEvent(string fileName) {
            this.fileName = fileName;
        }
    }
    
    public class _IDHTMLWrapperEvents_AfterSaveEvent {
        
        public string fileName;
        
        public _IDHTMLWrapperEvents_AfterSaveEvent(string fileName) {
            this.fileName = fileName;
        }
    }
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDHTMLWrapperEventMulticaster : KWNetEditLib._IDHTMLWrapperEvents {
        private AxDHTMLWrapper parent;
        public AxDHTMLWrapperEventMulticaster(AxDHTMLWrapper parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Every callback passes the host, not the multicaster, as sender, so handlers see the
        /// control they subscribed to.
        /// </summary>
        public virtual void Init() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnInit(parent, e);
        }
        public virtual void InitFailed() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnInitFailed(parent, e);
        }
        public virtual void BeforeSave(string fileName) {
            _IDHTMLWrapperEvents_BeforeSaveEvent e = new _IDHTMLWrapperEvents_BeforeSaveEvent(fileName);
            parent.RaiseOnBeforeSave(parent, e);
        }
        public virtual void AfterSave(string fileName) {
            _IDHTMLWrapperEvents_AfterSaveEvent e = new _IDHTMLWrapperEvents_AfterSaveEvent(fileName);
            parent.RaiseOnAfterSave(parent, e);
        }
        public virtual void Quit() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnQuit(parent, e);
        }
        public virtual void AfterSwitchToSource() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterSwitchToSource(parent, e);
        }
        public virtual void AfterSwitchToDesign() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAfterSwitchToDesign(parent, e);
        }
    }
}
