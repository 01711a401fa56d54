/*
 * Wraps the model finder ActiveX control. AttachInterfaces stores the control's
 * IModelFinderControl in ocx. Results, Preprocess and Find each throw InvalidActiveXStateException
 * while ocx is null, and otherwise forward to it. A caller runs Preprocess, then Find, then reads
 * Results.
 */
namespace AxMatrox.ActiveMIL.ModelFinder
{

    using System;
    using System.ComponentModel;

    // Model finder
    // Name: Model finder
    [AxHost.ClsidAttribute("{732763a2-0f95-4da1-bbba-d57b777c1c57}")]
    [DesignTimeVisible(true)]
    public class AxMModelFinder : AxHost
    {

        // OCX properties
        private Matrox.ActiveMIL.ModelFinder.IModelFinderControl ocx;

        public AxMModelFinder() : 
                base("732763a2-0f95-4da1-bbba-d57b777c1c57")
        {
        }

        /// <summary>
        /// The occurrences the last Find located; Item counts from 1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Matrox.ActiveMIL.ModelFinder.Results Results
        {
            get
            {
                // ocx stays null until AttachInterfaces has succeeded, so a read before the hosted
                // control exists raises this exception instead of a NullReferenceException.
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Results;
            }
        }

        /// <summary>
        /// Prepares the model; it must run before Find.
        /// </summary>
        public virtual void Preprocess()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Preprocess", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Preprocess();
        }

        public virtual void Find()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards with no arguments; the occurrences it locates are read afterwards through
            // Results.
            this.ocx.Find();
        }

        // Attach interface
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is swallowed here and ocx stays null, so the error shows up later
                // as InvalidActiveXStateException from whichever member is called first.
                ocx = ((Matrox.ActiveMIL.ModelFinder.IModelFinderControl)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
