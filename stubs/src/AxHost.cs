// Stand-in for the ActiveX container, System.Windows.Forms.AxHost, which cannot host a control on
// this machine: there is no COM and no control server. It holds just the members the 001 wrappers
// use. When its window is created it makes the stand-in control whose [Guid] is the wrapper's CLSID
// (see StandInControl), then lets the wrapper attach to it and connect its event sink.
namespace AxMatrox.ActiveMIL
{

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ActiveMILStandIn;

    public class AxHost : Control, ISupportInitialize
    {

        private readonly Guid clsid;
        private object ocx;
        private AboutBoxDelegate aboutBoxDelegate;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        // The designer state; no control here reads it.
        [Browsable(false)]
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
                this.Value = clsid;
            }

            public string Value { get; }
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet,
        }

        // Thrown by a wrapper member while its control has not been created.
        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind) :
                    base(kind + " of '" + name + "' needs the ActiveX control, which has not been created.")
            {
            }
        }

        protected delegate void AboutBoxDelegate();

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            this.aboutBoxDelegate = d;
        }

        // The container's About command: runs the about box the wrapper registered.
        public void ShowAboutBox()
        {
            this.aboutBoxDelegate?.Invoke();
        }

        // Hands the wrapper's event sink to the stand-in control, which calls it.
        public class ConnectionPointCookie
        {
            private readonly StandInControl source;
            private readonly object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                if (!eventInterface.IsInstanceOfType(sink))
                {
                    throw new InvalidCastException("The sink does not implement " + eventInterface.Name + ".");
                }
                this.source = (StandInControl)source;
                this.sink = sink;
                this.source.Sinks.Add(sink);
            }

            public void Disconnect()
            {
                this.source.Sinks.Remove(this.sink);
            }
        }

        public object GetOcx()
        {
            return this.ocx;
        }

        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        protected bool PropsValid()
        {
            return this.ocx != null;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (this.ocx != null)
            {
                return;
            }
            // A CLSID with no stand-in control (the application and the system) leaves GetOcx null.
            Type control = typeof(AxHost).Assembly.GetTypes().FirstOrDefault(t => t.IsDefined(typeof(GuidAttribute), false) && t.GUID == this.clsid);
            if (control != null)
            {
                this.ocx = Activator.CreateInstance(control, this);
                this.AttachInterfaces();
                this.CreateSink();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.ocx != null)
            {
                this.DetachSink();
            }
            base.Dispose(disposing);
        }
    }
}
