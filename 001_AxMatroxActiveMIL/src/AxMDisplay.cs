/*
 * Hosts an ActiveX display control on a Windows Forms surface by deriving from AxHost and exposing
 * the control's COM properties, methods and events to .NET code. AxHost creates the COM object
 * from the class ID given to the base constructor. AttachInterfaces then casts that object to
 * IDisplayControl and stores it in ocx, and CreateSink registers an AxMDisplayEventMulticaster on
 * the control's IDisplayEvents connection point, which DetachSink later disconnects through the
 * saved cookie. Almost every property and method is a thin forwarder that first checks ocx and
 * throws InvalidActiveXStateException while it is null, so callers must wait until the control is
 * attached. BackColor alone falls back to the host's stored value instead of throwing, and the
 * internal RaiseOn methods pass event data on to subscribers of the matching public events.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Matrox.ActiveMIL;

namespace AxMatrox.ActiveMIL{

    /// <summary>
    /// The class ID in this attribute is the same string the constructor passes to AxHost.
    /// DefaultEvent makes the designer wire FrameStart when the control is double-clicked, and
    /// DesignTimeVisible lets the control be shown by designers.
    /// </summary>
    [AxHost.Clsid("{e9502373-9624-11d0-bdb4-00608cc9f9fb}")]
    [DefaultEvent("FrameStart")]
    [DesignTimeVisible(true)]
    public class AxMDisplay : AxHost
    {
        /// <summary>
        /// Interface to the live COM control, assigned only in AttachInterfaces. It stays null
        /// until AxHost has created the control, and also stays null if the cast there fails; the
        /// forwarding properties and methods below test it and throw InvalidActiveXStateException
        /// while it is null.
        /// </summary>
        private IDisplayControl ocx;
        /// <summary>
        /// Sink object created in CreateSink and registered with the control's IDisplayEvents
        /// connection point; it is constructed with a reference to this wrapper. DetachSink does
        /// not clear it.
        /// </summary>
        private AxMDisplayEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection-point subscription made in CreateSink; DetachSink calls
        /// Disconnect on it. If CreateSink fails before assigning it, it stays null and
        /// DetachSink's call then throws inside its own catch.
        /// </summary>
        private ConnectionPointCookie cookie;
    
        /// <summary>
        /// Hands the class ID string to AxHost; ocx is still null when this constructor returns,
        /// since only AttachInterfaces assigns it.
        /// </summary>
        public AxMDisplay() : base("e9502373-9624-11d0-bdb4-00608cc9f9fb"){
            // Registers AboutBox as the AxHost about-box callback, so the host's About command
            // forwards to the control; that call throws if the control has not been attached yet.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
    
        /// <summary>
        /// Format is forwarded as a raw string that the wrapper neither parses nor validates.
        /// DesignerSerializationVisibility.Hidden, on every property in this class, keeps the
        /// designer from writing the value into generated code, so Format has to be set from code
        /// once the control exists.
        /// </summary>
        [DispId(1)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Format {
            // Reading before AttachInterfaces has stored ocx throws instead of returning a
            // default, so form code that reads this too early fails at the read rather than seeing
            // an empty string.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Format", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Format;
            }
            // The setter uses the same guard; the new value goes straight to the COM call, and if
            // the control refuses it the failure comes back from that call.
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Format", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Format = value;
            }
        }
    
        /// <summary>
        /// Forwarded bool with no local copy: each get and set is a call through IDisplayControl,
        /// so a value cannot be set before the control exists and replayed later.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OverlapEnabled {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlapEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlapEnabled;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlapEnabled", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlapEnabled = value;
            }
        }
    
        /// <summary>
        /// Like OverlapEnabled, a pure pass-through; the wrapper applies no rule of its own to the
        /// value.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual bool MoveEnabled {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("MoveEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MoveEnabled;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("MoveEnabled", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MoveEnabled = value;
            }
        }
    
        /// <summary>
        /// Browsable(false) hides this from the Properties window, but it stays public and usable
        /// from code. It is set independently of Display16To8Shift, and the wrapper imposes no
        /// order between the two.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display16To8 {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Display16To8", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display16To8;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Display16To8", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Display16To8 = value;
            }
        }
    
        /// <summary>
        /// The shift amount is an unchecked int: negative or large values reach the control
        /// unchanged, and any range rule belongs to the control.
        /// </summary>
        [DispId(5)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Display16To8Shift {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Display16To8Shift", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display16To8Shift;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Display16To8Shift", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Display16To8Shift = value;
            }
        }
    
        /// <summary>
        /// OverlayDestructive, OverlayFlicker, OverlayVisible, OverlayWriting and OverlayLUTEnabled
        /// are each forwarded on their own; the wrapper does not sequence or combine them, so if
        /// the control expects a particular order of assignment the caller has to supply it.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool OverlayDestructive {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayDestructive", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayDestructive;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayDestructive", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlayDestructive = value;
            }
        }
    
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual bool OverlayFlicker {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayFlicker", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayFlicker;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayFlicker", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlayFlicker = value;
            }
        }
    
        /// <summary>
        /// Setting OverlayVisible reaches only the control's property; it does not change the host
        /// window's Visible state, which belongs to the inherited Control.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool OverlayVisible {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayVisible", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayVisible;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayVisible", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlayVisible = value;
            }
        }
    
        /// <summary>
        /// Plain bool forward; it is not linked here to PaletteMode, which is hidden from the
        /// Properties window while this one is shown.
        /// </summary>
        [DispId(9)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PaletteCollapse {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PaletteCollapse", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaletteCollapse;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PaletteCollapse", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaletteCollapse = value;
            }
        }
    
        /// <summary>
        /// SnapX and SnapY are set through separate calls, so setting both takes two round trips
        /// and the control sees the first value before the second arrives.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual int SnapX {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SnapX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SnapX;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SnapX", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SnapX = value;
            }
        }
    
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        [Bindable(BindableSupport.Yes)]
        public virtual int SnapY {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SnapY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SnapY;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SnapY", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SnapY = value;
            }
        }
    
        /// <summary>
        /// An int, not System.Threading.ThreadPriority: the number is handed to the control as is,
        /// and its meaning is defined by the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        [Bindable(BindableSupport.Yes)]
        public virtual int ThreadPriority {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ThreadPriority", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadPriority;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ThreadPriority", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadPriority = value;
            }
        }
    
        /// <summary>
        /// Forwarded bool; changing it does not itself call CtlUpdate or any other method of this
        /// class.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool UpdateEnabled {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("UpdateEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UpdateEnabled;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("UpdateEnabled", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UpdateEnabled = value;
            }
        }
    
        /// <summary>
        /// Read-only, since there is no setter; the value is fetched from the control on every read
        /// and never stored here.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DesktopSizeX {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DesktopSizeX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DesktopSizeX;
            }
        }
    
        /// <summary>
        /// Read-only companion to DesktopSizeX with the same guard and no caching.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DesktopSizeY {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DesktopSizeY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DesktopSizeY;
            }
        }
    
        /// <summary>
        /// Read-only and separate from the inherited Control.Size and Width: this value comes from
        /// the COM control, and this wrapper does not keep the two in step.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        [Bindable(BindableSupport.Yes)]
        public virtual int SizeX {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SizeX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SizeX;
            }
        }
    
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual int SizeY {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SizeY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SizeY;
            }
        }
    
        /// <summary>
        /// The wrapper does not act on this flag itself; it only passes it on to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [DispId(18)]
        public virtual bool ResizeEnabled {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ResizeEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResizeEnabled;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ResizeEnabled", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResizeEnabled = value;
            }
        }
    
        /// <summary>
        /// Forwarded bool. The wrapper does not call Allocate or Free when it changes; those are
        /// separate methods below that also go straight to the control.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual bool AutomaticAllocation {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("AutomaticAllocation", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutomaticAllocation;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("AutomaticAllocation", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutomaticAllocation = value;
            }
        }
    
        /// <summary>
        /// OffsetX and OffsetY are read-only here, while PanX and PanY below can be set; the
        /// wrapper computes none of them, and each comes back from the control.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OffsetX {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OffsetX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OffsetX;
            }
        }
    
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual int OffsetY {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OffsetY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OffsetY;
            }
        }
    
        /// <summary>
        /// Read-only bool; the wrapper does not consult it before forwarding OverlayKeyColor or
        /// OverlayKeyCondition.
        /// </summary>
        [DispId(22)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OverlayKeySupported {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayKeySupported", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayKeySupported;
            }
        }
    
        /// <summary>
        /// PanX and PanY are set one axis at a time; the Pan method further down takes both offsets
        /// in a single call.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PanX {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PanX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PanX;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PanX", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PanX = value;
            }
        }
    
        [Bindable(BindableSupport.Yes)]
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PanY {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PanY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PanY;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PanY", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PanY = value;
            }
        }
    
        /// <summary>
        /// ZoomX and ZoomY are set one axis at a time, whereas the Zoom method takes both factors
        /// plus an incremental flag in one call.
        /// </summary>
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual int ZoomX {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ZoomX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZoomX;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ZoomX", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ZoomX = value;
            }
        }
    
        [DispId(26)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ZoomY {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ZoomY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZoomY;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ZoomY", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ZoomY = value;
            }
        }
    
        /// <summary>
        /// ComAliasName records that the COM property is an unsigned 32-bit OLE color, while .NET
        /// callers see System.Drawing.Color; the accessors convert between the two with AxHost's
        /// static helpers.
        /// </summary>
        [DispId(27)]
        [ComAliasName("System.UInt32")]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color OverlayKeyColor {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayKeyColor", ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the 0x00BBGGRR value into a Color; for example
                // 0x000000FF comes back with R 255, G 0, B 0 and alpha 255.
                return GetColorFromOleColor(this.ocx.OverlayKeyColor);
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayKeyColor", ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs red, green and blue into 0x00BBGGRR, so Color.Blue
                // (0, 0, 255) becomes 0x00FF0000. Alpha is not part of that value, so a
                // translucent color reaches the control as opaque.
                this.ocx.OverlayKeyColor = GetOleColorFromColor(value);
            }
        }
    
        /// <summary>
        /// Forwarded enum; the wrapper does not check that the value is a defined member, so an
        /// integer cast to this enum reaches the control unchanged.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DispOverlayKeyConditionConstants OverlayKeyCondition {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayKeyCondition", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayKeyCondition;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayKeyCondition", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlayKeyCondition = value;
            }
        }
    
        /// <summary>
        /// Hidden from the Properties window but still settable from code; the enum value passes
        /// straight through.
        /// </summary>
        [Browsable(false)]
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual DispPaletteModeConstants PaletteMode {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PaletteMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaletteMode;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PaletteMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaletteMode = value;
            }
        }
    
        /// <summary>
        /// Returns whatever IImage the control hands out; the wrapper neither caches nor wraps it,
        /// and each read asks the control again.
        /// </summary>
        [Browsable(false)]
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual IImage OverlayBuffer {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayBuffer", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayBuffer;
            }
        }
    
        /// <summary>
        /// Forwarded bool; see the note at OverlayDestructive on how the overlay flags are set
        /// independently.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool OverlayWriting {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayWriting", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayWriting;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayWriting", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlayWriting = value;
            }
        }
    
        /// <summary>
        /// FrameStartEvent is a bool property of the control, independent of the FrameStart event
        /// declared below: setting it does not subscribe a handler, and adding a FrameStart handler
        /// does not set it. It carries no Bindable attribute.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        [Browsable(false)]
        public virtual bool FrameStartEvent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FrameStartEvent", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FrameStartEvent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FrameStartEvent", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FrameStartEvent = value;
            }
        }
    
        /// <summary>
        /// HardwareZoom and HardwarePan are hidden from the Properties window; they are separate
        /// from ZoomX, ZoomY, PanX and PanY, and the wrapper does not tie them together.
        /// </summary>
        [DispId(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        public virtual bool HardwareZoom {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("HardwareZoom", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HardwareZoom;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("HardwareZoom", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HardwareZoom = value;
            }
        }
    
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(34)]
        [Browsable(false)]
        public virtual bool HardwarePan {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("HardwarePan", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HardwarePan;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("HardwarePan", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HardwarePan = value;
            }
        }
    
        /// <summary>
        /// Read-only; taken from the control on each read and never stored by the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [DispId(35)]
        public virtual int DataDepth {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DataDepth", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataDepth;
            }
        }
    
        /// <summary>
        /// Read-only enum; it pairs with DataDepth, but each is fetched by its own call.
        /// </summary>
        [DispId(36)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DispDataTypeConstants DataType {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DataType", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataType;
            }
        }
    
        /// <summary>
        /// Unlike most properties here, this one is not marked Bindable, so data binding does not
        /// offer it; it is also hidden from the Properties window.
        /// </summary>
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool DesktopLocked {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DesktopLocked", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DesktopLocked;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DesktopLocked", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DesktopLocked = value;
            }
        }
    
        /// <summary>
        /// Hidden int forwarded as is, with no range check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(38)]
        [Bindable(BindableSupport.Yes)]
        public virtual int DeviceNumber {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DeviceNumber", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceNumber;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DeviceNumber", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceNumber = value;
            }
        }
    
        /// <summary>
        /// DirectWriting is a settable bool, while DirectBuffer and DirectImage further down are
        /// read-only IImage values from the control.
        /// </summary>
        [DispId(39)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DirectWriting {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DirectWriting", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DirectWriting;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DirectWriting", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DirectWriting = value;
            }
        }
    
        /// <summary>
        /// Hidden enum setter; like the other enum properties, it reaches the control without
        /// validation in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DispId(40)]
        public virtual DispInitializationFlagConstants InitializationFlag {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("InitializationFlag", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InitializationFlag;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("InitializationFlag", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InitializationFlag = value;
            }
        }
    
        /// <summary>
        /// Read-only int taken from the control on each read; it is neither Bindable nor shown in
        /// the Properties window.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(41)]
        [Browsable(false)]
        public virtual int MilID {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("MilID", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MilID;
            }
        }
    
        /// <summary>
        /// Read-only count taken from the control; the wrapper holds no copy.
        /// </summary>
        [DispId(42)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int NumberOfBands {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("NumberOfBands", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NumberOfBands;
            }
        }
    
        /// <summary>
        /// Settable int, hidden from the Properties window; the wrapper treats it as a plain number
        /// and does no conversion.
        /// </summary>
        [DispId(43)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int UserWindow {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("UserWindow", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserWindow;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("UserWindow", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserWindow = value;
            }
        }
    
        /// <summary>
        /// Forwarded bool with the usual guard; nothing else in the wrapper reads it.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ReservedColorsOptimization {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ReservedColorsOptimization", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReservedColorsOptimization;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ReservedColorsOptimization", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReservedColorsOptimization = value;
            }
        }
    
        /// <summary>
        /// Forwarded bool; CanChangePropertyNow further down is a separate query, and the wrapper
        /// does not call one from the other.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(45)]
        public virtual bool PropertyValidation {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PropertyValidation", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyValidation;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PropertyValidation", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyValidation = value;
            }
        }
    
        /// <summary>
        /// Enum forwarded in both directions without checks.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual DispDisplayTypeConstants DisplayType {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DisplayType", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisplayType;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DisplayType", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisplayType = value;
            }
        }
    
        /// <summary>
        /// Read-only IImage fetched fresh from the control on each read.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(47)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IImage DirectBuffer {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DirectBuffer", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DirectBuffer;
            }
        }
    
        /// <summary>
        /// Read-only; Allocate and Free do not update it here, so each read asks the control for
        /// its current answer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(49)]
        public virtual bool IsAllocated {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("IsAllocated", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllocated;
            }
        }
    
        /// <summary>
        /// Read-only object returned from the control; the property shares its type's name, which
        /// C# allows.
        /// </summary>
        [DispId(50)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ExternalWindow ExternalWindow {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ExternalWindow", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExternalWindow;
            }
        }
    
        /// <summary>
        /// OwnerSystem takes any object and OwnerSystemName takes a string; the wrapper forwards
        /// each separately and does not keep them consistent with each other.
        /// </summary>
        [Browsable(false)]
        [DispId(51)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OwnerSystem", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystem;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OwnerSystem", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystem = value;
            }
        }
    
        /// <summary>
        /// Typed object, so any value compiles; whether the control accepts it is decided only when
        /// the COM call runs.
        /// </summary>
        [DispId(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object Buffer {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Buffer", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Buffer;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Buffer", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Buffer = value;
            }
        }
    
        /// <summary>
        /// Read-only LUT object returned by the control; the property is named the same as its
        /// type.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(53)]
        public virtual LUT LUT {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("LUT", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LUT;
            }
        }
    
        /// <summary>
        /// Read-only overlay counterpart of LUT; each read goes to the control.
        /// </summary>
        [Browsable(false)]
        [DispId(54)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual LUT OverlayLUT {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayLUT", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayLUT;
            }
        }
    
        /// <summary>
        /// Like Buffer, Image accepts any object at compile time; ImageName further down is a
        /// separate string property.
        /// </summary>
        [Browsable(false)]
        [DispId(63)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Image {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Image", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Image;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Image", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Image = value;
            }
        }
    
        /// <summary>
        /// Read-only IImage for the overlay, separate from OverlayBuffer; both are simply returned
        /// from the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(64)]
        [Bindable(BindableSupport.Yes)]
        public virtual IImage OverlayImage {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayImage", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayImage;
            }
        }
    
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DispId(65)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IImage DirectImage {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("DirectImage", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DirectImage;
            }
        }
    
        /// <summary>
        /// LUTEnabled and OverlayLUTEnabled are independent bools; neither property here reads LUT
        /// or OverlayLUT.
        /// </summary>
        [DispId(66)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual bool LUTEnabled {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("LUTEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LUTEnabled;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("LUTEnabled", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LUTEnabled = value;
            }
        }
    
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(67)]
        public virtual bool OverlayLUTEnabled {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayLUTEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverlayLUTEnabled;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OverlayLUTEnabled", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverlayLUTEnabled = value;
            }
        }
    
        /// <summary>
        /// ViewMode and ViewBitShift are forwarded separately; the wrapper does not adjust one when
        /// the other changes.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DispId(68)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DispViewModeConstants ViewMode {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ViewMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewMode;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ViewMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ViewMode = value;
            }
        }
    
        /// <summary>
        /// Hidden int shift value passed through unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        [DispId(69)]
        public virtual int ViewBitShift {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ViewBitShift", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewBitShift;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ViewBitShift", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ViewBitShift = value;
            }
        }
    
        /// <summary>
        /// ScriptText is a settable string, while Script below is a read-only object; the wrapper
        /// does not connect them.
        /// </summary>
        [DispId(70)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string ScriptText {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ScriptText", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScriptText;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ScriptText", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScriptText = value;
            }
        }
    
        /// <summary>
        /// Read-only object returned by the control on each read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(71)]
        [Browsable(false)]
        public virtual object Script {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Script", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Script;
            }
        }
    
        /// <summary>
        /// -515 is the standard stock dispatch ID for a control's window handle. The int is read
        /// from the control and is separate from the inherited Control.Handle of the host window.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        public virtual int hWnd {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
        }
    
        /// <summary>
        /// -501 is the standard stock dispatch ID for background color. This overrides
        /// Control.BackColor and, unlike the other properties, never throws when ocx is null.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color BackColor {
            get {
                // When ocx is null or AxHost.PropsValid returns false, the control is not asked
                // and the host's stored value is returned instead.
                if (this.ocx != null && this.PropsValid()) {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // Storing the value in the base first keeps it even when ocx is null, so a color
                // set before the control exists is what the getter falls back to.
                base.BackColor = value;
                // Forwards only once the control is attached, with no exception otherwise; nothing
                // here pushes the stored color to the control later when ocx becomes available.
                if (this.ocx != null) {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
    
        /// <summary>
        /// String counterpart to OwnerSystem, forwarded unchanged.
        /// </summary>
        [DispId(73)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual string OwnerSystemName {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OwnerSystemName", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystemName;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("OwnerSystemName", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystemName = value;
            }
        }
    
        /// <summary>
        /// String counterpart to Image, forwarded unchanged.
        /// </summary>
        [DispId(74)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        public virtual string ImageName {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageName", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageName;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageName", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageName = value;
            }
        }
    
        /// <summary>
        /// Enum forwarded both ways with no validation in this wrapper.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(77)]
        public virtual DispSyncType SyncType {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SyncType", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SyncType;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SyncType", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SyncType = value;
            }
        }
    
        /// <summary>
        /// The method-targeted MethodImpl Synchronized attribute applies to the event's add and
        /// remove accessors, so subscribing and unsubscribing lock on this instance. KeyUpEvent is
        /// separate from the KeyUp event inherited from Control.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_KeyUpEventHandler KeyUpEvent;
    
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_KeyPressEventHandler KeyPressEvent;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_KeyDownEventHandler KeyDownEvent;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_MouseUpEventHandler MouseUpEvent;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_MouseDownEventHandler MouseDownEvent;
    
        /// <summary>
        /// DblClick uses plain EventHandler with no custom arguments and is separate from
        /// Control.DoubleClick.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler DblClick;
    
        /// <summary>
        /// ClickEvent is distinct from the inherited Click event; a handler added to Click is not
        /// called by RaiseOnClickEvent.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler ClickEvent;
    
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_MouseMoveEventHandler MouseMoveEvent;
    
        /// <summary>
        /// Separate from Control.Paint; RaiseOnPaintEvent raises only this one.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_PaintEventHandler PaintEvent;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_ZoomEventHandler ZoomEvent;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_ScrollVerticalEventHandler ScrollVertical;
    
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event IDisplayEvents_ScrollHorizontalEventHandler ScrollHorizontal;
    
        /// <summary>
        /// FrameStart is the class's DefaultEvent, so it is the one the designer wires on
        /// double-click; in this class only RaiseOnFrameStart raises it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler FrameStart;
    
        /// <summary>
        /// Also the callback registered in the constructor; it throws InvalidActiveXStateException
        /// when invoked before the control is attached.
        /// </summary>
        public virtual void AboutBox() {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
    
        /// <summary>
        /// Passes the property name to the control and returns its answer; the wrapper does not
        /// check that the name matches one of its own properties.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("CanChangePropertyNow", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanChangePropertyNow(propertyName);
        }
    
        /// <summary>
        /// valueNames and values are passed by reference so the control can write its results back
        /// into the caller's variables; the int it returns is handed back unchanged.
        /// </summary>
        public virtual int EnumeratePropertyValues(string propertyName, ref object valueNames, ref object values) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("EnumeratePropertyValues", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnumeratePropertyValues(propertyName, ref valueNames, ref values);
        }
    
        /// <summary>
        /// AxHost has its own ShowPropertyPages; this differently named method instead calls the
        /// control's ShowPropertyPages directly with the four arguments, each marked Optional so
        /// callers may omit them.
        /// </summary>
        public virtual void CtlShowPropertyPages(
            [Optional] DispPropertyPagesConstants pages, 
            [Optional] string caption, 
            [Optional] int hWndParent, 
            [Optional] bool reserved) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("CtlShowPropertyPages", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
    
        /// <summary>
        /// Takes both factors in one call, unlike setting ZoomX and ZoomY one at a time;
        /// incremental is marked Optional and is forwarded as given.
        /// </summary>
        public virtual void Zoom(
            int xFactor, 
            int yFactor, 
            [Optional] bool incremental) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Zoom", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Zoom(xFactor, yFactor, incremental);
        }
    
        /// <summary>
        /// modificationType is Optional; the wrapper passes whatever value arrives without
        /// interpreting it.
        /// </summary>
        public virtual void Modified([Optional] int modificationType) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Modified", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(modificationType);
        }
    
        /// <summary>
        /// Returns the control's answer as object, so callers must cast; the same enum used by
        /// Control selects which parameter is queried.
        /// </summary>
        public virtual object Inquire(DispInquireAndControlConstants paramToInquire) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Inquire", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Inquire(paramToInquire);
        }
    
        /// <summary>
        /// Uses the same enum as Inquire to pick the setting; controlValue is an object and goes to
        /// the control without conversion.
        /// </summary>
        public virtual void Control(
            DispInquireAndControlConstants controlType, 
            object controlValue) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Control", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Control(controlType, controlValue);
        }
    
        /// <summary>
        /// Applies both offsets in one call; compare PanX and PanY, which set one axis each.
        /// </summary>
        public virtual void Pan(
            int xOffset, 
            int yOffset) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Pan", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pan(xOffset, yOffset);
        }
    
        /// <summary>
        /// Control already defines Update(), which repaints the host window; this separately named
        /// method is the one that calls the control's Update.
        /// </summary>
        public virtual void CtlUpdate() {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("CtlUpdate", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Update();
        }
    
        /// <summary>
        /// Forwards to the control's Free; the wrapper tracks no allocation state, and IsAllocated
        /// is read from the control.
        /// </summary>
        public virtual void Free() {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Free", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Free();
        }
    
        /// <summary>
        /// Forwards to the control's Allocate; the wrapper does not check IsAllocated first, so
        /// calling it twice sends two calls.
        /// </summary>
        public virtual void Allocate() {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Allocate", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Allocate();
        }
    
        /// <summary>
        /// Getter for the control's Name_Deprecated property, exposed as a method; the overload
        /// below is the setter.
        /// </summary>
        public virtual string Name_Deprecated() {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Name_Deprecated", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Name_Deprecated;
        }
    
        /// <summary>
        /// Setter half: despite its name, retval is the value written to the control.
        /// </summary>
        public virtual void Name_Deprecated(string retval) {
            if (this.ocx == null) {
                throw new InvalidActiveXStateException("Name_Deprecated", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Name_Deprecated = retval;
        }
    
        /// <summary>
        /// Called by AxHost to hook up events. It passes ocx to ConnectionPointCookie, so it relies
        /// on AttachInterfaces having set ocx first. Any exception, including a failed connection,
        /// is swallowed, leaving the control running with no events reaching the wrapper and no
        /// error shown.
        /// </summary>
        protected override void CreateSink(){
            try {    
                // The multicaster receives this wrapper as its only constructor argument.
                this.eventMulticaster = new AxMDisplayEventMulticaster(this);
                // Subscribes the multicaster to the control's IDisplayEvents connection point; if
                // this throws, cookie stays null while eventMulticaster is already set.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IDisplayEvents));
            }
            catch (System.Exception) {
            }
        }
    
        /// <summary>
        /// Called by AxHost to undo CreateSink. Exceptions are swallowed, including the one raised
        /// when cookie is null because CreateSink failed.
        /// </summary>
        protected override void DetachSink(){
            try {
                // After Disconnect the cookie field is left as it is; a later CreateSink replaces
                // it.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
    
        /// <summary>
        /// Called by AxHost once the COM object exists, to fetch its interface. If the object does
        /// not implement IDisplayControl, the cast throws, the catch absorbs it and ocx stays null,
        /// so every forwarding member except BackColor then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces(){
            try {    
                // GetOcx returns the underlying COM object; this cast is what ties the wrapper to
                // the IDisplayControl interface.
                this.ocx = (IDisplayControl)base.GetOcx();
            }
            catch (System.Exception) {
            }
        }
    
        /// <summary>
        /// Internal, so only code in this assembly can call it; it passes sender and the event
        /// object to KeyUpEvent subscribers and does nothing when there are none.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, IDisplayEvents_KeyUpEvent e) {
            if (this.KeyUpEvent != null) {
                this.KeyUpEvent(sender, e);
            }
        }
    
        /// <summary>
        /// Same pattern for KeyPressEvent: the arguments go to subscribers unchanged, and with no
        /// subscribers nothing happens.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, IDisplayEvents_KeyPressEvent e){
            if (this.KeyPressEvent != null) {
                this.KeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyDownEvent only; the KeyDown event inherited from Control is not touched.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, IDisplayEvents_KeyDownEvent e){
            if (this.KeyDownEvent != null) {
                this.KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the mouse-up event object through unchanged; the wrapper reads none of its
        /// fields.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, IDisplayEvents_MouseUpEvent e){
            if (this.MouseUpEvent != null) {
                this.MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseDownEvent with the caller's sender, which need not be this wrapper.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, IDisplayEvents_MouseDownEvent e){
            if (this.MouseDownEvent != null) {
                this.MouseDownEvent(sender, e);
            }
        }
    
        /// <summary>
        /// Raises DblClick with a plain EventArgs; the caller supplies the sender.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e){
            if (this.DblClick != null) {
                this.DblClick(sender, e);
            }
        }
    
        /// <summary>
        /// Raises ClickEvent only; the inherited Click event is not raised here.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e){
            if (this.ClickEvent != null) {
                this.ClickEvent(sender, e);
            }
        }
    
        /// <summary>
        /// Passes the mouse-move event object to subscribers without reading or changing it.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, IDisplayEvents_MouseMoveEvent e){
            if (this.MouseMoveEvent != null) {
                this.MouseMoveEvent(sender, e);
            }
        }
    
        /// <summary>
        /// Raises PaintEvent only; Control.Paint and OnPaint are not involved.
        /// </summary>
        internal void RaiseOnPaintEvent(object sender, IDisplayEvents_PaintEvent e){
            if (this.PaintEvent != null) {
                this.PaintEvent(sender, e);
            }
        }
    
        /// <summary>
        /// Raises ZoomEvent; it does not read or set ZoomX or ZoomY.
        /// </summary>
        internal void RaiseOnZoomEvent(object sender, IDisplayEvents_ZoomEvent e){
            if (this.ZoomEvent != null) {
                this.ZoomEvent(sender, e);
            }
        }
    
        /// <summary>
        /// Raises ScrollVertical with the event object as given; no pan values are updated here.
        /// </summary>
        internal void RaiseOnScrollVertical(object sender, IDisplayEvents_ScrollVerticalEvent e){
            if (this.ScrollVertical != null) {
                this.ScrollVertical(sender, e);
            }
        }
    
        /// <summary>
        /// Horizontal counterpart of RaiseOnScrollVertical, with the same pass-through behavior.
        /// </summary>
        internal void RaiseOnScrollHorizontal(object sender, IDisplayEvents_ScrollHorizontalEvent e){
            if (this.ScrollHorizontal != null) {
                this.ScrollHorizontal(sender, e);
            }
        }
    
        /// <summary>
        /// Raises FrameStart, the designer's default event; it does not read or change the
        /// FrameStartEvent property.
        /// </summary>
        internal void RaiseOnFrameStart(object sender, EventArgs e){
            if (this.FrameStart != null) {
                this.FrameStart(sender, e);
            }
        }
    }
}
