/*
 * Registers the service to run as LocalSystem with automatic start; the constructor builds both
 * installers through InitializeComponent.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess; 

namespace AlneDex.WindowsServices.InboxErrorReader
{
    [RunInstaller(true)]
    public partial class InboxErrorReaderProjectInstaller : Installer
    {
        
        public InboxErrorReaderProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
