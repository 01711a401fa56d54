// Stand-in for the graphic context control of the control server. It draws in its colours into
// its image (Image or ImageName, else the first image control on the form), within its drawing
// region: by default the whole image. Angles are in degrees, counter-clockwise. A one-band image
// takes the luminance of a colour.
namespace ActiveMILStandIn
{

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Matrox.ActiveMIL;
    using AxHost = AxMatrox.ActiveMIL.AxHost;

    [Guid("f2e7bde6-b006-11d0-9162-00a024d24992")]
    internal class GraphicContextStandIn : StandInControl, IGraphicContextControl
    {

        private readonly Dictionary<GraInquireAndControlConstants, object> settings = new Dictionary<GraInquireAndControlConstants, object>();
        private readonly Region region = new Region();

        public GraphicContextStandIn(AxHost host) : base(host)
        {
        }

        // The drawing region; no area is the whole image.
        internal class Region : RegionOfInterest
        {
            internal Rectangle? Area;
        }

        public GraBackgroundModeConstants BackgroundMode { get; set; } = GraBackgroundModeConstants.graTransparent;
        public double FontScaleX { get; set; } = 1;
        public double FontScaleY { get; set; } = 1;
        public GraFontConstants Font { get; set; }
        public uint BackgroundColor { get; set; }
        public uint ForegroundColor { get; set; } = 0xFFFFFF;
        public bool AutomaticAllocation { get; set; } = true;
        public bool PropertyValidation { get; set; } = true;
        public RegionOfInterest DrawingRegion => this.region;
        public object OwnerSystem { get; set; }
        public object Buffer { get; set; }
        public double ForegroundShade { get; set; }
        public double BackgroundShade { get; set; }
        public bool IsAllocated { get; private set; } = true;
        public object Image { get; set; }
        public string ScriptText { get; set; }
        public object Script => null;
        public string OwnerSystemName { get; set; }
        public string ImageName { get; set; }

        internal Rectangle? Area
        {
            get => this.region.Area;
            set => this.region.Area = value;
        }

        // Runs draw on the target image within the region, then tells the image it changed.
        private void Draw(Action<Graphics, ImageStandIn, Rectangle> draw, int modificationType = 0)
        {
            ImageStandIn image = this.FindImage(this.Image, this.ImageName) ?? throw new InvalidOperationException("The graphic context has no image to draw in.");
            Rectangle r = this.region.Area ?? new Rectangle(0, 0, image.SizeX - 1, image.SizeY - 1);
            using (Graphics g = image.Graphics())
            {
                draw(g, image, r);
            }
            image.OnChanged(modificationType, r.X, r.Y, r.Width + 1, r.Height + 1);
        }

        private static void Rotate(Graphics g, Rectangle r, double angle)
        {
            g.TranslateTransform(r.X + r.Width / 2f, r.Y + r.Height / 2f);
            g.RotateTransform((float)-angle);
            g.TranslateTransform(-(r.X + r.Width / 2f), -(r.Y + r.Height / 2f));
        }

        private Color Fore(ImageStandIn image)
        {
            return image.Fit(ColorTranslator.FromOle((int)this.ForegroundColor));
        }

        // The foreground colour as a value of all bands of the image.
        private int ForeValue(ImageStandIn image)
        {
            return image.NumberOfBands == 1 ? this.Fore(image).R : ColorTranslator.ToOle(this.Fore(image));
        }

        public void Rectangle(bool FillRegion, double Angle)
        {
            this.Draw((g, image, r) =>
            {
                Rotate(g, r, Angle);
                if (FillRegion || r.Width == 0 || r.Height == 0)
                {
                    using (Brush b = new SolidBrush(this.Fore(image)))
                    {
                        g.FillRectangle(b, r.X, r.Y, r.Width + 1, r.Height + 1);
                    }
                }
                else
                {
                    using (Pen p = new Pen(this.Fore(image)))
                    {
                        g.DrawRectangle(p, r);
                    }
                }
            });
        }

        public void Arc(double StartAngle, double EndAngle, bool FillRegion)
        {
            this.Draw((g, image, r) =>
            {
                if (FillRegion)
                {
                    using (Brush b = new SolidBrush(this.Fore(image)))
                    {
                        g.FillPie(b, r.X, r.Y, r.Width + 1, r.Height + 1, (float)-StartAngle, (float)-(EndAngle - StartAngle));
                    }
                }
                else
                {
                    using (Pen p = new Pen(this.Fore(image)))
                    {
                        g.DrawArc(p, r, (float)-StartAngle, (float)-(EndAngle - StartAngle));
                    }
                }
            });
        }

