// Stand-in for the control server behind the CLSIDs: the base of the stand-in controls that
// AxHost creates. It keeps the event sinks the wrappers connect, finds the image a control works
// on, and serves the members that only the server's own windows would (about box, property pages).
namespace ActiveMILStandIn
{

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using AxHost = AxMatrox.ActiveMIL.AxHost;

    internal abstract class StandInControl
    {

        private static int lastMilID;
        private string name;

        protected StandInControl(AxHost host)
        {
            this.Host = host;
            this.MilID = System.Threading.Interlocked.Increment(ref lastMilID);
        }

        // Each control's own identifier.
        public int MilID { get; }

        // The wrapper's window; null for an image made by CreateChildImage or Clone.
        internal AxHost Host { get; }

        internal List<object> Sinks { get; } = new List<object>();

        // Calls every connected sink of the event interface T.
        protected void Raise<T>(Action<T> call)
        {
            foreach (T sink in this.Sinks.OfType<T>().ToArray())
            {
                call(sink);
            }
        }

        // A control handed in as an argument: the wrapper (use its control) or the control itself.
        internal static T Resolve<T>(object control) where T : class
        {
            return (control is AxHost host ? host.GetOcx() : control) as T;
        }

        // The image that Image or ImageName names, else the first image control on the same form:
        // that default stands in for the designer settings that AxHost.State would carry.
        protected ImageStandIn FindImage(object image, string imageName)
        {
            if (image != null)
            {
                return Resolve<ImageStandIn>(image);
            }
            Control top = this.Host?.FindForm() ?? this.Host?.Parent;
            return top == null ? null : Walk(top).Select(c => (c as AxHost)?.GetOcx() as ImageStandIn)
                .FirstOrDefault(i => i != null && (string.IsNullOrEmpty(imageName) || i.Name_Deprecated() == imageName));
        }

        private static IEnumerable<Control> Walk(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Walk(c))
                {
                    yield return d;
                }
            }
        }

        public string Name_Deprecated()
        {
            return this.name ?? this.Host?.Name;
        }

        public void Name_Deprecated(string retval)
        {
            this.name = retval;
        }

        public bool CanChangePropertyNow(string PropertyName)
        {
            return this.GetType().GetProperty(PropertyName)?.GetSetMethod() != null;
        }

        public void AboutBox()
        {
            MessageBox.Show(this.GetType().Name + ": a stand-in for the control server.", "About");
        }

        // The property pages: a property grid on this control.
        protected void ShowPages(string caption)
        {
            using (Form form = new Form { Text = string.IsNullOrEmpty(caption) ? this.Name_Deprecated() : caption })
            {
                form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = this });
                form.ShowDialog(this.Host);
            }
        }
    }
}
