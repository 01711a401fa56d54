// Stand-in for the image control of the control server. Its pixels live in a 32-bit Bitmap; a
// child image shares its parent's Bitmap and sees a part of it. Conventions of this stand-in:
// band 0 (an omitted band) is all bands and 1, 2, 3 are red, green, blue; a value of all bands is
// the grey level of a one-band image, else an OLE colour (0x00BBGGRR); a user array is [y, x], or
// row by row when it has one dimension; a condition is 0 equal, 1 not equal, 2 greater, 3 less,
// 4 greater or equal, 5 less or equal; a Bayer pattern gives red's place in the 2 x 2 cell, x in
// bit 0 and y in bit 1; FileInquire's parameter is the DispId of the image property it asks for.
namespace ActiveMILStandIn
{

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using AxHost = AxMatrox.ActiveMIL.AxHost;
    using Matrox.ActiveMIL;

    [Guid("03985968-6b33-11d0-ab4a-00608cc9ca57")]
    internal class ImageStandIn : StandInControl, IImageControl
    {

        private static readonly Dictionary<int, WeakReference<ImageStandIn>> images = new Dictionary<int, WeakReference<ImageStandIn>>();
        private readonly Dictionary<ImInquireAndControlConstants, object> settings = new Dictionary<ImInquireAndControlConstants, object>();
        private readonly Dictionary<ImBandConstants, float> whiteBalance = new Dictionary<ImBandConstants, float>();
        private Bitmap bitmap;
        private Rectangle area;
        private int sizeX;
        private int sizeY;
        private string fileName;

        public ImageStandIn(AxHost host) : base(host)
        {
            images[this.MilID] = new WeakReference<ImageStandIn>(this);
        }

        // Raised on every change to the pixels, for the displays that show this image.
        internal event EventHandler Changed;

        public int SizeX { get => this.sizeX; set => this.Reallocate(value, this.sizeY); }
        public int SizeY { get => this.sizeY; set => this.Reallocate(this.sizeX, value); }
        public bool CanGrab { get; set; }
        public bool CanProcess { get; set; } = true;
        public ImFileFormatConstants FileFormat { get; set; }
        public ImLocationConstants Location { get; set; }
        public bool CanDisplay { get; set; } = true;
        public bool AutomaticAllocation { get; set; } = true;
        public ImBandConstants Band { get; set; }
        public int DataDepth { get; set; } = 8;
        public ImDataTypeConstants DataType { get; set; }
        public ImFormatConstants Format { get; set; }
        public int NumberOfBands { get; set; } = 1;
        public bool PropertyValidation { get; set; } = true;
        public bool ModifiedEvent { get; set; }
        public bool IsAllocated => this.bitmap != null;
        // No buffer of this stand-in has a fixed address.
        public int HostAddress => 0;
        public int PhysicalAddress => 0;
        public int PitchByte => this.sizeX * ((this.DataDepth + 7) / 8);
        public int DataSize => this.PitchByte * this.sizeY * this.NumberOfBands;
        public ImCompressionTypeConstants CompressionType { get; set; }
        public int ModificationCount { get; private set; }
        public bool LUTEnabled { get; set; }
        public LUT LUT => null;
        public object OwnerSystem { get; set; }
        public object ParentImage { get; set; }
        public RegionOfInterest ChildRegion => null;
        public JPEGAlgorithm JPEGAlgorithm => null;
        public object Calibration { get; set; }
        public ImageCalibrationInfo CalibrationInfo => null;
        public string ScriptText { get; set; }
        public object Script => null;
        public string OwnerSystemName { get; set; }
        public string ParentImageName { get; set; }
        public string CalibrationName { get; set; }
        public IJPEG2000Algorithm JPEG2000Algorithm => null;
        public bool ContentModifiedEvent { get; set; }

