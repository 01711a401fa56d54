/*
 * Checks that Form1, once shown, draws the bounding box of the bright shape in its image when
 * RadioButton1 is checked, and that on an even image there is no first result to draw. The tests
 * read pixels through AxMImage.Get, locate the shape themselves with a threshold of 128, and
 * compare the image before and after. Both depend on the process working directory.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AxMatrox.ActiveMIL;
using ModDrawVb;
using Xunit;

// Form1 loads Images/SingleModel.mim from the working directory (the runner sets it to the
// test assembly's folder, where the build copies the sample), and a test changes it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ModDrawVbTests
{
    /// <summary>
    /// The cast expects a two-dimensional array indexed [y, x], as the loops below read it.
    /// </summary>
    internal static int[,] Pixels(AxMImage image)
    {
        object pixels = null;
        image.Get(ref pixels);
        return (int[,])pixels;
    }

    [Fact]
    public void Form1FindsTheShapeAndToggledRadioButton1DrawsItsBox()
    {
        using (Form1 form = new Form1())
        {
            form.Show();
            AxMImage image = (AxMImage)form.Controls["AxMImage1"];
            int[,] before = Pixels(image);
            // left and top start at int.MaxValue and right and bottom at -1, so the first bright
            // pixel sets all four; bright pixels only at (3,5) and (7,9) give left 3, top 5, right
            // 7, bottom 9.
            int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
            for (int y = 0; y < before.GetLength(0); y++)
            {
                for (int x = 0; x < before.GetLength(1); x++)
                {
                    if (before[y, x] > 128)
                    {
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            // Strict inequalities require the shape to span more than one column and row.
            Assert.True(right > left && bottom > top);

            ((RadioButton)form.Controls["RadioButton1"]).Checked = true;

            int[,] after = Pixels(image);
            for (int y = 0; y < before.GetLength(0); y++)
            {
                for (int x = 0; x < before.GetLength(1); x++)
                {
                    // With left 3, right 7, top 5, bottom 9, the pixels (3,6) and (5,9) lie on the
                    // outline and must turn 255, while (5,6) must keep its value.
                    bool onBox = ((x == left || x == right) && y >= top && y <= bottom) || ((y == top || y == bottom) && x >= left && x <= right);
                    Assert.Equal(onBox ? 255 : before[y, x], after[y, x]);
                }
            }
        }
    }

    [Fact]
    public void Form1OnAnEvenImageHasNoResult1ToDraw()
    {
        // A fresh folder lets the even image take the sample's name without touching the copied
        // sample.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(Path.Combine(dir, "Images"));
        using (Bitmap even = new Bitmap(16, 16))
        {
            using (Graphics g = Graphics.FromImage(even))
            {
                // A single gray fill leaves no pixel brighter than any other, so the finder has
                // nothing to report.
                g.Clear(Color.Gray);
            }
            even.Save(Path.Combine(dir, "Images", "SingleModel.mim"), ImageFormat.Tiff);
        }
        string cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = dir;
        try
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Checking the button asks for result 1, which is out of range when the result
                // list is empty, and the exception surfaces through the Checked setter.
                Assert.Throws<ArgumentOutOfRangeException>(() => ((RadioButton)form.Controls["RadioButton1"]).Checked = true);
            }
        }
        finally
        {
            // Restores the directory that the other test relies on to find the sample.
            Environment.CurrentDirectory = cwd;
        }
    }
}
