namespace AxMatrox.ActiveMIL
{

    using System.ComponentModel;

    // Application
    // Name: Application
    // Hosts the application control on the form; the program calls none of its members.
    [AxHost.ClsidAttribute("{01e71452-2041-4d05-9f8b-bd343575e2b8}")]
    [DesignTimeVisible(true)]
    public class AxMApplication : AxHost
    {

        public AxMApplication() : 
                base("01e71452-2041-4d05-9f8b-bd343575e2b8")
        {
        }
    }
}
