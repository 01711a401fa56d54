/*
 * Hosts an ActiveX image control inside a Windows Forms AxHost so that .NET code can put it on a
 * form and call it. AttachInterfaces stores the control's IImageControl interface in a private
 * field. After that, every property accessor and method checks the field: if it is still null it
 * throws InvalidActiveXStateException, otherwise it forwards the call unchanged and hands back the
 * control's result. CreateSink links an event multicaster, built around this instance, to the
 * control's IImageEvents connection point, and DetachSink breaks that link. Because CreateSink
 * passes the stored interface as the event source, AttachInterfaces has to run first.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.Win32;
using Matrox.ActiveMIL;

namespace AxMatrox.ActiveMIL
{
    /// <summary>
    /// DefaultEvent makes the Windows Forms designer wire ContentModified when the control is
    /// double-clicked. The class id in ClsidAttribute is the same string the constructor hands to
    /// AxHost.
    /// </summary>
    [DefaultEvent("ContentModified")]
    [DesignTimeVisible(true)]
    [ClsidAttribute("{03985968-6b33-11d0-ab4a-00608cc9ca57}")]
    public class AxMImage : AxHost
    {
        /// <summary>
        /// The hosted control's typed interface. It is null until AttachInterfaces succeeds. It
        /// stays null if GetOcx returns null or an object that doesn't implement IImageControl,
        /// because that cast failure is swallowed. Every guard in this class tests this field, so
        /// while it is null each member throws instead of forwarding.
        /// </summary>
        private IImageControl ocx = null;

        /// <summary>
        /// The sink object handed to the control's connection point. CreateSink builds it with this
        /// wrapper as its argument.
        /// </summary>
        private AxMImageEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection point link so that DetachSink can disconnect it. It is still null
        /// if CreateSink failed before the cookie was built.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost receives the class id as a string and creates the control from it. It must match
        /// the ClsidAttribute on the class.
        /// </summary>
        public AxMImage() : base("03985968-6b33-11d0-ab4a-00608cc9ca57")
        {
            // Registers AboutBox as AxHost's about-box delegate, so the host's about-box request
            // is routed through the guarded AboutBox method below.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        #region Properties
        
        /// <summary>
        /// Width, forwarded to the control. Like the other properties here,
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing the value into
        /// generated code, so it is not restored from designer code on load. Bindable marks it as a
        /// data-binding target.
        /// </summary>
        [DispId(0x1)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SizeX
        {
            get {
                // This guard is repeated in every member. Before AttachInterfaces has stored the
                // interface there is nothing to forward to, so the exception names the member and
                // says whether it was a property get, a property set or a method call.
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SizeX", AxHost.ActiveXInvokeKind.PropertyGet);
                // Each read is a fresh call into the control; the wrapper caches nothing.
                return ocx.SizeX;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SizeX", AxHost.ActiveXInvokeKind.PropertySet);
                // The value is passed on unchecked. Any range check or rejection happens in the
                // control and surfaces as the control's own error.
                ocx.SizeX = value;
            }
        }
        
        /// <summary>
        /// Height, handled exactly like SizeX: a null check, then a direct get or set on the
        /// control.
        /// </summary>
        [DispId(0x2)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SizeY
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SizeY", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SizeY;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SizeY", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SizeY = value;
            }
        }
        
        /// <summary>
        /// A Boolean passed straight through in both directions. The wrapper gives it no meaning of
        /// its own.
        /// </summary>
        [DispId(0x3)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean CanGrab
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CanGrab", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanGrab;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CanGrab", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CanGrab = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as CanGrab. Reads and writes go to the control's CanProcess
        /// member.
        /// </summary>
        [DispId(0x4)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean CanProcess
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CanProcess", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanProcess;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CanProcess", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CanProcess = value;
            }
        }
        
        /// <summary>
        /// The enum value comes from the control's type library and is passed through without any
        /// mapping or validation.
        /// </summary>
        [DispId(0x5)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.ImFileFormatConstants FileFormat
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FileFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FileFormat;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("FileFormat", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FileFormat = value;
            }
        }
        
        /// <summary>
        /// Exposed as CtlLocation but forwarded to the control's Location member. The inherited
        /// Control.Location of this wrapper still means the position of the host window, so don't
        /// confuse the two when editing either.
        /// </summary>
        [DispId(0x6)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.ImLocationConstants CtlLocation
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                // Reads ocx.Location, the control's member, not this wrapper's own Location.
                return ocx.Location;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlLocation", AxHost.ActiveXInvokeKind.PropertySet);
                // Writes the control's Location. The host window's position is unaffected.
                ocx.Location = value;
            }
        }
        
        /// <summary>
        /// Another Boolean pass-through; its effect is decided entirely by the control.
        /// </summary>
        [DispId(0x7)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean CanDisplay
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CanDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CanDisplay;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CanDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CanDisplay = value;
            }
        }
        
        /// <summary>
        /// A forwarded flag. The wrapper keeps no allocation state; see IsAllocated for the
        /// control's own report.
        /// </summary>
        [DispId(0x9)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean AutomaticAllocation
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AutomaticAllocation;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutomaticAllocation = value;
            }
        }
        
        /// <summary>
        /// Band value typed by the control's enum. The same enum type is the band argument of
        /// several methods below.
        /// </summary>
        [DispId(0xa)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.ImBandConstants Band
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Band", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Band;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Band", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Band = value;
            }
        }
        
        /// <summary>
        /// An int passed straight through. Any rejected depth is reported by the control, not here.
        /// </summary>
        [DispId(0xb)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DataDepth
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DataDepth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataDepth;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DataDepth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DataDepth = value;
            }
        }
        
        /// <summary>
        /// Enum pass-through, read and written on the control each time.
        /// </summary>
        [DispId(0xc)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.ImDataTypeConstants DataType
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DataType", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataType;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DataType", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DataType = value;
            }
        }
        
        /// <summary>
        /// Enum pass-through. ImFormatConstants is also the optional format argument of Put and
        /// Get.
        /// </summary>
        [DispId(0xd)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.ImFormatConstants Format
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Format;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Format = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so assigning MilID does not compile. Browsable(false)
        /// keeps it out of the property grid.
        /// </summary>
        [DispId(0xe)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MilID
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MilID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MilID;
            }
        }

        /// <summary>
        /// An int pass-through. Whatever the control accepts or rejects is its own decision.
        /// </summary>
        [DispId(0xf)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int NumberOfBands
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("NumberOfBands", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.NumberOfBands;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("NumberOfBands", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.NumberOfBands = value;
            }
        }
        
        /// <summary>
        /// A Boolean pass-through. The wrapper does no validation of its own on any property,
        /// whatever this flag holds.
        /// </summary>
        [DispId(0x10)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean PropertyValidation
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PropertyValidation;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PropertyValidation = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this flag from the property grid. ContentModifiedEvent further
        /// down stays visible and bindable.
        /// </summary>
        [DispId(0x11)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean ModifiedEvent
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ModifiedEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ModifiedEvent;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ModifiedEvent", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ModifiedEvent = value;
            }
        }
        
        /// <summary>
        /// Read-only; reports the control's allocation state at the moment of the read.
        /// </summary>
        [DispId(0x12)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean IsAllocated
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.IsAllocated;
            }
        }
        
        /// <summary>
        /// Read-only int. It has no Browsable or Bindable attribute, so it appears in the property
        /// grid but is not marked for binding.
        /// </summary>
        [DispId(0x13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HostAddress
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HostAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.HostAddress;
            }
        }
        
        /// <summary>
        /// Read-only int with the same attributes as HostAddress.
        /// </summary>
        [DispId(0x14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PhysicalAddress
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PhysicalAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PhysicalAddress;
            }
        }
        
        /// <summary>
        /// Bindable yet read-only: a binding can read it but has no setter to write through.
        /// </summary>
        [DispId(0x15)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PitchByte
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("PitchByte", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PitchByte;
            }
        }
        
        /// <summary>
        /// Read-only and bindable, like PitchByte.
        /// </summary>
        [DispId(0x16)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DataSize
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DataSize", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataSize;
            }
        }
        
        /// <summary>
        /// Enum pass-through in both directions.
        /// </summary>
        [DispId(0x17)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.ImCompressionTypeConstants CompressionType
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CompressionType", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CompressionType;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CompressionType", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CompressionType = value;
            }
        }
        
        /// <summary>
        /// Read-only and hidden from the property grid. Two reads can differ because each one asks
        /// the control again.
        /// </summary>
        [DispId(0x18)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int ModificationCount
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ModificationCount", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ModificationCount;
            }
        }
        
        /// <summary>
        /// A Boolean pass-through; the LUT object itself is exposed by the next property.
        /// </summary>
        [DispId(0x19)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean LUTEnabled
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("LUTEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.LUTEnabled;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("LUTEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.LUTEnabled = value;
            }
        }
        
        /// <summary>
        /// Read-only. Returns the LUT object the control hands back, with no wrapping.
        /// </summary>
        [DispId(0x1a)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.LUT LUT
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("LUT", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.LUT;
            }
        }
        
        /// <summary>
        /// Typed as object, so any value, including null, reaches the control without a type check
        /// here. Whether it is accepted is up to the control.
        /// </summary>
        [DispId(0x1b)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object OwnerSystem
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OwnerSystem;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OwnerSystem = value;
            }
        }
        
        /// <summary>
        /// Also object-typed and forwarded unchecked, like OwnerSystem.
        /// </summary>
        [DispId(0x1c)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object ParentImage
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ParentImage", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParentImage;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ParentImage", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParentImage = value;
            }
        }
        
        /// <summary>
        /// Read-only. Returns the control's region object as is.
        /// </summary>
        [DispId(0x1d)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Matrox.ActiveMIL.RegionOfInterest ChildRegion
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ChildRegion", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ChildRegion;
            }
        }
        
        /// <summary>
        /// Read-only. Exposed as the JPEGAlgorithm class type, while JPEG2000Algorithm further down
        /// uses an interface type.
        /// </summary>
        [DispId(0x1e)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Matrox.ActiveMIL.JPEGAlgorithm JPEGAlgorithm
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("JPEGAlgorithm", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.JPEGAlgorithm;
            }
        }
        
        /// <summary>
        /// Object-typed and forwarded unchecked. CalibrationName and CalibrationInfo are separate
        /// members the wrapper doesn't keep in step.
        /// </summary>
        [DispId(0x35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object Calibration
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Calibration", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Calibration;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Calibration", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Calibration = value;
            }
        }
        
        /// <summary>
        /// Read-only; the control's info object is returned as is.
        /// </summary>
        [DispId(0x36)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Matrox.ActiveMIL.ImageCalibrationInfo CalibrationInfo
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CalibrationInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CalibrationInfo;
            }
        }
        
        /// <summary>
        /// Object-typed and forwarded without conversion.
        /// </summary>
        [DispId(0x37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object Picture
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Picture;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Picture = value;
            }
        }
        
        /// <summary>
        /// A string passed straight through; the Script property below is read-only and separate.
        /// </summary>
        [DispId(0x3a)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string ScriptText
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ScriptText;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ScriptText = value;
            }
        }
        
        /// <summary>
        /// Read-only, object-typed result from the control.
        /// </summary>
        [DispId(0x3B)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object Script
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Script;
            }
        }
        
        /// <summary>
        /// A string counterpart to the object-typed OwnerSystem. The wrapper does not relate the
        /// two; any link between them is kept by the control.
        /// </summary>
        [DispId(0x3d)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OwnerSystemName
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OwnerSystemName;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OwnerSystemName = value;
            }
        }
        
        /// <summary>
        /// Forwarded independently of ParentImage, as with OwnerSystemName.
        /// </summary>
        [DispId(0x3e)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ParentImageName
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ParentImageName", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParentImageName;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ParentImageName", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParentImageName = value;
            }
        }
        
        /// <summary>
        /// Forwarded independently of Calibration.
        /// </summary>
        [DispId(0x3f)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CalibrationName
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CalibrationName", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CalibrationName;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CalibrationName", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CalibrationName = value;
            }
        }
        
        /// <summary>
        /// Bindable but hidden from the property grid. The object is passed in both directions
        /// without conversion.
        /// </summary>
        [DispId(0x40)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object Data
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Data;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Data = value;
            }
        }
        
        /// <summary>
        /// Read-only; returns the control's interface-typed object.
        /// </summary>
        [DispId(0x43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual Matrox.ActiveMIL.IJPEG2000Algorithm JPEG2000Algorithm
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("JPEG2000Algorithm", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.JPEG2000Algorithm;
            }
        }
        
        /// <summary>
        /// A bindable Boolean pass-through. It sits apart from the ContentModified event, whose
        /// subscribers are held in the field below.
        /// </summary>
        [DispId(0x45)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean ContentModifiedEvent
        {
            get {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ContentModifiedEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ContentModifiedEvent;
            }
            set {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ContentModifiedEvent", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ContentModifiedEvent = value;
            }
        }
        #endregion

        #region ___AxMImage Event Handler

        /// <summary>
        /// Holds the ContentModified subscribers. It is null when nobody is subscribed, and only
        /// the accessors below and RaiseOnContentModified touch it.
        /// </summary>
        private IImageEvents_ContentModifiedEventHandler contentModifiedHandler;


        /// <summary>
        /// Custom accessors keep the subscribers in the field above instead of a compiler-generated
        /// backing field.
        /// </summary>
        public event IImageEvents_ContentModifiedEventHandler ContentModified
        {
            // Synchronized takes a lock on this instance for the whole add, so two threads
            // subscribing at once can't lose a handler while the delegate is being combined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add{
                // Delegate combination: adding the same handler twice makes it run twice per
                // event.
                contentModifiedHandler += value;
            }

            // Locks on the same instance as add, so adds and removes are serialized against each
            // other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove{
                // Removes the last occurrence of the handler. Removing one that was never added
                // leaves the chain unchanged, and removing the final one sets the field back to
                // null.
                contentModifiedHandler -= value;
            }
        } 
        #endregion
        #region Methods

        #region Methods mapped to control's methods
        /// <summary>
        /// The constructor also registers this as AxHost's about-box delegate, so it is reached
        /// from the host's about-box request as well as from direct calls.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }
        
        /// <summary>
        /// The property name travels as a plain string; the answer comes entirely from the control.
        /// </summary>
        public virtual System.Boolean CanChangePropertyNow(string propertyName)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CanChangePropertyNow(propertyName);
        }
        
        /// <summary>
        /// One of the control's indexed properties, exposed as a getter method keyed by band.
        /// </summary>
        public virtual float get_WhiteBalanceCoefficients(Matrox.ActiveMIL.ImBandConstants band)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("get_WhiteBalanceCoefficients", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.get_WhiteBalanceCoefficients(band);
        }
        
        /// <summary>
        /// Setter half of the indexed pair. The parameter named retval is the new value to store,
        /// not a result.
        /// </summary>
        public virtual void set_WhiteBalanceCoefficients(Matrox.ActiveMIL.ImBandConstants band, float retval)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("set_WhiteBalanceCoefficients", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_WhiteBalanceCoefficients(band, retval);
        }
        
        /// <summary>
        /// The white balance argument is marked Optional. Whatever value arrives is forwarded as
        /// is.
        /// </summary>
        public virtual void Bayer(object sourceImage, Matrox.ActiveMIL.ImBayerPatternConstants bayerPattern, [Optional] Matrox.ActiveMIL.ImWhiteBalanceCoefficientsConstants whiteBalanceCoefficients)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Bayer", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Bayer(sourceImage, bayerPattern, whiteBalanceCoefficients);
        }
        
        /// <summary>
        /// Named CtlShowPropertyPages but forwards to the control's ShowPropertyPages. AxHost's own
        /// parameterless ShowPropertyPages remains a separate method.
        /// </summary>
        public virtual void CtlShowPropertyPages([Optional] Matrox.ActiveMIL.ImPropertyPagesConstants pages, [Optional] string caption, [Optional] int hWndParent, [Optional] System.Boolean reserved)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
        }
        
        /// <summary>
        /// The optional flag is forwarded as given; the control decides what it does with it.
        /// </summary>
        public virtual void PasteFromClipboard([Optional] System.Boolean adjustImage)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("PasteFromClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PasteFromClipboard(adjustImage);
        }
        
        /// <summary>
        /// A guarded pass-through with no arguments.
        /// </summary>
        public virtual void CopyToClipboard()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CopyToClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.CopyToClipboard();
        }
        
        /// <summary>
        /// Returns whatever object the control creates. The wrapper does not wrap it in another
        /// AxMImage.
        /// </summary>
        public virtual object CreateChildImage(Matrox.ActiveMIL.ImBandConstants band, int offsetX, int offsetY, int sizeX, int sizeY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CreateChildImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateChildImage(band, offsetX, offsetY, sizeX, sizeY);
        }
        
        /// <summary>
        /// Nine arguments are forwarded in the same order: source band and offsets first, then
        /// destination band and offsets. Only one size pair is passed.
        /// </summary>
        public virtual void CopyRegion(object sourceImage, Matrox.ActiveMIL.ImBandConstants sourceBand, int sourceOffsetX, int sourceOffsetY, Matrox.ActiveMIL.ImBandConstants band, int offsetX, int offsetY, int sizeX, int sizeY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CopyRegion", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.CopyRegion(sourceImage, sourceBand, sourceOffsetX, sourceOffsetY, band, offsetX, offsetY, sizeX, sizeY);
        }
        
        /// <summary>
        /// Not Object.MemberwiseClone: the result is whatever object the control's Clone returns.
        /// </summary>
        public virtual object Clone()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Clone", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Clone();
        }
        
        /// <summary>
        /// All five arguments are optional and are forwarded in order with whatever values the
        /// caller supplied.
        /// </summary>
        public virtual void Modified([Optional] int modificationType, [Optional] int offsetX, [Optional] int offsetY, [Optional] int sizeX, [Optional] int sizeY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Modified(modificationType, offsetX, offsetY, sizeX, sizeY);
        }
        
        /// <summary>
        /// Returns the control's int result unchanged.
        /// </summary>
        public virtual int PutLine(object userArray, int startX, int startY, int endX, int endY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("PutLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.PutLine(userArray, startX, startY, endX, endY);
        }
        
        /// <summary>
        /// The array and flag go to the control, and pitch is optional. Any ownership rules for the
        /// array are the control's.
        /// </summary>
        public virtual void AssignMemory(object userArray, Matrox.ActiveMIL.ImControlFlagConstants controlFlag, [Optional] int pitch)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("AssignMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AssignMemory(userArray, controlFlag, pitch);
        }
        
        /// <summary>
        /// userArray is passed by ref, so the control can replace the caller's variable. Read the
        /// array from that variable after the call, not from a reference saved before it.
        /// </summary>
        public virtual int GetLine(ref object userArray, int startX, int startY, int endX, int endY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("GetLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetLine(ref userArray, startX, startY, endX, endY);
        }
        
        /// <summary>
        /// Every argument after userArray is optional and forwarded in order.
        /// </summary>
        public virtual void Put(object userArray, [Optional] Matrox.ActiveMIL.ImFormatConstants format, [Optional] Matrox.ActiveMIL.ImBandConstants band, [Optional] int offsetX, [Optional] int offsetY, [Optional] int sizeX, [Optional] int sizeY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Put", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Put(userArray, format, band, offsetX, offsetY, sizeX, sizeY);
        }
        
        /// <summary>
        /// By-ref like GetLine: the caller's variable may hold a different array after the call.
        /// </summary>
        public virtual void Get(ref object userArray, [Optional] Matrox.ActiveMIL.ImFormatConstants format, [Optional] Matrox.ActiveMIL.ImBandConstants band, [Optional] int offsetX, [Optional] int offsetY, [Optional] int sizeX, [Optional] int sizeY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Get", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Get(ref userArray, format, band, offsetX, offsetY, sizeX, sizeY);
        }
        
        /// <summary>
        /// Forwards the source image as an untyped object, with an optional band.
        /// </summary>
        public virtual void Copy(object sourceImage, [Optional] Matrox.ActiveMIL.ImBandConstants band)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Copy(sourceImage, band);
        }
        
        /// <summary>
        /// Both arguments are optional and forwarded as is.
        /// </summary>
        public virtual void Load([Optional] string fileName, [Optional] System.Boolean adjustImage)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Load(fileName, adjustImage);
        }
        
        /// <summary>
        /// Returns the control's int result unchanged.
        /// </summary>
        public virtual int CreateWithExternMilID(int externMilID, string externName)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CreateWithExternMilID", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.CreateWithExternMilID(externMilID, externName);
        }
        
        /// <summary>
        /// The source object and the int mask are forwarded without checks.
        /// </summary>
        public virtual void CopyMask(object sourceImage, int maskValue)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CopyMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.CopyMask(sourceImage, maskValue);
        }
        
        /// <summary>
        /// Two image objects, an enum condition and a double threshold, all forwarded in order.
        /// </summary>
        public virtual void CopyConditional(object sourceImage, object conditionImage, Matrox.ActiveMIL.ImConditionConstants condition, double conditionValue)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CopyConditional", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.CopyConditional(sourceImage, conditionImage, condition, conditionValue);
        }
        
        /// <summary>
        /// The source and the offsets are forwarded without checks.
        /// </summary>
        public virtual void CopyClip(object sourceImage, int offsetX, int offsetY)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("CopyClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.CopyClip(sourceImage, offsetX, offsetY);
        }
        
        /// <summary>
        /// The wrapper keeps no allocation state, so after this IsAllocated shows whatever the
        /// control reports.
        /// </summary>
        public virtual void Free()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Free();
        }
        
        /// <summary>
        /// The optional color is forwarded as given.
        /// </summary>
        public virtual void Clear([Optional] int color)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Clear(color);
        }
        
        /// <summary>
        /// Generic setter keyed by an enum and taking an object value. Inquire below reads with the
        /// same enum type.
        /// </summary>
        public virtual void Control(Matrox.ActiveMIL.ImInquireAndControlConstants controlType, object controlValue)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Control(controlType, controlValue);
        }
        
        /// <summary>
        /// Like Free, this changes state only inside the control.
        /// </summary>
        public virtual void Allocate()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Allocate();
        }
        
        /// <summary>
        /// The optional file name is forwarded as given.
        /// </summary>
        public virtual void Save([Optional] string fileName)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Save(fileName);
        }
        
        /// <summary>
        /// Returns an untyped object, so callers must cast it for the parameter they asked about.
        /// </summary>
        public virtual object Inquire(Matrox.ActiveMIL.ImInquireAndControlConstants paramToInquire)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Inquire(paramToInquire);
        }
        
        /// <summary>
        /// Forwards a file name and an enum and returns the control's int result.
        /// </summary>
        public virtual int FileInquire(string fileName, Matrox.ActiveMIL.ImParameterConstants paramToInquire)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("FileInquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.FileInquire(fileName, paramToInquire);
        }
        
        /// <summary>
        /// The getter and setter of one control member appear as two overloads, told apart only by
        /// the string argument.
        /// </summary>
        public virtual string Name_Deprecated()
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Name_Deprecated();
        }

        /// <summary>
        /// Setter overload; retval is the value passed in, not a result.
        /// </summary>
        public virtual void Name_Deprecated(string retval)
        {
            if ((ocx == null))
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Name_Deprecated(retval);
        }
        #endregion


        /// <summary>
        /// AxHost calls this to hook up events. ocx must already be set, because it is passed as
        /// the event source.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure is swallowed. The cookie is then left null and ContentModified never
            // fires, with no exception to show why.
            try {
                // The multicaster receives this wrapper so that incoming control events can be
                // tied back to this instance.
                eventMulticaster = new AxMImageEventMulticaster(this);
                // Connects the sink to the control's IImageEvents connection point. If ocx is null
                // or the control doesn't support that interface, this throws into the empty catch.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(IImageEvents));
            }
            catch (Exception )
            {
            }

        }

        /// <summary>
        /// Undoes CreateSink. Failures here are also swallowed.
        /// </summary>
        protected override void DetachSink()
        {
            // If CreateSink never built the cookie, the call below throws on null and the catch
            // absorbs it.
            try {
                // Breaks the connection point link, after which no more events reach the
                // multicaster.
                cookie.Disconnect();
            }
            catch (Exception )
            {
            }

        }

        /// <summary>
        /// AxHost calls this once the control exists. It fills ocx, which every member and
        /// CreateSink depend on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Any exception from GetOcx or the cast is caught, leaving ocx null so that every
            // member throws InvalidActiveXStateException.
            try {
              // A direct interface cast: it throws if the object doesn't implement IImageControl,
              // and yields null if GetOcx returns null.
              ocx = (IImageControl) GetOcx();
            }
            catch (Exception )
            {
            }
     
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise ContentModified. The sender and event
        /// data are passed through untouched.
        /// </summary>
        internal void RaiseOnContentModified(object sender, IImageEvents_ContentModifiedEvent e)
        {
            // With no subscribers the field is null and the event is simply dropped. The handlers
            // run on whatever thread calls this method.
            if (contentModifiedHandler != null)
                contentModifiedHandler(sender, e);
        }
		
        #endregion

    }

}