        public object Picture
        {
            get => this.Bitmap().Clone(this.area, PixelFormat.Format32bppArgb);
            set
            {
                using (Graphics g = this.Graphics())
                {
                    g.DrawImageUnscaled((Image)value, 0, 0);
                }
                if (this.NumberOfBands == 1)
                {
                    for (int y = 0; y < this.sizeY; y++)
                    {
                        for (int x = 0; x < this.sizeX; x++)
                        {
                            this.bitmap.SetPixel(this.area.X + x, this.area.Y + y, this.Fit(this.bitmap.GetPixel(this.area.X + x, this.area.Y + y)));
                        }
                    }
                }
                this.OnChanged(0, 0, 0, this.sizeX, this.sizeY);
            }
        }

        public object Data
        {
            get
            {
                object data = null;
                this.Get(ref data, 0, 0, 0, 0, 0, 0);
                return data;
            }
            set => this.Put(value, 0, 0, 0, 0, 0, 0);
        }

        public void Allocate()
        {
            if (this.sizeX <= 0 || this.sizeY <= 0)
            {
                throw new InvalidOperationException("The image has no size to allocate.");
            }
            this.bitmap = new Bitmap(this.sizeX, this.sizeY, PixelFormat.Format32bppArgb);
            this.area = new Rectangle(0, 0, this.sizeX, this.sizeY);
            using (Graphics g = System.Drawing.Graphics.FromImage(this.bitmap))
            {
                g.Clear(Color.Black);
            }
        }

        public void Free()
        {
            this.bitmap = null;
        }

        // A new size drops the pixels; the image is allocated again if it was, or may be.
        private void Reallocate(int x, int y)
        {
            bool allocate = this.IsAllocated || this.AutomaticAllocation;
            this.sizeX = x;
            this.sizeY = y;
            this.bitmap = null;
            if (allocate && x > 0 && y > 0)
            {
                this.Allocate();
            }
        }

        private void Allocate(int x, int y)
        {
            this.sizeX = x;
            this.sizeY = y;
            this.Allocate();
        }

        private Bitmap Bitmap()
        {
            if (this.bitmap == null)
            {
                if (!this.AutomaticAllocation)
                {
                    throw new InvalidOperationException("The image is not allocated.");
                }
                this.Allocate();
            }
            return this.bitmap;
        }

        // Draws in this image's part of the bitmap, in its own coordinates.
        internal Graphics Graphics()
        {
            Graphics g = System.Drawing.Graphics.FromImage(this.Bitmap());
            g.SetClip(this.area);
            g.TranslateTransform(this.area.X, this.area.Y);
            return g;
        }

        internal int Read(int x, int y, ImBandConstants band)
        {
            Color c = this.Bitmap().GetPixel(this.area.X + x, this.area.Y + y);
            switch (this.NumberOfBands == 1 ? (int)this.Band : (int)band)
            {
                case 1: return c.R;
                case 2: return c.G;
                case 3: return c.B;
                default: return this.NumberOfBands == 1 ? c.R : ColorTranslator.ToOle(c);
            }
        }

        internal void Write(int x, int y, ImBandConstants band, int value)
        {
            if (x < 0 || y < 0 || x >= this.area.Width || y >= this.area.Height)
            {
                return;
            }
            int v = Math.Max(0, Math.Min(255, value));
            Color c = this.Bitmap().GetPixel(this.area.X + x, this.area.Y + y);
            switch (this.NumberOfBands == 1 ? (int)this.Band : (int)band)
            {
                case 1: c = Color.FromArgb(v, c.G, c.B); break;
                case 2: c = Color.FromArgb(c.R, v, c.B); break;
                case 3: c = Color.FromArgb(c.R, c.G, v); break;
                default: c = this.ToColor(value); break;
            }
            this.bitmap.SetPixel(this.area.X + x, this.area.Y + y, c);
        }

        // A value of all bands as the colour it stands for in this image.
        internal Color ToColor(int value)
        {
            if (this.NumberOfBands != 1)
            {
                return Color.FromArgb(255, ColorTranslator.FromOle(value & 0xFFFFFF));
            }
            int v = Math.Max(0, Math.Min(255, value));
            return Color.FromArgb(v, v, v);
        }

        // A colour as this image can hold it: its luminance in a one-band image.
        internal Color Fit(Color c)
        {
            return this.NumberOfBands == 1 ? this.ToColor(Luminance(c)) : c;
        }

