// Stand-in for the display control of the control server. It paints its image (Image or
// ImageName, else the first image control on the form) in the wrapper's window, zoomed and
// panned, repaints when that image changes, and raises the window's paint, mouse, key and click
// events, and Zoom and the scroll events, to the connected sink. A zoom factor above 0 magnifies;
// -n shows 1/n. With no frame grabber here, FrameStart is never raised.
namespace ActiveMILStandIn
{

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Matrox.ActiveMIL;
    using AxHost = AxMatrox.ActiveMIL.AxHost;

    [Guid("e9502373-9624-11d0-bdb4-00608cc9f9fb")]
    internal class DisplayStandIn : StandInControl, IDisplayControl
    {

        private readonly Dictionary<DispInquireAndControlConstants, object> settings = new Dictionary<DispInquireAndControlConstants, object>();
        private ImageStandIn shown;

        public DisplayStandIn(AxHost host) : base(host)
        {
            // A back colour set on the wrapper before its control existed is pushed to the control.
            if (host.BackColor != System.Windows.Forms.Control.DefaultBackColor)
            {
                this.BackColor = (uint)ColorTranslator.ToOle(host.BackColor);
            }
            host.Paint += this.OnPaint;
            host.MouseDown += (s, e) => this.Raise<IDisplayEvents>(k => k.MouseDown(Button(e), Shift(), e.X, e.Y));
            host.MouseUp += (s, e) => this.Raise<IDisplayEvents>(k => k.MouseUp(Button(e), Shift(), e.X, e.Y));
            host.MouseMove += (s, e) => this.Raise<IDisplayEvents>(k => k.MouseMove(Button(e), Shift(), e.X, e.Y));
            host.Click += (s, e) => this.Raise<IDisplayEvents>(k => k.Click());
            host.DoubleClick += (s, e) => this.Raise<IDisplayEvents>(k => k.DblClick());
            // The key code a handler sets goes back: 0 swallows the key.
            host.KeyDown += (s, e) =>
            {
                short code = (short)e.KeyValue;
                this.Raise<IDisplayEvents>(k => k.KeyDown(ref code, Shift()));
                e.SuppressKeyPress = e.Handled = code == 0;
            };
            host.KeyUp += (s, e) =>
            {
                short code = (short)e.KeyValue;
                this.Raise<IDisplayEvents>(k => k.KeyUp(ref code, Shift()));
                e.Handled = code == 0;
            };
            host.KeyPress += (s, e) =>
            {
                short ascii = (short)e.KeyChar;
                this.Raise<IDisplayEvents>(k => k.KeyPress(ref ascii));
                e.KeyChar = (char)ascii;
                e.Handled = ascii == 0;
            };
        }

        private static short Button(MouseEventArgs e)
        {
            return (short)((e.Button.HasFlag(MouseButtons.Left) ? 1 : 0) | (e.Button.HasFlag(MouseButtons.Right) ? 2 : 0) | (e.Button.HasFlag(MouseButtons.Middle) ? 4 : 0));
        }

        private static short Shift()
        {
            Keys m = System.Windows.Forms.Control.ModifierKeys;
            return (short)((m.HasFlag(Keys.Shift) ? 1 : 0) | (m.HasFlag(Keys.Control) ? 2 : 0) | (m.HasFlag(Keys.Alt) ? 4 : 0));
        }

        // The factor by which a zoom value scales the image.
        private static double Scale(int zoom)
        {
            return zoom > 0 ? zoom : zoom < 0 ? 1.0 / -zoom : 1;
        }

        private static int ZoomValue(double scale)
        {
            return scale >= 1 ? (int)Math.Round(scale) : -(int)Math.Round(1 / scale);
        }

        private ImageStandIn Shown()
        {
            ImageStandIn image = this.FindImage(this.Image, this.ImageName);
            if (image != this.shown)
            {
                if (this.shown != null)
                {
                    this.shown.Changed -= this.OnImageChanged;
                }
                if (image != null)
                {
                    image.Changed += this.OnImageChanged;
                }
                this.shown = image;
            }
            return image;
        }

