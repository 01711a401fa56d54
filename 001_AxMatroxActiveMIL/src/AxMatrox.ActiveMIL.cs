/*
 * Wraps two ActiveMIL ActiveX controls for Windows Forms. AxMGraphicContext derives from AxHost
 * and forwards each of its properties and methods to a typed COM interface held in ocx. The
 * EventMulticaster classes receive the controls' COM event callbacks and turn them into .NET-style
 * (sender, e) calls. Each callback's arguments are packed into a small event class with public
 * fields, passed to the parent wrapper's Raise method, and for the three key events the possibly
 * changed key value is copied back into the ref parameter. AxHost drives the wrapper:
 * AttachInterfaces fills ocx, CreateSink connects a multicaster to the control's events and
 * DetachSink disconnects it, and every wrapper member throws InvalidActiveXStateException while
 * ocx is null.
 */
namespace AxMatrox.ActiveMIL
{

    using Matrox;
    using Matrox.ActiveMIL;
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    // keyCode and shift must be ByRef for proper return packaging
    // ---------- Events for IDisplayEventsInterface
    public class IDisplayEvents_KeyUpEvent
    {
        // make fields public to avoid forcing users to create accessors or properties on trivial structures
        public short keyCode;
        /// <summary>
        /// Modifier-key state as the control reported it. The multicaster copies only keyCode back
        /// after handlers run, so a handler that changes shift has no effect on the control.
        /// </summary>
        public short shift;

        /// <summary>
        /// Copies both values unchanged. A handler may then overwrite keyCode, and that field is
        /// the one the multicaster returns to the control.
        /// </summary>
        public IDisplayEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    // keyAscii must be ByRef for proper return packaging
    public class IDisplayEvents_KeyPressEvent
    {
        /// <summary>
        /// Character code of the pressed key. After handlers run, the multicaster writes this field
        /// back into the control's ref argument, so a handler can replace the character the control
        /// receives.
        /// </summary>
        public short keyAscii;
        /// <summary>
        /// Stores the incoming character so handlers can read it and optionally replace it.
        /// </summary>
        public IDisplayEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    
    // keyCode and shift must be ByRef for proper return packaging
    public class IDisplayEvents_KeyDownEvent
    {
        /// <summary>
        /// Same round trip as the key-up event: after handlers run, this field is copied back into
        /// the control's ref keyCode.
        /// </summary>
        public short keyCode;
        public short shift;

        /// <summary>
        /// Copies both values unchanged. Only keyCode is read back afterwards.
        /// </summary>
        public IDisplayEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Mouse events carry data one way only. The multicaster discards this object once handlers
    /// return, so editing its fields does not change anything in the control.
    /// </summary>
    public class IDisplayEvents_MouseUpEvent
    {
        /// <summary>
        /// Button and shift stay as the raw short values the control passes. x and y are stored as
        /// ints, exactly as received.
        /// </summary>
        public short button;
        public short shift;
        public int x;
        public int y;
        
        /// <summary>
        /// Plain copy of the callback arguments with no conversion or validation.
        /// </summary>
        public IDisplayEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IDisplayEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        
        public IDisplayEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Built for every MouseMove callback, so one object is allocated per move notification.
    /// </summary>
    public class IDisplayEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        
        public IDisplayEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Carries the hDC value the control passes with its Paint callback, stored in a 32-bit int
    /// field.
    /// </summary>
    public class IDisplayEvents_PaintEvent
    {
        public int hDC;
        public IDisplayEvents_PaintEvent(int hDC)
        {
            this.hDC = hDC;
        }
    }
    
    /// <summary>
    /// Holds the two zoom factors exactly as the control reports them; nothing is written back.
    /// </summary>
    public class IDisplayEvents_ZoomEvent
    {
        public int xFactor;
        public int yFactor;
        
        public IDisplayEvents_ZoomEvent(int xFactor, int yFactor)
        {
            this.xFactor = xFactor;
            this.yFactor = yFactor;
        }
    }
    
    /// <summary>
    /// Describes the vertical scroll state as the control reports it: range, current value,
    /// large-change step and whether scrolling is enabled. None of the fields are returned to the
    /// control.
    /// </summary>
    public class IDisplayEvents_ScrollVerticalEvent
    {
        public int minValue;
        public int maxValue;
        public int value;
        public int largeChangeValue;
        public bool enabled;
        