        internal static int Luminance(Color c)
        {
            return (c.R * 299 + c.G * 587 + c.B * 114) / 1000;
        }

        internal int Luminance(int x, int y)
        {
            return Luminance(this.Bitmap().GetPixel(this.area.X + x, this.area.Y + y));
        }

        // Counts a change, tells the displays and, when ContentModifiedEvent is on, the sink.
        internal void OnChanged(int modificationType, int offsetX, int offsetY, int sizeX, int sizeY)
        {
            this.ModificationCount++;
            if (this.ContentModifiedEvent)
            {
                this.Raise<IImageEvents>(s => s.ContentModified(modificationType, offsetX, offsetY, sizeX, sizeY));
            }
            this.Changed?.Invoke(this, EventArgs.Empty);
            if (this.ParentImage is ImageStandIn parent)
            {
                parent.OnChanged(modificationType, this.area.X - parent.area.X + offsetX, this.area.Y - parent.area.Y + offsetY, sizeX, sizeY);
            }
        }

        public void Modified(int ModificationType, int OffsetX, int OffsetY, int SizeX, int SizeY)
        {
            this.OnChanged(ModificationType, OffsetX, OffsetY, SizeX, SizeY);
        }

        public void Clear(int Color)
        {
            using (Graphics g = this.Graphics())
            {
                g.Clear(this.ToColor(Color));
            }
            this.OnChanged(0, 0, 0, this.sizeX, this.sizeY);
        }

        // Copies sizeX by sizeY pixels from source at (sx, sy) to this image at (dx, dy); pixels
        // outside either image are left out. Where keep says no, the pixel is not copied.
        private void CopyPixels(ImageStandIn source, ImBandConstants sourceBand, int sx, int sy, ImBandConstants band, int dx, int dy, int sizeX, int sizeY, Func<int, int, int, int> value = null)
        {
            for (int y = 0; y < sizeY; y++)
            {
                for (int x = 0; x < sizeX; x++)
                {
                    if (sx + x >= 0 && sy + y >= 0 && sx + x < source.sizeX && sy + y < source.sizeY && dx + x >= 0 && dy + y >= 0 && dx + x < this.sizeX && dy + y < this.sizeY)
                    {
                        int v = source.Read(sx + x, sy + y, sourceBand);
                        if (source.NumberOfBands == 1 && this.NumberOfBands != 1 && band == 0)
                        {
                            v *= 0x010101;
                        }
                        else if (source.NumberOfBands != 1 && this.NumberOfBands == 1 && sourceBand == 0)
                        {
                            v = Luminance(ColorTranslator.FromOle(v));
                        }
                        this.Write(dx + x, dy + y, band, value == null ? v : value(v, dx + x, dy + y));
                    }
                }
            }
            this.OnChanged(0, dx, dy, sizeX, sizeY);
        }

        public void Copy(object SourceImage, ImBandConstants Band)
        {
            ImageStandIn source = Resolve<ImageStandIn>(SourceImage);
            this.CopyPixels(source, Band, 0, 0, Band, 0, 0, source.sizeX, source.sizeY);
        }

        public void CopyRegion(object SourceImage, ImBandConstants SourceBand, int SourceOffsetX, int SourceOffsetY, ImBandConstants Band, int OffsetX, int OffsetY, int SizeX, int SizeY)
        {
            this.CopyPixels(Resolve<ImageStandIn>(SourceImage), SourceBand, SourceOffsetX, SourceOffsetY, Band, OffsetX, OffsetY, SizeX, SizeY);
        }

        public void CopyClip(object SourceImage, int OffsetX, int OffsetY)
        {
            ImageStandIn source = Resolve<ImageStandIn>(SourceImage);
            this.CopyPixels(source, 0, 0, 0, 0, OffsetX, OffsetY, source.sizeX, source.sizeY);
        }

        // Copies the bits that MaskValue sets and keeps the others.
        public void CopyMask(object SourceImage, int MaskValue)
        {
            ImageStandIn source = Resolve<ImageStandIn>(SourceImage);
            this.CopyPixels(source, 0, 0, 0, 0, 0, 0, source.sizeX, source.sizeY, (v, x, y) => (v & MaskValue) | (this.Read(x, y, 0) & ~MaskValue));
        }

