// Stand-in for the model finder control of the control server. Pattern matching would outgrow
// its callers, so it works on brightness: Preprocess takes the mean of the image (the first image
// control on the form) as the threshold, and Find reports the bounding box of the pixels above it
// as result 1; an even image gives no result.
namespace ActiveMILStandIn
{

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using Matrox.ActiveMIL.ModelFinder;
    using AxHost = AxMatrox.ActiveMIL.AxHost;

    [Guid("732763a2-0f95-4da1-bbba-d57b777c1c57")]
    internal class ModelFinderStandIn : StandInControl, IModelFinderControl
    {

        private double? threshold;

        public ModelFinderStandIn(AxHost host) : base(host)
        {
        }

        public Results Results { get; private set; } = new Found(new List<Rectangle>());

        private ImageStandIn Target()
        {
            return this.FindImage(null, null) ?? throw new InvalidOperationException("The model finder has no image.");
        }

        public void Preprocess()
        {
            ImageStandIn image = this.Target();
            this.threshold = Enumerable.Range(0, image.SizeY).SelectMany(y => Enumerable.Range(0, image.SizeX).Select(x => image.Luminance(x, y))).Average();
        }

        public void Find()
        {
            double threshold = this.threshold ?? throw new InvalidOperationException("Preprocess must run before Find.");
            ImageStandIn image = this.Target();
            int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
            for (int y = 0; y < image.SizeY; y++)
            {
                for (int x = 0; x < image.SizeX; x++)
                {
                    if (image.Luminance(x, y) > threshold)
                    {
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            List<Rectangle> boxes = new List<Rectangle>();
            if (right >= 0)
            {
                boxes.Add(Rectangle.FromLTRB(left, top, right, bottom));
            }
            this.Results = new Found(boxes);
        }

        private class Found : Results
        {
            private readonly List<Rectangle> boxes;

            public Found(List<Rectangle> boxes)
            {
                this.boxes = boxes;
            }

            public Result Item(int Index)
            {
                if (Index < 1 || Index > this.boxes.Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(Index), Index, "There are " + this.boxes.Count + " results.");
                }
                return new Occurrence(this.boxes[Index - 1]);
            }
        }

        // Draws through the graphic context it is handed: its box, from corner to corner pixel.
        private class Occurrence : Result
        {
            private readonly Rectangle box;

            public Occurrence(Rectangle box)
            {
                this.box = box;
            }

            public void Draw(object GraphicContext, ModDrawOperationConstants Operation)
            {
                if (Operation != ModDrawOperationConstants.ModDrawBox)
                {
                    throw new ArgumentException("Only ModDrawBox is drawn.", nameof(Operation));
                }
                GraphicContextStandIn context = Resolve<GraphicContextStandIn>(GraphicContext);
                Rectangle? area = context.Area;
                context.Area = this.box;
                try
                {
                    context.Rectangle(false, 0);
                }
                finally
                {
                    context.Area = area;
                }
            }
        }
    }
}