        // A cross through the region's centre, as wide and as high as the region.
        public void Cross(double Angle)
        {
            this.Draw((g, image, r) =>
            {
                Rotate(g, r, Angle);
                using (Pen p = new Pen(this.Fore(image)))
                {
                    g.DrawLine(p, r.Left, r.Top + r.Height / 2f, r.Right, r.Top + r.Height / 2f);
                    g.DrawLine(p, r.Left + r.Width / 2f, r.Top, r.Left + r.Width / 2f, r.Bottom);
                }
            });
        }

        // From the region's start corner to its end corner.
        public void LineSegment()
        {
            this.Draw((g, image, r) =>
            {
                using (Pen p = new Pen(this.Fore(image)))
                {
                    g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom);
                }
            });
        }

        public void Dot()
        {
            this.Draw((g, image, r) => image.Write(r.X, r.Y, 0, this.ForeValue(image)));
        }

        // Fills the area of one colour around the region's start corner with the foreground colour.
        public void Fill()
        {
            this.Draw((g, image, r) =>
            {
                int seed = image.Read(r.X, r.Y, 0);
                int fill = this.ForeValue(image);
                if (seed == fill)
                {
                    return;
                }
                Stack<Point> open = new Stack<Point>();
                open.Push(r.Location);
                while (open.Count > 0)
                {
                    Point p = open.Pop();
                    if (p.X >= 0 && p.Y >= 0 && p.X < image.SizeX && p.Y < image.SizeY && image.Read(p.X, p.Y, 0) == seed)
                    {
                        image.Write(p.X, p.Y, 0, fill);
                        open.Push(new Point(p.X + 1, p.Y));
                        open.Push(new Point(p.X - 1, p.Y));
                        open.Push(new Point(p.X, p.Y + 1));
                        open.Push(new Point(p.X, p.Y - 1));
                    }
                }
            });
        }

        // Clears the whole image to the background colour.
        public void Clear()
        {
            this.Draw((g, image, r) => g.Clear(image.Fit(ColorTranslator.FromOle((int)this.BackgroundColor))));
        }

        // Writes at the region's start corner, in the font's size scaled by FontScaleX and
        // FontScaleY, on the background colour where BackgroundMode is opaque.
        public void Text(string OutputString)
        {
            this.Draw((g, image, r) =>
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, 8 + 4 * (int)this.Font, GraphicsUnit.Pixel))
                using (Brush b = new SolidBrush(this.Fore(image)))
                {
                    g.TranslateTransform(r.X, r.Y);
                    g.ScaleTransform((float)this.FontScaleX, (float)this.FontScaleY);
                    if (this.BackgroundMode == GraBackgroundModeConstants.graOpaque)
                    {
                        using (Brush back = new SolidBrush(image.Fit(ColorTranslator.FromOle((int)this.BackgroundColor))))
                        {
                            g.FillRectangle(back, new RectangleF(PointF.Empty, g.MeasureString(OutputString, font)));
                        }
                    }
                    g.DrawString(OutputString, font, b, 0, 0);
                }
            });
        }

        // Draws nothing: tells the image that the region changed.
        public void Modified(int ModificationType)
        {
            this.Draw((g, image, r) => { }, ModificationType);
        }

        /// <summary>
        /// Allocate and Free only set IsAllocated and create or release nothing, unlike the
        /// library, which allocates and frees the graphic context. Draw never looks at the flag.
        /// </summary>
        public void Allocate()
        {
            this.IsAllocated = true;
        }

        public void Free()
        {
            this.IsAllocated = false;
        }

        // graColor and graBackColor are the foreground and background colours.
        public void Control(GraInquireAndControlConstants ControlType, object ControlValue)
        {
            switch (ControlType)
            {
                case GraInquireAndControlConstants.graColor: this.ForegroundColor = Convert.ToUInt32(ControlValue); break;
                case GraInquireAndControlConstants.graBackColor: this.BackgroundColor = Convert.ToUInt32(ControlValue); break;
                // Settings other than the two colours are only stored for Inquire and have no
                // effect on drawing, unlike the library, where they change how the context draws.
                default: this.settings[ControlType] = ControlValue; break;
            }
        }

        public object Inquire(GraInquireAndControlConstants ParamToInquire)
        {
            switch (ParamToInquire)
            {
                case GraInquireAndControlConstants.graColor: return this.ForegroundColor;
                case GraInquireAndControlConstants.graBackColor: return this.BackgroundColor;
                // A parameter never set through Control gives null here, where the library reports
                // the context's current value.
                default: return this.settings.TryGetValue(ParamToInquire, out object value) ? value : null;
            }
        }

        public void ShowPropertyPages(GraPropertyPagesConstants Pages, string Caption, int hWndParent, bool Reserved)
        {
            this.ShowPages(Caption);
        }
    }
}