        /// <summary>
        /// Copies all five values unchanged. No check is made that value lies between minValue and
        /// maxValue.
        /// </summary>
        public IDisplayEvents_ScrollVerticalEvent(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.value = value;
            this.largeChangeValue = largeChangeValue;
            this.enabled = enabled;
        }
    }
    
    /// <summary>
    /// Horizontal counterpart of the vertical scroll event, with identical fields and the same
    /// one-way flow.
    /// </summary>
    public class IDisplayEvents_ScrollHorizontalEvent
    {
        public int minValue;
        public int maxValue;
        public int value;
        public int largeChangeValue;
        public bool enabled;
        
        public IDisplayEvents_ScrollHorizontalEvent(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.value = value;
            this.largeChangeValue = largeChangeValue;
            this.enabled = enabled;
        }
    }
    
    // ---------- Event handlers for IDisplayEvents: the wrapper raises each event as (sender, e)
    public delegate void IDisplayEvents_KeyUpEventHandler(object sender, IDisplayEvents_KeyUpEvent e);
    /// <summary>
    /// Each delegate takes the wrapper as sender plus the matching event object, so a handler can
    /// edit the object's fields for the key events that copy values back.
    /// </summary>
    public delegate void IDisplayEvents_KeyPressEventHandler(object sender, IDisplayEvents_KeyPressEvent e);
    public delegate void IDisplayEvents_KeyDownEventHandler(object sender, IDisplayEvents_KeyDownEvent e);
    public delegate void IDisplayEvents_MouseUpEventHandler(object sender, IDisplayEvents_MouseUpEvent e);
    public delegate void IDisplayEvents_MouseDownEventHandler(object sender, IDisplayEvents_MouseDownEvent e);
    public delegate void IDisplayEvents_MouseMoveEventHandler(object sender, IDisplayEvents_MouseMoveEvent e);
    public delegate void IDisplayEvents_PaintEventHandler(object sender, IDisplayEvents_PaintEvent e);
    public delegate void IDisplayEvents_ZoomEventHandler(object sender, IDisplayEvents_ZoomEvent e);
    public delegate void IDisplayEvents_ScrollVerticalEventHandler(object sender, IDisplayEvents_ScrollVerticalEvent e);
    public delegate void IDisplayEvents_ScrollHorizontalEventHandler(object sender, IDisplayEvents_ScrollHorizontalEvent e);
    
    // ---------- SupportOn EventMulticaster
    // An event multicaster is a helper object that is used to simulate multicasting for a specific event.
    public class AxMDisplayEventMulticaster : IDisplayEvents
    {

        /// <summary>
        /// Wrapper that receives every translated event. It is also passed as the sender, so
        /// handlers see the wrapper and not this helper object.
        /// </summary>
        AxMDisplay parent;
        
        /// <summary>
        /// Stores the wrapper; every callback below dereferences parent, so it must not be null.
        /// </summary>
        public AxMDisplayEventMulticaster(AxMDisplay parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Builds the event object, lets the parent raise it, then copies e.keyCode back into the
        /// ref parameter. For example, a handler that sets e.keyCode to 0 makes the control see 0
        /// when this returns. shift is passed by value, so it cannot be returned.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            IDisplayEvents_KeyUpEvent e = new IDisplayEvents_KeyUpEvent(keyCode, shift);
            
            parent.RaiseOnKeyUpEvent(parent, e);
            
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Same round trip for a single character: whatever e.keyAscii holds after the handlers run
        /// becomes the control's keyAscii.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            IDisplayEvents_KeyPressEvent e = new IDisplayEvents_KeyPressEvent(keyAscii);
            
            parent.RaiseOnKeyPressEvent(parent, e);
            
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Mirrors KeyUp. Only keyCode is written back, and the write happens after all of the
        /// parent's handling has finished.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            IDisplayEvents_KeyDownEvent e = new IDisplayEvents_KeyDownEvent(keyCode, shift);
            
            parent.RaiseOnKeyDownEvent(parent, e);
            
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// One-way forwarding: the event object is created, raised and dropped, and nothing is
        /// written back.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            IDisplayEvents_MouseUpEvent e = new IDisplayEvents_MouseUpEvent(button, shift, x, y);
            
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        /// <summary>
        /// Same one-way pattern as MouseUp, passing the raw button, shift and coordinates.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            IDisplayEvents_MouseDownEvent e = new IDisplayEvents_MouseDownEvent(button, shift, x, y);
            
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        /// <summary>
        /// Callbacks with no arguments are raised with a new empty EventArgs, so handlers receive
        /// no data beyond the sender.
        /// </summary>
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            
            parent.RaiseOnDblClick(parent, e);
        }
        