        private void OnImageChanged(object sender, EventArgs e)
        {
            if (this.UpdateEnabled)
            {
                this.Host.Invalidate();
            }
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(ColorTranslator.FromOle((int)this.BackColor));
            ImageStandIn image = this.Shown();
            if (image != null && image.IsAllocated && this.IsAllocated)
            {
                double sx = Scale(this.ZoomX), sy = Scale(this.ZoomY);
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                using (Bitmap pixels = (Bitmap)image.Picture)
                {
                    e.Graphics.DrawImage(pixels, (float)(-this.PanX * sx), (float)(-this.PanY * sy), (float)(pixels.Width * sx), (float)(pixels.Height * sy));
                }
            }
            IntPtr hdc = e.Graphics.GetHdc();
            try
            {
                this.Raise<IDisplayEvents>(k => k.Paint(hdc.ToInt32()));
            }
            finally
            {
                e.Graphics.ReleaseHdc(hdc);
            }
        }

        public string Format { get; set; }
        public bool OverlapEnabled { get; set; }
        public bool MoveEnabled { get; set; }
        public bool Display16To8 { get; set; }
        public int Display16To8Shift { get; set; }
        public bool OverlayDestructive { get; set; }
        public bool OverlayFlicker { get; set; }
        public bool OverlayVisible { get; set; }
        public bool PaletteCollapse { get; set; }
        public int SnapX { get; set; }
        public int SnapY { get; set; }
        public int ThreadPriority { get; set; }
        public bool UpdateEnabled { get; set; } = true;
        public int DesktopSizeX => Screen.PrimaryScreen.Bounds.Width;
        public int DesktopSizeY => Screen.PrimaryScreen.Bounds.Height;
        public int SizeX => this.Host.ClientSize.Width;
        public int SizeY => this.Host.ClientSize.Height;
        public bool ResizeEnabled { get; set; }
        public bool AutomaticAllocation { get; set; } = true;
        public int OffsetX => this.Host.PointToScreen(Point.Empty).X;
        public int OffsetY => this.Host.PointToScreen(Point.Empty).Y;
        // No overlay hardware here.
        public bool OverlayKeySupported => false;
        private int panX, panY, zoomX = 1, zoomY = 1;
        public int PanX { get => this.panX; set { this.panX = value; this.Modified(0); } }
        public int PanY { get => this.panY; set { this.panY = value; this.Modified(0); } }
        public int ZoomX { get => this.zoomX; set { this.zoomX = value; this.Modified(0); } }
        public int ZoomY { get => this.zoomY; set { this.zoomY = value; this.Modified(0); } }
        public uint OverlayKeyColor { get; set; }
        public DispOverlayKeyConditionConstants OverlayKeyCondition { get; set; }
        public DispPaletteModeConstants PaletteMode { get; set; }
        public IImage OverlayBuffer => null;
        public bool OverlayWriting { get; set; }
        public bool FrameStartEvent { get; set; }
        public bool HardwareZoom { get; set; }
        public bool HardwarePan { get; set; }
        public int DataDepth => this.Shown()?.DataDepth ?? 0;
        // The stand-in's images hold unsigned pixels.
        public DispDataTypeConstants DataType => DispDataTypeConstants.dispUnsigned;
        public bool DesktopLocked { get; set; }
        public int DeviceNumber { get; set; }
        public bool DirectWriting { get; set; }
        public DispInitializationFlagConstants InitializationFlag { get; set; }
        public int NumberOfBands => this.Shown()?.NumberOfBands ?? 0;
        public int UserWindow { get; set; }
        public bool ReservedColorsOptimization { get; set; }
        public bool PropertyValidation { get; set; } = true;
        public DispDisplayTypeConstants DisplayType { get; set; }
        public IImage DirectBuffer => null;
        public bool IsAllocated { get; private set; } = true;
        public ExternalWindow ExternalWindow => null;
        public object OwnerSystem { get; set; }
        public object Buffer { get; set; }
        public LUT LUT => null;
        public LUT OverlayLUT => null;
        public IImage OverlayImage => null;
        public IImage DirectImage => null;
        public bool LUTEnabled { get; set; }
        public bool OverlayLUTEnabled { get; set; }
        public DispViewModeConstants ViewMode { get; set; }
        public int ViewBitShift { get; set; }
        public string ScriptText { get; set; }
        public object Script => null;
        public int hWnd => this.Host.Handle.ToInt32();
        public uint BackColor { get; set; }
        public string OwnerSystemName { get; set; }
        public DispSyncType SyncType { get; set; }

