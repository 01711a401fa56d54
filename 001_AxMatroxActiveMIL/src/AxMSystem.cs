namespace AxMatrox.ActiveMIL
{

    using System.ComponentModel;

    // System
    // Name: System
    // Hosts the system control on the form; the program calls none of its members.
    [AxHost.ClsidAttribute("{6d9f7f74-9658-11d0-bdb5-00608cc9f9fb}")]
    [DesignTimeVisible(true)]
    public class AxMSystem : AxHost
    {

        public AxMSystem() : 
                base("6d9f7f74-9658-11d0-bdb5-00608cc9f9fb")
        {
        }
    }
}