        /// <summary>
        /// Uses the same empty-EventArgs pattern as DblClick, routed through the parent's click
        /// raise method.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            
            parent.RaiseOnClickEvent(parent, e);
        }
        
        /// <summary>
        /// Called once per move notification from the control, allocating a fresh event object each
        /// time.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            IDisplayEvents_MouseMoveEvent e = new IDisplayEvents_MouseMoveEvent(button, shift, x, y);
            
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        /// <summary>
        /// Passes the control's hDC value through as an int inside the event object.
        /// </summary>
        public virtual void Paint(int hDC)
        {
            IDisplayEvents_PaintEvent e = new IDisplayEvents_PaintEvent(hDC);
            
            parent.RaiseOnPaintEvent(parent, e);
        }
        
        /// <summary>
        /// Forwards the two zoom factors unchanged.
        /// </summary>
        public virtual void Zoom(int xFactor, int yFactor)
        {
            IDisplayEvents_ZoomEvent e = new IDisplayEvents_ZoomEvent(xFactor, yFactor);
            
            parent.RaiseOnZoomEvent(parent, e);
        }
        
        /// <summary>
        /// Packs all five scroll values into one object before raising. Nothing is returned to the
        /// control.
        /// </summary>
        public virtual void ScrollVertical(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            IDisplayEvents_ScrollVerticalEvent e = new IDisplayEvents_ScrollVerticalEvent(minValue, maxValue, value, largeChangeValue, enabled);
            
            parent.RaiseOnScrollVertical(parent, e);
        }
        
        /// <summary>
        /// Horizontal twin of ScrollVertical, with the same argument order.
        /// </summary>
        public virtual void ScrollHorizontal(int minValue, int maxValue, int value, int largeChangeValue, bool enabled)
        {
            IDisplayEvents_ScrollHorizontalEvent e = new IDisplayEvents_ScrollHorizontalEvent(minValue, maxValue, value, largeChangeValue, enabled);
            
            parent.RaiseOnScrollHorizontal(parent, e);
        }
        
        /// <summary>
        /// Has no arguments, so it uses an empty EventArgs like Click and DblClick.
        /// </summary>
        public virtual void FrameStart()
        {
            System.EventArgs e = new System.EventArgs();
            
            parent.RaiseOnFrameStart(parent, e);
        }
    }
    
    // Graphic context
    // Name: Graphic context
    [AxHost.ClsidAttribute("{f2e7bde6-b006-11d0-9162-00a024d24992}")]
    [DesignTimeVisible(true)]
    public class AxMGraphicContext : AxHost
    {
        
        // OCX properties
        private Matrox.ActiveMIL.IGraphicContextControl ocx;
        /// <summary>
        /// Sink object created in CreateSink and connected through cookie. It stays null if
        /// CreateSink fails before assignment.
        /// </summary>
        private AxMGraphicContextEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle created in CreateSink and used by DetachSink to disconnect. It is null
        /// until a connection succeeds.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID that appears on the ClsidAttribute, which AxHost uses to create
        /// the ActiveX control.
        /// </summary>
        public AxMGraphicContext() : 
                base("f2e7bde6-b006-11d0-9162-00a024d24992")
        {
            // Registers AboutBox with AxHost, so an about-box request goes through the wrapper's
            // AboutBox and therefore through its ocx null check.
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Pattern shared by every property here: if ocx is null, throw
        /// InvalidActiveXStateException naming the property and whether a get or a set was
        /// attempted; otherwise read or write the control directly. Nothing is cached, so each
        /// access is a COM call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        [Bindable(true)]
        public virtual Matrox.ActiveMIL.GraBackgroundModeConstants BackgroundMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackgroundMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackgroundMode = value;
            }
        }
        