        private object image;
        private string imageName;

        public object Image
        {
            get => this.image;
            set
            {
                this.image = value;
                this.Modified(0);
            }
        }

        public string ImageName
        {
            get => this.imageName;
            set
            {
                this.imageName = value;
                this.Modified(0);
            }
        }

        string IDisplay.Name_Deprecated { get => this.Name_Deprecated(); set => this.Name_Deprecated(value); }

        string IDisplayControl.Name_Deprecated { get => this.Name_Deprecated(); set => this.Name_Deprecated(value); }

        /// <summary>
        /// Allocate only sets IsAllocated and repaints, and Free only clears it. No display
        /// resource is made or released, unlike the library, which allocates and frees the display
        /// itself.
        /// </summary>
        public void Allocate()
        {
            this.IsAllocated = true;
            this.Modified(0);
        }

        public void Free()
        {
            this.IsAllocated = false;
            this.Modified(0);
        }

        public void Update()
        {
            this.Host.Invalidate();
            this.Host.Update();
        }

        public void Modified(int ModificationType)
        {
            this.Host.Invalidate();
        }

        public void Pan(int XOffset, int YOffset)
        {
            this.PanX = XOffset;
            this.PanY = YOffset;
            ImageStandIn image = this.Shown();
            int pageX = (int)(this.SizeX / Scale(this.ZoomX)), pageY = (int)(this.SizeY / Scale(this.ZoomY));
            int maxX = Math.Max(0, (image?.SizeX ?? 0) - pageX), maxY = Math.Max(0, (image?.SizeY ?? 0) - pageY);
            this.Raise<IDisplayEvents>(k => k.ScrollHorizontal(0, maxX, XOffset, pageX, maxX > 0));
            this.Raise<IDisplayEvents>(k => k.ScrollVertical(0, maxY, YOffset, pageY, maxY > 0));
            this.Modified(0);
        }

        // An incremental zoom multiplies the present zoom by the factors.
        public void Zoom(int XFactor, int YFactor, bool Incremental)
        {
            this.ZoomX = Incremental ? ZoomValue(Scale(this.ZoomX) * Scale(XFactor)) : XFactor;
            this.ZoomY = Incremental ? ZoomValue(Scale(this.ZoomY) * Scale(YFactor)) : YFactor;
            this.Raise<IDisplayEvents>(k => k.Zoom(this.ZoomX, this.ZoomY));
            this.Modified(0);
        }

        /// <summary>
        /// Control only stores the value for Inquire to hand back and changes nothing in how the
        /// display paints, unlike the library, where a control setting takes effect on the display.
        /// </summary>
        public void Control(DispInquireAndControlConstants ControlType, object ControlValue)
        {
            this.settings[ControlType] = ControlValue;
        }

        /// <summary>
        /// A parameter that Control never set gives null here, where the library reports the
        /// display's current value for it.
        /// </summary>
        public object Inquire(DispInquireAndControlConstants ParamToInquire)
        {
            return this.settings.TryGetValue(ParamToInquire, out object value) ? value : null;
        }

        // The names and values an enumerated property can take; 0 for any other property.
        public int EnumeratePropertyValues(string PropertyName, ref object ValueNames, ref object Values)
        {
            Type type = typeof(IDisplay).GetProperty(PropertyName)?.PropertyType;
            if (type == null || !type.IsEnum)
            {
                return 0;
            }
            ValueNames = Enum.GetNames(type);
            Values = Enum.GetValues(type);
            return ((string[])ValueNames).Length;
        }

        public void ShowPropertyPages(DispPropertyPagesConstants Pages, string Caption, int hWndParent, bool Reserved)
        {
            this.ShowPages(Caption);
        }
    }
}