        // Copies the pixels where ConditionImage's pixel meets Condition against ConditionValue.
        public void CopyConditional(object SourceImage, object ConditionImage, ImConditionConstants Condition, double ConditionValue)
        {
            ImageStandIn source = Resolve<ImageStandIn>(SourceImage);
            ImageStandIn condition = Resolve<ImageStandIn>(ConditionImage);
            Func<int, bool>[] tests = { c => c == ConditionValue, c => c != ConditionValue, c => c > ConditionValue, c => c < ConditionValue, c => c >= ConditionValue, c => c <= ConditionValue };
            this.CopyPixels(source, 0, 0, 0, 0, 0, 0, source.sizeX, source.sizeY, (v, x, y) => tests[(int)Condition](condition.Read(x, y, 0)) ? v : this.Read(x, y, 0));
        }

        public void Put(object UserArray, ImFormatConstants Format, ImBandConstants Band, int OffsetX, int OffsetY, int SizeX, int SizeY)
        {
            Array values = (Array)UserArray;
            int w = SizeX > 0 ? SizeX : this.sizeX - OffsetX;
            int h = SizeY > 0 ? SizeY : this.sizeY - OffsetY;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    object v = values.Rank == 2 ? values.GetValue(y, x) : values.GetValue(y * w + x);
                    this.Write(OffsetX + x, OffsetY + y, Band, Convert.ToInt32(v));
                }
            }
            this.OnChanged(0, OffsetX, OffsetY, w, h);
        }

        public void Get(ref object UserArray, ImFormatConstants Format, ImBandConstants Band, int OffsetX, int OffsetY, int SizeX, int SizeY)
        {
            int w = SizeX > 0 ? SizeX : this.sizeX - OffsetX;
            int h = SizeY > 0 ? SizeY : this.sizeY - OffsetY;
            Array values = UserArray as Array ?? new int[h, w];
            Type type = values.GetType().GetElementType();
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    object v = Convert.ChangeType(this.Read(OffsetX + x, OffsetY + y, Band), type);
                    if (values.Rank == 2)
                    {
                        values.SetValue(v, y, x);
                    }
                    else
                    {
                        values.SetValue(v, y * w + x);
                    }
                }
            }
            UserArray = values;
        }

        // The pixels on the line from (startX, startY) to (endX, endY), both ends included.
        private static IEnumerable<Point> Line(int startX, int startY, int endX, int endY)
        {
            int n = Math.Max(Math.Abs(endX - startX), Math.Abs(endY - startY));
            for (int i = 0; i <= n; i++)
            {
                yield return n == 0 ? new Point(startX, startY) : new Point(startX + (int)Math.Round((double)(endX - startX) * i / n), startY + (int)Math.Round((double)(endY - startY) * i / n));
            }
        }

        public int PutLine(object UserArray, int StartX, int StartY, int EndX, int EndY)
        {
            Array values = (Array)UserArray;
            Point[] points = Line(StartX, StartY, EndX, EndY).Where(p => p.X >= 0 && p.Y >= 0 && p.X < this.sizeX && p.Y < this.sizeY).Take(values.Length).ToArray();
            for (int i = 0; i < points.Length; i++)
            {
                this.Write(points[i].X, points[i].Y, 0, Convert.ToInt32(values.GetValue(i)));
            }
            this.OnChanged(0, Math.Min(StartX, EndX), Math.Min(StartY, EndY), Math.Abs(EndX - StartX) + 1, Math.Abs(EndY - StartY) + 1);
            return points.Length;
        }

        public int GetLine(ref object UserArray, int StartX, int StartY, int EndX, int EndY)
        {
            Point[] points = Line(StartX, StartY, EndX, EndY).Where(p => p.X >= 0 && p.Y >= 0 && p.X < this.sizeX && p.Y < this.sizeY).ToArray();
            Array values = UserArray as Array ?? new int[points.Length];
            Type type = values.GetType().GetElementType();
            int n = Math.Min(points.Length, values.Length);
            for (int i = 0; i < n; i++)
            {
                values.SetValue(Convert.ChangeType(this.Read(points[i].X, points[i].Y, 0), type), i);
            }
            UserArray = values;
            return n;
        }

        // Takes a user array for the pixels: the image gets its dimensions and values.
        public void AssignMemory(object UserArray, ImControlFlagConstants ControlFlag, int Pitch)
        {
            // AssignMemory copies the array's values into a new bitmap once. Later writes to the
            // array never reach the image, and ControlFlag is ignored, unlike the library, where
            // the image uses the array's memory itself.
            Array values = (Array)UserArray;
            int w = values.Rank == 2 ? values.GetLength(1) : (Pitch > 0 ? Pitch : values.Length);
            this.Allocate(w, values.Length / w);
            this.Put(values, 0, 0, 0, 0, w, values.Length / w);
        }

        public object CreateChildImage(ImBandConstants Band, int OffsetX, int OffsetY, int SizeX, int SizeY)
        {
            Rectangle part = Rectangle.Intersect(new Rectangle(this.area.X + OffsetX, this.area.Y + OffsetY, SizeX, SizeY), this.area);
            return new ImageStandIn(null)
            {
                bitmap = this.Bitmap(), area = part, sizeX = part.Width, sizeY = part.Height, Band = Band,
                NumberOfBands = Band == 0 ? this.NumberOfBands : 1, DataDepth = this.DataDepth, ParentImage = this,
            };
        }

        public object Clone()
        {
            return new ImageStandIn(null)
            {
                bitmap = (Bitmap)this.Picture, area = new Rectangle(0, 0, this.sizeX, this.sizeY), sizeX = this.sizeX, sizeY = this.sizeY,
                NumberOfBands = this.NumberOfBands, DataDepth = this.DataDepth,
            };
        }

        // Makes this image show the pixels of the image whose MilID is ExternMilID.
        public int CreateWithExternMilID(int ExternMilID, string ExternName)
        {
            if (!images.TryGetValue(ExternMilID, out WeakReference<ImageStandIn> found) || !found.TryGetTarget(out ImageStandIn other))
            {
                throw new ArgumentException("No image has MilID " + ExternMilID + ".");
            }
            this.bitmap = other.Bitmap();
            this.area = other.area;
            this.sizeX = other.sizeX;
            this.sizeY = other.sizeY;
            this.NumberOfBands = other.NumberOfBands;
            this.Name_Deprecated(ExternName);
            return this.MilID;
        }

        // A drive-letter path such as H:\Images\a.mim is read relative to the working directory.
        private static string LocalPath(string path)
        {
            return Path.GetFullPath(Regex.Replace(path, @"^[A-Za-z]:[\\/]", "").Replace('\\', '/'));
        }

        public void Load(string FileName, bool AdjustImage)
        {
            this.fileName = FileName;
            using (Bitmap file = new Bitmap(LocalPath(FileName)))
            {
                if (AdjustImage || !this.IsAllocated)
                {
                    this.DataDepth = 8;
                    this.NumberOfBands = 1;
                    this.Allocate(file.Width, file.Height);
                }
                for (int y = 0; y < Math.Min(file.Height, this.sizeY); y++)
                {
                    for (int x = 0; x < Math.Min(file.Width, this.sizeX); x++)
                    {
                        Color c = file.GetPixel(x, y);
                        if (AdjustImage && (c.R != c.G || c.G != c.B))
                        {
                            this.NumberOfBands = 3;
                        }
                        this.bitmap.SetPixel(this.area.X + x, this.area.Y + y, this.Fit(c));
                    }
                }
            }
            this.OnChanged(0, 0, 0, this.sizeX, this.sizeY);
        }

        // The format follows the file name's extension; TIFF where it names none that GDI+ writes.
        public void Save(string FileName)
        {
            string path = LocalPath(FileName ?? this.fileName);
            ImageFormat format;
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".bmp": format = ImageFormat.Bmp; break;
                case ".png": format = ImageFormat.Png; break;
                case ".jpg": case ".jpeg": format = ImageFormat.Jpeg; break;
                case ".gif": format = ImageFormat.Gif; break;
                default: format = ImageFormat.Tiff; break;
            }
            using (Bitmap copy = (Bitmap)this.Picture)
            {
                copy.Save(path, format);
            }
        }

        public int FileInquire(string FileName, ImParameterConstants ParamToInquire)
        {
            ImageStandIn file = new ImageStandIn(null);
            file.Load(FileName, true);
            string property = typeof(IImageControl).GetProperties().First(p => p.GetCustomAttributesData().Concat(p.GetMethod.GetCustomAttributesData())
                .Any(a => a.AttributeType == typeof(DispIdAttribute) && (int)a.ConstructorArguments[0].Value == (int)ParamToInquire)).Name;
            return Convert.ToInt32(typeof(ImageStandIn).GetProperty(property).GetValue(file));
        }

        /// <summary>
        /// Control only stores the value for Inquire and leaves the pixels and buffer untouched,
        /// unlike the library, where a control setting takes effect on the image.
        /// </summary>
        public void Control(ImInquireAndControlConstants ControlType, object ControlValue)
        {
            this.settings[ControlType] = ControlValue;
        }

        /// <summary>
        /// A parameter that Control never set gives null here, where the library reports the
        /// image's current value.
        /// </summary>
        public object Inquire(ImInquireAndControlConstants ParamToInquire)
        {
            return this.settings.TryGetValue(ParamToInquire, out object value) ? value : null;
        }

        public float get_WhiteBalanceCoefficients(ImBandConstants Band)
        {
            return this.whiteBalance.TryGetValue(Band, out float value) ? value : 1;
        }

        public void set_WhiteBalanceCoefficients(ImBandConstants Band, float retval)
        {
            this.whiteBalance[Band] = retval;
        }

        // Makes this a colour image from the Bayer mosaic in SourceImage: each 2 x 2 cell gives its
        // red, its blue and the mean of its two greens to all four of its pixels, each band scaled
        // by its white balance coefficient unless WhiteBalanceCoefficients is 0.
        public void Bayer(object SourceImage, ImBayerPatternConstants BayerPattern, ImWhiteBalanceCoefficientsConstants WhiteBalanceCoefficients)
        {
            ImageStandIn source = Resolve<ImageStandIn>(SourceImage);
            int rx = (int)BayerPattern & 1, ry = ((int)BayerPattern >> 1) & 1;
            Func<int, int, int, int> band = (b, x, y) => (int)(source.Read(x, y, 0) * (WhiteBalanceCoefficients == 0 ? 1 : this.get_WhiteBalanceCoefficients((ImBandConstants)b)));
            this.NumberOfBands = 3;
            for (int y = 0; y + 1 < Math.Min(source.sizeY, this.sizeY); y += 2)
            {
                for (int x = 0; x + 1 < Math.Min(source.sizeX, this.sizeX); x += 2)
                {
                    Color c = Color.FromArgb(Math.Min(255, band(1, x + rx, y + ry)), Math.Min(255, (band(2, x + 1 - rx, y + ry) + band(2, x + rx, y + 1 - ry)) / 2), Math.Min(255, band(3, x + 1 - rx, y + 1 - ry)));
                    for (int i = 0; i < 4; i++)
                    {
                        this.Bitmap().SetPixel(this.area.X + x + (i & 1), this.area.Y + y + (i >> 1), c);
                    }
                }
            }
            this.OnChanged(0, 0, 0, this.sizeX, this.sizeY);
        }

        public void PasteFromClipboard(bool AdjustImage)
        {
            Image picture = Clipboard.GetImage() ?? throw new InvalidOperationException("The clipboard holds no picture.");
            if (AdjustImage || !this.IsAllocated)
            {
                this.Allocate(picture.Width, picture.Height);
            }
            this.Picture = picture;
        }

        public void CopyToClipboard()
        {
            Clipboard.SetImage((Image)this.Picture);
        }

        public void ShowPropertyPages(ImPropertyPagesConstants Pages, string Caption, int hWndParent, bool Reserved)
        {
            this.ShowPages(Caption);
        }
    }
}