        /// <summary>
        /// The double goes to the control unchanged, with no range check in this wrapper.
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual double FontScaleX
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontScaleX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontScaleX;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontScaleX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontScaleX = value;
            }
        }
        
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual double FontScaleY
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontScaleY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontScaleY;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontScaleY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontScaleY = value;
            }
        }
        
        /// <summary>
        /// Get-only, and hidden from the property grid by Browsable(false). The integer comes
        /// straight from the control on each read.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual int MilID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MilID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MilID;
            }
        }
        
        /// <summary>
        /// Exposed as CtlFont because Control already defines a Font property. Reads and writes go
        /// to the control's own Font member, typed as GraFontConstants rather than
        /// System.Drawing.Font.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        [Bindable(true)]
        public virtual Matrox.ActiveMIL.GraFontConstants CtlFont
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Font;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Font = value;
            }
        }
        
        /// <summary>
        /// The control works with OLE color values, hence the UInt32 alias. The getter converts
        /// them with AxHost.GetColorFromOleColor and the setter with GetOleColorFromColor, so
        /// callers only handle System.Drawing.Color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        [ComAliasName("System.UInt32")]
        [Bindable(true)]
        public virtual Color BackgroundColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BackgroundColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackgroundColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Uses the same two-way OLE color conversion as BackgroundColor, applied to the control's
        /// foreground color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        [ComAliasName("System.UInt32")]
        [Bindable(true)]
        public virtual Color ForegroundColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ForegroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ForegroundColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ForegroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForegroundColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Plain bool pass-through. The wrapper itself does no allocation when this changes.
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual bool AutomaticAllocation
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutomaticAllocation;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutomaticAllocation = value;
            }
        }
        
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual bool PropertyValidation
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PropertyValidation;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PropertyValidation = value;
            }
        }
        
        /// <summary>
        /// Get-only here: it returns the control's RegionOfInterest object as the control provides
        /// it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        [Bindable(true)]
        public virtual Matrox.ActiveMIL.RegionOfInterest DrawingRegion
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DrawingRegion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawingRegion;
            }
        }
        
        /// <summary>
        /// Typed as object because the control's interface exposes it that way. Callers must cast
        /// whatever they read.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        [Bindable(true)]
        public virtual object OwnerSystem
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystem;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystem = value;
            }
        }
        
        /// <summary>
        /// Plain object pass-through in both directions, with no type check in the wrapper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual object Buffer
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Buffer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Buffer;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Buffer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Buffer = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        [Bindable(true)]
        public virtual double ForegroundShade
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ForegroundShade", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForegroundShade;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ForegroundShade", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForegroundShade = value;
            }
        }
        
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual double BackgroundShade
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundShade", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackgroundShade;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundShade", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackgroundShade = value;
            }
        }
        
        /// <summary>
        /// Get-only status flag read from the control on each access. Allocate and Free below are
        /// the calls that act on the control's allocation.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual bool IsAllocated
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllocated;
            }
        }
        
        /// <summary>
        /// Object-typed pass-through like Buffer. Both getter and setter require ocx.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual object Image
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Image;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Image = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps it out of the property grid. The string passes through unchanged
        /// in both directions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(31)]
        public virtual string ScriptText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScriptText;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScriptText = value;
            }
        }
        
        /// <summary>
        /// Get-only object, unlike ScriptText, which can also be set.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(32)]
        public virtual object Script
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Script;
            }
        }
        
        /// <summary>
        /// String pass-through in both directions, visible in the designer but not serialized by
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(34)]
        [Bindable(true)]
        public virtual string OwnerSystemName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OwnerSystemName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OwnerSystemName = value;
            }
        }
        
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(35)]
        public virtual string ImageName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageName = value;
            }
        }

        /// <summary>
        /// Also the target of the delegate registered in the constructor, so the about box cannot
        /// be shown before ocx is attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Passes the name string unchanged and returns the control's answer. The wrapper does not
        /// check the name.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CanChangePropertyNow(propertyName);
        }
        
        /// <summary>
        /// Named CtlShowPropertyPages because AxHost already has a ShowPropertyPages method. C#
        /// callers may omit the [Optional] arguments, and omitted ones reach the control as the
        /// type's default value, such as 0, false or null.
        /// </summary>
        public virtual void CtlShowPropertyPages([Optional()] Matrox.ActiveMIL.GraPropertyPagesConstants pages, [Optional()] string caption, [Optional()] int hWndParent, [Optional()] bool reserved)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
        
        /// <summary>
        /// All three arguments are optional. Angles pass through as doubles without conversion in
        /// the wrapper.
        /// </summary>
        public virtual void Arc([Optional()] double startAngle, [Optional()] double endAngle, [Optional()] bool fillRegion)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Arc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Arc(startAngle, endAngle, fillRegion);
        }
        
        /// <summary>
        /// The modification type is passed as a plain int, or 0 if the optional argument is
        /// omitted.
        /// </summary>
        public virtual void Modified([Optional()] int modificationType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Modified(modificationType);
        }
        
        /// <summary>
        /// Counterpart of Inquire: sends a value for the setting chosen by controlType. The object
        /// is passed to the control as is.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.GraInquireAndControlConstants controlType, object controlValue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Control(controlType, controlValue);
        }
        
        /// <summary>
        /// Reads back the setting chosen by paramToInquire as an object, so callers cast the result
        /// to the type they expect.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.GraInquireAndControlConstants paramToInquire)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Inquire(paramToInquire);
        }
        
        /// <summary>
        /// A single optional angle, forwarded unchanged.
        /// </summary>
        public virtual void Cross([Optional()] double angle)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Cross", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Cross(angle);
        }

        /// <summary>
        /// Forwards straight to the control. Like every member here, it throws if ocx was never
        /// attached.
        /// </summary>
        public virtual void Free()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Free();
        }
        
        /// <summary>
        /// Forwards straight to the control's Allocate.
        /// </summary>
        public virtual void Allocate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Allocate();
        }
        
        /// <summary>
        /// Named CtlText because Control already defines a Text property. It calls the control's
        /// Text method with the string unchanged.
        /// </summary>
        public virtual void CtlText(string outputString)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Text(outputString);
        }
        
        /// <summary>
        /// No arguments; any drawing inputs must already be set on the control.
        /// </summary>
        public virtual void LineSegment()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LineSegment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LineSegment();
        }

        /// <summary>
        /// Forwards without arguments, like Dot and LineSegment.
        /// </summary>
        public virtual void Fill()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Fill", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Fill();
        }
        
        public virtual void Dot()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Dot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Dot();
        }
        
        /// <summary>
        /// Forwards straight to the control's Clear.
        /// </summary>
        public virtual void Clear()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }

        /// <summary>
        /// Both arguments are optional; an omitted fillRegion arrives as false and an omitted angle
        /// as 0.
        /// </summary>
        public virtual void Rectangle([Optional()] bool fillRegion, [Optional()] double angle)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Rectangle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Rectangle(fillRegion, angle);
        }
        
        /// <summary>
        /// Getter-style overload: returns the control's string.
        /// </summary>
        public virtual string Name_Deprecated()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Name_Deprecated();
        }
        
        /// <summary>
        /// Setter-style overload of the same COM member. Its parameter is named retval and carries
        /// the new value into the control.
        /// </summary>
        public virtual void Name_Deprecated(string retval)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Name_Deprecated(retval);
        }
        
        /// <summary>
        /// Builds the multicaster and connects it to the control's IGraphicContextEvents connection
        /// point. It reads this.ocx, so AttachInterfaces must already have set it. Any failure is
        /// swallowed, which leaves the wrapper working but with no events delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Create the event multicaster
                eventMulticaster = new AxMGraphicContextEventMulticaster(this);
                // Wire it to the ocx
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(Matrox.ActiveMIL.IGraphicContextEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink through cookie. If CreateSink never connected, cookie is null, and
        /// the exception raised here is swallowed as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                //Disconnects the event handling sink (stub) from the connection point. 
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        // Attach interface
        protected override void AttachInterfaces()
        {
            // GetOcx returns the control's underlying object, which is cast to the typed
            // interface. If the cast throws, the exception is swallowed and ocx stays null, so
            // every property and method then throws InvalidActiveXStateException.
            try
            {
                // Creates a typed RCW over the existing unmanaged control object.
                ocx = ((Matrox.ActiveMIL.IGraphicContextControl)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
    
    // ---------- SupportOn EventMulticaster
    // An event multicaster is a helper object that is used to simulate multicasting for a specific event.
    public class AxMGraphicContextEventMulticaster : IGraphicContextEvents
    {

        /// <summary>
        /// Wrapper this sink was created for, set once by the constructor.
        /// </summary>
        AxMGraphicContext parent;
        
        /// <summary>
        /// Created by AxMGraphicContext.CreateSink, which passes itself as parent.
        /// </summary>
        public AxMGraphicContextEventMulticaster(AxMGraphicContext parent)
        {
            this.parent = parent;
        }
    }
}
