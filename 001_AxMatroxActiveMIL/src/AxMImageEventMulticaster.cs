/*
 * Turns ContentModified callbacks from the image COM object into a .NET event. The multicaster
 * implements IImageEvents and packs the five integers it receives into an
 * IImageEvents_ContentModifiedEvent. It then hands that object to its parent AxMImage through
 * RaiseOnContentModified, with the parent as sender.
 */
namespace AxMatrox.ActiveMIL
{

    using Matrox.ActiveMIL;

    // ---------- Events for IImageEvents
    public class IImageEvents_ContentModifiedEvent
    {
        public int modificationType;
        public int offsetX;
        public int offsetY;
        public int sizeX;
        public int sizeY;

        public IImageEvents_ContentModifiedEvent(int modificationType, int offsetX, int offsetY, int sizeX, int sizeY)
        {
            this.modificationType = modificationType;
            this.offsetX = offsetX;
            this.offsetY = offsetY;
            this.sizeX = sizeX;
            this.sizeY = sizeY;
        }
    }

    public delegate void IImageEvents_ContentModifiedEventHandler(object sender, IImageEvents_ContentModifiedEvent e);

    // ---------- SupportOn EventMulticaster
    // An event multicaster is a helper object that is used to simulate multicasting for a specific event.
    public class AxMImageEventMulticaster : IImageEvents
    {

        /// <summary>
        /// Set once by the constructor. ContentModified dereferences it without a null check, so a
        /// multicaster built with null throws on the first callback.
        /// </summary>
        AxMImage parent;

        public AxMImageEventMulticaster(AxMImage parent)
        {
            this.parent = parent;
        }

        public virtual void ContentModified(int modificationType, int offsetX, int offsetY, int sizeX, int sizeY)
        {
            IImageEvents_ContentModifiedEvent e = new IImageEvents_ContentModifiedEvent(modificationType, offsetX, offsetY, sizeX, sizeY);

            // Passes parent rather than this as sender, so handlers receive the AxMImage control
            // and not the helper.
            parent.RaiseOnContentModified(parent, e);
        }
    }
}
