/*
 * xUnit tests that host the ActiveMIL wrapper controls on a shown form, drive them through their
 * methods, properties and events, and check the results. Pixels are read back through the shared
 * Pixels helper as [row, column] arrays and compared with arrays built by hand. The display,
 * graphic context and model finder are never linked to an image in these tests, yet each test
 * expects them to act on the image hosted on the same form. The last test never hosts its wrappers
 * and expects every public member to throw.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMatrox.ActiveMIL;
using AxMatrox.ActiveMIL.ModelFinder;
using Matrox.ActiveMIL;
using Matrox.ActiveMIL.ModelFinder;
using Xunit;

public class WrapperTests
{
    // The controls on a shown form, so that their windows, and with them their controls, exist.
    private static Form Host(params Control[] controls)
    {
        Form form = new Form();
        form.Controls.AddRange(controls);
        form.Show();
        // The caller owns the returned form; disposing it at the end of each using block also
        // disposes the hosted controls.
        return form;
    }

    /// <summary>
    /// Indexed [y, x], so row first; for a three-band image each entry holds the packed colour.
    /// </summary>
    private static int[,] Pixels(AxMImage image) => ModDrawVbTests.Pixels(image);

    [Fact]
    public void ImageLoadsAFileAndSavesItBack()
    {
        AxMImage image = new AxMImage(), copy = new AxMImage();
        using (Host(image, copy))
        using (Bitmap file = new Bitmap("Images/SingleModel.mim"))
        {
            image.Load("H:\\Images\\SingleModel.mim", true);
            Assert.Equal(file.Width, image.SizeX);
            Assert.Equal(file.Height, image.SizeY);
            Assert.Equal(1, image.NumberOfBands);
            // The bitmap is indexed (x, y) and the helper [y, x], so both read column 110 of row
            // 95.
            Assert.Equal(file.GetPixel(110, 95).R, Pixels(image)[95, 110]);

            // A fresh Guid per file keeps repeated or parallel runs from overwriting each other's
            // output.
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tif");
            image.Save(saved);
            copy.Load(saved, true);
            Assert.Equal(Pixels(image), Pixels(copy));

            string jpeg = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpeg");
            image.Save(jpeg);
            // JPEG files begin with the 0xFF 0xD8 marker, so this checks that the extension chose
            // the format.
            Assert.Equal(0xFF, File.ReadAllBytes(jpeg)[0]);
        }
    }

    [Fact]
    public void ImagePutThenGetAndCopyRegion()
    {
        AxMImage source = new AxMImage(), target = new AxMImage();
        using (Host(source, target))
        {
            source.SizeX = target.SizeX = 5;
            source.SizeY = target.SizeY = 4;
            byte[,] put = new byte[4, 5];
            for (int i = 0; i < put.Length; i++)
            {
                // Row-major fill: i = 7 gives put[1, 2] = 70, and the largest value is 10 × 19 =
                // 190, which still fits in a byte.
                put[i / 5, i % 5] = (byte)(10 * i);
            }
            source.Put(put);
            object got = new byte[4, 5];
            source.Get(ref got);
            Assert.Equal(put, got);

            target.Clear(0);
            // From the assertions below, this takes the 2 × 2 block at x = 1, y = 2 of the source
            // and writes it at x = 3, y = 0 of the target; for example, target (4, 1) gets put[3,
            // 2] = 170.
            target.CopyRegion(source, 0, 1, 2, 0, 3, 0, 2, 2);
            int[,] pixels = Pixels(target);
            for (int y = 0; y < 4; y++)
            {
                for (int x = 0; x < 5; x++)
                {
                    bool copied = x >= 3 && y < 2;
                    Assert.Equal(copied ? put[y + 2, x - 2] : 0, pixels[y, x]);
                }
            }

            // The line runs from x = −2 to x = 2 on row 0, and only three of its points fall
            // inside the image. Both calls return that count, and the read-back holds the first
            // three values.
            Assert.Equal(3, target.PutLine(new[] { 1, 2, 3, 4, 5 }, -2, 0, 2, 0));
            object line = null;
            Assert.Equal(3, target.GetLine(ref line, -2, 0, 2, 0));
            Assert.Equal(new[] { 1, 2, 3 }, line);

            source.Clear(200);
            // Copying one band of 200 into three bands puts 0xC8 in each byte; copying 0x808080
            // back to one band gives 128.
            target.NumberOfBands = 3;
            target.Copy(source);
            Assert.Equal(0xC8C8C8, Pixels(target)[0, 0]);
            target.Clear(0x808080);
            source.Copy(target);
            Assert.Equal(128, Pixels(source)[0, 0]);

            // After Free, Bayer still fills the target from the single-band source; only the low
            // byte of the result is checked.
            target.Free();
            target.Bayer(source, 0);
            Assert.Equal(128, Pixels(target)[0, 0] & 0xFF);
        }
    }

    [Fact]
    public void ChildImageShowsItsPartOfTheParent()
    {
        AxMImage parent = new AxMImage(), copy = new AxMImage();
        using (Host(parent, copy))
        {
            parent.SizeX = 6;
            parent.SizeY = 4;
            // Values run row-major, so pixel (x, y) holds 6y + x.
            parent.Put(Enumerable.Range(0, 24).ToArray());
            // The assertion shows offset x = 2, y = 1 and size 3 × 2: rows 1 and 2, columns 2 to
            // 4, giving 8, 9, 10 and 14, 15, 16.
            object child = parent.CreateChildImage(0, 2, 1, 3, 2);
            copy.SizeX = 3;
            copy.SizeY = 2;
            copy.Copy(child);
            Assert.Equal(new int[,] { { 8, 9, 10 }, { 14, 15, 16 } }, Pixels(copy));

            IImageEvents_ContentModifiedEvent seen = null;
            parent.ContentModifiedEvent = true;
            parent.ContentModified += (s, e) => seen = e;
            // Offset (1, 1) inside the child is offset (3, 2) in the parent, and the event reports
            // that region in parent coordinates with size 2 × 1.
            IImageControl grandchild = (IImageControl)((IImageControl)child).CreateChildImage(0, 1, 1, 2, 1);
            grandchild.Clear(0);
            Assert.Equal(new[] { 3, 2, 2, 1 }, new[] { seen.offsetX, seen.offsetY, seen.sizeX, seen.sizeY });

            parent.NumberOfBands = 3;
            parent.Clear(0x302010);
            object green = null;
            ((IImageControl)parent.CreateChildImage((ImBandConstants)2, 0, 0, 1, 1)).Get(ref green, 0, 0, 0, 0, 0, 0);
            Assert.Equal(0x20, ((int[,])green)[0, 0]);
        }
    }

    [Fact]
    public void ImageContentModifiedReachesTheHandlerOnlyWhenTheEventIsOn()
    {
        AxMImage image = new AxMImage();
        using (Host(image))
        {
            image.SizeX = 4;
            image.SizeY = 3;
            object sender = null;
            IImageEvents_ContentModifiedEvent seen = null;
            image.ContentModified += (s, e) => { sender = s; seen = e; };
            // The event is off at first, so clearing must not reach the handler.
            image.Clear(7);
            Assert.Null(seen);

            image.ContentModifiedEvent = true;
            image.Clear(9);
            Assert.Same(image, sender);
            Assert.Equal(new[] { 4, 3 }, new[] { seen.sizeX, seen.sizeY });
            Assert.All(Pixels(image).Cast<int>(), v => Assert.Equal(9, v));

            seen = null;
            using (Bitmap blue = new Bitmap(4, 3))
            {
                using (Graphics g = Graphics.FromImage(blue))
                {
                    g.Clear(Color.Blue);
                }
                // Setting Picture also raises the event; each pixel of the single-band image is
                // then expected to be 29.
                image.Picture = blue;
            }
            Assert.Equal(new[] { 4, 3 }, new[] { seen.sizeX, seen.sizeY });
            Assert.All(Pixels(image).Cast<int>(), v => Assert.Equal(29, v));
        }
    }

    [Fact]
    public void DisplayZoomRaisesZoomEventWithTheFactors()
    {
        AxMDisplay display = new AxMDisplay();
        using (Host(display))
        {
            int[] factors = null;
            display.ZoomEvent += (s, e) => factors = new[] { e.xFactor, e.yFactor };
            display.Zoom(2, -3);
            Assert.Equal(new[] { 2, -3 }, factors);
            // Passing true makes the zoom relative: the earlier factors 2 and −3 become 4 and 1.
            display.Zoom(2, 3, true);
            Assert.Equal(new[] { 4, 1 }, factors);
            Assert.Equal(4, display.ZoomX);

            int invalidated = 0;
            display.Invalidated += (s, e) => invalidated++;
            // Each property change is expected to invalidate the display exactly once.
            display.ZoomY = 2;
            display.PanX = 1;
            Assert.Equal(2, invalidated);
            Assert.False(display.CanChangePropertyNow("IsAllocated"));
            Assert.True(display.CanChangePropertyNow("ZoomX"));
        }
    }

    /// <summary>
    /// Subclassing exposes the protected On… methods so that tests can feed input without real key
    /// or mouse messages.
    /// </summary>
    private class KeyDisplay : AxMDisplay
    {
        public char Press(char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            this.OnKeyPress(e);
            // A change a handler makes to keyAscii must come back in KeyChar.
            return e.KeyChar;
        }

        public void ClickAt(int x, int y)
        {
            // A left press is reported to MouseDownEvent as button 1.
            this.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            this.OnClick(EventArgs.Empty);
            this.OnDoubleClick(EventArgs.Empty);
        }
    }

    [Fact]
    public void DisplayKeyPressHandlerHandsTheKeyBack()
    {
        KeyDisplay display = new KeyDisplay();
        using (Host(display))
        {
            short pressed = 0;
            display.KeyPressEvent += (s, e) => { pressed = e.keyAscii; e.keyAscii = (short)'B'; };
            Assert.Equal('B', display.Press('a'));
            Assert.Equal((short)'a', pressed);
        }
    }

    [Fact]
    public void DisplayRaisesItsWindowAndScrollEvents()
    {
        AxMImage image = new AxMImage();
        KeyDisplay display = new KeyDisplay { Size = new Size(20, 20) };
        using (Host(image, display))
        {
            image.SizeX = 50;
            image.SizeY = 10;
            var seen = new System.Collections.Generic.List<string>();
            display.MouseDownEvent += (s, e) => seen.Add($"down {e.button} {e.x} {e.y}");
            display.ClickEvent += (s, e) => seen.Add("click");
            display.DblClick += (s, e) => seen.Add("dblclick");
            display.ScrollHorizontal += (s, e) => seen.Add($"h {e.maxValue} {e.value} {e.enabled}");
            display.ScrollVertical += (s, e) => seen.Add($"v {e.maxValue} {e.value} {e.enabled}");
            display.PaintEvent += (s, e) => seen.Add("paint");
            display.ClickAt(3, 4);
            display.Pan(7, 0);
            display.DrawToBitmap(new Bitmap(20, 20), new Rectangle(0, 0, 20, 20));
            // The horizontal maximum matches the image width less the display width in image
            // pixels: 50 − 20 = 30. The 10-row image fits in the view, so vertical scrolling stays
            // disabled at 0.
            Assert.Equal(new[] { "down 1 3 4", "click", "dblclick", "h 30 7 True", "v 0 0 False", "paint" }, seen);

            seen.Clear();
            display.Zoom(2, 2);
            display.Pan(20, 0);
            // At zoom 2 the view covers 10 image pixels, so the maximum becomes 50 − 10 = 40.
            Assert.Equal(new[] { "h 40 20 True", "v 0 0 False" }, seen);
        }
    }

    [Fact]
    public void DisplayShowsItsImageZoomed()
    {
        AxMImage image = new AxMImage();
        AxMDisplay display = new AxMDisplay { Size = new Size(40, 40) }, red = new AxMDisplay { BackColor = Color.Red };
        using (Host(image, display, red))
        using (Bitmap shown = new Bitmap(40, 40))
        {
            image.SizeX = 8;
            image.SizeY = 8;
            image.Clear(200);
            display.Zoom(2, 2);
            display.DrawToBitmap(shown, new Rectangle(0, 0, 40, 40));
            // At zoom 2 the 8 × 8 image covers display pixels 0 to 15, so (15, 15) shows the image
            // and (17, 17) lies outside it.
            Assert.Equal(Color.FromArgb(200, 200, 200), shown.GetPixel(15, 15));
            Assert.Equal(Color.FromArgb(0, 0, 0), shown.GetPixel(17, 17));
            // Setting BackColor on a wrapper keeps its value; the member test excludes the
            // BackColor accessors.
            Assert.Equal(Color.Red.ToArgb(), red.BackColor.ToArgb());
        }
    }

    [Fact]
    public void GraphicContextRectangleInTheForegroundColourLandsInTheImage()
    {
        AxMImage image = new AxMImage();
        AxMGraphicContext context = new AxMGraphicContext();
        using (Host(image, context))
        {
            image.SizeX = 6;
            image.SizeY = 5;
            image.NumberOfBands = 3;
            image.Clear(0);
            context.ForegroundColor = Color.Red;
            context.Rectangle();
            // ToOle packs red in the low byte, so packed three-band pixels are compared in OLE
            // colour order.
            int red = ColorTranslator.ToOle(Color.Red);
            int[,] pixels = Pixels(image);
            for (int y = 0; y < 5; y++)
            {
                for (int x = 0; x < 6; x++)
                {
                    // A Rectangle call without arguments is expected to outline the whole 6 × 5
                    // image, leaving the inside black.
                    Assert.Equal(x == 0 || y == 0 || x == 5 || y == 4 ? red : 0, pixels[y, x]);
                }
            }

            image.Clear(0);
            context.Arc(0, 360, true);
            pixels = Pixels(image);
            // The full 0–360 arc must reach both side columns on the middle row.
            Assert.Equal(new[] { red, red }, new[] { pixels[2, 0], pixels[2, 5] });
        }
    }

    [Fact]
    public void ModelFinderBoxOfAThinShapeIsDrawnWhole()
    {
        AxMImage image = new AxMImage();
        AxMModelFinder finder = new AxMModelFinder();
        AxMGraphicContext context = new AxMGraphicContext();
        using (Host(image, finder, context))
        {
            image.SizeX = 6;
            image.SizeY = 5;
            // One shape is a three-pixel vertical line and the other a single pixel; both sit at x
            // = shape.Length − 1.
            foreach (int[,] shape in new[] { new[,] { { 200 }, { 200 }, { 200 } }, new[,] { { 200 } } })
            {
                image.Clear(0);
                image.Put(shape, 0, 0, shape.Length - 1, 0, 1, shape.Length);
                finder.Preprocess();
                finder.Find();
                finder.Results.Item(1).Draw(context, ModDrawOperationConstants.ModDrawBox);
                int[,] pixels = Pixels(image);
                for (int y = 0; y < 5; y++)
                {
                    for (int x = 0; x < 6; x++)
                    {
                        // The drawn box must cover exactly the shape's pixels in 255, even when
                        // the shape is one pixel wide.
                        Assert.Equal(x == shape.Length - 1 && y < shape.Length ? 255 : 0, pixels[y, x]);
                    }
                }
            }
        }
    }

    [Fact]
    public void EveryWrapperMemberThrowsBeforeItsControlExists()
    {
        // These are subclasses of the library's own AxHost, not the Windows Forms one, and there
        // are expected to be six of them.
        Type[] wrappers = typeof(AxMImage).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(AxMatrox.ActiveMIL.AxHost))).ToArray();
        Assert.Equal(6, wrappers.Length);
        foreach (Type type in wrappers)
        {
            object wrapper = Activator.CreateInstance(type);
            foreach (MethodInfo member in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => !m.Name.StartsWith("add_") && !m.Name.StartsWith("remove_") && !m.Name.EndsWith("_BackColor")))
            {
                // Value-type parameters get their default, such as zero or false, and reference
                // parameters get null.
                object[] args = member.GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                // Reflection wraps whatever the member throws in TargetInvocationException. The
                // inner exception must report that the wrapper has no control yet, since it was
                // never hosted.
                Exception thrown = Assert.Throws<TargetInvocationException>(() => member.Invoke(wrapper, args)).InnerException;
                Assert.IsType<AxMatrox.ActiveMIL.AxHost.InvalidActiveXStateException>(thrown);
            }
        }
    }
}
